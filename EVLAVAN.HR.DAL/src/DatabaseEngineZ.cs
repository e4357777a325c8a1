using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using System.Data;
using System.Data.SQLite;
using EVLAVAN.HR.Common;

using EVLAVAN.HR.Model;


namespace EVLAVAN.HR.DAL
{
    /// <summary>
    /// 数据库操作 - Z
    /// </summary>
    public class DatabaseEngineZ
    {
        #region 单例模式
        /// <summary>
        /// Holds the single instance built by GetInstance; it stays null until the first call,
        /// whose constructor opens the database and runs table creation and the upgrade chain.
        /// </summary>
        private static DatabaseEngineZ uniqueInstance;
        /// <summary>
        /// Shared by the double-checked lock in GetInstance and by every write wrapper below, so no
        /// two writes run at once through this class and no write overlaps construction.
        /// </summary>
        private static readonly object locker = new object();
        #endregion
        /// <summary>
        /// SQLite 操作类
        /// </summary>
        private SQLLiteHelper sqlLiteHelper;
        #region 构造函数
        /// <summary>
        /// Order matters: the helper must exist before CreatDataBase queries through it, and
        /// appversion is created before CheckOrUpgrade, whose wal_checkpoint step alters that
        /// table.
        /// </summary>
        private DatabaseEngineZ()
        {
            this.sqlLiteHelper = new SQLLiteHelper("vocation2.db");
            this.list_LogInfoZ = new List<LogInfoZ>();

            this.CreatDataBase();
            this.CheckOrUpgrade();
        }
        #endregion

        #region 单例模式静态方法
        /// <summary>
        /// 获取数据库操作实例
        /// </summary>
        /// <returns>数据库操作实例 - Z</returns>
        public static DatabaseEngineZ GetInstance()
        {
            // The outer null test skips the lock once the instance exists; the second test inside
            // the lock stops two threads that both saw null from each constructing an instance.
            if (uniqueInstance == null)
            {
                lock (locker)
                {
                    if (uniqueInstance == null)
                    {
                        uniqueInstance = new DatabaseEngineZ();
                    }
                }
            }
            return uniqueInstance;
        }
        #endregion



        /// <summary>
        /// 创建数据表
        /// </summary>
        private void CreatDataBase()
        {
            // Looks up appversion in sqlite_master so the CREATE runs only when the table is
            // absent; a null DataSet and zero rows both count as absent.
            DataSet ds = sqlLiteHelper.Query("SELECT * FROM sqlite_master WHERE type='table' AND name='appversion';");
            if (ds == null || ds.Tables[0] == null || ds.Tables[0].Rows.Count == 0)
            {
                string sql = "CREATE TABLE `appversion` ("
                                    + "`id` INTEGER PRIMARY KEY AUTOINCREMENT,"//int，主键，自增
                                    + "`db_version` INTEGER,"      //当前数据库版本号
                                    + "`app_version` INTEGER,"     //当前APP版本号
                                    + "`app_version_str` text,"     //当前APP版本号 xx.xx.xx
                                    + "`encoding` text,"     //当前APP编号
                                    + "`description` text,"     //说明
                                    + " UNIQUE (`id` ASC) )";  //id唯一索引
                // Errors from the CREATE are swallowed, so CreatDataBase returns normally even
                // when the table could not be made; CheckOrUpgrade calls it from both its normal
                // path and its recovery path.
                try
                {
                    sqlLiteHelper.ExecuteSql(sql);
                }
                catch { }
            }
        }




