/*
 * Defines data records for game-result rewards, profile progression, soft-currency rules and
 * gameplay text, plus two helpers for asynchronous requests. The records derive from
 * Carbon.Attributes.ObjectBase and link to each other through Reference<T> properties rather than
 * direct object fields. A reward collection lists reward tiers, each tier can point to the next
 * tier, and a progression checkpoint points to its path and lists the tiers it grants. The
 * constructors set most reference properties to empty references and every collection property to
 * a new empty collection, so those members are not null on a fresh record. The request helpers
 * read only IRequest.Status and the runtime type of the request.
 */
namespace Carbon.Online
{
	/// <summary>
	/// Has no members, so an instance carries no data and only its type tells one response from
	/// another.
	/// </summary>
	public class EmptyResponse
	{
	}

	/// <summary>
	/// There is no constructor, so each of the five text properties stays null until it is
	/// assigned.
	/// </summary>
	[Carbon.Attributes.AttributeTypeAttribute(false)]
	public class GameplayTextAttributes : Carbon.Attributes.ObjectBase
	{
		[Carbon.Core.PropertyMetadataAttribute(true, "Local Player Text", "", "Local player text with translation")]
		public string LocalPlayerText { get; set; }

		[Carbon.Core.PropertyMetadataAttribute(true, "Allied Player Text", "", "Allied player text with translation")]
		public string AlliedPlayerText { get; set; }

		[Carbon.Core.PropertyMetadataAttribute(true, "Hostile Player Text", "", "Hostile player text with translation")]
		public string HostilePlayerText { get; set; }

		[Carbon.Core.PropertyMetadataAttribute(true, "Open Text", "", "Open text with translation")]
		public string OpenText { get; set; }

		[Carbon.Core.PropertyMetadataAttribute(true, "Closed Text", "", "Closed text with translation")]
		public string ClosedText { get; set; }
	}

	/// <summary>
	/// One reward tier: the item it grants, the rank and level bounds attached to it, and a
	/// NextReward link of the same type, so several tiers can be chained one after another.
	/// </summary>
	[Carbon.Attributes.AttributeTypeAttribute(false)]
	public sealed class GameResultRewardAttributes : Carbon.Attributes.ObjectBase
	{
		/// <summary>
		/// Sets the three references to empty references and the four rank and level bounds to 0;
		/// the class only stores the bounds and never compares a minimum with its maximum.
		/// </summary>
		public GameResultRewardAttributes()
		{
			RewardedItem = Carbon.Attributes.Reference.GetEmptyReference<Carbon.Online.Inventory.ProfileItemAttributes>();
			InfoViewAttributes = Carbon.Attributes.Reference.GetEmptyReference<Carbon.Attributes.ObjectBase>();
			NextReward = Carbon.Attributes.Reference.GetEmptyReference<GameResultRewardAttributes>();
			RankMinimumRequire = 0;
			RankMaximumRequire = 0;
			LevelMinimumRequire = 0;
			LevelMaximumRequire = 0;
		}

		[Carbon.Attributes.RequiredReferenceAttribute()]
		[Carbon.Core.PropertyMetadataAttribute(true, "Reward Item", "", "The item awarded when the player wins. This can be a bundle of multiple items or a single item with a quantity greater than 1.")]
		public Carbon.Attributes.Reference<Carbon.Online.Inventory.ProfileItemAttributes> RewardedItem { get; set; }

		[Carbon.Core.PropertyMetadataAttribute(true, "Info View Attributes", "", "Provides information of the game result reward")]
		public Carbon.Attributes.Reference<Carbon.Attributes.ObjectBase> InfoViewAttributes { get; set; }

		[Carbon.Core.PropertyMetadataAttribute(true, "Lowest Rank", "", "Lowest result rank for a player to be qualified for this reward")]
		public int RankMinimumRequire { get; set; }

		[Carbon.Core.PropertyMetadataAttribute(true, "Highest Rank", "", "Highest result rank for a player to be qualified for this reward")]
		public int RankMaximumRequire { get; set; }

		[Carbon.Core.PropertyMetadataAttribute(true, "Minimum Level Required", "", "The lower bound of player profile level needed to obtain the reward")]
		public int LevelMinimumRequire { get; set; }

		[Carbon.Core.PropertyMetadataAttribute(true, "Maximum Level Required", "", "The upper bound of player profile level needed to obtain the reward")]
		public int LevelMaximumRequire { get; set; }

		/// <summary>
		/// Because this refers to the same type, following NextReward from one tier reaches another
		/// tier, and a fresh instance holds an empty reference here.
		/// </summary>
		[Carbon.Core.PropertyMetadataAttribute(true, "Next Reward", "", "Reference of the next bracket reward")]
		public Carbon.Attributes.Reference<GameResultRewardAttributes> NextReward { get; set; }
	}

