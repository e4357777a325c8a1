using EVLAVAN.HR.Common;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Threading;
using System.Linq;

namespace EVLAVAN.HR.DAL
{
    /// <summary>
    /// 门诊库
    /// </summary>
    public class DatabaseEngineEvlavan
    {
        #region 静态变量
        /// <summary>
        /// 静态实例
        /// </summary>
        private static DatabaseEngineEvlavan uniqueInstance;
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
        private DatabaseEngineEvlavan()
        {
            IsCheckedDataBase = false;
            // In a designer (LicenseManager reports design time) the constructor returns before
            // opening anything. sqlLiteHelper stays null, IsCheckedDataBase stays false, and
            // WaitCheckDataBase then polls until its full limit.
            if (System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime)
            {
                return;
            }
            sqlLiteHelper = new SQLLiteHelper(DbName.Evlavan);
            // No table-creation step runs first; a missing or outdated schema is handled by
            // CheckOrUpgrade restoring the file.
            CheckOrUpgrade();//数据库升级
            CheckDataBase();//检查数据库
            IsCheckedDataBase = true;
        }

        /// <summary>
        /// 获取本类的实例
        /// </summary>
        /// <returns>返回本类的实例</returns>
        public static DatabaseEngineEvlavan GetInstance()
        {
            // Double-checked locking on the same locker the SQL methods take, so construction
            // waits for any locked call that is running.
            if (uniqueInstance == null)
            {
                lock (locker)
                {
                    if (uniqueInstance == null)
                    {
                        uniqueInstance = new DatabaseEngineEvlavan();
                    }
                }
            }
            return uniqueInstance;
        }

        #endregion
        #region 实例方法
        #region 数据库升级（通过版本号）
        /// <summary>
        /// 还原数据库文件
        /// </summary>

