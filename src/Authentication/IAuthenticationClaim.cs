namespace Carbon.Online.Authentication
{
    /// <summary>
    /// Proof of identity handed to the authentication service to open a session.
    /// </summary>
    public interface IAuthenticationClaim
    {
    }
}
