/*
 * Tests lobby filter comparisons and text, matchmaking stage text, and equality of automatch team
 * and lobby member values.
 */
using Carbon.Online.MatchMaking;
using Xunit;

namespace Carbon.Online.Tests
{
    public class MatchMakingTests
    {
        /// <summary>
        /// Each row gives a value that must pass and one that must fail against 1200. An undefined
        /// comparison (99) has no passing value, and even 1200 fails.
        /// </summary>
        [Theory]
        [InlineData(LobbyFilter.eComparisonType.Equal, 1200, 1201)]
        [InlineData(LobbyFilter.eComparisonType.NotEqual, 1201, 1200)]
        [InlineData(LobbyFilter.eComparisonType.LesserThan, 1199, 1200)]
        [InlineData(LobbyFilter.eComparisonType.LesserOrEqual, 1200, 1201)]
        [InlineData(LobbyFilter.eComparisonType.GreaterThan, 1201, 1200)]
        [InlineData(LobbyFilter.eComparisonType.GreaterOrEqual, 1200, 1199)]
        [InlineData((LobbyFilter.eComparisonType)99, null, 1200)]
        public void NumberFilterComparesTheValueAgainstItsNumber(LobbyFilter.eComparisonType comparison, int? passing, int failing)
        {
            // FilterType is left unset, since EvaluateNumber is called directly.
            LobbyFilter filter = new LobbyFilter { ComparisonType = comparison, NumericValue = 1200 };

            if (passing.HasValue)
            {
                Assert.True(filter.EvaluateNumber(passing.Value));
            }
            Assert.False(filter.EvaluateNumber(failing));
        }

        /// <summary>
        /// The text is the key, "FilterType" and the type, followed by the comparison and number
        /// for Number, "Value" and the string for String, and nothing after a trailing space for
        /// Key.
        /// </summary>
        [Theory]
        [InlineData(LobbyFilter.eFilterType.Number, "mmrKey FilterType Number GreaterThan 1200")]
        [InlineData(LobbyFilter.eFilterType.String, "mmrKey FilterType String Value EU")]
        [InlineData(LobbyFilter.eFilterType.Key, "mmrKey FilterType Key ")]
        public void FilterTextShowsTheValueOfItsType(LobbyFilter.eFilterType type, string expected)
        {
            LobbyFilter filter = new LobbyFilter
            {
                FilterType = type,
                ComparisonType = LobbyFilter.eComparisonType.GreaterThan,
                Key = LobbyFilter.kMMRFilterKey,
                NumericValue = 1200,
                StringValue = "EU",
            };

            Assert.Equal(expected, filter.ToString());
        }

        [Fact]
        public void StageTextShowsPercentagesAndTime()
        {
            MatchmakingStageAttributes stage = new MatchmakingStageAttributes { MMRRangePercentAbove = 0.1f, MMRRangePercentBelow = 0.25f, TimeInStage = 30f, MinRangeAbove = 50 };

            // Fractions print with two decimals and the time gets an "s" suffix. MinRangeAbove
            // does not appear in the text.
            Assert.Equal("MMR %above (0.10) %below (0.25). Time in stage 30.00s", stage.ToString());
        }

        [Fact]
        public void TeamInfoCountsMembersAndComparesTheirDictionaryByReference()
        {
            AutomatchTeamInfo team = new AutomatchTeamInfo(1);
            // The struct copy shares the Members dictionary, so the member added through team is
            // counted in copy as well.
            AutomatchTeamInfo copy = team;
            team.Members.Add("p1", new AutomatchLobbyMember("p1"));

            // A default team has no dictionary and counts 0 players, and two defaults compare
            // equal.
            Assert.Equal(0, default(AutomatchTeamInfo).PlayerCount);
            Assert.True(default(AutomatchTeamInfo) == default(AutomatchTeamInfo));
            Assert.Equal(1, copy.PlayerCount);
            Assert.True(team == copy);
            // Equality compares the dictionary by reference, so two fresh teams with the same
            // number differ.
            Assert.True(new AutomatchTeamInfo(1) != new AutomatchTeamInfo(1));
        }

        [Fact]
        public void LobbyMembersCompareIdMmrAndPlaylistOnly()
        {
            // Equality checks ID, MMR and Playlist; changing any one of them makes the members
            // unequal.
            AutomatchLobbyMember member = new AutomatchLobbyMember("p1") { MMR = 1500, Playlist = "2v2" };

            Assert.True(member == new AutomatchLobbyMember("p1") { MMR = 1500, Playlist = "2v2" });
            Assert.True(member != new AutomatchLobbyMember("p2") { MMR = 1500, Playlist = "2v2" });
            Assert.True(member != new AutomatchLobbyMember("p1") { MMR = 1400, Playlist = "2v2" });
            Assert.True(member != new AutomatchLobbyMember("p1") { MMR = 1500, Playlist = "1v1" });
        }
    }
}
