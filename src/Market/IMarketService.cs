using Carbon.Attributes;
using Carbon.Core;

namespace Carbon.Online.Market
{
    /// <summary>
    /// <see cref="IMarketService.OnMarketCatalogRetrieved"/>
    /// The event that signals when a catalog has been retrieved.
    /// </summary>
    public delegate void OnMarketCatalogRetrieved(IMarketCatalog marketCatalog);

    /// <summary>
    /// A service for providing access to a market catalog of items.
    /// </summary>
    public interface IMarketService
    {
        /// <summary>
        /// Raised after GetMarketCatalog completes; Catalog can be stale or empty until then.
        /// </summary>
        event OnMarketCatalogRetrieved OnMarketCatalogRetrieved;

        /// <summary>
        /// The attribute database resolves the AttributeID strings carried by market items and
        /// inventory entries.
        /// </summary>
        IAttributeDatabase AttributeDatabase { get; }
        IMarketCatalog Catalog { get; }

        /// <summary>
        /// The return value only says whether the request was started; the catalog itself arrives
        /// through OnMarketCatalogRetrieved.
        /// </summary>
        bool GetMarketCatalog();
    }
}
