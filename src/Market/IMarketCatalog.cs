using Carbon.Attributes;
using System.Collections;
using System.Collections.Generic;

namespace Carbon.Online.Market
{
    /// <summary>
    /// Describes a catalog that containers information about a collection of items purchasable / offered by a our backend server.
    /// </summary>
    public interface IMarketCatalog
    {
        /// <summary>
        /// The pricing code being used for items purchased with real currency.
        /// </summary>
        string CurrencyCode { get; }

        /// <summary>
        /// The collection of virtual currency items.
        /// </summary>
        IEnumerable<IMarketItem> VirtualCurrencies { get; }

        /// <summary>
        /// The collection of market items.
        /// </summary>
        IEnumerable<IMarketItem> Items { get; }

        /// <summary>
        /// Looks up only within VirtualCurrencies, kept apart from Items, so a currency ID passed
        /// to GetItem will not resolve through this method.
        /// </summary>
        IMarketItem GetVirtualCurrencyItem(MarketCatalogItemID uniqueID);

        /// <summary>
        /// Searches Items; the parallel method searches virtual currencies.
        /// </summary>
        IMarketItem GetItem(MarketCatalogItemID uniqueID);

        /// <summary>
        /// Returns an item corresponding to an attributeID. Returns null if invalid attribute or attributeID.
        /// </summary>
        /// <param name="attributeID"></param>
        IMarketItem GetItemByAttributeID(string attributeID);
    }
}
