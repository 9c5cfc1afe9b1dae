using System;
using System.Collections.Generic;
using Carbon.Online.Profile;

namespace Carbon.Online.Statistics
{
    /// <summary>
    /// Describes a value of statistic type.
    /// </summary>
    public enum StatisticValueType
    {
        /// <summary>
        /// Unknown is the default, so a statistic is only read as an integer once its type is set
        /// to Integer.
        /// </summary>
        Unknown,    // Statistic value type that cannot be classified
        Integer,    // Statistic value type that is of integer form
    }

    /// <summary>
    /// Describes a type of statistic which is the usage of the statistic type.
    /// </summary>
    public enum StatisticUsageType
    {
        /// <summary>
        /// Delta values are added to the stored total, while SetValue values replace it.
        /// </summary>
        Delta,      // The statistic usage is to increment/decrement.
        SetValue,   // The statistic usage is to set a specific statistic value.
    }

    /// <summary>
    /// Describes a metric for a player relating to a continual metric satisfying evaluation parameters such as games won, games played.
    /// </summary>
    public interface IStatistic
    {
        /// <summary>
        /// The ID of the metric type.
        /// </summary>
        string Id { get; }

        /// <summary>
        /// The value type stored by this statistic.
        /// </summary>
        StatisticValueType ValueType { get; }
    }

    /// <summary>
    /// Describes an integer valued statistic.
    /// </summary>
    public interface IIntegerStatistic : IStatistic
    {
        /// <summary>
        /// The usage mode of the statistic.
        /// </summary>
        StatisticUsageType Usage { get; }

        /// <summary>
        /// The value associated with this type.
        /// </summary>
        int Value { get; }
    }
    
    /// <summary>
    /// Describes a single entry of leaderboard data.
    /// </summary>
    public interface IPlayerEntry
    {
        /// <summary>
        /// The player who associated with this entry.
        /// </summary>
        IPlayerProfile Player { get; }

        /// <summary>
        /// The placed rank index of this entry.
        /// </summary>
        int Rank { get; }

        /// <summary>
        /// The statistic that is associated with this entry.
        /// </summary>
        IStatistic Stat { get; }

        /// <summary>
        /// Flag which gloags whether this entry is the local player or not.
        /// </summary>
        bool IsLocalPlayer { get; }

        /// <summary>
        /// Extra per-entry details sent alongside the score, as given in UpdatePlayerLeaderboard.
        /// </summary>
        int[] RankDetails { get; }

        /// <summary>
        /// The number of entries in RankDetails that are in use.
        /// </summary>
        int RankDetailsCount { get; }
    }

    /// <summary>
    /// Describes a full leaderboard of entries.
    /// </summary>
    public interface IPlayerLeaderboard
    {
        /// <summary>
        /// The leaderboard ID associated with this leaderboard.
        /// </summary>
        string Id { get; }

        /// <summary>
        /// The offset into the leaderboard where <see cref="Players"/> is subranged with.
        /// This is applied to <see cref="IPlayerEntry.Rank"/> for all entries in <see cref="Players"/>.
        /// </summary>
        int Offset { get; }

        /// <summary>
        /// An enumeration of player entries in this leaderboard.
        /// </summary>
        IEnumerable<IPlayerEntry> Players { get; }

        /// <summary>
        /// Describes the type of the result (global/friends list, etc)
        /// </summary>
        LeaderboardType DataType { get; }
    }

    /// <summary>
    /// Describes the collection of personal statistics a player has.
    /// </summary>
    public interface IPlayerStatistics
    {
        /// <summary>
        /// An enumeration of statistics relating to a localized player.
        /// </summary>
        IEnumerable<IStatistic> Statistics { get; }
    }
}
