/*
 * Runs a console walk-through of the library. It builds category members, profile item info with
 * two rarities, and a commander roster item tagged by faction and rarity. It then prints each
 * item's static metadata and display type. Next it reads level and rarity back from the
 * commander's metadata after a server-style level pair is appended. It also counts build and kill
 * events for player slot 2 of a ranked match, and checks an MMR lobby filter against 1500.
 * MakeMember is the only helper: it wraps a category and a search tag into the member that every
 * reference here points at.
 */
using System;
using System.Collections.Generic;
using Carbon.Attributes;
using Carbon.Core.Collections;
using Carbon.Online.Inventory;
using Carbon.Online.MatchMaking;
using Carbon.Online.Quest;
using Carbon.Simulation.Data;

namespace Carbon.Online.Example
{
    /// <summary>
    /// A short caller of the library: builds profile item data, tags it, reads level and rarity back,
    /// counts quest events and evaluates a lobby filter.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            // Each metadata pair takes its key from one of these category tags and its value from
            // a member's search tag, so the commander's rarity membership comes out as ("rarity",
            // "rare").
            ProfileItemCategoryAttributes typeCategory = new ProfileItemCategoryAttributes { CategoryTag = "item_type" };
            ProfileItemCategoryAttributes factionCategory = new ProfileItemCategoryAttributes { CategoryTag = "faction" };
            ProfileItemCategoryAttributes rarityCategory = new ProfileItemCategoryAttributes { CategoryTag = "rarity" };

            ProfileItemInfoAttributes info = new ProfileItemInfoAttributes
            {
                RosterItemArchetype = new Reference<ProfileItemCategoryMemberAttributes>(MakeMember(typeCategory, "roster")),
                CurrencyArchetype = new Reference<ProfileItemCategoryMemberAttributes>(MakeMember(typeCategory, "currency")),
                IconArchetype = new Reference<ProfileItemCategoryMemberAttributes>(MakeMember(typeCategory, "icon")),
            };
            // The collection is keyed by Rarity name, so adding a second "Rare" would throw
            // ArgumentException whatever its index.
            info.RarityDefinition.Add(new RarityDefinition { Rarity = "Common", RarityIndex = 0 });
            info.RarityDefinition.Add(new RarityDefinition { Rarity = "Rare", RarityIndex = 1 });

            FactionAttributes faction = new FactionAttributes();
            // The faction's member gives the commander's first metadata pair, ("faction",
            // "blacklist"), ahead of the roster archetype and the memberships.
            faction.ProfileItemCategoryTagValue = new Reference<ProfileItemCategoryMemberAttributes>(MakeMember(factionCategory, "blacklist"));
            RosterItemAttributes rosterItem = new RosterItemAttributes { Faction = faction };

            ProfileRosterItemAttributes commander = new ProfileRosterItemAttributes { RosterItemAttributes = new Reference<RosterItemAttributes>(rosterItem) };
            commander.Membership.Add(new Reference<ProfileItemCategoryMemberAttributes>(MakeMember(rarityCategory, "rare")));
            commander.OnLoad(null);

            ProfileItemAttributes[] items = { commander, new ProfileCurrencyItemAttributes(), new ProfileIconItemAttributes() };
            Collection<KeyValuePair<string, string>> commanderMetadata = null;
            foreach (ProfileItemAttributes item in items)
            {
                Collection<KeyValuePair<string, string>> metadata = new Collection<KeyValuePair<string, string>>();
                ProfileItemHelper.PopulateStaticMetadata(metadata, item, info);
                // The display types printed are 0 for the roster item, 2 for currency and 5 for
                // the icon.
                Console.WriteLine("{0} (display type {1}): {2}", item.GetType().Name, item.GetDisplayType(), string.Join(", ", metadata));
                // Only the first pass assigns, because the variable is non-null afterwards, so it
                // ends up holding the commander's pairs.
                commanderMetadata = commanderMetadata ?? metadata;
            }
            Console.WriteLine("Roster item links back to its profile item: {0}", rosterItem.ProfileRosterItem == commander);

            // The server sends the level back among the item's metadata.
            List<KeyValuePair<string, string>> serverMetadata = new List<KeyValuePair<string, string>>(commanderMetadata);
            serverMetadata.Add(new KeyValuePair<string, string>("level", "7"));
            // Only the first pair keyed "level" is read and parsed, so this prints 7.
            Console.WriteLine("Level: {0}", ProfileItemHelper.GetLevelFromMetadata("level", serverMetadata));
            // The ("rarity", "rare") pair matches the "Rare" definition without regard to case,
            // giving index 1.
            RarityDefinition rarity = ProfileItemHelper.GetRarityDefinitionFromMetaData("rarity", info.RarityDefinition, serverMetadata);
            Console.WriteLine("Rarity: {0} (index {1})", rarity.Rarity, rarity.RarityIndex);

            Suid rifleman = new Suid(101);
            Suid tank = new Suid(102);
            QuestStats questStats = new QuestStats();
            // The match type is set before any events are counted, and the slot's stats later
            // report it as Ranked.
            questStats.SetMatchType(MatchType.Ranked);
            questStats.SetQuestStats(QuestSpecialStateType.BuildEntity, 2, rifleman);
            questStats.SetQuestStats(QuestSpecialStateType.BuildEntity, 2, rifleman);
            questStats.SetQuestStats(QuestSpecialStateType.BuildEntity, 2, tank);
            questStats.SetQuestStats(QuestSpecialStateType.KillEntity, 2, tank);
            LocalQuestStats slotStats = questStats.GetValueByPlayerSlot(2);
            Dictionary<Suid, int> built = slotStats.GetStatsByType(QuestSpecialStateType.BuildEntity);
            Dictionary<Suid, int> killed = slotStats.GetStatsByType(QuestSpecialStateType.KillEntity);
            // Two rifleman builds and one tank build and kill print as 2, 1 and 1.
            Console.WriteLine("Slot 2 in a {0} match: riflemen built {1}, tanks built {2}, tanks killed {3}", slotStats.matchType, built[rifleman], built[tank], killed[tank]);

            LobbyFilter filter = new LobbyFilter
            {
                FilterType = LobbyFilter.eFilterType.Number,
                ComparisonType = LobbyFilter.eComparisonType.GreaterOrEqual,
                Key = LobbyFilter.kMMRFilterKey,
                NumericValue = 1200,
            };
            // The filter prints as "mmrKey FilterType Number GreaterOrEqual 1200", and 1500 >=
            // 1200 prints True.
            Console.WriteLine("Filter \"{0}\" passes MMR 1500: {1}", filter, filter.EvaluateNumber(1500));
        }

        private static ProfileItemCategoryMemberAttributes MakeMember(ProfileItemCategoryAttributes category, string searchTag)
        {
            return new ProfileItemCategoryMemberAttributes { Category = new Reference<ProfileItemCategoryAttributes>(category), SearchTag = searchTag };
        }
    }
}
