using Carbon.Core;

namespace Carbon.Online.Profile
{
    /// <summary>
    /// <see cref="IProfileService.OnPlayerProfileChanged"/>
    /// </summary>
    public delegate void OnPlayerProfileChanged(string playerId, IPlayerProfile profile);

    /// <summary>
    /// A service for providing and dealing with capabilities related to a player profile.
    /// </summary>
    public interface IProfileService
    {
        /// <summary>
        /// Invoked when a player profile has been updated / changed / signaled so.
        /// </summary>
        event OnPlayerProfileChanged OnPlayerProfileChanged;

        /// <summary>
        /// Starts an asychronous request for a profile information result.
        /// </summary>
        /// <returns>An asychronous result which when successful depicts the request for the player profile, or null otherwise.</returns>
        IRequest<IPlayerProfile> GetPlayerProfile();
    }
}
