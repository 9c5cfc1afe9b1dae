using Carbon.Core;
using Carbon.Attributes;

namespace Carbon.Online.Authentication
{
}
