using Carbon.Attributes;
using Carbon.Core;
using Carbon.Simulation.Data;

namespace Carbon.Online.Inventory
{
    /// <summary>
    /// Wraps a standard roster item, along with information about that item in a profile
    /// and represents the entire roster item in profiles
    /// </summary>
    [AttributeType(false)]
    public class ProfileRosterItemAttributes : ProfileItemAttributes, IPostProcessed
    {
        /// <summary>
        /// Contains a reference to this item's RosterItemAttributes
        /// </summary>
        [RequiredReference]
        [PropertyMetadata(true, "Roster Item", "", "The roster item associated with this profile item")]
        public Reference<RosterItemAttributes> RosterItemAttributes { get; set; }

        #region IPostProcessed Implementation
        /// <summary>
        /// Connects the roster item attributes with this profile item.
        /// </summary>
        /// <param name="attributeDB"></param>
        public void OnLoad(IAttributeDatabase attributeDB)
        {
            // If there is no roster item, there is nothing to link back to, so the method returns
            // early.
            if (RosterItemAttributes.IsEmpty())
            {
                return;
            }

            ((RosterItemAttributes)RosterItemAttributes).ProfileRosterItem = this;
        }
        #endregion

        /// <summary>
        /// Type for display purpose
        /// </summary>
        /// <returns></returns>
        public override int GetDisplayType()
        {
            // Roster items use display code 0.
            return ProfileItemAttributes.kRosterProfileItem;
        }
    }
}
