using Carbon.Attributes;
using Carbon.Core;

namespace Carbon.Online.Quest
{
    /// <summary>
    /// Editor-authored quest definition. Reference properties start as empty references so a new
    /// instance never holds null, and the required ones still have to be filled in by the author.
    /// </summary>
    [AttributeType(isAbstract: false)]
    public class QuestAttributes : Carbon.Attributes.ObjectBase
    {
        public QuestAttributes()
        {
            InfoViewAttributes = Carbon.Attributes.Reference.GetEmptyReference<Carbon.Attributes.ObjectBase>();
            TriggeringCriteria = Carbon.Attributes.Reference.GetEmptyReference<QuestTriggerCriteriaAttributes>();
            // Starts with room for one entry, which fits the usual single-objective quest; the
            // collection grows if more entries are added.
            QuestProgressionEntries = new Carbon.Core.Collections.Collection<QuestProgressionEntry>(1);
            RewardedItem = Carbon.Attributes.Reference.GetEmptyReference<Carbon.Online.Inventory.ProfileItemAttributes>();
            FeatureFlag = Carbon.Attributes.Reference.GetEmptyReference<Carbon.Simulation.Data.FeatureFlagAttributes>();

            // New quests default to being offered even when the original logic is disabled, and
            // the refresh cooldown defaults to one minute.
            QuestIsAvailableWithoutOriginalLogic = true;
            QuestRefreshTime = 1;
            BypassOriginalQuestCheckLogic = false;
        }

        [RequiredReference]
        [PropertyMetadata(isReadOnly: true, category: "Info View Attributes", description: "The InfoViewAttributes of this profile item")]
        public Carbon.Attributes.Reference<Carbon.Attributes.ObjectBase> InfoViewAttributes { get; set; }

        /// <summary>
        /// The criteria that restricts if a quest can progress or not
        /// </summary>
        [RequiredReference]
        [PropertyMetadata(isReadOnly: true, category: "Triggering Criteria", description: "The criteria that restricts if a quest can progress or not")]
        public Carbon.Attributes.Reference<QuestTriggerCriteriaAttributes> TriggeringCriteria { get; set; }

        /// <summary>
        /// A collection of entries to track for completion. Once all are satisfied the quest is marked as
        /// complete and is redeemable.
        /// </summary>
        [PropertyMetadata(isReadOnly: true, category: "Progression Tracking", description: "A collection of entries to track for completion. Once all are satisfied the quest is marked as complete and is redeemable.")]
        public Carbon.Core.Collections.Collection<QuestProgressionEntry> QuestProgressionEntries { get; set; }

        /// <summary>
        /// The quest state variable name on the back-end. It is used to save the state the quest is in
        /// and it must be unique to this quest.
        /// </summary>
        [RequiredReference]
        [PropertyMetadata(isReadOnly: true, category: "Quest State Variable Name", description: "The quest state variable name on the back-end. It is used to save the state the quest is in and it must be unique to this quest.")]
        public string QuestStateVariableName { get; set; }

        /// <summary>
        /// The Quest Manager cycles through active quests every N weeks (currently 3). This value must be 0 to N-1.
        /// </summary>
        [RequiredReference]
        [PropertyMetadata(isReadOnly: true, category: "Active Week Index", description: "The Quest Manager cycles through active quests every N weeks (currently 3). This value must be 0 to N-1.")]
        public int ActiveWeekIndex { get; set; }

        /// <summary>
        /// The item that will be rewarded upon quest completion. This can be a bundle of multiple items or a single
        /// item with a quantity greater than 1.
        /// </summary>
        [RequiredReference]
        [PropertyMetadata(isReadOnly: true, category: "Rewarded Item", description: "The item that will be rewarded upon quest completion. This can be a bundle of multiple items or a single item with a quantity greater than 1.")]
        public Carbon.Attributes.Reference<Carbon.Online.Inventory.ProfileItemAttributes> RewardedItem { get; set; }

        /// <summary>
        /// Used only for ordering; it is never charged as a price here.
        /// </summary>
        [PropertyMetadata(isReadOnly: true, category: "Price Sorting Tag", description: "This represents the price of this special op which will be used purely for sorting.")]
        public int PriceSortingTag { get; set; }

        /// <summary>
        /// Optional gate that starts as an empty reference. It carries no RequiredReference, unlike
        /// the fields around it.
        /// </summary>
        [PropertyMetadata(isReadOnly: true, category: "Feature Flag")]
        public Carbon.Attributes.Reference<Carbon.Simulation.Data.FeatureFlagAttributes> FeatureFlag { get; set; }

        /// <summary>
        /// If this option is checked, this quest will be available to players when the original logic is disabled
        /// </summary>
        [RequiredReference]
        [PropertyMetadata(isReadOnly: true, category: "QuestIsAvailableWithoutOriginalLogic", description: "If this option is checked, this quest will be available to players when the original logic is disabled")]
        public bool QuestIsAvailableWithoutOriginalLogic { get; set; }

        /// <summary>
        /// The cool down time between two quests, in minutes
        /// </summary>
        [RequiredReference]
        [PropertyMetadata(isReadOnly: true, category: "RefreshTimeInMinutes", description: "The cool down time between two quests, in minutes")]
        public int QuestRefreshTime { get; set; }


        /// <summary>
        /// Debug option to bypass the original Quest Logic, default value is false
        /// </summary>
        [RequiredReference]
        [PropertyMetadata(isReadOnly: true, category: "BypassOriginalQuestCheckLogic", description: "Debug option to bypass the original Quest Logic, default value is false")]
        public bool BypassOriginalQuestCheckLogic { get; set; }
    }
}
