/*
 * Defines statistic descriptions and a lookup record that names which integer statistics fill
 * fixed roles. StatisticAttribute holds the limits, display strings and links that every statistic
 * has, and its ValueType reports Unknown. IntegerStatisticAttribute derives from it, adds a
 * starting value and reports Integer. StatisticAttributesLookup refers to
 * IntegerStatisticAttribute records, with one property per role such as XP, wins, losses or MMR
 * prediction, plus two collections for MMR stats and for gameplay stats to upload. A statistic can
 * also be tied to a simulation stat through GameplayStat.
 */
namespace Carbon.Online.Statistics
{
	/// <summary>
	/// Each single-valued property here references an IntegerStatisticAttribute, so the statistic
	/// for a role is found by reading the matching property.
	/// </summary>
	[Carbon.Attributes.AttributeTypeAttribute(false)]
	public class StatisticAttributesLookup : Carbon.Attributes.ObjectBase
	{
		/// <summary>
		/// Sets all sixteen single references to empty references and both collections to new empty
		/// collections, so no property of a fresh lookup is null.
		/// </summary>
		public StatisticAttributesLookup()
		{
			MissionsUnlocked = Carbon.Attributes.Reference.GetEmptyReference<IntegerStatisticAttribute>();
			LifetimeMaxCampaignCompleted = Carbon.Attributes.Reference.GetEmptyReference<IntegerStatisticAttribute>();
			SoftCurrencyLifetimeSourceTotal = Carbon.Attributes.Reference.GetEmptyReference<IntegerStatisticAttribute>();
			SoftCurrencyLifetimeSourceOperations = Carbon.Attributes.Reference.GetEmptyReference<IntegerStatisticAttribute>();
			SoftCurrencyLifetimeSourceMatches = Carbon.Attributes.Reference.GetEmptyReference<IntegerStatisticAttribute>();
			PredictMMR = Carbon.Attributes.Reference.GetEmptyReference<IntegerStatisticAttribute>();
			PredictMMRGameMode = Carbon.Attributes.Reference.GetEmptyReference<IntegerStatisticAttribute>();
			PredictMMRRegion = Carbon.Attributes.Reference.GetEmptyReference<IntegerStatisticAttribute>();
			PlayerXP = Carbon.Attributes.Reference.GetEmptyReference<IntegerStatisticAttribute>();
			GamesWon = Carbon.Attributes.Reference.GetEmptyReference<IntegerStatisticAttribute>();
			GamesLost = Carbon.Attributes.Reference.GetEmptyReference<IntegerStatisticAttribute>();
			RankedVersusLifetimeStarted = Carbon.Attributes.Reference.GetEmptyReference<IntegerStatisticAttribute>();
			RankedVersusLifetimeCompleted = Carbon.Attributes.Reference.GetEmptyReference<IntegerStatisticAttribute>();
			RankedVersusLifetimeWon = Carbon.Attributes.Reference.GetEmptyReference<IntegerStatisticAttribute>();
			RankedVersusRecentWinsLastThirtyGames = Carbon.Attributes.Reference.GetEmptyReference<IntegerStatisticAttribute>();
			RankedVersusCurrentWinStreak = Carbon.Attributes.Reference.GetEmptyReference<IntegerStatisticAttribute>();
			MMRStats = new Carbon.Core.Collections.Collection<Carbon.Attributes.Reference<IntegerStatisticAttribute>>();
			GameplayStatsToUpload = new Carbon.Core.Collections.Collection<Carbon.Attributes.Reference<IntegerStatisticAttribute>>();
		}

		[Carbon.Attributes.RequiredReferenceAttribute()]
		[Carbon.Core.PropertyMetadataAttribute(true, "Missions Unlocked", "Data", "The statistics attribute reference that indicates number of missions unlocked")]
		public Carbon.Attributes.Reference<IntegerStatisticAttribute> MissionsUnlocked { get; set; }

