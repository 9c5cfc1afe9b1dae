using Carbon.Core;
using System;
using System.Collections.Generic;

namespace Carbon.Online.UGC
{
    /// <summary>
    /// The visibility state of a UGC item.
    /// </summary>
    public enum UGCItemVisibility
    {
        /// <summary>
        /// Public is the default, so an unset item is public when it is published.
        /// </summary>
        Public,
        FriendsOnly,
        Private,
    }

    /// <summary>
    /// A discrete item of UGC content.
    /// </summary>
    public struct UGCItemInfo
    {
        /// <summary>
        /// The unique ID of the item.
        /// </summary>
        public ulong ID;

        /// <summary>
        /// The name of the item.
        /// </summary>
        public string Name;

        /// <summary>
        /// The summary description of the item.
        /// </summary>
        public string Description;

        /// <summary>
        /// The visibility of this item.
        /// </summary>
        public UGCItemVisibility Visibility;

        /// <summary>
        /// The relative path to the content on the disk relative to InstallationDirPath.
        /// </summary>
        public string ContentLocation;

        /// <summary>
        /// The full path to the PNG formatted preview image of the content.
        /// </summary>
        public string PreviewImageLocation;

        /// <summary>
        /// The author's ID of the content.
        /// </summary>
        public ulong AuthorID;

        /// <summary>
        /// The author's name of the content.
        /// </summary>
        public string AuthorName;

        /// <summary>
        /// A key value API for specifying tags to filter on.
        /// </summary>
        public Dictionary<string, string> KeyValueTags;
    }

    /// <summary>
    /// <see cref="IUGCService.OnItemStatusChange"/>
    /// </summary>
    public delegate void OnItemStatusChange(UGCItemInfo item, bool installed);

    /// <summary>
    /// A service for allowing user generated content.
    /// </summary>
    public interface IUGCService
    {
        /// <summary>
        /// Invoked when an item has been installed or uninstalled.
        /// </summary>
        event OnItemStatusChange OnItemStatusChange;

        /// <summary>
        /// Whether this services is connected to the platform or not.
        /// </summary>
        bool IsConnected { get; }

        /// <summary>
        /// The platform name.
        /// </summary>
        string PlatformName { get; }

        /// <summary>
        /// The platform UGC agreement text.
        /// </summary>
        string PlatformAgreementText { get; }

        /// <summary>
        /// Create an item for this user, use <see cref="EditItem(UGCItemInfo, string)"/> will need to be used to fill out the item.
        /// </summary>
        /// <returns>A request to view the progress or errors with creation.</returns>
        IRequest<ulong> CreateItem();

        /// <summary>
        /// Edit an existing item.
        /// </summary>
        /// <param name="itemInfo">Populated item ID and editable fields.</param>
        /// <param name="changeInfo">Specify an optional change identifier on what is being changed.</param>
        /// <returns></returns>
        IRequest<EmptyResponse> EditItem(UGCItemInfo itemInfo, string changeInfo);

        /// <summary>
        /// Deletes an existing item
        /// </summary>
        /// <param name="itemID"></param>
        /// <returns></returns>
        IRequest<EmptyResponse> DeleteItem(ulong itemID);

        /// <summary>
        /// Get all of locally installed items, caller is responsible for retaining
        /// the items independently.
        /// </summary>
        /// <returns></returns>
        IRequest<IEnumerable<UGCItemInfo>> RetrieveInstalledItems();

        /// <summary>
        /// Query items with key value tags for this local user.
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        IRequest<IEnumerable<UGCItemInfo>> QueryUserPublishedItemsByKeyValueTag(string key, string value);

        /// <summary>
        /// Query items based on key value tags crossing all user roots.
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        IRequest<IEnumerable<UGCItemInfo>> QueryAllItemsByKeyValueTag(string key, string value);

        /// <summary>
        /// Query items across all user roots based on text.
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        IRequest<IEnumerable<UGCItemInfo>> QueryAllItemsByText(string text);

        /// <summary>
        /// Opens the platform's web-based viewing in assocation with a UGC items.
        /// </summary>
        /// <param name="itemID"></param>
        void ViewItem(UInt64 itemID);

        /// <summary>
        /// Opens the platform's web-based viewing of the platform terms.
        /// </summary>
        void ViewPlatformTerms();
    }
}
