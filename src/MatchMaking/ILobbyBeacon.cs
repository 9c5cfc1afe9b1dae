using System.Collections;
using System.Collections.Generic;
using Carbon.Attributes;
using Carbon.Network;

namespace Carbon.Online.MatchMaking
{
    /// <summary>
    /// A low fidelity representaion of a lobby instance to assist clients with candidate host seletion.
    /// <see cref="IMatchMakingClientService.ListLobbies(int, string, IEnumerable{LobbyFilter}, int, int)"/>
    /// <see cref="IMatchMakingClientService.Automatch(ILobbyBeacon, IEnumerable{KeyValuePair{Suid, int}})"/>
    /// </summary>
    public interface ILobbyBeacon
    {
        /// <summary>
        /// The unique ID of this lobby. (Saved for legacy purpose) 
        /// </summary>
        string Id { get; }

        /// <summary>
        /// The lobby name associated with this lobby.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// The network build ID this lobby is advertising.
        /// </summary>
        int Build { get; }

        /// <summary>
        /// The joinable state for this public lobby.
        /// </summary>
        LobbyJoinableState JoinState { get; }

        /// <summary>
        /// A provided playlist this lobby is advertising.
        /// </summary>
        string Playlist { get; }

        /// <summary>
        /// The number of occupied player slots in the match.
        /// </summary>
        int SlotsActive { get; }

        /// <summary>
        /// The maximum number of player slots in the match,
        /// </summary>
        int SlotsMaximum { get; }

        /// <summary>
        /// The type of match being advertised.
        /// </summary>
        MatchType MatchType { get; }

        /// <summary>
        /// A read-only list of meta data describing this lobby instance.
        /// </summary>
        IEnumerable<KeyValuePair<string, string>> KeyValues { get; }

        /// <summary>
        /// The currently selected map suid from the attribute database.
        /// </summary>
        Suid SelectedMapID { get; }

        /// <summary>
        /// Find current automatch state
        /// </summary>
        AutomatchState AutomatchState { get; }

        /// <summary>
        /// Network ID of the host; HostPlayerName goes with it for display.
        /// </summary>
        NetworkPlayerID HostPlayerID { get; }

        /// <summary>
        /// Player name of host.
        /// </summary>
        string HostPlayerName { get; }
    }
}