        /// <summary>
        /// 检查或者更新数据表
        /// </summary>
        private void CheckOrUpgrade()
        {
            try
            {
                // The quick_check result selects where the upgrade chain starts; a value matching
                // none of the labels below, such as ok, leaves the schema untouched.
                string strReturn = sqlLiteHelper.PragmaData("quick_check");        //快速检查数据库 : ok - 内部数据库检查通过
                // A malformed result re-runs table creation and then enters the chain at the
                // Data_File step.
                if (strReturn == "maybe malformed")
                {
                    this.CreatDataBase();
                    strReturn = "inode_list";    //继续下面的检查和补充
                }
                if (strReturn == "inode_list")
                {
                    // Failure here is ignored locally, for example when file_md5 already exists.
                    // strReturn stays inode_list afterwards, so none of the later blocks run and
                    // this step ends the chain.
                    try
                    {
                        string sql = "Alter table Data_File  add column `file_md5` text";
                        sqlLiteHelper.ExecuteSql(sql);
                    }
                    catch { }
                }
                // From here each block sets the label of the next: wal_checkpoint, checkpoint,
                // index_info, table_info, wal_checkpointz, app_version. Entering at any label runs
                // that block and every later one in order.
                if (strReturn == "wal_checkpoint")
                {
                    // These statements have no local catch, so any exception thrown here skips
                    // every later step and goes to the outer catch, which deletes the database
                    // file.
                    sqlLiteHelper.ExecuteSql("Alter table appversion  add column `app_version_str` text;"
                                            + "Alter table appversion  add column `encoding` text;"
                                            + "Alter table appversion  add column    `description` text;");
                    strReturn = "checkpoint";
                }
                if (strReturn == "checkpoint")
                {
                    sqlLiteHelper.ExecuteSql("CREATE TABLE `keyword` ("
                                            + "`id` INTEGER PRIMARY KEY AUTOINCREMENT,"//int，主键，自增
                                            + "`name` text,"      //名称,关键字,模糊搜索
                                            + "`sogou_name` text,"     //真实搜狗微信名称，用于搜索公众号文章
                                            + "`is_hot` integer,"     //是否为热点

                                            + "`type_name` text,"     //类型名称
                                            + "`encoding1` text,"     //备用编码
                                            + "`encoding2` text,"     //备用编码
                                            + "`encoding3` text,"     //备用编码
                                            + "`encoding4` text,"     //备用编码

                                            + "`create_time` datetime NOT NULL,"     //创建时间
                                            + "`last_time` datetime NOT NULL,"     //最后一次更新时间
                                            + " UNIQUE (`id` ASC) )");
                    strReturn = "index_info";
                }
                if (strReturn == "index_info")
                {
                    sqlLiteHelper.ExecuteSql("Alter table users  add column`description` text;"
                                            + "Alter table users  add column`headpic` text;");
                    strReturn = "table_info";
                }
                if (strReturn == "table_info")
                {
                    sqlLiteHelper.ExecuteSql("Alter table users_gkxsla_vip  add column`encoding1` text;"
                                            + "Alter table users_gkxsla_vip  add column`encoding2` text;"
                                            + "Alter table users_gkxsla_vip  add column`encoding3` text;"
                                            + "Alter table users_gkxsla_vip  add column`encoding4` text;");
                    strReturn = "wal_checkpointz";
                }
                if (strReturn == "wal_checkpointz")
                {
                    sqlLiteHelper.ExecuteSql("Alter table users_search_history  add column`encoding1` text;"
                                            + "Alter table users_search_history  add column`encoding2` text;"
                                            + "Alter table users_search_history  add column`encoding3` text;"
                                            + "Alter table users_search_history  add column`encoding4` text;");
                    strReturn = "app_version";
                }
                if (strReturn == "app_version")
                {
                    sqlLiteHelper.ExecuteSql("Alter table users_channel  add column`encoding3` text;"
                                            + "Alter table users_channel  add column`encoding4` text;");
                    // Resetting to inode_list has no further effect because that block was already
                    // passed above.
                    strReturn = "inode_list";
                }
            }
            catch (Exception ex)
            {
                // The message and full exception text are logged before recovery starts.
                StaticHelper.WriteSqlLog("检查升级数据表失败 : " + ex.Message, ex.ToString(), "");
                try
                {
                    //数据表升级失败，删除数据库文件，重建
                    string myApplication = AppDomain.CurrentDomain.BaseDirectory;
                    // The file to delete is located by walking up from the application base
                    // directory and appending StaticHelper.CONST_DIR_DBP, not through the helper
                    // that opened vocation2.db.
                    string Folder_Sprite_v1_0_4_Resoures = Directory.GetParent(myApplication).Parent.FullName;
                    Folder_Sprite_v1_0_4_Resoures = Path.Combine(Folder_Sprite_v1_0_4_Resoures, StaticHelper.CONST_DIR_DBP);
                    // The file is deleted only if it exists there, and only appversion is
                    // recreated afterwards; the other tables the chain touches are not rebuilt
                    // here.
                    if (File.Exists(Path.Combine(Folder_Sprite_v1_0_4_Resoures, "vocation2.db")))
                    {
                        File.Delete(Path.Combine(Folder_Sprite_v1_0_4_Resoures, "vocation2.db"));
                    }
                    //执行创建数据表
                    this.CreatDataBase();
                }
                catch (Exception ex_return)
                {
                    // A failure while deleting or recreating is dropped silently, so the
                    // constructor still completes and GetInstance still returns an instance.
                    return;
                }
            }
        }




