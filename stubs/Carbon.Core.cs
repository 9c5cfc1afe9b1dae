// Stand-in for the game engine's Carbon.Core types: a plain replacement holding only the members
// that Carbon.Online uses, so the library builds and runs without the engine.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Carbon.Core
{
    /// <summary>
    /// Describes how the engine's editor shows a property.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class PropertyMetadataAttribute : Attribute
    {
        public PropertyMetadataAttribute(bool isReadOnly, string category, string categoryPath = "", string description = "")
        {
        }
    }

    /// <summary>
    /// A system the engine updates once a frame.
    /// </summary>
    public interface IPresUpdate
    {
    }

    /// <summary>
    /// One shared empty array per element type.
    /// </summary>
    public static class EmptyArray<T>
    {
        public static readonly T[] Empty = new T[0];
    }

    /// <summary>
    /// Combines hash codes into one.
    /// </summary>
    public static class Checksum
    {
        private const int kSeed = 17;
        private const int kFactor = 31;

        public static int Combine(params int[] values)
        {
            int hash = kSeed;
            foreach (int value in values)
            {
                hash = unchecked(hash * kFactor + value);
            }
            return hash;
        }
    }
}

namespace Carbon.Core.Collections
{
    /// <summary>
    /// An ordered list of items that grows as items are added.
    /// </summary>
    public class Collection<T> : IEnumerable<T>
    {
        private readonly List<T> mItems;

        public Collection() : this(0)
        {
        }

        public Collection(int capacity)
        {
            mItems = new List<T>(capacity);
        }

        public virtual void Add(T item)
        {
            mItems.Add(item);
        }

        public IEnumerator<T> GetEnumerator()
        {
            return mItems.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>
    /// A collection whose items each carry a key; a second item with a key already held is refused.
    /// </summary>
    public abstract class KeyedCollection<TKey, TItem> : Collection<TItem>
    {
        private readonly Dictionary<TKey, TItem> mItemsByKey;

        protected KeyedCollection(int capacity) : base(capacity)
        {
            mItemsByKey = new Dictionary<TKey, TItem>(capacity);
        }

        protected abstract TKey GetKeyForItem(TItem item);

        public override void Add(TItem item)
        {
            // Dictionary.Add throws ArgumentException for a key already held.
            mItemsByKey.Add(GetKeyForItem(item), item);
            base.Add(item);
        }
    }
}

namespace Carbon.Core.Utilities
{
}
