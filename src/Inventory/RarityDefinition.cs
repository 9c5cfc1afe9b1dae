using Carbon.Attributes;
using Carbon.Core;
using Carbon.Core.Collections;
using Carbon.Online.Inventory;
using System.Linq;

namespace Carbon.Online.Inventory
{
    /// <summary>
    /// A Rarity definition data, for ui display purposes
    /// </summary>
    public class RarityDefinition
    {
        /// <summary>
        /// Rarity is not initialised here, and it is used as the collection key, so it must be set
        /// before the definition is added to a collection.
        /// </summary>
        public RarityDefinition()
        {
            InfoView = Reference.GetEmptyReference<ObjectBase>();
        }


        /// <summary>
        /// the rarity for ui display purposes
        /// </summary>
        [RequiredString]
        [PropertyMetadata(true, "RarityName", "", "Rarity names")]
        public string Rarity { get; set; }

        /// <summary>
        /// The rarity index. to be used with member attribute level.
        /// </summary>
        [PropertyMetadata(true, "RarityIndex", "", "Rarity index equivalent")]
        public int RarityIndex { get; set; }


        /// <summary>
        /// An info view attribute that can be used to retrieve display strings from other Carbon services.
        /// </summary>
        [PropertyMetadata(true, "Info View", "", "The info view associated with this rarity, for ui display purposes")]
        public Reference<ObjectBase> InfoView { get; set; }
    }
}
