/*
 * Holds rarity definitions keyed by each definition's Rarity name, with a default capacity of
 * four; ProfileItemHelper matches rarities by scanning them case-insensitively rather than by key.
 */
using Carbon.Core.Collections;

namespace Carbon.Online.Inventory
{
    public class RarityDefinitionCollection : KeyedCollection<string, RarityDefinition>
    {
        public const int kDefaultCapacity = 4;

        public RarityDefinitionCollection() : this(kDefaultCapacity)
        {
        }

        public RarityDefinitionCollection(int capacity) : base(capacity)
        {
        }

        protected override string GetKeyForItem(RarityDefinition item)
        {
            return item.Rarity;
        }
    }
}
