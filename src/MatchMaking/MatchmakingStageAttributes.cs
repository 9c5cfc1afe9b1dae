using Carbon.Attributes;
using Carbon.Core;

namespace Carbon.Online.MatchMaking
{
    /// <summary>
    /// One widening step of ranked search. The accepted range is the percentage band, held at no
    /// less than the minimum range when that minimum is above 0.
    /// </summary>
    [AttributeType(isAbstract: false)]
    public class MatchmakingStageAttributes : Carbon.Attributes.ObjectBase
    {
        /// <summary>
        /// The amount of time to spend in this stage
        /// </summary>
		[RequiredReference]
        [PropertyMetadata(isReadOnly: true, category: "Time In Stage", description: "The amount of time to spend in this stage")]
        public float TimeInStage { get; set; }

        /// <summary>
        /// Percentage above MMR score stage will accept
        /// </summary>
		[RequiredReference]
        [PropertyMetadata(isReadOnly: true, category: "MMR Range Percentage Above", description: "Percentage above MMR score stage will accept")]
        public float MMRRangePercentAbove { get; set; }

        /// <summary>
        /// Percentage below MMR score stage will accept
        /// </summary>
        [RequiredReference]
        [PropertyMetadata(isReadOnly: true, category: "MMR Range Percentage Below", description: "Percentage below MMR score stage will accept")]
        public float MMRRangePercentBelow { get; set; }

        /// <summary>
        /// Min upper range. No effect when ≤ 0.
        /// </summary>
        [RequiredReference]
        [PropertyMetadata(isReadOnly: true, category: "Minimum Range Above", description: "Min upper range. No effect when <= 0.")]
        public int MinRangeAbove { get; set; }     // In MMR amount 

        /// <summary>
        /// Min lower range. No effect when ≤ 0.
        /// </summary>
        [RequiredReference]
        [PropertyMetadata(isReadOnly: true, category: "Minimum Range Below", description: "Min lower range. No effect when <= 0.")]
        public int MinRangeBelow { get; set; }     // In MMR amount 

        /// <summary>
        /// Leaves out the minimum ranges and shows only the percentages and the time.
        /// </summary>
        public override string ToString()
        {
            return string.Format("MMR %above ({0:0.00}) %below ({1:0.00}). Time in stage {2:0.00}s", 
                this.MMRRangePercentAbove, this.MMRRangePercentBelow, this.TimeInStage);
        }
    }
}
