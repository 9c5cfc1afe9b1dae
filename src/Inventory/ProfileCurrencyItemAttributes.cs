using Carbon.Core;
using Carbon.Attributes;

namespace Carbon.Online.Inventory
{
    /// <summary>
    /// ProfileItemAttributes derived attributes that represent an upgrade resource or credit.
    /// Indicates that attached resources are for upgrades. If you are specifying
    /// an upgrade currency, you can use this to specify which supported roster
    /// item is being upgraded.
    /// </summary>
    [AttributeType(false)]
    public class ProfileCurrencyItemAttributes : ProfileItemAttributes
    {
        /// <summary>
        /// Matching roster item whose currency is defining this attribute
        /// </summary>
        [PropertyMetadata(true, "Roster Item", "", "If this is an upgrade currency, specifies which item this currency upgrades")]
        public Reference<ProfileRosterItemAttributes> UpgradedItem { get; set; }

        /// <summary>
        /// Type for display purpose
        /// </summary>
        /// <returns></returns>
        public override int GetDisplayType()
        {
            // A missing UpgradedItem and an empty reference are treated the same way: both make
            // this a plain currency.
            if (UpgradedItem == null || UpgradedItem.IsEmpty())
            {
                return ProfileItemAttributes.kCurrencyProfileItem;
            }
            else
            {
                // A non-empty UpgradedItem marks this as upgrade currency for that roster item.
                return ProfileItemAttributes.kUpgradeCurrencyProfileItem;
            }
        }
    }
}
