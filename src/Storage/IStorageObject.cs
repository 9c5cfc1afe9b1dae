using System.IO;

namespace Carbon.Online.Storage
{
    /// <summary>
    /// Describes an object stored by the backend storage service.
    /// </summary>
    public interface IStorageObject
    {
        /// <summary>
        /// Id is the storage key, while Filename is the name given to the file when downloaded.
        /// </summary>
        string Id { get; }
        string Filename { get; }
        /// <summary>
        /// A Stream the caller reads, and is expected to dispose, once it has the data.
        /// </summary>
        Stream Data { get; }
    }
}
