using Carbon.Core;
using System.Collections.Generic;

namespace Carbon.Online.Statistics
{
    /// <summary>
    /// <see cref="IStatisticsService.OnPlayerStatisticsUpdated"/>
    /// Invoked when a player's statistic has been updated or effected by some mutator (item/boost/etc).
    /// <param name="updatedStatistics">The statistics which we're effected by the update.</param>
    /// </summary>
    public delegate void OnPlayerStatisticsUpdated(IEnumerable<IStatistic> updatedStatistics);

    /// <summary>
    /// <see cref="IStatisticsService.OnPlayerLeaderboardReceived"/>
    /// Triggered when a leaderboard is the subject of a localized player.
    /// <param name="playerLeaderboard">The leaderboard result from the service.</param>
    /// </summary>
    public delegate void OnPlayerLeaderboardReceived(IPlayerLeaderboard playerLeaderboard);

    // Steam leadboard details info id options (affects SteamLeaderboard.cs)
    public enum SteamLeaderboardCustomInfo
    {
        /// <summary>
        /// The explicit values index the leaderboard details array; Size is the count of those
        /// slots, not a slot itself.
        /// </summary>
        Wins = 0,
        Loses = 1,
        Winstreaks = 2,
        IconIndex = 3,
        Size = 4
    }

    /// <summary>
    /// Together with RankMatchType or RankMatchFaction, these select the leaderboard ID through
    /// GetLeaderboardID.
    /// </summary>
    public enum RankMatchRegion
    {
        America,
        Europe,
        Asia,
        China,
        Africa,
        Oceania,
    }

    /// <summary>
    /// Three team sizes, from 1v1 to 3v3.
    /// </summary>
    public enum RankMatchType
    {
        AutoMatch1V1,
        AutoMatch2V2,
        AutoMatch3V3,
    }

    /// <summary>
    /// The factions ranked on their own leaderboards.
    /// </summary>
    public enum RankMatchFaction
    {
        GlobalRisk,
        BlackList,
        NewHorizon,
    }

    /// <summary>
    /// Says whether a result counts toward the automatch MMR or the faction score.
    /// </summary>
    public enum RankMatchResultType
    {
        AutoMatch,
        Faction,
    }

    /// <summary>
    /// One ranked match result, passed to the leaderboard through the details array of
    /// UpdatePlayerLeaderboard.
    /// </summary>
    public struct RawRankMatchResult
    {
        public RankMatchRegion MatchRegion;          //Region Server
        public RankMatchType MatchType;              //1&1 2vs2 3vs3
        public RankMatchFaction MatchFaction;        //Empire destiny synergy
        public RankMatchResultType MatchResultType;  //automatch faction match
        /// <summary>
        /// Used for AutoMatch results, while FactionMMR is used for Faction results.
        /// </summary>
        public int MatchMMR;                         //Automatch MMR
        public int FactionMMR;                       //Faction Score
        public bool IsWin;                           //Victory or defeat
    }

    /// <summary>
    /// A service for dealing with player statistics with functionalties regarding retrieving leaderboards.
    /// </summary>
    public interface IStatisticsService
    {
        /// <summary>
        /// Invoked when a player's statistic has been updated or effected by some mutator (item/boost/etc).
        /// </summary>
        event OnPlayerStatisticsUpdated OnPlayerStatisticsUpdated;

        /// <summary>
        /// Triggered when a leaderboard is the subject of a localized player.
        /// </summary>
        event OnPlayerLeaderboardReceived OnPlayerLeaderboardReceived;

        /// <summary>
        /// Starts an asychronous request for retrieving the local player's statistic profile.
        /// </summary>
        /// <returns>An asychronous request describing the profile results or successes of the request.</returns>
        IRequest<IPlayerStatistics> RetrievePlayerStats();

        /// <summary>
        /// Starts an asychronous request for setting a specific player's statistic.
        /// The service may reject the timing of this update if it falls into a cool-down period.
        /// </summary>
        /// <param name="statUpdates">A collection of statistics to trying to set/update.</param>
        /// <returns>An asychronous request describing the success of the request.</returns>
        IRequest<EmptyResponse> UpdatePlayerStats(IEnumerable<IStatistic> statUpdates);

        /// <summary>
        /// Starts an asychronous request to add/update a player's score and details on a leaderboard.
        /// Currently parameters RawRankMatchResult will be passed throw details field. 
        /// </summary>
        /// <param name="leaderboardId">The ID of the leaderboard.</param>
        /// <param name="score">The user's score.</param>
        /// <param name="details">User score details(detailed information for special use).</param>
        /// <returns>An asychronous request describing the success of the request.</returns>
        IRequest<EmptyResponse> UpdatePlayerLeaderboard(string leaderboardId, int score, int[] details);

        /// <summary>
        /// Starts an asychronous request for retrieving a player's leaderboard.
        /// </summary>
        /// <param name="leaderboardId">The ID of the leaderboard.</param>
        /// <param name="startPosition">The starting position to pull the leaderboard</param>
        /// <param name="entryCount">The total number of entries to pull.</param>
        /// <param name="friendsOnly">Whether the results pull from the friends list or globally.</param>
        /// <returns>An asychronous request describing the leaderboard results / success of the query or null if not possible.</returns>
        IRequest<IPlayerLeaderboard> GetPlayerLeaderboard(string leaderboardId, int startPosition, int entryCount, bool friendsOnly);

        /// <summary>
        /// Starts an asychronous request for player leaderboard centered around specified user.
        /// </summary>
        /// <param name="userId">The ID of the local user.</param>
        /// <param name="leaderboardId">The ID of the leaderboard.</param>
        /// <param name="entryCount">The total number of entries to pull.</param>
        /// <param name="friendsOnly">Whether the results pull from the friends list or globally.</param>
        /// <returns>An asychronous request describing the leaderboard results / success of the query or null if not possible.</returns>
        IRequest<IPlayerLeaderboard> GetPlayerLeaderboardAround(string userId, string leaderboardId, int entryCount, bool friendsOnly);

        /// <summary>
        /// Get leaderboard ID by RankMatchRegion and RankMatchType
        /// </summary>
        /// <param name="matchRegion">Match region.</param>
        /// <param name="matchType">Match type.</param>
        /// <returns></returns>
        string GetLeaderboardID(RankMatchRegion matchRegion, RankMatchType matchType);

        /// <summary>
        /// Get leaderboard ID by RankMatchRegion and RankMatchFaction
        /// </summary>
        /// <param name="matchRegion">Match region.</param>
        /// <param name="matchFaction">Match faction.</param>
        /// <returns></returns>
        string GetLeaderboardID(RankMatchRegion matchRegion, RankMatchFaction matchFaction);

        /// <summary>
        /// Get the Dettails of a player leaderboard
        /// </summary>
        /// <returns>Details of the player's leaderboard.</returns>
        /// <param name="playerleaderboard">Leaderboard.</param>
        int[] GetPlayerLeaderboardDetails(IPlayerLeaderboard playerleaderboard);

        /// <summary>
        /// Get player match region.
        /// </summary>
        RankMatchRegion GetPlayerMatchRegion();

        /// <summary>
        /// Opens the platform overlay page strPage for the given user.
        /// </summary>
        void ActivateGameOverlayToUser(string strPage, string userId);
        /// <summary>
        /// Server time; a uint, so it should not be mixed with signed or 64-bit times without
        /// converting.
        /// </summary>
        uint GetServerTime();

        /// <summary>
        /// Resolves empty; only the request status shows whether the achievement was set.
        /// </summary>
        IRequest<EmptyResponse> SetAchievement(string achievementID);
    }
}
