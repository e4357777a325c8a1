/*
 * Gives the program one shared entry point to the SQLite database at DbSqlitePath_Recode, and
 * prepares that database once, on first use. GetInstance builds the single instance under a static
 * lock. The constructor then creates the ZhuanTi table if sqlite_master has no entry for it, runs
 * the upgrade steps chosen by the label, runs an integrity check, and finally sets
 * IsCheckedDataBase. After that, callers use thin wrappers over SQLLiteHelper. The write and
 * transaction wrappers hold the same static lock used for instance creation, so at most one of
 * them runs at a time. Query and GetSingle call the helper without the lock.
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
    public class DatabaseEngineRecode
    {
        //定义单件对象的静态内存
        private static DatabaseEngineRecode uniqueInstance;
        /// <summary>
        /// One static lock is shared by instance creation in GetInstance and by every write or
        /// transaction wrapper.
        /// </summary>
        private static readonly Object locker = new object();
        SQLLiteHelper sqlLiteHelper = null;

        private static int ExecuteSqlTimes = 0;

        /// <summary>
        /// Stays false while the constructor works. It becomes true only after all three
        /// preparation steps have returned, and WaitCheckDataBase polls it.
        /// </summary>
        private bool IsCheckedDataBase = false;
        //构造函数
        private DatabaseEngineRecode()
        {
            // CreatDataBase and CheckOrUpgrade catch their own exceptions, so construction goes on
            // to the integrity check even when they fail. An exception from CheckDataBase leaves
            // the flag false and propagates out of GetInstance; uniqueInstance then stays null, so
            // the next call tries construction again.
            IsCheckedDataBase = false;
            sqlLiteHelper = new SQLLiteHelper(StaticHelper.DbSqlitePath_Recode);
            CreatDataBase();
            CheckOrUpgrade();
            CheckDataBase();

            IsCheckedDataBase = true;
        }
        //使用单件模式
        public static DatabaseEngineRecode GetInstance()
        {
            // The outer test skips the lock once the instance exists. The inner test stops a
            // thread that was waiting on the lock from building a second instance.
            if (uniqueInstance == null)
            {
                //创建一个共享的互斥信号
                lock (locker)
                {
                    if (uniqueInstance == null)
                    {
                        uniqueInstance = new DatabaseEngineRecode();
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
            try
            {
                // Looks for the table name in sqlite_master. A null DataSet, a null first table or
                // zero rows all count as missing, and only then does the create statement run, so
                // repeated calls leave an existing table alone.
                System.Data.DataSet t = sqlLiteHelper.Query("select * from SQLite_Master where type='table' and name='" + StaticHelper.Table_Name_ZhuanTi + "'");
                if (t == null || t.Tables[0]==null  || t.Tables[0].Rows.Count == 0)
                {
                    string sql = StaticHelper.CreateTable_ZhuanTi_SQL;
                    // The (string)null cast selects the string overload of the helper; a bare null
                    // would fit both the string and the SQLiteParameter[] overloads and would not
                    // compile.
                    sqlLiteHelper.ExecuteSql(sql, (string)null);
                }
            }
            catch (Exception exc)
            {
                // A failure of the lookup or of the create is only logged, and the caller is not
                // told.
                StaticHelper.WriteSqlLog("数据库增加新表异常:" + exc.Message, exc.ToString(), "");
            }

          
        }

        private void CheckOrUpgrade()
        {
            try
            {
                String version = sqlLiteHelper.PragmaData("PRAGMA database_list");
                if (version == StaticHelper.DataBaseError)
                {
                    CreatDataBase();
                    version = "3.0.16";
                }

                string alterSql;
                // Steps are chained by reassigning version, so one call can run several in
                // sequence. "3.0.3" runs this step and becomes "3.0.16", then runs the next step
                // and ends at "3.0.2". A label that matches neither test runs nothing.
                if (version == "3.0.3")
                {
                    alterSql = "";
                    sqlLiteHelper.ExecuteSql(alterSql, (string)null);
                    version = "3.0.16";
                }

                if (version == "3.0.16")
                {
                    alterSql = "";
                    sqlLiteHelper.ExecuteSql(alterSql, (string)null);
                    version = "3.0.2";
                }
            }
            catch (Exception ex)
            {
                // If any step throws, the failure is logged, the database file is removed and the
                // table is created again. The removed path is a folder derived from the
                // application base directory, with DbRelativeFolder and DbNameRecode appended.
                StaticHelper.WriteSqlLog("数据库升级时异常:" + ex.Message, ex.ToString(), "");
                //如果数据库升级出现异常，那么就删掉数据库文件，然后重新创建数据库
                try
                {
                    string parentParentFullName = System.AppDomain.CurrentDomain.BaseDirectory;
                    string parentFullName = Directory.GetParent(parentParentFullName).Parent.FullName;
                     
                    if (File.Exists(Path.Combine(parentFullName, StaticHelper.DbRelativeFolder, StaticHelper.DbNameRecode)))
                    {
                        File.Delete(Path.Combine(parentFullName, StaticHelper.DbRelativeFolder, StaticHelper.DbNameRecode));
                    }

                    CreatDataBase();
                }
                catch (Exception deleteExc)
                {
                    // Failures while deleting or recreating are swallowed, and the method just
                    // returns.
                    return;
                }

            }
        }

        private void CheckDataBase()
        {
            String res = sqlLiteHelper.PragmaData("PRAGMA quick_check;");
            if (res.Trim() == StaticHelper.DataBaseOK)
            {
                return;
            }
            else
            {
                //优化
                sqlLiteHelper.PragmaData("VACUUM  ;");
                Thread.Sleep(100);
                //再次执行检查
                res = sqlLiteHelper.PragmaData("PRAGMA quick_check;");
                if (res.Trim() == StaticHelper.DataBaseOK)
                {
                    return;
                }
            }
        }

        public void WaitCheckDataBase()
        {
            //如果数据库初始化完成了，就不等待了
            if (IsCheckedDataBase)
            {
                return;
            }

            int WaitTime = 0;

            // Polls the flag every 100 ms, and WaitTime counts the polls. The timeout fires on
            // poll 1201, about 120 seconds after the call. A timeout is logged and then returns
            // normally, just as success does.
            while(!IsCheckedDataBase)
            {
                WaitTime = WaitTime + 1;
                Thread.Sleep(100);

                if (WaitTime > 1200)
                {
                    //写日志
                    StaticHelper.WriteSqlLog("数据库检测等待超时", "", "");
                    return;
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
            // Holds the shared lock for the whole helper call, so writes from all threads are
            // serialized. A call with only a SQL string binds here with the default null, not to
            // the params overload, because that overload would apply only in expanded form.
            lock (locker)
            {
                return sqlLiteHelper.ExecuteSql(SQLString, connectString);
            }
        }

        public int ExecuteSqlByTime(string SQLString, int Times)
        {
            lock (locker)
            {
                // Uses the same locking as ExecuteSql, and Times goes to the helper unchanged.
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
                // The whole list goes to the helper inside one lock, so no other write wrapper can
                // run in the middle of the batch.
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
            // This wrapper and the Query overloads do not take the lock, so they can run while a
            // write holds it.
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
            return sqlLiteHelper.Query(SQLString,TableName);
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
                // This overload is chosen when parameters are given, and it holds the same lock as
                // the other writes.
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
                // Hashtable keys are the statements and the values are their parameter arrays, so
                // the same SQL text cannot appear twice in one batch.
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
                // A list of pairs can hold the same statement text more than once, unlike the
                // Hashtable overload.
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
            return sqlLiteHelper.Query(SQLString, cmdParms);
        }

        #endregion
    }
}
