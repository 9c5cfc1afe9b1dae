namespace Carbon.Online
{
    /// <summary>
    /// Describes an online service request which is asynchronous in nature.
    /// </summary>
    public partial interface IRequest
    {
        /// <summary>
        /// Invoked when the status of the request has changed.
        /// </summary>
        event RequestStatusChanged OnStatusChanged;

        /// <summary>
        /// The current status of the request. 
        /// </summary>
        RequestStatus Status { get; }

        /// <summary>
        /// The error message associated with the result (if applicable).
        /// </summary>
        string ErrorMessage { get; }
    }

    /// <summary>
    /// Describes an online service request which is returns a result.
    /// </summary>
    /// <typeparam name="TResultType">The expected result.</typeparam>
    public interface IRequest<TResultType> : IRequest
    {
        /// <summary>
        /// The result of the request.
        /// </summary>
        TResultType Result { get; }
    }

    /// <summary>
    /// Describes available types of RequestStatus states.
    /// </summary>
    public enum RequestStatus
    {
        /// <summary>
        /// Values are declared in lifecycle order; Success and Error are the two terminal states,
        /// and PartialResult may be reported more than once before either.
        /// </summary>
        Inactive,           // The request has not yet begun.
        Active,             // The request is active and is being processed.
        /// <summary>
        /// A listener must not treat Result as final while in this state, since a later change to
        /// Success or Error is still expected.
        /// </summary>
        PartialResult,      // The request has a partial result and subsequent result (completion) is expected.
        Success,            // The request finished with a completed result.
        Error,              // The request finished with an error.
    }

    /// <summary>
    /// <see cref="IRequest.OnStatusChanged"/>
    /// </summary>
    public delegate void RequestStatusChanged(IRequest req, RequestStatus state);
}
