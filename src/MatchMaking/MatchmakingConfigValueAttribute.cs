/*
 * Data attribute that overrides one game mode config: it names the config attribute, the value to
 * use for it, and whether the option is disabled. GameModeSearchAttribute lists these in its
 * ConfigOverrides.
 */
using Carbon.Attributes;
using Carbon.Core;
using Carbon.Simulation.Data;

namespace Carbon.Online.MatchMaking
{
    [AttributeType(isAbstract: false)]
    public class MatchMakingConfigValueAttribute : Carbon.Attributes.ObjectBase
    {
        public MatchMakingConfigValueAttribute()
        {
            this.ConfigAttribute = new Reference<GameModeDefinitionConfigAttribute>();
            this.Value = new Reference<GameModeDefinitionConfigValueAttribute>();
            // Options are enabled unless data sets this flag.
            this.Disabled = false;
        }
        
        /// <summary>
        /// Only ConfigAttribute is marked RequiredReference; Value may be left as an empty
        /// reference.
        /// </summary>
        [RequiredReference]
        [PropertyMetadata(isReadOnly: true, category: "ConfigAttribute", description: "Config attribute specified by this attribute", categoryPath: "Data")]
        public Reference<GameModeDefinitionConfigAttribute> ConfigAttribute
        {
            get;
            set;
        }
        
        [PropertyMetadata(isReadOnly: true, category: "Value", description: "The value of the associated config", categoryPath: "Data")]
        public Reference<GameModeDefinitionConfigValueAttribute> Value
        {
            get;
            set;
        }

        [PropertyMetadata(isReadOnly: true, category: "Disabled", description: "Whether or not this config option is disabled", categoryPath: "Data")]
        public bool Disabled
        {
            get;
            set;
        }
    }
}
