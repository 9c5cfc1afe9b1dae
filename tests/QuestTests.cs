/*
 * Tests per-slot quest event counting in QuestStats, the stored values and day stamps of
 * QuestProgressState, and equality of QuestProgressUpdate. Suids act as dictionary keys by value,
 * so two Suids built from the same number count as the same entity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Carbon.Attributes;
using Carbon.Online.MatchMaking;
using Carbon.Online.Quest;
using Xunit;

namespace Carbon.Online.Tests
{
    public class QuestTests
    {
        private static readonly Suid kRifleman = new Suid(1);
        private static readonly Suid kTank = new Suid(2);

        [Fact]
        public void QuestStatsCountEventsPerSlot()
        {
            // Slot 3 gets two rifleman builds, one tank build, one tank kill and a roster-item
            // kill. Slot 4 gets a tank build and a rifleman ability use.
            QuestStats stats = new QuestStats();
            stats.SetMatchType(MatchType.Ranked);
            stats.SetQuestStats(QuestSpecialStateType.BuildEntity, 3, kRifleman);
            stats.SetQuestStats(QuestSpecialStateType.BuildEntity, 3, kRifleman);
            stats.SetQuestStats(QuestSpecialStateType.BuildEntity, 3, kTank);
            stats.SetQuestStats(QuestSpecialStateType.KillEntity, 3, kTank);
            stats.SetQuestStats(QuestSpecialStateType.BuildEntity, 4, kTank);
            stats.SetQuestStats(QuestSpecialStateType.UseAbility, 4, kRifleman);
            stats.SetQuestStats(QuestSpecialStateType.KillEntityByRosterItem, 3, kRifleman);

            LocalQuestStats slot = stats.GetValueByPlayerSlot(3);

            // The tank built on slot 4 is not counted under slot 3.
            Assert.Equal(new Dictionary<Suid, int> { { kRifleman, 2 }, { kTank, 1 } }, slot.GetStatsByType(QuestSpecialStateType.BuildEntity));
            Assert.Equal(new Dictionary<Suid, int> { { kTank, 1 } }, slot.GetStatsByType(QuestSpecialStateType.KillEntity));
            // The ability use recorded on slot 4 shows under slot 3, because one UseAbility table
            // is returned for every slot.
            Assert.Equal(new Dictionary<Suid, int> { { kRifleman, 1 } }, slot.GetStatsByType(QuestSpecialStateType.UseAbility));
            // KillEntityByRosterItem has no table, so the slot returns null for it.
            Assert.Null(slot.GetStatsByType(QuestSpecialStateType.KillEntityByRosterItem));
            Assert.Equal(MatchType.Ranked, slot.matchType);
            // Slot 0 has recorded nothing, yet it reads without throwing and returns the very same
            // UseAbility dictionary.
            Assert.Same(slot.GetStatsByType(QuestSpecialStateType.UseAbility), stats.GetValueByPlayerSlot(0).GetStatsByType(QuestSpecialStateType.UseAbility));
        }

        [Fact]
        public void SlotAboveFourteenIsMadeByItsFirstEventInEachTable()
        {
            // Slot 20 becomes readable once events are recorded for it. Slot 15 never gets one, so
            // reading it throws KeyNotFoundException.
            QuestStats stats = new QuestStats();
            stats.SetQuestStats(QuestSpecialStateType.BuildEntity, 20, kTank);
            stats.SetQuestStats(QuestSpecialStateType.BuildEntity, 20, kTank);
            stats.SetQuestStats(QuestSpecialStateType.KillEntity, 20, kRifleman);

            LocalQuestStats slot = stats.GetValueByPlayerSlot(20);

            Assert.Equal(2, slot.GetStatsByType(QuestSpecialStateType.BuildEntity)[kTank]);
            Assert.Equal(1, slot.GetStatsByType(QuestSpecialStateType.KillEntity)[kRifleman]);
            Assert.Throws<KeyNotFoundException>(() => stats.GetValueByPlayerSlot(15));
        }

        [Fact]
        public void QuestProgressStateStoresStatesAndDayStamps()
        {
            QuestProgressState state = new QuestProgressState();
            // SetNotActive neither marks the state dirty nor adds a key.
            state.SetNotActive();
            Assert.False(state.Dirty);

            state.SetAvailable("a");
            Assert.True(state.Dirty);
            state.Dirty = false;
            // SetCurrentState also writes "b" plus the day-stamp suffix, holding today's day of
            // the year.
            state.SetCurrentState("b", QuestProgressState.QuestState.ReadyToClaim);
            Assert.True(state.Dirty);
            state.Dirty = false;
            // The WithoutStartDate variant stores 4 for Claimed and writes no day-stamp key.
            state.SetCurrentStateWithoutStartDate("c", QuestProgressState.QuestState.Claimed);
            Assert.True(state.Dirty);

            Assert.Equal(new[] { "a", "b", "b_start_day", "c" }, state.State.Select(pair => pair.Key).OrderBy(key => key));
            // Stored values are 2 for available, 3 for ReadyToClaim and 4 for Claimed; an unknown
            // key reads as 0.
            Assert.Equal(2, state.GetValue("a"));
            Assert.Equal(3, state.GetValue("b"));
            Assert.Equal(DateTime.Now.DayOfYear, state.GetValue("b" + QuestProgressState.kDayOfYearStampAppend));
            Assert.Equal(4, state.GetValue("c"));
            Assert.Equal(0, state.GetValue("missing"));
            Assert.Equal(QuestProgressState.QuestState.Claimed, state.CurrentState);
        }

        [Fact]
        public void QuestProgressUpdatesCompareTheAttributeByReference()
        {
            QuestAttributes quest = new QuestAttributes();
            // Equality needs the same QuestAttributes instance, both ints and both bools. Flipping
            // either bool, changing an int or using a new attribute object makes the updates
            // unequal.
            QuestProgressUpdate update = new QuestProgressUpdate(quest, 1, 2, false, true);

            Assert.False(update == new QuestProgressUpdate(quest, 1, 2, true, true));
            Assert.True(update.Equals((object)new QuestProgressUpdate(quest, 1, 2, false, true)));
            Assert.False(update == new QuestProgressUpdate(quest, 1, 3, false, true));
            Assert.False(update == new QuestProgressUpdate(quest, 1, 2, false, false));
            Assert.False(update == new QuestProgressUpdate(new QuestAttributes(), 1, 2, false, true));
            Assert.Equal(update.GetHashCode(), new QuestProgressUpdate(quest, 1, 2, false, true).GetHashCode());
            // None hashes the same as the default value.
            Assert.Equal(QuestProgressUpdate.None.GetHashCode(), default(QuestProgressUpdate).GetHashCode());
        }
    }
}
