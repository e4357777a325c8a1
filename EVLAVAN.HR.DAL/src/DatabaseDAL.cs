/*
 * Reads and replaces the reference data (cities, jobs and industries) kept in Database.db. Every
 * call goes through the singleton DatabaseEngineDatabase, so all DatabaseDAL instances share one
 * connection helper. UpdateDataBase queues a clear of the three tables, one parameterized INSERT
 * per item and a version update, then hands the whole list to a single transaction. The query
 * methods return raw DataSets, except GetJob, which maps its first row to a Job.
 */
namespace EVLAVAN.HR.DAL
{
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SQLite;
    using System.Linq;
    using System.Text;
    using EVLAVAN.HR.Common;
    using EVLAVAN.HR.Model;

    public class DatabaseDAL
    {
        /// <summary>
        /// Always the process-wide engine instance, so this class holds no connection of its own.
        /// </summary>
        private DatabaseEngineDatabase sqlLiteHelper;

        /// <summary>
        /// 构造函数
        /// </summary>
        public DatabaseDAL()
        {
            // GetInstance builds the engine on first use; that first call opens Database.db and
            // reads its version.
            sqlLiteHelper = DatabaseEngineDatabase.GetInstance();
        }

        /// <summary>
        /// 查询自身的DATABASE_VER值
        /// </summary>
        /// <returns></returns>
        public int GetVer()
        {
            return sqlLiteHelper.GetVer();
        }



        /// <summary>
        /// 把全部的数据插入数据库
        /// </summary>
        /// <returns></returns>
        public bool UpdateDataBase(int newVer, List<City> list_city, List<Job> list_job, List<Industry> list_industry)
        {
            try
            {
                // Each queued pair is one SQL text with its parameters, run in list order inside
                // one transaction.
                List<KeyValuePair<string, SQLiteParameter[]>> list = new List<KeyValuePair<string, SQLiteParameter[]>>();
                int i = 0;

                //清空数据库
                StringBuilder strSqlClear = new StringBuilder("");
                // The clear runs first so the inserts that follow start from empty tables and do
                // not collide with ids already stored.
                strSqlClear.Append("DELETE  FROM [City] ; ");
                strSqlClear.Append("DELETE  FROM [Job] ; ");
                strSqlClear.Append("DELETE  FROM [Industry] ; ");
                // Gets an empty parameter array rather than null, since it has no placeholders.
                list.Add(new KeyValuePair<string, SQLiteParameter[]>(strSqlClear.ToString(), new SQLiteParameter[0]));

                //插入地理数据
                StringBuilder strSql = new StringBuilder("INSERT INTO City(");
                strSql.Append("id,name ,pid ,letter ,lv ,ppid ,testId)");
                strSql.Append("VALUES ");
                strSql.Append("( ");
                strSql.Append("@id,@name ,@pid ,@letter ,@lv ,@ppid ,@testId)");
                SQLiteParameter[] parameters;
                // An empty list_city queues no city inserts, so that table is simply left empty
                // after the clear.
                foreach (City city in list_city)
                {
                    // A new array is built for each item because each queued pair keeps a
                    // reference to its own parameters until the transaction runs. Reusing one
                    // array would make every insert use the last city's values.
                    parameters = new[]{
                new SQLiteParameter("@id", city.id),
                new SQLiteParameter("@name", city.name),
                new SQLiteParameter("@pid", city.pid),
                new SQLiteParameter("@letter", city.letter),
                new SQLiteParameter("@lv", city.lv),
                new SQLiteParameter("@ppid", city.ppid),
                new SQLiteParameter("@testId",city.testId),
                 };
                    list.Add(new KeyValuePair<string, SQLiteParameter[]>(string.Format(strSql.ToString(), i), parameters));//一个城市执行
                }

                //插入行业数据
                strSql = new StringBuilder("INSERT INTO Industry(");
                strSql.Append("id,name)");
                strSql.Append("VALUES ");
                strSql.Append("( ");
                strSql.Append("@id,@name)");
                foreach (Industry industry in list_industry)
                {
                    parameters = new[]{
                new SQLiteParameter("@id", industry.id),
                new SQLiteParameter("@name", industry.name) };
                    list.Add(new KeyValuePair<string, SQLiteParameter[]>(string.Format(strSql.ToString(), i), parameters));
                }

                // Jobs are queued after industries; the order of these two blocks has no
                // dependency on each other.
                strSql = new StringBuilder("INSERT INTO Job(");
                strSql.Append("id,name)");
                strSql.Append("VALUES ");
                strSql.Append("( ");
                strSql.Append("@id,@name)");
                foreach (Job job in list_job)
                {
                    parameters = new[]{
                new SQLiteParameter("@id", job.id),
                new SQLiteParameter("@name", job.name) };
                    list.Add(new KeyValuePair<string, SQLiteParameter[]>(string.Format(strSql.ToString(), i), parameters));
                }
                strSql = new StringBuilder();
                strSql.Append("UPDATE pragma SET DATABASE_VER=");
                strSql.Append(" '" + newVer + "' ;");
                list.Add(new KeyValuePair<string, SQLiteParameter[]>(strSql.ToString(), new SQLiteParameter[0]));

                // The clear, all inserts and the version update commit together, so a failing
                // insert leaves the old data in place.
                sqlLiteHelper.ExecuteSqlTran(list);

                return true;
            }
            catch
            {
                // Any exception while building the list or running the transaction is reported
                // only as false, with no detail.
                return false;
            }
        }

