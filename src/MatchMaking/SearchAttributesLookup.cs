/*
 * Data attribute that maps each team size (1v1, 2v2 and 3v3) to the integer statistic holding a
 * player's MMR for that search mode.
 */
using Carbon.Attributes;
using Carbon.Core;
using Carbon.Online.Statistics;

namespace Carbon.Online.MatchMaking
{

    [AttributeType(isAbstract: false)]
    public class SearchAttributesLookup : Carbon.Attributes.ObjectBase
    {
        /// <summary>
        /// All three start as empty references, so a mode with no statistic configured still
        /// returns a non-null reference.
        /// </summary>
        public SearchAttributesLookup()
		{
            this.MMR1V1 = Carbon.Attributes.Reference.GetEmptyReference<IntegerStatisticAttribute>();
            this.MMR2V2 = Carbon.Attributes.Reference.GetEmptyReference<IntegerStatisticAttribute>();
            this.MMR3V3 = Carbon.Attributes.Reference.GetEmptyReference<IntegerStatisticAttribute>();
        }

        /// <summary>
        /// There is one property per mode and no lookup by team size here, so callers pick the
        /// property themselves.
        /// </summary>
        [PropertyMetadata(isReadOnly: true, category: "MMR 1v1", description: "The Search Mode 1v1 MMR attribute reference", categoryPath: "Data")]
        public Reference<IntegerStatisticAttribute> MMR1V1
        {
            set; get;
        }

        [PropertyMetadata(isReadOnly: true, category: "MMR 2v2", description: "The Search Mode 2v2 MMR attribute reference", categoryPath: "Data")]
        public Reference<IntegerStatisticAttribute> MMR2V2
        {
            set; get;
        }

        [PropertyMetadata(isReadOnly: true, category: "MMR 3v3", description: "The Search Mode 3v3 MMR attribute reference", categoryPath: "Data")]
        public Reference<IntegerStatisticAttribute> MMR3V3
        {
            set; get;
        }
    }
}
