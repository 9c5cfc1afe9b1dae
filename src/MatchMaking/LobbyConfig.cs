/*
 * Declares the callback signatures used by automatch, along with the AutomatchState enum that both
 * lobby beacons and the client matchmaking service report.
 */
using Carbon.Attributes;
using Carbon.Network;

namespace Carbon.Online.MatchMaking
{
    public delegate void AutmatchStateMachineUpdateHandler(AutomatchState preAutomatchState, AutomatchState newAutomatchState);
    public delegate void AutomacthPlayerInfoChangedHandler(int slotIndex, bool isForce);
    public delegate void ReceiveFriendInviteHandler(ulong lobbyID, ulong friendID);

    public delegate void AutomatchLobbyStartHandler(string modeFilter, MatchType automatchType);

    /// <summary>
    /// AutmatchStateMachineUpdateHandler receives both the previous value and the new value of this
    /// enum, so handlers can respond to a particular transition.
    /// </summary>
    public enum AutomatchState
    {
        NotSet,
        AlliesPrepare,
        PrepareInLobby,
        WaitingForAllies,
        SearchingForAllies,
        WaitingForOpponents,
        SearchingForOpponents,
        WaitingToFillAlliesTeam,
        WaitingToFillOpponentsTeam,
        PlayersTransitioning,
        MatchFound,
        Migrating,
        WaitingForSearchComplete,
        GameLobbyCreated,
    }
}
