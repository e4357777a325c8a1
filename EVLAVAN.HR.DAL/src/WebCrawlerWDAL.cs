/*
 * Reads and writes the crawler's SQLite tables loginfow, downloadinfow, resumeinfow and
 * parseresume through a DatabaseEngineW handle obtained in the constructor. Every statement is
 * parameterized SQL text built with StringBuilder and passed to Query, GetSingle, ExecuteSql or
 * ExecuteSqlTran on that handle. Lookups take the first DataTable of the result and convert it
 * with SysHelper.ConvertTo. Single-record lookups return the first element or null, and list
 * lookups return null rather than an empty list when nothing matches. Most writes catch every
 * exception and report it as 0 or false, so a 0 can mean either a failed statement or a zero
 * result. Batch resume inserts first drop items that are already stored or already queued, then
 * write the rest in one ExecuteSqlTran call.
 */
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Text;
using System.Threading;
using System.Data;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Model;
using System;

namespace EVLAVAN.HR.DAL
{
    /// <summary>
    /// WebCrawler数据
    /// </summary>
    public class WebCrawlerWDAL
    {

        /// <summary>
        /// This is the handle that every query and write in the class uses. A change of database
        /// engine or connection has to reach this field.
        /// </summary>
        DatabaseEngineW sqlLiteHelper;

        private DatabaseEngineW databaseEngineW;

        /// <summary>
        /// Both fields are assigned from DatabaseEngineW.GetInstance() when the object is built, so
        /// each WebCrawlerWDAL has its handles before any method runs. Methods read sqlLiteHelper.
        /// </summary>
        public WebCrawlerWDAL()
        {
            sqlLiteHelper = DatabaseEngineW.GetInstance();
            this.databaseEngineW = DatabaseEngineW.GetInstance();
        }

        #region LogInfoW

        /// <summary>
        /// 获取登录信息
        /// </summary>
        public LogInfoW GetLogInfoW(UserInfo ui)
        {
            // The row must match uid, gid and account together. There is no ORDER BY, so if
            // several rows share those three values, the returned record is whichever row SQLite
            // yields first.
            string sql = @"select * from loginfow where uid=@uid and gid=@gid and account=@account";
            SQLiteParameter[] @params = new SQLiteParameter[]{
                new SQLiteParameter("@uid",ui.uid),
                new SQLiteParameter("@gid",ui.gid),
                new SQLiteParameter("@account",ui.account),
            };
            DataSet ds = sqlLiteHelper.Query(sql, @params);
            List<LogInfoW> list = null;
            // A null DataSet and an empty first table both lead to null. Callers must check for
            // null before reading the record, and the same pattern repeats in every lookup below.
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                // SysHelper.ConvertTo maps the rows of the first table to LogInfoW objects, and
                // only element 0 is handed back.
                list = SysHelper.ConvertTo<LogInfoW>(ds.Tables[0]).ToList();
                return list[0];
            }
            return null;
        }

        /// <summary>
        /// 添加登录信息
        /// </summary>
        public int AddLogInfoW(LogInfoW info)
        {
            // The six column names and the six value placeholders must stay in the same order. id
            // is not supplied here, so its value comes from the table definition and not from
            // info.id.
            StringBuilder builder = new StringBuilder("insert into loginfow (");
            builder.Append("uid ,");
            builder.Append("account ,");
            builder.Append("times ,");
            builder.Append("fail_times ,");
            builder.Append("date ,");
            builder.Append("gid) ");
            builder.Append("values (@uid ,@account ,@times ,@fail_times ,@date ,@gid)");
            SQLiteParameter[] @params = new SQLiteParameter[]{          
                    new SQLiteParameter("@uid",info.uid),                                                                      
                    new SQLiteParameter("@account",info.account),                                                                           
                    new SQLiteParameter("@times",info.times),                                                                           
                    new SQLiteParameter("@fail_times",info.fail_times),                                                                           
                    new SQLiteParameter("@date",info.date),
                    new SQLiteParameter("@gid",info.gid),                        
                                          
            };
            // Any exception from ExecuteSql is swallowed and reported as 0. Otherwise ExecuteSql's
            // result is converted with Convert.ToInt32 and returned.
            try
            {
                object obj = sqlLiteHelper.ExecuteSql(builder.ToString(), @params);
                return Convert.ToInt32(obj);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// This overwrites times, fail_times and date of one loginfow row. The WHERE clause needs
        /// id as well as uid, gid and account to match. An info object whose id does not belong to
        /// that uid, gid and account therefore updates no row, and uid, gid and account themselves
        /// are never changed here.
        /// </summary>
        public int UpdateLogInfoW(LogInfoW info)
        {
            StringBuilder sb = new StringBuilder("update loginfow set ");
            sb.Append("times=@times ,");
            sb.Append("fail_times=@fail_times ,");
            sb.Append("date=@date ");
            sb.Append("where id=@id and uid=@uid and gid=@gid and account=@account");
            SQLiteParameter[] @params = new SQLiteParameter[]{
                    new SQLiteParameter("@id",info.id),                                                                                
                    new SQLiteParameter("@uid",info.uid),                                                                                     
                    new SQLiteParameter("@gid",info.gid),                                                                           
                    new SQLiteParameter("@account",info.account),                                                                           
                    new SQLiteParameter("@times",info.times),                                                                           
                    new SQLiteParameter("@fail_times",info.fail_times),                                                                           
                    new SQLiteParameter("@date",info.date), 
                                          
            };
            try
            {
                object obj = sqlLiteHelper.ExecuteSql(sb.ToString(), @params);
                return Convert.ToInt32(obj);
            }
            catch
            {
                return 0;
            }
        }

        #endregion

        #region DownloadInfoW
        /// <summary>
        /// 最后一次下载
        /// </summary>
        public DownloadInfoW GetLastDownloadInfoW(UserInfo ui)
        {
            // This takes the row with the highest id for this uid and account, across all download
            // types. gid is not part of the filter. LIMIT 0,1 means offset 0 and at most one row.
            string sql = @"SELECT * from downloadinfow where uid=@uid and account=@account ORDER BY id DESC limit 0,1";
            SQLiteParameter[] @params = new SQLiteParameter[]{
                new SQLiteParameter("@uid",ui.uid),
                new SQLiteParameter("@account",ui.account),
            };
            DataSet ds = sqlLiteHelper.Query(sql, @params);
            List<DownloadInfoW> list = null;
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                list = SysHelper.ConvertTo<DownloadInfoW>(ds.Tables[0]).ToList();
                return list[0];
            }
            return null;
        }

        /// <summary>
        /// 取得第一个下载信息
        /// </summary>
        public DownloadInfoW GetFirstDownloadInfoW(int type, UserInfo ui)
        {
            // This is restricted to one downloadType and sorted by ascending id. It gives the
            // oldest record of that type for the user, while GetLastDownloadInfoW gives the newest
            // record of any type.
            string sql = @"SELECT * from downloadinfow where downloadType=@downloadType and uid=@uid and account=@account ORDER BY id limit 0,1";

            SQLiteParameter[] @params = new SQLiteParameter[]{
                new SQLiteParameter("@downloadType",type),
                new SQLiteParameter("@uid",ui.uid),
                new SQLiteParameter("@account",ui.account),
            };
            DataSet ds = sqlLiteHelper.Query(sql, @params);
            List<DownloadInfoW> list = null;
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                list = SysHelper.ConvertTo<DownloadInfoW>(ds.Tables[0]).ToList();
                return list[0];
            }
            return null;
        }

