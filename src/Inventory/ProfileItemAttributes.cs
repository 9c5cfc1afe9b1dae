using Carbon.Attributes;
using Carbon.Core;
using Carbon.Core.Collections;
using Carbon.Online.Market;
using Carbon.Simulation.Data;

namespace Carbon.Online.Inventory
{
    /// <summary>
    /// Base attribute class implementing common elements for all profile items.
    /// </summary>
    public class ProfileItemAttributes : ObjectBase
    {
        /// <summary>
        /// Display type codes returned by GetDisplayType. The values 3 and 4 are unused among
        /// these, and every code must stay distinct.
        /// </summary>
        public const int kNoDisplayType = -1;
        public const int kRosterProfileItem = 0;
        public const int kUpgradeCurrencyProfileItem = 1;
        public const int kCurrencyProfileItem = 2;
        public const int kIconItem = 5;
        public const int kBundleItem = 6;

        /// <summary>
        /// Property  InfoViewAttributes, equal to includes UI related information, such as the name, description, title, and tooltip.
        /// </summary>
        [RequiredReference]
        [PropertyMetadata(true, "Info View Attributes", "", "The InfoViewAttributes of this profile item")]
        public Reference<ObjectBase> InfoViewAttributes { get; set; }

        /// <summary>
        /// Property AlwaysOwned if true this profile item is always treated as having a quantity of at least 1
        /// </summary>
        [RequiredReference]
        [PropertyMetadata(true, "Always Owned", "", "If true, this profile item is always treated as having a quantity of at least 1")]
        public bool AlwaysOwned { get; set; }

        /// <summary>
        /// Property MarketItemID, indicates ProfileManager item ID, which is used by other services to specify profile managerite items in a purchase transaction.
        /// Item must exist within your ProfileManager configuration.
        /// </summary>
        [PropertyMetadata(true, "Market ID", "", "")]
        public int MarketItemID { get; set; }

        /// <summary>
        /// Contains a collection of category members that this item is tagged with; shorthand for checking attributes of items -- not every field will necessarily be present in the set of member attributes
        /// </summary>
        [PropertyMetadata(true, "Membership", "", "The list of specific tags which describe the item and can be used to match/filter this item")]
        public Collection<Reference<ProfileItemCategoryMemberAttributes>> Membership { get; set; }

        /// <summary>
        /// Specifies the cost of the purchase transactions. 
        /// </summary>
        [PropertyMetadata(true, "Purchase Transactions", "", "")]
        public Collection<ProfileItemMarketTransaction> PurchaseTransactions { get; set; }

        /// <summary>
        /// FeatureFlag references the feature flag associated with this profile item. 
        /// </summary>
        [PropertyMetadata(true, "Feature Flag", "", "")]
        public Reference<FeatureFlagAttributes> FeatureFlag { get; set; }

        /// <summary>
        ///Default constructor
        /// </summary>
        public ProfileItemAttributes()
        {
            // These collections start empty so that items without tags or prices can still be
            // enumerated safely.
            Membership = new Collection<Reference<ProfileItemCategoryMemberAttributes>>();
            PurchaseTransactions = new Collection<ProfileItemMarketTransaction>();
            // FeatureFlag is an empty reference when no flag applies. InfoViewAttributes is left
            // unset by this constructor.
            FeatureFlag = Reference.GetEmptyReference<FeatureFlagAttributes>();
        }

        /// <summary>
        /// Method GetDisplayType returns item type for display purposes
        /// </summary>
        /// <returns></returns>
        public virtual int GetDisplayType()
        {
            // The base class has no display type. Subclasses override this to return one of the
            // codes above.
            return ProfileItemAttributes.kNoDisplayType;
        }
    }
}
