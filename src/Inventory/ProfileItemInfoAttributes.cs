using Carbon.Attributes;
using Carbon.Core;
using Carbon.Core.Collections;

namespace Carbon.Online.Inventory
{
    /// <summary>
    /// Represents all of the necessary information that is need for processing the profile item attributes. 
    /// </summary>
    [AttributeType(false)]
    public class ProfileItemInfoAttributes : ObjectBase
    {
        public ProfileItemInfoAttributes()
        {
            // The rarity collection starts empty with capacity 4. The other references are left
            // unset, and PopulateStaticMetadata requires the archetype references.
            this.RarityDefinition = new RarityDefinitionCollection(RarityDefinitionCollection.kDefaultCapacity);
        }

        /// <summary>
        /// Identifies this item as a roster item
        /// </summary>
        [RequiredReference]
        [PropertyMetadata(true, "Roster Item Type", "", "Identifies roster items")]
        public Reference<ProfileItemCategoryMemberAttributes> RosterItemArchetype { get; set; }

        /// <summary>
        /// Identifies the item as a currency item, this can be used for soft or hard currency, and cards
        /// </summary>
        [RequiredReference]
        [PropertyMetadata(true, "Currency Item Type", "", "Identifies currency items (cards, hard currency, soft currency)")]
        public Reference<ProfileItemCategoryMemberAttributes> CurrencyArchetype { get; set; }

        /// <summary>
        /// Specifies the member attributes to mark an item ad id icon item
        /// </summary>
        [RequiredReference]
        [PropertyMetadata(true, "Icon Item Type", "", "Identifies Icon Items")]
        public Reference<ProfileItemCategoryMemberAttributes> IconArchetype { get; set; }

        /// <summary>
        /// Specifies the member attributes to mark an item ad id bundle item
        /// </summary>
        [RequiredReference]
        [PropertyMetadata(true, "Bundle Item Type", "", "Identifies Bundle Items")]
        public Reference<ProfileItemCategoryMemberAttributes> BundleArchetype { get; set; }


        /// <summary>
        /// The member tags for an owned item
        /// </summary>
        [PropertyMetadata(true, "Owned Item Category Member", "", "Identifies owned items")]
        public Reference<ProfileItemCategoryMemberAttributes> IsOwned { get; set; }

        /// <summary>
        /// The member tags for a non-owned item -- this may not be attached to each item
        /// </summary>
        [PropertyMetadata(true, "Not Owned Item Category Member", "", "Identifies items that are not owned")]
        public Reference<ProfileItemCategoryMemberAttributes> NotOwned { get; set; }

        /// <summary>
        /// Category used for rarity
        /// </summary>
        [PropertyMetadata(true, "Rarity Category", "", "The category used for rarity")]
        public Reference<ProfileItemCategoryAttributes> RarityCategory { get; set; }

        /// <summary>
        /// Category used for level
        /// </summary>
        [RequiredReference]
        [PropertyMetadata(true, "Level Category", "", "The category used for level")]
        public Reference<ProfileItemCategoryAttributes> LevelCategory { get; set; }

        /// <summary>
        /// Category used for tiers
        /// </summary>
        [PropertyMetadata(true, "Tier Category", "", "The category used for tiers")]
        public Reference<ProfileItemCategoryAttributes> TierCategory { get; set; }

        /// <summary>
        /// Definition used for display rarity
        /// </summary>
        [PropertyMetadata(true, "Rarity Definition", "", "The definition used for rarity")]
        public RarityDefinitionCollection RarityDefinition { get; set; }
    }
}
