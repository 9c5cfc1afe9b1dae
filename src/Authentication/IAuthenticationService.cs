using Carbon.Core;

namespace Carbon.Online.Authentication
{
    /// <summary>
    /// A service for session state authentication based off claim results.
    /// </summary>
    public interface IAuthenticationService
    {
        /// <summary>
        /// Starts an asynchronous authentication of a session state via an authentication claim.
        /// </summary>
        /// <returns>
        /// An asychronous result which when successful depicts whether a authentication session state has been created or not.
        /// </returns>
        IRequest<IOnlineSession> AuthenticateSession(IAuthenticationClaim token);
    }
}
