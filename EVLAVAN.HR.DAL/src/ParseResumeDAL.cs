/*
 * Writes parsed resume fields to the m_parse_resume table and reads them back by file id, both
 * through the DatabaseEngineEvlavan instance obtained in the constructor. AddParseResume binds
 * every field as a named parameter, while GetParseResume embeds the id as a quoted literal. The
 * two also differ in error handling, since only the insert catches exceptions.
 */
namespace EVLAVAN.HR.DAL
{
    using System;
    using System.Data;
    using System.Text;
    using EVLAVAN.HR.Model;
    using System.Data.SQLite;

    /// <summary>
    /// 数据访问类:ParseResumeDAL
    /// </summary>
    public class ParseResumeDAL
    {
        /// <summary>
        /// Engine of type DatabaseEngineEvlavan rather than the email engine, set once in the
        /// constructor and used by both methods.
        /// </summary>
        private EVLAVAN.HR.DAL.DatabaseEngineEvlavan sqlLiteHelper;
        
        public ParseResumeDAL()
        {
            sqlLiteHelper = EVLAVAN.HR.DAL.DatabaseEngineEvlavan.GetInstance();
        }
        #region  BasicMethod

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int AddParseResume(EVLAVAN.HR.Model.ParseResume bl)
        {
            StringBuilder strSql = new StringBuilder("insert into m_parse_resume(");
            // Twenty-eight columns, each matched by a same-named parameter below; fileid is the
            // value GetParseResume later searches on.
            strSql.Append("fileid,name,sex,age,dob,education,job_year,city,job_title,industry,last_time,ex_city,ex_salary,ex_job_title,job_state,ex_industry,language,skill,email,mobile,work_start_time,work_end_time,work_company,work_job_title,education_experience,train_experience,project_experience,work_experience)");
            strSql.Append(" values ");
            strSql.Append("(@fileid,@name,@sex,@age,@dob,@education,@job_year,@city,@job_title,@industry,@last_time,@ex_city,@ex_salary,@ex_job_title,@job_state,@ex_industry,@language,@skill,@email,@mobile,@work_start_time,@work_end_time,@work_company,@work_job_title,@education_experience,@train_experience,@project_experience,@work_experience);");

            // Adding a column means extending the column list, the values list and this array
            // together, since each parameter must appear in the SQL under the same name.
            SQLiteParameter[] parameters ={				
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
                // Returns the count ExecuteSql gives back, converted to int; any exception yields
                // 0, so callers can treat 0 as failure.
                object obj = sqlLiteHelper.ExecuteSql(strSql.ToString(), parameters);
                return Convert.ToInt32(obj);
            }
            catch 
            {
                return 0;
            }
        }
        #endregion  BasicMethod
        #region  ExtensionMethod

        /// <summary>
        /// 取得数据
        /// </summary>
        public DataSet GetParseResume(string fielid)
        {
            // The id is placed inside a quoted literal with single quotes doubled, e.g. ab'c
            // becomes 'ab''c'; null becomes empty and matches only rows whose fileid is the empty
            // string.
            string strSql = "select * from m_parse_resume where fileid='" + (fielid ?? string.Empty).Replace("'", "''") + "'";
            // Unlike AddParseResume, query errors are not caught here and reach the caller.
            DataSet ds = sqlLiteHelper.Query(strSql.ToString());
            return ds;
        }
        #endregion  ExtensionMethod
    }
}