        private void CreatDataBase()
        {

            try
            {
                string sApplicationDirectory = AppDomain.CurrentDomain.BaseDirectory;
                // The DB folder's base is derived from the application base directory via
                // GetParent and then Parent.
                string BaseDirectory = Directory.GetParent(sApplicationDirectory).Parent.FullName;
                // The restore happens only when the stored copy exists; otherwise the method does
                // nothing and logs nothing.
                if (File.Exists(Path.Combine(BaseDirectory, "DB", DbName.Evlavan)))
                {
                    // The copy kept in the DB folder replaces the database file the engine opens.
                    File.Copy(Path.Combine(BaseDirectory, "DB", DbName.Evlavan), Path.Combine(BaseDirectory, StaticHelper.DbRelativeFolder, DbName.Evlavan), true);
                    return;
                }
            }

            catch (Exception e)
            {
                // Copy errors are logged and not rethrown, so the caller carries on with the
                // existing file.
                StaticHelper.WriteSqlLog("DatabaseEngineEvlavan CheckOrUpgrade Exception , Message:" + e.Message, e.ToString(), "");
            }
        }
        /// <summary>
        /// 数据库升级
        /// </summary>
        private void CheckOrUpgrade()
        {
            try
            {
                string PragmaResult = sqlLiteHelper.PragmaData("PRAGMA user_version").Trim();
                //特殊处理：版本号为不大于8的数字时，直接还原数据库并返回
                int versionNum = -1;
                // Any integer up to 8, negative ones included, restores the file and returns
                // before any later test. Text that is not a number skips this check and falls
                // through to the string comparisons.
                if (int.TryParse(PragmaResult.Trim(), out versionNum)) { if (versionNum <= 8) { CreatDataBase(); return; } }

                //特殊处理：最初始的0或1都直接还原数据库并返回
                if (PragmaResult == "0" || PragmaResult == "1") { CreatDataBase(); return; }
                //2升级操作
                if (PragmaResult == "2")
                {
                    sqlLiteHelper.ExecuteSql("update v_setting set val ='ZJSCGC_NJ' where key ='Area';", (string)null);
                    PragmaResult = "11348";
                }

                //11348升级操作
                if (PragmaResult == "11348")
                {
                    // One batch creates V_CKDZ and adds BILL_TYPE and YCQKYY to both V_CFMX and
                    // V_XMDZ. The flow then moves on to the 11362 block below.
                    sqlLiteHelper.ExecuteSql("CREATE TABLE V_CKDZ(\r\n\t\tINC_ID integer PRIMARY KEY AUTOINCREMENT NOT NULL,\r\n\t\tGUID_NO varchar(36) COLLATE NOCASE,\r\n\t\tUSER_ID varchar(20) COLLATE NOCASE,\r\n\t\tMZJZLSH varchar(20) COLLATE NOCASE,\r\n\t\tYLDJH varchar(30) COLLATE NOCASE,\r\n\t\tXM varchar(20) COLLATE NOCASE,\r\n\t\tXCZBH varchar(20) COLLATE NOCASE,\r\n\t\tSTART_TIME datetime,\r\n\t\tEND_TIME datetime,\r\n\t\tLOG_CONTENT text,\r\n\t\tCREATE_USER varchar(20) COLLATE NOCASE,\r\n\t\tFIRST_UPLOAD_TIME datetime,\r\n\t\tGROUP_ID varchar(36) COLLATE NOCASE,\r\n\t\tGROUP_CREATE_TIME datetime,\r\n\t\tBAK1 varchar(50),\r\n\t\tBAK2 varchar(50),\r\n\t\tBAK3 varchar(50),\r\n\t\tBAK4 varchar(50)\r\n);" +
                        "ALTER TABLE V_CFMX ADD BILL_TYPE varchar(10);" +
                        "ALTER TABLE V_CFMX ADD YCQKYY varchar(100);" +
                        "ALTER TABLE V_XMDZ ADD BILL_TYPE varchar(10);" +
                        "ALTER TABLE V_XMDZ ADD YCQKYY varchar(100);", (string)null);
                    PragmaResult = "11362";
                }

                //11362升级操作
                if (PragmaResult == "11362")
                {
                    // Restores and returns, so the blocks after this one do not run in this call;
                    // the same holds at 11776 and 12200.
                    CreatDataBase();
                    return;
                }

                // 11650的升级操作：项目只有Contains、NotContains、NotEquals
                if (PragmaResult == "11650")
                {
                    // Rewrites ygycp rules. First it drops items other than the three allowed
                    // ones, strips a trailing ';ZCFL.NAME' from the module, and removes exact
                    // duplicates, keeping the lowest INC_ID. It then stores the JSON array of each
                    // (module, item) group's values, in INC_ID order, in BAK2 of the group's
                    // lowest row and deletes the other rows. Finally it moves BAK2 into JUDGE_VAL
                    // and flips JUDGE_ITEM by LIKE patterns. Example: rows 5 'x' and 7 'y' become
                    // row 5 with '["x","y"]'.
                    sqlLiteHelper.ExecuteSql("delete from V_RULE where TYPE='ygycp' and JUDGE_ITEM not in ('Contains','NotContains','NotEquals');" +
                        "update V_RULE set JUDGE_MODULE=replace(JUDGE_MODULE,';ZCFL.NAME',''),JUDGE_ITEM='(ZCFL.NAME' where TYPE='ygycp' and JUDGE_MODULE like '%;ZCFL.NAME';" +
                        "delete from V_RULE where INC_ID not in(select min(INC_ID) as INC_ID from V_RULE GROUP BY JUDGE_MODULE,JUDGE_ITEM,JUDGE_VAL,TYPE);" +
                        "update V_RULE set BAK2=(select json_group_array (JUDGE_VAL2) from (select r.JUDGE_VAL as JUDGE_VAL2 from V_RULE r where r.JUDGE_MODULE=V_RULE.JUDGE_MODULE AND r.JUDGE_ITEM=V_RULE.JUDGE_ITEM and r.TYPE='ygycp' order by r.INC_ID)) where INC_ID in(select min(INC_ID) as INC_ID from V_RULE where TYPE='ygycp' GROUP BY JUDGE_MODULE,JUDGE_ITEM);" +
                        "delete from V_RULE where TYPE='ygycp' and BAK2 is null;" +
                        "update V_RULE set JUDGE_VAL=BAK2 where TYPE='ygycp';" +
                        "update V_RULE set BAK2=null where TYPE='ygycp';" +
                        "update V_RULE set JUDGE_ITEM='NotContains' where JUDGE_ITEM='Contains' and TYPE='ygycp' and (JUDGE_VAL like '[%[]%' or JUDGE_VAL like '%]%');" +
                        "update V_RULE set JUDGE_ITEM='Contains' where JUDGE_ITEM='NotContains' and TYPE='ygycp' and (JUDGE_MODULE like '%,CFMX.%');", (string)null);
                    PragmaResult = "11776";
                }

                // 11776升级操作
                if (PragmaResult == "11776")
                {
                    CreatDataBase();
                    return;
                }

                string sql;
                // 12000的升级操作，主要用于增加V_OFFLINE_REQUEST_PART表
                if (PragmaResult == "12000")
                {
                    // Creates V_OFFLINE_REQUEST_PART and renames two v_setting keys in place,
                    // setting bak1 to '0' and '1.2' on the renamed rows. The updates change
                    // nothing if the old keys are absent.
                    sql = "CREATE TABLE V_OFFLINE_REQUEST_PART(\r\n\t\tINC_ID integer PRIMARY KEY AUTOINCREMENT NOT NULL,\r\n\t\tGUID_NO varchar(36) COLLATE NOCASE,\r\n\t\tMZJZLSH varchar(20) COLLATE NOCASE,\r\n\t\tYLDJH varchar(30) COLLATE NOCASE,\r\n\t\tYLJGBM varchar(30) COLLATE NOCASE,\r\n\t\tZJHM varchar(30) COLLATE NOCASE,\r\n\t\tTABLE_NAME varchar(30) COLLATE NOCASE,\r\n\t\tSEQ_COLUMN_NAME varchar(30),\r\n\t\tSEQ_COLUMN_VALUE varchar(200)\r\n);" +
                        "update v_setting set key='OFFLINE_ARCHIVE_AUTO_ENABLE', bak1 = '0' where key ='WlgMsgAutoSend';" +
                        "update v_setting set key='OFFLINE_ARCHIVE_INTERVAL',bak1 = '1.2' where key ='WlgMsgSendInterval';";
                    sqlLiteHelper.ExecuteSql(sql, (string)null);

                    PragmaResult = "12200";
                }

                // 12200的升级操作
                if (PragmaResult == "12200")
                {
                    CreatDataBase();
                    return;
                }

                // 12220.升级操作 V_CFMX增加字段YSF,拆分药事费
                if (PragmaResult == "12220")
                {
                    // Adds one decimal column for the split-out fee, then continues at 12240 in
                    // the same call.
                    sql = "ALTER TABLE V_CFMX ADD YSF decimal(16, 2);";
                    sqlLiteHelper.ExecuteSql(sql, (string)null);
                    PragmaResult = "12240";
                }

                //12240.升级操作 G2151 费用支付信息主表新增字段ZFFZRQ
                if (PragmaResult == "12240")
                {
                    sql = "ALTER TABLE V_G2151 ADD ZFFZRQ datetime;";
                    sqlLiteHelper.ExecuteSql(sql, (string)null);
                    PragmaResult = "12260";
                }

                //12260.升级操作 增加转诊表
                if (PragmaResult == "12260")
                {
                    // The text after -- inside the string is SQL comments, which SQLite skips
                    // while parsing the CREATE TABLE.
                    sql = "CREATE TABLE V_ZZSQ_ZZXXDZ(\r\n\t\tINC_ID integer PRIMARY KEY AUTOINCREMENT NOT NULL,\r\n\t\tZZDH varchar(50) COLLATE NOCASE,--转诊号 编码255\r\n\t\tGRBH varchar(50) COLLATE NOCASE,--个人编号 编码30\r\n\t\tZJLX varchar(10) COLLATE NOCASE,--证件类型 52\r\n\t\tZJHM varchar(50) COLLATE NOCASE,--证件号码 编码17\r\n\t\tSJHM varchar(50) COLLATE NOCASE,--手机号码 编码255\r\n\t\tXM varchar(255) COLLATE NOCASE,--姓名 编码255\r\n\t\tXB varchar(10) COLLATE NOCASE,--性别 06\r\n\t\tNL int,\t\t\t\t\t\t\t\t\t\t\t\t--年龄\r\n\t\tSSQH varchar(50) COLLATE NOCASE,--设区市级统筹名称 编码10107\r\n\t\tJGBM_ID varchar(50) COLLATE NOCASE,--机构编码 编码255\r\n\t\tJGMC varchar(50) COLLATE NOCASE,--机构名称 编码255\r\n\t\tFYZE varchar(50) COLLATE NOCASE,--费用总额\r\n\t\tCYRQ datetime,\t\t\t\t\t\t\t\t\t--出院日期\r\n\t\tZZLBMC varchar(10) COLLATE NOCASE,--转诊类别 16\r\n\t\tZZYY varchar(10) COLLATE NOCASE,--转诊原因 编码10108\r\n\t\tZZLY varchar(10) COLLATE NOCASE,--转诊来源 编码253\r\n\t\tZZLXSJ datetime,\t\t\t\t\t\t\t\t--转诊立项时间\r\n\t\tSBSJ datetime,\t\t\t\t\t\t\t\t\t--上报时间\r\n\t\tQRSJ datetime,\t\t\t\t\t\t\t\t\t--确认时间\r\n\t\tBCFJRQ datetime,\t\t\t\t\t\t\t\t--补传附件日期\r\n\t\tHGFJRQ datetime,\t\t\t\t\t\t\t\t--回退附件日期\r\n\t\tSBRQ varchar(50) COLLATE NOCASE,--上报人员 255 身份认证卡号+操作员名称\r\n\t\tYWHDM varchar(50) COLLATE NOCASE,--业务号 编码255 操作员编码\r\n\t\tZTBS varchar(10) COLLATE NOCASE,--状态 8005\r\n\t\tCREATETIME datetime\t\t\t\t\t\t\t--创建时间\r\n);";
                    sqlLiteHelper.ExecuteSql(sql, (string)null);
                    // The chain ends at 12270; the new number is written back to user_version
                    // here.
                    PragmaResult = "12270";
                    sqlLiteHelper.ExecuteSql("PRAGMA user_version=12270;", (string)null);
                }
            }
            catch (Exception ex)
            {
                // Any exception anywhere in the chain is logged and answered with a restore from
                // the DB-folder copy, whichever step failed.
                StaticHelper.WriteSqlLog("DatabaseEngineEvlavan CheckOrUpgrade Exception , Message:" + ex.Message, ex.ToString(), "");
                CreatDataBase();
            }
        }
        /// <summary>
        /// 检查数据库
        /// </summary>
        private void CheckDataBase()
        {
            // quick_check must return exactly "ok" after trimming. Otherwise one VACUUM is sent
            // and the check repeated, and the second result leads to no further action or logging.
            string ret = sqlLiteHelper.PragmaData("PRAGMA quick_check;");
            if (ret.Trim() == "ok")
            {
                return;
            }
            else
            {
                sqlLiteHelper.PragmaData("PRAGMA vacuum;");
                Thread.Sleep(100);
                ret = sqlLiteHelper.PragmaData("PRAGMA quick_check;");
                if (ret.Trim() == "ok")
                {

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
            // Polls every 100 ms and gives up after 1200 polls, about 120 seconds, logging and
            // returning with the flag still false.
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
            // Writes share the static locker with GetInstance and the other locked calls, so they
            // run one at a time.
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
                // Retries happen inside the helper while this lock is held, so other locked calls
                // wait through every attempt.
                return sqlLiteHelper.ExecuteSqlByTime(SQLString, Times);
            }
        }


        public void ExecuteSqlTran(ArrayList SQLStringList)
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
        public object GetSingle(string SQLString, SQLiteParameter[] cmdParams, string connectString = null)
        {
            // This overload does not take the locker. A call that passes only SQL and an array
            // binds to the params overload instead, because C# prefers the candidate needing no
            // default argument.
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
            // Reads skip the locker and can overlap a locked write running on another thread.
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
        /// fit; (string)null selects the connection-string one, as the upgrade code does.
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
        /// A List keeps each statement paired with its parameters in a fixed order.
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
                // Holds the locker, unlike the three-argument GetSingle above; Exists reaches the
                // helper through this path.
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
            return sqlLiteHelper.Query(SQLString, cmdParms);
        }

        /// <summary>
        /// 执行一条计算查询结果语句，判断结果是否非0。
        /// </summary>
        /// <param name="strSql">计算查询结果语句</param>
        /// <returns>结果非空且非0时返回true</returns>
        public bool Exists(string strSql, params SQLiteParameter[] cmdParms)
        {
            object single = GetSingle(strSql, cmdParms);
            int cmdresult;
            // The first column of the first row decides the result. A null or DBNull value counts
            // as 0, so a query that returns no row gives false.
            if (object.Equals(single, null) || object.Equals(single, DBNull.Value))
            {
                cmdresult = 0;
            }
            else
            {
                // The value's text must parse as an int: "3" gives true and "0" gives false, while
                // text such as "1.5" or "abc" makes int.Parse throw FormatException.
                cmdresult = int.Parse(single.ToString());
            }
            if (cmdresult == 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        #endregion
        #endregion

        #endregion
    }
}
