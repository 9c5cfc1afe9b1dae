using Carbon.Online.Market;
using System.Collections.Generic;

namespace Carbon.Online.Inventory
{
    /// <summary>
    /// Describes available types of ProfileOwnership.
    /// </summary>
    public enum ProfileOwnership
    {
        /// <summary>
        /// AlwaysOwned items generally do not appear in the inventory, so FindItem and
        /// OwnedQuantity can miss them even though the player owns them.
        /// </summary>
        AlwaysOwned,        // We always own this type.
        Purchased,          // This inventory element is purchased and only applied if the items is directly in the inventory.
    }

    /// <summary>
    /// Describes a single element of a profile's inventory along with ownership and quantities.
    /// </summary>
    public interface IProfileItem
    {
        /// <summary>
        /// Ownership decides whether Quantity counts: for Purchased items the entry must be present
        /// in the inventory to apply.
        /// </summary>
        ProfileOwnership Ownership { get; }
        string AttributeID { get; }
        IMarketItem CorrespondingItem { get; }
        /// <summary>
        /// Quantity is the stack count for this entry, while InstanceID identifies the single
        /// instance the entry stands for.
        /// </summary>
        int Quantity { get; }
        ulong InstanceID { get; }
    }

    /// <summary>
    /// Describes the available categories of inventory updates.
    /// </summary>
    public enum InventoryUpdateType
    {
        /// <summary>
        /// Only the two purchase kinds involve currency; Grant and Consume change the inventory
        /// without a price.
        /// </summary>
        PurchaseRealCurrency,   // Real purchase with real server-held currency.
        PurchaseVirtualCurrency,// Purchase with (not so real) virtual currency. 
        Grant,                  // Grant inventory item with no currency requirement.
        /// <summary>
        /// A Consume update is expected to carry a negative Delta, matching the decrement described
        /// on IProfileInventoryUpdate.Delta.
        /// </summary>
        Consume,                // Consume (or remove) inventory item.
    }
    
    /// <summary>
    /// Represents the type of currency used in a purchase.
    /// </summary>
    public enum PurchaseCurrencyType
    {
        Real,
        Virtual,
    }

    /// <summary>
    /// The result of an online request to modify a players inventory.
    /// </summary>
    public enum InventoryRequestStatus
    {
        /// <summary>
        /// Failed is the first member, so a default-initialized status reads as a failure unless it
        /// is set to Success.
        /// </summary>
        Failed,             // The request failed.
        /// <summary>
        /// Kept separate from Failed so callers can tell a lack of funds apart from other errors
        /// and offer a top-up instead of a retry.
        /// </summary>
        InsufficientFunds,  // The request failed due to insufficient funds (currencies like Steam Credits or time based currencies)
        Success,            // The request succeeded.
    };

    /// <summary>
    /// A report of a single item in profile inventory has changed.
    /// </summary>
    public interface IProfileInventoryUpdate
    {
        // The status of the inventory change.
        InventoryRequestStatus Status { get; }

        // The market item (ID) to change.
        MarketCatalogItemID ItemID { get; }

        // The attributeID of the item to change.
        string AttributeID { get; }

        // The type of update to the inventory.
        InventoryUpdateType UpdateType { get; }

        // The delta to change the value (positive increment or negative decrement). 
        int Delta { get; }
    }

    /// <summary>
    /// Describes an inventory for a player owning a collection of InventoryItems.
    /// </summary>
    public interface IProfileInventory
    {
        /// <summary>
        /// NumItemsInInventory is exposed so callers need not enumerate Items just to count them.
        /// </summary>
        IEnumerable<IProfileItem> Items { get; }
        int NumItemsInInventory { get; }

        /// <summary>
        /// Retrieves the virtual currency amount based off the given virtual currency market type. 
        /// Returns 0 if unable to deduce currency market type (invalid uniqueID).
        /// </summary>
        /// <param name="currencyType">The virtual currency type to poll.</param>
        int GetVirtualCurrencyAmount(int currencyType);

