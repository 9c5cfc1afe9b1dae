using Carbon.Attributes;
using Carbon.Core;
using Carbon.Simulation;

namespace Carbon.Online.Quest
{

    /// <summary>
    /// Defines how one quest entry gains progress: the back-end stat that holds it and the source
    /// it is incremented from.
    /// </summary>
    [AttributeType(isAbstract: false)]
    public class QuestProgressionDefinitionAttributes : Carbon.Attributes.ObjectBase
    {
        /// <summary>
        /// Both stat references start empty. Which of them is read depends on ProgressionType.
        /// </summary>
        public QuestProgressionDefinitionAttributes()
        {
            // Ordinary game stat source, read when the type is IncrementByStatFromGame.
            this.StatToIncrementBy = Carbon.Attributes.Reference.GetEmptyReference<Carbon.Simulation.StatAttributesBase>();

            // Special quest stat source covering build, kill and ability counts.
            this.QuestStatToIncrementBy = Carbon.Attributes.Reference.GetEmptyReference<QuestStatAttributes>();
        }

        /// <summary>
        /// This is the name of the server stat that the quest uses to track progress.
        /// Unlike other game stats this can be reset to 0 by the quest manager when a
        /// quest is inactive.
        /// 
        /// You can reference the same game-play between quests but these must be unique between
        /// quests or progress will get mixed up!
        /// </summary>
        [PropertyMetadata(isReadOnly: true, category: "Quest Stat Name", description: "This is the name of the server stat that the quest uses to track progress. Unlike other game stats this can be reset to 0 by the quest manager when a quest is inactive. You can reference the same game-play between quests but these must be unique between quests or progress will get mixed up!")]
        public string QuestStatName { get; set; }

        /// <summary>
        /// How the quest entry progresses
        /// </summary>
        [PropertyMetadata(isReadOnly: true, category: "Progression Type", description: "How the quest entry progresses")]
        public QuestProgressionType ProgressionType { get; set; }

        /// <summary>
        /// This is the state to increment the quest by, if 'Progress Type' is set to 'IncrementByStatFromGame'
        /// </summary>
        [PropertyMetadata(isReadOnly: true, category: "Stat To Increment By", description: "This is the state to increment the quest by, if 'Progress Type' is set to 'IncrementByStatFromGame'")]
        public Carbon.Attributes.Reference<Carbon.Simulation.StatAttributesBase> StatToIncrementBy { get; set; }


        /// <summary>
        /// This is the special state to increment the quest by, if 'Progress Type' is set to 'IncrementByStatFromGame'
        /// </summary>
        [PropertyMetadata(isReadOnly: true, category: "Special Quest Stat To Increment By", description: "This is the special state to increment the quest by, if 'Progress Type' is set to 'IncrementByStatFromGame'")]
        public Carbon.Attributes.Reference<QuestStatAttributes> QuestStatToIncrementBy { get; set; }
    }
}
