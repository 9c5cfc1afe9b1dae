/*
 * Declares the callback signatures and the interface for a live automatch lobby, which the client
 * matchmaking service exposes through its AutomatchLobby property. The interface extends the lobby
 * beacon, and adds lobby events, team-slot bookkeeping queries, and host actions such as kicking,
 * chatting and promoting a new host. Most lobby events pass the lobby ID as a ulong.
 * OnLobbyDataChanged is also the type of the client service's OnHostLobbyDataChanged event.
 */
using System.Collections.Generic;

namespace Carbon.Online.MatchMaking
{
    public delegate void PlayerLeaveLobbyHandler();
    public delegate void LocalPlayerLeaveLobbyHandler();
    public delegate void PlayerJoinLobbyHandler(Network.NetworkPlayerID playerID);
    public delegate void OnLobbyHostMigrated(ulong lobbyId, ulong newHostId);
    public delegate void OnLobbyMemberJoined(ulong lobbyId, ulong memberNo);
    public delegate void OnLobbyMemberLeft(ulong lobbyId, ulong memberNo);
    public delegate void OnPlayerMigratingFailedHandler(ulong lobbyId);
    public delegate void OnLobbyDataChanged(ulong lobbyId);

    /// <summary>
    /// Because it inherits ILobbyBeacon, a joined automatch lobby also carries the advertised
    /// fields, such as Id, JoinState, slot counts and AutomatchState.
    /// </summary>
    public interface IAutomatchLobby : ILobbyBeacon
    {
        event AutomacthPlayerInfoChangedHandler OnAutomacthPlayerInfoChanged;

        event AutomatchLobbyStartHandler OnAutomatchStart;

        event PlayerLeaveLobbyHandler OnPlayerLeaveLobby;

        event LocalPlayerLeaveLobbyHandler OnLocalPlayerLeaveLobby;

        event PlayerJoinLobbyHandler OnPlayerJoinLobby;

        event OnLobbyHostMigrated OnLobbyHostMigrated;

        event OnLobbyMemberJoined OnLobbyMemberJoined;

        event OnLobbyMemberLeft OnLobbyMemberLeft;

        event Network.PlayerGroupPlayerChatHandler OnLobbyChatMsged;

        event OnPlayerMigratingFailedHandler OnPlayerMigratingFailed;

        event OnLobbyDataChanged OnLobbyDataChanged;

        object SharedLobbyData { get; }
        Network.NetworkPlayerID LocalPlayerID { get; }

        bool IsHost { get; }

        int LocalTeamMemberCountWhenMatching { get; set; }

        int TeamCount { get; }
        AutomatchTeamInfo[] TeamInfo { get; }
        int LocalTeamID { get; }
        bool AllPlayersIntialized { get; }

        string GameModeID { get; }
        int NumPlayersMaxInLobbyAtOnce { get; set; }
        int NumInvitationsFilled { get; set; }
        List<string> PlayersIDsInLobbyEver { get; set; } //player ids are unique

        int AssignPlayerToTeam(ulong playerID, int desiredTeamID);
        bool RemovePlayer(ulong playerID);
        /// <summary>
        /// These members follow the Try pattern. The bool reports whether the player or team was
        /// found, and the out value means something only when the result is true.
        /// </summary>
        bool TryGetPlayerTeamID(ulong playerID, out int teamID);
        bool TryGetTeamMembersCount(int teamID, out int membersCount);

        bool IsTeamFull(int teamID);
        bool AllTeamsFull();
        int NumEmptyTeams { get; }
        int NumTeamsOccupied { get; }

        bool TeamNeedFilling(out int teamID);
        int MaxTeamSize { get; }

        int CurrentAutomatchStage { get; }
        uint PlaylistBitmask { get; }

        void Leave();
        void KickPlayer(ulong playerID);
        /// <summary>
        /// The caller passes in the host-side matchmaking service on each call. That interface is
        /// the one that declares ChangeLobbyHost for a lobby and a NetworkPlayerID.
        /// </summary>
        void PromoteNewHost(IMatchMakingHostService matchMaking, Network.NetworkPlayerID newHostId);
        void SendChatToAllPlayers(Network.PlayerChatType chatType, string chatText);

        int GetPlayerHighestMMRByName(string name);
        Dictionary<string, int> GetPlayerMMRsDic(ulong memberID);
    }
}
