using System.Collections.Generic;
using Carbon.Attributes;
using Carbon.Network;

namespace Carbon.Online.MatchMaking
{
    /// <summary>
    /// A lobby session is a live immediate object with updating players in a lobby and direct control over logistics such as searching for a game.
    /// <see cref="IMatchMakingClientService"/>
    /// </summary>
    public interface ILobbySession : ILobbyBeacon, IPlayerGroupProxy
    {
        /// <summary>
        /// The connection ticket provided by the server in the accepted lobby session request.
        /// The ticket is of a form [package name]/EncodedLobbyTargetIP_Port/EncodedHostIP_GamePort where encoded does not have '.'
        /// </summary>
        string Ticket { get; }

        /// <summary>
        /// Sets the SuID identifier for the desired next game mode. This parameter should be obtained by NetGameManager Go clients.
        /// </summary>
        /// <param name="mapID"></param>
        void SetMapID(Suid mapID);

        /// <summary>
        /// Sets the maximum number of players in this lobby. (Should cause automatch to request to cancel/stop)
        /// </summary>
        /// <param name="slotMax"></param>
        void SetSlotMax(int slotMax);

        /// <summary>
        /// Sets lobby metadata visible to members, unlike SetLobbyConfigMetaData.
        /// </summary>
        void SetMetaData(string key, string value);

        void SetLobbyConfigMetaData(string key, string value); //lobby config metadata will be sent to game to match lobby and set lobby config, not to be seen by users

        /// <summary>
        /// Marks that the game lobby has been created, matching AutomatchState.GameLobbyCreated.
        /// </summary>
        void SetGameLobbyCreated();

        /// <summary>
        /// An enumeration of lobby members.
        /// </summary>
        IEnumerable<ILobbyMember> Members { get; }
    }
}
