// Stand-in for Akavache's in-memory store (see BlobCache.cs). Entries live only in this process.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;

namespace Akavache
{
    /// <summary>
    /// Akavache's store is disposable and fails its calls once disposed; this stub has no Dispose
    /// and keeps answering.
    /// </summary>
    public class InMemoryBlobCache : IBlobCache
    {
        /// <summary>One stored blob and when it stops being valid (null: never).</summary>
        protected internal class Entry
        {
            public byte[] Value { get; set; }
            public DateTimeOffset? Expires { get; set; }
        }

        protected readonly object Gate = new object();
        protected readonly Dictionary<string, Entry> Entries = new Dictionary<string, Entry>();

        public IObservable<Unit> Insert(string key, byte[] data, DateTimeOffset? absoluteExpiration = null)
        {
            lock (Gate)
            {
                Entries[key] = new Entry { Value = (byte[])data.Clone(), Expires = absoluteExpiration };
                Changed();
            }
            return Observable.Return(Unit.Default);
        }

        public IObservable<byte[]> Get(string key)
        {
            lock (Gate)
            {
                if (Entries.TryGetValue(key, out var entry))
                {
                    if (!IsExpired(entry))
                        return Observable.Return((byte[])entry.Value.Clone());

                    Entries.Remove(key);
                    Changed();
                }
            }
            return Observable.Throw<byte[]>(new KeyNotFoundException($"The given key '{key}' was not present in the cache."));
        }

        public IObservable<Unit> Invalidate(string key)
        {
            lock (Gate)
            {
                if (Entries.Remove(key))
                    Changed();
            }
            return Observable.Return(Unit.Default);
        }

        public IObservable<Unit> InvalidateAll()
        {
            lock (Gate)
            {
                Entries.Clear();
                Changed();
            }
            return Observable.Return(Unit.Default);
        }

        public virtual IObservable<Unit> Flush()
        {
            return Observable.Return(Unit.Default);
        }

        public IObservable<Unit> Vacuum()
        {
            lock (Gate)
            {
                var expired = Entries.Where(e => IsExpired(e.Value)).Select(e => e.Key).ToList();
                foreach (var key in expired)
                    Entries.Remove(key);
                if (expired.Count > 0)
                    Changed();
            }
            return Observable.Return(Unit.Default);
        }

        static bool IsExpired(Entry entry) => entry.Expires.HasValue && entry.Expires.Value <= DateTimeOffset.Now;

        /// <summary>Called under the lock after every change; the persistent stores write their file here.</summary>
        protected virtual void Changed()
        {
        }
    }
}
