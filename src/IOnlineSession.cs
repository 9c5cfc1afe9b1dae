using Carbon.Network;

namespace Carbon.Online
{
    /// <summary>
    /// A session made by the authentication service once a claim is accepted.
    /// </summary>
    public interface IOnlineSession
    {
    }
}
