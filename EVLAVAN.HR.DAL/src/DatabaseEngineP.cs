/*
 * Keeps one shared SQLite access object that prepares the database file on first use and then
 * forwards SQL to an SQLLiteHelper. GetInstance builds it once under a lock, and the constructor
 * opens the helper on StaticHelper.TargetDataBasePath, creates the Login table when the file has
 * no tables, and switches a WAL journal back to delete mode. Every write method takes the same
 * lock, runs the periodic journal check in CheckDataBase and then calls the helper, while
 * GetSingle and Query call the helper directly.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Threading;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.DAL
{
    /// <summary>
    /// DabaBase单例对象 
    /// </summary>
    public class DatabaseEngineP
    {
        //sqlLiteHelper的单例对象
        private static DatabaseEngineP uniqueInstance;
        //对指定对象加锁
        private static readonly object locker = new object();
        //sqlLiteHelper操作sql的具体对象
        private readonly SQLLiteHelper sqlLiteHelper;

        /// <summary>
        /// Counts write calls so CheckDataBase inspects the journal only now and then; it is static
        /// and is changed only while locker is held.
        /// </summary>
        private static int ExecuteSqlTimes = 0;
        /// <summary>
        /// 操作日志
        /// </summary>
        public List<LogInfoP> list_LogInfoP = new List<LogInfoP>();

        /// <summary>
        /// 构造函数
        /// </summary>
        private DatabaseEngineP()
        {
            // The helper must exist before CreatDataBase and CheckOrUpgrade, since both query
            // through it, and tables are created before the journal mode is checked.
            sqlLiteHelper = new SQLLiteHelper(StaticHelper.TargetDataBasePath);
            CreatDataBase();
            CheckOrUpgrade();
        }

        /// <summary>
        /// 获取唯一实例
        /// </summary>
        /// <returns></returns>
        public static DatabaseEngineP GetInstance()
        {
            // Double-checked locking: the outer test skips the lock once the instance exists, and
            // the inner test stops a thread that waited on the lock from building a second one.
            if (uniqueInstance == null)
            {
                lock (locker)
                {
                    if (uniqueInstance == null)
                    {
                        uniqueInstance = new DatabaseEngineP();
                    }
                }
            }
            return uniqueInstance;
        }

        /// <summary>
        /// 创建数据库
        /// </summary>
        private void CreatDataBase()
        {
            // Only a database with no tables at all gets the Login table, so a file holding any
            // table is left as it is.
            DataSet objdataset = sqlLiteHelper.Query("SELECT * FROM sqlite_master where type='table'");
            if (objdataset == null || objdataset.Tables[0] == null || objdataset.Tables[0].Rows.Count == 0)
            {
                string str = "create table [Login] ( [HR的ID] int default '' not null, [用户名] varchar(200), [密码] varchar(200), [Cookie] varchar(10000) ) ";
                try
                {
                    // Creation errors are swallowed, so construction carries on even if the Login
                    // table was not made.
                    sqlLiteHelper.ExecuteSql(str, (string)null);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// 检测和升级数据库结构
        /// </summary>
        private void CheckOrUpgrade()
        {
            try
            {
                var journal_mode = sqlLiteHelper.PragmaData("pragma journal_mode;");
                // An empty answer is taken to mean no database exists yet, so table creation is
                // tried again.
                if (journal_mode == "") //无数据库存在的情况
                {
                    CreatDataBase();
                    journal_mode = "delete";
                }

                // Delete mode keeps writes in the main database file instead of a separate WAL
                // file.
                if (journal_mode == "wal")//文档不允许wal模式
                {
                    sqlLiteHelper.ExecuteSql("PRAGMA journal_mode=delete;", (string)null);

                    journal_mode = "delete";

                }
            }
            catch (Exception ex)
            {
                // A failure while reading or changing the mode is logged, then HR.mdb in the
                // Shared folder found through Directory.GetParent(...).Parent of the base
                // directory is deleted and table creation is retried; a failure there ends the
                // constructor quietly.
                StaticHelper.WriteSqlLog("【数据库打开异常处理_S】:" + ex.Message, ex.ToString(), "");
                try
                {
                    String path = AppDomain.CurrentDomain.BaseDirectory;
                    String path_configUtility = Directory.GetParent(path).Parent.FullName;

                    if (System.IO.File.Exists(Path.Combine(path_configUtility, "Shared", "HR.mdb")))
                    {
                        System.IO.File.Delete(Path.Combine(path_configUtility, "Shared", "HR.mdb"));
                    }
                    CreatDataBase();
                }
                catch (Exception)
                {
                    return;
                }

            }

        }

        /// <summary>
        /// 检测数据库结构
        /// </summary>
        private void CheckDataBase()
        {
            // Worked example: the check runs when the counter is 1, 2001, 4001 and so on up to
            // 98001; at 100000 it resets to 0, which fails the test, and the next call makes it 1
            // so the check runs again.
            ExecuteSqlTimes++;
            if (ExecuteSqlTimes >= 100000)
            {
                ExecuteSqlTimes = 0;
            }
            if (ExecuteSqlTimes % 2000 != 1)
            {
                return;
            }

            var journal_mode = sqlLiteHelper.PragmaData("pragma journal_mode;");

            if (journal_mode.Trim() == "delete")
            {
                return;
            }
            sqlLiteHelper.PragmaData("PRAGMA journal_mode=delete;"); // 设置数据库写入为非WAL模式  wal
            // Waits briefly, then reads the mode again to see whether the switch took effect.
            Thread.Sleep(100);
            //再次读取
            journal_mode = sqlLiteHelper.PragmaData("pragma journal_mode;");

            if (journal_mode.Trim() == "delete") //设置成功
            {
                return;
            }

            // The returned text is searched for SQLite error messages: a file reported as not a
            // database is set to WAL, and a malformed image gets a REINDEX; any other result waits
            // for the next check.
            if (journal_mode.Contains("is not a database"))
            {
                sqlLiteHelper.PragmaData("PRAGMA journal_mode=wal;");
            }

            if (journal_mode.Contains("database disk image is malformed"))
            {
                sqlLiteHelper.PragmaData("Reindex");  //修复数据损坏的问题
            }

        }

        /// <summary>
        /// Writes are serialized on the same lock GetInstance uses, and each advances the
        /// CheckDataBase counter before its statement runs.
        /// </summary>
        public int ExecuteSql(string SQLString, string connectString = null)
        {
            int val = 0;
            lock (locker)
            {
                CheckDataBase();
                val = sqlLiteHelper.ExecuteSql(SQLString, connectString);
            }
            return val;
        }

        public int ExecuteSqlByTime(string SQLString, int Times)
        {
            int val = 0;
            lock (locker)
            {
                CheckDataBase();
                val = sqlLiteHelper.ExecuteSqlByTime(SQLString, Times);
            }
            return val;
        }

        public void ExecuteSqlTran(ArrayList SQLStringList)
        {
            lock (locker)
            {
                CheckDataBase();
                sqlLiteHelper.ExecuteSqlTran(SQLStringList);
            }
        }

        /// <summary>
        /// Reads take no lock and skip the journal check, so they do not advance the counter and
        /// are not serialized with writes.
        /// </summary>
        public object GetSingle(string SQLString, SQLiteParameter[] cmdParams, string connectString = null)
        {
            return sqlLiteHelper.GetSingle(SQLString, cmdParams, connectString);
        }

        public DataSet Query(string SQLString)
        {
            return sqlLiteHelper.Query(SQLString);
        }

        public DataSet Query(string SQLString, string TableName)
        {
            return sqlLiteHelper.Query(SQLString, TableName);
        }

        public DataSet Query(string SQLString, int Times)
        {
            return sqlLiteHelper.Query(SQLString, Times);
        }


        public int ExecuteSql(string SQLString, params SQLiteParameter[] cmdParms)
        {
            int val = 0;
            lock (locker)
            {
                CheckDataBase();
                val = sqlLiteHelper.ExecuteSql(SQLString, cmdParms);
            }
            return val;
        }

        public void ExecuteSqlTran(Hashtable SQLStringList)
        {
            lock (locker)
            {
                CheckDataBase();
                sqlLiteHelper.ExecuteSqlTran(SQLStringList);
            }
        }

        /// <summary>
        /// Each pair is one statement with its own parameter array, and the whole list goes to the
        /// helper's ExecuteSqlTran in one call.
        /// </summary>
        public void ExecuteSqlTran(List<KeyValuePair<string, SQLiteParameter[]>> SQLStringList)
        {
            lock (locker)
            {
                CheckDataBase();
                sqlLiteHelper.ExecuteSqlTran(SQLStringList);
            }
        }

        public object GetSingle(string SQLString, params SQLiteParameter[] cmdParms)
        {
            return sqlLiteHelper.GetSingle(SQLString, cmdParms);
        }

        public DataSet Query(string SQLString, params SQLiteParameter[] cmdParms)
        {
            return sqlLiteHelper.Query(SQLString, cmdParms);
        }
    }
}
