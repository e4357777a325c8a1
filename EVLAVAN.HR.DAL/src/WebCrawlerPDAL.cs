/*
 * Reads and writes the SQLite tables t_loginfoP, t_resumeInfoP, t_parse_resume and t_userdata
 * through a DatabaseEngineP helper. Every statement is built from fixed SQL text plus bound
 * SQLiteParameters; the only values spliced into the text are int LIMIT counts and generated
 * parameter names. Resume rows move through a numeric status column: AddResumeInfoP inserts new
 * rows after a duplicate check, most Get methods pick rows at status 0 or 1, and the Update
 * overloads move rows to other statuses or store file names, package names, keys and contact data,
 * mostly keyed on the GUID id that the insert assigns. Several queries read the static
 * AccountInfoP.AccountType, so the same call filters by dep_id only while the DEP type is set.
 * Most write methods catch every exception and return 0 or false, while most reads let helper
 * exceptions propagate and return null when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Model;
using System.Data;
using System.Data.SQLite;

namespace EVLAVAN.HR.DAL
{
    /// <summary>
    /// Each method builds its SQL text and parameter array afresh on every call. The only fields
    /// are the two helper references set in the constructor, so calls share no per-instance data
    /// beyond the helper itself.
    /// </summary>
    public class WebCrawlerPDAL
    {
        /// <summary>
        /// Every query and statement in this class runs through this field. Query returns a
        /// DataSet, ExecuteSql an int result, GetSingle a scalar and ExecuteSqlTran takes a list of
        /// statements with their own parameter arrays.
        /// </summary>
        DatabaseEngineP sqlLiteHelper;
        DatabaseEngineP databaseEngineT;

        public WebCrawlerPDAL()
        {
            // Both fields are taken from DatabaseEngineP.GetInstance. The helper's lifetime and
            // connection handling are therefore decided in that class, not in this constructor.
            sqlLiteHelper = DatabaseEngineP.GetInstance();            
            databaseEngineT = DatabaseEngineP.GetInstance();
        }


        /// <summary>
        /// Returns the first login record for this uid, gid and account, or null when there is
        /// none.
        /// </summary>
        public LogInfoP GetLogInfoP(UserInfo ui)
        {
            // All three of uid, gid and account must match. The values are bound as parameters
            // from the UserInfo rather than pasted into the SQL text.
            string sql = "select * from t_loginfoP where uid=@uid and gid=@gid and account=@account";

            SQLiteParameter[] parameters = new SQLiteParameter[] { new SQLiteParameter("@uid", ui.uid),
                                                                    new SQLiteParameter("@gid", ui.gid),
                                                                     new SQLiteParameter("@account", ui.account)                                                                   
            };

            // An exception from Query is not caught in this method and reaches the caller. Only an
            // empty result turns into null.
            DataSet ds = sqlLiteHelper.Query(sql, parameters);
            List<LogInfoP> list = null;
            // Only Tables[0] is read, so the query must produce exactly one result set.
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                // SysHelper.ConvertTo maps each row of the table to a LogInfoP. The query has no
                // ORDER BY, so which matching row ends up at index 0 is left to SQLite when
                // several rows share uid, gid and account.
                list = SysHelper.ConvertTo<LogInfoP>(ds.Tables[0]).ToList();
                return list[0];
            }
            return null;
        }


        /// <summary>
        /// Writes one login row. Returns the helper's result converted to int, or 0 when the
        /// statement throws, so 0 stands both for nothing written and for an error.
        /// </summary>
        public int AddLogInfoP(LogInfoP info)
        {
            // "replace into" overwrites the whole row that conflicts on a unique key. Callers must
            // therefore pass every column they want kept, not only the changed ones.
            StringBuilder sq = new StringBuilder("replace into t_loginfoP");
            sq.Append("(id,uid,account,times,fail_times,date,gid)");
            sq.Append("values(@id,@uid,@account,@times,@fail_times,@date,@gid)");

            // An id of 0 or less is sent as NULL, so the database decides the id. A positive id is
            // sent as is: id 5, for example, targets row 5 and, where id is a unique key, replaces
            // that stored row with all seven values given here.
            SQLiteParameter[] parameters = new SQLiteParameter[] { new SQLiteParameter("@id", info.id > 0 ? (object)info.id : DBNull.Value),
                                                                    new SQLiteParameter("@uid", info.uid),
                                                                    new SQLiteParameter("@account", info.account),
                                                                     new SQLiteParameter("@times", info.times),
                                                                     new SQLiteParameter("@fail_times", info.fail_times),
                                                                     new SQLiteParameter("@date", info.date),
                                                                      new SQLiteParameter("@gid", info.gid)
            };
            try
            {
                var r = sqlLiteHelper.ExecuteSql(sq.ToString(), parameters);
                return Convert.ToInt32(r);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Rewrites every login column of the row whose id matches. Any exception is swallowed and
        /// reported as 0.
        /// </summary>
        public int UpdateLogInfoP(LogInfoP info)
        {
            // The id column is assigned its own value, so only uid, gid, account, times,
            // fail_times and date actually change. An id that matches no row changes nothing and
            // does not throw.
            StringBuilder sq = new StringBuilder("update t_loginfoP set ");
            sq.Append("id=@id,uid=@uid,gid=@gid, account=@account, ");
            sq.Append("times=@times, fail_times=@fail_times, date=@date ");
            sq.Append("where id=@id");

            // The placeholders are matched by name, so the order of this array does not have to
            // follow the order of the columns in the SQL text.
            SQLiteParameter[] parameters = new SQLiteParameter[] { 
                                                                    new SQLiteParameter("@id", info.id),
                                                                    new SQLiteParameter("@uid", info.uid),
                                                                     new SQLiteParameter("@gid", info.gid),
                                                                    new SQLiteParameter("@account", info.account),
                                                                     new SQLiteParameter("@times", info.times),
                                                                     new SQLiteParameter("@fail_times", info.fail_times),
                                                                     new SQLiteParameter("@date", info.date)
            };
            try
            {
                var r = sqlLiteHelper.ExecuteSql(sq.ToString(), parameters);
                return Convert.ToInt32(r);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Adds each resume in the list that IsDuplicateResumes does not report for this user,
        /// resumeId and sendDate. The return value counts the rows attempted, not the rows the
        /// single-row insert reports as written. An empty list returns 0 without touching the
        /// database.
        /// </summary>
        public int AddResumeInfoP(List<ResumeInfoP> list, UserInfo ui)
        {
            int sucess = 0;
            // IsDuplicateResumes runs outside any try block. A query error there ends the loop and
            // reaches the caller, and the rows already inserted earlier in the same list stay
            // stored. A null list throws at the foreach.
            foreach (ResumeInfoP res in list)
            {
                //判断简历是否重复
                bool isdup = this.IsDuplicateResumes(ui, res.resumeId, res.sendDate, res.dep_id);
                // A resume whose id is already stored with the same sendDate is skipped. The same
                // resumeId with a different sendDate is inserted as a new row.
                if (isdup == false)
                {
                    // The insert's own result is discarded. The single-row overload swallows its
                    // errors and returns 0, and the counter below is raised either way.
                    AddResumeInfoP(res);
                    sucess++;
                    // Waits 100 ms after each insert, so a list of 50 new resumes takes at least 5
                    // seconds.
                    System.Threading.Thread.Sleep(100);
                }
            }
            return sucess;
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public int AddResumeInfoP(ResumeInfoP info)
        {
            // "replace into" in SQLite deletes any row that conflicts on a unique key and then
            // inserts the new one. Columns not listed here, such as package, keyFile and
            // md5_value, come back empty on the replacement row.
            StringBuilder sq = new StringBuilder("replace into t_resumeInfoP");
            // The column list, the values list and the parameter array must stay in step. Adding a
            // column means one name here, one placeholder in the values text and one
            // SQLiteParameter in the array.
            sq.Append("(id,uid,gid,account,name,resumeId,number,jobId,jobName,sendDate,putDate,lastModifyDate,status,resumeType,");
            sq.Append("re_jobtime,re_self,re_company,re_jobname,re_description,pageTurnFlag,userinfo_forsend,sex,age,education,job_year,");
            sq.Append("city,dep_id,resume_address,create_date,modify_date,email,resTypeName)");
            sq.Append("values(@id,@uid,@gid,@account,@name,@resumeId,@number,@jobId,@jobName,@sendDate,@putDate,@lastModifyDate,@status,@resumeType,");
            sq.Append("@re_jobtime,@re_self,@re_company,@re_jobname,@re_description,@pageTurnFlag,@userinfo_forsend,@sex,@age,@education,@job_year,");
            sq.Append("@city,@dep_id,@resume_address,@create_date,@modify_date,@email,@resTypeName)");

            // @id receives a new GUID on every call and info.id is never read. The id column
            // therefore never matches a stored row, and a replacement can come only from some
            // other unique key on the table.
            SQLiteParameter[] parameters = new SQLiteParameter[] { 
                                                                    new SQLiteParameter("@id", System.Guid.NewGuid().ToString()),                                                                    
                                                                    new SQLiteParameter("@uid", info.uid),
                                                                    new SQLiteParameter("@gid", info.gid),
                                                                    new SQLiteParameter("@account", info.account),
                                                                    new SQLiteParameter("@name", info.name),
                                                                    new SQLiteParameter("@resumeId", info.resumeId),
                                                                    new SQLiteParameter("@number", info.number),
                                                                    new SQLiteParameter("@jobId", info.jobId),
                                                                    new SQLiteParameter("@jobName", info.jobName),
                                                                    new SQLiteParameter("@sendDate", info.sendDate),
                                                                    new SQLiteParameter("@putDate", info.putDate),
                                                                    new SQLiteParameter("@lastModifyDate", info.lastModifyDate),
                                                                    new SQLiteParameter("@status", info.status),
                                                                    new SQLiteParameter("@resumeType", info.resumeType),
                                                                    new SQLiteParameter("@re_jobtime", info.re_jobtime),
                                                                    new SQLiteParameter("@re_self", info.re_self),
                                                                    new SQLiteParameter("@re_company", info.re_company),
                                                                    new SQLiteParameter("@re_jobname", info.re_jobname),
                                                                    new SQLiteParameter("@re_description", info.re_description),                                                                    
                                                                    new SQLiteParameter("@pageTurnFlag", info.pageTurnFlag),
                                                                    new SQLiteParameter("@userinfo_forsend", info.userinfo_forsend),
                                                                    new SQLiteParameter("@sex", info.sex),
                                                                    new SQLiteParameter("@age", info.age),
                                                                    new SQLiteParameter("@education", info.education),
                                                                    new SQLiteParameter("@job_year", info.job_year),
                                                                    new SQLiteParameter("@city", info.city),
                                                                    new SQLiteParameter("@dep_id", info.dep_id),
                                                                    new SQLiteParameter("@resume_address", info.resume_address),
                                                                    new SQLiteParameter("@create_date", info.create_date),
                                                                    new SQLiteParameter("@modify_date", info.modify_date),
                                                                    new SQLiteParameter("@email", info.email),
                                                                    new SQLiteParameter("@resTypeName", info.resTypeName)
            };

            try
            {
                // Any exception from the helper, such as a constraint or type error, is turned
                // into a return value of 0 by the catch below.
                var r = sqlLiteHelper.ExecuteSql(sq.ToString(), parameters);
                return Convert.ToInt32(r);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        ///修改特定简历状态
        /// </summary>
        /// <param name="id"></param>
        /// <param name="status">修改至状态：0-已下载，1-匹配成功，2-下载失败，3-转换成功，4-转换失败，5-发送成功，6-发送失败，7-解压缩成功，8-解压缩失败</param>
        /// <returns></returns>
        public int UpdateResumeInfoPStatus(string id, int status)
        {
            // Targets exactly one row by the GUID id that the single-row AddResumeInfoP assigned.
            // The status is bound as an int, using the codes listed in the doc comment above.
            StringBuilder sq = new StringBuilder("update t_resumeInfoP set ");
            sq.Append(" status=@status ");
            sq.Append(" where id=@id");

            SQLiteParameter[] parameters = new SQLiteParameter[] { new SQLiteParameter("@status", status),
                                                                    new SQLiteParameter("@id", id)                                                                
            };
            try
            {
                var r = sqlLiteHelper.ExecuteSql(sq.ToString(), parameters);
                return Convert.ToInt32(r);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        ///修改特定简历状态
        /// </summary>
        /// <param name="ui">用户信息</param>
        /// <param name="resumeType">简历类型</param>
        /// <param name="status">修改至状态：0-已下载，1-匹配成功，2-下载失败，3-转换成功，4-转换失败，5-发送成功，6-发送失败，7-解压缩成功，8-解压缩失败</param>
        /// <returns></returns>
        public int UpdateResumeInfoPStatus(UserInfo ui, int resumeType, int status)
        {
            StringBuilder sq = new StringBuilder("update t_resumeInfoP set ");
            sq.Append(" status=@status ");
            // Every row of this user, gid, account and resumeType is changed at once, whatever
            // status it held before. For example, status 5 with resumeType 2 marks all of this
            // user's type 2 resumes as 5, including rows that had failed earlier.
            sq.Append(" where resumeType=@resumeType and uid=@uid and gid= @gid and account=@account ");

            SQLiteParameter[] parameters = new SQLiteParameter[] { 
                                                                    new SQLiteParameter("@status", status), 
                                                                    new SQLiteParameter("@resumeType", resumeType),                                                                
                                                                    new SQLiteParameter("@uid", ui.uid),
                                                                    new SQLiteParameter("@account", ui.account),
                                                                     new SQLiteParameter("@gid", ui.gid)
            };
            try
            {
                var r = sqlLiteHelper.ExecuteSql(sq.ToString(), parameters);
                return Convert.ToInt32(r);
            }
            catch
            {
                return 0;
            }
        }


        /// <summary>
        /// 修改简历
        /// </summary>
        /// <param name="resume"></param>
        /// <returns></returns>
        public int UpdateResumeInfoP(ResumeInfoP resume)
        {
            // Rewrites the listed columns from the object, so a property that is not filled
            // overwrites the stored column with whatever that property currently holds. Columns
            // not named here, such as email, sex, age, city, package, md5_value and dob, keep
            // their stored values.
            StringBuilder sq = new StringBuilder("update t_resumeInfoP set ");
            sq.Append(" uid=@uid,gid=@gid, account=@account, name=@name,resumeId=@resumeId,jobId=@jobId,");
            sq.Append("jobName=@jobName,sendDate=@sendDate,putDate=@putDate,lastModifyDate=@lastModifyDate,status=@status,resumeType=@resumeType,");
            sq.Append("keyFile=@keyFile,re_jobtime=@re_jobtime,re_self=@re_self,re_company=@re_company,re_jobname=@re_jobname,");
            sq.Append("re_description=@re_description,keyFile=@keyFile,pageTurnFlag=@pageTurnFlag ");
            sq.Append(" where id=@id");

            // All values are bound by name, so @id, which comes last in this array, still fills
            // the WHERE clause correctly.
            SQLiteParameter[] parameters = new SQLiteParameter[] { 
                                                                    new SQLiteParameter("@uid", resume.uid),new SQLiteParameter("@gid", resume.gid),
                                                                    new SQLiteParameter("@account", resume.account), new SQLiteParameter("@name", resume.name),
                                                                    new SQLiteParameter("@resumeId", resume.resumeId),
                                                                    new SQLiteParameter("@jobId", resume.jobId),
                                                                    new SQLiteParameter("@jobName", resume.jobName),
                                                                    new SQLiteParameter("@sendDate", resume.sendDate),
                                                                    new SQLiteParameter("@putDate", resume.putDate),
                                                                    new SQLiteParameter("@lastModifyDate", resume.lastModifyDate),
                                                                    new SQLiteParameter("@status", resume.status),
                                                                    new SQLiteParameter("@resumeType", resume.resumeType),
                                                                    new SQLiteParameter("@keyFile", resume.keyFile),
                                                                    new SQLiteParameter("@re_jobtime", resume.re_jobtime),
                                                                    new SQLiteParameter("@re_self", resume.re_self),
                                                                    new SQLiteParameter("@re_company", resume.re_company),
                                                                    new SQLiteParameter("@re_jobname", resume.re_jobname),
                                                                    new SQLiteParameter("@re_description", resume.re_description),
                                                                    new SQLiteParameter("@keyFile", resume.keyFile),
                                                                    new SQLiteParameter("@pageTurnFlag", resume.pageTurnFlag),
                                                                    new SQLiteParameter("@id", resume.id)
            };
            try
            {
                var r = sqlLiteHelper.ExecuteSql(sq.ToString(), parameters);
                return Convert.ToInt32(r);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 修改简历解压状态
        /// </summary>
        /// <param name="id"></param>
        /// <param name="status"></param>
        /// <param name="keyFile"></param>
        /// <returns></returns>
        public int UpdateResumeInfoP(string id, int status, string keyFile, string md5_value)
        {
            // status, keyFile and md5_value are written by one UPDATE statement. A reader
            // therefore sees either all three old values or all three new ones for that row.
            StringBuilder sq = new StringBuilder("update t_resumeInfoP set ");
            sq.Append(" status=@status, keyFile = @keyFile, md5_value = @md5_value where id=@id");

            SQLiteParameter[] parameters = new SQLiteParameter[] { 
                                                                    new SQLiteParameter("@status", status), 
                                                                    new SQLiteParameter("@keyFile", keyFile),
                                                                    new SQLiteParameter("@md5_value", md5_value),
                                                                    new SQLiteParameter("@id", id)                                                                
            };
            try
            {
                var r = sqlLiteHelper.ExecuteSql(sq.ToString(), parameters);
                return Convert.ToInt32(r);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 修改文件的状态
        /// </summary>
        /// <param name="flagOld"></param>
        /// <param name="flagNew"></param>
        /// <returns></returns>
        public int UpdateResumeInfoP(string flagOld, string flagNew)
        {
            // There is no uid, gid or account filter: every row of every user whose status equals
            // flagOld is moved to flagNew. Both codes are bound as strings, unlike the int status
            // used by the overloads that target a single id.
            StringBuilder sq = new StringBuilder("update t_resumeInfoP set ");
            sq.Append(" status=@flagNew where status=@flagOld");

            SQLiteParameter[] parameters = new SQLiteParameter[] { 
                                                                    new SQLiteParameter("@flagOld", flagOld), 
                                                                    new SQLiteParameter("@flagNew", flagNew)    
            };
            try
            {
                var r = sqlLiteHelper.ExecuteSql(sq.ToString(), parameters);
                return Convert.ToInt32(r);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 修改文件的状态
        /// </summary>
        /// <param name="list_id"></param>
        /// <param name="flagNew"></param>
        /// <returns></returns>
        public int UpdateResumeInfoPByIds(List<string> list_id, string flagNew)
        {
            // Rows are matched on the resumeId column, not on the GUID id. There is no user
            // filter, so every row of any user that shares one of these resumeIds is changed.
            StringBuilder sq = new StringBuilder("update t_resumeInfoP set ");
            // {0} is filled in by string.Format further down. The literal braces must therefore
            // stay as the only format item in this string.
            sq.Append(" status=@flagNew where resumeId in({0})");

            try
            {
                // A null list_id throws at list_id.Count inside the try, so it also returns 0
                // instead of an exception.
                List<SQLiteParameter> parameters = new List<SQLiteParameter> { new SQLiteParameter("@flagNew", flagNew) };
                List<string> names = new List<string>();
                // An empty list leaves "in()" with no values. SQLite accepts this and matches
                // nothing, or the error is caught and 0 is returned.
                for (int i = 0; i < list_id.Count; i++)
                {
                    // Each id gets its own numbered placeholder. For ["a","b","c"] the names are
                    // @resumeId0, @resumeId1 and @resumeId2, and the statement ends with
                    // in(@resumeId0,@resumeId1,@resumeId2).
                    names.Add("@resumeId" + i);
                    parameters.Add(new SQLiteParameter("@resumeId" + i, list_id[i]));
                }
                // string.Format inserts only the generated placeholder names, never the ids, so
                // the id values themselves stay bound parameters.
                var r = sqlLiteHelper.ExecuteSql(string.Format(sq.ToString(), string.Join(",", names)), parameters.ToArray());
                return Convert.ToInt32(r);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 批量修改文件状态
        /// </summary>
        /// <param name="ids"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        public bool UpdateState(List<ResumeInfoP> ids, int status)
        {
            // The SQL text is formatted once per row. For two resumes the batch holds one
            // statement ending in id = @id0 and one ending in id = @id1, each with its own id and
            // the shared status value.
            StringBuilder sq = new StringBuilder("update t_resumeInfoP set  ");
            // The {0} suffix gives each queued statement a distinct parameter name, for example
            // @id0 and @id1. Each statement still carries only its own parameter array.
            sq.Append(" status=@status where id = @id{0}");

            // Each KeyValuePair holds one statement and the parameter array bound only to it. The
            // whole list is handed to ExecuteSqlTran in a single call after the loop.
            List<KeyValuePair<string, SQLiteParameter[]>> sqllist = new List<KeyValuePair<string, SQLiteParameter[]>>();
            int i = 0;
            // A null list throws at the foreach before the try is reached, so it is not turned
            // into false. An empty list hands an empty batch to the helper.
            foreach (ResumeInfoP res in ids)
            {

                SQLiteParameter[] parameters = new SQLiteParameter[] { 
                                                                     new SQLiteParameter("@id" + i, res.id),
                                                                        new SQLiteParameter("@status", status)
                                                                   
                };

                sqllist.Add(new KeyValuePair<string, SQLiteParameter[]>(string.Format(sq.ToString(), i), parameters));
                i++;
                // Waits 100 ms for each queued row before anything is executed, so building a
                // batch of 20 takes at least 2 seconds.
                System.Threading.Thread.Sleep(100);
            }
            try
            {

                // true only means that the batch call returned without throwing. The number of
                // rows changed is not checked, so ids that match no stored row still give true.
                this.sqlLiteHelper.ExecuteSqlTran(sqllist);
                return true;
            }
            catch
            {
                return false;
            }

        }

        /// <summary>
        /// 修改包
        /// </summary>
        /// <param name="ids"></param>
        /// <param name="package"></param>
        /// <returns></returns>
        public bool UpdatePackage(List<ResumeInfoP> ids, string package)
        {
            // Follows the same batch pattern as UpdateState but writes only the package column.
            // Status is left unchanged, unlike the single-row overload that takes status, id and
            // package together.
            StringBuilder sq = new StringBuilder("update t_resumeInfoP set package=@package ");
            sq.Append(" where id = @id{0}");

            List<KeyValuePair<string, SQLiteParameter[]>> sqllist = new List<KeyValuePair<string, SQLiteParameter[]>>();
            int i = 0;
            foreach (ResumeInfoP res in ids)
            {

                SQLiteParameter[] parameters = new SQLiteParameter[] { 
                                                                     new SQLiteParameter("@id" + i, res.id),
                                                                        new SQLiteParameter("@package", package)
                                                                   
                };

                // For three resumes the statements end in @id0, @id1 and @id2, and each array
                // carries its own id together with the shared package value.
                sqllist.Add(new KeyValuePair<string, SQLiteParameter[]>(string.Format(sq.ToString(), i), parameters));
                i++;
                // Adds a 100 ms wait for each resume while the batch is being built.
                System.Threading.Thread.Sleep(100);
            }
            try
            {
                // As in UpdateState, the result is true exactly when ExecuteSqlTran does not
                // throw.
                this.sqlLiteHelper.ExecuteSqlTran(sqllist);
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 修改批量状态
        /// </summary>
        /// <param name="timeStamp"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        public int UpdateState(int timeStamp, int status)
        {
            // If status is 1 itself, rows keep status 1 after the first update. A row whose
            // sendDate and putDate both equal timeStamp is then counted in sendc and again in
            // putc.
            int sendc = UpdateSendState(timeStamp, status);
            int putc = UpdatePutState(timeStamp, status);

            // A row whose sendDate and putDate are both equal to the timestamp is changed by the
            // first update. It no longer has status 1, so the second update does not count it
            // again.
            return sendc + putc;
        }


        /// <summary>
        /// 修改PUT简历的状态
        /// </summary>
        /// <param name="timeStamp"></param>
        /// <returns></returns>
        public int UpdatePutState(int timeStamp, int status)
        {
            // There is no uid, gid or account filter, so rows of every user with this putDate are
            // changed. The int timestamp must equal the stored putDate exactly; no range of dates
            // is covered.
            StringBuilder sq = new StringBuilder("update t_resumeInfoP set ");
            // AppendFormat is given no arguments here. The text must contain no braces, or it will
            // throw a FormatException.
            sq.AppendFormat(" status=@status where putDate=@putDate and status=1");

            SQLiteParameter[] parameters = new SQLiteParameter[] { 
                                                                    new SQLiteParameter("@putDate", timeStamp),
                                                                    new SQLiteParameter("@status", status)            };

            try
            {
                // The helper's int result is returned directly here, without the Convert.ToInt32
                // step used by most other writers. Exceptions still become 0.
                return this.sqlLiteHelper.ExecuteSql(sq.ToString(), parameters);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 修改SEND简历的状态
        /// </summary>
        /// <param name="timeStamp"></param>
        /// <returns></returns>
        public int UpdateSendState(int timeStamp, int status)
        {
            // Mirrors UpdatePutState on the sendDate column. Only rows still at status 1 are
            // changed, for every user that has this exact sendDate.
            StringBuilder sq = new StringBuilder("update t_resumeInfoP set ");
            sq.AppendFormat(" status=@status where sendDate=@sendDate and status=1");

            SQLiteParameter[] parameters = new SQLiteParameter[] { 
                                                                    new SQLiteParameter("@sendDate", timeStamp),
                                                                    new SQLiteParameter("@status", status)
            };

            try
            {
                return this.sqlLiteHelper.ExecuteSql(sq.ToString(), parameters);
            }
            catch
            {
                return 0;
            }
        }


        /// <summary>
        /// Resets rows with this sendDate that are past status 1, that is any of 2 to 8, to the
        /// given status. Rows at 0 or 1 are untouched.
        /// </summary>
        public int CorrectState(int timeStamp, int status)
        {
            StringBuilder sq = new StringBuilder("update t_resumeInfoP set ");
            sq.AppendFormat(" status=@status where sendDate=@sendDate and status>1");

            SQLiteParameter[] parameters = new SQLiteParameter[] { 
                                                                    new SQLiteParameter("@sendDate", timeStamp), 
                                                                    new SQLiteParameter("@status", status)
            };

            try
            {
                // Like UpdateSendState, this has no uid, gid or account filter, so matching rows
                // of every user are reset in one statement.
                return this.sqlLiteHelper.ExecuteSql(sq.ToString(), parameters);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 修改简历
        /// </summary>
        /// <param name="id"></param>
        /// <param name="status"></param>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public int UpdateResumeInfoP(string id, int status, string fileName)
        {
            // The file name is stored in the pageTurnFlag column, which GetResumeInfoPCount and
            // GetResumeInfoPFileName later read back. Status is set in the same statement.
            StringBuilder sq = new StringBuilder("update t_resumeInfoP set ");
            sq.Append(" pageTurnFlag=@fileName, status=@status where id=@id");

            SQLiteParameter[] parameters = new SQLiteParameter[] { new SQLiteParameter("@fileName", fileName), 
                                                                    new SQLiteParameter("@status", status),
                                                                    new SQLiteParameter("@id", id)                                                                
            };
            try
            {
                var r = sqlLiteHelper.ExecuteSql(sq.ToString(), parameters);
                return Convert.ToInt32(r);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 更新简历的包名
        /// </summary>
        /// <param name="id"></param>
        /// <param name="status"></param>
        /// <param name="package"></param>
        /// <returns></returns>
        public int UpdateResumeInfoP(int status, string id, string package)
        {
            // Only the parameter order, int status first, separates this overload from the one
            // that writes pageTurnFlag. A call with (id, status, name) stores a file name, while
            // (status, id, name) stores a package name.
            StringBuilder sq = new StringBuilder("update t_resumeInfoP set ");
            sq.Append(" package=@package, status=@status where id=@id");

            SQLiteParameter[] parameters = new SQLiteParameter[] { 
                                                                    new SQLiteParameter("@package", package), 
                                                                    new SQLiteParameter("@status", status),
                                                                    new SQLiteParameter("@id", id)                                                                
            };
            try
            {
                var r = sqlLiteHelper.ExecuteSql(sq.ToString(), parameters);
                return Convert.ToInt32(r);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 修改简历
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="gid"></param>
        /// <returns></returns>
        public int UpdateResumeInfoPReload(int uid, int gid)
        {

            StringBuilder sq = new StringBuilder("update t_resumeInfoP set ");
            // Moves status 1 rows back to 0 for this uid and gid across every account and resume
            // type. The status 0 queries, such as GetResumeInfoPFinish and GetResumeInfoP, then
            // return those rows again.
            sq.Append(" status=0 where status=1 and uid=@uid and gid=@gid");

            SQLiteParameter[] parameters = new SQLiteParameter[] 
            { 
                 new SQLiteParameter("@uid", uid),new SQLiteParameter("@gid", gid)
            };
            try
            {
                var r = sqlLiteHelper.ExecuteSql(sq.ToString(), parameters);
                return Convert.ToInt32(r);
            }
            catch
            {
                return 0;
            }
        }



        /// <summary>
        /// 修改简历
        /// </summary>
        /// <param name="id"></param>
        /// <param name="phone"></param>
        /// <param name="email"></param>
        /// <returns></returns>
        public int UpdateResumeInfoP(string id, string phone, string email)
        {
            StringBuilder sq = new StringBuilder("update t_resumeInfoP set ");
            // The phone argument is stored in userinfo_forsend, the column that Query searches
            // with its name argument. Passing an int as the second argument selects the
            // pageTurnFlag overload instead of this one.
            sq.Append(" userinfo_forsend=@userinfo_forsend, email=@email where id=@id");

            SQLiteParameter[] parameters = new SQLiteParameter[] 
            { 
                new SQLiteParameter("@userinfo_forsend", phone), 
                 new SQLiteParameter("@email", email),
                  new SQLiteParameter("@id", id)                                                                
            };
            try
            {
                var r = sqlLiteHelper.ExecuteSql(sq.ToString(), parameters);
                return Convert.ToInt32(r);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 重置失败的简历
        /// </summary>
        /// <returns></returns>
        public int ResetFailStatus()
        {
            StringBuilder sq = new StringBuilder("update t_resumeInfoP set ");
            // Covers every user at once. Statuses 2, 4 and 6 are the download, conversion and send
            // failures listed in the status docs. Status 8 is not in the list and stays as it is.
            sq.Append(" status=0 where status=2 or status=4 or status=6");

            try
            {
                // The null parameter argument is cast to string so that the call resolves to the
                // ExecuteSql overload that takes a string.
                var r = sqlLiteHelper.ExecuteSql(sq.ToString(), (string)null);//修改失败 全部重置到下载
                // The helper's int result is returned unchanged. An exception becomes 0, the same
                // value as when no failed row existed.
                return r;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 查询简历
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
            // A filter is added only for an argument that differs from string.Empty. All six
            // parameters are always bound, even when the SQL text does not mention them.
            StringBuilder sq = new StringBuilder("select * from t_resumeInfoP ");
            sq.Append(" where uid=@uid and gid=@gid and account=@account ");

            // A null resumeType is not equal to string.Empty, so its filter is appended. Under SQL
            // rules, resumeType = NULL then matches no row, so callers wanting no filter must pass
            // string.Empty. The same holds for status.
            if (resumeType != string.Empty)
            {
                sq.Append("and resumeType = @resumeType ");
            }

            if (status != string.Empty)
            {
                sq.Append("and status = @status ");
            }

            // The account argument serves both as the exact account filter in the base WHERE
            // clause and as a substring search on name. A non-empty account must therefore match
            // both.
            if (account != string.Empty)
            {
                // The wildcards are joined in SQL with "||", so the user's text stays a bound
                // parameter. A % or _ in the text still acts as a LIKE wildcard.
                sq.Append("and name like '%' || @account || '%' ");
            }

            // name is matched as a substring of userinfo_forsend, which UpdateResumeInfoP(id,
            // phone, email) fills with the phone value.
            if (name != string.Empty)
            {
                sq.Append("and userinfo_forsend like '%' || @name || '%' ");
            }

            // Status is sorted descending, so failed and later-stage rows (higher numbers) are
            // listed first.
            sq.Append(" order by status desc");


            SQLiteParameter[] parameters = new SQLiteParameter[] { 
                                                                    new SQLiteParameter("@uid", uid), new SQLiteParameter("@gid", gid),
                                                                    new SQLiteParameter("@account", account),
                                                                    new SQLiteParameter("@resumeType", resumeType),
                                                                    new SQLiteParameter("@status", status),
                                                                    new SQLiteParameter("@name", name)
            };

            // The DataSet is returned as the helper gives it. An exception from Query is not
            // caught in this method.
            DataSet ds = sqlLiteHelper.Query(sq.ToString(), parameters);
            return ds;
        }
        /// <summary>
        /// 获取最大最新的升级简历
        /// </summary>
        /// <param name="resumeType"></param>
        /// <param name="ui"></param>
        /// <returns></returns>
        public ResumeInfoP GetMaxResumeInfoP(int resumeType, UserInfo ui, string depId)
        {
            // Picks the single status 0 row with the highest sendDate. Among sendDates 100, 250
            // and 180, for example, the row with 250 is returned.
            StringBuilder sq = new StringBuilder("select * from t_resumeInfoP ");
            sq.Append(" where resumeType=@resumeType and uid=@uid and gid=@gid and account=@account ");
            sq.Append("and status='0' ");
            // AccountInfoP.AccountType is shared state. The same call can filter differently
            // depending on which account type is currently set.
            if (AccountInfoP.AccountType == AccountType.DEP)
            {
                sq.Append("and dep_id=@dep_id ");
            }
            else
            {
                // In the non-DEP case only rows whose dep_id is '-1' are returned.
                sq.Append("and dep_id='-1' ");
            }
            // limit 0,1 means offset 0 and one row. With the descending sendDate order, that row
            // is the newest one.
            sq.Append(" order by sendDate desc  limit 0,1");




            SQLiteParameter[] parameters = new SQLiteParameter[] { new SQLiteParameter("@resumeType", resumeType),
                                                                    new SQLiteParameter("@dep_id", depId),
                                                                    new SQLiteParameter("@uid", ui.uid),
                                                                    new SQLiteParameter("@gid", ui.gid),
                                                                     new SQLiteParameter("@account", ui.account)
            };

            // Returns null, not an empty object, when nothing matches, so a caller must check the
            // result before using it.
            DataSet ds = sqlLiteHelper.Query(sq.ToString(), parameters);
            List<ResumeInfoP> list = null;
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                list = SysHelper.ConvertTo<ResumeInfoP>(ds.Tables[0]).ToList();
                return list[0];
            }
            return null;


        }

        /// <summary>
        /// 获取简历列表
        /// </summary>
        /// <param name="resumeType"></param>
        /// <param name="ui"></param>
        /// <param name="depId"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public List<ResumeInfoP> GetResumeInfoP(int resumeType, UserInfo ui, string depId, int count = 20)
        {
            // Returns the oldest rows first. With count 20 and 30 waiting rows, the 20 lowest
            // sendDates come back and the other 10 wait for a later call.
            StringBuilder sq = new StringBuilder("select * from t_resumeInfoP ");
            sq.Append(" where resumeType=@resumeType and uid=@uid and gid=@gid and account=@account ");
            sq.Append("and status='0' ");
            if (AccountInfoP.AccountType == AccountType.DEP)
            {
                sq.Append("and dep_id=@dep_id ");
            }
            else
            {
                sq.Append("and dep_id='-1' ");
            }
            // count is an int, so adding it to the SQL text cannot inject text. A negative count
            // makes SQLite's LIMIT return all rows.
            sq.Append(" order by sendDate asc  limit 0," + count.ToString());

            SQLiteParameter[] parameters = new SQLiteParameter[] { new SQLiteParameter("@resumeType", resumeType),
                                                                    new SQLiteParameter("@dep_id", depId),
                                                                    new SQLiteParameter("@uid", ui.uid),
                                                                    new SQLiteParameter("@gid", ui.gid),
                                                                     new SQLiteParameter("@account", ui.account)
            };

            // When no row matches, null is returned instead of an empty list, so callers must
            // handle null before iterating.
            DataSet ds = sqlLiteHelper.Query(sq.ToString(), parameters);
            List<ResumeInfoP> list = null;
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                list = SysHelper.ConvertTo<ResumeInfoP>(ds.Tables[0]).ToList();
                return list;
            }
            return null;
        }

        /// <summary>
        /// Counts the rows carrying this pageTurnFlag, which holds a file name after the other
        /// updates, and this sendDate. A null scalar result gives 0.
        /// </summary>
        public int GetResumeInfoPCount(string pageTurnFlag, int dt, string depId)
        {
            StringBuilder sq = new StringBuilder("select count(1) total ");
            sq.Append(" from t_resumeInfoP ");            
            sq.Append("where pageTurnFlag=@pageTurnFlag and sendDate=@sendDate ");
            // Unlike GetMaxResumeInfoP and GetResumeInfoP, the non-DEP case adds no dep_id
            // condition at all, so rows of every dep_id value are counted.
            if (AccountInfoP.AccountType == AccountType.DEP)
            {                
                sq.Append(" and dep_id=@dep_id ");
            }

            // @dep_id is always bound, even when the DEP condition is not appended to the SQL
            // text.
            SQLiteParameter[] parameters = new SQLiteParameter[] { 
                new SQLiteParameter("@pageTurnFlag", pageTurnFlag),
                new SQLiteParameter("@sendDate", dt),
                new SQLiteParameter("@dep_id", depId)
            };

            // The count(1) query yields one row even when nothing matches, so an empty match
            // normally comes back as 0 rather than null.
            object r = sqlLiteHelper.GetSingle(sq.ToString(), parameters);
            if (r != null)
            {
                return Convert.ToInt32(r);
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// 查询是否已经存在简历，如果存在：不覆盖；如果不存在：添加新的简历
        /// </summary>
        /// <param name="ui"></param>
        /// <param name="resumeId"></param>
        /// <param name="resumeType"></param>
        /// <param name="depId"></param>
        /// <returns></returns>
        public ResumeInfoP GetSingleResumeInfoP(UserInfo ui, string resumeId, int resumeType, string depId)
        {
            StringBuilder sq = new StringBuilder("select * from t_resumeInfoP ");
            sq.Append(" where resumeId=@resumeId and resumeType=@resumeType and uid=@uid and gid=@gid and account=@account ");
            // The statuses are compared as the quoted text values '0', '1' and '7'.
            sq.Append("and status in('0','1','7') ");
            // As in GetResumeInfoPCount, the non-DEP case adds no dep_id filter here, unlike the
            // dep_id='-1' rule in GetMaxResumeInfoP.
            if (AccountInfoP.AccountType == AccountType.DEP)
            {
                sq.Append("and dep_id=@dep_id ");
            }

            SQLiteParameter[] parameters = new SQLiteParameter[] { new SQLiteParameter("@resumeId", resumeId), 
                                                                    new SQLiteParameter("@resumeType", resumeType),
                                                                    new SQLiteParameter("@dep_id", depId),
                                                                    new SQLiteParameter("@uid", ui.uid),
                                                                    new SQLiteParameter("@gid", ui.gid),
                                                                     new SQLiteParameter("@account", ui.account)
            };

            // A row whose status is outside 0, 1 and 7 is ignored, so a resumeId present only at
            // such statuses returns null. There is no ORDER BY, so which of several matching rows
            // comes first is not fixed by the query.
            DataSet ds = sqlLiteHelper.Query(sq.ToString(), parameters);
            List<ResumeInfoP> list = null;
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                list = SysHelper.ConvertTo<ResumeInfoP>(ds.Tables[0]).ToList();
                return list[0];
            }
            return null;
        }

        /// <summary>
        /// 查询是否已经存在简历，如果存在：不覆盖；如果不存在：添加新的简历
        /// </summary>
        /// <param name="ui"></param>
        /// <param name="resumeType"></param>
        /// <param name="depId"></param>
        /// <returns></returns>
        public ResumeInfoP GetSingleResumeInfoP(UserInfo ui, int resumeType, string depId)
        {
            // Returns some status 0 row of this resumeType for the user. Without an ORDER BY it is
            // not necessarily the oldest or the newest, unlike GetMaxResumeInfoP.
            StringBuilder sq = new StringBuilder("select * from t_resumeInfoP ");
            sq.Append(" where resumeType=@resumeType and uid=@uid and gid=@gid and account=@account ");
            sq.Append("and status='0' ");
            if (AccountInfoP.AccountType == AccountType.DEP)
            {
                sq.Append("and dep_id=@dep_id ");
            }

            SQLiteParameter[] parameters = new SQLiteParameter[] {  
                                                                    new SQLiteParameter("@resumeType", resumeType),
                                                                    new SQLiteParameter("@dep_id", depId),
                                                                    new SQLiteParameter("@uid", ui.uid),
                                                                    new SQLiteParameter("@gid", ui.gid),
                                                                     new SQLiteParameter("@account", ui.account)
            };

            DataSet ds = sqlLiteHelper.Query(sq.ToString(), parameters);
            List<ResumeInfoP> list = null;
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                list = SysHelper.ConvertTo<ResumeInfoP>(ds.Tables[0]).ToList();
                return list[0];
            }
            return null;
        }

        /// <summary>
        /// 查询数据库是否已经存在简历，如果存在：true；如果不存在：false
        /// </summary>
        /// <param name="ui"></param>
        /// <param name="resumeId"></param>
        /// <param name="sendDate"></param>
        /// <param name="depId"></param>
        /// <returns></returns>
        public bool IsDuplicateResumes(UserInfo ui, string resumeId, int sendDate, string depId)
        {
            StringBuilder sq = new StringBuilder("select * from t_resumeInfoP ");
            // resumeId is bound twice, as @resumeId and as @mobile. A row therefore counts as a
            // duplicate when either its resumeId column or its url column equals the given value.
            sq.Append(" where (resumeId=@resumeId or url=@mobile) and uid=@uid and gid=@gid and account=@account ");
            // sendDate must match exactly. The same resumeId stored under another sendDate does
            // not count as a duplicate here.
            sq.Append("and sendDate =@sendDate");
            if (AccountInfoP.AccountType == AccountType.DEP)
            {
                sq.Append(" and dep_id=@dep_id ");
            }

            SQLiteParameter[] parameters = new SQLiteParameter[] { new SQLiteParameter("@resumeId", resumeId), 
                                                                    new SQLiteParameter("@mobile", resumeId),
                                                                    new SQLiteParameter("@dep_id", depId),
                                                                    new SQLiteParameter("@uid", ui.uid),
                                                                    new SQLiteParameter("@gid", ui.gid),
                                                                    new SQLiteParameter("@account", ui.account),
                                                                     new SQLiteParameter("@sendDate", sendDate)
            };

            // The full row set is read only to test for at least one row. A query failure is not
            // caught and propagates to the caller.
            DataSet ds = sqlLiteHelper.Query(sq.ToString(), parameters);
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                return true; //获取到数据，说明简历重复
            }
            else
            {
                return false;//不存在
            }
        }

        /// <summary>
        /// 查询数据库是否已经存在简历，如果存在：true；如果不存在：false
        /// </summary>
        /// <param name="ui"></param>
        /// <param name="resumeId"></param>
        /// <param name="depId"></param>
        /// <returns></returns>
        public bool IsDuplicateResumes(UserInfo ui, string resumeId, string depId)
        {
            // Same test without the sendDate condition: any stored row with this resumeId counts
            // as a duplicate.
            StringBuilder sq = new StringBuilder("select * from t_resumeInfoP ");
            sq.Append(" where (resumeId=@resumeId or url=@mobile) and uid=@uid and gid=@gid and account=@account ");
            if (AccountInfoP.AccountType == AccountType.DEP)
            {
                sq.Append("and dep_id=@dep_id ");
            }

            // The url column is tested against the same resumeId value, just as in the overload
            // with sendDate.
            SQLiteParameter[] parameters = new SQLiteParameter[] { new SQLiteParameter("@resumeId", resumeId), 
                                                                    new SQLiteParameter("@mobile", resumeId),
                                                                    new SQLiteParameter("@dep_id", depId),
                                                                    new SQLiteParameter("@uid", ui.uid),
                                                                    new SQLiteParameter("@gid", ui.gid),
                                                                    new SQLiteParameter("@account", ui.account)                                                                     
            };

            DataSet ds = sqlLiteHelper.Query(sq.ToString(), parameters);
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                return true; //获取到数据，说明简历重复
            }
            else
            {
                return false;//不存在
            }
        }

        /// <summary>
        /// 获取下载完成的简历
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="gid"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public List<ResumeInfoP> GetResumeInfoPFinishUp(int uid, int gid, int count = 20)
        {
            // Has no account or resumeType filter. Status 1 rows of every account under this uid
            // and gid are returned, newest sendDate first, at most count rows, or null when none
            // match.
            StringBuilder sq = new StringBuilder("select * from t_resumeInfoP ");
            // count is concatenated as an int, the same as in GetResumeInfoP.
            sq.Append(" where uid=@uid and gid=@gid and status=1 order by sendDate desc limit 0," + count.ToString());

            SQLiteParameter[] parameters = new SQLiteParameter[] { 
                                                                    new SQLiteParameter("@uid", uid),
                                                                    new SQLiteParameter("@gid", gid)                                                                    
            };

            DataSet ds = sqlLiteHelper.Query(sq.ToString(), parameters);
            List<ResumeInfoP> list = null;
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                list = SysHelper.ConvertTo<ResumeInfoP>(ds.Tables[0]).ToList();
                return list;
            }
            return null;
        }

        /// <summary>
        /// Returns at most 50 rows for one resumeId, newest sendDate first. Every status is
        /// included, so the history of repeated downloads is visible.
        /// </summary>
        public List<ResumeInfoP> GetResumeInfoP(int uid, int gid, int resumeType, string account, string resumeId)
        {
            StringBuilder sq = new StringBuilder("select * from t_resumeInfoP ");
            sq.Append("where uid=@uid and gid=@gid and resumeType=@resumeType ");
            sq.Append("and account=@account and resumeId=@resumeId ");
            sq.Append(" order by sendDate desc limit 0,50");

            // The rows are matched exactly on all five values, including account and resumeType.
            // No AccountType or dep_id condition is applied here.
            SQLiteParameter[] parameters = new SQLiteParameter[] { new SQLiteParameter("@uid", uid),
                                                                    new SQLiteParameter("@gid", gid),                                                                    
                                                                    new SQLiteParameter("@resumeType", resumeType),
                                                                    new SQLiteParameter("@account", account),
                                                                    new SQLiteParameter("@resumeId", resumeId)
            };

            DataSet ds = sqlLiteHelper.Query(sq.ToString(), parameters);
            List<ResumeInfoP> list = null;
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                list = SysHelper.ConvertTo<ResumeInfoP>(ds.Tables[0]).ToList();
                return list;
            }
            return null;
        }

        /// <summary>
        /// 简历的文件名字
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public bool UpdateResumeFileName(List<ResumeFileNameAndId> list)
        {
            try
            {

                // Each entry adds one statement to the batch. string.Format is called with i, but
                // this SQL text contains no {0}, so every entry gets the same text and differs
                // only in its parameter array.
                List<KeyValuePair<string, SQLiteParameter[]>> sqllist = new List<KeyValuePair<string, SQLiteParameter[]>>();
                int i = 0;

                StringBuilder sq = new StringBuilder("update t_resumeInfoP set ");
                // Each row is matched on id together with uid and gid. An entry whose uid or gid
                // differs from the stored row updates nothing and raises no error.
                sq.Append(" pageTurnFlag=@href,dob=@dob where uid=@uid and gid=@gid and id=@id");



                // A null list throws inside the try and returns false. An empty list hands an
                // empty batch to ExecuteSqlTran.
                foreach (ResumeFileNameAndId res in list)
                {

                    // href goes into pageTurnFlag and dob into dob. These file names are what
                    // GetResumeInfoPCount counts and what GetResumeInfoPFileName filters on.
                    SQLiteParameter[] parameters = new SQLiteParameter[] { new SQLiteParameter("@href", res.href), 
                                                                             new SQLiteParameter("@id", res.id),
                                                                             new SQLiteParameter("@dob", res.dob),
                                                                             new SQLiteParameter("@uid", res.uid),
                                                                             new SQLiteParameter("@gid", res.gid)                                                                
                    };

                    sqllist.Add(new KeyValuePair<string, SQLiteParameter[]>(string.Format(sq.ToString(), i), parameters));
                    i++;

                }

                // true is returned only after the batch call finishes without throwing. Entries
                // that matched no row do not change the result.
                this.sqlLiteHelper.ExecuteSqlTran(sqllist);

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 已经完成解压的简历
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="gid"></param>
        /// <returns></returns>
        public List<ResumeInfoP> GetResumeInfoPFinish(int uid, int gid, int count = 50)
        {
            StringBuilder sq = new StringBuilder("select * from t_resumeInfoP ");
            // Returns status 0 rows of this uid and gid across all accounts and resume types,
            // oldest sendDate first, at most count rows (50 by default), or null when none match.
            sq.Append(" where uid=@uid and gid=@gid  and status=0 order by sendDate asc limit 0,"+count.ToString());

            SQLiteParameter[] parameters = new SQLiteParameter[] { 
                                                                    new SQLiteParameter("@uid", uid),
                                                                    new SQLiteParameter("@gid", gid)                                                                    
            };

            DataSet ds = sqlLiteHelper.Query(sq.ToString(), parameters);
            List<ResumeInfoP> list = null;
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                list = SysHelper.ConvertTo<ResumeInfoP>(ds.Tables[0]).ToList();
                return list;
            }
            return null;
        }


        /// <summary>
        /// 简历的文件名字
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="gid"></param>
        /// <returns></returns>
        public List<ResumeInfoP> GetResumeInfoPFileName(int uid, int gid)
        {
            StringBuilder sq = new StringBuilder("select * from t_resumeInfoP ");
            // Returns only rows whose name equals the fixed literal in the query and whose
            // pageTurnFlag does not start with getResume_advanced, newest first, with no row
            // limit. A row with a NULL pageTurnFlag is also left out, because NOT LIKE on NULL is
            // not true.
            sq.Append(" where uid=@uid and gid=@gid and name = '简历部分内容' and pageTurnFlag not like 'getResume_advanced%'  order by sendDate desc");

            SQLiteParameter[] parameters = new SQLiteParameter[] 
            {                                                                     
                new SQLiteParameter("@uid", uid),
                new SQLiteParameter("@gid", gid)                                                                    
            };

            DataSet ds = sqlLiteHelper.Query(sq.ToString(), parameters);
            List<ResumeInfoP> list = null;
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                list = SysHelper.ConvertTo<ResumeInfoP>(ds.Tables[0]).ToList();
                return list;
            }
            return null;
        }



        /// <summary>
        /// 获取最近N天获取简历的总数 （来自外网未处理）
        /// </summary>
        /// <param name="Uid"></param>
        /// <returns></returns> 
        public int[] GetExtranetResumeCountByUID(int Uid, int gid, int Type, int Source, string account)
        {
            // Only rows[0] is ever filled by this method. The other nine entries of the array stay
            // at 0.
            int[] rows = new int[10];
            string sqlstr;
            // The query returns exactly one row. For a user with no rows, the sum is NULL, so the
            // value read from column 0 is an empty string.
            sqlstr = "SELECT sum(case WHEN  status='1' THEN 1 ELSE 0 END ) '1'   from t_resumeInfoP  WHERE uid = @Uid and gid = @gid and account=@account";
            if (sqlstr != string.Empty)
            {
                SQLiteParameter[] parameters = { 
                                            new SQLiteParameter("@Uid",Uid),     
                                            new SQLiteParameter("@gid",gid),  
                                            new SQLiteParameter("@account",account)    
                                              };

                DataSet ds = sqlLiteHelper.Query(sqlstr, parameters);

                // Any SQL aggregate always returns one row, so the row-count check passes even
                // when the user has no data.
                if ((null != ds) && (ds.Tables[0].Rows.Count > 0))
                {
                    // TryParse writes straight into rows[0]. For the empty text from a NULL sum it
                    // fails and sets rows[0] to 0; for three rows at status '1' the text "3" gives
                    // 3.
                    int.TryParse(ds.Tables[0].Rows[0][0].ToString(), out rows[0]);
                }
            }

            return rows;
        }

        /// <summary>
        /// 删除特定路径的简历信息
        /// </summary>
        /// <param name="errorAddr"></param>
        /// <returns></returns>
        public int DeleteResumeInfoP(string errorAddr)
        {
            StringBuilder sq = new StringBuilder("delete from t_resumeInfoP ");
            // Deletes every row of any user whose saveDir contains errorAddr anywhere. An empty
            // errorAddr gives the pattern '%%', which matches every row with a non-NULL saveDir. A
            // % or _ in the path also acts as a LIKE wildcard.
            sq.Append("where  saveDir like '%' || @resume_address || '%'");

            SQLiteParameter[] parameters = new SQLiteParameter[] 
            {                                                                     
                new SQLiteParameter("@resume_address", errorAddr)                                                                    
            };

            try
            {
                var r = sqlLiteHelper.ExecuteSql(sq.ToString(), parameters);
                return Convert.ToInt32(r);
            }
            catch
            {
                return 0;
            }
        }

        #region 简瞻

        /// <summary>
        /// 添加解析简历
        /// </summary>
        /// <param name="bl"></param>
        /// <returns></returns>
        public int AddParseResume(ParseResume bl)
        {
            // Several placeholders are filled from differently named properties: @gender from sex,
            // @residence from city, @last_name from last_time and @job_status from job_state.
            // Renaming either side means checking this mapping.
            StringBuilder sq = new StringBuilder("replace into t_parse_resume");
            sq.Append("(fileid,name,gender,age,dob,education,job_year,residence,job_title,industry,last_name,");
            sq.Append("ex_city,ex_salary,ex_job_title,job_status,ex_industry,language,skill,email,mobile,work_start_time,");
            sq.Append("work_end_time,work_company,work_job_title,education_experience,train_experience,project_experience,work_experience)");
            sq.Append("values(@fileid,@name,@gender,@age,@dob,@education,@job_year,@residence,@job_title,@industry,@last_name,");
            sq.Append("@ex_city,@ex_salary,@ex_job_title,@job_status,@ex_industry,@language,@skill,@email,@mobile,@work_start_time,");
            sq.Append("@work_end_time,@work_company,@work_job_title,@education_experience,@train_experience,@project_experience,@work_experience)");

            SQLiteParameter[] parameters = new SQLiteParameter[] { 
                                                                    new SQLiteParameter("@fileid", bl.fileid),
                                                                    new SQLiteParameter("@name", bl.name),
                                                                     new SQLiteParameter("@gender", bl.sex),
                                                                     new SQLiteParameter("@age", bl.age),
                                                                     new SQLiteParameter("@dob", bl.dob),
                                                                     new SQLiteParameter("@education", bl.education),
                                                                      new SQLiteParameter("@job_year", bl.job_year),
                                                                       new SQLiteParameter("@residence", bl.city),
                                                                        new SQLiteParameter("@job_title", bl.job_title),
                                                                         new SQLiteParameter("@industry", bl.industry),
                                                                          new SQLiteParameter("@last_name", bl.last_time),
                                                                           new SQLiteParameter("@ex_city", bl.ex_city),
                                                                            new SQLiteParameter("@ex_salary", bl.ex_salary),
                                                                             new SQLiteParameter("@ex_job_title", bl.ex_job_title),
                                                                              new SQLiteParameter("@job_status", bl.job_state),
                                                                               new SQLiteParameter("@ex_industry", bl.ex_industry),
                                                                                new SQLiteParameter("@language", bl.language),
                                                                                 new SQLiteParameter("@skill", bl.skill),
                                                                                  new SQLiteParameter("@email", bl.email),
                                                                                   new SQLiteParameter("@mobile", bl.mobile),
                                                                                    new SQLiteParameter("@work_start_time", bl.work_start_time),
                                                                                     new SQLiteParameter("@work_end_time", bl.work_end_time),
                                                                                      new SQLiteParameter("@work_company", bl.work_company),
                                                                                       new SQLiteParameter("@work_job_title", bl.work_job_title),
                                                                                        new SQLiteParameter("@education_experience", bl.education_experience),
                                                                                         new SQLiteParameter("@train_experience", bl.train_experience),
                                                                                          new SQLiteParameter("@project_experience", bl.project_experience),
                                                                                           new SQLiteParameter("@work_experience", bl.work_experience)
            };
            try
            {
                // Any exception becomes 0, the same value as when nothing is written.
                var r = sqlLiteHelper.ExecuteSql(sq.ToString(), parameters);
                return Convert.ToInt32(r);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns the raw DataSet for the given file id. An empty table means the file has not
        /// been parsed.
        /// </summary>
        public DataSet GetParseResume(string fielid)
        {
            // The fielid argument is bound as @fileid and matched exactly against the fileid
            // column that AddParseResume fills from bl.fileid.
            string sq = "select * from t_parse_resume where fileid = @fileid";
            SQLiteParameter[] parameters = { new SQLiteParameter("@fileid", fielid) };
            // An exception from Query is not caught here and reaches the caller.
            DataSet ds = sqlLiteHelper.Query(sq.ToString(), parameters);
            return ds;

        }


        #endregion

        #region 临时数据

        /// <summary>
        /// Returns the stored value for this uid and key. It returns string.Empty when the value is
        /// missing and also when the query throws, so callers cannot tell the two apart.
        /// </summary>
        public string GetUserTempData(int uid, string temp_key) 
        {
            string retValue = string.Empty;
            try
            {
                // The key is scoped by uid: the same temp_key under another uid is a separate
                // value.
                string sqlstr = "SELECT * FROM t_userdata WHERE uid = @uid AND temp_key = @temp_key";
                SQLiteParameter[] parameters = { new SQLiteParameter("@uid", uid), 
                                                 new SQLiteParameter("@temp_key", temp_key)                                            
                                              };
                DataSet da = sqlLiteHelper.Query(sqlstr, parameters);
                // Each level is checked in turn, so an empty or missing table returns string.Empty
                // instead of throwing.
                if (da != null && da.Tables.Count > 0 && da.Tables[0] != null && da.Tables[0].Rows.Count > 0)
                {
                    // Only the first matching row's temp_value is read. A DBNull value becomes
                    // string.Empty through ToString.
                    retValue = da.Tables[0].Rows[0]["temp_value"].ToString();
                }
            }
            catch{}

            return retValue; 
        }

        /// <summary>
        /// "replace into" turns this into an upsert: writing the same uid and key again replaces
        /// the old value, provided (uid, temp_key) is a unique key.
        /// </summary>
        public bool AddUserTempData(int uid, string temp_key,string data)
        {
            try
            {
                StringBuilder sq = new StringBuilder("replace into t_userdata");
                sq.Append("(uid,temp_key,temp_value)");
                sq.Append("values(@uid,@temp_key,@temp_value)");
                SQLiteParameter[] parameters = new SQLiteParameter[] { 
                new SQLiteParameter("@uid", uid),new SQLiteParameter("@temp_key", temp_key),   new SQLiteParameter("@temp_value", data) };
                // The helper's result is held as object and converted with Convert.ToInt32, so any
                // result above 0 counts as success.
                object r = sqlLiteHelper.ExecuteSql(sq.ToString(), parameters);
                // Success means the statement reported more than zero affected rows. Exceptions
                // are reported as false.
                return Convert.ToInt32(r) > 0;
            }
            catch{ return false; }
        }

        /// <summary>
        /// Returns false both when no row matched and when the delete threw.
        /// </summary>
        public bool DeleteUserTempData(int uid, string temp_key)
        {
            try
            {
                StringBuilder sq = new StringBuilder("delete from t_userdata ");
                // Removes only the one key for this uid. Other keys of the same uid, and the same
                // key under other uids, are kept.
                sq.Append("where  uid=@uid and temp_key = @temp_key");
                SQLiteParameter[] parameters = new SQLiteParameter[] 
            {
                new SQLiteParameter("@uid", uid),new SQLiteParameter("@temp_key", temp_key)
            };
                object r = sqlLiteHelper.ExecuteSql(sq.ToString(), parameters);
                return Convert.ToInt32(r) > 0;

            }
            catch { return false; }
        }

        #endregion
    }    
}
