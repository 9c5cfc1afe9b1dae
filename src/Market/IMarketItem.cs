using Carbon.Attributes;
using System.Collections.Generic;

namespace Carbon.Online.Market
{
    /// <summary>
    /// Describes a type of item which is purchasable/offered.
    /// </summary>
    public enum ItemType
    {
        /// <summary>
        /// Bundle and Currency entries are listed in the catalog like items but are kept apart by
        /// this type when priced and granted.
        /// </summary>
        Item,
        Currency,
        Bundle,
    }

    /// <summary>
    /// Describes an item which is purchasable/offered to a player.
    /// </summary>
    public interface IMarketItem
    {
        // The unique catalog ID for this item.
        MarketCatalogItemID UniqueID { get; }

        // The attributeID corresponding to the entry in the static database.
        string AttributeID { get; }

        // The name of the item as represented in the catalog.
        string Name { get; }

        // The type of item this represents.
        ItemType ItemType { get; }

        // Virtual currency prices for this item.
        List<MarketVirtualCurrency> VirtualPrices { get; }

        // Price if this item was purchased via real currency.
        ulong RealCurrencyPrice { get; }

        // The currency type the item is purchased via.
        string CurrencyCost { get; }

        /// <summary>
        /// Compares against an attribute ID string instead of another item, which lets a catalog
        /// item be matched against a database entry.
        /// </summary>
        bool Equals(string attributeID);
    }
}