        /// <summary>
        /// 检查数据库文件WAl功能
        /// </summary>
        static int ExecuteSqlTimes = 0;
        /// <summary>
        /// Throttles the WAL check to calls where the counter is 1, 2001, 4001 and so on. The
        /// static counter resets to 0 at 100000, so the next call makes it 1 and checks again.
        /// Every caller holds locker, which keeps the increments from racing.
        /// </summary>
        private void CheckDataBase()
        {
            ExecuteSqlTimes++;
            if (ExecuteSqlTimes >= 100000)
            {
                ExecuteSqlTimes = 0;
            }
            if ((ExecuteSqlTimes % 2000 != 1))
            {
                return;
            }
            string strReturn = this.sqlLiteHelper.PragmaData("wal_checkpoint");
            if (strReturn.Trim() == "0|0|0")
            {
                return;
            }
            // Runs a passive checkpoint, which copies what it can without waiting on other
            // connections, then pauses 100 ms before reading the status again.
            this.sqlLiteHelper.PragmaData("wal_checkpoint(PASSIVE)");
            System.Threading.Thread.Sleep(100);
            strReturn = this.sqlLiteHelper.PragmaData("wal_checkpoint");
            if (strReturn.Trim() == "0|0|0")
            {
                return;
            }
            else
            {
                // Both tests are substring matches on the whole result and can both be true, in
                // which case TRUNCATE runs before RESTART. For example, 0|4|2 contains 0| but not
                // 1|, so only TRUNCATE runs; 1|4|2 runs only RESTART.
                if (strReturn.Contains("0|"))
                {
                    this.sqlLiteHelper.PragmaData("wal_checkpoint(TRUNCATE)");      //强制将wal中的数据写入db中
                }
                if (strReturn.Contains("1|"))
                {
                    this.sqlLiteHelper.PragmaData("wal_checkpoint(RESTART)");      //强制将wal中的数据写入db中
                }
            }

        }





        
        

        #region 查询，插入，删除，修改
        #region 封装 ExecuteSql
        /// <summary>
        /// poll : 数据库操作 - Z - 执行一句SQL语句
        /// </summary>
        /// <param name="SQLString">需要执行的SQL语句</param>
        /// <param name="connectString">外部数据库文件路径（未设置，且本类未设置，则默认为自带一个数据库）</param>
        /// <returns>执行成功返回受影响行数， 失败返回 -1</returns>
        public int ExecuteSql(string SQLString, string connectString = null)
        {
            // Each write wrapper takes locker and calls CheckDataBase before delegating, so the
            // checkpoint counter advances once per write call.
            lock (locker)
            {
                this.CheckDataBase();
                return sqlLiteHelper.ExecuteSql(SQLString, connectString);
            }
        }

        /// <summary>
        /// poll : 数据库操作 - Z - 执行一句SQL语句
        /// </summary>
        /// <param name="SQLString">需要执行的SQL语句</param>
        /// <param name="Times">次数</param>
        /// <returns>执行成功返回受影响行数， 失败返回 -1</returns>
        public int ExecuteSqlByTime(string SQLString, int Times)
        {
            lock (locker)
            {
                this.CheckDataBase();
                return sqlLiteHelper.ExecuteSqlByTime(SQLString, Times);
            }
        }

        /// <summary>
        /// poll : 数据库操作 - Z - 执行SQL语句事务。
        /// </summary>
        /// <param name="SQLStringList">ArrayList中存储的SQL语句</param>
        public void ExecuteSqlTran(System.Collections.ArrayList SQLStringList)
        {
            lock (locker)
            {
                this.CheckDataBase();
                sqlLiteHelper.ExecuteSqlTran(SQLStringList);
            }
        }

