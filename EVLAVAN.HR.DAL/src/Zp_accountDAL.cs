/*
 * Reads and writes rows of the Zp_account table in SQLite, mostly keyed by the combination of uid,
 * type and gid. Every method builds a parameterized SQL statement and hands it to the helper held
 * in sqlLiteHelper. Writes go through ExecuteSql, counts through GetSingle, and row lookups
 * through Query, whose first table ConvertDataTable turns into Zp_account models. Write and count
 * methods turn any exception into a return of 0, so callers cannot tell a failure from a real
 * result of zero. Lookup methods return only the first matching row, or null when none match.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Data.SQLite;
namespace EVLAVAN.HR.DAL
{
	//Zp_account
	public class Zp_accountDAL
	{
        /// <summary>
        /// Helper obtained once in the constructor from DatabaseEngineEvlavan.GetInstance(); every
        /// method below runs its SQL through it.
        /// </summary>
        private DatabaseEngineEvlavan sqlLiteHelper;

        public Zp_accountDAL()
        {
            sqlLiteHelper = DatabaseEngineEvlavan.GetInstance();
        }

        //增加一条数据
        public int Add(Model.Zp_account bl)
        {			
			// Inserts all eight columns with parameter names matching the column names one to one,
			// so adding a column means changing the column list, the values list and the parameter
			// array together.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into Zp_account (");
            strSql.Append("uid,type,account,name,member,gid,folder_id,");
            strSql.Append("password)");
			strSql.Append(" values (");
            strSql.Append("@uid,@type,@account,@name,@member,@gid,@folder_id,");
            strSql.Append("@password)");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@uid", bl.uid),
					new SQLiteParameter("@type", bl.type),
					new SQLiteParameter("@account", bl.account),
					new SQLiteParameter("@name", bl.name),
					new SQLiteParameter("@member", bl.member),
					new SQLiteParameter("@gid", bl.gid),
					new SQLiteParameter("@folder_id", bl.folder_id),
					new SQLiteParameter("@password", bl.password)};
			try
			{
				// The helper's result is converted to int and returned; if execution or conversion
				// throws, the method returns 0 instead.
				Object obj = sqlLiteHelper.ExecuteSql(strSql.ToString(),parameters);
				return Convert.ToInt32(obj);				
			}
			catch(Exception)
			{
				return 0;
			}
		}
       
        //是否存在该记录
        public int IsExist(int uid, int type, int gid)
        {
            // Counts rows matching all three key values, so any result above 0 means present.
            // Nothing in Add checks this first, so a triple inserted twice would count 2.
            string sql = "select count(0) cnt from Zp_account where uid=@uid "
            + "and type=@type and gid=@gid";

            SQLiteParameter[] para = { 
                                         new SQLiteParameter("@uid", uid),
                                         new SQLiteParameter("@type", type),
                                         new SQLiteParameter("@gid", gid)
            };

            try
            {
                // An exception here also yields 0, which reads the same as "no such record".
                Object obj = sqlLiteHelper.GetSingle(sql.ToString(), para);
                return Convert.ToInt32(obj);
            }
            catch (Exception)
            {
                return 0;
            }
        }
         //是否存在该记录
        public int IsExist(int type, int gid)
        {
            // This overload leaves uid out, so it counts every account of the given type within
            // gid, across all users.
            string sql = "select count(0) cnt from Zp_account where "
            + "type=@type and gid=@gid";

            SQLiteParameter[] para = { 
                                         new SQLiteParameter("@type", type),
                                         new SQLiteParameter("@gid", gid)
            };

            try
            {
                Object obj = sqlLiteHelper.GetSingle(sql.ToString(), para);
                return Convert.ToInt32(obj);
            }
            catch (Exception)
            {
                return 0;
            }
        }


        public Model.Zp_account GetAccount(int uid, int type, int gid)
        {
            // Parameter order in the array differs from the SQL text, which is harmless because
            // SQLite binds them by name.
            string sql = "select * from Zp_account where uid=@uid "
            + "and gid=@gid and type=@type";
            SQLiteParameter[] para = { new SQLiteParameter("@uid", uid),
                             new SQLiteParameter("@gid", gid),
                                         new SQLiteParameter("@type", type)
                                     };

            DataSet dataSet = sqlLiteHelper.Query(sql, para);
            List<Model.Zp_account> list = null;

            // Tables[0] is read only after the null check. When several rows match, only the first
            // element of the converted list is returned, so the row order the query yields decides
            // which one.
            if (dataSet != null && dataSet.Tables[0].Rows.Count > 0)
            {
                list = ConvertDataTable(dataSet.Tables[0], false);
                return list[0];
            }
            else
                return null;
        }

         public Model.Zp_account GetUser(string account, string password)
        {
            // Matches account and password exactly as stored, using plain SQL equality on both;
            // returns null when either differs.
            string sql = "select * from Zp_account where account=@account "
            + "and password=@password";
            SQLiteParameter[] para = { new SQLiteParameter("@account", account),
                                     new SQLiteParameter("@password", password)
                                     };

            DataSet dataSet = sqlLiteHelper.Query(sql, para);
            List<Model.Zp_account> list = null;

            if (dataSet != null && dataSet.Tables[0].Rows.Count > 0)
            {
                list = ConvertDataTable(dataSet.Tables[0], false);
                return list[0];
            }
            else
                return null;
        }

        public Model.Zp_account GetZp_account(string account)
        {
            // Looks up by account alone, so if several rows share an account, across types or
            // gids, the first one returned wins.
            string sql = "select * from Zp_account where account=@account ";
            SQLiteParameter[] para = { new SQLiteParameter("@account", account)
                                     };

            DataSet dataSet = sqlLiteHelper.Query(sql, para);
            List<Model.Zp_account> list = null;

            if (dataSet != null && dataSet.Tables[0].Rows.Count > 0)
            {
                list = ConvertDataTable(dataSet.Tables[0], false);
                return list[0];
            }
            else
                return null;
        }

        public int Update(int uid, int type, string account, string pwd, int gid)
        {
            try
            {
                // Overwrites account and password on every row matching the uid, type and gid
                // triple. It returns the helper's int result, or 0 when an exception is thrown.
                string sql = "update Zp_account set account=@account,password=@password where uid=@uid "
                  + "and type=@type and gid=@gid ";

                SQLiteParameter[] param ={ new SQLiteParameter("@uid", uid),
                                            new SQLiteParameter("@type", type),
                                         new SQLiteParameter("@account", account),
                                         new SQLiteParameter("@gid", gid),
                                         new SQLiteParameter("@password", pwd)
                                     };


                int ret = sqlLiteHelper.ExecuteSql(sql, param);
                return ret;
            }
            catch (Exception)
            {
                return 0;
            }


        }
        
        public int Update(int uid, int type, int gid, int folderId)
        {
            try
            {
                // Moves rows of this uid and type into the given gid and folder, but only rows
                // whose folder_id is currently 1. For example, a row with folder_id 3 is left
                // unchanged. Once moved, a row no longer matches here unless folderId was 1.
                string sql = "update Zp_account set gid=@gid,folder_id=@folder_id where uid=@uid "
                  + "and type=@type and folder_id=1 ";

                SQLiteParameter[] param ={ new SQLiteParameter("@uid", uid),
                                            new SQLiteParameter("@type", type),
                                         new SQLiteParameter("@gid", gid),
                                         new SQLiteParameter("@folder_id", folderId)
                                     };


                int ret = sqlLiteHelper.ExecuteSql(sql, param);
                return ret;
            }
            catch (Exception)
            {
                return 0;
            }


        }

       

        //删除一条数据
        public int Delete(int uid, int type,int gid)
        {

            try
            {
                // Removes only the rows matching all three keys. The result comes from ExecuteSql,
                // or is 0 on exception.
                string sql = "delete from Zp_account where uid=@uid "
                + "and gid=@gid and type=@type";

                SQLiteParameter[] parameters = { 
                                                   new SQLiteParameter("@uid", uid),
                                                    new SQLiteParameter("@gid", gid),
                                                   new SQLiteParameter("@type", type)
                                 };

                int ret = sqlLiteHelper.ExecuteSql(sql.ToString(), parameters);


                return ret;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        //删除一条数据
        public int Delete(int uid, int gid)
        {

            try
            {
                // Drops the type condition, so every type for this uid within gid is deleted, a
                // broader match than the three-argument overload.
                string sql = "delete from Zp_account where uid=@uid "
                + "and gid=@gid";

                SQLiteParameter[] parameters = { 
                                                   new SQLiteParameter("@uid", uid),
                                                    new SQLiteParameter("@gid", gid)
                                 };

                int ret = sqlLiteHelper.ExecuteSql(sql.ToString(), parameters);


                return ret;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// 将DataTable转换为列表
        /// </summary>
        /// <param name="dt">DataTable</param>
        /// <returns>列表数据</returns>
        public List<Model.Zp_account> ConvertDataTable(DataTable dt, bool isDistinct = false)
        {
            // Stays null when dt is null or has no rows, so callers must check before indexing.
            // The Get methods avoid this by testing the row count before calling.
            List<Model.Zp_account> modelList = null;
            List<decimal> modelKeyList = new List<decimal>();


            if ((dt != null) && (dt.Rows.Count > 0))
            {


                modelList = new List<Model.Zp_account>();
                Model.Zp_account model;
                // Builds one model per row, in table order, so list[0] in the Get methods is the
                // first row the query returned.
                for (int n = 0; n < dt.Rows.Count; n++)
                {

                    model = new Model.Zp_account();

                    // Each field is copied only when its column exists, so a query selecting fewer
                    // columns leaves the missing fields at the model's initial values.
                    if (dt.Columns.Contains("uid"))
                    {
                        // Integer columns uid, type, folder_id and gid go through
                        // ConvertObjectData.ConvertToInt; text columns use ConvertToString.
                        model.uid = EVLAVAN.HR.Common.ConvertObjectData.ConvertToInt(dt.Rows[n]["uid"]);
                    }
                    if (dt.Columns.Contains("type"))
                    {
                        model.type = EVLAVAN.HR.Common.ConvertObjectData.ConvertToInt(dt.Rows[n]["type"]);
                    }
                    if (dt.Columns.Contains("account"))
                    {
                        model.account = EVLAVAN.HR.Common.ConvertObjectData.ConvertToString(dt.Rows[n]["account"]);
                    }
                    if (dt.Columns.Contains("password"))
                    {
                        model.password = EVLAVAN.HR.Common.ConvertObjectData.ConvertToString(dt.Rows[n]["password"]);
                    }

                    if (dt.Columns.Contains("member"))
                    {
                        model.member = EVLAVAN.HR.Common.ConvertObjectData.ConvertToString(dt.Rows[n]["member"]);
                    }

                    if (dt.Columns.Contains("name"))
                    {
                        model.name = EVLAVAN.HR.Common.ConvertObjectData.ConvertToString(dt.Rows[n]["name"]);
                    }

                    if (dt.Columns.Contains("folder_id"))
                    {
                        model.folder_id = EVLAVAN.HR.Common.ConvertObjectData.ConvertToInt(dt.Rows[n]["folder_id"]);
                    }

                    if (dt.Columns.Contains("gid"))
                    {
                        model.gid = EVLAVAN.HR.Common.ConvertObjectData.ConvertToInt(dt.Rows[n]["gid"]);
                    }

                    // Every row is added, so the list length always equals dt.Rows.Count when the
                    // table has rows.
                    modelList.Add(model);
                }

            }
            return modelList;
        }
	}
}
