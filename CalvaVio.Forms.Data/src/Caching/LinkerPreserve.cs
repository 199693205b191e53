/*
 * Keeps typed references to Akavache's two SQLite blob cache types in a static constructor.
 */
using Akavache.Sqlite3;

namespace CalvaVio.Forms.Data.Caching
{
    public static class LinkerPreserve
    {
        static LinkerPreserve()
        {
            _ = typeof(SQLitePersistentBlobCache).FullName;
            _ = typeof(SQLiteEncryptedBlobCache).FullName;
        }
    }
}