        /// <summary>
        /// Returns the amount of owned quantity of an item in the inventory or 0 if not in inventory or unable to deduce uniqueID.
        /// </summary>
        /// <param name="uniqueID">The item uniqueID to check.</param>
        int OwnedQuantity(MarketCatalogItemID uniqueID);

        /// <summary>
        /// Finds an item in the inventory using a market identifier. 
        /// Generally if the item will resolve as AlwaysOwned it's not in the inventory and will not be found via this method.
        /// </summary>
        /// <param name="uniqueID">The item uniqueID to search for.</param>
        IProfileItem FindItem(MarketCatalogItemID uniqueID);
        
        /// <summary>
        /// Returns an item corresponding to an attributeID. Returns null if attributeID invalid or no such inventory item exists.
        /// </summary>
        /// <param name="attributeID"></param>
        IProfileItem FindItemByAttributeID(string attributeID);
    }

    /// <summary>
    /// <see cref="IProfileInventoryService.OnProfileInventoryChanged"/>
    /// The event that signals when a profile inventory has changed.
    /// <param name="update">Information about the update to the inventory.</param>
    /// </summary>
    public delegate void OnProfileInventoryChanged(IProfileInventoryUpdate update, IProfileInventory profileInventory);

    /// <summary>
    /// <see cref="IProfileInventoryService.OnProfileInventoryRetrieved"/>
    /// Invoked when an inventory for a player has been received. 
    /// <param name="profileInventory">The profile inventory for the local player.</param>
    /// </summary>
    public delegate void OnProfileInventoryRetrieved(IProfileInventory profileInventory);

    /// <summary>
    /// A service for providing and dealing with capabilities related to a player's inventory.
    /// </summary>
    public interface IProfileInventoryService
    {
        /// <summary>
        /// Invoked when an inventory for a player has been received. 
        /// </summary>
        /// <param name="profileInventory">The profile inventory for the local player.</param>
        event OnProfileInventoryRetrieved OnProfileInventoryRetrieved;

        /// <summary>
        /// Invoked when a player profile inventory has changed.
        /// </summary>
        event OnProfileInventoryChanged OnProfileInventoryChanged;

        /// <summary>
        /// Retrieves the current local cached profile inventory. 
        /// Updates are retreived via <see cref="GetProfileInventory"/>.
        /// </summary>
        IProfileInventory Inventory { get; }

        /// <summary>
        /// Request asynchronously an update on player inventory information on attached entitlements / items.
        /// Invoked instantly provides the last cached inventory. 
        /// </summary>
        /// <returns>Whether the update polling was successful or not.</returns>
        bool GetProfileInventory();

        /// <summary>
        /// Attempts to grants a new item to the profile inventory. The result will be signaled via OnProfileInventoryChanged.
        /// </summary>
        /// <param name="uniqueID">The unique catalog item ID of the item to modify.</param>
        /// <returns>Whether the request passed or not (no guarantee of modification success).</returns>
        bool GrantItem(MarketCatalogItemID uniqueID);

        /// <summary>
        /// Attempts to consume an item in the profile. If the item is not owned an error will be raised.
        /// </summary>
        /// <param name="uniqueID">The unique catalog item ID of the item to modify.</param>
        /// <param name="quantityToConsume">The quantity to reduce by.</param>
        /// <returns>Whether the request passed or not (no guarantee of success).</returns>
        bool ConsumeItem(MarketCatalogItemID uniqueID, int quantityToConsume);

        /// <summary>
        /// Initializes a purchase of an item (via OnProfileInventoryChanged with a successful purchase).
        /// Once the purchase can be successfully started it will prompt the user via an overlay. 
        /// </summary>
        /// <param name="uniqueID">The unique catalog item ID of the item to modify.</param>
        /// <param name="currencyTypeToPay">The type of currency to pay</param>
        IRequest<IProfileInventoryUpdate> StartItemPurchase(MarketCatalogItemID uniqueID, PurchaseCurrencyType currencyTypeToPay);
    }
}
