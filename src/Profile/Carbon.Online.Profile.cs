/*
 * Holds profile-rank data: the ordered list of MMR-based ranks, the integer statistic whose MMR is
 * shown, and the icon collection. Each rank covers an MMR range and carries its display data, and
 * PlayerProfileRankChange carries a before-and-after MMR pair.
 */
namespace Carbon.Online.Profile
{
	[Carbon.Attributes.AttributeTypeAttribute(false)]
	public class PlayerProfileInfoAttributes : Carbon.Attributes.ObjectBase
	{
		public PlayerProfileInfoAttributes()
		{
			ProfileRanks = new Carbon.Core.Collections.Collection<Carbon.Attributes.Reference<ProfileRankAttributes>>();
			ShownMMRAutomatchType = Carbon.Attributes.Reference.GetEmptyReference<Carbon.Online.Statistics.IntegerStatisticAttribute>();
			PlayerIcons = Carbon.Attributes.Reference.GetEmptyReference<Carbon.Online.Inventory.ProfileItemEquippableCollectionAttributes>();
		}

		/// <summary>
		/// Starts as an empty collection. Ranks are held as references, so one rank record can
		/// appear in more than one list.
		/// </summary>
		[Carbon.Attributes.RequiredReferenceAttribute()]
		[Carbon.Core.PropertyMetadataAttribute(true, "Profile Ranks", "", "The profile ranks, in desired order")]
		public Carbon.Core.Collections.Collection<Carbon.Attributes.Reference<ProfileRankAttributes>> ProfileRanks { get; set; }

		[Carbon.Attributes.RequiredReferenceAttribute()]
		[Carbon.Core.PropertyMetadataAttribute(true, "Shown MMR Automatch Type", "", "The type of automatching we show the MMR value for")]
		public Carbon.Attributes.Reference<Carbon.Online.Statistics.IntegerStatisticAttribute> ShownMMRAutomatchType { get; set; }

		[Carbon.Attributes.RequiredReferenceAttribute()]
		[Carbon.Core.PropertyMetadataAttribute(true, "Player Icons", "", "")]
		public Carbon.Attributes.Reference<Carbon.Online.Inventory.ProfileItemEquippableCollectionAttributes> PlayerIcons { get; set; }
	}

	[Carbon.Attributes.AttributeTypeAttribute(false)]
	public class ProfileRankAttributes : Carbon.Attributes.ObjectBase
	{
		public ProfileRankAttributes()
		{
			InfoView = Carbon.Attributes.Reference.GetEmptyReference<Carbon.Attributes.ObjectBase>();
			RankLevelString = string.Empty;
		}

		/// <summary>
		/// MinMMR and MaxMMR have no initializer and start at 0. With MinMMR 1000 and MaxMMR 1500,
		/// an MMR of 1000 or 1499 falls inside the rank and 1500 does not, under the inclusive and
		/// exclusive bounds in the metadata. Adjacent ranks can therefore share a boundary value
		/// without overlapping.
		/// </summary>
		[Carbon.Core.PropertyMetadataAttribute(true, "Minimum MMR", "", "The minimum mmr required, inclusive")]
		public int MinMMR { get; set; }

		[Carbon.Core.PropertyMetadataAttribute(true, "Max MMR", "", "The maximum mmr required, exclusive")]
		public int MaxMMR { get; set; }

		[Carbon.Attributes.RequiredReferenceAttribute()]
		[Carbon.Core.PropertyMetadataAttribute(true, "Info View", "", "The UI visual information")]
		public Carbon.Attributes.Reference<Carbon.Attributes.ObjectBase> InfoView { get; set; }

		[Carbon.Attributes.RequiredReferenceAttribute()]
		[Carbon.Core.PropertyMetadataAttribute(true, "Rank Level String", "", "The level name for telemetry")]
		public string RankLevelString { get; set; }
	}

	public class PlayerProfileRankChange
	{
		public int OldMMR;
		public int NewMMR;

		public PlayerProfileRankChange() { }
		public PlayerProfileRankChange(int oldMMR, int newMMR)
		{
			OldMMR = oldMMR;
			NewMMR = newMMR;
		}

		public bool Equals(PlayerProfileRankChange other)
		{
			return OldMMR == other.OldMMR && NewMMR == other.NewMMR;
		}

		/// <summary>
		/// None holds -1 for both MMR values, unlike an instance from the parameterless
		/// constructor, whose fields are 0. Equals compares field values, so any other instance
		/// holding -1 and -1 also matches None.
		/// </summary>
		public static PlayerProfileRankChange None = new PlayerProfileRankChange(-1, -1);
	}
}
