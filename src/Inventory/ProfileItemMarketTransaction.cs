using Carbon.Attributes;
using Carbon.Core;
using Carbon.Core.Collections;

namespace Carbon.Online.Inventory
{
    /// <summary>
    /// Describes a transaction of currencies
    /// </summary>
    public class ProfileItemMarketTransactionCost
    {
        /// <summary>
        /// Currency_ItemId is used for the soft or hardcurrency transaction.
        /// </summary>
        [RequiredReference]
        [PropertyMetadata(true, "Currency", "", "")]
        public Reference<ProfileCurrencyItemAttributes> Currency { get; set; }

        /// <summary>
        /// Value is used for the soft or hardcurrency transactions it indicates how much of the currency is needed / will be supplied.
        /// </summary>
        [PropertyMetadata(true, "Value", "", "")]
        public int Value { get; set; }

        /// <summary>
        /// Currency starts as an empty reference, not null. Value defaults to 0.
        /// </summary>
        public ProfileItemMarketTransactionCost()
        {
            Currency = Reference.GetEmptyReference<ProfileCurrencyItemAttributes>();
        }
    }

    /// <summary>
    /// Represents a transaction of currencies. The transaction can have multiple costs. The total cost is the sum of all of the cost currencies per transaction.
    /// </summary>
    public class ProfileItemMarketTransaction
    {
        /// <summary>
        /// Specifies the cost of the transaction.
        /// </summary>
        [PropertyMetadata(true, "Costs", "", "")]
        public Collection<ProfileItemMarketTransactionCost> Costs { get; set; }

        /// <summary>
        /// A new transaction has no costs. Its total is the sum of Costs, so a transaction with no
        /// costs totals zero.
        /// </summary>
        public ProfileItemMarketTransaction()
        {
            Costs = new Collection<ProfileItemMarketTransactionCost>();
        }
    }
}
