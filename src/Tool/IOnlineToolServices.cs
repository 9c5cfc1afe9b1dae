using Carbon.Core;
using Carbon.Online.UGC;

namespace Carbon.Online.Tool
{
    /// <summary>
    /// A container to hold services for accessing online asset tools.
    /// </summary>
    public interface IOnlineToolServices : IPresUpdate
    {
        /// <summary>
        /// Stops the tool services; UGC should not be used afterwards.
        /// </summary>
        void Shutdown();

        /// <summary>
        /// The UGC service reached through this container.
        /// </summary>
        IUGCService UGC { get; }
    }
}