		[Carbon.Attributes.RequiredReferenceAttribute()]
		[Carbon.Core.PropertyMetadataAttribute(true, "Lifetime Max Campaign Completed", "Data", "The statistics attribute reference that indicates number of lifetime max campaign completed")]
		public Carbon.Attributes.Reference<IntegerStatisticAttribute> LifetimeMaxCampaignCompleted { get; set; }

		/// <summary>
		/// Three soft-currency totals are tracked: an overall total and two per-source totals, for
		/// Operations and for Matches. This class keeps each as its own reference and does not tie
		/// the total to the two sources.
		/// </summary>
		[Carbon.Attributes.RequiredReferenceAttribute()]
		[Carbon.Core.PropertyMetadataAttribute(true, "Soft Currency Lifetime Source Total", "Data", "The statistics attribute reference that indicates number of soft currency lifetime source total")]
		public Carbon.Attributes.Reference<IntegerStatisticAttribute> SoftCurrencyLifetimeSourceTotal { get; set; }

		[Carbon.Attributes.RequiredReferenceAttribute()]
		[Carbon.Core.PropertyMetadataAttribute(true, "Soft Currency Lifetime Source Operations", "Data", "The statistics attribute reference that indicates number of soft currency lifetime source from Operations")]
		public Carbon.Attributes.Reference<IntegerStatisticAttribute> SoftCurrencyLifetimeSourceOperations { get; set; }

		[Carbon.Attributes.RequiredReferenceAttribute()]
		[Carbon.Core.PropertyMetadataAttribute(true, "Soft Currency Lifetime Source Matches", "Data", "The statistics attribute reference that indicates number of soft currency lifetime source from Matches")]
		public Carbon.Attributes.Reference<IntegerStatisticAttribute> SoftCurrencyLifetimeSourceMatches { get; set; }

		/// <summary>
		/// PredictMMR, PredictMMRGameMode and PredictMMRRegion are three independent references of
		/// the same type, so each can point at its own statistic record.
		/// </summary>
		[Carbon.Attributes.RequiredReferenceAttribute()]
		[Carbon.Core.PropertyMetadataAttribute(true, "Predict MMR", "Data", "The statistics attribute reference that indicates Predict MMR")]
		public Carbon.Attributes.Reference<IntegerStatisticAttribute> PredictMMR { get; set; }

		[Carbon.Attributes.RequiredReferenceAttribute()]
		[Carbon.Core.PropertyMetadataAttribute(true, "Predict MMR Game Mode", "Data", "The statistics attribute reference that indicates Predict MMR Game Mode")]
		public Carbon.Attributes.Reference<IntegerStatisticAttribute> PredictMMRGameMode { get; set; }

		[Carbon.Attributes.RequiredReferenceAttribute()]
		[Carbon.Core.PropertyMetadataAttribute(true, "Predict MMR Region", "Data", "The statistics attribute reference that indicates Predict MMR Region")]
		public Carbon.Attributes.Reference<IntegerStatisticAttribute> PredictMMRRegion { get; set; }

		[Carbon.Attributes.RequiredReferenceAttribute()]
		[Carbon.Core.PropertyMetadataAttribute(true, "Player XP", "Data", "The statistics attribute reference that indicates the experience points of a player")]
		public Carbon.Attributes.Reference<IntegerStatisticAttribute> PlayerXP { get; set; }

		[Carbon.Attributes.RequiredReferenceAttribute()]
		[Carbon.Core.PropertyMetadataAttribute(true, "Games Won", "", "The statistics attribute reference that indicates the amount of games won in multiplayer")]
		public Carbon.Attributes.Reference<IntegerStatisticAttribute> GamesWon { get; set; }

		[Carbon.Attributes.RequiredReferenceAttribute()]
		[Carbon.Core.PropertyMetadataAttribute(true, "Games Lost", "", "The statistics attribute reference that indicates the amount of games lost in multiplayer")]
		public Carbon.Attributes.Reference<IntegerStatisticAttribute> GamesLost { get; set; }

