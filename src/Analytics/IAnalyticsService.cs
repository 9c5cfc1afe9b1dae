using System.Collections.Generic;

namespace Carbon.Online.Analytics
{
    /// <summary>
    /// Describes available types of IMetric data.
    /// </summary>
    public enum MetricType
    {
        /// <summary>
        /// The shared Value field is read according to this type: a count for Counter, a duration
        /// for Time, a current level for GaugeAbsolute and a change for GaugeDelta.
        /// </summary>
        Counter,            // The metric is a counter and we only count incrementing.
        Time,               // The metric is tracking time frame statistics.
        GaugeAbsolute,      // The metric is absolute and the value reflects a current one.
        /// <summary>
        /// Unlike GaugeAbsolute, a GaugeDelta value means nothing alone; it must be applied to the
        /// last value for the same Id.
        /// </summary>
        GaugeDelta,         // The metric is relative to a previous setting.
    }

    /// <summary>
    /// Describes a piece of metric data.
    /// </summary>
    public interface IMetric
    {
        /// <summary>
        /// Metrics published together are told apart only by Id, so a GaugeDelta Id must stay the
        /// same from one publish to the next.
        /// </summary>
        string Id { get; }
        MetricType MetricType { get; }
        long Value { get; }
        /// <summary>
        /// Context is an open set of key/object pairs; how each object is serialized is up to the
        /// analytics back end.
        /// </summary>
        IEnumerable<KeyValuePair<string, object>> Context { get; }
    }

    /// <summary>
    /// A service for managing player analytics metric data.
    /// </summary>
    public interface IAnalyticsService
    {
        /// <summary>
        /// Publishes a collection of metrics to a backend analytics service.
        /// </summary>
        /// <param name="metrics">A collection of metrics to publish.</param>
        /// <returns>A request to track the progress of the asynchronous request.</returns>
        IRequest<EmptyResponse> PublishMetrics(IEnumerable<IMetric> metrics);
    }
}
