// Stand-in for Akavache's object methods (see BlobCache.cs). Objects are stored as their
// Newtonsoft JSON, so a read hands back a new copy, never the object that was stored; the type
// argument plays no part in the key, so InvalidateObject<object> removes any entry of that key.
using System;
using System.Reactive;
using System.Reactive.Linq;
using System.Text;
using Newtonsoft.Json;

namespace Akavache
{
    public static class JsonSerializationMixin
    {
        public static IObservable<Unit> InsertObject<T>(this IBlobCache blobCache, string key, T value, DateTimeOffset? absoluteExpiration = null)
        {
            var data = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(value));
            return blobCache.Insert(key, data, absoluteExpiration);
        }

        /// <summary>Fails with KeyNotFoundException when the key is missing or expired.</summary>
        public static IObservable<T> GetObject<T>(this IBlobCache blobCache, string key)
        {
            return blobCache.Get(key).Select(data => JsonConvert.DeserializeObject<T>(Encoding.UTF8.GetString(data)));
        }

        public static IObservable<Unit> InvalidateObject<T>(this IBlobCache blobCache, string key)
        {
            return blobCache.Invalidate(key);
        }
    }
}
