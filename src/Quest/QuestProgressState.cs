using System;
using System.Collections.Generic;

namespace Carbon.Online.Quest
{
    /// <summary>
    /// Per-quest key/value state saved under variable names. Dirty is raised on every write so the
    /// caller knows there is something to save.
    /// </summary>
    public class QuestProgressState
    {
        /// <summary>
        /// The integer values are what get stored, so reordering or inserting members changes the
        /// meaning of saved data.
        /// </summary>
        public enum QuestState
        {
            NotActive = 0, // Quest not active in the weekly/daily quest active cycle, should not be in this state
            AvailableButNotTracked, // Quest available to player but has not hit the progress trigger criteria
            InProgress, // Quest is available to the player and has hit the progress trigger criteria
            ReadyToClaim, // Quest is completed and can be claimed
            Claimed // Quest has been completed and the player has been given the quest reward
        }

        /// <summary>
        /// Suffix added to the quest state variable name to form the key that holds the day-of-year
        /// stamp, for example "q1" + "_start_day".
        /// </summary>
        public const string kDayOfYearStampAppend = "_start_day";

        private readonly Dictionary<string, int> mStateData;

        public IEnumerable<KeyValuePair<string, int>> State { get { return this.mStateData; } }

        public bool Dirty { get; set; }

        public QuestState CurrentState { get; private set; }

        public QuestProgressState()
        {
            this.mStateData = new System.Collections.Generic.Dictionary<string, int>();
        }

        /// <summary>
        /// A key that is missing reads as 0, which is the same as NotActive, so an unsaved quest
        /// and an inactive one look alike.
        /// </summary>
        public int GetValue(string key)
        {
            int value = 0;
            this.mStateData.TryGetValue(key, out value);
            return value;
        }
         
        /// <summary>
        /// Changes only the in-memory state. Nothing is written and Dirty stays as it was.
        /// </summary>
        public void SetNotActive()
        {
            this.CurrentState = QuestProgressState.QuestState.NotActive;
        }

        /// <summary>
        /// Stores InProgress (2), not AvailableButNotTracked, and writes no start-day stamp.
        /// </summary>
        public void SetAvailable(string variableName)
        {
            this.CurrentState = QuestProgressState.QuestState.InProgress;
            this.SetValue(variableName, (int)this.CurrentState);
        }

        public void SetCurrentState(string variableName, QuestState questState)
        {
            this.CurrentState = questState;
            SetValue(variableName, (int)questState);

            // Record the day of year the state was set. Quest Manager keeps track of the year, which plus the day of year
            // (1 - 366) is used to uniquely identify this quest's weekly session.
            this.SetValue(variableName + kDayOfYearStampAppend, DateTime.Now.DayOfYear);
        }

        /// <summary>
        /// Adds the key or overwrites it, and always marks the state Dirty, even when the value is
        /// unchanged.
        /// </summary>
        public void SetValue(string key, int value)
        {
            this.Dirty = true;
            this.mStateData[key] = value;
        }

        /// <summary>
        /// Use this when the saved session day must be kept, because SetCurrentState would
        /// overwrite it with today's day.
        /// </summary>
        public void SetCurrentStateWithoutStartDate(string variableName, QuestState questState)
        {
            this.CurrentState = questState;
            SetValue(variableName, (int)questState);
        }
    }
}
