using Carbon.Attributes;
using Carbon.Core;

namespace Carbon.Online.Inventory
{
    /// <summary>
    /// Specifies the categories used for searching and filtering and provides lookups
    ///  for common categories. All categories and items along with metadata are specified
    /// on the client, and this data will be used to locate the matching fields without
    /// requiring any server or code changes.
    /// </summary>
    [AttributeType(false)]
    public class ProfileItemCategoryLookup : ObjectBase
    {
        /// <summary>
        /// Every lookup starts as an empty reference, never null. Callers should test IsEmpty
        /// before casting one to its attributes.
        /// </summary>
        public ProfileItemCategoryLookup()
        {
            // The first four lookups name whole categories such as unit type, faction, rarity and
            // roster game mode. The rest name single members within those categories.
            UnitTypeLookup = Reference.GetEmptyReference<ProfileItemCategoryAttributes>();
            FactionLookup = Reference.GetEmptyReference<ProfileItemCategoryAttributes>();
            RarityLookup = Reference.GetEmptyReference<ProfileItemCategoryAttributes>();
            RosterGameModeLookup = Reference.GetEmptyReference<ProfileItemCategoryAttributes>();

            // These four members are unit type values.
            AircraftLookup = Reference.GetEmptyReference<ProfileItemCategoryMemberAttributes>();
            CommanderLookup = Reference.GetEmptyReference<ProfileItemCategoryMemberAttributes>();
            InfantryLookup = Reference.GetEmptyReference<ProfileItemCategoryMemberAttributes>();
            VehicleLookup = Reference.GetEmptyReference<ProfileItemCategoryMemberAttributes>();

            // These three members are faction values.
            GlobalriskLookup = Reference.GetEmptyReference<ProfileItemCategoryMemberAttributes>();
            BlacklistLookup = Reference.GetEmptyReference<ProfileItemCategoryMemberAttributes>();
            NewhorizonLookup = Reference.GetEmptyReference<ProfileItemCategoryMemberAttributes>();

            // These two members are rarity values.
            BasicLookup = Reference.GetEmptyReference<ProfileItemCategoryMemberAttributes>();
            PremiumLookup = Reference.GetEmptyReference<ProfileItemCategoryMemberAttributes>();
        }

        #region Category lookups
        /// <summary>
        /// Lookup for unit type category
        /// </summary>
        [RequiredReference]
        [PropertyMetadata(true, "Unit Type Lookup", "Data", "The ProfileItemCategoryAttributes reference that indicates unit_type category")]
        public Reference<ProfileItemCategoryAttributes> UnitTypeLookup { get; set; }

        /// <summary>
        /// Lookup for faction category
        /// </summary>
        [RequiredReference]
        [PropertyMetadata(true, "Faction Lookup", "Data", "The ProfileItemCategoryAttributes reference that indicates faction category")]
        public Reference<ProfileItemCategoryAttributes> FactionLookup { get; set; }

        /// <summary>
        /// Lookup for rarity category
        /// </summary>
        [RequiredReference]
        [PropertyMetadata(true, "Rarity Lookup", "Data", "The ProfileItemCategoryAttributes reference that indicates rarity category")]
        public Reference<ProfileItemCategoryAttributes> RarityLookup { get; set; }

        /// <summary>
        /// Lookup for roster games mode category
        /// </summary>
        [RequiredReference]
        [PropertyMetadata(true, "Roster Game Mode Lookup", "Data", "The ProfileItemCategoryAttributes reference that indicates roster_gamemode category")]
        public Reference<ProfileItemCategoryAttributes> RosterGameModeLookup { get; set; }
        #endregion

        #region Unit Type member lookups  
        /// <summary>
        /// Lookup for search tag of category member aircraft
        /// </summary>
        [RequiredReference]
        [PropertyMetadata(true, "Aircraft Lookup", "Data", "The ProfileItemCategoryMemberAttributes reference that search tag is aircraft ")]
        public Reference<ProfileItemCategoryMemberAttributes> AircraftLookup { get; set; }

        /// <summary>
        /// Lookup for search tag of category member commander
        /// </summary>
        [RequiredReference]
        [PropertyMetadata(true, "Commander Lookup", "Data", "The ProfileItemCategoryMemberAttributes reference that search tag is commander ")]
        public Reference<ProfileItemCategoryMemberAttributes> CommanderLookup { get; set; }

        /// <summary>
        /// Lookup for search tag of category member infantry
        /// </summary>
        [RequiredReference]
        [PropertyMetadata(true, "Infantry Lookup", "Data", "The ProfileItemCategoryMemberAttributes reference that search tag is infantry ")]
        public Reference<ProfileItemCategoryMemberAttributes> InfantryLookup { get; set; }

        /// <summary>
        /// Lookup for search tag of category member vehicle
        /// </summary>
        [RequiredReference]
        [PropertyMetadata(true, "Vehicle Lookup", "Data", "The ProfileItemCategoryMemberAttributes reference that search tag is vehicle ")]
        public Reference<ProfileItemCategoryMemberAttributes> VehicleLookup { get; set; }
        #endregion

        #region Faction member lookups  
        /// <summary>
        /// Lookup for search tag of category member globalrisk
        /// </summary>
        [RequiredReference]
        [PropertyMetadata(true, "Global Risk Lookup", "Data", "The ProfileItemCategoryMemberAttributes reference that search tag is globalrisk ")]
        public Reference<ProfileItemCategoryMemberAttributes> GlobalriskLookup { get; set; }

        /// <summary>
        /// Lookup for search tag of category member blacklist
        /// </summary>
        [RequiredReference]
        [PropertyMetadata(true, "Blacklist Lookup", "Data", "The ProfileItemCategoryMemberAttributes reference that search tag is blacklist ")]
        public Reference<ProfileItemCategoryMemberAttributes> BlacklistLookup { get; set; }

        /// <summary>
        /// Lookup for search tag of category member newhorizon
        /// </summary>
        [RequiredReference]
        [PropertyMetadata(true, "New Horizon Lookup", "Data", "The ProfileItemCategoryMemberAttributes reference that search tag is newhorizon ")]
        public Reference<ProfileItemCategoryMemberAttributes> NewhorizonLookup { get; set; }
        #endregion

        #region Rairty member lookups  
        /// <summary>
        /// Lookup for search tag of category member basic
        /// </summary>
        [RequiredReference]
        [PropertyMetadata(true, "Basic Lookup", "Data", "The ProfileItemCategoryMemberAttributes reference that search tag is basic ")]
        public Reference<ProfileItemCategoryMemberAttributes> BasicLookup { get; set; }

        /// <summary>
        /// Lookup for search tag of category member premium
        /// </summary>
        [RequiredReference]
        [PropertyMetadata(true, "Premium Lookup", "Data", "The ProfileItemCategoryMemberAttributes reference that search tag is premium ")]
        public Reference<ProfileItemCategoryMemberAttributes> PremiumLookup { get; set; }

        #endregion

    }
}
