using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Data.Common;
using System.IO;
using System.Threading;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Model; 

namespace EVLAVAN.HR.DAL
{
    public class DatabaseEngineW
    {

        /// <summary>
        /// Created lazily by GetInstance and never replaced afterward.
        /// </summary>
        private static DatabaseEngineW uniqueInstance;

        /// <summary>
        /// Shared by GetInstance and all write methods, so the first construction and every write
        /// are mutually exclusive.
        /// </summary>
        private static readonly Object locker = new object();


        private SQLLiteHelper sqlLiteHelper;

        /// <summary>
        /// Static write counter, only changed inside CheckDataBase under the lock, so it is shared
        /// by every caller.
        /// </summary>
        private static int ExecuteSqlTimes = 0;

        public List<LogInfoW> list_LogInfoW;//当前界面的日志列表

        private DatabaseEngineW()
        {

            sqlLiteHelper = new SQLLiteHelper(TheGlobalValueW.cst_DataBaseFileName);

            list_LogInfoW = new List<LogInfoW>();

            CreatDataBase();
            CheckOrUpgrade();


        }

        public static DatabaseEngineW GetInstance()
        {
            // The outer null test skips the lock once the instance exists; the inner test stops
            // two threads that both passed the first test from constructing twice.
            if (uniqueInstance == null)
            {
                lock (locker)
                {
                    // 如果类的实例不存在则创建，否则直接返回
                    if (uniqueInstance == null)
                    {
                        uniqueInstance = new DatabaseEngineW();
                    }
                }
            }
            return uniqueInstance;
        }


        /// <summary>
        /// 检查是否有数据库，如果没有创建一份
        /// </summary>
        private void CreatDataBase()
        {
            DataSet ds = sqlLiteHelper.Query("select * from sqlite_master where type='table' order by name;");
            if ( ds==null || ds.Tables[0] == null || ds.Tables[0].Rows.Count == 0  )
            {
                string sql = "create table PragmaData(NO integer primary key AUTOINCREMENT not null, Title nvarchar(100) not null, DataValue nvarchar(800) not null)";

                // Failures while creating the table are swallowed, so construction continues even
                // if the table cannot be made.
                try
                {
                    sqlLiteHelper.ExecuteSql(sql, (string)null);
                    
                }
                catch
                {

                }
            }

        }


        /// <summary>
        /// 如果是旧版数据库就更新它
        /// </summary>
        private void CheckOrUpgrade()
        {
            try
            {
                string strPragmaVersion = sqlLiteHelper.PragmaData("Version");
                if (strPragmaVersion == "")
                {
                    CreatDataBase();
                    strPragmaVersion = "1.0.0.0";
                }
                if (strPragmaVersion == "1.0.0.3")
                {
                    sqlLiteHelper.ExecuteSql("ALTER TABLE RunHistoryRecord ADD HistoryData LONGTEXT DEFAULT '';", (string)null);
                    strPragmaVersion = "1.0.0.5";
                }
                if (strPragmaVersion == "1.0.0.5")
                {
                    sqlLiteHelper.ExecuteSql("ALTER TABLE UserLogin ADD LoginKind NCHAR(8) DEFAULT 'Normal';", (string)null);
                    strPragmaVersion = "1.0.0.7";
                }
                if (strPragmaVersion == "1.0.0.7")
                {
                    sqlLiteHelper.ExecuteSql("ALTER TABLE UserLogin ADD PinYin NVARCHAR(50) NOT NULL DEFAULT '';", (string)null);
                    strPragmaVersion = "1.0.0.8";
                }
                if (strPragmaVersion == "1.0.0.8")
                {
                    sqlLiteHelper.ExecuteSql("alter table RunHistoryRecord add RunBeiZhu LONGTEXT DEFAULT '';", (string)null);
                    strPragmaVersion = "1.0.0.0";
                }

            }
            catch (Exception err)
            {
               
               
                // Any failure in the chain, such as a missing table or a column that already
                // exists, is logged here before the file is rebuilt.
                StaticHelper.WriteSqlLog("数据库与程序不一致:" + err.Message, err.ToString(), "");
               

                try
                {
                    //把数据库文件删除重建
                    string curPath = System.AppDomain.CurrentDomain.BaseDirectory;
                    // The path is taken from the parent of the base directory's parent, and the
                    // file is looked for in a DATABASE folder there.
                    string proPath = System.IO.Directory.GetParent(curPath).Parent.FullName;
                    if (System.IO.File.Exists(System.IO.Path.Combine(proPath, @"DATABASE", TheGlobalValueW.cst_DataBaseFileName)))
                    {
                        System.IO.File.Delete(System.IO.Path.Combine(proPath, @"DATABASE", TheGlobalValueW.cst_DataBaseFileName));
                    }

                    CreatDataBase();
                }
                catch (Exception)
                {
                    // If deleting or recreating fails, the error is dropped and construction still
                    // finishes.
                    return;
                }


            }
        }