	/// <summary>
	/// Groups the reward tiers for one mode, named by ModeVariant, which has no initializer and so
	/// starts null.
	/// </summary>
	[Carbon.Attributes.AttributeTypeAttribute(false)]
	public sealed class GameResultRewardCollectionAttributes : Carbon.Attributes.ObjectBase
	{
		public GameResultRewardCollectionAttributes()
		{
			// A new empty collection, so tiers can be added to a fresh instance without a null
			// check.
			PotentialRewards = new Carbon.Core.Collections.Collection<Carbon.Attributes.Reference<GameResultRewardAttributes>>();
		}

		[Carbon.Core.PropertyMetadataAttribute(true, "Mode Variant", "", "The game mode this is associated with (temporary).")]
		public string ModeVariant { get; set; }

		[Carbon.Core.PropertyMetadataAttribute(true, "Potential Rewards", "", "The reward options a user could get at the end of a game.")]
		public Carbon.Core.Collections.Collection<Carbon.Attributes.Reference<GameResultRewardAttributes>> PotentialRewards { get; set; }
	}

	/// <summary>
	/// Soft-currency payout settings for a finished game: separate items for games after the third,
	/// for wins and for surrendering, plus extra items tied to match length through the two minute
	/// values.
	/// </summary>
	[Carbon.Attributes.AttributeTypeAttribute(false)]
	public sealed class GameResultRewardRulesAttributes : Carbon.Attributes.ObjectBase
	{
		public GameResultRewardRulesAttributes()
		{
			AfterTheThirdGamesReward = Carbon.Attributes.Reference.GetEmptyReference<Carbon.Online.Inventory.ProfileItemAttributes>();
			WinsReward = Carbon.Attributes.Reference.GetEmptyReference<Carbon.Online.Inventory.ProfileItemAttributes>();
			PotentialExtraRewards = new Carbon.Core.Collections.Collection<Carbon.Attributes.Reference<Carbon.Online.Inventory.ProfileItemAttributes>>();
			// Both minute values default to 0, and the class stores them as plain integers without
			// relating MaxMinutesCanIncreaseReward to AfterMinutesValue.
			MaxMinutesCanIncreaseReward = 0;
			AfterMinutesValue = 0;
			SoftCurrencyInfoView = Carbon.Attributes.Reference.GetEmptyReference<Carbon.Attributes.ObjectBase>();
		}

		[Carbon.Core.PropertyMetadataAttribute(true, "After The Third Games Reward", "", "The base soft currency that player can obtained for completing games after the third")]
		public Carbon.Attributes.Reference<Carbon.Online.Inventory.ProfileItemAttributes> AfterTheThirdGamesReward { get; set; }

		[Carbon.Core.PropertyMetadataAttribute(true, "Wins Reward", "", "The soft currency that player can obtained for winning games")]
		public Carbon.Attributes.Reference<Carbon.Online.Inventory.ProfileItemAttributes> WinsReward { get; set; }

		[Carbon.Core.PropertyMetadataAttribute(true, "Surrender Reward", "", "The soft currency that player can obtained when surrender the games")]
		public Carbon.Attributes.Reference<Carbon.Online.Inventory.ProfileItemAttributes> SurrenderReward { get; set; }

		[Carbon.Core.PropertyMetadataAttribute(true, "Potential Extra Rewards", "", "The potential rewards that th player play sometime in the match can get")]
		public Carbon.Core.Collections.Collection<Carbon.Attributes.Reference<Carbon.Online.Inventory.ProfileItemAttributes>> PotentialExtraRewards { get; set; }

		[Carbon.Core.PropertyMetadataAttribute(true, "Max Minutes Can Get Reward", "", "The Max Minutes that will increase the soft currency")]
		public int MaxMinutesCanIncreaseReward { get; set; }

		[Carbon.Core.PropertyMetadataAttribute(true, "After Minutes Value", "", "Player can get extra reward after this time(minute)")]
		public int AfterMinutesValue { get; set; }

		[Carbon.Attributes.RequiredReferenceAttribute()]
		[Carbon.Core.PropertyMetadataAttribute(true, "Soft Currency Info View", "", "The UI visual information")]
		public Carbon.Attributes.Reference<Carbon.Attributes.ObjectBase> SoftCurrencyInfoView { get; set; }
	}

	/// <summary>
	/// A milestone on a progression path, holding a stat threshold and the reward tiers that go
	/// with it; the tiers reuse GameResultRewardAttributes, so the same reward records can serve
	/// game results and progression.
	/// </summary>
	[Carbon.Attributes.AttributeTypeAttribute(false)]
	public sealed class ProfileProgressionCheckpointAttributes : Carbon.Attributes.ObjectBase
	{
		public ProfileProgressionCheckpointAttributes()
		{
			ProgressionPath = Carbon.Attributes.Reference.GetEmptyReference<ProfileProgressionPathAttributes>();
			InfoView = Carbon.Attributes.Reference.GetEmptyReference<Carbon.Attributes.ObjectBase>();
			// StatQuantity is a threshold for the stat that the referenced path names in
			// TrackedStat. For example, with a path tracking an XP stat and StatQuantity set to
			// 500, the checkpoint stands for 500 of that stat; this class only stores the number
			// and performs no comparison itself.
			StatQuantity = 0;
			Rewards = new Carbon.Core.Collections.Collection<Carbon.Attributes.Reference<GameResultRewardAttributes>>();
		}

