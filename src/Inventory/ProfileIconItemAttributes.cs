using Carbon.Attributes;
using Carbon.Core;

namespace Carbon.Online.Inventory
{
    /// <summary>
    /// ProfileItemAttributes derived attributes that represent Icon
    /// </summary>
    [AttributeType(false)]
    public class ProfileIconItemAttributes : ProfileItemAttributes
    {
        /// <summary>
        /// Starts empty rather than null, so telemetry code never sees a null name.
        /// </summary>
        public ProfileIconItemAttributes()
        {
            ItemNameForTelemetry = string.Empty;
        }

        /// <summary>
        /// The item name used for telemetry
        /// </summary>
        [RequiredReference]
        [PropertyMetadata(true, "Item Name For Telemetry", "", "Using for the telemetry")]
        public string ItemNameForTelemetry { get; set; }

        /// <summary>
        /// Type for display purpose
        /// </summary>
        /// <returns></returns>
        public override int GetDisplayType()
        {
            // The value 5 is shared with the other display type constants in ProfileItemAttributes
            // and must stay distinct from them.
            return ProfileItemAttributes.kIconItem;
        }
    }
}