		/// <summary>
		/// The five RankedVersus properties cover the started, completed and won totals, wins over
		/// the last thirty games, and the current streak. This class keeps each as its own
		/// reference and derives none of them from another.
		/// </summary>
		[Carbon.Attributes.RequiredReferenceAttribute()]
		[Carbon.Core.PropertyMetadataAttribute(true, "Ranked Versus Lifetime Started", "", "The statistics attribute reference that indicates the amount of RankedVersusLifetimeStarted")]
		public Carbon.Attributes.Reference<IntegerStatisticAttribute> RankedVersusLifetimeStarted { get; set; }

		[Carbon.Attributes.RequiredReferenceAttribute()]
		[Carbon.Core.PropertyMetadataAttribute(true, "Ranked Versus Lifetime Completed", "", "The statistics attribute reference that indicates the amount of RankedVersusLifetimeCompleted")]
		public Carbon.Attributes.Reference<IntegerStatisticAttribute> RankedVersusLifetimeCompleted { get; set; }

		[Carbon.Attributes.RequiredReferenceAttribute()]
		[Carbon.Core.PropertyMetadataAttribute(true, "Ranked Versus Lifetime Won", "", "The statistics attribute reference that indicates the amount of RankedVersusLifetimeWon")]
		public Carbon.Attributes.Reference<IntegerStatisticAttribute> RankedVersusLifetimeWon { get; set; }

		[Carbon.Attributes.RequiredReferenceAttribute()]
		[Carbon.Core.PropertyMetadataAttribute(true, "Ranked Versus Recent Wins Last Thirty Games", "", "The statistics attribute reference that indicates the amount of RankedVersusRecentWinsLastThirtyGames")]
		public Carbon.Attributes.Reference<IntegerStatisticAttribute> RankedVersusRecentWinsLastThirtyGames { get; set; }

		[Carbon.Attributes.RequiredReferenceAttribute()]
		[Carbon.Core.PropertyMetadataAttribute(true, "Ranked Versus Current Win Streak", "", "The statistics attribute reference that indicates the amount of RankedVersusCurrentWinStreak")]
		public Carbon.Attributes.Reference<IntegerStatisticAttribute> RankedVersusCurrentWinStreak { get; set; }

		/// <summary>
		/// Unlike the single references, this collection carries no RequiredReferenceAttribute, and
		/// it starts empty.
		/// </summary>
		[Carbon.Core.PropertyMetadataAttribute(true, "Gameplay Stats", "", "The statistics that are uploaded if they are found in the post game gameplay stats")]
		public Carbon.Core.Collections.Collection<Carbon.Attributes.Reference<IntegerStatisticAttribute>> GameplayStatsToUpload { get; set; }

		/// <summary>
		/// Held as a collection rather than one reference, so several MMR statistics can be listed,
		/// each an IntegerStatisticAttribute of the same type as the profile's
		/// ShownMMRAutomatchType reference.
		/// </summary>
		[Carbon.Attributes.RequiredReferenceAttribute()]
		[Carbon.Core.PropertyMetadataAttribute(true, "Player MMR", "Data", "The statistics attribute reference that indicates the MMR score of a player")]
		public Carbon.Core.Collections.Collection<Carbon.Attributes.Reference<IntegerStatisticAttribute>> MMRStats { get; set; }
	}

	/// <summary>
	/// The integer form of a statistic. Overriding ValueType to Integer lets code holding a plain
	/// StatisticAttribute learn the value kind without a type check.
	/// </summary>
	[Carbon.Attributes.AttributeTypeAttribute(false)]
	public class IntegerStatisticAttribute : StatisticAttribute
	{
		public IntegerStatisticAttribute()
		{
			// DefaultValue starts at 0, which lies inside the inherited default range of
			// int.MinValue to int.MaxValue.
			DefaultValue = 0;
		}

		[Carbon.Core.PropertyMetadataAttribute(true, "Default Value", "", "If set, the default value that this stat will initially be set to for a new user.")]
		public int DefaultValue { get; set; }

