using Carbon.Online.Profile;

namespace Carbon.Online.Statistics
{
    /// <summary>
    /// Describes the types of leaderboard results returned by an query.
    /// </summary>
    public enum LeaderboardType
    {
        /// <summary>
        /// Global results are paged; User results center on the requested user; Friend results take
        /// in only the friends list.
        /// </summary>
        Global,     // The result is a paged listing of global leaderboard entries.
        User,       // The result is relative to the requested user.
        Friend,     // The result relates to the user's friends list.
    }
}
