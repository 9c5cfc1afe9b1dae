/*
 * Data attribute with one setting: how many seconds a single player joining another team waits for
 * that host's matchmaking search to finish.
 */
using Carbon.Attributes;
using Carbon.Core;

namespace Carbon.Online.MatchMaking
{
    [AttributeType(isAbstract: false)]
    public class MatchMakingConfigAttribute : Carbon.Attributes.ObjectBase
    {
        /// <summary>
        /// Zero until data sets it.
        /// </summary>
        public MatchMakingConfigAttribute()
        {
            this.SingleOneWaitSearchTimeSec = 0;
        }

        [PropertyMetadata(isReadOnly: true, category: "Single One Wait Searching Time(Sec)", description: "The duration of when single one join other team waits the host search complete match making")]
        public int SingleOneWaitSearchTimeSec
        {
            set; get;
        }

    }
}