        /// <summary>
        /// 更新下载信息
        /// </summary>
        public int UpdateDownloadInfoW(int id, UserInfo ui)
        {
            try
            {
                // This sets status to 1 on the record with this id, scoped to uid and account.
                // GetDownloadInfoWLocation returns only rows with status 1, so this call is what
                // makes a record visible to it.
                string sql = "Update downloadinfow set status=1 where id=@id and uid=@uid and account=@account";
                SQLiteParameter[] @params = new SQLiteParameter[]{
                    new SQLiteParameter("@id",id),
                    new SQLiteParameter("@uid",ui.uid),
                    new SQLiteParameter("@account",ui.account),
                };
                // ExecuteSql's result is returned directly as an int, with no Convert.ToInt32
                // step. An exception still becomes 0.
                return sqlLiteHelper.ExecuteSql(sql, @params);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 获得下载信息记录
        /// </summary>
        /// <param name="downloadType"></param>
        /// <param name="pageIndex"></param>
        public DownloadInfoW GetDownloadInfoWLocation(int downloadType, int pageIndex, UserInfo ui)
        {
            // This finds the status-1 record of this type whose pageIndex is the smallest value
            // not below the requested one. Example: stored pageIndex values 2, 5 and 7 with status
            // 1 and a request for 3 give the record at 5. A request for 8 gives null, and a record
            // at 5 with status 0 would be skipped.
            StringBuilder sb = new StringBuilder("SELECT * from downloadinfow where ");
            sb.Append("downloadType=@downloadType and ");
            sb.Append("pageIndex>=@pageIndex and ");
            sb.Append("status=1 and ");
            sb.Append("uid=@uid and account=@account");
            // Sorting by pageIndex, not id, decides which record wins when several qualify. Two
            // status-1 records with the same pageIndex leave the choice to SQLite.
            sb.Append(" ORDER BY pageIndex limit 0,1");
            SQLiteParameter[] @params = new SQLiteParameter[]{
                new SQLiteParameter("@downloadType",downloadType),
                new SQLiteParameter("@pageIndex",pageIndex),
                new SQLiteParameter("@uid",ui.uid),
                new SQLiteParameter("@account",ui.account),
            };
            DataSet ds = sqlLiteHelper.Query(sb.ToString(), @params);
            List<DownloadInfoW> list = null;
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                list = SysHelper.ConvertTo<DownloadInfoW>(ds.Tables[0]).ToList();
                return list[0];
            }
            return null;
        }

        /// <summary>
        /// 插入下载信息记录
        /// </summary>
        public int AddDownloadInfoW(DownloadInfoW info)
        {
            // This writes a new download record with 10 columns, and status comes from the caller.
            // A record inserted with a status other than 1 stays hidden from
            // GetDownloadInfoWLocation until UpdateDownloadInfoW sets it.
            StringBuilder builder = new StringBuilder("insert into downloadinfow (");
            builder.Append("uid ,");
            builder.Append("account ,");
            builder.Append("date ,");
            builder.Append("pageIndex ,");
            builder.Append("viewState ,");
            builder.Append("totalPage,");
            builder.Append("loginTimes,");
            builder.Append("resumeCount,");
            builder.Append("downloadType,");
            builder.Append("status) ");
            builder.Append("values (@uid ,@account ,@date ,@pageIndex ,@viewState ,@totalPage ,@loginTimes ,@resumeCount ,@downloadType ,@status)");
            SQLiteParameter[] @params = new SQLiteParameter[]{          
                    new SQLiteParameter("@uid",info.uid),                                                                      
                    new SQLiteParameter("@account",info.account),                                                                           
                    new SQLiteParameter("@date",info.date),                                                                           
                    new SQLiteParameter("@pageIndex",info.pageIndex),                                                                           
                    new SQLiteParameter("@viewState",info.viewState),  
                    new SQLiteParameter("@totalPage",info.totalPage),  
                    new SQLiteParameter("@loginTimes",info.loginTimes), 
                    new SQLiteParameter("@resumeCount",info.resumeCount),
                    new SQLiteParameter("@downloadType",info.downloadType),
                    new SQLiteParameter("@status",info.status),
            };
            // As in the other inserts, any exception becomes 0. Otherwise ExecuteSql's value is
            // converted to int.
            try
            {
                object obj = sqlLiteHelper.ExecuteSql(builder.ToString(), @params);
                return Convert.ToInt32(obj);
            }
            catch
            {
                return 0;
            }
        }
        #endregion

        #region ResumeInfoW
        /// <summary>
        /// 添加简历信息
        /// </summary>
        /// <param name="list"></param>
        public int AddResumeInfoW(UserInfo ui, List<ResumeInfoW> list)
        {
            // count tracks how many list items pass both duplicate checks below and is the
            // method's result, unless the batch insert fails.
            int count = 0;
            List<ResumeInfoW> addlist = new List<ResumeInfoW>();
            // Each item is checked against the table and against the batch being built. A null
            // list throws here, and this method has no try block, so an exception from the lookups
            // also reaches the caller.
            foreach (ResumeInfoW item in list)
            {
                // The stored-row check combines uid, gid and account from ui with resumeId,
                // resumeType and sendDate from the item. The same resume arriving with a new
                // sendDate therefore counts as not yet stored.
                ResumeInfoW rw = GetSingleResumeInfoW(ui, item.resumeId, item.resumeType, item.sendDate);
                // The in-batch check compares only resumeId and resumeType and ignores sendDate.
                // Example: two unstored items with resumeId R1, resumeType 1 and sendDates 10 and
                // 11 add only the first. If R1 with sendDate 10 is already stored, a single new
                // item with sendDate 11 is added.
                if (rw == null && !addlist.Exists(k=>k.resumeId == item.resumeId && k.resumeType == item.resumeType))
                {
                    addlist.Add(item);
                    count++;
                    // Each accepted item pauses the calling thread for 100 ms before the insert
                    // runs, so accepting 30 items adds about 3 seconds. Rejected items add no
                    // delay.
                    Thread.Sleep(100);
                }
            }
            // When nothing new remains, no transaction is started and the method returns 0.
            if (addlist.Count > 0)
            {
                // All accepted items are written in one call. The inserted rows take uid, gid and
                // account from each item rather than from ui, so the duplicate check and the
                // stored values agree only when the items carry the same identity as ui. On
                // failure count is reset to 0 even though items were accepted.
                if (!AddResumeInfoWList(addlist))
                {
                    count = 0;
                }
            }
            // The count is the number of items queued for insert, or 0 when AddResumeInfoWList
            // reports a failure.
            return count;
        }

        /// <summary>
        /// This builds one INSERT per item from a single shared SQL text and runs them all through
        /// ExecuteSqlTran. It returns true when nothing threw and false otherwise, including when
        /// building a parameter array throws.
        /// </summary>
        private bool AddResumeInfoWList(List<ResumeInfoW> list)
        {
            try
            {
                List<KeyValuePair<String, SQLiteParameter[]>> perparedSqlList = new List<KeyValuePair<string, SQLiteParameter[]>>();
                int i = 0;
                // The 26 column names here must line up one to one with the 26 placeholders in the
                // values clause and the parameter array below.
                StringBuilder builder = new StringBuilder("insert into resumeinfow (");
                builder.Append("id ,");
                builder.Append("uid ,");
                builder.Append("gid ,");
                builder.Append("account ,");
                builder.Append("name ,");
                builder.Append("resumeId ,");
                builder.Append("seqId ,");
                builder.Append("jobId ,");
                builder.Append("jobName ,");
                builder.Append("sendDate ,");
                builder.Append("putDate ,");
                builder.Append("lastModifyDate ,");
                builder.Append("status ,");
                builder.Append("resumeType ,");
                builder.Append("city ,");
                builder.Append("pageTurnFlag ,");
                builder.Append("liveCity ,");
                builder.Append("sex ,");
                builder.Append("age ,");
                builder.Append("jobYear ,");
                builder.Append("education ,");
                builder.Append("mobile ,");
                builder.Append("process ,");
                builder.Append("resume_address ,");
                builder.Append("create_date , ");
                builder.Append("modify_date) ");
                builder.Append("values (@id ,@uid ,@gid ,@account ,@name ,@resumeId ,@seqId ,@jobId ,@jobName ,@sendDate ,@putDate ,@lastModifyDate ,@status ,@resumeType ,@city ,@pageTurnFlag ,@liveCity ,@sex ,@age ,@jobYear ,@education ,@mobile ,@process ,@resume_address ,@create_date ,@modify_date)");
                foreach (ResumeInfoW info in list)
                {
                    // Each row gets a fresh Guid string as its id, and the item's own id is never
                    // read. Passing the same item in two calls therefore creates two rows with
                    // different ids.
                    SQLiteParameter[] @params = new SQLiteParameter[]{          
                    new SQLiteParameter("@id",Guid.NewGuid().ToString()),                                                                     
                    new SQLiteParameter("@uid",info.uid),                                                                             
                    new SQLiteParameter("@gid",info.gid),                                                                                
                    new SQLiteParameter("@account",info.account),                                                                                   
                    new SQLiteParameter("@name",info.name),                                                                                
                    new SQLiteParameter("@resumeId",info.resumeId),                                                                                
                    new SQLiteParameter("@seqId",info.seqId),                                                                            
                    new SQLiteParameter("@jobId",info.jobId),                                                                                    
                    new SQLiteParameter("@jobName",info.jobName),                                                                                  
                    new SQLiteParameter("@sendDate",info.sendDate),                                                                                    
                    new SQLiteParameter("@putDate",info.putDate),                                                                                     
                    new SQLiteParameter("@lastModifyDate",info.lastModifyDate),                                                                             
                    new SQLiteParameter("@status",info.status), 
                    new SQLiteParameter("@resumeType",info.resumeType),
                    new SQLiteParameter("@city",info.city),                                           
                    new SQLiteParameter("@pageTurnFlag",info.pageTurnFlag),                                           
                    new SQLiteParameter("@liveCity",info.liveCity),                                           
                    new SQLiteParameter("@sex",info.sex),                                           
                    new SQLiteParameter("@age",info.age),                                           
                    new SQLiteParameter("@jobYear",info.jobYear),                                           
                    new SQLiteParameter("@education",info.education),                                     
                    new SQLiteParameter("@mobile",info.mobile),                                     
                    new SQLiteParameter("@process",info.process),           
                    new SQLiteParameter("@resume_address",info.resume_address),           
                    new SQLiteParameter("@create_date",info.create_date),           
                    new SQLiteParameter("@modify_date",info.modify_date), 
                };
                    // string.Format is given the loop index, but the SQL text holds no {0}
                    // placeholder. Every entry therefore carries identical SQL and differs only in
                    // its parameter array.
                    perparedSqlList.Add(new KeyValuePair<String, SQLiteParameter[]>(string.Format(builder.ToString(), i), @params));
                    i++;
                }
                // An exception from ExecuteSqlTran is the only failure signal this method sees,
                // and it turns into false.
                sqlLiteHelper.ExecuteSqlTran(perparedSqlList);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// This single-row form of the insert above uses the same 26 columns and a new Guid id. It
        /// returns ExecuteSql's value as an int, or 0 on any exception. Keep its column list in
        /// step with AddResumeInfoWList when the table changes.
        /// </summary>
        private int AddResumeInfoW(ResumeInfoW info)
        {
            StringBuilder builder = new StringBuilder("insert into resumeinfow (");
            builder.Append("id ,");
            builder.Append("uid ,");
            builder.Append("gid ,");
            builder.Append("account ,");
            builder.Append("name ,");
            builder.Append("resumeId ,");
            builder.Append("seqId ,");
            builder.Append("jobId ,");
            builder.Append("jobName ,");
            builder.Append("sendDate ,");
            builder.Append("putDate ,");
            builder.Append("lastModifyDate ,");
            builder.Append("status ,");
            builder.Append("resumeType ,");
            builder.Append("city ,");
            builder.Append("pageTurnFlag ,");
            builder.Append("liveCity ,");
            builder.Append("sex ,");
            builder.Append("age ,");
            builder.Append("jobYear ,");
            builder.Append("education ,");
            builder.Append("mobile ,");
            builder.Append("process ,");
            builder.Append("resume_address ,");
            builder.Append("create_date , ");
            builder.Append("modify_date) ");
            builder.Append("values (@id ,@uid ,@gid ,@account ,@name ,@resumeId ,@seqId ,@jobId ,@jobName ,@sendDate ,@putDate ,@lastModifyDate ,@status ,@resumeType ,@city ,@pageTurnFlag ,@liveCity ,@sex ,@age ,@jobYear ,@education ,@mobile ,@process ,@resume_address ,@create_date ,@modify_date)");
            SQLiteParameter[] @params = new SQLiteParameter[]{          
                    new SQLiteParameter("@id",Guid.NewGuid().ToString()),                                                                     
                    new SQLiteParameter("@uid",info.uid),                                                                             
                    new SQLiteParameter("@gid",info.gid),                                                                                
                    new SQLiteParameter("@account",info.account),                                                                                   
                    new SQLiteParameter("@name",info.name),                                                                                
                    new SQLiteParameter("@resumeId",info.resumeId),                                                                                
                    new SQLiteParameter("@seqId",info.seqId),                                                                            
                    new SQLiteParameter("@jobId",info.jobId),                                                                                    
                    new SQLiteParameter("@jobName",info.jobName),                                                                                  
                    new SQLiteParameter("@sendDate",info.sendDate),                                                                                    
                    new SQLiteParameter("@putDate",info.putDate),                                                                                     
                    new SQLiteParameter("@lastModifyDate",info.lastModifyDate),                                                                             
                    new SQLiteParameter("@status",info.status),  
                    new SQLiteParameter("@resumeType",info.resumeType),    
                    new SQLiteParameter("@city",info.city),                            
                    new SQLiteParameter("@pageTurnFlag",info.pageTurnFlag),                            
                    new SQLiteParameter("@liveCity",info.liveCity),                                           
                    new SQLiteParameter("@sex",info.sex),                                           
                    new SQLiteParameter("@age",info.age),                                           
                    new SQLiteParameter("@jobYear",info.jobYear),                                           
                    new SQLiteParameter("@education",info.education),                                                 
                    new SQLiteParameter("@mobile",info.mobile),                                     
                    new SQLiteParameter("@process",info.process),           
                    new SQLiteParameter("@resume_address",info.resume_address),           
                    new SQLiteParameter("@create_date",info.create_date),           
                    new SQLiteParameter("@modify_date",info.modify_date), 
            };
            object obj;
            try
            {
                obj = sqlLiteHelper.ExecuteSql(builder.ToString(), @params);
                return Convert.ToInt32(obj);
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// 更新简历信息状态
        /// </summary>
        /// <param name="id"></param>
        /// <param name="status"></param>
        public int UpdateResumeInfoWStatus(string id, int status)
        {
            // Only the status column of the row whose id matches is changed. The ids are the Guid
            // strings assigned at insert, and an id that matches nothing updates no row.
            StringBuilder sb = new StringBuilder("Update resumeinfow set ");
            sb.Append("status=@status ");
            sb.Append("where id=@id");
            SQLiteParameter[] @params = new SQLiteParameter[]{
                new SQLiteParameter("@status",status),
                new SQLiteParameter("@id",id),
            };
            try
            {
                object obj = sqlLiteHelper.ExecuteSql(sb.ToString(), @params);
                return Convert.ToInt32(obj);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 更新简历信息状态
        /// </summary>
        /// <param name="id"></param>
        /// <param name="status"></param>
        public int UpdateResumeInfoW(string id, int status)
        {
            // This runs the same status-only update by id as UpdateResumeInfoWStatus, with the
            // same conversion of ExecuteSql's result and the same 0 on exception.
            StringBuilder sb = new StringBuilder("Update resumeinfow set ");
            sb.Append("status=@status ");
            sb.Append("where id=@id");
            SQLiteParameter[] @params = new SQLiteParameter[]{
                new SQLiteParameter("@status",status),
                new SQLiteParameter("@id",id),
            };
            try
            {
                object obj = sqlLiteHelper.ExecuteSql(sb.ToString(), @params);
                return Convert.ToInt32(obj);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        ///  更新简历信息
        /// </summary>
        public int UpdateResumeInfoW(ResumeInfoW resume)
        {
            // This rewrites every listed column from the object, keyed by resume.id. Columns not
            // listed, such as liveCity, sex, age, jobYear, education, mobile, fileId, md5_value
            // and failCount, keep their stored values. The caller must therefore load the full
            // record first if the listed fields are not all meant to change.
            StringBuilder sb = new StringBuilder("Update resumeinfow set ");
            sb.Append("uid=@uid ,");
            sb.Append("gid=@gid ,");
            sb.Append("account=@account ,");
            sb.Append("name=@name ,");
            sb.Append("resumeId=@resumeId ,");
            sb.Append("seqId=@seqId ,");
            sb.Append("jobId=@jobId ,");
            sb.Append("jobName=@jobName ,");
            sb.Append("sendDate=@sendDate ,");
            sb.Append("putDate=@putDate ,");
            sb.Append("lastModifyDate=@lastModifyDate ,");
            sb.Append("status=@status ,");
            sb.Append("resumeType=@resumeType ,");
            
                // keyFile is part of every full update. A record whose keyFile was set by the
                // five-argument overload is overwritten by whatever this object holds.
                sb.Append("keyFile=@keyFile ,");
         
            sb.Append("city=@city ,");
            sb.Append("pageTurnFlag=@pageTurnFlag ");
            sb.Append("where id=@id");
            SQLiteParameter[] @params = new SQLiteParameter[]{  
                new SQLiteParameter("@uid",resume.uid),                                         
                new SQLiteParameter("@gid",resume.gid),                  
                new SQLiteParameter("@account",resume.account),                   
                new SQLiteParameter("@name",resume.name),                      
                new SQLiteParameter("@resumeId",resume.resumeId),                        
                new SQLiteParameter("@seqId",resume.seqId),                          
                new SQLiteParameter("@jobId",resume.jobId),                          
                new SQLiteParameter("@jobName",resume.jobName),                           
                new SQLiteParameter("@sendDate",resume.sendDate),                
                new SQLiteParameter("@putDate",resume.putDate),                  
                new SQLiteParameter("@lastModifyDate", resume.lastModifyDate),       
                new SQLiteParameter("@status",resume.status),                 
                new SQLiteParameter("@resumeType",resume.resumeType),                             
                new SQLiteParameter("@keyFile",resume.keyFile),    
                new SQLiteParameter("@city",resume.city),    
                new SQLiteParameter("@pageTurnFlag",resume.pageTurnFlag),                          
                new SQLiteParameter("@id",resume.id),
            };
            try
            {
                object obj = sqlLiteHelper.ExecuteSql(sb.ToString(), @params);
                return Convert.ToInt32(obj);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 更新简历信息状态
        /// </summary>
        /// <param name="id"></param>
        /// <param name="status"></param>
        public int UpdateResumeInfoW(string id, int status, string keyFile, string fileid, string md5_value)
        {
            // status, keyFile, fileId and md5_value are set in one statement, so the four change
            // together for a row. The parameter fileid fills the column fileId.
            StringBuilder sb = new StringBuilder("Update resumeinfow set ");
            sb.Append("status=@status , ");
            sb.Append("keyFile= @keyFile , ");
            sb.Append("fileId=@fileId , ");
            sb.Append("md5_value=@md5_value ");

            sb.Append("where id=@id");
            SQLiteParameter[] @params = new SQLiteParameter[]{
                new SQLiteParameter("@status",status),
                new SQLiteParameter("@keyFile",keyFile),
                new SQLiteParameter("@fileId",fileid),
                new SQLiteParameter("@md5_value",md5_value),
                new SQLiteParameter("@id",id),
            };
            try
            {
                object obj = sqlLiteHelper.ExecuteSql(sb.ToString(), @params);
                return Convert.ToInt32(obj);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        ///  更新简历翻页标记
        /// </summary>
        /// <param name="flagOld"></param>
        /// <param name="flagNew"></param>
        public int UpdateResumeInfoW(string flagOld, string flagNew)
        {
            // This renames a page-turn flag on every row that holds flagOld. There is no uid, gid
            // or account filter, so rows of all users change. Example: flagOld tmp and flagNew p3
            // move every tmp row to p3, and GetResumeInfoWCount with tmp then returns 0.
            StringBuilder sb = new StringBuilder("Update resumeinfow set ");
            sb.Append("pageTurnFlag=@flagNew ");
            sb.Append("where pageTurnFlag=@flagOld");
            SQLiteParameter[] @params = new SQLiteParameter[]{
                new SQLiteParameter("@flagOld",flagOld),
                new SQLiteParameter("@flagNew",flagNew),
            };
            try
            {
                object obj = sqlLiteHelper.ExecuteSql(sb.ToString(), @params);
                return Convert.ToInt32(obj);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 更新简历信息状态
        /// </summary>
        /// <param name="ids"></param>
        /// <param name="status"></param>
        public bool UpdateState(List<ResumeInfoW> ids, int status)
        {
            // One UPDATE is queued per list element, all with the same status, and they are
            // committed in one ExecuteSqlTran call. Only item.id is read from each element.
            StringBuilder sb = new StringBuilder("Update resumeinfow set ");
            sb.Append("status=@status ");
            sb.Append("where id=@id");
            List<KeyValuePair<String, SQLiteParameter[]>> perparedSqlList = new List<KeyValuePair<string, SQLiteParameter[]>>();
            int i = 0;
            foreach (ResumeInfoW item in ids)
            {
                SQLiteParameter[] @params = new SQLiteParameter[]{
                new SQLiteParameter("@id",item.id),
                new SQLiteParameter("@status",status),
            };
                // As in the batch insert, Format with the index leaves the SQL text unchanged, so
                // the entries differ only in their parameters.
                perparedSqlList.Add(new KeyValuePair<String, SQLiteParameter[]>(string.Format(sb.ToString(), i), @params));
                i++;
                // The 100 ms pause happens while the list is being built, before any SQL runs. A
                // 50-item list waits about 5 seconds.
                Thread.Sleep(100);
            }
            // Only the transaction call is inside try, so a null list throws before this point. An
            // empty list still reaches ExecuteSqlTran with no statements.
            try
            {
                sqlLiteHelper.ExecuteSqlTran(perparedSqlList);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 更新简历失败次数
        /// </summary>
        /// <param name="ids"></param>
        public bool UpdateTimes(List<ResumeInfoW> ids)
        {
            // failCount is incremented inside SQL rather than read and written back, so each
            // statement adds exactly 1 to the stored value. An id listed twice in ids gets 2 added
            // in the same batch.
            StringBuilder sb = new StringBuilder("Update resumeinfow set ");
            sb.Append("failCount=failCount+1 ");
            sb.Append("where id=@id");
            List<KeyValuePair<String, SQLiteParameter[]>> perparedSqlList = new List<KeyValuePair<string, SQLiteParameter[]>>();
            int i = 0;
            foreach (ResumeInfoW item in ids)
            {
                SQLiteParameter[] @params = new SQLiteParameter[]{
                    new SQLiteParameter("@id",item.id)           
            };
                perparedSqlList.Add(new KeyValuePair<String, SQLiteParameter[]>(string.Format(sb.ToString(), i), @params));
                i++;
                // Each element delays the build by 100 ms, the same as in UpdateState.
                Thread.Sleep(100);
            }
            try
            {
                // The method returns true when ExecuteSqlTran does not throw and false when it
                // does. Per-row results are not returned.
                sqlLiteHelper.ExecuteSqlTran(perparedSqlList);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 更新所有的记录到相应的状态
        /// </summary>
        public int UpdateState(int timeStamp, int status)
        {
            // This sets status on every row whose sendDate is at or before timeStamp, across all
            // users and accounts. Example: with timeStamp 20 and rows at 15, 20 and 25, the first
            // two change and the third keeps its status.
            StringBuilder sb = new StringBuilder("Update resumeinfow set ");
            sb.Append("status=@status ");
            sb.Append("where sendDate<=@sendDate");
            SQLiteParameter[] @params = new SQLiteParameter[]{
                new SQLiteParameter("@sendDate",timeStamp),
                new SQLiteParameter("@status",status),
            };
            try
            {
                // ExecuteSql's value is returned as is, or 0 when an exception is thrown.
                return sqlLiteHelper.ExecuteSql(sb.ToString(), @params);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        ///  更新简历信息附件
        /// </summary>
        /// <param name="resumeId"></param>
        /// <param name="fileName"></param>
        public int UpdateResumeInfoW(UserInfo ui, string resumeId, string fileName)
        {
            StringBuilder sb = new StringBuilder("Update resumeinfow set ");
            sb.Append("files=@files ");
            // fileName is stored in files for every row of this user with the given resumeId,
            // whatever its resumeType or sendDate. One call can therefore change several rows.
            sb.Append("where uid=@uid and gid=@gid and account=@account and resumeId=@resumeId");
            SQLiteParameter[] @params = new SQLiteParameter[]{
                new SQLiteParameter("@files",fileName),
                new SQLiteParameter("@uid",ui.uid),
                new SQLiteParameter("@gid",ui.gid),
                new SQLiteParameter("@account",ui.account),
                new SQLiteParameter("@resumeId",resumeId),
            };
            try
            {
                object obj = sqlLiteHelper.ExecuteSql(sb.ToString(), @params);
                return Convert.ToInt32(obj);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 复原简历信息以便重新下载
        /// </summary>
        public int UpdateResumeInfoWReload(UserInfo ui)
        {
            // Every resumeinfow row of this uid, gid and account is set back to status 0, whatever
            // its current status. Rows of other accounts are untouched.
            StringBuilder sb = new StringBuilder("Update resumeinfow set ");
            sb.Append("status=0 ");
            sb.Append("where uid=@uid and gid=@gid and account=@account");
            SQLiteParameter[] @params = new SQLiteParameter[]{
                new SQLiteParameter("@uid",ui.uid),
                new SQLiteParameter("@gid",ui.gid),
                new SQLiteParameter("@account",ui.account),
            };
            try
            {
                object obj = sqlLiteHelper.ExecuteSql(sb.ToString(), @params);
                return Convert.ToInt32(obj);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 重设在0到100之间的失败下载
        /// </summary>
        public int ResetFailStatus()
        {
            StringBuilder sb = new StringBuilder("Update resumeinfow set ");
            sb.Append("status=1 ");
            // This affects all users. Any status strictly between 0 and 100 becomes 1. Example: 3
            // and 99 become 1, while 0, 100 and negative values stay as they are.
            sb.Append("where status>0 and status<100");
            try
            {
                // The overload without parameters is used because the statement binds no values.
                // An exception again becomes 0.
                return sqlLiteHelper.ExecuteSql(sb.ToString());
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 查询简历信息
        /// </summary>
        public DataSet Query(int uid, int gid,string resumeType, string status, string account, string name)
        {
            // The base filter always uses uid, gid and account. Optional filters are added only
            // when the argument is not string.Empty. A null argument is not equal to string.Empty,
            // so for resumeType or status it adds an equality clause bound to null, which matches
            // no row.
            StringBuilder sb = new StringBuilder("SELECT * from resumeinfow where uid=@uid and gid=@gid and account=@account ");
            List<SQLiteParameter> paramList = new List<SQLiteParameter>{
                new SQLiteParameter("@uid",uid),
                new SQLiteParameter("@gid",gid),
                new SQLiteParameter("@account",account),
            };
            if (resumeType != string.Empty)
            {
                sb.Append(" and resumeType=@resumeType ");
                paramList.Add(new SQLiteParameter("@resumeType", resumeType));
            }
            if (status != string.Empty)
            {
                sb.Append(" and status=@status ");
                paramList.Add(new SQLiteParameter("@status", status));
            }
            if (account != string.Empty)
            {
                sb.Append(" and account=@account ");
            }
            if (name != string.Empty)
            {
                // The name is wrapped in % on both sides for a substring match, so li becomes
                // %li%. A % or _ inside name acts as a LIKE wildcard. A null name gives %%, which
                // matches every non-null name.
                sb.Append(" and name like @name  ");
                paramList.Add(new SQLiteParameter("@name", "%" + name + "%"));
            }
            sb.Append(" order by create_date desc");
            // The DataSet is returned exactly as Query gives it, newest create_date first, without
            // conversion to ResumeInfoW.
            DataSet ds = sqlLiteHelper.Query(sb.ToString(), paramList.ToArray());
            return ds;
        }

        /// <summary>
        /// 获取最后一条简历信息
        /// </summary>
        /// <param name="resumeType"></param>
        public ResumeInfoW GetMaxResumeInfoW(int resumeType, UserInfo ui)
        {
            // Ordering is by create_date, newest first.
            StringBuilder sb = new StringBuilder("SELECT * from resumeinfow where ");
            // This returns one row of the given resumeType for this uid, gid and account, or null
            // when the user has none of that type.
            sb.Append("resumeType=@resumeType ");
            sb.Append("and uid=@uid and gid=@gid and account=@account ");
            sb.Append("order by create_date desc limit 0,1");
            SQLiteParameter[] @params = new SQLiteParameter[]{
                new SQLiteParameter("@resumeType",resumeType),
                new SQLiteParameter("@uid",ui.uid),
                new SQLiteParameter("@gid",ui.gid),
                new SQLiteParameter("@account",ui.account),
            };
            DataSet ds = sqlLiteHelper.Query(sb.ToString(), @params);
            List<ResumeInfoW> list = null;
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                list = SysHelper.ConvertTo<ResumeInfoW>(ds.Tables[0]).ToList();
                return list[0];
            }
            return null;
        }

        /// <summary>
        /// 获取最新N条记录
        /// </summary>
        /// <param name="resumeType"></param>
        /// <param name="ui"></param>
        /// <param name="count"></param>
        public List<ResumeInfoW> GetResumeInfoW(int resumeType, UserInfo ui, int count = 50)
        {
            StringBuilder sb = new StringBuilder("SELECT * from resumeinfow where ");
            sb.Append("resumeType=@resumeType ");
            sb.Append("and uid=@uid and gid=@gid and account=@account ");
            // count is concatenated into the SQL, not bound. The default 50 gives limit 0,50. A
            // count of 0 returns no rows and so null, and a negative count such as -1 lets SQLite
            // return every match.
            sb.Append("order by create_date desc limit 0," + count.ToString());
            SQLiteParameter[] @params = new SQLiteParameter[]{
                new SQLiteParameter("@resumeType",resumeType),
                new SQLiteParameter("@uid",ui.uid),
                new SQLiteParameter("@gid",ui.gid),
                new SQLiteParameter("@account",ui.account),
            };
            DataSet ds = sqlLiteHelper.Query(sb.ToString(), @params);
            List<ResumeInfoW> list = null;
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                list = SysHelper.ConvertTo<ResumeInfoW>(ds.Tables[0]).ToList();
                // The converted list keeps the query's order, newest first. An empty result gives
                // null, not an empty list.
                return list;
            }
            return null;
        }

        /// <summary>
        /// 获取文件成功的记录
        /// </summary>
        public List<ResumeInfoW> GetResumeInfoWFlag(int resumeType, UserInfo ui)
        {
            StringBuilder sb = new StringBuilder("SELECT id, keyFile,account, resumeId , sendDate ");
            // For an empty resume_address the inner CASE yields an empty string. length(NULL) is
            // NULL, so the outer test fails for a NULL address and the else branch passes the NULL
            // through.
            sb.Append(",  case when length(resume_address)=0 then case when resume_address is null  then '' else resume_address end else resume_address end as resume_address ");
            sb.Append(" from resumeinfow where ");
            // Only rows with status above 0 are returned, and only the id, keyFile, account,
            // resumeId, sendDate and resume_address columns are selected. The other members of
            // each converted ResumeInfoW are not filled from this query.
            sb.Append("uid=@uid and gid=@gid and account=@account and resumeType=@resumeType and status>0 ");
            // id holds the Guid strings assigned by the insert methods, so descending id is the
            // text order of those values.
            sb.Append("order by id desc ");
            SQLiteParameter[] @params = new SQLiteParameter[]{
                new SQLiteParameter("@uid",ui.uid),
                new SQLiteParameter("@gid",ui.gid),
                new SQLiteParameter("@account",ui.account),
                new SQLiteParameter("@resumeType",resumeType),
            };
            DataSet ds = sqlLiteHelper.Query(sb.ToString(), @params);
            List<ResumeInfoW> list = null;
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                list = SysHelper.ConvertTo<ResumeInfoW>(ds.Tables[0]).ToList();
                return list;
            }
            return null;
        }

        /// <summary>
        /// 每页的简历数量
        /// </summary>
        /// <param name="pageTurnFlag"></param>
        public int GetResumeInfoWCount(string pageTurnFlag, int dt)
        {
            try
            {
                StringBuilder sb = new StringBuilder("select count(*) from resumeinfow where ");
                // This counts rows that carry both this pageTurnFlag and exactly this sendDate,
                // across all users and accounts.
                sb.Append("pageTurnFlag=@pageTurnFlag and sendDate=@sendDate ");
                SQLiteParameter[] @params = new SQLiteParameter[]{
                new SQLiteParameter("@pageTurnFlag",pageTurnFlag),
                new SQLiteParameter("@sendDate",dt),
            };
                object count = sqlLiteHelper.GetSingle(sb.ToString(), @params);
                // A null scalar and any exception both become 0, so 0 covers both no rows and
                // failure.
                if (count != null)
                {
                    return Convert.ToInt32(count);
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

        public ResumeInfoW GetSingleResumeInfoW(UserInfo ui, string resumeId, int resumeType)
        {
            StringBuilder sb = new StringBuilder("SELECT * from resumeinfow where ");
            // This looks up a resume by resumeId and resumeType for the user without regard to
            // sendDate. When the same resume is stored for several sendDates, the first row SQLite
            // yields is returned.
            sb.Append("uid=@uid and gid=@gid and account=@account and resumeId=@resumeId and resumeType=@resumeType ");
            SQLiteParameter[] @params = new SQLiteParameter[]{
                new SQLiteParameter("@resumeId",resumeId),
                new SQLiteParameter("@resumeType",resumeType),
                new SQLiteParameter("@uid",ui.uid),
                new SQLiteParameter("@gid",ui.gid),
                new SQLiteParameter("@account",ui.account),
            };
            DataSet ds = sqlLiteHelper.Query(sb.ToString(), @params);
            List<ResumeInfoW> list = null;
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                list = SysHelper.ConvertTo<ResumeInfoW>(ds.Tables[0]).ToList();
                return list[0];
            }
            return null;
        }

        public ResumeInfoW GetSingleResumeInfoW(UserInfo ui, string resumeId, int resumeType, int sendDate)
        {
            StringBuilder sb = new StringBuilder("SELECT * from resumeinfow where ");
            // Adding sendDate to the match makes this the exact check AddResumeInfoW(ui, list)
            // uses to decide whether an item is already stored.
            sb.Append("uid=@uid and gid=@gid and account=@account and resumeId=@resumeId and resumeType=@resumeType and sendDate=@sendDate ");
            SQLiteParameter[] @params = new SQLiteParameter[]{
                new SQLiteParameter("@resumeId",resumeId),
                new SQLiteParameter("@resumeType",resumeType),
                new SQLiteParameter("@uid",ui.uid),
                new SQLiteParameter("@gid",ui.gid),
                new SQLiteParameter("@account",ui.account),      
                new SQLiteParameter("@sendDate",sendDate),
            };
            DataSet ds = sqlLiteHelper.Query(sb.ToString(), @params);
            List<ResumeInfoW> list = null;
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                list = SysHelper.ConvertTo<ResumeInfoW>(ds.Tables[0]).ToList();
                return list[0];
            }
            return null;
        }
        
        public ResumeInfoW GetSingleResumeInfoW(UserInfo ui, int resumeType, string depId = "")
        {
            StringBuilder sb = new StringBuilder("SELECT * from resumeinfow where ");
            // This returns the first row SQLite yields for this resumeType and user. There is no
            // ORDER BY, so it is not the newest; GetMaxResumeInfoW gives the newest by
            // create_date.
            sb.Append("uid=@uid and gid=@gid and account=@account and resumeType=@resumeType ");
            SQLiteParameter[] @params = new SQLiteParameter[]{        
                new SQLiteParameter("@uid",ui.uid),
                new SQLiteParameter("@gid",ui.gid),
                new SQLiteParameter("@account",ui.account),
                new SQLiteParameter("@resumeType",resumeType),
            };
            DataSet ds = sqlLiteHelper.Query(sb.ToString(), @params);
            List<ResumeInfoW> list = null;
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                list = SysHelper.ConvertTo<ResumeInfoW>(ds.Tables[0]).ToList();
                return list[0];
            }
            return null;
        }
        
        /// <summary>
        /// 获得所有成功下载的记录
        /// </summary>
        public List<ResumeInfoW> GetResumeInfoWFinish(int uid, int gid, int count = 50)
        {
            StringBuilder sb = new StringBuilder("SELECT * from resumeinfow where ");
            // The filter uses only uid and gid, so rows of every account are mixed together.
            sb.Append("uid=@uid and gid=@gid ");
            // Rows with status above 0 are taken newest create_date first, and count is
            // concatenated into LIMIT just as in GetResumeInfoW.
            sb.Append("and status>0 order by create_date desc limit 0," + count.ToString());
            SQLiteParameter[] @params = new SQLiteParameter[]{
                new SQLiteParameter("@uid",uid),
                new SQLiteParameter("@gid",gid),                
            };
            DataSet ds = sqlLiteHelper.Query(sb.ToString(), @params);
            List<ResumeInfoW> list = null;
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                list = SysHelper.ConvertTo<ResumeInfoW>(ds.Tables[0]).ToList();
                return list;
            }
            return null;
        }

        /// <summary>
        /// 最新N条上传成功记录
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="gid"></param>
        /// <param name="count"></param>
        public List<ResumeInfoW> GetResumeInfoWFinishUp(int uid, int gid, int count = 50)
        {
            StringBuilder sb = new StringBuilder("SELECT * from resumeinfow where ");
            sb.Append("uid=@uid and gid=@gid ");
            // This matches GetResumeInfoWFinish but requires status of at least 6, so its rows are
            // a subset of those. A row with status 3 appears there and not here, while status 6 or
            // 7 appears in both.
            sb.Append("and status>=6 order by create_date desc limit 0," + count.ToString());
            SQLiteParameter[] @params = new SQLiteParameter[]{
                new SQLiteParameter("@uid",uid),
                new SQLiteParameter("@gid",gid),                
            };
            DataSet ds = sqlLiteHelper.Query(sb.ToString(), @params);
            List<ResumeInfoW> list = null;
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                list = SysHelper.ConvertTo<ResumeInfoW>(ds.Tables[0]).ToList();
                return list;
            }
            return null;
        }

        /// <summary>
        /// 获取指定信箱与简历类型的所有简历记录
        /// </summary>
        public List<ResumeInfoW> GetResumeInfoW(int uid, int gid, int resumeType, string account, string seqId)
        {
            // The query returns rows for one account and type whose seqId is at or below the given
            // value and whose status is none of 1, 2 or 5.
            StringBuilder sb = new StringBuilder("select * from resumeinfow where uid=@uid and gid=@gid and resumeType=@resumeType and account=@account ");
            // seqId is bound as a string, so how it compares with the column follows SQLite's type
            // affinity rules for that column.
            sb.Append("and seqId<=@seqId and status!=1 and status!=2 and status!=5 ");
            // Rows come highest seqId first. Within the same seqId, the latest lastModifyDate
            // comes first.
            sb.Append("order by seqId desc,lastModifyDate desc");
            SQLiteParameter[] @params = new SQLiteParameter[]{
                new SQLiteParameter("@uid",uid),
                new SQLiteParameter("@gid",gid),
                new SQLiteParameter("@resumeType",resumeType),
                new SQLiteParameter("@account",account),      
                new SQLiteParameter("@seqId",seqId),
            };
            DataSet ds = sqlLiteHelper.Query(sb.ToString(), @params);
            List<ResumeInfoW> list = null;
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                list = SysHelper.ConvertTo<ResumeInfoW>(ds.Tables[0]).ToList();
                return list;
            }
            return null;
        }

        /// <summary>
        /// 获取指定简历类型的简历的最新记录状态
        /// </summary>
        /// <param name="resumeType"></param>
        /// <param name="ui"></param>
        public List<ResumeInfoW> GetSeqIdStatus(int resumeType, UserInfo ui)
        {
            StringBuilder sb = new StringBuilder("SELECT id,resumeId, account, number_seqId, status ");
            sb.Append("from( ");
            // row_number() numbers the rows of each account, resumeId and resumeType group from 1
            // in id order, and number_seqId is seqId minus that number. Example: seqIds 5, 6 and 7
            // give 4, 4 and 4, while 5, 6 and 9 give 4, 4 and 6, so a change of number_seqId
            // within a group marks a gap. Window functions need an SQLite build that supports
            // OVER.
            sb.Append("select *, seqId-row_number() OVER(partition by account,resumeId,resumeType order by account,resumeId,resumeType,id) as number_seqId ");
            sb.Append("from resumeinfow where ");
            sb.Append("uid=@uid and gid=@gid and account=@account and resumeType=@resumeType ");
            // The outer query keeps only five columns. The rest of each returned ResumeInfoW is
            // not filled from this query.
            sb.Append("ORDER BY account,resumeId,resumeType,id ) as t ");
            SQLiteParameter[] @params = new SQLiteParameter[]{
                new SQLiteParameter("@uid",ui.uid),
                new SQLiteParameter("@gid",ui.gid),
                new SQLiteParameter("@account",ui.account),
                new SQLiteParameter("@resumeType",resumeType),
            };
            DataSet ds = sqlLiteHelper.Query(sb.ToString(), @params);
            List<ResumeInfoW> list = null;
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                list = SysHelper.ConvertTo<ResumeInfoW>(ds.Tables[0]).ToList();
                return list;
            }
            return null;
        }

        /// <summary>
        /// 返回指定类型简历数
        /// </summary>
        /// <param name="resumeType"></param>
        /// <param name="ui"></param>
        public int GetResumeCount(int resumeType, UserInfo ui)
        {
            try
            {
                StringBuilder sb = new StringBuilder("select count(*) from resumeinfow where ");
                // This counts every row of this type for the user, whatever its status. A null
                // scalar or an exception gives 0.
                sb.Append("uid=@uid and gid=@gid and account=@account and resumeType=@resumeType ");
                SQLiteParameter[] @params = new SQLiteParameter[]{
                new SQLiteParameter("@uid",ui.uid),
                new SQLiteParameter("@gid",ui.gid),
                new SQLiteParameter("@account",ui.account),                
                new SQLiteParameter("@resumeType",resumeType),
            };
                object count = sqlLiteHelper.GetSingle(sb.ToString(), @params);
                if (count != null)
                {
                    return Convert.ToInt32(count);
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
        /// 获取已下载简历统计
        /// </summary>
        /// <param name="Uid"></param>
        /// <param name="gid"></param>
        /// <param name="account"></param>
        public int[] GetExtranetResumeCountByUID(int Uid, int gid, int Type, int Source, string account)
        {
            // Only the first two slots are filled. Slot 0 is the number of rows with status 1 or 2
            // for this uid, gid and account, and slot 1 is their highest seqId. Slots 2 to 9 stay
            // 0.
            int[] array = new int[10];
            string strSQL = string.Empty;
            // An aggregate with no GROUP BY always yields one row. With no matching rows, count is
            // 0 and max(seqId) is NULL.
            strSQL = "select count(id),max(seqId)from resumeinfow where (status=1 or status=2) and uid=@uid and gid=@gid and account=@account";
            if (strSQL != string.Empty)
            {
                SQLiteParameter[] @params = new SQLiteParameter[]{
                        new SQLiteParameter("@uid",Uid),
                        new SQLiteParameter("@gid",gid),
                        new SQLiteParameter("@account",account),
                    };
                DataSet ds = sqlLiteHelper.Query(strSQL, @params);
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    // count(id) is never NULL, so int.Parse gets a number. The possibly NULL max
                    // goes through ConvertObjectData.ConvertToInt instead.
                    array[0] = int.Parse(ds.Tables[0].Rows[0][0].ToString());
                    array[1] = ConvertObjectData.ConvertToInt(ds.Tables[0].Rows[0][1]);
                }
            }
            return array;
        }

        #endregion

        #region ParseResume
        /// <summary>
        /// This inserts one parsed resume keyed by fileid. Nothing here checks for an existing row
        /// with the same fileid, so calling it twice for one file stores two rows unless the table
        /// refuses the second.
        /// </summary>
        public int AddParseResume(ParseResume bl)
        {
            StringBuilder builder = new StringBuilder("insert into parseresume (");
            builder.Append("fileid ,");
            builder.Append("name ,");
            builder.Append("sex ,");
            builder.Append("age ,");
            builder.Append("dob ,");
            builder.Append("education ,");
            builder.Append("job_year ,");
            builder.Append("city ,");
            builder.Append("job_title ,");
            builder.Append("industry ,");
            builder.Append("last_time ,");
            builder.Append("ex_city ,");
            builder.Append("ex_salary ,");
            builder.Append("ex_job_title ,");
            builder.Append("job_state ,");
            builder.Append("ex_industry ,");
            builder.Append("language ,");
            builder.Append("skill ,");
            builder.Append("email ,");
            builder.Append("mobile ,");
            builder.Append("work_start_time ,");
            builder.Append("work_end_time ,");
            builder.Append("work_company ,");
            builder.Append("work_job_title ,");
            builder.Append("education_experience ,");
            builder.Append("train_experience ,");
            builder.Append("project_experience ,");
            builder.Append("work_experience) ");
            // The 28 names in the column list and in the values list must stay in matching order
            // and must match the 28 parameters below.
            builder.Append("values (@fileid ,@name ,@sex ,@age ,@dob ,@education ,@job_year ,@city ,@job_title ,@industry ,@last_time ,@ex_city ,@ex_salary ,@ex_job_title ,@job_state ,@ex_industry ,@language ,@skill ,@email ,@mobile ,@work_start_time ,@work_end_time ,@work_company ,@work_job_title ,@education_experience ,@train_experience ,@project_experience ,@work_experience)");
            SQLiteParameter[] @params = new SQLiteParameter[]{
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
                new SQLiteParameter("@work_experience",bl.work_experience),
            };
            try
            {
                // ExecuteSql's value is converted to int, and any exception becomes 0, as in the
                // other inserts.
                object obj = sqlLiteHelper.ExecuteSql(builder.ToString(), @params);
                return Convert.ToInt32(obj);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 获得简历解析记录
        /// </summary>
        /// <param name="fielid"></param>
        public DataSet GetParseResume(string fielid)
        {
            // Every parseresume row for the file comes back in a raw DataSet, unlike the resume
            // lookups that convert to model objects. If the same fileid was inserted more than
            // once, all those rows are returned.
            string sql = "select * from parseresume where fileid=@fileid";
            SQLiteParameter[] @params = new SQLiteParameter[]{
                new SQLiteParameter("@fileid",fielid),
            };
            DataSet ds = sqlLiteHelper.Query(sql, @params);
            return ds;
        }
        #endregion

    }
}
