/*
 * Defines one step of a quest: a reference to the kind of progression it counts, and the amount of
 * that progress needed to satisfy the step.
 */
namespace Carbon.Online.Quest
{
	public sealed class QuestProgressionEntry
	{
		public QuestProgressionEntry()
		{
			ProgressionDefinition = Carbon.Attributes.Reference.GetEmptyReference<QuestProgressionDefinitionAttributes>();
		}

		[Carbon.Attributes.RequiredReferenceAttribute()]
		[Carbon.Core.PropertyMetadataAttribute(true, "Progression Definition", "", "The type of progression that this entry uses")]
		public Carbon.Attributes.Reference<QuestProgressionDefinitionAttributes> ProgressionDefinition { get; set; }

		/// <summary>
		/// RequiredAmount has no initializer and starts at 0.
		/// </summary>
		[Carbon.Core.PropertyMetadataAttribute(true, "Required Amount", "", "The amount of progress required to satisfy this entry")]
		public int RequiredAmount { get; set; }
	}

}
