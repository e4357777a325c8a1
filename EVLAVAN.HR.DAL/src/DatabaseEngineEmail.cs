using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using EVLAVAN.HR.Common;

namespace EVLAVAN.HR.DAL
{
    /// <summary>
    /// 邮件库
    /// </summary>
    public class DatabaseEngineEmail
    {
        #region 静态变量
        /// <summary>
        /// 静态实例
        /// </summary>
        private static DatabaseEngineEmail uniqueInstance;
        /// <summary>
        /// 锁
        /// </summary>
        private static readonly Object locker = new Object();
        #endregion
        #region 成员变量
        /// <summary>
        /// SQLLiteHelper
        /// </summary>
        private SQLLiteHelper sqlLiteHelper;
        /// <summary>
        /// 执行次数
        /// </summary>
        private static int ExecuteSqlTimes = 0;
        /// <summary>
        /// 数据库检测是否已经完成
        /// </summary>
        private bool IsCheckedDataBase;
        #endregion
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        private DatabaseEngineEmail()
        {
            // Stays false while the steps below run. CheckDataBase has no try/catch, so if it
            // throws, the constructor fails, uniqueInstance stays null and the next GetInstance
            // call starts over.
            IsCheckedDataBase = false;
            sqlLiteHelper = new SQLLiteHelper(DbName.Email);
            // Order matters here: the table is created before CheckOrUpgrade runs. On a new empty
            // file, V_EMAIL therefore already exists when the user_version "0" path reaches the
            // ALTER TABLE statements of the 11348 step.
            CreatDataBase();
            CheckOrUpgrade();//数据库升级
            CheckDataBase();//检查数据库
            IsCheckedDataBase = true;
        }

        /// <summary>
        /// 获取本类的实例
        /// </summary>
        /// <returns>返回本类的实例</returns>
        public static DatabaseEngineEmail GetInstance()
        {
            // Double-checked locking. The outer test skips the lock once the instance exists, and
            // the inner test stops a thread that waited on the lock from building a second
            // instance. Construction also waits for any SQL method currently holding the same
            // locker.
            if (uniqueInstance == null)
            {
                lock (locker)
                {
                    if (uniqueInstance == null)
                    {
                        uniqueInstance = new DatabaseEngineEmail();
                    }
                }
            }
            return uniqueInstance;
        }
        #endregion
        #region 实例方法
        #region 数据库升级（通过版本号）
        /// <summary>
        /// 创建数据库
        /// </summary>
        private void CreatDataBase()
        {
            try
            {
                // Lists the user tables. sqlite_sequence is excluded because SQLite creates it by
                // itself for AUTOINCREMENT tables, so its presence does not show that the schema
                // was built.
                DataSet dataSet = sqlLiteHelper.Query("select name from sqlite_master where type = 'table' and name != 'sqlite_sequence'");
                // Creates V_EMAIL only when the query returns no DataSet or no rows. If any other
                // table already exists, nothing is created here.
                if (dataSet == null || dataSet.Tables[0] == null || dataSet.Tables[0].Rows.Count == 0)
                {
                    //创建数据库
                    string sql = "create table  V_EMAIL(INC_ID integer PRIMARY KEY AUTOINCREMENT NOT NULL" +
                                                              ",A002 varchar(100)" +//A002: 身份证号
                                                              ",A003 varchar(30)" +//A003: 姓名
                                                              ",A010 varchar(50)" +//A010: 手机号
                                                              ",A012 varchar(200)" +//A012: 邮箱
                                                              ",AUTHORIZECODE varchar(50)" +//授权码
                                                              ",CREATETIME datetime" +//创建时间
                                                              ",BAK1 varchar(50)" +
                                                              ",BAK2 varchar(50)" +
                                                              ");";//邮箱信息表
                    sqlLiteHelper.ExecuteSql(sql, (string)null);

                }
            }
            catch (Exception e)
            {
                // Failures are only logged, so construction continues to CheckOrUpgrade even when
                // the table could not be created.
                StaticHelper.WriteSqlLog("DatabaseEngineEmail CheckOrUpgrade Exception , Message:" + e.Message, e.ToString(), "");
            }
        }


