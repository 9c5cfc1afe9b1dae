using Carbon.Attributes;
using Carbon.Core;
using Carbon.Core.Collections;

namespace Carbon.Online.Inventory
{
    /// <summary>
    /// Specifies a tag that can be applied to any available ProfileItem attribute -- an IconAttributes, ProfileRosterItemAttributes, or any other subclass of ProfileItemAttributes.
    /// These tags are the machine-readable tags that identify an attribute and are used internally to look up relations between ProfileItems and MemberAttributes for filtering and searching.
    /// </summary>
    [AttributeType(false)]
    public class ProfileItemCategoryMemberAttributes : ObjectBase
    {
        /// <summary>
        /// SearchTag becomes the metadata value. Combined with the parent's CategoryTag, it must
        /// form a unique pair.
        /// </summary>
        public ProfileItemCategoryMemberAttributes()
        {
            SearchTag = string.Empty;
            // ImpliedMembership must not form a cycle. Cycles are not detected and cause an error
            // while filtering.
            ImpliedMembership = new Collection<Reference<ProfileItemCategoryMemberAttributes>>();
        }

        /// <summary>
        /// Category of this member
        /// </summary>
        [RequiredReference]
        [PropertyMetadata(true, "Category", "", "The category this value belongs to")]
        public Reference<ProfileItemCategoryAttributes> Category { get; set; }

        /// <summary>
        /// Specifies text and tooltips for a specific tag; may be used by UI for example when completing autocompletion of search terms.
        /// </summary>
        [PropertyMetadata(true, "Info View Attributes", "", "Provides text and tooltips for filter UI, e.g. radio button labels")]
        public Reference<ObjectBase> InfoViewAttributes { get; set; }

        /// <summary>
        /// Specifies the actual tag that is searched for; this may or may not be human-readable. The combination of this tag and the CategoryTag for the parent category should be unique.
        /// </summary>
        [PropertyMetadata(true, "Search Tag", "", "The specific, locally unique, machine-readable tag associated with this category value -- e.g., for factions this could be something like \"blacklist\" or \"globalrecon\".")]
        public string SearchTag { get; set; }

        /// <summary>
        /// Often there will be other tags associated with an attribute -- for example, a unit tag may have an associated faction. Items that are search with this filter will also be filtered by 
        /// any implied tags. This must not create an infinite loop! If a mutual inclusion exists between two implied tags, this condition is not detected, and an error arises while filtering. 
        /// </summary>
        [PropertyMetadata(true, "Implied Membership", "", "Other tags which are associated with this tag -- e.g., each unit tag may have an implied tag for the faction the unit comes from; implied tags are merged automatically into the full list of tags for an item when searching")]
        public Collection<Reference<ProfileItemCategoryMemberAttributes>> ImpliedMembership { get; set; }

        /// <summary>
        /// An optional property allowing this category member to specify which attribute it logically belongs to -- e.g., which specific faction it is, which specific unit it is, etc.
        /// This fields commonly is empty.
        /// </summary>
        [PropertyMetadata(true, "Related Attribute", "", "The most specific attribute this category member is associated with. Could be a RosterItem if this specifies a commander or unit, or a Faction if it's a faction; or it could besome other related attribute, or empty if nothing is relevant")]
        public Reference<ObjectBase> RelatedAttribute { get; set; }
    }
}
