using System;
using System.Data.SQLite;
using System.IO;
using EVLAVAN.HR.Common;
using Program.Tests.Store;
using Xunit;

namespace Program.Tests.Foundation
{
    /// <summary>
    /// Runs in the store's application domain: under Mono the SQLite native library may be used
    /// from one domain only.
    /// </summary>
    [Collection("Store")]
    public class SQLLiteHelperTests
    {
        private readonly StoreFixture store;

        public SQLLiteHelperTests(StoreFixture store)
        {
            this.store = store;
        }

        [Fact]
        public void OpensAFileAndQueriesWithParameters()
        {
            store.Run(OpenAndQuery);
        }

        private static void OpenAndQuery()
        {
            string file = Path.Combine(Path.GetTempPath(), "sqlhelper_" + Guid.NewGuid().ToString("N") + ".db");
            try
            {
                var helper = new SQLLiteHelper();
                helper.SetConn("Data Source=" + file + ";");
                helper.ExecuteSql("CREATE TABLE t_item (id INTEGER PRIMARY KEY, name TEXT)");
                Assert.Equal(1, helper.ExecuteSql("INSERT INTO t_item (name) VALUES (@name)", new SQLiteParameter("@name", "简历")));
                helper.ExecuteSql("INSERT INTO t_item (name) VALUES (@name)", new SQLiteParameter("@name", "other"));

                var ds = helper.Query("SELECT id, name FROM t_item WHERE name=@name", new SQLiteParameter("@name", "简历"));
                Assert.Single(ds.Tables[0].Rows);
                Assert.Equal("简历", ds.Tables[0].Rows[0]["name"]);
                Assert.Equal(2L, Convert.ToInt64(helper.GetSingle("SELECT COUNT(*) FROM t_item")));
                Assert.True(helper.Exists("SELECT COUNT(*) FROM t_item WHERE name=@name", new SQLiteParameter("@name", "other")));
                Assert.False(helper.Exists("SELECT COUNT(*) FROM t_item WHERE name=@name", new SQLiteParameter("@name", "none")));
                Assert.True(File.Exists(file));
            }
            finally
            {
                SQLiteConnection.ClearAllPools();
                File.Delete(file);
            }
        }
    }
}
