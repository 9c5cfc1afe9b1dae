using Carbon.Core;
using System.IO;

namespace Carbon.Online.Storage
{
    /// <summary>
    /// A service for requesting file data in a storage backend online service.
    /// </summary>
    public interface IStorageService
    {
        /// <summary>
        /// Downloads an asychronous request to get a player's storage object.
        /// </summary>
        /// <param name="filename">The file name of the file to download.</param>
        /// <returns>An asychronous request to describe the result of the storage object request.</returns>
        IRequest<IStorageObject> GetStorageObject(string playerId, string filename);

        /// <summary>
        /// Starts an asychronous request for a file to download from storage to a specified local directory. 
        /// </summary>
        /// <param name="playerId">The player's ID.</param>
        /// <param name="filename">Name of the file to download.</param>
        /// <param name="fileDir">The destination directory to download the file (Destination name will be from <see cref="IStorageObject.Filename"/>).</param>
        /// <returns>An asychronous result which when successful depicts whether the download was successful or not.</returns>
        IRequest<EmptyResponse> DownloadStorageObject(string playerId, string filename, string fileDir);

        /// <summary>
        /// Starts an asychronous request for uploading a stream to storage service related to a player's local file data.
        /// </summary>
        /// <param name="playerId">The player's ID.</param>
        /// <param name="filename">Name of the file to upload.</param>
        /// <param name="storageData">The data stream to stage in the storage server.</param>
        /// <returns>An asychronous result which when successful depicts whether the upload was successful or not.</returns>
        IRequest<string> UploadStorageObject(string playerId, string filename, Stream storageData);
    }
}
