using Carbon.Attributes;
using Carbon.Core;
using Carbon.Core.Collections;

namespace Carbon.Online.MatchMaking
{
    /// <summary>
    /// Elo-style rating rules. Stages are expected in the order the search widens through them.
    /// </summary>
    [AttributeType(isAbstract: false)]
    public class MatchMakingRulesAttributes : Carbon.Attributes.ObjectBase
    {
		/// <summary>
		/// Defaults: MMR floor of 1 and an update swing of ±32 per match, which is the common Elo
		/// K-factor.
		/// </summary>
		private const int kMinimumELO = 1;
        private const int kELOUpdateFactor = 32;
        public MatchMakingRulesAttributes()
        {
            this.SingleOneWaitSearchTimeSec = 0;
            this.MinMMR = MatchMakingRulesAttributes.kMinimumELO;
            this.MMRUpdateFactor = kELOUpdateFactor;
            // Empty array by default even though this is required, so it must be filled in data.
            this.RankedMatchmakingStages = EmptyArray<Reference<MatchmakingStageAttributes>>.Empty;
        }

        /// <summary>
        /// Min Elo. Must be > 0.
        /// </summary>
        [PropertyMetadata(isReadOnly: true, category: "Minimum MMR", description: "Min MMR value. Must be greater than 0")]
        public int MinMMR { get; set; }

        /// <summary>
        /// A factor to tune Elo updating range after a match. The range is [-EloUpdateFactor, +EloUpdateFactor].
        /// </summary>
        [PropertyMetadata(isReadOnly: true, category: "MMR Update Factor", description: "A factor to tune the MMR updating range after a match. The range is [-MMRpdateFactor, +MMRUpdateFactor]")]
        public int MMRUpdateFactor { get; set; }
    
        /// <summary>
        /// The duration of when single one join other team waits the host search complete match making
        /// </summary>
        [PropertyMetadata(isReadOnly: true, category: "Single One Wait Searching Time(Sec)", description: "The duration of when single one join other team waits the host search complete match making")]
        public int SingleOneWaitSearchTimeSec
        {
            set; get;
        }

        /// <summary>
        /// Array of rules governing each stage of matchmaking
        /// </summary>
        [RequiredReference]
        [PropertyMetadata(isReadOnly: true, category: "Ranked Matchmaking Stages", description: "Array of rules governing each stage of matchmaking")]
        public Reference<MatchmakingStageAttributes>[] RankedMatchmakingStages { get; set; }
    }
}
