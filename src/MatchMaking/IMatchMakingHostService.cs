using Carbon.Attributes;
using Carbon.Core;
using Carbon.Network;
using Carbon.Online.Profile;

namespace Carbon.Online.MatchMaking
{
    /// <summary>
    /// A service living on servers responsible for creating and advertising lobbies.
    /// </summary>
    public interface IMatchMakingHostService
    {
        /// <summary>
        /// An asychronous request for creating a lobby in an inactive state.
        /// </summary>
        /// <param name="beacon"></param>
        /// <returns></returns>
        IRequest<ILobbySession> CreateLobby(ILobbyBeacon beacon);

        /// <summary>
        /// A asychronous request for advertising a lobby publically and allowing clients to join.
        /// </summary>
        /// <param name="lobbyId"></param>
        /// <returns></returns>
        IRequest<ILobbySession> AdvertiseLobby(string lobbyId, ILobbyBeacon beacon);

        /// <summary>
        /// Checks a joining player's token against the given lobby and resolves with that player's
        /// profile.
        /// </summary>
        IRequest<IPlayerProfile> AuthenticatePlayer(string lobbyId, string token);

        /// <summary>
        /// Removes a player from the lobby by player ID.
        /// </summary>
        IRequest<EmptyResponse> RemovePlayer(string lobbyId, string playerId);

        /// <summary>
        /// leaveLobby says whether the current host also leaves once host rights have been handed
        /// over.
        /// </summary>
        IRequest<EmptyResponse> ChangeLobbyHost(string lobbyId, NetworkPlayerID playerId, bool leaveLobby);

        /// <summary>
        /// Marks whether gameplay is under way so the host side can tell a running match from a
        /// waiting lobby.
        /// </summary>
        void SetInGameplay(bool inGameplay);

        /// <summary>
        /// Returns the flag set by SetInGameplay.
        /// </summary>
        bool IsInGamePlay();
    }
}
