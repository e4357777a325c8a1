/*
 * Manages the process-wide SQLite store for received mail, Cache/EmailReceive.db, which holds one
 * MailMessage row per message keyed by Uid. The private constructor runs three steps in order.
 * First it creates the table and its Date index when sqlite_master lacks them. Next it reads
 * user_version and retries creation after a failure. Last it runs quick_check and retries it once
 * with synchronous set to full. Writes and the connection-string GetSingle take the static lock
 * used by GetInstance, while the Query overloads and the parameterized GetSingle call the helper
 * without it.
 */
namespace EVLAVAN.HR.DAL
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SQLite;
    using System.IO;
    using System.Threading;
    using EVLAVAN.HR.Common;

    /// <summary>
    /// 邮件接收数据库
    /// </summary>
    public class DatabaseEngineEmailReceive
    {
        // Fields
        private static DatabaseEngineEmailReceive uniqueInstance = null;
        /// <summary>
        /// This one static lock guards instance creation and every locked write below.
        /// </summary>
        private static readonly object locker = new object();
        private SQLLiteHelper sqlLiteHelper;
        private static int ExecuteSqlTimes = 0;

        // Methods
        private DatabaseEngineEmailReceive()
        {
            // The path is relative and is resolved by SQLLiteHelper.
            sqlLiteHelper = new SQLLiteHelper("Cache/EmailReceive.db");
            CreatDataBase();
            CheckOrUpgrade();
            CheckDataBase();
        }

        public static DatabaseEngineEmailReceive GetInstance()
        {
            if (uniqueInstance == null)
            {
                lock (locker)
                {
                    if (uniqueInstance == null)
                    {
                        uniqueInstance = new DatabaseEngineEmailReceive();
                    }
                }
            }
            return uniqueInstance;
        }

        private void CreatDataBase()
        {
            // Looks up the MailMessage table by name in sqlite_master to decide whether the schema
            // must be created.
            DataSet dataTableObjs = sqlLiteHelper.Query("select * from  sqlite_master where type='table' and name in('MailMessage')");
            // A null DataSet short-circuits the later checks; otherwise a first table with zero
            // rows means the table is absent.
            if ((dataTableObjs == null) || (dataTableObjs.Tables[0] == null) || (dataTableObjs.Tables[0].Rows.Count == 0))
            {
                // Uid is the primary key, so inserting a second message with the same Uid fails.
                // The index on Date supports queries that sort or filter by message date.
                string DatabaseSql = @"-- 创建表 MailMessage
CREATE TABLE [MailMessage] (
[Uid] nvarchar(200) NOT NULL,
[Subject] nvarchar(400),
[From] nvarchar(400),
[MessageId] nvarchar(400),
[InReplyTo] nvarchar(400),
[Date] datetime,
[SendTo] nvarchar(200),
[Cc] nvarchar(600),
[Bcc] nvarchar(600),
[Receiptto] nvarchar(800),
[Body] nTEXT,
[BodyPath] nTEXT,
[BodyEncoding] nvarchar(400),
[LabelName] nvarchar(400),
[Read] nvarchar(200),
[Atts] nvarchar(400),
[IsTxt] nvarchar(200),
[Size] nvarchar(200),
[Level] nvarchar(200),
[Remark] nvarchar(400),
[Flags] nTEXT,
CONSTRAINT [id] PRIMARY KEY ([Uid])
);

-- 创建索引 IX_Date
CREATE INDEX [IX_Date] ON [MailMessage]([Date]);
";
                try
                {
                    // The (string) cast gives the null a type, so overload resolution can pick a
                    // string parameter. Creation errors are ignored and construction continues.
                    sqlLiteHelper.ExecuteSql(DatabaseSql, (string)null);
                }
                catch { }
            }
        }

        private void CheckOrUpgrade()
        {
            try
            {
                string result = sqlLiteHelper.PragmaData("PRAGMA user_version");

                if (result == "low memory!")
                {
                    CreatDataBase();
                    result = "ok";//结果处理
                }
            }
            catch (Exception ex)
            {
                //记录错误日志
                StaticHelper.WriteSqlLog("检查数据库情况出错，程序执行时" + ex.Message, ex.ToString(), "");
                // If reading the version throws, the error is logged. A file at
                // DataTmp/Cache/EmailReceive.db under the derived folder is then removed when
                // present, and table creation is attempted again.
                try
                {
                    //删除数据库文件结果OK就重建数据库
                    string MyPath = AppDomain.CurrentDomain.BaseDirectory;
                    string _filepath = Directory.GetParent(MyPath).Parent.FullName;
                    if (File.Exists(Path.Combine(_filepath, "DataTmp", "Cache/EmailReceive.db")))
                    {
                        File.Delete(Path.Combine(_filepath, "DataTmp", "Cache/EmailReceive.db"));
                    }
                    CreatDataBase();
                }
                catch (Exception)
                {
                    // A failure during that recovery is swallowed, and the constructor still goes
                    // on to CheckDataBase.
                    return;
                }
            }
        }


        private void CheckDataBase()
        {
            // quick_check yields the text ok for a sound file. Both outcomes only pause 100 ms, so
            // this method never stops construction.
            string result = sqlLiteHelper.PragmaData("pragma quick_check");
            if (result.Trim() == "ok")
            {
                Thread.Sleep(100);
            }
            else
            {
                // On any other result, it sets synchronous to full, so SQLite syncs to disk at
                // more points, and then runs the check once more.
                sqlLiteHelper.PragmaData("PRAGMA synchronous = full");
                Thread.Sleep(100);
                result = sqlLiteHelper.PragmaData("pragma quick_check");
                if (result.Trim() == "ok")
                {
                    Thread.Sleep(100);
                }
            }
        }

        /// <summary>
        /// 执行一个无返回的语句
        /// </summary>
        /// <param name="SQLString"></param>
        /// <param name="connectString"></param>
        /// <returns></returns>
        public int ExecuteSql(string SQLString, string connectString = null)
        {
            // Holds the static lock so that writes from different threads on this one helper run
            // one at a time.
            lock (locker)
            {
                return sqlLiteHelper.ExecuteSql(SQLString, connectString);
            }
        }

        /// <summary>
        ///  执行SQL语句，返回影响的记录数
        /// </summary>
        /// <param name="SQLString">SQL语句</param>
        /// <returns>影响的记录数</returns>
        public int ExecuteSqlByTime(string SQLString, int Times)
        {
            lock (locker)
            {
                // Times is passed straight to the helper; this wrapper adds only the lock.
                return sqlLiteHelper.ExecuteSqlByTime(SQLString, Times);
            }
        }

        /// <summary>
        /// 执行一个事务性的SQL语句集合，一个数据库事务，要么集合中所有的内容全部执行成功，要么全部不执行
        /// <param name="SQLStringList">SQL语句的集合</param>
        /// </summary>
        public void ExecuteSqlTran(ArrayList SQLStringList)
        {
            // Three ExecuteSqlTran overloads accept an ArrayList, a Hashtable or a list of SQL and
            // parameter pairs. Each takes the same lock and leaves the all-or-nothing handling to
            // the helper.
            lock (locker)
            {
                sqlLiteHelper.ExecuteSqlTran(SQLStringList);
            }
        }

        /// <summary>
        /// 执行查询语句，返回object
        /// </summary>
        public object GetSingle(string SQLString, SQLiteParameter[] cmdParams, string connectString = null)
        {
            lock (locker)
            {
                // This GetSingle overload takes the lock; the params overload below calls the
                // helper without it.
                return sqlLiteHelper.GetSingle(SQLString, cmdParams, connectString);
            }
        }

        /// <summary>
        /// 执行一个查询语句，返回一个关联的DataSet
        /// </summary>
        public DataSet Query(string SQLString)
        {
            // Query overloads take no lock and may run while a locked write is in progress.
            return sqlLiteHelper.Query(SQLString);
        }

        /// <summary>
        /// 执行一个查询语句，返回一个关联的DataSet
        /// </summary>
        public DataSet Query(string SQLString, string TableName)
        {
            return sqlLiteHelper.Query(SQLString, TableName);
        }

        /// <summary>
        /// 执行一个查询语句，返回一个关联的DataSet
        /// </summary>
        public DataSet Query(string SQLString, int Times)
        {
            return sqlLiteHelper.Query(SQLString, Times);
        }

        /// <summary>
        /// 执行一个无返回的语句
        /// </summary>
        /// <param name="SQLString"></param>
        /// <returns></returns>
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
        /// 执行一个事务性的SQL语句集合，一个数据库事务，要么集合中所有的内容全部执行成功，要么全部不执行
        /// <param name="SQLStringList">SQL语句的集合</param>
        /// </summary>
        public void ExecuteSqlTran(List<KeyValuePair<string, SQLiteParameter[]>> SQLStringList)
        {
            lock (locker)
            {
                sqlLiteHelper.ExecuteSqlTran(SQLStringList);
            }
        }

        /// <summary>
        /// 执行查询语句，返回object
        /// </summary>
        public object GetSingle(string SQLString, params SQLiteParameter[] cmdParms)
        {
            // Runs without the lock, unlike the connection-string GetSingle above.
            return sqlLiteHelper.GetSingle(SQLString, cmdParms);
        }

        /// <summary>
        /// 执行一个查询语句，返回一个关联的DataSet
        /// </summary>
        public DataSet Query(string SQLString, params SQLiteParameter[] cmdParms)
        {
            // Parameters are passed as given; an empty params array means a query with no
            // placeholders.
            return sqlLiteHelper.Query(SQLString, cmdParms);
        }
    }
}
