using Carbon.Network;

namespace Carbon.Online
{
}
