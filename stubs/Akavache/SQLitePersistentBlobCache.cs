// Stand-in for Akavache's persistent stores (Akavache.Sqlite3; see BlobCache.cs). Each store is
// kept in one JSON file, rewritten after every change and read back when the store is first used,
// so entries outlive the process.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reactive;
using System.Reactive.Linq;
using Newtonsoft.Json;

namespace Akavache.Sqlite3
{
    public class SQLitePersistentBlobCache : InMemoryBlobCache
    {
        readonly string path;

        public SQLitePersistentBlobCache(string path)
        {
            this.path = path;
            if (File.Exists(path))
            {
                var stored = JsonConvert.DeserializeObject<Dictionary<string, Entry>>(File.ReadAllText(path));
                foreach (var pair in stored ?? new Dictionary<string, Entry>())
                    Entries[pair.Key] = pair.Value;
            }
        }

        public override IObservable<Unit> Flush()
        {
            lock (Gate)
                Write();
            return Observable.Return(Unit.Default);
        }

        protected override void Changed()
        {
            Write();
        }

        void Write()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            var temp = path + ".tmp";
            File.WriteAllText(temp, JsonConvert.SerializeObject(Entries));
            File.Move(temp, path, true);
        }
    }

    /// <summary>The secure store. Kept in its own file like the others; this stand-in does not encrypt it.</summary>
    public class SQLiteEncryptedBlobCache : SQLitePersistentBlobCache, ISecureBlobCache
    {
        public SQLiteEncryptedBlobCache(string path) : base(path)
        {
        }
    }
}
