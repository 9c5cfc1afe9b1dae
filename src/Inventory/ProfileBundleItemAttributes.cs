using Carbon.Attributes;
using Carbon.Core;
using Carbon.Core.Collections;

namespace Carbon.Online.Inventory
{
    /// <summary>
    /// ProfileItemAttributes derived attributes that represent a bundle of items
    /// </summary>
    [AttributeType(false)]
    public class ProfileBundleItemAttributes : ProfileItemAttributes
    {
        /// <summary>
        /// This constant is not checked inside this class, so BundledItems can still hold more
        /// entries unless a caller enforces the limit.
        /// </summary>
        public const int kMaxBundledItems = 10;

        /// <summary>
        /// BundledItems starts as an empty collection rather than null, so callers can enumerate it
        /// without a null check.
        /// </summary>
        public ProfileBundleItemAttributes()
        {
            BundledItems = new Collection<Reference<ProfileItemAttributes>>();
            // A new bundle is a plain item bundle until it is flagged as the soft currency bundle.
            // SoftCurrencyQuantity only has meaning when that flag is set.
            IsSoftCurrencyBundle = false;
            SoftCurrencyQuantity = 0;
        }

        /// <summary>
        /// If true, this bundle is the IDDefines.DataMarketItemIDSoftCurrencyBundle bundle
        /// </summary>
        [RequiredReference]
        [PropertyMetadata(true, "Is Soft Currency Bundle", "", "Check if the bundle is the SoftCurrencyBundle")]
        public bool IsSoftCurrencyBundle { get; set; }

        /// <summary>
        /// Contains the quantity of soft currency the bundle represents if the bundle is the IDDefines.DataMarketItemIDSoftCurrencyBundle bundle
        /// </summary>
        [RequiredReference]
        [PropertyMetadata(true, "Soft Currency Quantity", "", "The SoftCurrency Quantity if the bundle is the softCurrency bundle")]
        public int SoftCurrencyQuantity { get; set; }

        /// <summary>
        /// An array of BundledItem references, containing an ordered list of items that this bundle grants
        /// </summary>
        [PropertyMetadata(true, "Bundled Items", "", "")]
        public Collection<Reference<ProfileItemAttributes>> BundledItems { get; set; }


        public override int GetDisplayType()
        {
            return ProfileItemAttributes.kBundleItem;
        }

    }
}
