/*
 * Saves job postings from other sites into the SQLite table tb_JobInfo for one account, and reads,
 * counts and updates those rows. AddJobInfoW filters the incoming list through IsDuplicateData and
 * a name and description check, then hands the survivors to AddResumeInfoWList. AddResumeInfoWList
 * builds one parameterized INSERT per posting and passes the whole batch to a single
 * ExecuteSqlTran call. UpdateState batches its UPDATE statements the same way. Write paths turn
 * exceptions into false or 0, but the lookup methods let exceptions from Query propagate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SQLite;
using EVLAVAN.HR.Model;

using EVLAVAN.HR.Common;
using System.Data;
using System.Security.Cryptography;
namespace EVLAVAN.HR.DAL
{
    /// <summary>
    /// Stores job postings from other sites in the tb_JobInfo table and reads them back for one
    /// account. Both engine fields come from the same GetInstance call.
    /// </summary>
    public class ThdJobWDAL
    {
        /// <summary>
        /// Every query and write in this class goes through this engine.
        /// </summary>
        private DatabaseEngineW sqlLiteHelper;
        private DatabaseEngineW databaseEngineW;
        public ThdJobWDAL()
        {
            sqlLiteHelper = DatabaseEngineW.GetInstance();
            databaseEngineW = DatabaseEngineW.GetInstance();
        }

        /// <summary>
        /// 添加职位
        /// </summary>
        public int AddJobInfoW(List<JobInfo> list, UserInfo ui,int isUpload = 0)
        {
            // Counts the postings accepted into the batch. It becomes the return value unless the
            // batch write fails.
            int addedCount = 0;
            List<JobInfo> listInfo = new List<JobInfo>();
            foreach (JobInfo info in list)
            {
                // The duplicate check runs before the name check, so every posting costs one
                // query, including ones that are then skipped.
                bool ret = IsDuplicateData(info.job_id, ui);
                // A posting is kept only if no row for this account already has its job_id and its
                // job_name is non-empty. Two postings with the same job_id in one call both pass,
                // because the check reads only rows already in the table.
                if (!ret && !string.IsNullOrEmpty(info.job_name))
                {
                    if (string.IsNullOrEmpty(info.job_desc))
                    {
                        // Postings without a description are dropped without being counted. For
                        // example, with three postings where one is already stored and one has an
                        // empty job_desc, only one is inserted and the method returns 1.
                        continue;
                    }
                    listInfo.Add(info);
                    addedCount++;
                    // Pauses 100 ms for each accepted posting, so a batch of 50 new postings adds
                    // about 5 seconds before the insert.
                    System.Threading.Thread.Sleep(100);
                }
            }
            // An empty batch never reaches the transaction.
            if (listInfo.Count > 0)
            {
                // If the batch write fails, the caller gets 0, not the number of postings that
                // were prepared.
                if (!AddResumeInfoWList(listInfo, ui, isUpload))
                {
                    addedCount = 0;
                }
            }
            return addedCount;
        }
        /// <summary>
        /// 批量加数据
        /// </summary>
        private bool AddResumeInfoWList(List<JobInfo> list, UserInfo ui,int isUpload = 0)
        {
            // Any exception, from building the parameters or from the engine, is swallowed and
            // reported as false.
            try
            {
                //批量加数据
                List<KeyValuePair<string, SQLiteParameter[]>> sqlList = new List<KeyValuePair<string, SQLiteParameter[]>>();
                int k = 0;

                //添加语句
                StringBuilder strSql = new StringBuilder("INSERT INTO tb_JobInfo(");
                // The column list and the Values list must stay in the same order, and every
                // placeholder needs a matching parameter below.
                strSql.Append("id,uid,account,job_id,job_name,company,city,department,addr,post_date,refresh_date,end_date,status,detail_url,hire_num,job_type,salary_type,salary,job_desc,job_year,degree,age,is_third,isUpload)");
                strSql.Append(" Values(@id,@uid,@account,@job_id,@job_name,@company,@city,@department,@addr,@post_date,@refresh_date,@end_date,@status,@detail_url,@hire_num,@job_type,@salary_type,@salary,@job_desc,@job_year,@degree,@age,@is_third,@isUpload)");
                foreach (JobInfo companyInfo in list)
                {
                    // Each row gets a fresh GUID string as id. uid and account come from the user,
                    // not from the posting, is_third is fixed at 1, and isUpload takes the
                    // caller's value, 0 by default.
                    SQLiteParameter[] cmdParms = new SQLiteParameter[] {
                        new SQLiteParameter("@id",System.Guid.NewGuid().ToString()),
                        new SQLiteParameter("@uid",ui.uid),
                        new SQLiteParameter("@account",ui.account),
                        new SQLiteParameter("@job_id",companyInfo.job_id),            //处理是否重复
                        new SQLiteParameter("@job_name",companyInfo.job_name),
                        new SQLiteParameter("@company",companyInfo.company),
                        new SQLiteParameter("@city",companyInfo.city),
                        new SQLiteParameter("@department",companyInfo.department),
                        new SQLiteParameter("@addr",companyInfo.addr),
                        new SQLiteParameter("@post_date",companyInfo.post_date),
                        new SQLiteParameter("@refresh_date",companyInfo.refresh_date),
                        new SQLiteParameter("@end_date",companyInfo.end_date),
                        new SQLiteParameter("@status",companyInfo.status),
                        new SQLiteParameter("@detail_url",companyInfo.detail_url),
                        new SQLiteParameter("@hire_num",companyInfo.hire_num),
                        new SQLiteParameter("@job_type",companyInfo.job_type),
                        new SQLiteParameter("@salary_type",companyInfo.salary_type),
                        new SQLiteParameter("@salary",companyInfo.salary),
                        new SQLiteParameter("@job_desc",companyInfo.job_desc),
                        new SQLiteParameter("@job_year",companyInfo.job_year),
                        new SQLiteParameter("@degree",companyInfo.degree),
                        new SQLiteParameter("@age",companyInfo.age),
                        new SQLiteParameter("@is_third",1),
                        new SQLiteParameter("@isUpload",isUpload)
                    };

                    // The template holds no {0} placeholder, so formatting it with k leaves the
                    // SQL text unchanged.
                    sqlList.Add(new KeyValuePair<string, SQLiteParameter[]>(string.Format(strSql.ToString(), k), cmdParms));
                    k++;
                }

                // All rows are handed over in one ExecuteSqlTran call, after every parameter array
                // has been built.
                sqlLiteHelper.ExecuteSqlTran(sqlList);
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 判断是否有重复
        /// </summary>
        public bool IsDuplicateData(string jobId, UserInfo ui)
        {
            //查询语句
            StringBuilder strSql = new StringBuilder("SELECT * FROM tb_JobInfo");
            // The "1=1" lets each condition start with "and". A job_id stored under another
            // account does not count as a duplicate.
            strSql.Append(" WHERE 1=1 and job_id = @job_id and is_third = @is_third and account = @account");

            // is_third is passed as the string "1" while the insert stores the integer 1, and the
            // lookup relies on SQLite's type affinity to compare them.
            SQLiteParameter[] parameters = { new SQLiteParameter("@job_id",jobId), new SQLiteParameter("@is_third", 1.ToString()), new SQLiteParameter("@account",ui.account) };
            // Exceptions from Query are not caught here, so they propagate up through AddJobInfoW.
            DataSet ds = sqlLiteHelper.Query(strSql.ToString(), parameters);

            // A null DataSet or an empty first table both mean "not a duplicate".
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                //是重复
                return true;
                
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// 通过JobID查询
        /// </summary>
        public JobInfo GetThdJob(string jobId, UserInfo ui)
        {
            //查询语句
            StringBuilder strSql = new StringBuilder("SELECT * FROM tb_JobInfo");
            // Uses the same filter as IsDuplicateData, so a posting that counts as a duplicate is
            // one this method can return.
            strSql.Append(" WHERE 1=1 and job_id = @job_id and is_third = @is_third and account = @account");

            SQLiteParameter[] parameters = { new SQLiteParameter("@job_id",jobId), new SQLiteParameter("@is_third", 1.ToString()),new SQLiteParameter("@account",ui.account) };
            DataSet ds = sqlLiteHelper.Query(strSql.ToString(), parameters);


            List<JobInfo> list = null;
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                // Converts every matching row and returns the first. If several rows match, the
                // query has no ORDER BY, so which row comes first is left to SQLite.
                list = SysHelper.ConvertTo<JobInfo>(ds.Tables[0]).ToList();
                return list[0];
            }
            else
            {
                // Returns null when this account has no such posting.
                return null;
            }
        }
        /// <summary>
        /// 按账号查询
        /// </summary>
        public List<JobInfo> GetThdJob(UserInfo ui, int count = 10)
        {
            //查询语句
            StringBuilder strSql = new StringBuilder("SELECT * FROM tb_JobInfo");

            // Unlike the job_id lookups, this filter has no is_third condition, so every row for
            // the account can be returned.
            strSql.Append(" WHERE 1=1 ");
            strSql.Append(" and account = @account");
            // Rows are sorted by job_id descending before the limit applies. With the default
            // count of 10, the caller gets the 10 highest job_id values for the account.
            strSql.Append(" ORDER BY job_id DESC ");
            // count is concatenated into the SQL text, while every other value goes in as a
            // parameter.
            strSql.Append(" limit 0  , " + count);
            
            SQLiteParameter[] parameters = { new SQLiteParameter("@account", ui.account) };
            DataSet ds = sqlLiteHelper.Query(strSql.ToString(), parameters);

            // Returns null, not an empty list, when the account has no rows. Callers must check
            // for null before enumerating.
            List<JobInfo> list = null;
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                list = SysHelper.ConvertTo<JobInfo>(ds.Tables[0]).ToList();

                return list;
            }
            else
                return null;
        }
        /// <summary>
        /// 统计
        /// </summary>
        public int GetJobCount()
        {
            try
            {
                //查询语句
                StringBuilder strSql = new StringBuilder("SELECT count(1) FROM tb_JobInfo");

                // Counts rows across the whole table, for all accounts. A null result becomes 0.
                object count = sqlLiteHelper.GetSingle(strSql.ToString());
                if (count != null)
                {
                    return Convert.ToInt32(count);
                }
                return 0;
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// 更新上传状态 isUpload
        /// </summary>
        public bool UpdateState(List<JobInfo> info, int is_upload, UserInfo ui)
        {
            //添加语句
            StringBuilder strSql = new StringBuilder("UPDATE tb_JobInfo set isUpload = @isUpload");
            // Matches on job_id and account only, with no is_third condition, so any row with that
            // job_id for the account gets the new isUpload value.
            strSql.Append(" WHERE 1=1 and job_id = @job_id and account = @account");

            //批量加数据
            List<KeyValuePair<string, SQLiteParameter[]>> sqlList = new List<KeyValuePair<string, SQLiteParameter[]>>();
            int k = 0;
            // Each posting gets its own copy of the same UPDATE text, with its own job_id
            // parameter and the shared isUpload and account values.
            foreach (JobInfo i in info)
            {
                SQLiteParameter[] cmdParms = new SQLiteParameter[] {
                        new SQLiteParameter("@job_id",i.job_id),
                        new SQLiteParameter("@isUpload",is_upload),
                        new SQLiteParameter("@account",ui.account)
                    };

                sqlList.Add(new KeyValuePair<string, SQLiteParameter[]>(string.Format(strSql.ToString(), k), cmdParms));
                k++;
                // Pauses 100 ms per posting while the batch is built, so 20 postings wait about 2
                // seconds before anything is written.
                System.Threading.Thread.Sleep(100);
            }

            try
            {
                // The statements go to the engine in one call. An exception from it is reported as
                // false.
                sqlLiteHelper.ExecuteSqlTran(sqlList);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 更新职位数据
        /// </summary>
        public int UpdateJobInfo(JobInfo info, int is_upload, UserInfo ui)
        {
            //添加语句
            StringBuilder strSql = new StringBuilder("UPDATE tb_JobInfo set ");
            // uid is overwritten with the current user's uid, not taken from the posting.
            strSql.Append("uid = @uid,");
            strSql.Append("account = @account,");
            // job_id and account appear in both SET and WHERE with the same parameter, so this
            // statement never moves a row to another job or account.
            strSql.Append("job_id = @job_id,");
            strSql.Append("job_name = @job_name,");
            strSql.Append("company = @company,");
            strSql.Append("city = @city,");
            strSql.Append("department = @department,");
            strSql.Append("addr = @addr,");
            strSql.Append("post_date = @post_date,");
            strSql.Append("refresh_date = @refresh_date,");
            strSql.Append("end_date = @end_date,");
            strSql.Append("status = @status,");
            strSql.Append("detail_url = @detail_url,");
            strSql.Append("hire_num = @hire_num,");
            strSql.Append("job_type = @job_type,");
            strSql.Append("salary_type = @salary_type,");
            strSql.Append("salary = @salary,");
            strSql.Append("job_desc = @job_desc,");
            strSql.Append("job_year = @job_year,");
            strSql.Append("degree = @degree,");
            strSql.Append("age = @age,");
            // is_third is written with the same string "1" parameter that the WHERE clause
            // compares against.
            strSql.Append("is_third = @is_third,");
            strSql.Append("isUpload = @isUpload");
            // Only rows flagged as third-party for this account and job_id are changed.
            strSql.Append(" WHERE 1=1 and job_id = @job_id and account = @account and is_third = @is_third");

            // The parameters are listed in a different order from the SQL. SQLite binds them by
            // name, so the order does not matter, but each name must match a placeholder in the
            // statement.
            SQLiteParameter[] cmdParms = new SQLiteParameter[] {
                        new SQLiteParameter("@job_id",info.job_id),
                        new SQLiteParameter("@isUpload",is_upload),
                        new SQLiteParameter("@account",ui.account),
                        new SQLiteParameter("@is_third",1.ToString()),
                        new SQLiteParameter("@uid",ui.uid),
                        new SQLiteParameter("@job_name",info.job_name),
                        new SQLiteParameter("@company",info.company),
                        new SQLiteParameter("@city",info.city),
                        new SQLiteParameter("@department",info.department),
                        new SQLiteParameter("@addr",info.addr),
                        new SQLiteParameter("@post_date",info.post_date),
                        new SQLiteParameter("@refresh_date",info.refresh_date),
                        new SQLiteParameter("@end_date",info.end_date),
                        new SQLiteParameter("@status",info.status),
                        new SQLiteParameter("@detail_url",info.detail_url),
                        new SQLiteParameter("@hire_num",info.hire_num),
                        new SQLiteParameter("@job_type",info.job_type),
                        new SQLiteParameter("@salary_type",info.salary_type),
                        new SQLiteParameter("@salary",info.salary),
                        new SQLiteParameter("@job_desc",info.job_desc),
                        new SQLiteParameter("@job_year",info.job_year),
                        new SQLiteParameter("@degree",info.degree),
                        new SQLiteParameter("@age",info.age)
                    };

            object obj;
            try
            {
                obj = sqlLiteHelper.ExecuteSql(strSql.ToString(), cmdParms);
                // Returns whatever ExecuteSql returns, converted to an int. An exception,
                // including a failed conversion, yields 0.
                return Convert.ToInt32(obj);
            }
            catch
            {
                return 0;
            }
        }
    }
}
