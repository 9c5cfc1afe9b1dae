namespace Carbon.Online.Authentication
{
}
