using System.Collections.Generic;
using Carbon.Attributes;
using Carbon.Core;
using Carbon.Network;

namespace Carbon.Online.MatchMaking
{
    /// <summary>
    /// A service living on clients which drives creating, advertising, joining, and finding lobbies.
    /// </summary>
    public interface IMatchMakingClientService
    {
        /// <summary>
        /// Tracks the local side's state, which can lag behind the lobby's shared AutomatchState
        /// while an update is in flight.
        /// </summary>
        AutomatchState LocalAutomatchState { get; }

        /// <summary>
        /// The automatch lobby currently in use, if one exists.
        /// </summary>
        IAutomatchLobby AutomatchLobby { get; }

        /// <summary>
        /// Returns a list of lobbies matching the search criterion.
        /// </summary>
        /// <param name="build">Game build version.</param>
        /// <param name="playlistId">The playlist to search for, null for all lobbies.</param>
        /// <param name="lobbyFilters">A dictionary of key/value filters based on matching criteria.</param>
        /// <param name="pagedOffset">The start index for paging lobbies.</param>
        /// <param name="pagedSize">The number of lobbies to return. Use 0 to use implementation defaults.</param>
        /// <returns>An asynchronous request with a list of lobbies that match the filter.</returns>
        IRequest<IEnumerable<ILobbyBeacon>> ListLobbies(int build, string playlistId, IEnumerable<LobbyFilter> lobbyFilters, int pagedOffset, int pagedSize);

        /// <summary>
        /// Finds the best matching lobby based on search criterion and joins it.
        /// </summary>
        /// <param name="build">Game build version.</param>
        /// <param name="playlistId">The playlist to search for.</param>
        /// <param name="lobbyFilters">A dictionary of key/value filters based on matching criteria.</param>
        /// <returns>An asynchronous request describing the found lobby to join or null if unable.</returns>
        IRequest<ILobbySession> FindLobby(int build, string playlistId, IEnumerable<LobbyFilter> lobbyFilters);

        /// <summary>
        /// Joins a specified lobby.
        /// </summary>
        /// <param name="lobby">The lobby session to join.</param>
        /// <returns>An asynchronous request to join the game lobby session (true when succeedx).</returns>
        IRequest<ILobbySession> JoinLobby(ILobbyBeacon lobby);

        /// <summary>
        /// Performns automatch with the specified lobby ID
        /// </summary>
        /// <param name="lobbyID">The ID of the lobby to join.</param>
        /// <returns>An asynchronous request to join the game lobby session (true when succeedx).</returns>
        IRequest<ILobbySession> JoinAutomatch(ulong lobbyID, IEnumerable<KeyValuePair<Suid, int>> localMMRStats);

        /// <summary>
        /// Monitors the specified automatch lobby criteria, waits for the best match, and upon success joins the lobby.
        /// </summary>
        /// <param name="automatchConfig">The lobby session to join.</param>
        /// <returns>An asynchronous request to join the game lobby session  (true when succeedx).</returns>
        IRequest<ILobbySession> Automatch(ILobbyBeacon automatchConfig, IEnumerable<KeyValuePair<Suid, int>> localMMRStats);

        /// <summary>
        /// Try to invite local player's friend to current lobby.
        /// </summary>
        /// <param name="steamIDLobby">Invitee's friend Steam Id</param>
        /// <returns>An asynchronous request to join the game lobby session  (true when succeedx).</returns>
        IRequest<ILobbySession> InvitePlayer(string steamIDLobby);

        /// <summary>
        /// Get detail infomation of a given lobby.
        /// </summary>
        /// <returns></returns>
        IRequest<ILobbyBeacon> GetLobbyDetails(string steamLobbyID);

		/// <summary>
		/// Register the player invited event.
		/// </summary>
		/// <returns></returns>
		void RegisterInvitedEvent();

		/// <summary>
		/// UnRegister the player invited event.
		/// </summary>
		/// <returns></returns>
		void UnRegisterInvitedEvent();

        /// <summary>
        /// Raised on each automatch state change with the previous and new states.
        /// </summary>
        event AutmatchStateMachineUpdateHandler OnAutmatchStateMachineUpdated;

        /// <summary>
        /// Delivers invites only while the invited event is registered through
        /// RegisterInvitedEvent.
        /// </summary>
        event ReceiveFriendInviteHandler OnReceiveFriendInvited;

        /// <summary>
        /// Raised with the lobby ID when the host's lobby data changes.
        /// </summary>
        event OnLobbyDataChanged OnHostLobbyDataChanged;

        /// <summary>
        /// Fires OnReceiveFriendInvited for any pending invite so it can be handled by the
        /// subscribers.
        /// </summary>
        void NotifyReceiveFriendInvited();
    }
}
