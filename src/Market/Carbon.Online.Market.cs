/*
 * Defines market value types: a catalog item identifier that compares, orders and hashes by its
 * integer alone, and a virtual-currency amount keyed by currency ID.
 */
namespace Carbon.Online.Market
{
	public struct MarketCatalogItemID : System.IEquatable<MarketCatalogItemID>, System.IComparable<MarketCatalogItemID>
	{
		public int ID { get; }

		public override string ToString()
		{
			return ID.ToString();
		}

		public MarketCatalogItemID(int id)
		{
			ID = id;
		}

		public bool Equals(MarketCatalogItemID other)
		{
			return ID == other.ID;
		}

		public int CompareTo(MarketCatalogItemID other)
		{
			return ID.CompareTo(other.ID);
		}

		public override bool Equals(object obj)
		{
			if (obj == null) { return false; }
			return obj is MarketCatalogItemID && Equals((MarketCatalogItemID)obj);
		}

		public override int GetHashCode()
		{
			return ID.GetHashCode();
		}

		public static bool operator ==(MarketCatalogItemID lhs, MarketCatalogItemID rhs)
		{
			return lhs.ID == rhs.ID;
		}

		public static bool operator !=(MarketCatalogItemID lhs, MarketCatalogItemID rhs)
		{
			return !(lhs == rhs);
		}

		/// <summary>
		/// Here -1 marks an invalid ID, while default(MarketCatalogItemID) has ID 0, so an unset
		/// value does not equal kInvalidID.
		/// </summary>
		public static readonly MarketCatalogItemID kInvalidID = new MarketCatalogItemID(-1);
	}

	public class MarketVirtualCurrency : System.IComparable<MarketVirtualCurrency>
	{
		public int CurrencyID;
		public uint Amount;

		public MarketVirtualCurrency(int currencyID, uint amount)
		{
			this.CurrencyID = currencyID;
			this.Amount = amount;
		}

		public bool Equals(MarketVirtualCurrency other)
		{
			return this.CurrencyID == other.CurrencyID && this.Amount == other.Amount;
		}

		/// <summary>
		/// Orders by CurrencyID alone, so two entries in the same currency compare as 0 even when
		/// their Amounts differ and Equals returns false.
		/// </summary>
		public int CompareTo(MarketVirtualCurrency other)
		{
			return CurrencyID.CompareTo(other.CurrencyID);
		}

		public override bool Equals(object obj)
		{
			if (obj == null) { return false; }
			return obj is MarketVirtualCurrency && Equals((MarketVirtualCurrency)obj);
		}

		/// <summary>
		/// Hashing CurrencyID alone stays consistent with Equals, since equal instances share a
		/// CurrencyID; different amounts of one currency land in the same hash bucket.
		/// </summary>
		public override int GetHashCode()
		{
			return this.CurrencyID.GetHashCode();
		}
	}
}