        /// <summary>
        /// 数据库升级
        /// </summary>
        private void CheckOrUpgrade()
        {
            string PragmaResult = "";

            try
            {
                PragmaResult = sqlLiteHelper.PragmaData("PRAGMA user_version");
                if (PragmaResult == "0")
                {
                    //创建数据库
                    CreatDataBase();
                    // Jumps straight to the 11348 step, so a new file gets the spare columns in
                    // the same call.
                    PragmaResult = "11348";
                }
                if (PragmaResult == "1")
                {
                    //根据数据库表结构和数据库名称进行数据库的删表和建表
                    //通过语法查询计算当前表结构的总数量n
                    //根据n的不同值判断对应的表结果情况，在不同情况下执行对应信息的删表和建表语法,现阶段考虑1-2个表的情况

                    //判断a表是否存在，存在就删除重新创建
                    StringBuilder stringBuilder = new StringBuilder("");
                    // Only a table literally named 'a' is searched for. Each matching row adds a
                    // DROP TABLE in front of the CREATE statement, so one batch removes it and
                    // builds V_EMAIL.
                    DataSet dataSet = sqlLiteHelper.Query("SELECT * FROM SQLITE_MASTER WHERE name = 'a'");
                    if (dataSet != null && dataSet.Tables.Count > 0)
                    {
                        foreach (DataRow dataRow in dataSet.Tables[0].Rows)
                        {
                            stringBuilder.Append(string.Format("DROP TABLE {0}; ", dataRow["name"].ToString()));
                        }
                    }
                    stringBuilder.Append("create table  V_EMAIL(INC_ID integer PRIMARY KEY AUTOINCREMENT NOT NULL" +
                                                              ",A002 varchar(100)" +//A002: 身份证号
                                                              ",A003 varchar(30)" +//A003: 姓名
                                                              ",A010 varchar(50)" +//A010: 手机号
                                                              ",A012 varchar(200)" +//A012: 邮箱
                                                              ",AUTHORIZECODE varchar(50)" +//授权码
                                                              ",CREATETIME datetime" +//创建时间
                                                              ",BAK1 varchar(50)" +
                                                              ",BAK2 varchar(50)" +
                                                              ");");//邮箱信息表
                    sqlLiteHelper.ExecuteSql(stringBuilder.ToString(), (string)null);  

                    PragmaResult = "2";
                }
                // Version 2 drops table 'a' if present and rebuilds it with the same columns as
                // V_EMAIL, then continues at 11348.
                if (PragmaResult == "2")
                {
                    StringBuilder stringBuilder = new StringBuilder("");
                    DataSet dataSet = sqlLiteHelper.Query("SELECT * FROM SQLITE_MASTER WHERE name = 'a'");
                    if (dataSet != null && dataSet.Tables.Count > 0)
                    {
                        foreach (DataRow dataRow in dataSet.Tables[0].Rows)
                        {
                            stringBuilder.Append(string.Format("DROP TABLE {0}; ", dataRow["name"].ToString()));
                        }
                    }
                    stringBuilder.Append("create table  a(INC_ID integer PRIMARY KEY AUTOINCREMENT NOT NULL" +
                                                             ",A002 varchar(100)" +//A002: 身份证号
                                                             ",A003 varchar(30)" +//A003: 姓名
                                                             ",A010 varchar(50)" +//A010: 手机号
                                                             ",A012 varchar(200)" +//A012: 邮箱
                                                             ",AUTHORIZECODE varchar(50)" +//授权码
                                                             ",CREATETIME datetime" +//创建时间
                                                             ",BAK1 varchar(50)" +
                                                             ",BAK2 varchar(50)" +
                                                             ");");
                    sqlLiteHelper.ExecuteSql(stringBuilder.ToString(), (string)null);

                    PragmaResult = "11348";
                }
                if (PragmaResult == "11348")
                {
                    StringBuilder stringBuilder = new StringBuilder("");
                    stringBuilder.Append("ALTER TABLE V_EMAIL ADD BAK3 varchar(50);");
                    stringBuilder.Append("ALTER TABLE V_EMAIL ADD BAK4 varchar(50);");
                    sqlLiteHelper.ExecuteSql(stringBuilder.ToString(), (string)null);

                    PragmaResult = "11362";
                    // Writing user_version as the last step means the next start reads 11362 and
                    // skips every block. This is the only place in the method that stores a
                    // version.
                    sqlLiteHelper.ExecuteSql("PRAGMA user_version = 11362;", (string)null);
                }
            }
            catch (Exception ex)
            {
                // Recovery after any failed upgrade step. A file named DbName.Email in a DB folder
                // is deleted if present, and CreatDataBase runs again. The folder's base is
                // derived from the application base directory via GetParent and Parent.
                StaticHelper.WriteSqlLog("DatabaseEngineEmail CheckOrUpgrade Exception , Message:" + ex.Message, ex.ToString(), "");

                try
                {
                    string sApplicationDirectory = AppDomain.CurrentDomain.BaseDirectory;//程序启动目录（bin\Debug）
                    string BaseDirectory = Directory.GetParent(sApplicationDirectory).Parent.FullName;//程序启动目录（bin\Debug）上上一级目录

                    //判断BaseDirectory下是否存在子文件夹DB，判断子文件夹下是否存在子文件为DBName文件，如果存在则删除之
                    if (File.Exists(Path.Combine(BaseDirectory, "DB", DbName.Email)))
                    {
                        File.Delete(Path.Combine(BaseDirectory, "DB", DbName.Email));
                    }
                    //创建数据库
                    CreatDataBase();
                }
                catch (Exception)
                {
                    // A failure during recovery is swallowed, so the constructor still goes on to
                    // CheckDataBase.
                    return;
                }
            }
        }