		public override StatisticValueType ValueType { get { return StatisticValueType.Integer; } }
	}

	/// <summary>
	/// Base description of an online statistic: its limits, display strings and links. It carries
	/// no AttributeTypeAttribute itself, unlike IntegerStatisticAttribute, and its ValueType stays
	/// Unknown unless a subclass overrides it.
	/// </summary>
	public class StatisticAttribute : Carbon.Attributes.ObjectBase
	{
		public StatisticAttribute()
		{
			// MinValue and MaxValue default to the full int range and MaxChange to int.MaxValue,
			// so the default bounds exclude no int value. For example, a change from 0 to
			// 2,000,000,000 stays under MaxChange.
			IncrementOnly = false;
			DisplayName = string.Empty;
			MaxChange = int.MaxValue;
			MinValue = int.MinValue;
			MaxValue = int.MaxValue;
			Aggregated = false;
			StatUIID = string.Empty;
			// GameplayStat and InfoViewAttributes start as empty references. OnlineStatName and
			// AveragedOverAllGames have no initializer, so they start as null and false.
			GameplayStat = Carbon.Attributes.Reference.GetEmptyReference<Carbon.Simulation.StatAttributesBase>();
			InfoViewAttributes = Carbon.Attributes.Reference.GetEmptyReference<Carbon.Attributes.ObjectBase>();
		}

		[Carbon.Attributes.RequiredReferenceAttribute()]
		[Carbon.Core.PropertyMetadataAttribute(true, "Display Name", "", "The Name of the state")]
		public string DisplayName { get; set; }

		/// <summary>
		/// IncrementOnly starts false, so by default the stat is not restricted to increases.
		/// </summary>
		[Carbon.Core.PropertyMetadataAttribute(true, "Increment Only", "", "If set, this stat is only allowed to increase in value over time.")]
		public bool IncrementOnly { get; set; }

		[Carbon.Core.PropertyMetadataAttribute(true, "Max Change", "", "If set, sets a limit on the amount that the stat's value can change from one call to the next.")]
		public int MaxChange { get; set; }

		[Carbon.Core.PropertyMetadataAttribute(true, "Min Value", "", "If set, the minimum numerical value this stat may take.")]
		public int MinValue { get; set; }

		[Carbon.Core.PropertyMetadataAttribute(true, "Max Value", "", "If set, the maximum numerical value this stat may take.")]
		public int MaxValue { get; set; }

		[Carbon.Core.PropertyMetadataAttribute(true, "Aggregated", "", "f set, the platform will keep a global total for this stat.")]
		public bool Aggregated { get; set; }

		[Carbon.Core.PropertyMetadataAttribute(true, "Stat UI ID", "", "The string reference used to connect this to in game ui elements")]
		public string StatUIID { get; set; }

		[Carbon.Core.PropertyMetadataAttribute(true, "Online stat name", "", "The human readable online stat name.  If not set it will use the attribute ID for this attribute.")]
		public string OnlineStatName { get; set; }

		[Carbon.Core.PropertyMetadataAttribute(true, "infoView", "", "The info view attributes for display information in the UI")]
		public Carbon.Attributes.Reference<Carbon.Attributes.ObjectBase> InfoViewAttributes { get; set; }

		[Carbon.Core.PropertyMetadataAttribute(true, "Gameplay Stat", "", "If referenced, automatically uploads this gameplay stat to this online stat")]
		public Carbon.Attributes.Reference<Carbon.Simulation.StatAttributesBase> GameplayStat { get; set; }

		[Carbon.Core.PropertyMetadataAttribute(true, "Aggregate Over All Matches", "", "If true, then this stat is an average of all values over games played")]
		public bool AveragedOverAllGames { get; set; }

		/// <summary>
		/// Virtual so each subclass can report its own value kind; the base returns Unknown, so a
		/// plain StatisticAttribute claims no concrete type.
		/// </summary>
		public virtual StatisticValueType ValueType
		{
			get
			{
				return StatisticValueType.Unknown;
			}
		}
	}
}
