using System;
using System.IO;
using Xunit;

namespace Program.Tests.Store
{
    /// <summary>
    /// SQLLiteHelper puts the databases in "data" one level above the program folder; the store
    /// tests start with that folder empty, so every database is created from the shipped schema,
    /// and remove it when they end. (Under Mono the SQLite native library may serve one
    /// application domain only, so the tests run in the test domain itself.)
    /// </summary>
    public class StoreFixture : IDisposable
    {
        public StoreFixture()
        {
            Clear();
        }

        /// <summary>The database file the program opens under the given name.</summary>
        public static string DataFile(string name)
        {
            return Path.Combine(Directory.GetParent(AppDomain.CurrentDomain.BaseDirectory).Parent.FullName, "data", name);
        }

        /// <summary>Runs a test body against the store.</summary>
        public void Run(Action body)
        {
            body();
        }

        public void Dispose()
        {
            Clear();
        }

        private static void Clear()
        {
            System.Data.SQLite.SQLiteConnection.ClearAllPools();
            string data = Path.GetDirectoryName(DataFile("x"));
            if (Directory.Exists(data))
            {
                Directory.Delete(data, true);
            }
            // The local folders are kept in the process's list, not in a file: they go with the files.
            const System.Reflection.BindingFlags statics = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static;
            var folders = (System.Collections.Generic.List<EVLAVAN.HR.Model.MLocalFolder>)typeof(EVLAVAN.HR.DAL.DLocalFolder).GetField("_list_MLocalFolder", statics).GetValue(null);
            if (folders != null)
                lock (typeof(EVLAVAN.HR.DAL.DLocalFolder).GetField("locker", statics).GetValue(null))
                    folders.Clear();
        }
    }

    [CollectionDefinition("Store")]
    public class StoreCollection : ICollectionFixture<StoreFixture>
    {
    }
}
