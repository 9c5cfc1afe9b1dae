/*
 * Data attribute that ties ranked matchmaking to an integer statistic, the ranking stat, and to a
 * MatchMakingRulesAttributes holding the minimum MMR, the MMR update factor and the list of timed
 * stages.
 */
using Carbon.Attributes;
using Carbon.Core;
using Carbon.Online.Statistics;

namespace Carbon.Online.MatchMaking
{
    [AttributeType(isAbstract: false)]
    public class MatchMakingRankingInfoAttribute : Carbon.Attributes.ObjectBase
    {
        public MatchMakingRankingInfoAttribute()
        {
            // Both references start as new, unset references rather than null.
            this.RankingStat = new Reference<IntegerStatisticAttribute>();
            this.ExpansionRules = new Reference<MatchMakingRulesAttributes>();
        }
        
        [PropertyMetadata(isReadOnly: true, category: "Ranking Stat", description: "The levels for game mode to be included in this search mode", categoryPath: "Data")]
        public Reference<IntegerStatisticAttribute> RankingStat
        {
            get;
            set;
        }

        [PropertyMetadata(isReadOnly: true, category: "Expansion Rules", description: "The rules associated with this match making rank type", categoryPath: "Data")]
        public Reference<MatchMakingRulesAttributes> ExpansionRules
        {
            get;
            set;
        }
    }
}
