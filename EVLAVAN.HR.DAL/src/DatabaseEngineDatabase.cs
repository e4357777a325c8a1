/*
 * Holds the single process-wide connection helper for Database.db and passes queries, existence
 * checks and transactional writes through to it. The private constructor opens the helper and then
 * checks its user_version. Below 1, it copies Data/Database.db over DataTmp/Database.db, then
 * caches the version that GetVer reports. Transactions are serialized on the static lock that also
 * guards instance creation, while queries run without it.
 */
namespace EVLAVAN.HR.DAL
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SQLite;
    using System.IO;
    using EVLAVAN.HR.Common;

    /// <summary>
    /// 数据库
    /// </summary>
    public class DatabaseEngineDatabase
    {
        // Fields
        private static DatabaseEngineDatabase uniqueInstance = null;
        /// <summary>
        /// This static lock is used both for the one-time creation in GetInstance and to serialize
        /// ExecuteSqlTran.
        /// </summary>
        private static readonly object locker = new object();
        private SQLLiteHelper sqlLiteHelper;
        private static int ExecuteSqlTimes = 0;
        /// <summary>
        /// Holds user_version as read once at construction. It stays 0 if reading fails.
        /// </summary>
        private int _dataVer = 0;
        public bool IsStop = false;

        // Methods
        private DatabaseEngineDatabase()
        {
            sqlLiteHelper = new SQLLiteHelper("Database.db");
            CreatDataBase();
        }

        public static DatabaseEngineDatabase GetInstance()
        {
            // The double check skips locking once the instance exists. The inner check stops two
            // threads that both saw null from each building an instance.
            if (uniqueInstance == null)
            {
                lock (locker)
                {
                    if (uniqueInstance == null)
                    {
                        uniqueInstance = new DatabaseEngineDatabase();
                    }
                }
            }
            return uniqueInstance;
        }

        private void CreatDataBase()
        {
            try
            {
                string tmpVer = sqlLiteHelper.PragmaData("PRAGMA user_version");
                int currentVer = 0;
                int.TryParse(tmpVer, out currentVer);
                if (currentVer < 1)
                {
                    string MyPath = AppDomain.CurrentDomain.BaseDirectory;
                    // The folder is derived from the application base directory through GetParent
                    // and then Parent.
                    string _filepath = Directory.GetParent(MyPath).Parent.FullName;
                    if (File.Exists(Path.Combine(_filepath, "Data", "Database.db")))
                    {
                        // The overwrite flag is true, so an existing DataTmp copy is replaced.
                        File.Copy(Path.Combine(_filepath, "Data", "Database.db"), Path.Combine(_filepath, "DataTmp", "Database.db"), true);
                    }
                }

                // Reads the version again after a possible copy, and this second value is the one
                // cached. Any exception in this method is swallowed, so _dataVer then keeps its
                // earlier value.
                tmpVer =sqlLiteHelper.PragmaData("PRAGMA user_version");
                int.TryParse(tmpVer, out currentVer);
                _dataVer = currentVer;
            }
            catch
            { }
        }

        /// <summary>
        /// 执行一个查询语句
        /// </summary>
        /// <param name="SQLString">查询语句</param>
        /// <param name="cmdParms">参数</param>
        /// <returns></returns>
        public DataSet Query(string SQLString, params SQLiteParameter[] cmdParms)
        {
            // Queries take no lock and may run alongside a locked transaction.
            return sqlLiteHelper.Query(SQLString, cmdParms);
        }

        public DataSet Query(string SQLString)
        {
            return sqlLiteHelper.Query(SQLString);
        }

        /// <summary>
        /// 执行一个查询,判断是否存在记录
        /// </summary>
        /// <param name="strSql"></param>
        /// <param name="cmdParms"></param>
        /// <returns></returns>
        public bool Exists(string strSql, params SQLiteParameter[] cmdParms)
        {
            return sqlLiteHelper.Exists(strSql, cmdParms);
        }

        /// <summary>
        /// 执行一个事务性的SQL语句集合，一个数据库事务，要么集合中所有的内容全部执行成功，要么全部不执行.
        /// </summary>
        /// <param name="SQLStringList">SQL语句的集合</param>
        public void ExecuteSqlTran(List<KeyValuePair<string, SQLiteParameter[]>> SQLStringList)
        {
            lock (locker)
            {
                // The helper runs the list as one transaction; the lock stops two callers' batches
                // from interleaving.
                sqlLiteHelper.ExecuteSqlTran(SQLStringList);
            }
        }

        public int GetVer()
        {
            return _dataVer;
        }
    }
}
