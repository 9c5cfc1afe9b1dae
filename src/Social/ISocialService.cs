using Carbon.Online.Profile;
using Carbon.Core;
using System.Collections.Generic;

namespace Carbon.Online.Social
{
    /// <summary>
    /// A service for providing and dealing with capabilities related to a player's social friends list.
    /// </summary>
    public interface ISocialService
    {
        /// <summary>
        /// Resolves with the profiles of the local player's friends.
        /// </summary>
        IRequest<IEnumerable<IPlayerProfile>> GetFriendList();

        /// <summary>
        /// Resolves empty; only the request status shows whether the friend was added.
        /// </summary>
        IRequest<EmptyResponse> AddFriend(string friendId);

        /// <summary>
        /// Resolves empty; only the request status shows whether the friend was removed.
        /// </summary>
        IRequest<EmptyResponse> RemoveFriend(string friendId);
    }
}
