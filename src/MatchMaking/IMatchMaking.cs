using Carbon.Attributes;
using Carbon.Core;
using Carbon.Network;
using Carbon.Online.Profile;

namespace Carbon.Online.MatchMaking
{
    /// <summary>
    /// Types of matches a player can play.
    /// </summary>
    public enum MatchType
    {
        /// <summary>
        /// Invalid is the default value, so an unset MatchType field is never mistaken for a real
        /// mode.
        /// </summary>
        Invalid,
        Custom,
        Unranked,
        Ranked,
    }

    /// <summary>
    /// Defines the lobby (as queryable) whether clients can / how they can join it.
    /// </summary>
    public enum LobbyJoinableState
    {
        /// <summary>
        /// Closed is the default, so a lobby is not joinable until its state is set to Open or
        /// InviteOnly.
        /// </summary>
        Closed,
        Open,
        InviteOnly,
    }
}
