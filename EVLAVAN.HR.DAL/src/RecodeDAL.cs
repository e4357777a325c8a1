/*
 * Stores and edits rows of two SQLite tables, r_grab_recode and r_backups_recode, through one
 * DatabaseEngineRecode object fetched in the constructor. Each write builds a parameterized SQL
 * string in a StringBuilder, binds values as SQLiteParameter objects and passes both to
 * ExecuteSql. Reads go through Query and turn the first table of the returned DataSet into model
 * objects with SysHelper.ConvertTo. Grab rows are updated by guid and read or deleted by the uid
 * and gid pair, while backup rows are read and updated by gid alone. Every write catches all
 * exceptions and reports them as 0 or false, but the two reads have no try block, so their
 * exceptions reach the caller.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Text;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Model;
namespace EVLAVAN.HR.DAL
{ 
	/// <summary>
	/// Keeps no state besides the engine reference, so one call's outcome does not depend on
	/// earlier calls on the same object.
	/// </summary>
	public class RecodeDAL
	{
        /// <summary>
        /// Engine through which all SQL in both regions runs; it is assigned only in the
        /// constructor and never replaced.
        /// </summary>
        DatabaseEngineRecode  sqlLiteHelper;
        public RecodeDAL()
        {
            // Fetched once per RecodeDAL, so every method of this object sends its statements
            // through the same engine.
            sqlLiteHelper = DatabaseEngineRecode.GetInstance();
        }

        #region r_grab_recode
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public  int Add( EVLAVAN.HR.Model.r_grab_recode info )
        {
            // Inserts one grab row with 31 named columns; the ID column is not listed, so SQLite
            // assigns it. Each @name in the values list is matched to the parameter of the same
            // name, so adding a column means editing the column list, the values list and the
            // parameter array together.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("insert into r_grab_recode(");			
            strSql.Append("uid,guid,gid,type,url,cookie,path,userAgent,js,jsForUrl,html,msg,flag,grabUrl,submitData,todoData,time,keyfile,rid,channel,channel_name,source,cate,folderId,procedure_title,procedure_title_text,procedure_status,procedure_status_text,title,out_reason,Remark)");
            strSql.Append(" values (");
            strSql.Append("@uid,@guid,@gid,@type,@url,@cookie,@path,@userAgent,@js,@jsForUrl,@html,@msg,@flag,@grabUrl,@submitData,@todoData,@time,@keyfile,@rid,@channel,@channel_name,@source,@cate,@folderId,@procedure_title,@procedure_title_text,@procedure_status,@procedure_status_text,@title,@out_reason,@Remark)");
            // A second statement in the same batch, so that last_insert_rowid, which is tracked
            // per connection, reports the rowid of this insert.
            strSql.Append("; select last_insert_rowid();");		
			// Note @Remark is bound from info.remark, whose casing differs from the column name.
			SQLiteParameter[] parameters = {
					new SQLiteParameter("@uid", info.uid),
					new SQLiteParameter("@guid", info.guid),
					new SQLiteParameter("@gid", info.gid),
					new SQLiteParameter("@type", info.type),
					new SQLiteParameter("@url", info.url),
					new SQLiteParameter("@cookie", info.cookie),
					new SQLiteParameter("@path", info.path),
					new SQLiteParameter("@userAgent", info.userAgent),
					new SQLiteParameter("@js", info.js),
					new SQLiteParameter("@jsForUrl", info.jsForUrl),
					new SQLiteParameter("@html", info.html),
					new SQLiteParameter("@msg", info.msg),
					new SQLiteParameter("@flag", info.flag),
					new SQLiteParameter("@grabUrl", info.grabUrl),
					new SQLiteParameter("@submitData", info.submitData),
					new SQLiteParameter("@todoData", info.todoData),
					new SQLiteParameter("@time", info.time),
					new SQLiteParameter("@keyfile", info.keyfile),
					new SQLiteParameter("@rid", info.rid),
					new SQLiteParameter("@channel", info.channel),
					new SQLiteParameter("@channel_name", info.channel_name),
					new SQLiteParameter("@source", info.source),
					new SQLiteParameter("@cate", info.cate),
					new SQLiteParameter("@folderId", info.folderId),
					new SQLiteParameter("@procedure_title", info.procedure_title),
					new SQLiteParameter("@procedure_title_text", info.procedure_title_text),
					new SQLiteParameter("@procedure_status", info.procedure_status),
					new SQLiteParameter("@procedure_status_text", info.procedure_status_text),
					new SQLiteParameter("@title", info.title),
					new SQLiteParameter("@out_reason", info.out_reason),
					new SQLiteParameter("@Remark", info.remark)
			  };
            try
            {
                object obj = sqlLiteHelper.ExecuteSql(strSql.ToString(), parameters);
                // Whatever ExecuteSql returns goes through Convert.ToInt32, so a null result
                // becomes 0.
                return Convert.ToInt32(obj);
            }
            catch 
            {
                // Any exception is reported as 0, the same value a null result gives, so callers
                // cannot tell the two apart.
                return 0;
            }
        }

        /// <summary>
        /// 得到最近n条记录
        /// </summary>
        public  System.Collections.Generic.List<EVLAVAN.HR.Model.r_grab_recode>  GetLimit(int gid,int uid )
        {
            // Newest first by ID and capped at 2000 rows: with uid 3, gid 7 and 2500 matching
            // rows, the 2000 with the highest IDs come back, highest first.
            StringBuilder strSql = new StringBuilder("SELECT * from r_grab_recode  WHERE uid=@uid and  gid=@gid    ORDER BY ID DESC  LIMIT 2000 ");
            var parameters = new SQLiteParameter[] {
					new SQLiteParameter("@uid", uid),
                    new SQLiteParameter("@gid",gid)
            };
            // Not wrapped in try, so a failing query throws to the caller instead of producing an
            // empty list.
            DataSet ds = sqlLiteHelper.Query(strSql.ToString(), parameters);
            System.Collections.Generic.List<EVLAVAN.HR.Model.r_grab_recode>  cmsQuotes = new System.Collections.Generic.List<EVLAVAN.HR.Model.r_grab_recode>();
            // A null DataSet or an empty first table both return the empty list created above, so
            // callers get an empty list rather than null.
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                // ConvertTo maps the table's rows onto r_grab_recode objects, and ToList
                // materializes them into the returned list.
                cmsQuotes = SysHelper.ConvertTo<EVLAVAN.HR.Model.r_grab_recode>(ds.Tables[0]).ToList();
                return cmsQuotes;
            }else return cmsQuotes;

        }
        /// <summary>
        /// Sets flag, msg and rid in one statement on every row whose guid matches; guid is the
        /// sole filter, so uid and gid play no part. Returns true only when the converted
        /// ExecuteSql result is above 0; a zero, negative or null result and any exception all give
        /// false.
        /// </summary>
        public bool UpdateFlagByGuid(string guid,int flag,string msg,int rid)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE r_grab_recode set ");
            strSql.Append("flag=@flag,msg=@msg,rid=@rid ");
            strSql.Append("WHERE guid=@guid");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@guid", guid),
					new SQLiteParameter("@flag", flag),
					new SQLiteParameter("@msg", msg),
					new SQLiteParameter("@rid",rid)
			  };
            try
            { 
                object obj = sqlLiteHelper.ExecuteSql(strSql.ToString(), parameters);
                if (Convert.ToInt32(obj) > 0)
                {
                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Replaces submitData alone on rows matching guid and leaves every other column as it is;
        /// the result follows the same above-zero rule as UpdateFlagByGuid.
        /// </summary>
        public bool UpdateSubmitDataByGuid(string guid, string submitData)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE r_grab_recode set ");
            strSql.Append("submitData=@submitData ");
            strSql.Append("WHERE guid=@guid");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@guid", guid),
					new SQLiteParameter("@submitData", submitData)
			  };
            try
            {
                object obj = sqlLiteHelper.ExecuteSql(strSql.ToString(), parameters);
                if (Convert.ToInt32(obj) > 0)
                {
                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        public bool UpdateTodoDataByGuid(string guid, string todoData)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE r_grab_recode set ");
            strSql.Append("todoData=@todoData ");
            strSql.Append("WHERE guid=@guid");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@guid", guid),
					new SQLiteParameter("@todoData", todoData)
			  };
            try
            {
                object obj = sqlLiteHelper.ExecuteSql(strSql.ToString(), parameters);
                if (Convert.ToInt32(obj) > 0)
                {
                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }


        /// <summary>
        /// Writes only the path column for rows with this guid; the return value is true only for a
        /// converted result above 0, and false on any exception.
        /// </summary>
        public bool UpdatePathByGuid(string guid, string path)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE r_grab_recode set ");
            strSql.Append("path=@path ");
            strSql.Append("WHERE guid=@guid");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@guid", guid),
					new SQLiteParameter("@path", path)
			  };
            try
            {
                object obj = sqlLiteHelper.ExecuteSql(strSql.ToString(), parameters);
                if (Convert.ToInt32(obj) > 0)
                {
                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Writes only grabUrl for the matching guid, with the same true-above-zero,
        /// false-on-exception result.
        /// </summary>
        public bool UpdateGrabUrlByGuid(string guid, string grabUrl)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE r_grab_recode set ");
            strSql.Append("grabUrl=@grabUrl ");
            strSql.Append("WHERE guid=@guid");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@guid", guid),
					new SQLiteParameter("@grabUrl", grabUrl)
			  };
            try
            {
                object obj = sqlLiteHelper.ExecuteSql(strSql.ToString(), parameters);
                if (Convert.ToInt32(obj) > 0)
                {
                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }


        /// <summary>
        /// Writes only keyfile for the matching guid; the same result rule as the other
        /// single-column updates applies.
        /// </summary>
        public bool UpdateKeyfileByGuid(string guid, string keyfile)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE r_grab_recode set ");
            strSql.Append("keyfile=@keyfile  ");
            strSql.Append("WHERE guid=@guid");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@guid", guid),
					new SQLiteParameter("@keyfile", keyfile)
			  };
            try
            {
                object obj = sqlLiteHelper.ExecuteSql(strSql.ToString(), parameters);
                if (Convert.ToInt32(obj) > 0)
                {
                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Deletes only when guid, uid and gid all match, so a row with the same guid under another
        /// uid or gid stays. The method takes its arguments in the order guid, gid, uid, but they
        /// are bound by name, so the SQL order does not matter. ExecuteSql's value is returned
        /// unchanged, and any exception returns 0.
        /// </summary>
        public int Delete(string guid,int gid,int uid)
        {
            try
            {
                string sql = "delete from r_grab_recode  where guid=@guid and uid=@uid  and gid=@gid ";
                SQLiteParameter[] parameters = {
					new SQLiteParameter("@guid", guid),
					new SQLiteParameter("@uid", uid),
					new SQLiteParameter("@gid", gid)
			  };
                return sqlLiteHelper.ExecuteSql(sql,parameters);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Removes every grab row for this uid and gid pair and leaves other pairs untouched; with
        /// no matching rows nothing changes, and any exception returns 0.
        /// </summary>
        public int DeleteAll(int gid, int uid)
        {
            try
            {
                string sql = "delete from r_grab_recode  where uid=@uid  and gid=@gid ";
                SQLiteParameter[] parameters = {
					new SQLiteParameter("@uid", uid),
					new SQLiteParameter("@gid", gid)
			  };
                return sqlLiteHelper.ExecuteSql(sql, parameters);
            }
            catch
            {
                return 0;
            }
        }
        #endregion r_grab_recode

        #region r_backups_recode

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public  int Add( EVLAVAN.HR.Model.r_backups_recode info )
        {
            // Inserts one backup row with nine columns. The column named weiwei is filled from
            // info.batch.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("insert into r_backups_recode(");			
            strSql.Append("gid,is_auto,weiwei,save_path,vernum,updated_time,remark,total_count,finished_count)");
            strSql.Append(" values (");
            strSql.Append("@gid,@is_auto,@weiwei,@save_path,@vernum,@updated_time,@remark,@total_count,@finished_count)");
            // As in the grab insert, the batch ends with last_insert_rowid, so the value can refer
            // to this row.
            strSql.Append("; select last_insert_rowid();");		
			SQLiteParameter[] parameters = {
					new SQLiteParameter("@gid", info.gid),
					new SQLiteParameter("@is_auto", info.is_auto),
					new SQLiteParameter("@weiwei", info.batch),
					new SQLiteParameter("@save_path", info.save_path),
					new SQLiteParameter("@vernum", info.vernum),
					new SQLiteParameter("@updated_time", info.updated_time),
					new SQLiteParameter("@remark", info.remark),
					new SQLiteParameter("@total_count", info.total_count),
					new SQLiteParameter("@finished_count", info.finished_count)
			  };

            try
            {
                object obj = sqlLiteHelper.ExecuteSql(strSql.ToString(), parameters);
                // A null result converts to 0, so 0 comes back both when nothing was returned and,
                // through the catch below, on failure.
                return Convert.ToInt32(obj);
            }
            catch 
            {
                // Any exception during the insert is swallowed and reported as 0.
                return 0;
            }
        }





        /// <summary>
        /// Returns one backup row for the gid, or null when none exists. The query has limit 1
        /// without ORDER BY, so if several rows share a gid, which one comes back is not fixed by
        /// the SQL.
        /// </summary>
        public  EVLAVAN.HR.Model.r_backups_recode  GetBackupsRecode(int gid)
        {
            StringBuilder strSql = new StringBuilder("SELECT * from r_backups_recode  WHERE  gid=@gid limit 1 ");
            var parameters = new SQLiteParameter[] {
                    new SQLiteParameter("@gid",gid)
            };
            // Not wrapped in try, so query errors reach the caller.
            System.Data.DataSet ds = sqlLiteHelper.Query(strSql.ToString(), parameters);
            System.Collections.Generic.List<EVLAVAN.HR.Model.r_backups_recode> cmsQuotes = new System.Collections.Generic.List<EVLAVAN.HR.Model.r_backups_recode>();
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                cmsQuotes = SysHelper.ConvertTo<EVLAVAN.HR.Model.r_backups_recode>(ds.Tables[0]).ToList();
                // Only the first converted object is returned; the list built from the table is
                // used just for this one element.
                return cmsQuotes[0];
            }
            else return null;
        }
        /// <summary>
        /// Overwrites is_auto, save_path, vernum, updated_time, remark, total_count and
        /// finished_count on every row with info.gid. Neither gid nor weiwei is written, so the
        /// batch value stored by Add survives. Returns true only for a converted result above 0,
        /// and false on any exception.
        /// </summary>
        public bool Update(EVLAVAN.HR.Model.r_backups_recode info)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE r_backups_recode set ");
            strSql.Append("is_auto=@is_auto,");
            strSql.Append("save_path=@save_path,");
            strSql.Append("vernum=@vernum,");
            strSql.Append("updated_time=@updated_time,");
            strSql.Append("remark=@remark,");
            strSql.Append("total_count=@total_count,");
            strSql.Append("finished_count=@finished_count");
            strSql.Append(" WHERE gid=@gid");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@gid", info.gid),
					new SQLiteParameter("@is_auto", info.is_auto),
					new SQLiteParameter("@save_path", info.save_path),
					new SQLiteParameter("@vernum", info.vernum),
					new SQLiteParameter("@updated_time", info.updated_time),
					new SQLiteParameter("@remark", info.remark),
					new SQLiteParameter("@total_count", info.total_count),
					new SQLiteParameter("@finished_count", info.finished_count)
			  };
            try
            {
                object obj = sqlLiteHelper.ExecuteSql(strSql.ToString(), parameters);
                if (Convert.ToInt32(obj) > 0)
                {
                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Updates version and progress in one statement while leaving is_auto, save_path, remark
        /// and weiwei untouched. For example, gid 5, vernum 2, total_count 10 and finished_count 4
        /// write those numbers onto each row with gid 5. updated_time is bound as a long, so values
        /// beyond the int range pass through unchanged.
        /// </summary>
        public bool UpdateVernum(int gid,int vernum ,long updated_time,int total_count,int finished_count)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE r_backups_recode set ");
            strSql.Append("vernum=@vernum,");
            strSql.Append("updated_time=@updated_time,");
            strSql.Append("total_count=@total_count,");
            strSql.Append("finished_count=@finished_count");
            strSql.Append(" WHERE gid=@gid");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@gid", gid),
					new SQLiteParameter("@vernum", vernum),
					new SQLiteParameter("@updated_time", updated_time),
					new SQLiteParameter("@total_count", total_count),
					new SQLiteParameter("@finished_count", finished_count)
			  };
            try
            {
                object obj = sqlLiteHelper.ExecuteSql(strSql.ToString(), parameters);
                if (Convert.ToInt32(obj) > 0)
                {
                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Changes only remark for the gid, with the same true-above-zero, false-on-exception
        /// result as Update.
        /// </summary>
        public bool UpdateRemark(int gid,string remark)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE r_backups_recode set ");
            strSql.Append("remark=@remark");
            strSql.Append(" WHERE gid=@gid");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@gid", gid),
					new SQLiteParameter("@remark", remark)
			  };
            try
            {
                object obj = sqlLiteHelper.ExecuteSql(strSql.ToString(), parameters);
                if (Convert.ToInt32(obj) > 0)
                {
                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }
        #endregion r_backups_recode

    }
}