        /// <summary>
        /// 查询所有行业
        /// </summary>
        /// <returns></returns>
        public DataSet QueryIndustry()
        {
            // Sorted by ID ascending so callers get a stable order.
            DataSet ds = sqlLiteHelper.Query("SELECT ID, Name FROM Industry order by ID asc ");
            return ds;
        }


        /// <summary>
        /// 查询所有职业
        /// </summary>
        /// <returns></returns>
        public DataSet QueryJob()
        {
            DataSet ds = sqlLiteHelper.Query("SELECT ID, Name FROM Job order by ID asc ");
            return ds;
        }

        /// <summary>
        /// 查询职业
        /// </summary>
        /// <returns></returns>
        public Job GetJob(string id)
        {
            string strSql = "SELECT ID, Name FROM Job where id=@id ";
            SQLiteParameter[] parameters ={
					new SQLiteParameter("@id", id)};
            DataSet ds = sqlLiteHelper.Query(strSql, parameters);
            List<Job> list = null;
            // Guards against a null DataSet and against a first table with no rows; both cases
            // give null.
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                list = SysHelper.ConvertTo<Job>(ds.Tables[0]).ToList();
                // When several rows share the id, only the first converted row is returned.
                return list[0];
            }
            else
                return null;
        }

        /// <summary>
        /// 查询所有国家
        /// </summary>
        /// <returns></returns>
        public DataSet QueryCity()
        {
            // Returns only rows whose lv is 0, with every column.
            DataSet ds = sqlLiteHelper.Query("SELECT * FROM City where lv=0 ");
            return ds;
        }

        /// <summary>
        /// 查询所有城市
        /// </summary>
        /// <returns></returns>
        public DataSet QueryCityLv()
        {
            // Returns every City row, unordered and unfiltered by lv.
            DataSet ds = sqlLiteHelper.Query("SELECT * FROM City ");
            return ds;
        }

        /// <summary>
        /// 查询城市
        /// </summary>
        /// <param name="id">城市ID</param>
        /// <returns></returns>
        public DataSet QueryCity(string id)
        {
            string strSql = "SELECT id,Name FROM City where id=@id ";
            SQLiteParameter[] parameters ={
					new SQLiteParameter("@id", id)};
            // Returns the DataSet even when no row matches, so callers must check the row count.
            DataSet ds = sqlLiteHelper.Query(strSql, parameters);
            return ds;
        }

        /// <summary>
        /// 查询城市
        /// </summary>
        /// <param name="pid">上级城市ID</param>
        /// <returns></returns>
        public DataSet QueryCityByPid(string pid)
        {
            // Returns the direct children of pid, ordered by id. An unknown pid gives an empty
            // table.
            string strSql = "SELECT id,Name,lv FROM City where pid=@pid order by id ";
            SQLiteParameter[] parameters ={
					new SQLiteParameter("@pid", pid)};
            DataSet ds = sqlLiteHelper.Query(strSql, parameters);
            return ds;
        }
    }
}
