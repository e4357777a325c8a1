/*
 * Stores and reads job postings in the ThdJob table, scoped to the account of a UserInfo.
 * AddJobInfoT filters incoming postings through IsDuplicateData and required-field checks, then
 * hands the rest to AddResumeInfoTList, which inserts them with isOpen 5 and a fresh GUID nid in
 * one ExecuteSqlTran call. The GetThdJob overloads and GetJobCount read the table back, while
 * UpdateState and UpdateJobInfo rewrite rows matched by job_id and account. Failures in writes and
 * counting are caught and turned into false or 0 rather than exceptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Data;
using System.Data.SQLite;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.Common;

namespace EVLAVAN.HR.DAL
{
    public class ThdJobTDAL
    {
        /// <summary>
        /// Engine obtained from DatabaseEngineT.GetInstance(); every query and write in this class
        /// goes through this field.
        /// </summary>
        private readonly DatabaseEngineT sqlLiteHelper;
        private readonly DatabaseEngineT databaseEngineT;

        public ThdJobTDAL()
        {
            sqlLiteHelper = DatabaseEngineT.GetInstance();
            databaseEngineT = DatabaseEngineT.GetInstance();
        }

        /// <summary>
        /// Returns how many postings were accepted for insertion, or 0 when the batch insert fails.
        /// Example: three postings where one job_id already exists for the account and one has an
        /// empty job_desc give one insert and a return of 1.
        /// </summary>
        public int AddJobInfoT(List<JobInfo> list, UserInfo ui, int isUpload = 0)
        {
            int count = 0;

            List<JobInfo> list_del = new List<JobInfo>();

            foreach (JobInfo info in list)
            {
                // The duplicate check matches job_id with isOpen 5 for this account only.
                bool isCheck = IsDuplicateData(info.job_id, ui);

                // A posting needs a non-empty name and description and no stored match. Postings
                // sharing a job_id within the same list are all accepted, since each check sees
                // only rows already in the table.
                if (!isCheck && !string.IsNullOrEmpty(info.job_name) && !string.IsNullOrEmpty(info.job_desc))
                {
                    list_del.Add(info);
                    count++;
                    // Each accepted posting adds a 100 ms pause, so 20 accepted postings delay the
                    // insert by about two seconds.
                    Thread.Sleep(100);
                }


            }
            // An empty filtered list skips the database call and returns 0.
            if (list_del.Count > 0)
            {
                // If the insert fails, no postings are reported as added.
                if (!AddResumeInfoTList(list_del, ui, isUpload))
                {
                    count = 0;
                }
            }
            return count;
        }

        /// <summary>
        /// Builds one parameterized insert per posting and runs them all through a single
        /// ExecuteSqlTran call; any exception, including one raised while building parameters,
        /// returns false.
        /// </summary>
        private bool AddResumeInfoTList(List<JobInfo> list, UserInfo ui, int isUpload = 0)
        {
            try
            {
                List<KeyValuePair<string, SQLiteParameter[]>> lstKVSP = new List<KeyValuePair<string, SQLiteParameter[]>>();
                int count = 0;
                StringBuilder strSql_1 = new StringBuilder();
                strSql_1.Append("insert into [ThdJob] (");
                strSql_1.Append("[nid],[uid],[account],[job_id],[job_name],[company],[city],[department],[Addr],[post_date],[refresh_date],[end_date],[status],[detail_url],[hire_num],[job_type],[salary_type],[salary],[job_desc],[job_year],[degree],[age],[isOpen],[is_upload]");
                strSql_1.Append(" ) values (");
                strSql_1.Append("@nid,@uid,@account,@job_id,@job_name,@company,@city,@department,@Addr,@post_date,@refresh_date,@end_date,@status,@detail_url,@hire_num,@job_type,@salary_type,@salary,@job_desc,@job_year,@degree,@age,@isOpen,@is_upload)");

                foreach (JobInfo info in list)
                {
                    // Each row gets a new GUID as nid, uid and account from ui, isOpen fixed at 5
                    // and is_upload from the argument; left_num is not written.
                    SQLiteParameter[] _cmdParms = {
							               new SQLiteParameter("@nid", System.Guid.NewGuid().ToString()),
							               new SQLiteParameter("@uid", ui.uid),
							               new SQLiteParameter("@account", ui.account),
							               new SQLiteParameter("@job_id", info.job_id),
							               new SQLiteParameter("@job_name", info.job_name),
							               new SQLiteParameter("@company", info.company),
							               new SQLiteParameter("@city", info.city),
											new SQLiteParameter("@department", info.department),
							               new SQLiteParameter("@Addr", info.addr),
							               new SQLiteParameter("@post_date", info.post_date),
							               new SQLiteParameter("@refresh_date", info.refresh_date),
							               new SQLiteParameter("@end_date", info.end_date),
							               new SQLiteParameter("@status", info.status),
							               new SQLiteParameter("@detail_url", info.detail_url),
							               new SQLiteParameter("@hire_num", info.hire_num),
							               new SQLiteParameter("@job_type", info.job_type),
							               new SQLiteParameter("@salary_type", info.salary_type),
							               new SQLiteParameter("@salary", info.salary),
							               new SQLiteParameter("@job_desc", info.job_desc),
							               new SQLiteParameter("@job_year", info.job_year),
							               new SQLiteParameter("@degree", info.degree),
							               new SQLiteParameter("@age", info.age),
							               new SQLiteParameter("@isOpen", 5),
							               new SQLiteParameter("@is_upload", isUpload)

                    };
                    // The SQL text has no {0} placeholder, so string.Format returns it unchanged
                    // and count does not alter the statement.
                    lstKVSP.Add(new KeyValuePair<string, SQLiteParameter[]>(string.Format(strSql_1.ToString(), count), _cmdParms));
                    count++;
                }


                sqlLiteHelper.ExecuteSqlTran(lstKVSP);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 判断数据是否已存在
        /// </summary>
        /// <param name="jobId"></param>
        /// <returns></returns>
        public bool IsDuplicateData(String jobId, UserInfo ui)
        {
            // A row with this job_id, isOpen 5 and the given account counts as a duplicate; rows
            // of other accounts never do.
            StringBuilder strSql_1 = new StringBuilder();
            strSql_1.Append("select * from [ThdJob] ");
            strSql_1.Append("where [job_id] =@job_id and [isOpen] =@isOpen and [account]=@account ");

            SQLiteParameter[] cmdParms = {
				new SQLiteParameter("@job_id", jobId),
                new SQLiteParameter("@isOpen", 5.ToString()),
				new SQLiteParameter("@account", ui.account)

				};

            DataSet ds = sqlLiteHelper.Query(strSql_1.ToString(), cmdParms);

            // A null DataSet reads as no match, so a failed query lets the posting through as new.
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
        /// 获取单条数据
        /// </summary>
        /// <param name="jobId"></param>
        /// <param name="ui"></param>
        /// <returns></returns>
        public JobInfo GetThdJob(String jobId, UserInfo ui)
        {
            StringBuilder strSql_1 = new StringBuilder();
            strSql_1.Append("select * from [ThdJob] ");
            strSql_1.Append("where [job_id] =@job_id and [isOpen] =@isOpen and [account]=@account ");

            SQLiteParameter[] cmdParms = {
				new SQLiteParameter("@job_id", jobId),
                new SQLiteParameter("@isOpen", 5.ToString()),
				new SQLiteParameter("@account", ui.account)
				};

            DataSet ds = sqlLiteHelper.Query(strSql_1.ToString(), cmdParms);

            List<JobInfo> lobjInfo = null;
            // Several rows may match; only the first converted row is returned, and null when none
            // match.
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                lobjInfo = SysHelper.ConvertTo<JobInfo>(ds.Tables[0]).ToList();
                return lobjInfo[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 查询最近的十条数据
        /// </summary>
        /// <returns></returns>
        public List<JobInfo> GetThdJob(UserInfo ui, int count = 10)
        {
            // Returns up to count postings with left_num above 0 for this account, or null rather
            // than an empty list when none match.
            StringBuilder strSql_1 = new StringBuilder();
            strSql_1.Append("select * from (");
            strSql_1.Append(" SELECT * FROM [ThdJob] ");
            // Ordering is by the text of nid, which inserts fill with a random GUID, so the order
            // follows the GUID strings.
            strSql_1.Append(" where [left_num]>0 and [account]=@account Order by nid Desc) ");

            // count is an int, so only a number is appended; SQLite reads a negative LIMIT as no
            // limit.
            strSql_1.Append("limit "+count.ToString());

            SQLiteParameter[] cmdParms = {
				new SQLiteParameter("@account", ui.account)
				};

            DataSet ds = sqlLiteHelper.Query(strSql_1.ToString(), cmdParms);

            List<JobInfo> lobjInfo = null;
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                lobjInfo = SysHelper.ConvertTo<JobInfo>(ds.Tables[0]).ToList();
                return lobjInfo;
            }
            else
                return null;
        }

        /// <summary>
        /// 获取职位数量
        /// </summary>
        public int GetJobCount()
        {
            try
            {
                // Counts non-null job_id values across every account, not only the current user's.
                string strSql = "select count([job_id]) from[ThdJob]";
                object objcount = sqlLiteHelper.GetSingle(strSql);
                // A null result or any exception yields 0.
                if (objcount != null)
                {
                    return Convert.ToInt32(objcount);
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
        /// 更新多条数据
        /// </summary>
        /// <param name="info"></param>
        /// <param name="is_upload"></param>
        /// <returns></returns>
        public bool UpdateState(List<JobInfo> info, int is_upload, UserInfo ui)
        {
            // Sets is_upload on each listed posting of this account by job_id; all statements go
            // through one ExecuteSqlTran call and any exception returns false.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Update [ThdJob] set ");
            strSql.Append("is_upload = @is_upload");
            strSql.Append(" where [job_id]=@job_id and account=@account");
            List<KeyValuePair<string, SQLiteParameter[]>> lstKVSP = new List<KeyValuePair<string, SQLiteParameter[]>>();

            int count = 0;
            foreach (JobInfo e in info)
            {
                SQLiteParameter[] cmdParms = {
				new SQLiteParameter("@job_id", e.job_id),
				new SQLiteParameter("@is_upload", is_upload),
				new SQLiteParameter("@account", ui.account)

				};
                // string.Format leaves the text unchanged, since it holds no placeholder.
                lstKVSP.Add(new KeyValuePair<string, SQLiteParameter[]>(string.Format(strSql.ToString(), count), cmdParms));
                count++;
                // Sleeps 100 ms per posting before anything is written, so a list of 50 waits
                // about five seconds first.
                Thread.Sleep(100);
            }

            // An empty list still reaches ExecuteSqlTran with no statements.
            try
            {
                sqlLiteHelper.ExecuteSqlTran(lstKVSP);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="info"></param>
        /// <param name="is_upload"></param>
        /// <returns></returns>
        public int UpdateJobInfo(JobInfo info, int is_upload, UserInfo ui)
        {
            // Overwrites the listed columns of the row matching job_id and account, and returns
            // ExecuteSql's result as an int, or 0 when it throws.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Update [ThdJob] set ");
            strSql.Append("is_upload = @is_upload,");
            strSql.Append("salary=@salary,");
            strSql.Append("hire_num=@hire_num,");
            strSql.Append("job_desc=@job_desc,");
            strSql.Append("job_type=@job_type,");
            strSql.Append("detail_url=@detail_url,");
            strSql.Append("job_year=@job_year,");
            // left_num is always set to NULL here, so an updated row no longer passes the left_num
            // > 0 filter in GetThdJob(ui, count).
            strSql.Append("left_num=@left_num,");
            strSql.Append("refresh_date=@refresh_date,");
            strSql.Append("end_date=@end_date,");
            strSql.Append("addr=@addr");
            strSql.Append(" where [job_id]=@job_id and account=@account");

            // Every field named in the SQL is bound here, plus an unused isOpen.
            SQLiteParameter[] P = {
				                    new SQLiteParameter("@job_id",info.job_id),
				                    new SQLiteParameter("@is_upload",is_upload),
				                    new SQLiteParameter("@salary",info.salary),
				                    new SQLiteParameter("@hire_num",info.hire_num),
				                    new SQLiteParameter("@job_desc",info.job_desc),
				                    new SQLiteParameter("@job_type",info.job_type),
				                    new SQLiteParameter("@detail_url",info.detail_url),
				                    new SQLiteParameter("@job_year",info.job_year),
				                    new SQLiteParameter("@left_num",DBNull.Value),
				                    new SQLiteParameter("@refresh_date",info.refresh_date),
				                    new SQLiteParameter("@end_date",info.end_date),
				                    new SQLiteParameter("@addr",info.addr),
                                    new SQLiteParameter("@account", ui.account),
                                    new SQLiteParameter("@isOpen", 5.ToString())
                              };

            Object obj;
            try
            {
                obj = sqlLiteHelper.ExecuteSql(strSql.ToString(), P);
                return Convert.ToInt32(obj);
            }
            catch
            {
                return 0;
            }
        }
    }
}
