/*
 * Stores and reads crawler data in a SQLite database through DatabaseEngineT. The data is
 * per-account run statistics in log_info_t, collected resume records in resume_info_t, and parsed
 * resume fields in parse_resume. Every statement binds its values as SQLiteParameter objects.
 * Readers turn the first table of the returned DataSet into model objects with ConvertTo and
 * return null when no row matches. The insert, update and delete calls catch any exception and
 * report 0 or false. Resume rows are scoped by uid, gid and usually account. AddResumeInfoT(list,
 * ui) runs IsDuplicateResumes before each private insert. The Update, Correct and Reset methods
 * move the numeric status codes between values.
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
    /// Data-access class in which each public method builds one SQL statement, or a batch of them,
    /// binds its values and passes it to the engine held in sqlLiteHelper. Apart from the two
    /// engine references set in the constructor, nothing is kept between calls, so methods can be
    /// called in any order.
    /// </summary>
    public class WebCrawlerTDAL
    {
        /// <summary>
        /// Engine that every method in this class sends its SQL through, for queries, single
        /// statements, scalars and batches.
        /// </summary>
        private DatabaseEngineT sqlLiteHelper;
        /// <summary>
        /// Assigned from the same factory call as sqlLiteHelper in the constructor.
        /// </summary>
        private DatabaseEngineT databaseEngineT;

        /// <summary>
        /// 构造函数
        /// </summary>
        public WebCrawlerTDAL()
        {
            // Both fields come from DatabaseEngineT.GetInstance(). Whether that call returns one
            // shared engine or a new one each time is decided inside DatabaseEngineT.
            this.sqlLiteHelper = DatabaseEngineT.GetInstance();
            this.databaseEngineT = DatabaseEngineT.GetInstance();
        }



        /// <summary>
        /// 获取简历统计表
        /// </summary>
        /// <param name="ui"></param>
        /// <returns></returns>
        public LogInfoT GetLogInfoT(UserInfo ui)
        {
            // The statistics row is matched on uid, gid and account together, so the same account
            // under another gid has a separate row.
            string strSql = ("select * from log_info_t where uid=@uid and gid=@gid and account=@account");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@uid", ui.uid),
					new SQLiteParameter("@gid", ui.gid),
                    new SQLiteParameter("@account", ui.account)
			};

            DataSet ds = sqlLiteHelper.Query(strSql, parameters);
            List<LogInfoT> list = null;
            // A null DataSet and an empty first table both mean no statistics row exists yet. In
            // both cases the caller gets null rather than a blank LogInfoT.
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                // ConvertTo maps every row of the first table onto a LogInfoT. Only the first is
                // returned when several rows share the same uid, gid and account.
                list = ds.Tables[0].ConvertTo<LogInfoT>().ToList();
                return list[0];
            }
            return null;
        }


        /// <summary>
        /// 新增简历统计信息
        /// </summary>
        /// <param name="info"></param> 
        /// <returns></returns>
        public int AddLogInfoT(LogInfoT info)
        {
            // Inserts one statistics row. id is not in the column list, so its value is left to
            // the table definition.
            StringBuilder strSql = new StringBuilder("insert into log_info_t");
            strSql.Append("(uid,account,times,fail_times,date,gid)");
            strSql.Append(" values (@uid,@account,@times,@fail_times,@date,@gid)");

            SQLiteParameter[] parameters = {
					new SQLiteParameter("@uid",info.uid),
					new SQLiteParameter("@account",info.account),
                    new SQLiteParameter("@times",info.times),
                    new SQLiteParameter("@fail_times",info.fail_times),
                    new SQLiteParameter("@date",info.date),
                    new SQLiteParameter("@gid",info.gid)
			};

            // rows stays 0 unless the engine call and the conversion both succeed.
            int rows = 0;

            // Any exception from ExecuteSql or from Convert.ToInt32 is caught here. A return of 0
            // therefore covers both a failed call and a statement that changed nothing.
            try
            {
                object obj = sqlLiteHelper.ExecuteSql(strSql.ToString(), parameters);
                rows = Convert.ToInt32(obj);
                return rows;

            }
            catch
            {
                return rows;
            }
        }




        /// <summary>
        /// 更新简历统计信息
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public int UpdateLogInfoT(LogInfoT info)
        {
            // Rewrites every statistics column of the row whose id equals info.id. The caller
            // should pass an object read back by GetLogInfoT with its id intact. An id that
            // matches no row changes nothing and the method reports whatever ExecuteSql returns
            // for that.
            StringBuilder strSql = new StringBuilder("update log_info_t set ");
            strSql.Append("uid=@uid,account=@account,times=@times,fail_times=@fail_times,date=@date,gid=@gid");
            strSql.Append(" where id=@id");

            // The parameters are listed in a different order from the SET clause. SQLite binds
            // named parameters by name, so the order here does not matter.
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@id",info.id),
					new SQLiteParameter("@uid",info.uid),
					new SQLiteParameter("@gid",info.gid),
					new SQLiteParameter("@account",info.account),
                    new SQLiteParameter("@times",info.times),
                    new SQLiteParameter("@fail_times",info.fail_times),
                    new SQLiteParameter("@date",info.date)
			};

            int rows = 0;

            try
            {
                object obj = sqlLiteHelper.ExecuteSql(strSql.ToString(), parameters);
                rows = Convert.ToInt32(obj);
                return rows;

            }
            catch
            {
                return rows;
            }
        }

        /// <summary>
        /// 新增简历相关信息
        /// </summary>
        /// <param name="list"></param> 
        /// <param name="ui"></param> 
        /// <returns></returns>
        public int AddResumeInfoT(List<ResumeInfoT> list, UserInfo ui)
        {
            // n counts the items handed to the private insert, not rows confirmed as written. The
            // insert's own return value is not examined here.
            int n = 0;
            foreach (ResumeInfoT info in list)
            {
                // The duplicate test combines ui's uid, gid and account with the item's resumeId
                // and sendDate. The item's own uid and gid are not used for it. Example: three
                // items, one already stored with the same resumeId and sendDate, lead to two
                // inserts and a return of 2.
                bool b = this.IsDuplicateResumes(ui, info.resumeId, info.sendDate);

                if (!b)
                {
                    this.AddResumeInfoT(info);
                    n++;
                    // Pauses 100 ms after each insert, so 20 new items add about two seconds to
                    // the call. Skipped duplicates do not pause.
                    System.Threading.Thread.Sleep(100);
                }
            }
            return n;
        }


        /// <summary>
        /// 增加一条数据  
        /// </summary>
        private int AddResumeInfoT(ResumeInfoT info)
        {
            // Inserts one resume row. The VALUES list is positional against the column list, so
            // the two must keep the same order when a column is added or removed.
            StringBuilder strSql = new StringBuilder("insert into resume_info_t");
            strSql.Append("(id,uid,gid,account,name,resumeId,number,jobId,jobName,sendDate,putDate,lastModifyDate,status,resumeType,re_jobtime,re_self,re_company,re_jobname,re_description,pageTurnFlag,userinfo_forsend,sex,age,education,job_year,city,resume_address,create_date,modify_date,email,is_private_num)");
            strSql.Append(" values (@id,@uid,@gid,@account,@name,@resumeId,@number,@jobId,@jobName,@sendDate,@putDate,@lastModifyDate,@status,@resumeType,@re_jobtime,@re_self,@re_company,@re_jobname,@re_description,@pageTurnFlag,@userinfo_forsend,@sex,@age,@education,@job_year,@city,@resume_address,@create_date,@modify_date,@email,@is_private_num)");

            // Binding is by name, so each @name in the VALUES clause must have a parameter with
            // exactly that name here.
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@id" ,System.Guid.NewGuid().ToString()),
                    new SQLiteParameter("@uid" ,info.uid),
                    new SQLiteParameter("@gid" ,info.gid),
					new SQLiteParameter("@account" ,info.account),
                    new SQLiteParameter("@name" ,info.name),
                    new SQLiteParameter("@resumeId" ,info.resumeId),
                    new SQLiteParameter("@number" ,info.number),
                    new SQLiteParameter("@jobId" ,info.jobId),
                    new SQLiteParameter("@jobName" ,info.jobName),
                    new SQLiteParameter("@sendDate" ,info.sendDate),
                    new SQLiteParameter("@putDate" ,info.putDate),
                    new SQLiteParameter("@lastModifyDate" ,info.lastModifyDate),
                    new SQLiteParameter("@status" ,info.status),
                    new SQLiteParameter("@resumeType" ,info.resumeType),
                    new SQLiteParameter("@re_jobtime" ,info.re_jobtime),
                    new SQLiteParameter("@re_self" ,info.re_self),
                    new SQLiteParameter("@re_company" ,info.re_company),
                    new SQLiteParameter("@re_jobname" ,info.re_jobname),
                    new SQLiteParameter("@re_description" ,info.re_description),
                    new SQLiteParameter("@pageTurnFlag" ,info.pageTurnFlag),
                    new SQLiteParameter("@userinfo_forsend" ,info.userinfo_forsend),
                    new SQLiteParameter("@sex" ,info.sex),
                    new SQLiteParameter("@age" ,info.age),
                    new SQLiteParameter("@education" ,info.education),
                    new SQLiteParameter("@job_year" ,info.job_year),
                    new SQLiteParameter("@city" ,info.city),
                    new SQLiteParameter("@dep_id" ,info.dep_id),
                    new SQLiteParameter("@resume_address" ,info.resume_address),
                    new SQLiteParameter("@create_date" ,info.create_date),
                    new SQLiteParameter("@modify_date" ,info.modify_date),
                    new SQLiteParameter("@email" ,info.email),
                    new SQLiteParameter("@is_private_num" ,info.is_private_num)
			};

            int rows = 0;

            // A failure is reported as 0 instead of being thrown. AddResumeInfoT(list, ui) does
            // not look at that value.
            try
            {
                object obj = sqlLiteHelper.ExecuteSql(strSql.ToString(), parameters);
                rows = Convert.ToInt32(obj);
                return rows;

            }
            catch
            {
                return rows;
            }
        }




        /// <summary>
        /// 更改简历状态 
        /// </summary>
        public int UpdateResumeInfoTStatus(string id, int status)
        {
            // Changes only the status column of the row with this id. The id is the GUID string
            // assigned when the row was inserted.
            StringBuilder strSql = new StringBuilder("update resume_info_t set ");
            strSql.Append("status=@status");
            strSql.Append(" where id=@id");

            SQLiteParameter[] parameters = {
					new SQLiteParameter("@status",status),
					new SQLiteParameter("@id",id)
			};

            int rows = 0;

            try
            {
                object obj = sqlLiteHelper.ExecuteSql(strSql.ToString(), parameters);
                rows = Convert.ToInt32(obj);
                return rows;

            }
            catch
            {
                return rows;
            }
        }



        /// <summary>
        /// 更改简历相关信息  
        /// </summary>
        public int UpdateResumeInfoT(ResumeInfoT resume)
        {
            // Writes the listed columns from resume into the row whose id equals resume.id.
            // Columns not named here, such as number, sex, age, email, filename or md5_value, keep
            // their stored values.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update resume_info_t set ");
            strSql.Append("uid=@uid,");
            strSql.Append("gid=@gid,");
            strSql.Append("account=@account,");
            strSql.Append("name=@name,");
            strSql.Append("resumeId=@resumeId,");
            strSql.Append("jobId=@jobId,");
            strSql.Append("jobName=@jobName,");
            strSql.Append("sendDate=@sendDate,");
            strSql.Append("putDate=@putDate,");
            strSql.Append("lastModifyDate=@lastModifyDate,");
            strSql.Append("status=@status,");
            strSql.Append("resumeType=@resumeType,");
            strSql.Append("keyFile=@keyFile,");
            strSql.Append("re_jobtime=@re_jobtime,");
            strSql.Append("re_self=@re_self,");
            strSql.Append("re_company=@re_company,");
            strSql.Append("re_description=@re_description,");
            strSql.Append("keyFile=@keyFile,");
            strSql.Append("pageTurnFlag=@pageTurnFlag ");
            strSql.Append("where id=@id");

            SQLiteParameter[] parameters = {
					new SQLiteParameter("@uid",resume.uid),
					new SQLiteParameter("@gid",resume.gid),
					new SQLiteParameter("@account",resume.account),
					new SQLiteParameter("@name",resume.name),
					new SQLiteParameter("@resumeId",resume.resumeId),
					new SQLiteParameter("@jobId",resume.jobId),
					new SQLiteParameter("@jobName",resume.jobName),
					new SQLiteParameter("@sendDate",resume.sendDate),
					new SQLiteParameter("@putDate",resume.putDate),
					new SQLiteParameter("@lastModifyDate",resume.lastModifyDate),
					new SQLiteParameter("@status",resume.status),
					new SQLiteParameter("@resumeType",resume.resumeType),
                    new SQLiteParameter("@keyFile", resume.keyFile),
					new SQLiteParameter("@re_jobtime",resume.re_jobtime),
					new SQLiteParameter("@re_self",resume.re_self),
					new SQLiteParameter("@re_company",resume.re_company),
					new SQLiteParameter("@re_description",resume.re_description),
                    new SQLiteParameter("@keyFile",resume.keyFile),
					new SQLiteParameter("@pageTurnFlag",resume.pageTurnFlag),
					new SQLiteParameter("@id",resume.id)};

            // As with the other single updates, any exception leaves rows at 0 and that is what is
            // returned.
            int rows = 0;

            try
            {
                object obj = sqlLiteHelper.ExecuteSql(strSql.ToString(), parameters);
                rows = Convert.ToInt32(obj);
                return rows;

            }
            catch
            {
                return rows;
            }
        }

        /// <summary>
        /// 更新简历状态
        /// </summary>
        /// <param name="id">唯一ID号</param>
        /// <param name="status">简历状态码</param>
        /// <param name="keyFile">PDF文件名</param>
        /// <returns></returns>
        public int UpdateResumeInfoT(string id, int status, string keyFile, string md5_value)
        {
            // Sets status, keyFile and md5_value of one row in a single statement. The
            // three-argument overload differs: it writes the filename column and does not touch
            // keyFile or md5_value.
            StringBuilder strSql = new StringBuilder("update resume_info_t set ");
            strSql.Append(" status=@status,");
            strSql.Append("keyFile=@keyFile,");
            strSql.Append("md5_value=@md5_value ");
            strSql.Append("where id=@id");

            SQLiteParameter[] parameters = {
					new SQLiteParameter("@status",status),
					new SQLiteParameter("@keyFile",keyFile),
                    new SQLiteParameter("@md5_value",md5_value),
					new SQLiteParameter("@id",id)
			};
            int rows = 0;

            try
            {
                object obj = sqlLiteHelper.ExecuteSql(strSql.ToString(), parameters);
                rows = Convert.ToInt32(obj);
                return rows;

            }
            catch
            {
                return rows;
            }
        }


        /// <summary>
        /// Rewrites keyFile text across the table by plain substring replacement of flagOld with
        /// flagNew.
        /// </summary>
        public int UpdateResumeInfoT(string flagOld, string flagNew)
        {
            // There is no WHERE clause, so every row of resume_info_t is rewritten. Example:
            // keyFile 'a_old.pdf' with flagOld 'old' and flagNew 'new' becomes 'a_new.pdf'. Rows
            // whose keyFile lacks flagOld keep the same text, and SQLite's REPLACE returns NULL
            // for a NULL keyFile.
            StringBuilder strSql = new StringBuilder("update resume_info_t set ");
            strSql.Append(" keyFile=REPLACE(keyFile,@flagOld,@flagNew) ");

            SQLiteParameter[] parameters = {
					new SQLiteParameter ("@flagOld",flagOld),
					new SQLiteParameter("@flagNew",flagNew)
			};
            int rows = 0;

            try
            {
                object obj = sqlLiteHelper.ExecuteSql(strSql.ToString(), parameters);
                rows = Convert.ToInt32(obj);
                return rows;

            }
            catch
            {
                return rows;
            }
        }


        /// <summary>
        /// 批量更新简历状态
        /// </summary>
        /// <param name="ids">要更改的简历集合</param>
        /// <param name="status">要更改的状态码</param>
        public bool UpdateState(List<ResumeInfoT> ids, int status)
        {
            // One statement text is shared by every item, and each item gets its own pair of
            // parameters. All the status changes are then submitted together through
            // ExecuteSqlTran.
            StringBuilder strSql = new StringBuilder("update resume_info_t set ");
            strSql.Append("status=@status ");
            strSql.Append("where id=@id");

            // Each entry pairs a SQL text with the parameters for that one execution.
            // ExecuteSqlTran receives the whole list in one call.
            List<KeyValuePair<string, SQLiteParameter[]>> lstTrans = new List<KeyValuePair<string, SQLiteParameter[]>>();

            int n = 0;

            foreach (ResumeInfoT info in ids)
            {
                // A new parameter array is created per item, so no item's values overwrite
                // another's before the batch runs.
                SQLiteParameter[] parameters = {
					new SQLiteParameter("@id",info.id),
					new SQLiteParameter("@status" ,status)
			};

                lstTrans.Add(new KeyValuePair<string, SQLiteParameter[]>(string.Format(strSql.ToString(), n), parameters));
                n = n + 1;
                // The 100 ms pause happens while the list is being built, before any SQL runs. A
                // list of 50 resumes waits about five seconds before the batch is sent.
                System.Threading.Thread.Sleep(100);
            }
            try
            {
                // Any exception from the batch yields false. True only means ExecuteSqlTran
                // returned without throwing.
                sqlLiteHelper.ExecuteSqlTran(lstTrans);
                return true;

            }
            catch
            {
                return false;
            }

        }

        /// <summary>
        /// Applies the same status to rows whose sendDate equals timeStamp, then to rows whose
        /// putDate equals it, and adds the two counts. A row with both dates equal to timeStamp can
        /// match both passes. After the first pass sets the new status, the second pass matches it
        /// again unless that status is one of the excluded codes, so the row adds to both counts.
        /// </summary>
        public int UpdateState(int timeStamp, int status)
        {
            // The send-date pass runs first. Its change is already visible to the put-date pass
            // that follows.
            int n = UpdateSendState(timeStamp, status);
            n += UpdatePutState(timeStamp, status);
            return n;
        }

        /// <summary>
        /// Updates by putDate only. An exception yields 0.
        /// </summary>
        public int UpdatePutState(int timeStamp, int status)
        {
            StringBuilder strSql = new StringBuilder("update resume_info_t set ");
            strSql.Append("Status=@status ");
            // Rows already holding status 42 to 47, 49 or 50 are left as they are; 48 is not in
            // the excluded list. SQLite column names are case-insensitive, so Status and status
            // refer to the same column.
            strSql.Append("where putDate=@putDate and (status!=42 and status!=43 and status!=44 and status!=45 and status!=46 and status!=47 and status!=49 and status!=50)");

            SQLiteParameter[] parameters = {
					new SQLiteParameter("@putDate",timeStamp),
					new SQLiteParameter("@status",status)
			};

            try
            {
                // ExecuteSql's result is returned directly, without the Convert.ToInt32 step the
                // other writers use.
                return sqlLiteHelper.ExecuteSql(strSql.ToString(), parameters);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Same rule as UpdatePutState, keyed on sendDate instead of putDate.
        /// </summary>
        public int UpdateSendState(int timeStamp, int status)
        {
            StringBuilder strSql = new StringBuilder("update resume_info_t set ");
            strSql.Append("Status=@status ");
            // The excluded status set must stay identical to the one in UpdatePutState so that
            // both passes of UpdateState treat rows alike.
            strSql.Append("where sendDate=@sendDate and (status!=42 and status!=43 and status!=44 and status!=45 and status!=46 and status!=47 and status!=49 and status!=50)");

            SQLiteParameter[] parameters = {
					new SQLiteParameter("@sendDate",timeStamp),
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
        /// Counterpart of UpdateState(int, int). It touches only the codes UpdateState skips,
        /// namely 42 to 47, 49 and 50, plus 3, 4 and 5. Like UpdateState, it sums a send-date pass
        /// and a put-date pass.
        /// </summary>
        public int CorrectState(int timeStamp, int status)
        {
            int n = CorrectSendState(timeStamp, status);
            n += CorrectPutState(timeStamp, status);
            return n;
        }

        /// <summary>
        /// Send-date half of CorrectState; an exception yields 0.
        /// </summary>
        public int CorrectSendState(int timeStamp, int status)
        {
            StringBuilder strSql = new StringBuilder("update resume_info_t set ");
            strSql.Append("Status=@status ");
            // Matches exactly 42 to 47, 49, 50, 3, 4 and 5. This is the same set
            // GetResumeInfoTFinish reads.
            strSql.Append("where sendDate=@sendDate and (status=42 or status=43 or status=44 or status=45 or status=46 or status=47 or status=49 or status=50 or status=3 or status=4 or status=5)");

            SQLiteParameter[] parameters = {
					new SQLiteParameter("@sendDate",timeStamp),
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
        /// Put-date half of CorrectState, with the same status set as CorrectSendState.
        /// </summary>
        public int CorrectPutState(int timeStamp, int status)
        {
            StringBuilder strSql = new StringBuilder("update resume_info_t set ");
            strSql.Append("Status=@status ");
            strSql.Append("where putDate=@putDate and (status=42 or status=43 or status=44 or status=45 or status=46 or status=47 or status=49 or status=50 or status=3 or status=4 or status=5)");

            SQLiteParameter[] parameters = {
					new SQLiteParameter("@putDate",timeStamp),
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
        /// 更新简历状态
        /// </summary>
        /// <param name="id">唯一ID号</param>
        /// <param name="status">简历状态码</param>
        /// <param name="fileName">PDF文件名</param>
        /// <returns></returns>
        public int UpdateResumeInfoT(string id, int status, string fileName)
        {
            // Writes the filename column, not keyFile. Callers that need keyFile and md5_value set
            // use the four-argument overload.
            StringBuilder strSql = new StringBuilder("update resume_info_t set ");
            strSql.Append("filename=@filename, ");
            strSql.Append(" status=@status ");
            strSql.Append("where id=@id");

            SQLiteParameter[] parameters = {
					new SQLiteParameter("@filename",fileName),
					new SQLiteParameter("@status",status),
					new SQLiteParameter("@id",id)
			};

            int rows = 0;

            try
            {
                object obj = sqlLiteHelper.ExecuteSql(strSql.ToString(), parameters);
                rows = Convert.ToInt32(obj);
                return rows;

            }
            catch
            {
                return rows;
            }
        }


        /// <summary>
        /// 重置今天的简历为未开始的状态
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="gid"></param>
        /// <returns></returns>
        public int UpdateResumeInfoTReload(int uid, int gid)
        {
            // Every row for this uid and gid is set to status 2 and number is reset to 0. There is
            // no date condition and no account condition, so rows from every day and every account
            // under that uid and gid are reset.
            StringBuilder strSql = new StringBuilder("update resume_info_t set ");
            strSql.Append("Status=2,");
            strSql.Append("number=0 ");
            strSql.Append("where uid=@uid and gid=@gid ");

            SQLiteParameter[] parameters = {
					new SQLiteParameter("@uid",uid),
					new SQLiteParameter("@gid",gid),
			};

            int rows = 0;

            try
            {
                object obj = sqlLiteHelper.ExecuteSql(strSql.ToString(), parameters);
                rows = Convert.ToInt32(obj);
                return rows;

            }
            catch
            {
                return rows;
            }
        }


        /// <summary>
        /// 重发
        /// </summary>
        public int ResetFailStatus()
        {
            // The four statements run in the order appended.
            StringBuilder strSql = new StringBuilder();
            // This first statement also sets remark to 7 and moves status from 7 to 8. The rows it
            // changes therefore no longer match the later status-7 statements. A row whose remark
            // contains both 'submit' and one of the later patterns is handled here only.
            strSql.Append("UPDATE resume_info_t SET status=8,remark=7 WHERE status=7 and remark like '%submit%';");
            // Status 12 rows become 8 whatever their remark.
            strSql.Append("UPDATE resume_info_t SET status=8 WHERE status=12;");
            // The later statements look for different remark text. A status 7 row that matches
            // none of the three patterns keeps status 7.
            strSql.Append("UPDATE resume_info_t SET status=18,remark=7 WHERE status=7 and remark like '%账户信息为空%';");
            strSql.Append("UPDATE resume_info_t SET status=11,remark=7 WHERE status=7 and remark like '%账户验证失败%'");

            try
            {
                // The whole text is sent without parameters. The (string)null cast picks an
                // ExecuteSql overload whose second parameter is a string. The result is whatever
                // ExecuteSql reports for the combined text, and an exception yields 0.
                return sqlLiteHelper.ExecuteSql(strSql.ToString(), (string)null);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 按条件查询简历信息
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="gid"></param>
        /// <param name="resumeType"></param>
        /// <param name="status"></param>
        /// <param name="account"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        public DataSet Query(int uid, int gid, string resumeType, string status, string account, string name)
        {
            // uid, gid and account always filter. The other arguments add a condition only when
            // they differ from the empty string.
            StringBuilder strSql = new StringBuilder("SELECT * FROM resume_info_t WHERE uid = @uid AND gid=@gid AND account=@account ");

            List<SQLiteParameter> parameters = new List<SQLiteParameter> {
					new SQLiteParameter("@uid",uid),
					new SQLiteParameter("@gid",gid),
                    new SQLiteParameter("@account",account),
			};

            // Only string.Empty switches this filter off.
            if (resumeType != string.Empty)
            {
                strSql.Append(" AND resumeType=@resumeType ");
                parameters.Add(new SQLiteParameter("@resumeType", resumeType));
            }

            // status arrives as a string and is bound as a string parameter.
            if (status != string.Empty)
            {
                strSql.Append(" AND status=@status ");
                parameters.Add(new SQLiteParameter("@status", status));
            }

            if (account != string.Empty)
            {
                strSql.Append(" AND account=@account ");
            }

            if (name != string.Empty)
            {
                // The name is wrapped in % on both sides, so 'Li' becomes '%Li%' and matches any
                // name containing it. SQLite's LIKE ignores case for ASCII letters by default.
                strSql.Append(" AND name LIKE @name ");
                parameters.Add(new SQLiteParameter("@name", "%" + name + "%"));
            }

            // Rows come back with the oldest sendDate first. The raw DataSet is returned with no
            // mapping or null handling.
            strSql.Append(" ORDER BY sendDate ASC");
            DataSet ds = sqlLiteHelper.Query(strSql.ToString(), parameters.ToArray());
            return ds;
        }


        /// <summary>
        /// 获取当天上次发送简历的实体简历类 20150729
        /// </summary>
        /// <param name="resumeType"></param>
        /// <param name="ui"></param>
        /// <returns></returns>
        public ResumeInfoT GetMaxResumeInfoT(int resumeType, UserInfo ui, string depId)
        {
            // The subquery finds the largest sendDate among this user's rows of the given
            // resumeType. The outer query returns a row carrying that date. Example: sendDates 10,
            // 12 and 12 leave two candidate rows, and LIMIT 0,1 keeps the first one the database
            // returns.
            StringBuilder strSql = new StringBuilder("SELECT * FROM resume_info_t ");
            strSql.Append(" WHERE resumeType=@resumeType AND uid = @uid AND gid=@gid AND account=@account");
            strSql.Append(" AND sendDate = (SELECT MAX(sendDate) FROM resume_info_t WHERE resumeType=@resumeType AND uid = @uid AND gid=@gid AND account=@account)");
            strSql.Append(" LIMIT 0,1");

            // The subquery and the outer query share the same named parameters, so each value is
            // bound once and used in both places.
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@resumeType",resumeType),
					new SQLiteParameter("@uid",ui.uid),
					new SQLiteParameter("@gid",ui.gid),
                    new SQLiteParameter("@account",ui.account)
			};
            DataSet ds = sqlLiteHelper.Query(strSql.ToString(), parameters);
            List<ResumeInfoT> list = null;
            // No matching row, including a user with no rows of this type, gives null.
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                list = ds.Tables[0].ConvertTo<ResumeInfoT>().ToList();
                return list[0];
            }
            return null;
        }

        /// <summary>
        /// Newest rows first by sendDate. count is appended as an integer literal, and LIMIT 0,n
        /// means offset 0 and at most n rows, so the default returns up to 20.
        /// </summary>
        public List<ResumeInfoT> GetResumeInfoT(int resumeType, UserInfo ui, int count = 20)
        {
            StringBuilder strSql = new StringBuilder("SELECT * FROM resume_info_t ");
            strSql.Append(" WHERE resumeType=@resumeType AND uid = @uid AND gid=@gid AND account=@account");
            strSql.Append(" ORDER BY sendDate DESC");
            strSql.Append(" LIMIT 0," + count);

            SQLiteParameter[] parameters = {
					new SQLiteParameter("@resumeType",resumeType),
					new SQLiteParameter("@uid",ui.uid),
					new SQLiteParameter("@gid",ui.gid),
                    new SQLiteParameter("@account",ui.account)
			};
            DataSet ds = sqlLiteHelper.Query(strSql.ToString(), parameters);
            List<ResumeInfoT> list = null;
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                // An empty result gives null rather than an empty list, as with every
                // list-returning reader in this class. Callers must check for null before
                // iterating.
                list = ds.Tables[0].ConvertTo<ResumeInfoT>().ToList();

                return list;
            }
            return null;
        }

        /// <summary>
        /// Reads every row of the given resumeType across all users, groups and accounts, with no
        /// order or limit.
        /// </summary>
        public List<ResumeInfoT> GetResumeInfoT(int resumeType)
        {
            StringBuilder strSql = new StringBuilder("SELECT * FROM resume_info_t WHERE resumeType=@resumeType");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@resumeType",resumeType)
			};

            DataSet ds = sqlLiteHelper.Query(strSql.ToString(), parameters);
            List<ResumeInfoT> list = null;
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                list = ds.Tables[0].ConvertTo<ResumeInfoT>().ToList();
                return list;
            }
            return null;
        }




        /// <summary>
        /// Counts rows with the given pageTurnFlag and sendDate. count(id) skips rows whose id is
        /// NULL.
        /// </summary>
        public int GetResumeInfoTCount(string pageTurnFlag, int dt)
        {
            StringBuilder strSql = new StringBuilder("SELECT count(id) FROM resume_info_t WHERE pageTurnFlag = @pageTurnFlag AND sendDate = @sendDate");

            SQLiteParameter[] parameters = {
					new SQLiteParameter("@pageTurnFlag",pageTurnFlag),
					new SQLiteParameter("@sendDate",dt)
			};

            object count = sqlLiteHelper.GetSingle(strSql.ToString(), parameters);
            // A null scalar from GetSingle becomes 0; otherwise the scalar is converted to int.
            if (count != null)
            {
                return Convert.ToInt32(count);
            }
            else
            {
                return 0;
            }


        }

        /// <summary>
        /// Looks up one resume by resumeId and type within the user's uid, gid and account. If
        /// several rows match, the first is returned.
        /// </summary>
        public ResumeInfoT GetSingleResumeInfoT(UserInfo ui, string resumeId, int resumeType)
        {
            StringBuilder strSql = new StringBuilder("SELECT * FROM resume_info_t");
            strSql.Append(" WHERE resumeId = @resumeId AND resumeType=@resumeType AND uid = @uid AND gid=@gid AND account=@account ");

            SQLiteParameter[] parameters = {
					new SQLiteParameter("@resumeId",resumeId),
					new SQLiteParameter("@resumeType",resumeType),
					new SQLiteParameter("@uid",ui.uid),
					new SQLiteParameter("@gid",ui.gid),
                    new SQLiteParameter("@account",ui.account)
			};
            DataSet ds = sqlLiteHelper.Query(strSql.ToString(), parameters);
            List<ResumeInfoT> list = null;
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                list = ds.Tables[0].ConvertTo<ResumeInfoT>().ToList();
                return list[0];
            }
            return null;
        }


        /// <summary>
        /// A row is a duplicate only when resumeId, uid, gid, account and sendDate all match. The
        /// same resumeId on another sendDate is treated as new.
        /// </summary>
        public bool IsDuplicateResumes( UserInfo ui, string resumeId, int sendDate)
        {
            StringBuilder strSql = new StringBuilder("SELECT * FROM resume_info_t");
            strSql.Append(" WHERE resumeId = @resumeId AND uid = @uid AND gid=@gid AND account=@account AND sendDate = @sendDate ");

            SQLiteParameter[] parameters = {
					new SQLiteParameter("@resumeId",resumeId),
					new SQLiteParameter("@uid",ui.uid),
					new SQLiteParameter("@gid",ui.gid),
                    new SQLiteParameter("@account",ui.account),
                    new SQLiteParameter("@sendDate",sendDate)
			};
            DataSet ds = sqlLiteHelper.Query(strSql.ToString(), parameters);

            // Any matching row makes this true. The selected columns themselves are not used.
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
        /// 获取已经处理完成的简历
        /// </summary>
        /// <param name="count">获取条数</param>
        /// <returns></returns>
        public List<ResumeInfoT> GetResumeInfoTFinishUp(int uid, int gid, int count = 20)
        {
            // Reads up to count rows with status 43 to 47, 49 or 50. Status 42 and 3, 4, 5, which
            // GetResumeInfoTFinish includes, are not included here. With no ORDER BY, the database
            // decides which rows fill the limit.
            StringBuilder strSql = new StringBuilder("SELECT * FROM resume_info_t");

            strSql.Append(" WHERE uid = @uid AND gid=@gid AND (status=43 OR status=44 OR status=45 OR status=46 OR status=47 OR status=49 OR status=50) ");
            strSql.Append(" LIMIT 0," + count);

            SQLiteParameter[] parameters = {
					new SQLiteParameter("@uid",uid),
					new SQLiteParameter("@gid",gid),
			};
            DataSet ds = sqlLiteHelper.Query(strSql.ToString(), parameters);
            List<ResumeInfoT> list = null;
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                list = ds.Tables[0].ConvertTo<ResumeInfoT>().ToList();
                return list;
            }
            return null;
        }


        /// <summary>
        /// 获取简历信息
        /// </summary>
        /// <returns></returns>
        public List<ResumeInfoT> GetResumeInfoT(int uid, int gid, int resumeType, string account, string resumeId)
        {
            // Returns every row matching all five keys as a list, or null when none match.
            StringBuilder strSql = new StringBuilder("SELECT * FROM resume_info_t");

            strSql.Append(" WHERE uid = @uid AND gid=@gid AND resumeType=@resumeType AND account=@account AND resumeId = @resumeId");

            SQLiteParameter[] parameters = {
					new SQLiteParameter("@uid",uid),
					new SQLiteParameter("@gid",gid),
					new SQLiteParameter("@resumeType",resumeType),
                    new SQLiteParameter("@account",account),
					new SQLiteParameter("@resumeId",resumeId),
			};
            DataSet ds = sqlLiteHelper.Query(strSql.ToString(), parameters);
            List<ResumeInfoT> list = null;
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                list = ds.Tables[0].ConvertTo<ResumeInfoT>().ToList();
                return list;
            }
            return null;
        }

        /// <summary>
        /// 批量更改简历名字
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public bool UpdateResumeFileName(List<ResumeFileNameAndId> list)
        {
            // The try covers building the batch as well as running it, so an exception from any
            // step returns false.
            try
            {

                List<KeyValuePair<string, SQLiteParameter[]>> lstTrans = new List<KeyValuePair<string, SQLiteParameter[]>>();
                int n = 0;

                StringBuilder strSql = new StringBuilder("update resume_info_t set ");
                strSql.Append("keyFile=@filename ");
                // Each row is matched on putDate equal to item.dob, id equal to item.id, plus uid
                // and gid. item.href becomes the new keyFile.
                strSql.Append("where putDate=@dob AND  id=@number AND uid=@uid AND gid=@gid");
                foreach (ResumeFileNameAndId item in list)
                {
                    SQLiteParameter[] parameters = {
					new SQLiteParameter("@filename",item.href),
					new SQLiteParameter("@number",item.id),
                    new SQLiteParameter("@dob",item.dob),
                    new SQLiteParameter("@uid",item.uid),
                    new SQLiteParameter("@gid",item.gid),
			};


                    // One entry per item, each with its own five parameters.
                    lstTrans.Add(new KeyValuePair<string, SQLiteParameter[]>(string.Format(strSql.ToString(), n), parameters));
                    n = n + 1;
                }

                // All items are submitted in one ExecuteSqlTran call after the loop, so nothing is
                // sent while the list is being built.
                sqlLiteHelper.ExecuteSqlTran(lstTrans);
                return true;
            }
            catch
            {
                return false;
            }

        }


        /// <summary>
        /// 获取所有已经完成的简历信息 2015 10 15
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="gid"></param>
        /// <returns></returns>
        public List<ResumeInfoT> GetResumeInfoTFinish(int uid, int gid, int count = 50)
        {
            // Reads up to count rows, 50 by default, in the status set shared with CorrectState.
            // Rows are ordered newest putDate first.
            StringBuilder strSql = new StringBuilder("SELECT * FROM resume_info_t");

            strSql.Append(" WHERE uid = @uid AND gid=@gid AND (status=42 or status=43 or status=44 or status=45 or status=46 or status=47 or status=49 or status=50 or status=3 or status=4 or status=5) ");

            strSql.Append(" ORDER BY putDate DESC");
            strSql.Append(" LIMIT 0," + count);

            SQLiteParameter[] parameters = {
					new SQLiteParameter("@uid",uid),
					new SQLiteParameter("@gid",gid),
			};

            DataSet ds = sqlLiteHelper.Query(strSql.ToString(), parameters);

            List<ResumeInfoT> list = null;
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                list = ds.Tables[0].ConvertTo<ResumeInfoT>().ToList();
                return list;
            }
            return null;
        }

        /// <summary>
        /// 获取简历文件名 2015 10 15
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="gid"></param>
        /// <returns></returns>
        public List<ResumeInfoT> GetResumeInfoTFileName(int uid, int gid)
        {
            // Rows for uid and gid whose status is 46 or 50, with no limit or order.
            StringBuilder strSql = new StringBuilder("SELECT * FROM resume_info_t");

            strSql.Append(" WHERE uid = @uid AND gid=@gid AND (status=46 or status=50)");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@uid",uid),
					new SQLiteParameter("@gid",gid),
			};

            DataSet ds = sqlLiteHelper.Query(strSql.ToString(), parameters);

            List<ResumeInfoT> list = null;
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                list = ds.Tables[0].ConvertTo<ResumeInfoT>().ToList();
                return list;
            }
            return null;
        }

        /// <summary>
        /// 当天各投递渠道简历数量 2015 10 15
        /// </summary>
        /// <param name="Uid"></param>
        /// <param name="gid"></param>
        /// <param name="Type"></param>
        /// <param name="Source"></param>
        /// <param name="account"></param>
        /// <returns></returns>
        public int[] GetExtranetResumeCountByUID(int Uid, int gid, int Type, int Source, string account)
        {
            // Only the first three of the ten slots are filled below; the other seven stay 0.
            int[] str_Sum = new int[10];
            String sqlStr = string.Empty;
            //根据条件查出数据库中当日简历数
            sqlStr = @"SELECT COUNT(case when status=42 then status else null end) AS 'lpresume' , 
                                    COUNT(case when status=43 then status else null end)  AS 'zlresume',
                                    COUNT(case when status=44 then status else null end)  AS 'qcresume'
                         FROM resume_info_t
                         WHERE uid=@uid AND gid=@gid AND account=@account ";
            if (sqlStr != string.Empty)
            {
                SQLiteParameter[] parameters = {
					new SQLiteParameter("@uid",Uid),
					new SQLiteParameter("@gid",gid),
                    new SQLiteParameter("@account",account)
			    };
                DataSet dsSumCount = sqlLiteHelper.Query(sqlStr, parameters);
                // If the query returns nothing, all ten slots stay 0.
                if (dsSumCount != null && dsSumCount.Tables[0].Rows.Count > 0)
                {
                    // Columns are read by position: 0 holds the status 42 count, 1 the 43 count
                    // and 2 the 44 count.
                    str_Sum[0] = int.Parse(dsSumCount.Tables[0].Rows[0][0].ToString());
                    str_Sum[1] = int.Parse(dsSumCount.Tables[0].Rows[0][1].ToString());
                    str_Sum[2] = int.Parse(dsSumCount.Tables[0].Rows[0][2].ToString());
                }
            }

            return str_Sum;
        }

        /// <summary>
        /// 删除指定日期之前的添加的简历
        /// </summary>
        /// <param name="timeStamp"></param>
        /// <returns></returns>
        public int DeleteResumeInfoT(int timeStamp)
        {
            // Deletes rows whose create_date is earlier than timeStamp, unless their status is 42
            // to 45. Example: timeStamp 100 removes a row with create_date 99 and status 46 but
            // keeps one with create_date 99 and status 44; a row with create_date 100 is kept
            // either way.
            StringBuilder strSql = new StringBuilder("DELETE FROM resume_info_t ");
            strSql.Append(" WHERE create_date < @create_date");
            strSql.Append(" AND (Status != 42 AND Status != 43 AND Status != 44 AND Status != 45)");

            SQLiteParameter[] parameters = {
					new SQLiteParameter("@create_date",timeStamp),
			};
            int rows = 0;
            try
            {
                // The count from ExecuteSql is used as returned. An exception leaves it at 0.
                rows = sqlLiteHelper.ExecuteSql(strSql.ToString(), parameters);
                return rows;

            }
            catch
            {
                return rows;
            }
        }


        public int AddParseResume(ParseResume bl)
        {
            // Inserts one parsed-resume record keyed by fileid. The column list and the VALUES
            // list are in the same order, and the values are bound by name from bl.
            StringBuilder strSql = new StringBuilder("INSERT INTO parse_resume");
            strSql.Append("(fileid,name,sex,age,dob,education,job_year,city,job_title,industry,last_time,");
            strSql.Append("ex_city,ex_salary,ex_job_title,job_state,ex_industry,language,skill,email,mobile,work_start_time,");
            strSql.Append("work_end_time,work_company,work_job_title,education_experience,train_experience,project_experience,work_experience)");
            strSql.Append(" VALUES (@fileid,@name,@sex,@age,@dob,@education,@job_year,@city,@job_title,@industry,@last_time,");
            strSql.Append("@ex_city,@ex_salary,@ex_job_title,@job_state,@ex_industry,@language,@skill,@email,@mobile,@work_start_time,");
            strSql.Append("@work_end_time,@work_company,@work_job_title,@education_experience,@train_experience,@project_experience,@work_experience)");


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
                    new SQLiteParameter("@work_experience",bl.work_experience)};
            // As with the resume inserts, a failed call is reported as 0.
            int rows = 0;

            try
            {
                object obj = sqlLiteHelper.ExecuteSql(strSql.ToString(), parameters);
                rows = Convert.ToInt32(obj);
                return rows;
            }
            catch
            {
                return rows;
            }
        }



        public DataSet GetParseResume(string fielid)
        {
            // Returns only education, industry and skill for the given file id, as a raw DataSet.
            // There is no null check or mapping, so callers read the tables themselves.
            string strSql = "select education,industry,skill from parse_resume WHERE fileid = @fileid";
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@fileid",fielid)
			};
            DataSet ds = sqlLiteHelper.Query(strSql.ToString(), parameters);
            return ds;
        }
        

    }
}
