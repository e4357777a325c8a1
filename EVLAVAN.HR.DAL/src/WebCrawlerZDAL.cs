/*
 * Reads and writes the SQLite tables logzs, resumezs and parsedResumes through a DatabaseEngineZ
 * instance obtained in the constructor. Caller values are bound as named SQLiteParameter values,
 * except the row limits, which are appended to the SQL text. Most lookups are scoped by the uid,
 * gid and account of a UserInfo, and the integer status column decides which resumes the fetch,
 * reload and upload queries see. The batch AddResumeInfoZ checks IsDuplicateResumes before each
 * private insert, and other update methods later fill columns that insert leaves out, such as
 * fileName, keyFile, md5_value and dob. Single-statement writes catch exceptions and return 0 or
 * false, while most reads let exceptions propagate and return null when no rows match.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Model;
using System.Data.SQLite;

namespace EVLAVAN.HR.DAL
{
    /// <summary>
    /// 中华英才网简历管理
    /// </summary>
    public class WebCrawlerZDAL
    {
        /// <summary>
        /// Every query and command in this class runs through this engine instance, which is
        /// assigned once in the constructor and not replaced afterwards.
        /// </summary>
        DatabaseEngineZ sqlLiteHelper = null;
        DatabaseEngineZ databaseEngineZ = null;

        /// <summary>
        /// Both fields are filled from DatabaseEngineZ.GetInstance() here, so an instance is ready
        /// to run queries as soon as it is constructed.
        /// </summary>
        public WebCrawlerZDAL()
        {
            sqlLiteHelper = DatabaseEngineZ.GetInstance();
            databaseEngineZ = DatabaseEngineZ.GetInstance();
        }

        #region LogInfo
        /// <summary>
        /// 获得日志信息
        /// </summary>
        public LogInfoZ GetLogInfoZ(UserInfo ui)
        {
            // The statement filters by uid, gid and account, so the first matching row of logzs
            // for the passed user comes back.
            string sql = "select * from logzs where uid=@uid and gid=@gid and account=@account";
            // Named parameters keep the user's values out of the SQL text; they are matched to
            // @uid, @gid and @account by name, not by position.
            SQLiteParameter[] cmdParms = new SQLiteParameter[]  
            {  
                new SQLiteParameter("@uid",ui.uid),
                new SQLiteParameter("@gid",ui.gid),
                new SQLiteParameter("@account",ui.account)
            };
            using (DataSet ds = sqlLiteHelper.Query(sql, cmdParms))
            {
                List<LogInfoZ> list = null;
                // A null DataSet or an empty first table both give null. If several rows match,
                // every row is mapped but only the first is returned and the others are dropped.
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    list = ds.Tables[0].ConvertTo<LogInfoZ>().ToList();
                    return list[0];
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// 新增日志信息表
        /// </summary>
        public int AddLogInfoZ(LogInfoZ info)
        {
            StringBuilder strSql = new StringBuilder();
            // id is not in the column list, so the table supplies it. The result is whatever
            // ExecuteSql reports, converted to int, and any exception becomes 0, so a caller
            // cannot tell a thrown error from a zero result.
            strSql.Append("insert into logzs(");
            strSql.Append("uid,account,times,fail_times,date,gid)");
            strSql.Append(" values (");
            strSql.Append("@uid,@account,@times,@fail_times,@date,@gid)");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@uid", info.uid),
					new SQLiteParameter("@account", info.account),
					new SQLiteParameter("@times",info.times),
					new SQLiteParameter("@fail_times",info.fail_times),
					new SQLiteParameter("@date",info.date),
                  new SQLiteParameter("@gid",info.gid),
              };
            try
            {
                object result = sqlLiteHelper.ExecuteSql(strSql.ToString(), parameters);
                return Convert.ToInt32(result);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 修改日志信息
        /// </summary>
        public int UpdateLogInfoZ(LogInfoZ info)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update logzs set ");
            strSql.Append("uid=@uid,gid=@gid,account=@account,times=@times,fail_times=@fail_times,");
            strSql.Append("date=@date");
            // The row is found by id alone, so uid, gid and account are rewritten along with
            // times, fail_times and date rather than used as a filter; the caller must set info.id
            // to the row read earlier, for example by GetLogInfoZ.
            strSql.Append(" where id=@id");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@id", info.id),
					new SQLiteParameter("@uid", info.uid),
					new SQLiteParameter("@gid",info.gid),
					new SQLiteParameter("@account",info.account),
					new SQLiteParameter("@times",info.times),
					new SQLiteParameter("@fail_times",info.fail_times),
					new SQLiteParameter("@date",info.date),
              };

           try
            {
                object result = sqlLiteHelper.ExecuteSql(strSql.ToString(), parameters);
                // Same result handling as AddLogInfoZ: the engine's return value is converted to
                // int, and any exception is swallowed and reported as 0.
                return Convert.ToInt32(result);
            }
            catch
            {
                return 0;
            }
        }

        #endregion

        #region ResumeInfo
        /// <summary>
        /// 添加一条数据
        /// </summary>
        public int AddResumeInfoZ(List<ResumeInfoZ> list,UserInfo ui)
        {
            // resumeCount counts each resume that passed the duplicate check and was handed to the
            // insert, whatever the insert itself returned.
            int resumeCount=0;
            foreach(ResumeInfoZ resumeInfo in list)
            {
                // The duplicate test is number plus sendDate within the same uid, gid and account,
                // with resumeType forced to 10. For example, if the list holds two entries with
                // the same number and sendDate, the first is inserted, and the second then finds
                // that new row and is skipped.
                bool result = IsDuplicateResumes(ui, resumeInfo.number, resumeInfo.sendDate, 10);
                if (!result)
                {
                    AddResumeInfoZ(resumeInfo);
                    resumeCount++;
                    // The 100 ms pause follows each insert only, and skipped duplicates do not
                    // wait, so inserting 30 new resumes blocks the calling thread for about 3
                    // seconds.
                    System.Threading.Thread.Sleep(100);
                }
            }
            return resumeCount;
        }

        /// <summary>
        /// 添加一条数据
        /// </summary>
        private int AddResumeInfoZ(ResumeInfoZ info)
        {
            // keyFile, fileName, dob and md5_value are not in this column list, so a new row gets
            // whatever the table supplies for them until UpdateResumeInfoZ or UpdateResumeFileName
            // writes them.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into resumezs(");
            strSql.Append("id,uid,account,name,resumeId,number,jobid,jobName,sendDate,putDate,");
            strSql.Append("lastModifyDate,status,resumeType,re_jobtime,re_self,re_company,re_jobname,re_description,pageTurnFlag,userinfo_forsend,");
            strSql.Append("sex,age,education,job_year,city,dep_id,resume_address,create_date,modify_date,email,resumeSource,gid)");
            strSql.Append(" values (");
            strSql.Append("@id,@uid,@account,@name,@resumeId,@number,@jobId,@jobName,@sendDate,@putDate,");
            strSql.Append("@lastModifyDate,@status,@resumeType,@re_jobtime,@re_self,@re_company,@re_jobname,@re_description,@pageTurnFlag,@userinfo_forsend,");
            strSql.Append("@sex,@age,@education,@job_year,@city,@dep_id,@resume_address,@create_date,@modify_date,@email,@resumeSource,@gid)");

            // Each insert gets a fresh GUID string as id, so inserting the same resume twice
            // produces two rows; only the duplicate check in the batch method prevents that.
            // Parameters are bound by name, so @gid can sit third here even though its column is
            // last.
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@id", System.Guid.NewGuid().ToString()),
					new SQLiteParameter("@uid", info.uid),
					new SQLiteParameter("@gid", info.gid),
					new SQLiteParameter("@account", info.account),
					new SQLiteParameter("@name",info.name),
					new SQLiteParameter("@resumeId",info.resumeId),
					new SQLiteParameter("@number",info.number),
					new SQLiteParameter("@jobId",info.jobId),
					new SQLiteParameter("@jobName",info.jobName),
					new SQLiteParameter("@sendDate",info.sendDate),
					new SQLiteParameter("@putDate",info.putDate),
					new SQLiteParameter("@lastModifyDate",info.lastModifyDate),
					new SQLiteParameter("@status",info.status),
					new SQLiteParameter("@resumeType",info.resumeType),
					new SQLiteParameter("@re_jobtime",info.re_jobtime),
                    new SQLiteParameter("@re_self",info.re_self),
                    new SQLiteParameter("@re_company",info.re_company),
                    new SQLiteParameter("@re_jobname",info.re_jobname),
                    new SQLiteParameter("@re_description",info.re_description),
					new SQLiteParameter("@pageTurnFlag",info.pageTurnFlag),
					new SQLiteParameter("@userinfo_forsend",info.userinfo_forsend),
					new SQLiteParameter("@sex",info.sex),
                    new SQLiteParameter("@age",info.age),
                    new SQLiteParameter("@education",info.education),
                    new SQLiteParameter("@job_year",info.job_year),
                    new SQLiteParameter("@city",info.city),
                    new SQLiteParameter("@dep_id",info.dep_id),
                    new SQLiteParameter("@resume_address",info.resume_address),
                    new SQLiteParameter("@create_date",info.create_date),
                    new SQLiteParameter("@modify_date",info.modify_date),
                 new SQLiteParameter("@email",info.email),
                 new SQLiteParameter("@resumeSource",info.resumeSource)
              };

            try
            {
                // Any exception, such as a constraint failure, is caught and turned into 0 instead
                // of reaching the batch caller.
                object result = sqlLiteHelper.ExecuteSql(strSql.ToString(), parameters);
                return Convert.ToInt32(result);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 更新一条简历状态
        /// </summary>
        public int UpdateResumeInfoZStatus(string id, int status)
        {
            // Changes only the status of the row whose id matches; other columns are left as they
            // are.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update resumezs set ");
            strSql.Append("status=@status");
            strSql.Append(" where id=@id");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@status", status),
					new SQLiteParameter("@id", id)
              };
            // result starts at 0, so when the catch swallows an exception, Convert.ToInt32(0)
            // returns 0.
            object result = 0;
            try
            {
                result = sqlLiteHelper.ExecuteSql(strSql.ToString(), parameters);

            }
            catch (Exception)
            {
            }
            return Convert.ToInt32(result);
        }

        /// <summary>
        /// 根据简历属性更新简历状态
        /// </summary>
        public int UpdateResumeInfoZStatus(int oldStatus, int newStayus)
        {
            // Moves every row in resumezs from oldStatus to newStayus regardless of uid, gid or
            // account. For example, (6, 0) would reset status 6 rows for all users at once, the
            // same effect as ResetFailStatus.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update resumezs set ");
            strSql.Append("status=@status");
            strSql.Append(" where status=@oldStatus");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@status", newStayus),
					new SQLiteParameter("@oldStatus", oldStatus)
              };
            object result = 0;
            try
            {
                result = sqlLiteHelper.ExecuteSql(strSql.ToString(), parameters);

            }
            catch (Exception)
            {
            }
            return Convert.ToInt32(result);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int UpdateResumeInfoZ(ResumeInfoZ resume)
        {
            // Every listed column, including keyFile, fileName, dob and md5_value, is overwritten
            // from resume. The object should therefore come from a full read such as
            // GetSingleResumeInfoZ and be changed in place; a partly filled object writes whatever
            // its unset fields hold.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update resumezs set ");
            strSql.Append("uid=@uid,gid=@gid,account=@account,name=@name,resumeId=@resumeId,number=@number,jobid=@jobId,jobName=@jobName,sendDate=@sendDate,putDate=@putDate,");
            strSql.Append("lastModifyDate=@lastModifyDate,status=@status,resumeType=@resumeType,keyFile=@keyFile,re_jobtime=@re_jobtime,re_self=@re_self,re_company=@re_company,re_jobname=@re_jobname,re_description=@re_description,");
            strSql.Append("pageTurnFlag=@pageTurnFlag,userinfo_forsend=@userinfo_forsend,fileName=@fileName,sex=@sex,age=@age,education=@education,job_year=@job_year,city=@city,dob=@dob,md5_value=@md5_value,");
            strSql.Append("dep_id=@dep_id,resume_address=@resume_address,create_date=@create_date,modify_date=@modify_date,email=@email,resumeSource=@resumeSource");
            strSql.Append(" where id=@id");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@uid", resume.uid),
					new SQLiteParameter("@gid", resume.gid),
					new SQLiteParameter("@account", resume.account),
					new SQLiteParameter("@name",resume.name),
					new SQLiteParameter("@resumeId",resume.resumeId),
					new SQLiteParameter("@number",resume.number),
					new SQLiteParameter("@jobId",resume.jobId),
					new SQLiteParameter("@jobName",resume.jobName),
					new SQLiteParameter("@sendDate",resume.sendDate),
					new SQLiteParameter("@putDate",resume.putDate),
					new SQLiteParameter("@lastModifyDate",resume.lastModifyDate),
					new SQLiteParameter("@status",resume.status),
					new SQLiteParameter("@resumeType",resume.resumeType),
					new SQLiteParameter("@keyFile",resume.keyFile),
					new SQLiteParameter("@re_jobtime",resume.re_jobtime),
                    new SQLiteParameter("@re_self",resume.re_self),
                    new SQLiteParameter("@re_company",resume.re_company),
                    new SQLiteParameter("@re_jobname",resume.re_jobname),
                    new SQLiteParameter("@re_description",resume.re_description),
					new SQLiteParameter("@pageTurnFlag",resume.pageTurnFlag),
					new SQLiteParameter("@userinfo_forsend",resume.userinfo_forsend),
                    new SQLiteParameter("@fileName",resume.fileName),
					new SQLiteParameter("@sex",resume.sex),
                    new SQLiteParameter("@age",resume.age),
                    new SQLiteParameter("@education",resume.education),
                    new SQLiteParameter("@job_year",resume.job_year),
                    new SQLiteParameter("@city",resume.city),
                    new SQLiteParameter("@dob",resume.dob),
                    new SQLiteParameter("@md5_value",resume.md5_value),
                    new SQLiteParameter("@dep_id",resume.dep_id),
                    new SQLiteParameter("@resume_address",resume.resume_address),
                    new SQLiteParameter("@create_date",resume.create_date),
                    new SQLiteParameter("@modify_date",resume.modify_date),
                 new SQLiteParameter("@email",resume.email),
                 new SQLiteParameter("@resumeSource",resume.resumeSource),
                 new SQLiteParameter("@id",resume.id),
              };

            // Exceptions are swallowed, and result keeps its initial 0, so a failed update and an
            // update that reports 0 look the same.
            object result = 0;
            try
            {
                result = sqlLiteHelper.ExecuteSql(strSql.ToString(), parameters);

            }
            catch (Exception)
            {
            }
            return Convert.ToInt32(result);
        }

        /// <summary>
        /// 修改一条数据
        /// </summary>
        public int UpdateResumeInfoZ(string id, int status, string keyFile, string md5_value)
        {
            // Sets status, keyFile and md5_value together for one row by id, leaving the other
            // columns unchanged.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update resumezs set ");
            strSql.Append("status=@status,keyFile=@keyFile,md5_value=@md5_value");
            strSql.Append(" where id=@id");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@status", status),
					new SQLiteParameter("@keyFile", keyFile),
					new SQLiteParameter("@md5_value", md5_value),
					new SQLiteParameter("@id", id)
              };
            object result = 0;
            try
            {
                result = sqlLiteHelper.ExecuteSql(strSql.ToString(), parameters);

            }
            catch (Exception)
            {
            }
            return Convert.ToInt32(result);
        }

        /// <summary>
        /// 修改流程
        /// </summary>
        public int UpdateResumeInfoZ(string flagOld, string flagNew)
        {
            // Renames one pageTurnFlag value across the whole table, with no user filter. For
            // example, flagOld "" and flagNew "x" would tag every row whose flag is the empty
            // string, including rows cleared by UpdateResumeInfoZReload.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update resumezs set ");
            strSql.Append("pageTurnFlag=@flagNew");
            strSql.Append(" where pageTurnFlag=@flagOld");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@flagOld", flagOld),
					new SQLiteParameter("@flagNew", flagNew)
              };
            object result = 0;
            try
            {
                result = sqlLiteHelper.ExecuteSql(strSql.ToString(), parameters);

            }
            catch (Exception)
            {
            }
            return Convert.ToInt32(result);
        }

        /// <summary>
        /// 修改数据
        /// </summary>
        public bool UpdateState(List<ResumeInfoZ> ids, int status)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update resumezs set ");
            strSql.Append("status=@status");
            strSql.Append(" where id=@id");
            // Each entry pairs the SQL text with its own parameter array, so ExecuteSqlTran can
            // run one statement per resume.
            List<KeyValuePair<String, SQLiteParameter[]>> cmdList = new List<KeyValuePair<string, SQLiteParameter[]>>();

            int index = 0;
            foreach (ResumeInfoZ info in ids)
            {
                SQLiteParameter[] parameters = 
                {
					new SQLiteParameter("@id", info.id),
					new SQLiteParameter("@status",status)
                };
                // String.Format with index leaves the SQL unchanged because the text has no {0}
                // placeholder, so every entry carries the same statement and differs only in its
                // parameters.
                cmdList.Add(new KeyValuePair<string, SQLiteParameter[]>(String.Format(strSql.ToString(), index), parameters));
                index++;
                // The 100 ms pause happens while the list is being built, before anything runs, so
                // 20 ids delay the transaction by about 2 seconds.
                System.Threading.Thread.Sleep(100);
            }

            try
            {
                // All updates are passed to ExecuteSqlTran in one call, and any exception it
                // raises becomes false. An empty ids list still returns true after an empty list
                // is passed in.
                sqlLiteHelper.ExecuteSqlTran(cmdList);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 根据时间戳删除简历
        /// </summary>
        public int UpdateState(int timeStamp,int status)
        {
            // Only rows whose sendDate equals timeStamp exactly are changed, for every user;
            // CorrectState instead takes every row at or before it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update resumezs set ");
            strSql.Append("status=@status");
            strSql.Append(" where sendDate=@timeStamp");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@timeStamp", timeStamp),
					new SQLiteParameter("@status",status)
              };

            try
            {
                // ExecuteSql's int result is returned directly here, with no Convert.ToInt32; an
                // exception still gives 0.
                return sqlLiteHelper.ExecuteSql(strSql.ToString(), parameters);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 更改删除状态  重置
        /// </summary>
        public int CorrectState(int timeStamp, int status)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update resumezs set ");
            strSql.Append("status=@status");
            // The <= makes this a range update. With timeStamp 1000, rows with sendDate 999 and
            // 1000 get the new status, and 1001 does not.
            strSql.Append(" where sendDate<=@timeStamp");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@timeStamp", timeStamp),
					new SQLiteParameter("@status",status)
              };

            try
            {
                return sqlLiteHelper.ExecuteSql(strSql.ToString(), parameters);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 矫正日期
        /// </summary>
        public int CorrectDate()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update resumezs set ");
            // The statement has no placeholders, so an empty parameter array is passed. Rows where
            // either date is NULL are not touched, because <> against NULL is never true in SQL.
            strSql.Append("modify_date=create_date");
            strSql.Append(" where create_date<>modify_date");
            SQLiteParameter[] parameters = {
              };

            try
            {
                return sqlLiteHelper.ExecuteSql(strSql.ToString(), parameters);
            }
            catch
            {
                return 0;
            }
        }


        /// <summary>
        /// 批量修改简历的部门
        /// </summary>
        public int UpdateResumeInfoZ(UserInfo ui,int depId)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update resumezs set ");
            strSql.Append("dep_id=@dep_id");
            // Every resume of the user gets depId, but only where uid, gid and account all match,
            // and whatever the row's status.
            strSql.Append(" where uid=@uid and gid=@gid and account=@account");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@dep_id", depId),
					new SQLiteParameter("@uid", ui.uid),
					new SQLiteParameter("@gid", ui.gid),
					new SQLiteParameter("@account", ui.account)
              };

            try
            {
                object result = sqlLiteHelper.ExecuteSql(strSql.ToString(), parameters);
                return Convert.ToInt32(result);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 根据简历的id修改简历的名字
        /// </summary>
        public int UpdateResumeInfoZ(string name,int id)
        {
            // Changes only the name column of the row whose id equals the given value; exceptions
            // return 0.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update resumezs set ");
            strSql.Append("name=@name");
            strSql.Append(" where id=@id");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@name", name),
					new SQLiteParameter("@id", id)
              };
            object result = 0;
            try
            {
                result = sqlLiteHelper.ExecuteSql(strSql.ToString(), parameters);

            }
            catch (Exception)
            {
            }
            return Convert.ToInt32(result);
        }

        /// <summary>
        /// 更新一条数据 带手机号和邮箱
        /// </summary>
        public int UpdateResumeInfoZ(string id, int status, string fileName, string phone = "", string email = "")
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update resumezs set ");
            // phone is stored in the userinfo_forsend column. Because phone and email default to
            // "", a call that leaves them out overwrites both columns with empty strings instead
            // of keeping the stored values.
            strSql.Append("fileName=@fileName,status=@status,userinfo_forsend=@userinfo_forsend,email=@email");
            strSql.Append(" where id=@id");
            SQLiteParameter[] parameters = {
                    new SQLiteParameter("@fileName",fileName),
					new SQLiteParameter("@status", status),
                    new SQLiteParameter("@userinfo_forsend",phone),
                    new SQLiteParameter("@email",email),
					new SQLiteParameter("@id", id)
              };
            object result = 0;
            try
            {
                result = sqlLiteHelper.ExecuteSql(strSql.ToString(), parameters);

            }
            catch (Exception)
            {
            }
            return Convert.ToInt32(result);
        }

        /// <summary>
        /// 更新简历:重新加载
        /// </summary>
        public int UpdateResumeInfoZReload(int uid,int gid)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update resumezs set ");
            strSql.Append("pageTurnFlag=''");
            // Clears pageTurnFlag only for statuses 0, 1, 2, 5, 21 and 22 of that uid and gid,
            // across all accounts. Rows in other statuses, such as 6 or 10, keep their flag.
            strSql.Append(" where uid=@uid and gid=@gid and (status=0 or status=1 or status=2 or status=5 or status=21 or status=22)");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@uid", uid),
                    new SQLiteParameter("@gid", gid)
              };
            object result = 0;
            try
            {
                result = sqlLiteHelper.ExecuteSql(strSql.ToString(), parameters);

            }
            catch (Exception)
            {
            }
            return Convert.ToInt32(result);
        }

        /// <summary>
        /// 重置失败状态
        /// </summary>
        public int ResetFailStatus()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update resumezs set ");
            strSql.Append("status=0");
            // Status 6 rows in every user's data go back to 0, which is one of the statuses the
            // fetch queries below select.
            strSql.Append(" where status=6");

            try
            {
                return sqlLiteHelper.ExecuteSql(strSql.ToString(), (string)null);

            }
            catch
            {
                return 0;
            }
            
        }

        /// <summary>
        /// 全查
        /// </summary>
        public DataSet Query(int uid,int gid, string resumeType, string status, string account, string name)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from resumezs ");
            strSql.Append(" where uid=@uid and gid=@gid");
            // Each filter is added only when its argument differs from string.Empty. For example,
            // Query(1, 2, "", "3", "", "") filters by uid 1, gid 2 and status 3 only.
            if (resumeType != string.Empty)
            {
                strSql.Append(" and resumeType=@resumeType");
            }
            if (status != string.Empty)
            {
                strSql.Append(" and status=@status");
            }
            if (account != string.Empty)
            {
                strSql.Append(" and account=@account");
            }
            if (name != string.Empty)
            {
                strSql.Append(" and name like @name");
            }
            strSql.Append(" order by create_date desc");
            // All six parameters are always passed, even when their clause was left out. The name
            // value is wrapped in %, so "li" matches any name containing li.
            SQLiteParameter[] parameters = 
            {
                new SQLiteParameter("@uid",uid),
                new SQLiteParameter("@gid", gid),
                new SQLiteParameter("@account",account),
                new SQLiteParameter("@resumeType",resumeType),
                new SQLiteParameter("@status",status),
                new SQLiteParameter("@name","%" + name + "%")
            };
            // The DataSet is returned without being disposed, so the caller owns it.
            DataSet ds = sqlLiteHelper.Query(strSql.ToString(), parameters);
            return ds;
        }
  
        #endregion

        #region  获取简历

        /// <summary>
        /// 获取最大时间戳
        /// </summary>
        public ResumeInfoZ GetMaxResumeInfoZ(int resumeType, UserInfo ui,string depId)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from resumezs ");
            // Only statuses 0, 1, 2, 5, 6, 7 and 10 count. With sendDate descending and limit 1,
            // the result is the row with the latest sendDate, or null if none qualifies.
            strSql.Append(" where resumeType=@resumeType and uid=@uid and gid = @gid and account=@account and (status=0 or status=1 or status=2 or status=5 or status=6 or status=7 or status=10)");
            strSql.Append(" order by sendDate desc");
            strSql.Append(" limit 1");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@resumeType",resumeType),
					new SQLiteParameter("@uid", ui.uid),
                    new SQLiteParameter("@gid", ui.gid),
					new SQLiteParameter("@account",ui.account)
              };
            DataSet ds = sqlLiteHelper.Query(strSql.ToString(), parameters);
            List<ResumeInfoZ> list = null;
            // A null DataSet and an empty table both give null, so callers must check for null
            // before reading sendDate.
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                list = ds.Tables[0].ConvertTo<ResumeInfoZ>().ToList();
                return list[0];
            }
            else
            {
                return null;
            }
        }

        public List<ResumeInfoZ> GetResumeInfoZ(int resumeType, UserInfo ui, string depId, int count = 20)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from resumezs ");
            strSql.Append(" where resumeType=@resumeType and uid=@uid and gid=@gid and account=@account and (status=0 or status=1 or status=2 or status=5 or status=6 or status=7 or status=10)");
            strSql.Append(" order by sendDate desc");
            // count is appended to the SQL text rather than bound. SQLite treats a negative LIMIT
            // as no limit, so -1 returns every matching row, while 0 returns none, which this
            // method reports as null.
            strSql.Append(" limit " + count);
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@resumeType",resumeType),
					new SQLiteParameter("@uid", ui.uid),
                    new SQLiteParameter("@gid", ui.gid),
					new SQLiteParameter("@account",ui.account)
              };
            DataSet ds = sqlLiteHelper.Query(strSql.ToString(), parameters);
            List<ResumeInfoZ> list = null;
            // An empty result gives null rather than an empty list, so callers have to test for
            // null before iterating.
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                list = ds.Tables[0].ConvertTo<ResumeInfoZ>().ToList();
                return list;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 获取任意Account简历（调试专用）
        /// </summary>
        public List<ResumeInfoZ> GetResumeInfoZ(int resumeType)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from resumezs ");
            // There is no user filter, the sort is ascending by sendDate and there is no limit, so
            // every qualifying row from every account comes back, oldest first.
            strSql.Append(" where resumeType=@resumeType and (status=0 or status=1 or status=2 or status=5 or status=6 or status=7 or status=10)");
            strSql.Append(" order by sendDate");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@resumeType",resumeType)
              };
            DataSet ds = sqlLiteHelper.Query(strSql.ToString(), parameters);
            List<ResumeInfoZ> list = null;
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                list = ds.Tables[0].ConvertTo<ResumeInfoZ>().ToList();
                return list;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 根据翻页属性获得简历数
        /// </summary>
        public int GetResumeInfoZCount(string pageTurnFlag, int dt)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(*) from resumezs ");
            // Counts rows that match both the flag and the exact sendDate; a null scalar from
            // GetSingle becomes 0.
            strSql.Append(" where pageTurnFlag=@pageTurnFlag and sendDate = @sendDate ");

            SQLiteParameter[] parameters = {
					new SQLiteParameter("@pageTurnFlag",pageTurnFlag),
					new SQLiteParameter("@sendDate",dt)
              };
            object result = sqlLiteHelper.GetSingle(strSql.ToString(), parameters);
            if (result != null)
            {
                return Convert.ToInt32(result);
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// 根据简历号和简历类型获得单个简历
        /// </summary>
        public ResumeInfoZ GetSingleResumeInfoZ(UserInfo ui, long resumeId, int resumeType)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from resumezs ");
            // If several rows share resumeId and resumeType for the user, only the first mapped
            // one is returned. There is no order by, so which row comes first is up to SQLite.
            strSql.Append(" where resumeId=@resumeId and resumeType=@resumeType and uid = @uid and gid=@gid and account=@account");

            SQLiteParameter[] parameters = {
					new SQLiteParameter("@resumeId",resumeId),
					new SQLiteParameter("@resumeType",resumeType),
					new SQLiteParameter("@uid",ui.uid),
                    new SQLiteParameter("@gid", ui.gid),
					new SQLiteParameter("@account",ui.account)
              };

            DataSet ds = sqlLiteHelper.Query(strSql.ToString(), parameters);
            List<ResumeInfoZ> list = null;
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                list = ds.Tables[0].ConvertTo<ResumeInfoZ>().ToList();
                return list[0];
            }
            else
            {
                return null;
            }
        }

        public ResumeInfoZ GetSingleResumeInfoZ(UserInfo ui, int resumeType, string depId = "")
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from resumezs ");
            // Returns the first row of that type for the user, with no status filter and no
            // ordering.
            strSql.Append(" where uid=@uid and gid = @gid and account = @account and resumeType=@resumeType");

            SQLiteParameter[] parameters = {
                    new SQLiteParameter("@uid",ui.uid), 
                    new SQLiteParameter("@gid", ui.gid),
					new SQLiteParameter("@account",ui.account),
					new SQLiteParameter("@resumeType",resumeType)
              };

            DataSet ds = sqlLiteHelper.Query(strSql.ToString(), parameters);
            List<ResumeInfoZ> list = null;
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                list = ds.Tables[0].ConvertTo<ResumeInfoZ>().ToList();
                return list[0];

            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 查询重复简历
        /// </summary>
        public bool IsDuplicateResumes(UserInfo ui,string number,int sendDate,int resumeType=-1)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from resumezs ");
            strSql.Append(" where number=@number and uid=@uid and gid = @gid and account = @account and sendDate=@sendDate");
            // Only resumeType 10 adds a type filter; the default -1 and every other value search
            // all types. For example, number "A1" with sendDate 5 and type -1 is a duplicate if
            // any resume type holds that number and sendDate for the user.
            if (resumeType == 10)   //中华英才网
            {
                strSql.Append(" and resumeType=10");
            }

            SQLiteParameter[] parameters = {
					new SQLiteParameter("@number",number),
					new SQLiteParameter("@uid",ui.uid),
                    new SQLiteParameter("@gid", ui.gid),
					new SQLiteParameter("@account",ui.account),
					new SQLiteParameter("@sendDate",sendDate)
              };
            DataSet ds = sqlLiteHelper.Query(strSql.ToString(), parameters);
            // Any matching row counts as a duplicate, whatever its status, so a resume reset to
            // another status still blocks a new insert.
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 根据账户获得要上传的简历
        /// </summary>
        public List<ResumeInfoZ> GetResumeInfoZFinishUp(int uid,int gid, int count = 20)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from resumezs ");
            // Selects status 22 rows for the uid and gid across all accounts. Without an order by,
            // which count rows come back is up to SQLite.
            strSql.Append(" where uid=@uid and gid = @gid and (status=22)");
            strSql.Append(" limit " + count);

            SQLiteParameter[] parameters = 
            {
                 new SQLiteParameter("@uid",uid),
                 new SQLiteParameter("@gid",gid)
            };


            DataSet ds = sqlLiteHelper.Query(strSql.ToString(), parameters);
            List<ResumeInfoZ> list = null;
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                list = ds.Tables[0].ConvertTo<ResumeInfoZ>().ToList();
                return list;
            }
            else
            {
                return null;
            }

        }

        /// <summary>
        /// 获取具体简历
        /// </summary>
        public List<ResumeInfoZ> GetResumeInfoZ(int uid,int gid, int resumeType, string account,string resumeId)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from resumezs ");
            // limit 1 means the returned list holds at most one item, and null when nothing
            // matches.
            strSql.Append(" where uid=@uid and gid = @gid and resumeType = @resumeType and account=@account and resumeId=@resumeId");
            strSql.Append(" limit 1");

            SQLiteParameter[] parameters = {
					new SQLiteParameter("@uid",uid),
                 new SQLiteParameter("@gid",gid),
					 new SQLiteParameter("@resumeType",resumeType),
					new SQLiteParameter("@account",account),
					new SQLiteParameter("@resumeId",resumeId)
              };
            DataSet ds = sqlLiteHelper.Query(strSql.ToString(), parameters);
            List<ResumeInfoZ> list = null;
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                list = ds.Tables[0].ConvertTo<ResumeInfoZ>().ToList();
                return list;
            }
            else
            {
                return null;
            }  
        }

        /// <summary>
        /// 批量更新文件名
        /// </summary>
        public bool UpdateResumeFileName(List<ResumeFileNameAndId> list)
        {
            try
            {
                List<KeyValuePair<string, SQLiteParameter[]>> cmdList = new List<KeyValuePair<string, SQLiteParameter[]>>();
                int index = 0;
                StringBuilder strSql = new StringBuilder();
                // Rows are matched on the number column using the @id value. One entry therefore
                // updates every row of that uid and gid that shares the number, across accounts
                // and resume types.
                strSql.Append("update resumezs set fileName=@href,dob=@dob where number=@id and uid=@uid and gid=@gid");
                foreach (ResumeFileNameAndId resume in list)
                {
                    SQLiteParameter[] parameters = 
                        {
					        new SQLiteParameter("@href", resume.href),
					        new SQLiteParameter("@id",resume.id),
					        new SQLiteParameter("@dob",resume.dob),
                            new SQLiteParameter("@uid",resume.uid),
                            new SQLiteParameter("@gid",resume.gid)
                        };
                    // As in UpdateState, the Format call leaves the text unchanged; only the
                    // parameter arrays differ between entries.
                    cmdList.Add(new KeyValuePair<string, SQLiteParameter[]>(String.Format(strSql.ToString(), index), parameters));
                    index++;
                }

                // The whole batch is handed over at once. An exception while building or running
                // it returns false, and true means only that nothing threw.
                sqlLiteHelper.ExecuteSqlTran(cmdList);
                return true;

            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 获得简历
        /// </summary>
        public List<ResumeInfoZ> GetResumeInfoZFinish(int uid, int gid, int count = 50)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from resumezs ");
            // Rows come back oldest sendDate first, limited to count (default 50), with no status
            // or account filter.
            strSql.Append(" where uid=@uid and gid = @gid order by sendDate limit " + count);

            SQLiteParameter[] parameters = 
            {
                 new SQLiteParameter("@uid",uid),
                 new SQLiteParameter("@gid",gid)
            };


            DataSet ds = sqlLiteHelper.Query(strSql.ToString(), parameters);
            List<ResumeInfoZ> list = null;
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                list = ds.Tables[0].ConvertTo<ResumeInfoZ>().ToList();
                return list;
            }
            else
            {
                return null;
            }

        }

        /// <summary>
        /// 获得简历
        /// </summary>
        public List<ResumeInfoZ> GetResumeInfoZFileName(int uid,int gid)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from resumezs ");
            // fileName = '' leaves out rows whose fileName is NULL, since NULL never equals '' in
            // SQL.
            strSql.Append(" where uid=@uid and gid = @gid and fileName = ''");
            SQLiteParameter[] parameters = 
            {
                 new SQLiteParameter("@uid",uid),
                 new SQLiteParameter("@gid",gid)
            };


            DataSet ds = sqlLiteHelper.Query(strSql.ToString(), parameters);
            List<ResumeInfoZ> list = null;
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                list = ds.Tables[0].ConvertTo<ResumeInfoZ>().ToList();
                return list;
            }
            else
            {
                return null;
            }
        }

        #endregion

        #region 统计
        /// <summary>
        /// 获得某一状态的简历数
        /// </summary>
        public int GetResumeCount(string resumeType, UserInfo ui)
        {
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("select count(*) from resumezs");
                // resumeType is bound as a string here. Any exception, including one from the
                // query, gives 0, and so does a null scalar.
                strSql.Append(" where uid=@uid and gid=@gid and account=@account and resumeType=@resumeType");
                SQLiteParameter[] parameters = {
					    new SQLiteParameter("@uid",ui.uid),
                        new SQLiteParameter("@gid",ui.gid),
					    new SQLiteParameter("@account",ui.account),
					    new SQLiteParameter("@resumeType",resumeType)
              };
                object result = sqlLiteHelper.GetSingle(strSql.ToString(), parameters);
                if (result != null)
                {
                    return Convert.ToInt32(result);
                }
                else
                {
                    return 0;
                }
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        ///  0:发送中 ，1：发送成功，2 ：发送失败（3：外网附件失败），
        /// </summary>
        public int[] GetExtranetResumeCountByUID(int Uid,int gid, int Type, int Source, string account)
        {
            // Only indexes 0 to 2 are ever filled, so indexes 3 to 9 always stay 0.
            int[] extranetcount = new int[10];
            string strSql;
            // In SQLite a comparison yields 1 or 0, so each sum counts rows: A counts status 0, B
            // counts statuses 1, 2 and 3, and C counts status 4, limited to resumeSource 11 for
            // the given user and account.
            strSql = "SELECT sum(status=0 ) as A,sum(status in(1,2,3)) as B,sum(status=4) as C from resumezs where uid = @uid and gid=@gid and resumeSource = 11 and account=@account";
            if (strSql != string.Empty)
            {
                SQLiteParameter[] paraList = { 
                                 new SQLiteParameter("@uid",Uid),
                                 new SQLiteParameter("@gid",gid), 
                                 new SQLiteParameter("@account", account)
                                 };
                DataSet extranetState = sqlLiteHelper.Query(strSql, paraList);
                if (extranetState != null && extranetState.Tables[0].Rows.Count > 0)
                {
                    // With no matching rows SUM returns NULL; the cell's ToString then gives an
                    // empty string, TryParse fails and the slot becomes 0. For example, three rows
                    // with statuses 0, 1 and 4 give [1, 1, 1, 0, ...].
                    int.TryParse(extranetState.Tables[0].Rows[0][0].ToString(), out extranetcount[0]);
                    int.TryParse(extranetState.Tables[0].Rows[0][1].ToString(), out extranetcount[1]);
                    int.TryParse(extranetState.Tables[0].Rows[0][2].ToString(), out extranetcount[2]);

                }
            }
            return extranetcount;
        }
      
        #endregion


        #region 简历解析包解析结果存储
        /// <summary>
        /// 添加一条数据
        /// </summary>
        public int AddParseResume(ParseResume bl)
        {
            // The column list and the parameter array are in different orders: work_experience is
            // fifteenth in the columns and last in the array. This works because parameters are
            // bound by name.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into parsedResumes(");
            strSql.Append("fileid,name,sex,age,dob,education,job_year,city,job_title,industry,last_time,ex_city,ex_salary,ex_job_title,work_experience,job_state,ex_industry");
            strSql.Append(",language,skill,email,mobile,work_start_time,work_end_time,work_company,work_job_title,education_experience,train_experience,project_experience)");
            strSql.Append(" values (");
            strSql.Append("@fileid,@name,@sex,@age,@dob,@education,@job_year,@city,@job_title,@industry,@last_time,@ex_city,@ex_salary,@ex_job_title,@work_experience,@job_state,@ex_industry");
            strSql.Append(",@language,@skill,@email,@mobile,@work_start_time,@work_end_time,@work_company,@work_job_title,@education_experience,@train_experience,@project_experience)");

            SQLiteParameter[] parameters = {
                    new SQLiteParameter("@fileid",bl.fileid),
					new SQLiteParameter("@name",bl.name),
					new SQLiteParameter("@sex",bl.sex),
                    new SQLiteParameter("@age",bl.age),
                    new SQLiteParameter("@dob",bl.dob),
                    new SQLiteParameter("@education",bl.education),
                    new SQLiteParameter("@job_year",bl.job_year),
                    new SQLiteParameter("@city",bl.city),
                 new SQLiteParameter("@job_title",bl.job_title),
                 new SQLiteParameter("@industry",bl.industry),
                 new SQLiteParameter("@last_time",bl.last_time),
                 new SQLiteParameter("@ex_city",bl.ex_city),
                 new SQLiteParameter("@ex_salary",bl.ex_salary),
                 new SQLiteParameter("@ex_job_title",bl.ex_job_title),
                 new SQLiteParameter("@job_state",bl.job_state),
                 new SQLiteParameter("@ex_industry",bl.ex_industry),
                 new SQLiteParameter("@language",bl.language),
                 new SQLiteParameter("@skill",bl.skill),
                 new SQLiteParameter("@email",bl.email),
                 new SQLiteParameter("@mobile",bl.mobile),
                 new SQLiteParameter("@work_start_time",bl.work_start_time),
                 new SQLiteParameter("@work_end_time",bl.work_end_time),
                 new SQLiteParameter("@work_company",bl.work_company),
                 new SQLiteParameter("@work_job_title",bl.work_job_title),
                 new SQLiteParameter("@education_experience",bl.education_experience),
                 new SQLiteParameter("@train_experience",bl.train_experience),
                 new SQLiteParameter("@project_experience",bl.project_experience),
                 new SQLiteParameter("@work_experience",bl.work_experience)
              };

            try
            {
                // Any exception is swallowed and reported as 0, the same as for the other inserts
                // in this class.
                object result = sqlLiteHelper.ExecuteSql(strSql.ToString(), parameters);
                return Convert.ToInt32(result);
            }
            catch
            {
                return 0;
            }
        }

        public DataSet GetParseResume(string fielid)
        {
            // Rows for the file come back highest ID first, so Tables[0].Rows[0] holds the row
            // with the highest ID when several exist.
            string strSql = "select * from parsedResumes where fileid=@fileid order by ID DESC";
            SQLiteParameter[] parameters = {
                    new SQLiteParameter("@fileid",fielid)
              };
            DataSet ds = sqlLiteHelper.Query(strSql.ToString(), parameters);
            return ds;
        }

        #endregion
    }
}
