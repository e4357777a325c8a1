/*
 * Gives the program one shared entry point to the SQLite log database at DbSqlitePath_Log.
 * GetInstance builds the single instance under a static lock. Construction creates the log table
 * when sqlite_master has no entry for it and runs the upgrade chosen by the label, but does not
 * run an integrity check. Instead, every locked write wrapper calls CheckDataBase first. That
 * method counts calls in a static counter, so quick_check runs only now and then, followed by
 * VACUUM and then row deletion or a table drop when the check keeps failing. Query and GetSingle
 * call the helper directly, with neither the lock nor the check.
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
    public class DatabaseEngineT
    {
        //定义单件对象的静态内存
        private static DatabaseEngineT uniqueInstance;
        /// <summary>
        /// Shared by instance creation and the write wrappers. It also guards ExecuteSqlTimes,
        /// because CheckDataBase alone changes that counter and is only called while this lock is
        /// held.
        /// </summary>
        private static readonly Object locker = new object();
        SQLLiteHelper sqlLiteHelper = null;

        /// <summary>
        /// A static call counter that drives the periodic integrity check. It counts write-wrapper
        /// calls only, not reads.
        /// </summary>
        private static int ExecuteSqlTimes = 0;
        /// <summary>
        /// Created empty in the constructor, so it is not null once GetInstance returns unless a
        /// caller replaces it.
        /// </summary>
        public List<LogInfoT> list_LogInfoT;

        //构造函数
        private DatabaseEngineT()
        {
            // The helper is created first because both later steps query through it. No integrity
            // check runs here; the first write triggers one.
            sqlLiteHelper = new SQLLiteHelper(StaticHelper.DbSqlitePath_Log);
            list_LogInfoT = new List<LogInfoT>();
            CreatDataBase();
            CheckOrUpgrade();
        }
        //使用单件模式
        public static DatabaseEngineT GetInstance()
        {
            if (uniqueInstance == null)
            {
                //创建一个共享的互斥信号
                lock (locker)
                {
                    if (uniqueInstance == null)
                    {
                        uniqueInstance = new DatabaseEngineT();
                    }
                }
            }
            return uniqueInstance;
        }

        /// <summary>
        /// 创建数据库文件
        /// </summary>
        private void CreatDataBase()
        {

            // The existence query is outside any try, so its failure propagates to the caller.
            // Only a failure of the create statement is swallowed without a trace.
            System.Data.DataSet t = sqlLiteHelper.Query("select * from SQLite_Master where type='table' and name='" + StaticHelper.Table_Name_Log + "'");
            if (t == null || t.Tables[0] == null || t.Tables[0].Rows.Count == 0)
            {
                string sql = StaticHelper.CreateTable_Log_SQL;
                try { sqlLiteHelper.ExecuteSql(sql, (string)null); }
                catch
                {
                }
            }

           
        }

        private void CheckOrUpgrade()
        {
            try
            {
                // Labels are chained by reassignment. DataBaseError creates the table and jumps to
                // the final label, so both steps are skipped. "3.0.2" runs a first step whose
                // failure is swallowed; the label then stays unchanged and the column step is
                // skipped. LogDataBase runs the column step.
                String version = sqlLiteHelper.PragmaData("PRAGMA database_list");
                if (version == StaticHelper.DataBaseError)
                {
                    CreatDataBase();
                    version = "20160412";
                }

                if (version == "3.0.2")
                {
                    try
                    {
                        string sqlNow = "";
                        sqlLiteHelper.ExecuteSql(sqlNow, (string)null);
                        version = StaticHelper.LogDataBase;
                    }
                    catch { }

                }
                if (version == StaticHelper.LogDataBase)
                {
                    //2016-4-12 增加日志表的position字段
                    string alterSql = @"alter table Sys_Log   add Position varchar(50)  default null  ";

                    // Adds a Position column to Sys_Log. If the column already exists, SQLite
                    // rejects the alter, and the exception reaches the catch below, which deletes
                    // the database file and recreates the table.
                    sqlLiteHelper.ExecuteSql(alterSql, (string)null);
                    version = "20160412";
                }

            }
            catch (Exception ex)
            {
                // Any failure in the upgrade path is logged. The log database file is then deleted
                // and the table recreated; that file is found from a folder derived from the
                // application base directory plus DbRelativeFolder and DbNameLog. Errors during
                // this recovery are swallowed, and the method returns.
                StaticHelper.WriteSqlLog("日志库升级时异常:" + ex.Message, ex.ToString(), "");
                //如果日志库出现异常，那么就删掉数据库文件，然后重新创建数据库
                try
                {
                    string parentParentFullName = System.AppDomain.CurrentDomain.BaseDirectory;
                    string parentFullName = Directory.GetParent(parentParentFullName).Parent.FullName;
                     
                    if (File.Exists(Path.Combine(parentFullName, StaticHelper.DbRelativeFolder, StaticHelper.DbNameLog)))
                    {
                        File.Delete(Path.Combine(parentFullName, StaticHelper.DbRelativeFolder, StaticHelper.DbNameLog));
                    }

                    CreatDataBase();
                }
                catch (Exception deleteExc)
                {
                    return;
                }
            }
        }

        private void CheckDataBase()
        {
            // For example, the first call makes the counter 1 and runs the check, calls 2 to 2000
            // return early, and call 2001 runs it again. At 100000 the counter resets to 0, which
            // also skips, so the next call is 1 again. That gives 50 checks per 100000 writes, at
            // counts 1, 2001 and so on up to 98001.
            ExecuteSqlTimes = ExecuteSqlTimes + 1;
            if (ExecuteSqlTimes >= 100000)
            {
                ExecuteSqlTimes = 0;
            }

            if ( ExecuteSqlTimes % 2000 != 1)
            {
                return;
            }

            // The trimmed result is compared with DataBaseOK, and a match returns at once.
            String res = sqlLiteHelper.PragmaData("PRAGMA quick_check;");
            if (res.Trim() == StaticHelper.DataBaseOK)
            {
                return;
            }
            else
            {
                //优化
                sqlLiteHelper.PragmaData("VACUUM  ;");
                // After VACUUM and a 100 ms pause, the check is repeated once.
                Thread.Sleep(100);
                //再次执行检查
                res = sqlLiteHelper.PragmaData("PRAGMA quick_check;");
                if (res.Trim() == StaticHelper.DataBaseOK)
                {
                    return;
                }
                if (res.Contains("malformed"))
                {
                    sqlLiteHelper.PragmaData("DELETE FROM  Sys_Log  ");
                }
                if (res.Contains("wrong # of entries in index"))
                {
                    sqlLiteHelper.PragmaData("DROP TABLE Sys_Log");
                }
            }
        }

        #region SQLiteSQL方法

        /// <summary>
        /// 执行SQL语句，返回影响的记录数
        /// </summary>
        /// <param name="SQLString">SQL语句</param>
        /// <returns>影响的记录数</returns>
        public int ExecuteSql(string SQLString,string connectString=null)
        {
            lock (locker)
            {
                // Each write wrapper runs CheckDataBase inside the lock before the helper call, so
                // a due check and its repairs finish before this statement runs.
                CheckDataBase();
                return sqlLiteHelper.ExecuteSql(SQLString, connectString);
            }
        }

        public int ExecuteSqlByTime(string SQLString, int Times)
        {
            lock (locker)
            {
                CheckDataBase();
                return sqlLiteHelper.ExecuteSqlByTime(SQLString, Times);
            }
        }

        /// <summary>
        /// 执行多条SQL语句，实现数据库事务。
        /// </summary>
        /// <param name="SQLStringList">多条SQL语句</param>		
        public void ExecuteSqlTran(ArrayList SQLStringList)
        {
            lock (locker)
            {
                // A transaction counts as one call toward the check counter, however many
                // statements the list holds.
                CheckDataBase();
                sqlLiteHelper.ExecuteSqlTran(SQLStringList);
            }
        }

        /// <summary>
        /// 执行一条计算查询结果语句，返回查询结果（object）。
        /// </summary>
        /// <param name="SQLString">计算查询结果语句</param>
        /// <returns>查询结果（object）</returns>
        public object GetSingle(string SQLString, SQLiteParameter[] cmdParams,string connectString = null)
        {
            // Reads skip both the lock and CheckDataBase, so they do not advance the counter and
            // do not wait for a write in progress.
            return sqlLiteHelper.GetSingle(SQLString, cmdParams, connectString);
        }

        /// <summary>
        /// 执行查询语句，返回DataSet
        /// </summary>
        /// <param name="SQLString">查询语句</param>
        /// <returns>DataSet</returns>
        public DataSet Query(string SQLString)
        {
            return sqlLiteHelper.Query(SQLString);
        }

        /// <summary>
        /// 执行查询语句,返回DataSet 并且设置表名称
        /// </summary>
        /// <param name="SQLString"></param>
        /// <param name="TableName"></param>
        /// <returns></returns>
        public DataSet Query(string SQLString, string TableName)
        {
            return sqlLiteHelper.Query(SQLString, TableName);
        }

        public DataSet Query(string SQLString, int Times)
        {
            return sqlLiteHelper.Query(SQLString, Times);
        }
        #endregion
        #region 执行带参数的SQL语句

        /// <summary>
        /// 执行SQL语句，返回影响的记录数
        /// </summary>
        /// <param name="SQLString">SQL语句</param>
        /// <returns>影响的记录数</returns>
        public int ExecuteSql(string SQLString, params SQLiteParameter[] cmdParms)
        {
            lock (locker)
            {
                CheckDataBase();
                // A call with only a SQL string binds to the string-default overload instead of
                // this one. Both count toward the check in the same way.
                return sqlLiteHelper.ExecuteSql(SQLString, cmdParms);
            }
        }
        /// <summary>
        /// 执行多条SQL语句，实现数据库事务。
        /// </summary>
        /// <param name="SQLStringList">SQL语句的哈希表（key为sql语句，value是该语句的SQLiteParameter[]）</param>
        public void ExecuteSqlTran(Hashtable SQLStringList)
        {
            lock (locker)
            {
                CheckDataBase();
                // The check runs once, before the helper receives the whole batch.
                sqlLiteHelper.ExecuteSqlTran(SQLStringList);
            }
        }

        /// <summary>
        /// 执行多条SQL语句，实现数据库事务。
        /// </summary>
        /// <param name="SQLStringList">SQL语句的泛型集合</param>
        public void ExecuteSqlTran(List<KeyValuePair<String, SQLiteParameter[]>> SQLStringList)
        {
            lock (locker)
            {
                CheckDataBase();
                // The periodic check and any repair it triggers finish before this batch starts,
                // still under the same lock.
                sqlLiteHelper.ExecuteSqlTran(SQLStringList);
            }
        }

        /// <summary>
        /// 执行一条计算查询结果语句，返回查询结果（object）。
        /// </summary>
        /// <param name="SQLString">计算查询结果语句</param>
        /// <returns>查询结果（object）</returns>
        public object GetSingle(string SQLString, params SQLiteParameter[] cmdParms)
        {
            return sqlLiteHelper.GetSingle(SQLString, cmdParms);
        }

        /// <summary>
        /// 执行查询语句，返回DataSet
        /// </summary>
        /// <param name="SQLString">查询语句</param>
        /// <returns>DataSet</returns>
        public DataSet Query(string SQLString, params SQLiteParameter[] cmdParms)
        {
            // Parameterized reads take the same path as the other Query overloads, with no lock
            // and no counting.
            return sqlLiteHelper.Query(SQLString, cmdParms);
        }

        #endregion
    }
}
