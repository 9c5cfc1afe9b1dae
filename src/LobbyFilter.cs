namespace Carbon.Online
{
}
