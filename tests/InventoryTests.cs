/*
 * Tests how ProfileItemHelper turns profile items into ordered metadata pairs and reads level and
 * rarity back from pairs. They also cover how items report a display type and how loading links a
 * roster item to its profile item. Member builds category members, MakeInfo gives one archetype
 * per item kind under the "type" category, and Populate runs PopulateStaticMetadata into a fresh
 * Collection and lists the result so that order can be asserted. Each expected pair has a category
 * tag as its key and a member's search tag as its value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Carbon.Attributes;
using Carbon.Core.Collections;
using Carbon.Online.Inventory;
using Carbon.Simulation.Data;
using Xunit;

namespace Carbon.Online.Tests
{
    public class InventoryTests
    {
        private static readonly ProfileItemCategoryAttributes kTypeCategory = new ProfileItemCategoryAttributes { CategoryTag = "type" };
        private static readonly ProfileItemCategoryAttributes kFactionCategory = new ProfileItemCategoryAttributes { CategoryTag = "faction" };

        private static Reference<ProfileItemCategoryMemberAttributes> Member(ProfileItemCategoryAttributes category, string searchTag)
        {
            return new Reference<ProfileItemCategoryMemberAttributes>(new ProfileItemCategoryMemberAttributes { Category = new Reference<ProfileItemCategoryAttributes>(category), SearchTag = searchTag });
        }

        /// <summary>
        /// A new info is built on each call, so no test sees another test's changes.
        /// </summary>
        private static ProfileItemInfoAttributes MakeInfo()
        {
            return new ProfileItemInfoAttributes
            {
                RosterItemArchetype = Member(kTypeCategory, "roster"),
                CurrencyArchetype = Member(kTypeCategory, "currency"),
                IconArchetype = Member(kTypeCategory, "icon"),
                BundleArchetype = Member(kTypeCategory, "bundle"),
            };
        }

        private static List<KeyValuePair<string, string>> Populate(ProfileItemAttributes item)
        {
            Collection<KeyValuePair<string, string>> metadata = new Collection<KeyValuePair<string, string>>();
            ProfileItemHelper.PopulateStaticMetadata(metadata, item, MakeInfo());
            return metadata.ToList();
        }

        private static KeyValuePair<string, string> Pair(string key, string value)
        {
            return new KeyValuePair<string, string>(key, value);
        }

        [Fact]
        public void RosterItemGetsFactionThenArchetypeThenMembershipTags()
        {
            FactionAttributes faction = new FactionAttributes { ProfileItemCategoryTagValue = Member(kFactionCategory, "blacklist") };
            ((ProfileItemCategoryMemberAttributes)faction.ProfileItemCategoryTagValue).RelatedAttribute = new Reference<ObjectBase>(faction);
            ProfileRosterItemAttributes item = new ProfileRosterItemAttributes { RosterItemAttributes = new Reference<RosterItemAttributes>(new RosterItemAttributes { Faction = faction }) };
            item.Membership.Add(Member(kTypeCategory, "commander"));
            item.Membership.Add(Member(kFactionCategory, "blacklist"));

            // The expected order is faction tag, then roster archetype, then memberships in
            // insertion order. The repeated ("faction", "blacklist") pair is kept both times.
            Assert.Equal(new[] { Pair("faction", "blacklist"), Pair("type", "roster"), Pair("type", "commander"), Pair("faction", "blacklist") }, Populate(item));
        }

        [Fact]
        public void RosterItemWithoutFactionGetsNoFactionTag()
        {
            ProfileRosterItemAttributes item = new ProfileRosterItemAttributes { RosterItemAttributes = new Reference<RosterItemAttributes>(new RosterItemAttributes()) };

            // With Faction left null, only the archetype pair is produced.
            Assert.Equal(new[] { Pair("type", "roster") }, Populate(item));
        }

        [Theory]
        [InlineData(typeof(ProfileCurrencyItemAttributes), "currency")]
        [InlineData(typeof(ProfileIconItemAttributes), "icon")]
        [InlineData(typeof(ProfileBundleItemAttributes), "bundle")]
        public void OtherItemKindsGetTheirOwnArchetype(Type itemType, string archetype)
        {
            // Each kind is built through its parameterless constructor and yields exactly one
            // pair, holding its own archetype's search tag.
            Assert.Equal(new[] { Pair("type", archetype) }, Populate((ProfileItemAttributes)Activator.CreateInstance(itemType)));
        }

        [Fact]
        public void PlainProfileItemThrows()
        {
            // A base item matches none of the archetypes, and populating it throws
            // NullReferenceException.
            Assert.Throws<NullReferenceException>(() => Populate(new ProfileItemAttributes()));
        }

        [Theory]
        [InlineData("level=7,level=9", 7)]
        [InlineData("other=3,level=x,level=9", 0)]
        [InlineData("other=3", 0)]
        public void LevelComesFromTheFirstLevelTag(string pairs, int expected)
        {
            // Parses "k=v,k=v" into pairs in order. "level=x,level=9" gives 0 because the first
            // level pair does not parse and the later one is never read.
            IEnumerable<KeyValuePair<string, string>> metadata = pairs.Split(',').Select(p => p.Split('=')).Select(p => Pair(p[0], p[1]));

            Assert.Equal(expected, ProfileItemHelper.GetLevelFromMetadata("level", metadata));
        }

        [Theory]
        [InlineData("rarity", "rARE", "Rare")]
        [InlineData("rarity", "epic", null)]
        [InlineData("level", "rare", null)]
        public void RarityMatchesTheNameCaseInsensitively(string key, string value, string expected)
        {
            RarityDefinitionCollection definitions = new RarityDefinitionCollection();
            definitions.Add(new RarityDefinition { Rarity = "Common" });
            definitions.Add(new RarityDefinition { Rarity = "Rare" });

            // "rARE" finds "Rare" despite its case, and "epic" finds nothing. A pair keyed "level"
            // is ignored even though its value names a rarity, giving null.
            RarityDefinition found = ProfileItemHelper.GetRarityDefinitionFromMetaData("rarity", definitions, new[] { Pair(key, value) });

            Assert.Equal(expected, found?.Rarity);
        }

        [Fact]
        public void RarityCollectionRefusesASecondDefinitionWithTheSameRarity()
        {
            RarityDefinitionCollection definitions = new RarityDefinitionCollection();
            definitions.Add(new RarityDefinition { Rarity = "Rare" });

            // The differing RarityIndex does not help; the key is the Rarity name alone.
            Assert.Throws<ArgumentException>(() => definitions.Add(new RarityDefinition { Rarity = "Rare", RarityIndex = 2 }));
        }

        [Fact]
        public void DisplayTypeFollowsTheItemKind()
        {
            ProfileCurrencyItemAttributes currency = new ProfileCurrencyItemAttributes();
            ProfileCurrencyItemAttributes upgradeCurrency = new ProfileCurrencyItemAttributes { UpgradedItem = new Reference<ProfileRosterItemAttributes>(new ProfileRosterItemAttributes()) };

            Assert.Equal(0, new ProfileRosterItemAttributes().GetDisplayType());
            Assert.Equal(2, currency.GetDisplayType());
            // Setting UpgradedItem turns a currency's display type from 2 into 1.
            Assert.Equal(1, upgradeCurrency.GetDisplayType());
            Assert.Equal(5, new ProfileIconItemAttributes().GetDisplayType());
            Assert.Equal(6, new ProfileBundleItemAttributes().GetDisplayType());
            Assert.Equal(-1, new ProfileItemAttributes().GetDisplayType());
        }

        [Fact]
        public void OnLoadLinksTheRosterItemBackToTheProfileItem()
        {
            RosterItemAttributes rosterItem = new RosterItemAttributes();
            ProfileRosterItemAttributes item = new ProfileRosterItemAttributes { RosterItemAttributes = new Reference<RosterItemAttributes>(rosterItem) };
            // An empty reference must load without throwing and link nothing.
            ProfileRosterItemAttributes unlinked = new ProfileRosterItemAttributes { RosterItemAttributes = Reference.GetEmptyReference<RosterItemAttributes>() };

            item.OnLoad(null);
            unlinked.OnLoad(null);

            // Same checks reference identity, not just equality.
            Assert.Same(item, rosterItem.ProfileRosterItem);
        }
    }
}