        /// <summary>
        /// 检查数据库/还原修复数据库
        /// </summary>
        private void CheckDataBase()
        {
            StaticHelper.WriteSqlLog("准备检测数据库：", "PRAGMA quick_check;", DbName.Email);

            // quick_check must return exactly "ok" after trimming. Any other result logs a
            // message, sends one VACUUM and checks again.
            string ret = sqlLiteHelper.PragmaData("PRAGMA quick_check;");
            if (ret.Trim() == "ok")
            {
                Thread.Sleep(100);
                return;
            }
            else
            {
                StaticHelper.WriteSqlLog("数据库检查异常，执行vacuum命令,准备进行还原和修复数据库！", "PRAGMA vacuum;", DbName.Email);

                sqlLiteHelper.PragmaData("PRAGMA vacuum;");
                Thread.Sleep(100);
                // The second result only decides whether to sleep. No further repair is tried and
                // nothing is thrown, so the constructor finishes either way.
                ret = sqlLiteHelper.PragmaData("PRAGMA quick_check;");
                if (ret.Trim() == "ok")
                {
                    Thread.Sleep(100);
                }
            }
        }

        /// <summary>
        /// 主要用于初始化获取数据库操作，需等待数据库检测完成才能后续操作。如检测异常则等待时间过长，执行强制解锁操作
        /// </summary>
        public void WaitCheckDataBase()
        {
            if (IsCheckedDataBase)
            {
                return;
            }
            // Polls the flag every 100 ms. After 1200 polls, about 120 seconds, it logs and
            // returns with the flag still false, so the caller proceeds anyway.
            int i = 0;
            while (!IsCheckedDataBase)
            {
                i++;
                Thread.Sleep(100);
                if (i > 1200)
                {
                    StaticHelper.WriteSqlLog("数据库异常锁定，执行强制解锁", "", "");
                    return;
                }
            }
        }

        #region 数据库执行方法
        /// <summary>
        /// 执行SQL
        /// </summary>
        /// <param name="SQLString"></param>
        /// <param name="connectString"></param>
        /// <returns></returns>
        public int ExecuteSql(string SQLString, string connectString = null)
        {
            // Writes share the static locker with GetInstance, so only one thread at a time runs a
            // locked statement through this class.
            lock (locker)
            {
                return sqlLiteHelper.ExecuteSql(SQLString, connectString);
            }
        }


