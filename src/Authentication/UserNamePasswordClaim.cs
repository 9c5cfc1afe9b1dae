/*
 * Holds a user name and password together as an authentication claim.
 */
namespace Carbon.Online.Authentication
{
    public class UserNamePasswordClaim : IAuthenticationClaim
    {
        public string UserName { get; set; }
        public string Password { get; set; }
    }
}
