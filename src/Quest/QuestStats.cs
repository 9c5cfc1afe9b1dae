/*
 * Collects quest counts during a match: entities built and killed per player slot, abilities used
 * across all slots, and the match type. SetQuestStats routes each event by QuestSpecialStateType
 * to a counter that adds the Suid at 1 or increments it. GetValueByPlayerSlot then wraps one
 * slot's dictionaries, the shared ability dictionary and the match type in a LocalQuestStats
 * without copying them.
 */
using System.Collections.Generic;
using Carbon.Attributes;
using Carbon.Online.MatchMaking;
using Carbon.Simulation;

namespace Carbon.Online.Quest
{
    public class QuestStats
    {

        private Dictionary<int, Dictionary<Suid, int>> mAllEntitiesProducedDic;
        private Dictionary<int, Dictionary<Suid, int>> mAllEntitiesKilledDic;
        private Dictionary<Suid, int> mUseAbilityDic;
        private MatchType mMatchType;

        /// <summary>
        /// Count given to a Suid the first time it is recorded.
        /// </summary>
        private int InitValue = 1;

        public QuestStats()
        {
            mAllEntitiesProducedDic = new Dictionary<int, Dictionary<Suid, int>>();
            mAllEntitiesKilledDic = new Dictionary<int, Dictionary<Suid, int>>();
            mUseAbilityDic = new Dictionary<Suid, int>();

            // Pre-creates slots 0 to 14 so that GetValueByPlayerSlot finds them even when a player
            // recorded nothing.
            for (var i = 0; i < 15; i++)
            {
                mAllEntitiesProducedDic.Add(i, new Dictionary<Suid, int>());
                mAllEntitiesKilledDic.Add(i, new Dictionary<Suid, int>());
            }
        }

        public void SetQuestStats(QuestSpecialStateType specialType, int playerSlot ,Suid suid)
        {
            switch (specialType)
            {
                case QuestSpecialStateType.BuildEntity:
                    SetEntitiesProducedDic(playerSlot, suid);
                    break;
                case QuestSpecialStateType.KillEntity:
                    SetEntitiesKilledDic(playerSlot, suid);
                    break;
                case QuestSpecialStateType.UseAbility:
                    // Ability use ignores playerSlot, so every slot reads the same ability counts.
                    SetUseAbilityDic(suid);
                    break;
            }
        }

        public void SetMatchType(MatchType matchType)
        {
            this.mMatchType = matchType;
        }

        /// <summary>
        /// Example: building Suid X twice in slot 2 adds X at 1, then raises it to 2. A slot not
        /// yet present, such as 15, gets a new dictionary holding the Suid at 1.
        /// </summary>
        private void SetEntitiesProducedDic(int playerSlot, Suid suid)
        {
            if (mAllEntitiesProducedDic.ContainsKey(playerSlot) && mAllEntitiesProducedDic[playerSlot].ContainsKey(suid))
            {
                mAllEntitiesProducedDic[playerSlot][suid]++;
                return;
            }

            if (mAllEntitiesProducedDic.ContainsKey(playerSlot) && !mAllEntitiesProducedDic[playerSlot].ContainsKey(suid))
            {
                mAllEntitiesProducedDic[playerSlot].Add(suid ,InitValue);
                return;
            }

            Dictionary<Suid, int> dic = new Dictionary<Suid, int> {{suid, InitValue}};

            mAllEntitiesProducedDic.Add(playerSlot, dic);
        }

        private void SetEntitiesKilledDic(int playerSlot, Suid suid)
        {
            if (mAllEntitiesKilledDic.ContainsKey(playerSlot) && mAllEntitiesKilledDic[playerSlot].ContainsKey(suid))
            {
                mAllEntitiesKilledDic[playerSlot][suid]++;
                return;
            }

            if (mAllEntitiesKilledDic.ContainsKey(playerSlot) && !mAllEntitiesKilledDic[playerSlot].ContainsKey(suid))
            {
                mAllEntitiesKilledDic[playerSlot].Add(suid, InitValue);
                return;
            }

            Dictionary<Suid, int> dic = new Dictionary<Suid, int> { { suid, InitValue } };

            mAllEntitiesKilledDic.Add(playerSlot, dic);
        }

        private void SetUseAbilityDic(Suid suid)
        {
            if (mUseAbilityDic.ContainsKey(suid))
            {
                mUseAbilityDic[suid]++;
                return;
            }

            mUseAbilityDic.Add(suid, InitValue);
        }

        public LocalQuestStats GetValueByPlayerSlot(int playerSlot)
        {
            // Needs the slot in both dictionaries: slots 0 to 14 always are, but a slot like 15
            // that recorded only builds is missing from the kill dictionary, and the indexer
            // throws KeyNotFoundException.
            return new LocalQuestStats(mAllEntitiesProducedDic[playerSlot], mAllEntitiesKilledDic[playerSlot], mUseAbilityDic, mMatchType);
        }

    }
}
