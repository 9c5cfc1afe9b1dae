using System.Collections.Generic;
using Carbon.Online.Profile;

namespace Carbon.Online.MatchMaking
{
    /// <summary>
    /// Describes an immediate member of a lobby with additional information such as team preferences and connection availability.
    /// </summary>
    public interface ILobbyMember : IPlayerProfile
    {
        /// <summary>
        /// Per-member key/value data kept separate from the lobby-wide KeyValues.
        /// </summary>
        IEnumerable<KeyValuePair<string, string>> MetaData { get; }
        /// <summary>
        /// Team assigned to this member; filled in by SetAutomatchInfo during automatch.
        /// </summary>
        int TeamID { get; }

        /// <summary>
        /// Copies automatch details onto this member and records the team they were placed on.
        /// </summary>
        void SetAutomatchInfo(AutomatchLobbyMember automatchLobbyMember, int teamID);
    }
}
