using Carbon.Attributes;

namespace Carbon.Online
{
    /// <summary>
    /// Describes available types of OnlineService state.
    /// </summary>
    public enum OnlineServiceStatus
    {
        /// <summary>
        /// Online is the first member, so a default-initialized OnlineServiceStatus field reads as
        /// Online, not Offline.
        /// </summary>
        Online,
        Offline,
    }
}
