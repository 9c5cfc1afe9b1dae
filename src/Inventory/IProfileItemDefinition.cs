using Carbon.Attributes;

namespace Carbon.Online.Inventory
{
}
