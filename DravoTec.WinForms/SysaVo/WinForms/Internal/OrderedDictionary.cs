/*
 * Keeps values in the base collection's order and mirrors them in a dictionary keyed by
 * GetKeyFromValue, so a lookup by key needs no list scan. Each insert, replace, remove and clear
 * updates the dictionary before calling the base method, which keeps the two in step.
 */
using System;
using System.Collections.Generic;

namespace SysaVo.WinForms.Internal
{
    public abstract class OrderedDictionary<TKey, TValue> : MonitoredCollection<TValue>
    {
        private Dictionary<TKey, TValue> _dict;

        protected abstract TKey GetKeyFromValue(TValue key);

        public OrderedDictionary()
        {
            _dict = new Dictionary<TKey, TValue>();
        }

        public OrderedDictionary(IEqualityComparer<TKey> comparer)
        {
            _dict = new Dictionary<TKey, TValue>(comparer);
        }

        public virtual TValue this[TKey key]
        {
            get
            {
                TValue v;
                if (_dict.TryGetValue(key, out v) == true)
                {
                    return v;
                }
                return default(TValue);
            }
        }

        protected override void ClearItems()
        {
            _dict.Clear();
            base.ClearItems();
        }

        protected override void RemoveItem(int index)
        {
            _dict.Remove(GetKeyFromValue(Items[index]));
            base.RemoveItem(index);
        }

        /// <summary>
        /// Drops the old item's key first, so replacing A (key 1) with B (key 2) leaves only key 2
        /// mapped.
        /// </summary>
        protected override void SetItem(int index, TValue item)
        {
            TValue oldValue;

            oldValue = Items[index];

            if (oldValue != null)
            {
                _dict.Remove(GetKeyFromValue(oldValue));
            }

            TKey key;

            key = GetKeyFromValue(item);
            _dict[key] = item;
            base.SetItem(index, item);
        }

        /// <summary>
        /// If the key already exists, the dictionary entry is overwritten while the list keeps both
        /// items.
        /// </summary>
        protected override void InsertItem(int index, TValue item)
        {
            TKey key;

            key = GetKeyFromValue(item);
            _dict[key] = item;
            base.InsertItem(index, item);
        }

        /// <summary>
        /// Moves the entry from oldKey to newKey when an item's key changes, and throws if oldKey
        /// is absent.
        /// </summary>
        protected void UpdateIdReference(TKey oldKey, TKey newKey)
        {
            TValue v;

            v = _dict[oldKey];
            _dict.Remove(oldKey);
            _dict[newKey] = v;
        }

        /// <summary>
        /// A non-null item is found by its key and then compared with the stored value. A different
        /// object with the same key gives false unless Equals matches.
        /// </summary>
        public bool Contains(TValue item)
        {
            TValue v;

            if (item == null)
            {
                return base.Contains(item);
            }
            if (_dict.TryGetValue(GetKeyFromValue(item), out v) == false)
            {
                return false;
            }
            EqualityComparer<TValue> c = EqualityComparer<TValue>.Default;
            return c.Equals(item, v);
        }
    }
}