        /// <summary>
        /// poll : 数据库操作 - Z - 查询单个SQL语句
        /// </summary>
        /// <param name="SQLString">查询语句</param>
        /// <returns>查询到的结果</returns>
        public object GetSingle(string SQLString, SQLiteParameter[] cmdParams, string connectString = null)
        {
            // Reads take no lock and do not call CheckDataBase, so they never advance the
            // checkpoint counter and can run while a write holds locker.
            return sqlLiteHelper.GetSingle(SQLString, cmdParams, connectString);
        }

        /// <summary>
        /// poll : 数据库操作 - Z - 执行查询语句，返回DataSet
        /// </summary>
        /// <param name="SQLString">查询语句</param>
        /// <returns>DataSet</returns>
        public DataSet Query(string SQLString)
        {
            return sqlLiteHelper.Query(SQLString);
        }

        /// <summary>
        /// poll : 数据库操作 - Z - 执行查询语句，返回DataSet
        /// </summary>
        /// <param name="SQLString">查询语句</param>
        /// <param name="TableName">自定义的表名</param>
        /// <returns>DataSet</returns>
        public DataSet Query(string SQLString, string TableName)
        {
            return sqlLiteHelper.Query(SQLString, TableName);
        }

        /// <summary>
        /// poll : 数据库操作 - 执行查询语句，返回DataSet
        /// </summary>
        /// <param name="SQLString">查询语句</param>
        /// <returns>DataSet</returns>
        public DataSet Query(string SQLString, int Times)
        {
            return sqlLiteHelper.Query(SQLString, Times);
        }
        #endregion
        #region 带参数的封装
        /// <summary>
        /// poll : 数据库操作 - Z - 执行一条SQL语句 (带参)
        /// </summary>
        /// <param name="SQLString">SQL语句</param>
        /// <param name="cmdParms">参数</param>
        /// <returns>执行成功返回受影响行数， 失败返回 -1</returns>
        public int ExecuteSql(string SQLString, params SQLiteParameter[] cmdParms)
        {
            lock (locker)
            {
                this.CheckDataBase();
                return sqlLiteHelper.ExecuteSql(SQLString, cmdParms);
            }
        }
        /// <summary>
        /// poll : 数据库操作 - Z - 执行SQL语句事务。 Hashtable 用于 poll : 数据库操作 - 通用数据库文档 方法
        /// </summary>
        /// <param name="SQLStringList">Hashtable中存储的SQL语句</param>
        public void ExecuteSqlTran(System.Collections.Hashtable SQLStringList)
        {
            lock (locker)
            {
                this.CheckDataBase();
                sqlLiteHelper.ExecuteSqlTran(SQLStringList);
            }
        }

        /// <summary>
        /// poll : 数据库操作 - 通用数据库文档 - 执行SQL语句事务。  List<KeyValuePair<string, SQLiteParameter[]>>用于大字段暂存
        /// </summary>
        /// <param name="SQLStringList">List中存储的SQL语句</param>
        public void ExecuteSqlTran(System.Collections.Generic.List<KeyValuePair<string, SQLiteParameter[]>> SQLStringList)
        {
            lock (locker)
            {
                this.CheckDataBase();
                sqlLiteHelper.ExecuteSqlTran(SQLStringList);
            }
        }


        /// <summary>
        /// poll : 数据库操作 - Z - 查询单个SQL语句
        /// </summary>
        /// <param name="SQLString">查询语句</param>
        /// <returns>查询到的结果</returns>
        public object GetSingle(string SQLString, params SQLiteParameter[] cmdParms)
        {
            return sqlLiteHelper.GetSingle(SQLString, cmdParms);
        }

        /// <summary>
        /// poll : 数据库操作 - Z - 执行查询语句，返回DataSet
        /// </summary>
        /// <param name="SQLString">查询语句</param>
        /// <returns>DataSet</returns>
        public DataSet Query(string SQLString, params SQLiteParameter[] cmdParms)
        {
            return sqlLiteHelper.Query(SQLString, cmdParms);
        }
        #endregion
        #endregion






        #region 做统计用的类型
        /// <summary>
        /// 试图关联日志
        /// </summary>
        public List<LogInfoZ> list_LogInfoZ;
        #endregion
    }

}
