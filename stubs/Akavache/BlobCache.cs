// Stand-in for Akavache (asynchronous key-value blob caches). Only the members the app calls:
// Registrations.Start, the four stores of BlobCache, and IBlobCache's InvalidateAll, Flush and
// Vacuum; the object methods are in JsonSerializationMixin.cs. Results come as IObservable, as in
// the library. The persistent stores keep JSON files in place of the library's SQLite files.
using System;
using System.IO;
using System.Reactive;

namespace Akavache
{
    /// <summary>A store of byte blobs by key, each with an optional absolute expiry.</summary>
    public interface IBlobCache
    {
        /// <summary>Stores the blob under the key, replacing what was there.</summary>
        IObservable<Unit> Insert(string key, byte[] data, DateTimeOffset? absoluteExpiration = null);

        /// <summary>The blob under the key; fails with KeyNotFoundException when it is missing or expired.</summary>
        IObservable<byte[]> Get(string key);

        /// <summary>Removes the key; a missing key is no error.</summary>
        IObservable<Unit> Invalidate(string key);

        IObservable<Unit> InvalidateAll();

        /// <summary>Writes out what is held.</summary>
        IObservable<Unit> Flush();

        /// <summary>Drops expired entries.</summary>
        IObservable<Unit> Vacuum();
    }

    /// <summary>A store meant for secrets.</summary>
    public interface ISecureBlobCache : IBlobCache
    {
    }

    public static class BlobCache
    {
        static readonly object Gate = new object();
        static string applicationName;
        static IBlobCache localMachine, userAccount, inMemory;
        static ISecureBlobCache secure;

        /// <summary>Set by Registrations.Start; names the folder the persistent stores are kept in.</summary>
        internal static string ApplicationName
        {
            get => applicationName ?? throw new InvalidOperationException("Call Akavache.Registrations.Start with the application name first");
            set => applicationName = value;
        }

        /// <summary>The folder of the persistent stores: the user's local application data, then the application name.</summary>
        internal static string StoreFolder => Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), ApplicationName);

        public static IBlobCache LocalMachine
        {
            get { lock (Gate) return localMachine ??= new Sqlite3.SQLitePersistentBlobCache(Path.Combine(StoreFolder, "BlobCache", "blobs.json")); }
        }

        public static IBlobCache UserAccount
        {
            get { lock (Gate) return userAccount ??= new Sqlite3.SQLitePersistentBlobCache(Path.Combine(StoreFolder, "BlobCache", "userblobs.json")); }
        }

        public static ISecureBlobCache Secure
        {
            get { lock (Gate) return secure ??= new Sqlite3.SQLiteEncryptedBlobCache(Path.Combine(StoreFolder, "Secret", "secret.json")); }
        }

        public static IBlobCache InMemory
        {
            get { lock (Gate) return inMemory ??= new InMemoryBlobCache(); }
        }
    }

    public static class Registrations
    {
        /// <summary>Names the application whose folder holds the persistent stores.</summary>
        public static void Start(string applicationName)
        {
            BlobCache.ApplicationName = applicationName;
        }
    }
}
