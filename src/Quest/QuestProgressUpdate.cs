/*
 * Value record of one quest's progress change: the quest's attributes, the progress before and
 * after, and whether the quest was complete and is now complete. Equality and hashing use all five
 * fields together, with the attribute compared by object identity.
 */
namespace Carbon.Online.Quest
{
    public struct QuestProgressUpdate : System.IEquatable<QuestProgressUpdate>
    {
        public const int kExpectedNum = 10;
        /// <summary>
        /// Set only in the constructor; the other fields stay writable.
        /// </summary>
        public readonly QuestAttributes QuestAttribute;
        public int PreviousProgress;
        public int CurrentProgress;
        public bool WasCompleted;
        public bool Completed;

        public QuestProgressUpdate(QuestAttributes questAttribute, int previousProgress, int currentProgress, bool wasCompleted, bool completed)
        {
            this.QuestAttribute = questAttribute;
            this.PreviousProgress = previousProgress;
            this.CurrentProgress = currentProgress;
            this.WasCompleted = wasCompleted;
            this.Completed = completed;
        }

        public bool Equals(QuestProgressUpdate other)
        {
            // ReferenceEquals means two updates for separate but identical attribute objects are
            // unequal.
            return ReferenceEquals(this.QuestAttribute, other.QuestAttribute) && this.PreviousProgress == other.PreviousProgress && this.CurrentProgress == other.CurrentProgress && this.WasCompleted == other.WasCompleted && this.Completed == other.Completed;
        }

        public override bool Equals(object obj)
        {
            // Boxed comparisons go through the == operator, which calls the typed Equals above.
            return obj is QuestProgressUpdate && (this == (QuestProgressUpdate)obj);
        }

        public override int GetHashCode()
        {
            // QuestAttribute is null in the default None value.
            return Carbon.Core.Checksum.Combine(this.QuestAttribute == null ? 0 : this.QuestAttribute.GetHashCode(), this.PreviousProgress, this.CurrentProgress, this.Completed.GetHashCode(), this.WasCompleted.GetHashCode());
        }

        public static bool operator ==(QuestProgressUpdate lhs, QuestProgressUpdate rhs)
        {
            return lhs.Equals(rhs);
        }

        public static bool operator !=(QuestProgressUpdate lhs, QuestProgressUpdate rhs)
        {
            return !lhs.Equals(rhs);
        }

        /// <summary>
        /// Default value: a null QuestAttribute, zero progress and both flags false.
        /// </summary>
        public static QuestProgressUpdate None;
    }

}
