/*
 * Data attribute describing one matchmaking search option: its string ID, the game mode it yields,
 * the team count and size, a reference to ranking info, and a list of config value overrides.
 * Every property is marked read-only in its PropertyMetadata and grouped under the UI or Data
 * category path.
 */
using Carbon.Attributes;
using Carbon.Core;
using Carbon.Core.Collections;
using Carbon.Simulation.Data;

namespace Carbon.Online.MatchMaking
{
    [AttributeType(isAbstract: false)]
    public class GameModeSearchAttribute : ObjectBase
    {
       
        
        /// <summary>
        /// Starts every property at an empty reference, an empty collection or zero, so none of
        /// them is null on a fresh instance.
        /// </summary>
        public GameModeSearchAttribute()
        {
            this.GameModeSearchID = string.Empty;
            this.GameModeDefinition = Reference.GetEmptyReference<GameModeDefinitionAttribute>();
            this.ConfigOverrides = new Collection<Reference<MatchMakingConfigValueAttribute>>();
            this.TeamCount = 0;
            this.TeamSize = 0;
            this.RankingInfo = new Reference<MatchMakingRankingInfoAttribute>();
        }
        
        [PropertyMetadata(isReadOnly: true, category: "Game Mode Search ID", description: "The string identifier used for this game mode search", categoryPath: "UI")]
        public string GameModeSearchID
        {
            get;
            set;
        }
        
        [PropertyMetadata(isReadOnly: true, category: "Game Mode Definition", description: "The game mode that this search attribute will return", categoryPath: "UI")]
        public Reference<GameModeDefinitionAttribute> GameModeDefinition
        {
            get;
            set;
        }
        
        /// <summary>
        /// Read together with TeamSize; going by their descriptions, a 2v2 search would use
        /// TeamCount 2 and TeamSize 2.
        /// </summary>
        [PropertyMetadata(isReadOnly: true, category: "Team Count", description: "The number of teams in this game mode", categoryPath: "Data")]
        public int TeamCount
        {
            get;
            set;
        }
        
        [PropertyMetadata(isReadOnly: true, category: "Team Size", description: "The number of players for each team", categoryPath: "Data")]
        public int TeamSize
        {
            get;
            set;
        }
        
        [PropertyMetadata(isReadOnly: true, category: "Ranking Info", description: "The information used to find ranked matches", categoryPath: "Data")]
        public Reference<MatchMakingRankingInfoAttribute> RankingInfo
        {
            get;
            set;
        }

        /// <summary>
        /// Each entry pairs a game mode config with a chosen value and a Disabled flag, as defined
        /// in MatchMakingConfigValueAttribute.
        /// </summary>
        [PropertyMetadata(isReadOnly: true, category: "Config Overrides", description: "The config values for this search mode to override", categoryPath: "UI")]
        public Collection<Reference<MatchMakingConfigValueAttribute>> ConfigOverrides
        {
            get;
            set;
        }
    }
}
