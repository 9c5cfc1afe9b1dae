using Carbon.Attributes;
using Carbon.Core;
using Carbon.Core.Collections;

namespace Carbon.Online.Inventory
{
    /// <summary>
    /// Collection of profile members and optional UI view informations.
    /// </summary>
    [AttributeType(false)]
    public class ProfileItemEquippableCollectionAttributes : ObjectBase
    {
        /// <summary>
        /// Property InfoViewAttributes, is equal to reference of InfoViewAttributes that includes UI related information, such as the text to display when equipping a useable
        /// This info view includes description, title and tooltip.
        /// </summary>
        [PropertyMetadata(true, "Info View Attributes", "", "")]
        public Reference<ObjectBase> InfoViewAttributes { get; set; }

        /// <summary>
        /// Property ProfileItems, equal to collection of reference of items that are selected in order to use. 
        /// Collection index is used to set or recognize priority. 
        /// </summary>
        [PropertyMetadata(true, "Profile Items", "", "")]
        public Collection<Reference<ProfileItemAttributes>> ProfileItems { get; set; }

        /// <summary>
        /// Property ProfileItem, equal to collection index. Index equals default item.
        /// </summary>
        [PropertyMetadata(true, "Default Selection", "", "")]
        public int DefaultSelection { get; set; }

        /// <summary>
        /// Property if required owned for selection is true, equipping action will allows only if item is owned. Otherwise always returns the data
        /// </summary>
        [PropertyMetadata(true, "Require Quantity For Selection", "", "")]
        public bool RequireOwnedForSelection { get; set; }

        /// <summary>
        /// Default constructor 
        /// </summary>
        public ProfileItemEquippableCollectionAttributes()
        {
            // An empty collection makes DefaultSelection 0 point at no item, so callers must check
            // the item count before indexing with it.
            ProfileItems = new Collection<Reference<ProfileItemAttributes>>();
            // DefaultSelection is an index into ProfileItems and is not range-checked here.
            DefaultSelection = 0;
            // By default, an item can be selected only if it is owned.
            RequireOwnedForSelection = true;
        }
    }
}
