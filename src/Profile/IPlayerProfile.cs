using Carbon.Core;

namespace Carbon.Online.Profile
{
    /// <summary>
    /// An immediate information about a player's information / metadata.
    /// </summary>
    public interface IPlayerAvatar
    {
        /// <summary>
        /// The width of the avatar asset.
        /// </summary>
        int Width { get; }

        /// <summary>
        /// The height of the avatar asset.
        /// </summary>
        int Height { get; }

        /// <summary>
        /// The raw data of the avatar's pixels in RGBA form.
        /// </summary>
        byte[] RawData { get; }

        /// <summary>
        /// Provided as a helper for the user, downloads a serializable form of the avatar which defines its path spec, dimensions,
        /// pixel data, etc.
        /// </summary>
        string AssetDescriptor { get; }

        /// <summary>
        /// Helper method to determine if the avatar asset data is valid.
        /// </summary>
        bool IsVaid { get; }
    }

    /// <summary>
    /// An immediate information about a player's information / metadata.
    /// </summary>
    public interface IPlayerProfile
    {
        /// <summary>
        /// The profile's ID.
        /// </summary> 
        string Id { get; }

        /// <summary>
        /// The profile's display-able name.
        /// </summary>
        string DisplayName { get; }

        /// <summary>
        /// The avatar picture associated with this profile.
        /// </summary>
        IPlayerAvatar Avatar { get; }
    }
}
