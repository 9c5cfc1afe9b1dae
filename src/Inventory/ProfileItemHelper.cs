using System;
using System.Collections.Generic;

using Carbon.Attributes;
using Carbon.Core;
using Carbon.Core.Collections;
using Carbon.Simulation.Data;

namespace Carbon.Online.Inventory
{
    /// <summary>
    /// Provides common logic for working with attributes created by ProfileManager
    /// </summary>
    public static class ProfileItemHelper
    {
        /// <summary>
        /// Updates a dictionary of attribute information for use by the server.
        /// This includes the faction, membership attributes, and unit tags.
        /// </summary>
        /// <param name="metadata">Key/value map of metadata to populate</param>
        /// <param name="item">The item in question</param>
        public static void PopulateStaticMetadata(Collection<KeyValuePair<string, string>> metadata, ProfileItemAttributes item, ProfileItemInfoAttributes info)
        {
            // If item is none of the four known subclasses, category stays null and the call to
            // GetCategoryTag below throws.
            ProfileItemCategoryMemberAttributes category = null;

            // The subclass checks run in order and the first match wins. A subclass of one of
            // these types takes that branch.
            if (item is ProfileRosterItemAttributes)
            {
                category = (ProfileItemCategoryMemberAttributes)info.RosterItemArchetype;
                FactionAttributes faction = ((RosterItemAttributes)((ProfileRosterItemAttributes)item).RosterItemAttributes).Faction;

                // The faction tag is added only when the faction exists and has a tag. Roster
                // items without a faction still get their archetype tag.
                if (faction != null && !faction.ProfileItemCategoryTagValue.IsEmpty())
                {
                    metadata.Add(GetCategoryTag((ProfileItemCategoryMemberAttributes)faction.ProfileItemCategoryTagValue));
                }
            }
            else if (item is ProfileCurrencyItemAttributes)
            {
                category = (ProfileItemCategoryMemberAttributes)info.CurrencyArchetype;
            }
            else if (item is ProfileIconItemAttributes)
            {
                category = (ProfileItemCategoryMemberAttributes)info.IconArchetype;
            }
            else if (item is ProfileBundleItemAttributes)
            {
                category = (ProfileItemCategoryMemberAttributes)info.BundleArchetype;
            }

            // Every item gets its archetype tag first, ahead of its own membership tags.
            // Duplicates are not filtered out.
            metadata.Add(GetCategoryTag(category));

            foreach (ProfileItemCategoryMemberAttributes attributes in item.Membership)
            {
                metadata.Add(GetCategoryTag(attributes));
            }
        }

        /// <summary>
        /// Builds a pair of the category's CategoryTag and the member's SearchTag. Both the member
        /// and its Category reference must be set.
        /// </summary>
        public static KeyValuePair<string, string> GetCategoryTag(ProfileItemCategoryMemberAttributes categoryMemberAttributes)
        {
            return new KeyValuePair<string, string>(((ProfileItemCategoryAttributes)categoryMemberAttributes.Category).CategoryTag, categoryMemberAttributes.SearchTag);
        }

        /// <summary>
        /// Helper function that checks the metdata map provided by the server and extracts the level
        /// </summary>
        /// <param name="metadata">metadata map</param>
        /// <returns>level</returns>
        public static int GetLevelFromMetadata(string levelTag, IEnumerable<KeyValuePair<string, string>> metadata)
        {
            // If the level tag is missing, or its value does not parse, the result is 0. On a
            // parse failure, TryParse itself sets level to 0.
            int level = 0;

            foreach (KeyValuePair<string, string> pair in metadata)
            {
                // Only the first pair with levelTag is used; later pairs with the same key are
                // ignored.
                if (pair.Key == levelTag)
                {
                    int.TryParse(pair.Value, out level);
                    return level;
                }
            }
            return level;
        }

        /// <summary>
        /// Helper function that checks the metadata for rarity value and returns the matching ratity definition
        /// </summary>
        /// <param name="rarityTag"></param>
        /// <param name="rarityDefCollections"></param>
        /// <param name="metadata"></param>
        /// <returns>RarityDefinition</returns>
        public static RarityDefinition GetRarityDefinitionFromMetaData(string rarityTag, RarityDefinitionCollection rarityDefCollections, IEnumerable<KeyValuePair<string, string>> metadata)
        {

            // Every pair whose key is rarityTag is tried in turn. The first one that matches a
            // definition wins.
            foreach (KeyValuePair<string, string> pair in metadata)
            {
                if (pair.Key == rarityTag)
                {
                    foreach (RarityDefinition item in rarityDefCollections)
                    {
                        // Names are compared case-insensitively, so "Rare" matches "rare". A null
                        // Rarity or a null pair value throws here.
                        if (item.Rarity.ToLower().Equals(pair.Value.ToLower()))
                        {
                            return item;
                        }
                    }


                }
            }
            // Returns null when no rarity tag is present or none of the names match, so callers
            // must handle null.
            return null;
        }
    }
}