		[Carbon.Core.PropertyMetadataAttribute(true, "Upgrade Path", "", "Represent an upgrade path to reach a check point.")]
		public Carbon.Attributes.Reference<ProfileProgressionPathAttributes> ProgressionPath { get; set; }

		[Carbon.Core.PropertyMetadataAttribute(true, "Progression Checkpoint Info", "", "Info view of the progression checkpoint.")]
		public Carbon.Attributes.Reference<Carbon.Attributes.ObjectBase> InfoView { get; set; }

		[Carbon.Core.PropertyMetadataAttribute(true, "Stat Quantity", "", "Define the required stat quantity to achieve the checkpoint.")]
		public int StatQuantity { get; set; }

		[Carbon.Core.PropertyMetadataAttribute(true, "Possible Rewards", "", "Players will obtain these rewards once their stat is equal to the required stat")]
		public Carbon.Core.Collections.Collection<Carbon.Attributes.Reference<GameResultRewardAttributes>> Rewards { get; set; }
	}

	/// <summary>
	/// Describes what a progression path measures: a stat named by a string, a set of inventory
	/// items to look for, and whether the path can repeat.
	/// </summary>
	[Carbon.Attributes.AttributeTypeAttribute(false)]
	public sealed class ProfileProgressionPathAttributes : Carbon.Attributes.ObjectBase
	{
		public ProfileProgressionPathAttributes()
		{
			InfoView = Carbon.Attributes.Reference.GetEmptyReference<Carbon.Attributes.ObjectBase>();
			// TrackedStat starts as string.Empty rather than null, so reading it on a fresh path
			// yields a string value.
			TrackedStat = string.Empty;
			TrackedItems = new Carbon.Core.Collections.Collection<Carbon.Attributes.Reference<Carbon.Online.Inventory.ProfileItemInfoAttributes>>();
			IsRepeatable = false;
		}

		[Carbon.Core.PropertyMetadataAttribute(true, "Info View", "", "Represent the information view of the update path.")]
		public Carbon.Attributes.Reference<Carbon.Attributes.ObjectBase> InfoView { get; set; }

		[Carbon.Core.PropertyMetadataAttribute(true, "Tracked Stat", "", "Specify the type of stat we want to track ex: xp, unit kill, construction destroyed count, etc.")]
		public string TrackedStat { get; set; }

		[Carbon.Core.PropertyMetadataAttribute(true, "Tracked Items", "", "Check if player contains these items in their inventory.")]
		public Carbon.Core.Collections.Collection<Carbon.Attributes.Reference<Carbon.Online.Inventory.ProfileItemInfoAttributes>> TrackedItems { get; set; }

		[Carbon.Core.PropertyMetadataAttribute(true, "Repeatable", "", "A flag toggles if this progression path is repeatable or not.")]
		public bool IsRepeatable { get; set; }
	}

	/// <summary>
	/// Pairs a soft-currency item with an upper limit; the limit defaults to 30000 unless data
	/// supplies another value.
	/// </summary>
	[Carbon.Attributes.AttributeTypeAttribute(false)]
	public sealed class SoftCurrencyRuleAttributes : Carbon.Attributes.ObjectBase
	{
		public SoftCurrencyRuleAttributes()
		{
			SoftCurrencyLimit = 30000;
			SoftCurrencyItem = Carbon.Attributes.Reference.GetEmptyReference<Carbon.Online.Inventory.ProfileCurrencyItemAttributes>();
		}

		[Carbon.Core.PropertyMetadataAttribute(true, "Soft Currency Limit", "", "The limit about the soft currency")]
		public int SoftCurrencyLimit { get; set; }

		[Carbon.Core.PropertyMetadataAttribute(true, "Soft Currency Item", "", "The current soft currency reference")]
		public Carbon.Attributes.Reference<Carbon.Online.Inventory.ProfileCurrencyItemAttributes> SoftCurrencyItem { get; set; }
	}

	/// <summary>
	/// Extension helpers on the non-generic IRequest: one gives typed access to a request, the
	/// other checks whether it has finished.
	/// </summary>
	public static class RequestExtensions
	{
		/// <summary>
		/// Uses the as operator, so it returns null rather than throwing when the request does not
		/// implement IRequest&lt;TResult&gt; or is itself null. Callers must check the result
		/// before use.
		/// </summary>
		public static IRequest<TResult> ResultCastAs<TResult>(this IRequest request)
		{
			return request as IRequest<TResult>;
		}

		/// <summary>
		/// Treats Success and Error alike as finished, so true does not mean the request succeeded,
		/// and every other Status value gives false. The request must not be null, because its
		/// Status is read directly.
		/// </summary>
		public static bool IsComplete(this IRequest request)
		{
			return request.Status == RequestStatus.Success || request.Status == RequestStatus.Error;
		}
	}
}
