/*
 * Stores and reads job postings in the SQLite table ThdJobBaseInfo, where every row this class
 * inserts is tagged with sType 3 and most lookups also filter by the user's account. AddJobInfoP
 * first screens incoming postings with IsDuplicateData and checks that each has a name and a
 * description. It then hands the kept postings to AddResumeInfoPList, which builds one
 * parameterized insert per posting and runs the whole batch in a single ExecuteSqlTran call. The
 * read methods map result rows back into JobInfo through ConvertTo, and UpdateState and
 * UpdateJobInfo rewrite stored rows. Every query and statement goes through sqlLiteHelper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Model;
using System.Data.SQLite;
using System.Data;

namespace EVLAVAN.HR.DAL
{
    /// <summary>
    /// 智联招聘数据
    /// </summary>
    public class ThdJobPDAL
    {
        /// <summary>
        /// Every method in this class sends its SQL through this helper.
        /// </summary>
        private DatabaseEngineP  sqlLiteHelper;
        private DatabaseEngineP databaseEngineP;

        public ThdJobPDAL()
        {
            sqlLiteHelper = EVLAVAN.HR.DAL.DatabaseEngineP.GetInstance();
            this.databaseEngineP = DatabaseEngineP.GetInstance();
        }

        /// <summary>
        /// 新增招聘信息
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public int AddJobInfoP(List<JobInfo> list, UserInfo ui, int isUpload = 0)
        {
            // Counts the postings kept for insertion, which is not the number received.
            int n = 0;
            List<JobInfo> jobInfos = new List<JobInfo>();

            bool b = false;
            foreach (var item in list)
            {

              // Duplicates are checked against stored rows only, by job_id, the sType 3 tag and
              // the account. Two items with the same job_id in one call both pass, because
              // neither is stored yet when the other is checked.
              b=  IsDuplicateData(item.job_id, ui);
                // A posting is kept only if it is not stored yet and both job_name and job_desc
                // are non-empty. For example, with three items where one is stored and one has an
                // empty job_desc, only one posting is kept and n ends at 1.
                if (!b&&!string.IsNullOrEmpty(item.job_name)&&!string.IsNullOrEmpty(item.job_desc))
                {
                    jobInfos.Add(item);
                    n++;
                    // Waits 100 ms for each kept posting, so accepting 50 postings adds about 5
                    // seconds before the insert starts.
                    System.Threading.Thread.Sleep(100);
                }
            }
            if (jobInfos.Count>0)
            {
                // If the insert fails, no postings are reported as added.
                if (!AddResumeInfoPList(jobInfos, ui, isUpload))
                {
                    n = 0;
                }

            }
            // Returns 0 when nothing was kept or the batch insert failed. Otherwise it returns the
            // number of postings sent to the insert.
            return n;


        }

        /// <summary>
        /// 新增招聘信息
        /// </summary>
        /// <param name="list"></param>
        /// <param name="ui"></param>
        /// <param name="isUpload"></param>
        /// <returns></returns>
        private bool AddResumeInfoPList(List<JobInfo> list, UserInfo ui, int isUpload = 0)
        {
            try
            {
                List<KeyValuePair<String, SQLiteParameter[]>> myDE = new List<KeyValuePair<String, SQLiteParameter[]>>();
                int i = 0;
                //插入数据库
                StringBuilder strSql = new StringBuilder();
                // The column list, the values list and the parameter names below must match one to
                // one. Adding a column means changing all three.
                strSql.Append("insert into ThdJobBaseInfo(jid,uid,account,job_id,job_name,company,city,department,addr,post_date,refresh_date,end_date,status,detail_url,hire_num,job_type,salary_type,salary,job_desc,job_year,degree,age,sType,isUpLoad)");
                strSql.Append(" values (@jid,@uid,@account,@job_id,@job_name,@company,@city,@department,@addr,@post_date,@refresh_date,@end_date,@status,@detail_url,@hire_num,@job_type,@salary_type,@salary,@job_desc,@job_year,@degree,@age,@sType,@isUpLoad)");

                foreach (JobInfo jobinfo in list)
                {
                    // jid is a fresh GUID for each row. sType is fixed at 3 so that
                    // IsDuplicateData, GetThdJob and the updates, which all filter on sType 3, can
                    // find these rows.
                    SQLiteParameter[] parameters = {
                    new SQLiteParameter("@jid", Guid.NewGuid().ToString()),
                    new SQLiteParameter("@uid", ui.uid),
                      new SQLiteParameter("@account",ui.account),
                    new SQLiteParameter("@job_id", jobinfo.job_id),
                    new SQLiteParameter("@job_name", jobinfo.job_name),
                    new SQLiteParameter("@company", jobinfo.company),
                    new SQLiteParameter("@city", jobinfo.city),
                    new SQLiteParameter("@department", jobinfo.department),
                    new SQLiteParameter("@addr", jobinfo.addr),
                    new SQLiteParameter("@post_date", jobinfo.post_date),
                    new SQLiteParameter("@refresh_date", jobinfo.refresh_date),
                    new SQLiteParameter("@end_date", jobinfo.end_date),
                    new SQLiteParameter("@status", jobinfo.status),
                    new SQLiteParameter("@detail_url", jobinfo.detail_url),
                    new SQLiteParameter("@hire_num", jobinfo.hire_num),
                    new SQLiteParameter("@job_type", jobinfo.job_type),
                    new SQLiteParameter("@salary_type", jobinfo.salary_type),
                    new SQLiteParameter("@salary", jobinfo.salary),

                    new SQLiteParameter("@job_desc", jobinfo.job_desc),
                    new SQLiteParameter("@job_year", jobinfo.job_year),
                    new SQLiteParameter("@degree", jobinfo.degree),
                    new SQLiteParameter("@age", jobinfo.age),
                    new SQLiteParameter("@sType", 3),
                    new SQLiteParameter("@isUpLoad", isUpload)

                    };


                    // The SQL text contains no {0} placeholder, so string.Format returns it
                    // unchanged and i has no effect on it. Every entry carries the same statement
                    // with its own parameter set.
                    myDE.Add(new KeyValuePair<String, SQLiteParameter[]>(string.Format(strSql.ToString(), i), parameters));
                    i++;
                }


                // All rows go to the helper in one call. Any exception it raises is caught below
                // and turned into false.
                sqlLiteHelper.ExecuteSqlTran(myDE);


                return true;
            }
            catch (Exception ex)
            {
                // Every exception is swallowed here. The caller only sees false, and AddJobInfoP
                // then reports 0.
                return false;
            }
        }


        /// <summary>
        /// 是否重复数据
        /// </summary>
        /// <param name="jobId"></param>
        /// <returns></returns>
        public bool IsDuplicateData(string jobId, UserInfo ui)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from ThdJobBaseInfo");
            strSql.Append(" where  job_id=@job_id and sType=@sType and account=@account ");
            // sType is bound as the string "3" here, while the insert binds the integer 3.
            SQLiteParameter[] parameters = {
                 new SQLiteParameter("@job_id", jobId),
                 new SQLiteParameter("@sType", 3.ToString()),
                 new SQLiteParameter("@account", ui.account)

            };
            DataSet dsResult = sqlLiteHelper.Query(strSql.ToString(), parameters);

            // Reads only the first table of the result. Any single matching row counts as a
            // duplicate.
            if (dsResult != null && dsResult.Tables[0].Rows.Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// 获取对应uid Job
        /// </summary>
        public JobInfo GetThdJob(string  jobId, UserInfo ui)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from ThdJobBaseInfo");
            // Matches on job_id and sType only. The @account parameter is bound but never used in
            // the SQL, so a row stored under another account can be returned.
            strSql.Append(" where job_id= @job_id and sType=@sType ");
            SQLiteParameter[] parameters = {
                 new SQLiteParameter("@job_id",jobId),
                new SQLiteParameter("@sType", 3.ToString()),
                  new SQLiteParameter("@account", ui.account)
            };


            DataSet dsResult = sqlLiteHelper.Query(strSql.ToString(), parameters);
            List<JobInfo> list = null;
            if (dsResult != null && dsResult.Tables[0].Rows.Count > 0)
            {
                list = dsResult.Tables[0].ConvertTo<JobInfo>().ToList();
                // Several rows can match, and only the first mapped row is returned. The method
                // returns null when no row matches.
                return list[0];
            }
            else
            {
                return null;
            }

        }


        /// <summary>
        /// 获取对应Job
        /// </summary>
        /// <param name="ui"></param>
        /// <returns></returns>
        public List<JobInfo> GetThdJob(UserInfo ui, int count = 10)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from ThdJobBaseInfo");
            strSql.Append(" where sType=@sType and account =@account ");
            // count is appended straight into the SQL text, so the default of 10 produces "limit
            // 10". In SQLite a negative limit removes the upper bound.
            strSql.Append(" order by job_id  DESC ");
            strSql.Append(" limit ");
            strSql.Append(count.ToString());
            SQLiteParameter[] parameters = {
                new SQLiteParameter("@sType", 3.ToString()),
                new SQLiteParameter("@account", ui.account)
            };


            DataSet dsResult = sqlLiteHelper.Query(strSql.ToString(), parameters);
            List<JobInfo> list = null;
            if (dsResult != null && dsResult.Tables[0].Rows.Count > 0)
            {
                list = dsResult.Tables[0].ConvertTo<JobInfo>().ToList();
                return list;
            }
            else return null;



        }


        /// <summary>
        /// 本地存储职位数量
        /// </summary>
        /// <returns></returns>
        public int GetJobCount()
        {
            try
            {
                // Counts every row in the table, whatever its account or sType.
                string strSql = "select count(*) from ThdJobBaseInfo";
                object count = sqlLiteHelper.GetSingle(strSql);
                if (count != null)
                {
                    // GetSingle's result is converted to int. A null result, or any exception on
                    // the way, yields 0.
                    return Convert.ToInt32(count);
                }
                return 0;
            }
            catch { return 0; }
        }

        /// <summary>
        /// Sets isUpLoad to is_upload for each given posting and sends all the statements in one
        /// ExecuteSqlTran call. It returns true when that call completes and false on any
        /// exception.
        /// </summary>
        public  bool UpdateState(List<JobInfo> info,int is_upload, UserInfo ui)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("update  ThdJobBaseInfo set ");

            strSql.Append(" isUpLoad=@isUpLoad");
            // Matches rows by job_id and account with sType 3, and sets only isUpLoad.
            strSql.Append(" where job_id =@job_id and sType=3 and account=@account ");

            List<KeyValuePair<String, SQLiteParameter[]>> myDE = new List<KeyValuePair<String, SQLiteParameter[]>>();
            int i = 0;
            foreach (JobInfo second in info)
            {
                SQLiteParameter[] parameters = {
                  
                    new SQLiteParameter("@job_id", second.job_id),
                    new SQLiteParameter("@isUpLoad", is_upload),
                    new SQLiteParameter("@account",ui.account),
                  

                };
                // As in the insert, string.Format leaves the SQL unchanged because the text has no
                // placeholder.
                myDE.Add(new KeyValuePair<String, SQLiteParameter[]>(string.Format(strSql.ToString(), i), parameters));
                i++;
                // Waits 100 ms per posting while building the batch, before anything is written.
                System.Threading.Thread.Sleep(100);
            }

            try
            {
                 sqlLiteHelper.ExecuteSqlTran(myDE);
                return true;
            }
            catch (Exception ex)
            {
                return false;


            }

        }



        /// <summary>
        /// 更新招聘信息
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public int UpdateJobInfo(JobInfo info, int is_upload, UserInfo ui)
        {



            // Rewrites the upload flag and the listed posting fields of the row matched by job_id,
            // sType 3 and account. job_id and sType are set to the same values they are matched
            // by, so they keep their values. city, post_date, end_date, job_desc, job_year, degree
            // and age are not changed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update  ThdJobBaseInfo set ");

            strSql.Append(" isUpLoad=@isUpLoad,");

            strSql.Append("sType=@sType,job_id=@job_id,");
            strSql.Append("job_name=@job_name,company=@company,department=@department,");
            strSql.Append("addr=@addr,refresh_date=@refresh_date,");
            strSql.Append("status=@status,detail_url=@detail_url,hire_num=@hire_num,job_type=@job_type,salary_type=@salary_type,salary=@salary");


            strSql.Append(" where job_id =@job_id and sType=@sType and account=@account ");


            SQLiteParameter[] parameters = {

                    new SQLiteParameter("@job_id", info.job_id),
                    new SQLiteParameter("@isUpLoad", is_upload),
                    new SQLiteParameter("@account",ui.account),
                    new SQLiteParameter("@sType", 3.ToString()),
                    new SQLiteParameter("@job_name", info.job_name),
                    new SQLiteParameter("@company", info.company),
                    new SQLiteParameter("@department", info.department),
                    new SQLiteParameter("@addr", info.addr),
                    new SQLiteParameter("@refresh_date", info.refresh_date),
                    new SQLiteParameter("@status", info.status),
                    new SQLiteParameter("@detail_url", info.detail_url),
                    new SQLiteParameter("@hire_num", info.hire_num),
                    new SQLiteParameter("@job_type", info.job_type),
                    new SQLiteParameter("@salary_type", info.salary_type),
                    new SQLiteParameter("@salary", info.salary),

            };



            object obj;
            try
            {
                obj = sqlLiteHelper.ExecuteSql(strSql.ToString(), parameters);
                // Returns whatever ExecuteSql yields, converted to int. Any exception, including a
                // failed conversion, gives 0.
                return Convert.ToInt32(obj);
            }
            catch (Exception ex)
            {
                return 0;
            }

        }

    }
}