        /// <summary>
        /// 执行SQL(指定执行次数，出错自动重新执行)
        /// </summary>
        /// <param name="SQLString"></param>
        /// <param name="Times"></param>
        public int ExecuteSqlByTime(string SQLString, int Times)
        {
            lock (locker)
            {
                // Times is passed to the helper unchanged and any retrying happens there. This
                // lock is held for the whole run, so other locked calls wait through every retry.
                return sqlLiteHelper.ExecuteSqlByTime(SQLString, Times);
            }
        }


        public void ExecuteSqlTran(ArrayList SQLStringList)
        {
            lock (locker)
            {
                // The whole list is handed over in a single helper call while the lock is held, so
                // no other locked call can interleave.
                sqlLiteHelper.ExecuteSqlTran(SQLStringList);
            }
        }
        #region GetSingle方法，获取第一行第一列信息，可用于统计或第一行判断
        /// <summary>
        /// GetSingle方法，获取第一行第一列信息，可用于统计或第一行判断
        /// </summary>
        public object GetSingle(string SQLString, SQLiteParameter[] cmdParams, string connectString = null)
        {
            // This overload does not take the locker. A call that passes only SQL and an array
            // binds to the params overload below instead, because C# prefers the candidate that
            // needs no default argument.
            return sqlLiteHelper.GetSingle(SQLString, cmdParams, connectString);
        }
        #endregion
        #endregion
        #region 数据库执行方法
        /// <summary>
        /// 执行查询语句，返回DataSet
        /// </summary>
        /// <param name="SQLString">查询语句</param>
        /// <returns>DataSet</returns>
        public DataSet Query(string SQLString)
        {
            // Reads skip the locker, so they can run on one thread while another thread holds it
            // for a write.
            return sqlLiteHelper.Query(SQLString);
        }
        /// <summary>
        /// 执行查询语句，返回DataSet
        /// </summary>
        /// <param name="SQLString">查询语句</param>
        /// <returns>DataSet</returns>
        public DataSet Query(string SQLString, string TableName)
        {
            return sqlLiteHelper.Query(SQLString, TableName);
        }
        /// <summary>
        /// 执行查询语句，返回DataSet
        /// </summary>
        /// <param name="SQLString">查询语句</param>
        /// <returns>DataSet</returns>
        public DataSet Query(string SQLString, int Times)
        {
            return sqlLiteHelper.Query(SQLString, Times);
        }
        /// <summary>
        /// If the second argument is a bare null, this overload and ExecuteSql(string, string) both
        /// fit; casting to (string)null selects the connection-string one.
        /// </summary>
        public int ExecuteSql(string SQLString, params SQLiteParameter[] cmdParms)
        {
            lock (locker)
            {
                return sqlLiteHelper.ExecuteSql(SQLString, cmdParms);
            }
        }


        public void ExecuteSqlTran(Hashtable SQLStringList)
        {
            lock (locker)
            {
                sqlLiteHelper.ExecuteSqlTran(SQLStringList);
            }
        }


        /// <summary>
        /// A List keeps each SQL string paired with its own parameter array in a fixed order, which
        /// a Hashtable does not guarantee.
        /// </summary>
        public void ExecuteSqlTran(List<KeyValuePair<string, SQLiteParameter[]>> SQLStringList)
        {
            lock (locker)
            {
                sqlLiteHelper.ExecuteSqlTran(SQLStringList);
            }
        }


        #region GetSingle方法，获取第一行第一列信息，可用于统计或第一行判断
        /// <summary>
        /// GetSingle方法，获取第一行第一列信息，可用于统计或第一行判断
        /// </summary>
        public object GetSingle(string SQLString, params SQLiteParameter[] cmdParms)
        {
            object result = null;
            lock (locker)
            {
                // Unlike the three-argument overload above, this one holds the locker while the
                // helper runs.
                result = sqlLiteHelper.GetSingle(SQLString, cmdParms);
            }
            return result;
        }
        #endregion



        /// <summary>
        /// 执行查询语句，返回DataSet
        /// </summary>
        /// <param name="SQLString">查询语句</param>
        /// <returns>DataSet</returns>
        public DataSet Query(string SQLString, params SQLiteParameter[] cmdParms)
        {
            // Parameterized reads run without the lock, like the other Query overloads.
            return sqlLiteHelper.Query(SQLString, cmdParms);
        }


        #endregion
        #endregion

        #endregion
    }
}
