using Carbon.Attributes;
using Carbon.Core;
using Carbon.Core.Collections;
using Carbon.Online.Inventory;
using Carbon.Simulation;
using Carbon.Simulation.Data;

namespace Carbon.Online.Quest
{

    /// <summary>
    /// Filter for special quest progress. SpecialStateType chooses the counter, and the unit,
    /// ability and tags narrow down which entries count.
    /// </summary>
    [AttributeType(isAbstract: false)]
    public class QuestStatAttributes : Carbon.Attributes.ObjectBase
    {
        public QuestStatAttributes()
        {
            // Every filter starts empty rather than null, so readers can check for an empty
            // reference or an empty array without a null check.
            UnitRosterItem = Carbon.Attributes.Reference.GetEmptyReference<RosterItemAttributes>();

            BaseTags = EmptyArray<Carbon.Attributes.Reference<Tag>>.Empty;

            AbilityItem = Carbon.Attributes.Reference.GetEmptyReference<AbilityAttributes>();

            // Defaults to allowing progress to accumulate across games.
            IsInOneGame = false;
        }

        /// <summary>
        /// Which special type the quest is.
        /// </summary>
        [PropertyMetadata(isReadOnly: true, category: "Special State Type", description: "Which special type the quest is.")]
        public QuestSpecialStateType SpecialStateType { get; set; }

        /// <summary>
        /// The unit item which the quest need
        /// </summary>
        [PropertyMetadata(isReadOnly: true, category: "Unit Roster Item", description: "The unit item which the quest need")]
        public Carbon.Attributes.Reference<RosterItemAttributes> UnitRosterItem { get; set; }

        /// <summary>
        /// If true, player should complete the quest in one game
        /// </summary>
        [PropertyMetadata(isReadOnly: true, category: "Is In One Game", description: "If true, player should complete the quest in one game")]
        public bool IsInOneGame { get; set; }

        /// <summary>
        /// The tags that quest need
        /// </summary>
        [PropertyMetadata(isReadOnly: true, category: "Tags", description: "The tags that quest need", categoryPath: "Tags")]
        public Carbon.Attributes.Reference<Carbon.Simulation.Data.Tag>[] BaseTags { get; set; }

        /// <summary>
        /// The ability item which the quest need
        /// </summary>
        [PropertyMetadata(isReadOnly: true, category: "Ability Item", description: "The ability item which the quest need")]
        public Carbon.Attributes.Reference<AbilityAttributes> AbilityItem { get; set; }
    }
}
