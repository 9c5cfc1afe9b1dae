using System;
using Carbon.Core;
using Carbon.Network;
using Carbon.Online.Analytics;
using Carbon.Online.Authentication;
using Carbon.Online.Profile;
using Carbon.Online.Inventory;
using Carbon.Online.Market;
using Carbon.Online.Statistics;
using Carbon.Online.Social;
using Carbon.Online.MatchMaking;
using Carbon.Online.Storage;
using Carbon.Online.UGC;

namespace Carbon.Online
{
    /// <summary>
    /// Defines the error classifications for failed requests
    /// </summary>
    public enum ErrorReason
    {
        /// <summary>
        /// The request has failed while operational.  Please use the Error's code
        /// and message to determine the cause of failure.
        /// </summary>
        Operational,

        /// <summary>
        /// The request failed due to a time out.
        /// </summary>
        TimeOut,

        /// <summary>
        /// The request was cancelled.
        /// </summary>
        Cancelled,

        /// <summary>
        /// The request was rejected by the online service sine the target feature was unavailable.
        /// </summary>
        FeatureUnavailable
    }

    /// <summary>
    /// A high level interface for network and service requests.
    /// 
    /// Exposes a high level life cycle for asynchronous requests and provides 
    /// error information for failed requests.
    /// </summary>
    public partial interface IRequest
    {
        /// <summary>
        /// Raised whenever Status changes.
        /// </summary>
        event RequestStatusChanged StateChanged;

        /// <summary>
        /// Retrieves a description of the current error condition
        /// </summary>
        IRequestError Error { get; }

        /// <summary>
        /// Execute the request
        /// </summary>
        /// <returns>true if successful, false otherwise</returns>
        bool Execute();

        /// <summary>
        /// If supported, terminate the execution of a request
        /// </summary>
        /// <returns>true if termination is supported and was successful, false otherwise</returns>
        bool Terminate();
    }

    /// <summary>
    /// Contains error information for failed network and service requests.
    /// </summary>
    public interface IRequestError
    {
        /// <summary>
        /// Retrieves the reason for the error
        /// </summary>
        ErrorReason Reason { get; }

        /// <summary>
        /// Retrieves the internal error code which may repesent
        /// a network specific error.  The meanings of the available
        /// codes are dependant on the Online Service used.
        /// </summary>
        int ErrorCode { get; }

        /// <summary>
        /// Retrieves the error message associated with the ErrorCode
        /// </summary>
        string Message { get; }

        /// <summary>
        /// Retrieves the internal exception.  May be NULL for
        /// reasons other than Operational.
        /// </summary>
        Exception Exception { get; }
    }

    /// <summary>
    /// Interface for describing an Online Service implementation that offers service
    /// to access networking and third party services.
    /// 
    /// There are 3 states related to online services availability.
    /// 1. Uninitialized.  Online services not active.
    /// 2. Initialized and connected to network.
    /// 3. Initialized and disconnected from the network.
    /// </summary>
    public interface IOnlineServices : IPresUpdate
    {
        /// <summary>
        /// Reports one of the availability states described above, and it can also be set.
        /// </summary>
        OnlineServiceStatus Status
        {
            get;set;
        }

        /// <summary>
        /// An interface to manage the Network instance 
        /// </summary>
        INetworkService Networking
        { get; }


        /// <summary>
        /// An interface to manage authentication against the online service
        /// </summary>
        IAuthenticationService Authentication
        { get; }

        /// <summary>
        /// An interface to manage analytics (telemetry) against the online service.
        /// </summary>
        IAnalyticsService Analytics
        { get; }

        /// <summary>
        /// An interface to manage Profiles and resources.
        /// </summary>
        IProfileService Profiles
        { get; }

        /// <summary>
        /// An interface to profile inventory.
        /// </summary>
        IProfileInventoryService Inventory
        { get; }

        /// <summary>
        /// An interface to Market service that can be used to purchase, claim 
        /// or redeem decks or chest keys.
        /// </summary>
        IMarketService Market
        { get; }

        /// <summary>
        /// An interface to manage Statistics and leaderboards.
        /// </summary>
        IStatisticsService Statistics
        { get; }

        /// <summary>
        /// An interface to social service
        /// </summary>
        ISocialService Social
        { get; }

        /// <summary>
        /// An interface to the match making client
        /// </summary>
        IMatchMakingClientService MatchMaking
        { get; }

        /// <summary>
        /// An interface to the match making host
        /// </summary>
        IMatchMakingHostService MatchMakingHost
        { get; }

        /// <summary>
        /// An interface to game data storage.
        /// </summary>
        IStorageService Storage
        { get; }

        /// <summary>
        /// An interface to user generated content service
        /// </summary>
        IUGCService UGC
        { get; }

        /// <summary>
        /// Shutdown the Online Services
        /// </summary>
        void Shutdown();
    }
}
