/*
 * Static, per-type stack pool shared by all callers and guarded by one lock. Get pops a pooled
 * item or constructs a new one, and Free pushes an item back; the pool has no size limit.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace JalviNor
{
    public class SimpleObjectPool<T> where T : class, new()
    {
        private static Stack<T> _items = new Stack<T>();
        private static object _sync = new object();

        public static T Get()
        {
            T _item = null;
            lock (_sync)
                if (_items.Count > 0)
                    _item = _items.Pop();

            // Construction happens outside the lock, so an empty pool does not hold other callers
            // up.
            if (_item == null)
                _item = new T();

            return _item;
        }

        public static void Free(T item)
        {
            // Null items are ignored, so they never enter the pool.
            if (item == null) return;
            lock (_sync)
                _items.Push(item);
        }
    }
}
