// Stands in for PowerCollections' Wintellect.PowerCollections.Set<T>, over a HashSet<T>.
using System.Collections.Generic;

namespace Wintellect.PowerCollections
{
    public class Set<T>
    {
        private readonly HashSet<T> _items = new HashSet<T>();

        public int Count
        {
            get { return _items.Count; }
        }

        /// <summary>
        /// True if newly added; PowerCollections' Set returns true if already present.
        /// </summary>
        public bool Add(T item)
        {
            return _items.Add(item);
        }

        public bool Contains(T item)
        {
            return _items.Contains(item);
        }

        public void Clear()
        {
            _items.Clear();
        }

        public IEnumerator<T> GetEnumerator()
        {
            return _items.GetEnumerator();
        }
    }
}