        private void CheckDataBase()
        {
            //定时进行验证数据库，让SQLite数据库在完好状态下工作
            ExecuteSqlTimes++;
            // Wraps the counter: the call that reaches 100000 stores 0, and 0 % 2000 is 0, so that
            // call skips the check.
            if (ExecuteSqlTimes >= 100000)
            {
                ExecuteSqlTimes = 0;
            }
            // The check runs when the counter is 1, 2001, 4001 and so on, so the first write after
            // startup or after a wrap is always checked.
            if ((ExecuteSqlTimes % 2000) != 1)//达到2000次访问数据库，才检查一次数据库
            {
                return;
            }
            
            string strPragmaData = sqlLiteHelper.PragmaData("quick_check");
            if (strPragmaData.Trim() == "ok")
            {
                return;
            }


            //试图修复数据库，先删除日志文件，再修复数据
            sqlLiteHelper.PragmaData(@"pragma journal_mode = DELETE");
            Thread.Sleep(100);

    
            strPragmaData = sqlLiteHelper.PragmaData("quick_check");
            if (strPragmaData.Trim() == "ok")
            {
                return;
            }


            // If the second check still fails, its message text chooses the repair: a
            // main-database error sets page_size, and an unused first page triggers a vacuum.
            if (strPragmaData.Contains("*** in database main ***"))
            {
                sqlLiteHelper.PragmaData(@"pragma page_size=512;");
            }
            if (strPragmaData.Contains(" page 1 is never used"))
            {
                sqlLiteHelper.PragmaData(@"vacuum;");
            }
        }
        //根据执行SQL执行命令
        public int ExecuteSql(string SQLString, string connectString = null)
        {
            // Check and write run as one locked unit, so no other write can start between the
            // integrity check and the statement.
            lock (locker)
            {           
                CheckDataBase();
                return sqlLiteHelper.ExecuteSql(SQLString,connectString);
            }
        }

        //根据SQL执行多条命令
        public int ExecuteSqlByTime(string SQLString, int Times)
        {
            lock (locker)
            {
                CheckDataBase();
                // The Times argument is passed through unchanged; its meaning is defined by the
                // helper.
                return sqlLiteHelper.ExecuteSqlByTime(SQLString, Times);
            }
        }

        //执行多条SQL语句，实现数据库事务。
        public void ExecuteSqlTran(ArrayList SQLStringList)
        {
            lock (locker)
            {
                CheckDataBase();
                sqlLiteHelper.ExecuteSqlTran(SQLStringList);
            }

        }

        /// <summary>
        /// 执行查询语句，返回object类型
        /// </summary>
        /// <param name="SQLString"></param>
        /// <returns></returns>
        public object GetSingle(string SQLString, SQLiteParameter[] cmdParams, string connectString = null)
        {

            // Runs without the lock or the integrity check, unlike the write methods.
            return sqlLiteHelper.GetSingle(SQLString, cmdParams,connectString);

        }

        /// <summary>
        /// 执行查询语句，返回DataSet
        /// </summary>
        /// <param name="SQLString"></param>
        /// <returns></returns>
        public DataSet Query(string SQLString)
        {
            return sqlLiteHelper.Query(SQLString);
        }

        /// <summary>
        /// 执行查询语句，返回DataSet
        /// </summary>
        /// <param name="SQLString"></param>
        /// <returns></returns>
        public DataSet Query(string SQLString, string TableName)
        {
            return sqlLiteHelper.Query(SQLString, TableName);
        }

        /// <summary>
        /// 执行查询语句，返回DataSet
        /// </summary>
        /// <param name="SQLString"></param>
        /// <returns></returns>
        public DataSet Query(string SQLString, int Times)
        {
            return sqlLiteHelper.Query(SQLString, Times);
        }


        /// <summary>
        /// Same locking and periodic check as the string-based ExecuteSql, but it takes SQLite
        /// parameters.
        /// </summary>
        public int ExecuteSql(string SQLString, params SQLiteParameter[] cmdParms)
        {
            lock (locker)
            {
                CheckDataBase();
                return sqlLiteHelper.ExecuteSql(SQLString, cmdParms);
            }
        }

        /// <summary>
        /// The Hashtable form and the KeyValuePair list form below both pass straight to the
        /// helper's transaction methods under the same lock.
        /// </summary>
        public void ExecuteSqlTran(Hashtable SQLStringList)
        {
            lock (locker)
            {
                CheckDataBase();
                sqlLiteHelper.ExecuteSqlTran(SQLStringList);
            }
        }

        public void ExecuteSqlTran(List<KeyValuePair<String, SQLiteParameter[]>> SQLStringList)
        {
            lock (locker)
            {
                CheckDataBase();
                sqlLiteHelper.ExecuteSqlTran(SQLStringList);
            }
        }


        /// <summary>
        /// 执行查询语句，返回object类型
        /// </summary>
        /// <param name="SQLString"></param>
        /// <returns></returns>
        public object GetSingle(string SQLString, params SQLiteParameter[] cmdParms)
        {
            return sqlLiteHelper.GetSingle(SQLString, cmdParms);

        }


        /// <summary>
        /// 执行查询语句，返回DataSet
        /// </summary>
        /// <param name="SQLString"></param>
        /// <returns></returns>
        public DataSet Query(string SQLString, params SQLiteParameter[] cmdParms)
        {
            // Parameterized read; like the other Query overloads it skips the lock and the check.
            return sqlLiteHelper.Query(SQLString, cmdParms);
        }




    }
}
