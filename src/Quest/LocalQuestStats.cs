/*
 * Holds one player's quest-relevant counts from a game, keyed by Suid: entities built, entities
 * killed and abilities used, plus the match type. GetStatsByType picks the dictionary that matches
 * a quest's special state type.
 */
using System.Collections.Generic;
using Carbon.Attributes;
using Carbon.Core;
using Carbon.Online.MatchMaking;
using Carbon.Simulation;
using Carbon.Simulation.Data;

namespace Carbon.Online.Quest
{
    /// <summary>
    /// This class is a local value class that stores the player's stats of a game
    /// </summary>
    public class LocalQuestStats
    {
        private Dictionary<Suid, int> EntitiesProducedDic;
        private Dictionary<Suid, int> EntitiesKilledDic;
        private Dictionary<Suid, int> UseAbilityDic;

        public MatchType matchType;

        /// <summary>
        /// Keeps the given dictionaries as they are, without copying, so changes the caller makes
        /// later show up here.
        /// </summary>
        public LocalQuestStats(Dictionary<Suid, int> entitiesProducedDic, Dictionary<Suid, int> entitiesKilledDic, Dictionary<Suid, int> useAbilityDic, MatchType type)
        {
            EntitiesProducedDic = entitiesProducedDic;

            EntitiesKilledDic = entitiesKilledDic;

            UseAbilityDic = useAbilityDic;

            matchType = type;
        }

        public LocalQuestStats()
        {
            EntitiesProducedDic = new Dictionary<Suid, int>();

            EntitiesKilledDic = new Dictionary<Suid, int>();

            UseAbilityDic = new Dictionary<Suid, int>();

            // Empty stats start with MatchType.Invalid.
            matchType = MatchType.Invalid;
        }

        public Dictionary<Suid,int> GetStatsByType(QuestSpecialStateType type)
        {
            switch (type)
            {
                case QuestSpecialStateType.BuildEntity:
                    return EntitiesProducedDic;
                case QuestSpecialStateType.KillEntity:
                    return EntitiesKilledDic;
                case QuestSpecialStateType.UseAbility:
                    return UseAbilityDic;
            }
            // Any other state type has no counts here and yields null, so callers must check for
            // it.
            return null;
        }
    }
}
