using Carbon.Attributes;
using Carbon.Core;
using Carbon.Simulation.Data;

namespace Carbon.Online.Quest
{

    /// <summary>
    /// Conditions a game must meet before quest progress counts. An empty list means that criterion
    /// does not restrict anything.
    /// </summary>
    [AttributeType(isAbstract: false)]
    public class QuestTriggerCriteriaAttributes : Carbon.Attributes.ObjectBase
    {
        public QuestTriggerCriteriaAttributes()
        {
            this.ValidGameModes = new Carbon.Core.Collections.Collection<Carbon.Attributes.Reference<GameModeDefinitionAttribute>>();
            this.ValidRanks = new Carbon.Core.Collections.Collection<int>();
            this.ValidFactions = new Carbon.Core.Collections.Collection<Carbon.Attributes.Reference<FactionAttributes>>();
            this.ValidLoadoutSlots = new Carbon.Core.Collections.Collection<Carbon.Attributes.Reference<RosterItemAttributes>>();

            this.IsMultiplayerOnly = false;
            // Both flags default to false, so no match-type restriction applies.
            this.IsAutomatchOnly = false;
        }

        /// <summary>
        /// The game mode the quest can trigger for. Triggers for all game modes if empty.
        /// </summary>
        [PropertyMetadata(isReadOnly: true, category: "Valid Game Modes", description: "The game mode the quest can trigger for. Triggers for all game modes if empty.")]
        public Carbon.Core.Collections.Collection<Carbon.Attributes.Reference<GameModeDefinitionAttribute>> ValidGameModes { get; set; }

        /// <summary>
        /// The valid ranks the quest can trigger for. Triggers for all if empty. Ranks are the final score, with 0 = win,
        /// 1 = loss for most game modes.
        /// </summary>
        [PropertyMetadata(isReadOnly: true, category: "Valid Ranks", description: "The valid ranks the quest can trigger for. Triggers for all if empty. Ranks are the final score, with 0 = win, 1 = loss for most game modes.")]
        public Carbon.Core.Collections.Collection<int> ValidRanks { get; set; }

        /// <summary>
        /// The valid Multiplayer mode the quest can trigger for.
        /// </summary>
        [PropertyMetadata(isReadOnly: true, category: "Multiplayer Only", description: "The valid Multiplayer mode the quest can trigger for.")]
        public bool IsMultiplayerOnly { get; set; }

        /// <summary>
        /// The valid Automatch mode the quest can trigger for.
        /// </summary>
        [PropertyMetadata(isReadOnly: true, category: "Automatch Only", description: "The valid Automatch mode the quest can trigger for.")]
        public bool IsAutomatchOnly { get; set; }

        /// <summary>
        /// The factions the quest can trigger for. Triggers for all factions if empty.
        /// </summary>
        [PropertyMetadata(isReadOnly: true, category: "Valid Factions", description: "The factions the quest can trigger for. Triggers for all factions if empty.")]
        public Carbon.Core.Collections.Collection<Carbon.Attributes.Reference<FactionAttributes>> ValidFactions { get; set; }

        /// <summary>
        /// The slots the quest can trigger for. Triggers for all slots if empty.
        /// </summary>
        [PropertyMetadata(isReadOnly: true, category: "Valid Loadout Slots", description: "The slots the quest can trigger for. Triggers for all slots if empty.")]
        public Carbon.Core.Collections.Collection<Carbon.Attributes.Reference<RosterItemAttributes>> ValidLoadoutSlots { get; set; }
    }
}
