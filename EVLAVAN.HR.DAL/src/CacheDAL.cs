/*
 * Reads and writes a local SQLite cache through DatabaseEngineCache. It holds cached form-field
 * rows per domain (MZpFormInfo), a per-user resume-grab status row (GrabResumeInfo), records of
 * which popups a user has seen (UserPopup) and keyed per-user temporary strings (UserTempData).
 * Reads run Query or Exists at once, and SysHelper.ConvertTo maps the returned rows to model
 * objects. Inserts and deletes are handed to AddQueue, while the status update runs ExecuteSql
 * directly. Every statement is fixed text with named :parameters, so values are bound rather than
 * spliced in, and every write method reports any exception only as false.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;

using System.Data.SQLite;
namespace EVLAVAN.HR.DAL
{
    /// <summary>
    /// Data access for the SQLite cache tables; keeps no state of its own beyond the helper
    /// reference, so separate instances behave alike.
    /// </summary>
    public class CacheDAL
    {
        /// <summary>
        /// Set once in the constructor from DatabaseEngineCache.GetInstance(); every query and
        /// queued write in this class goes through it.
        /// </summary>
        private DatabaseEngineCache sqlLiteHelper;
        public CacheDAL()
        {
            sqlLiteHelper = DatabaseEngineCache.GetInstance();
        }

        /// <summary>
        /// Returns all cached form rows whose domain matches, or null (not an empty list) when the
        /// query yields null or no rows, so callers must null-check.
        /// </summary>
        public List<Model.MZpFormInfo> GetCache(
            string domain)
        {
            string sql = "select * from MZpFormInfo where domain = :domain";
            SQLiteParameter[] parameters= { 
              new SQLiteParameter(":domain", domain)              
         };
            var res = sqlLiteHelper.Query(sql, parameters);
            if (res != null && res.Tables[0].Rows.Count > 0)
            {
                // ConvertTo maps each row of the first result table to an MZpFormInfo by the
                // model's members.
                List<Model.MZpFormInfo> l = EVLAVAN.HR.Common.SysHelper.ConvertTo<EVLAVAN.HR.Model.MZpFormInfo>(res.Tables[0]).ToList();
                return l;
            }
            return null;
        }
        /// <summary>
        /// 获得抓取简历状态表数据
        /// </summary>
        public Model.GrabResumeInfo GetGrabResumeInfo(int uid)
        {
            // Looks up the status row by uid; if several rows share a uid, only the first one
            // mapped is returned.
            string sql = "select * from GrabResumeInfo where uid=:uid";
            SQLiteParameter[] parameters= { 
              new SQLiteParameter(":uid", uid)              
         };
            var res = sqlLiteHelper.Query(sql, parameters);
            if (res != null && res.Tables[0].Rows.Count > 0)
            {
                List<Model.GrabResumeInfo> l = EVLAVAN.HR.Common.SysHelper.ConvertTo<EVLAVAN.HR.Model.GrabResumeInfo>(res.Tables[0]).ToList();
                // Null is returned both when the query finds nothing and when mapping yields an
                // empty list.
                if (l != null && l.Count > 0)
                {
                    return l[0];
                }
                else
                {
                    return null;
                }
            }
            return null;
       }

        /// <summary>
        /// 添加
        /// </summary>
        public bool Add(List<Model.MZpFormInfo> list)
        {
            try
            {
                // Collects one statement-and-parameters pair per item so the whole batch reaches
                // the helper in a single call.
                List<KeyValuePair<string, SQLiteParameter[]>> l = new List<KeyValuePair<string, SQLiteParameter[]>>();
                int i = 0;
                StringBuilder str = new StringBuilder();
                str.Append("insert into MZpFormInfo");
                str.Append("(domain,attr_type,attr_value,input_type,value)");
                str.Append(" values");
                str.Append("(:domain,:attr_type,:attr_value,:input_type,:value)");
                SQLiteParameter[] parameters;
                foreach (EVLAVAN.HR.Model.MZpFormInfo item in list)
                {
                    // A fresh parameter array is built per item because each queued pair keeps its
                    // own array.
                    parameters = new SQLiteParameter[]{
              new SQLiteParameter(":domain", item.domain),
              new SQLiteParameter(":attr_type", item.attr_type),
              new SQLiteParameter(":attr_value", item.attr_value),
               new SQLiteParameter(":input_type", item.input_type),
               new SQLiteParameter(":value", item.value)
         };
                    l.Add(new KeyValuePair<string, SQLiteParameter[]>(string.Format(str.ToString(), i), parameters));
                    i++;
                }
                // The list overload of AddQueue receives the batch; true only reports that no
                // exception was thrown while building and handing it over. An empty input list
                // still returns true.
                sqlLiteHelper.AddQueue(5, l);
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 添加一条数据
        /// </summary>
        public bool Add(EVLAVAN.HR.Model.MZpFormInfo m)
        {
            try
            {
                StringBuilder str = new StringBuilder();
                str.Append("insert into MZpFormInfo");
                str.Append("(domain,attr_type,attr_value,input_type,value)");
                str.Append(" values");
                str.Append("(:domain,:attr_type,:attr_value,:input_type,:value)");
                SQLiteParameter[] parameters= { 
              new SQLiteParameter(":domain", m.domain),
              new SQLiteParameter(":attr_type", m.attr_type),
              new SQLiteParameter(":attr_value", m.attr_value),
               new SQLiteParameter(":input_type", m.input_type),
               new SQLiteParameter(":value", m.value)
         };
                 // The insert is handed to AddQueue rather than executed here, so true means it
                 // was passed on without an exception.
                 sqlLiteHelper.AddQueue(2, str.ToString(), parameters);
                 return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 添加抓取简历状态表数据
        /// </summary>
        public bool AddGrabResumeInfo(EVLAVAN.HR.Model.GrabResumeInfo m)
        {
            try
            {
                StringBuilder str = new StringBuilder();
                str.Append("insert into GrabResumeInfo");
                str.Append("(uid,todayTime,isSetPositionOrStatus)");
                str.Append(" values");
                str.Append("(:uid,:todayTime,:isSetPositionOrStatus)");
                SQLiteParameter[] parameters= { 
              new SQLiteParameter(":uid", m.uid),
              new SQLiteParameter(":todayTime", m.todayTime),
              new SQLiteParameter(":isSetPositionOrStatus", m.isSetPositionOrStatus)
    
         };
                // Inserts a new status row without checking for an existing one for this uid;
                // UpdateGrabResumeInfo changes an existing row instead.
                sqlLiteHelper.AddQueue(2, str.ToString(), parameters);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        public bool Delete(int id)
        {
            try
            {
                StringBuilder str = new StringBuilder();
                str.Append("delete from  MZpFormInfo");
                // Removes only the row with this id.
                str.Append(" where id=:id");
                SQLiteParameter[] parameters= { 
              new SQLiteParameter(":id", id)
         };
                sqlLiteHelper.AddQueue(2, str.ToString(), parameters);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        public bool Delete(string domain)
        {
            try
            {
                StringBuilder str = new StringBuilder();
                str.Append("delete from  MZpFormInfo");
                // Removes every cached form row for the domain, e.g. before re-adding a fresh set
                // with Add(list).
                str.Append(" where domain=:domain");
                SQLiteParameter[] parameters= { 
              new SQLiteParameter(":domain", domain)
         };
                sqlLiteHelper.AddQueue(2, str.ToString(), parameters);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 更新抓取简历状态表数据
        /// </summary>
        public bool UpdateGrabResumeInfo(EVLAVAN.HR.Model.GrabResumeInfo m)
        {
            try
            {
                StringBuilder str = new StringBuilder();
                str.Append("update GrabResumeInfo ");
                str.Append(" set todayTime=:todayTime,isSetPositionOrStatus=:isSetPositionOrStatus ");
                str.Append(" where uid=:uid ");
                SQLiteParameter[] parameters= { 

              new SQLiteParameter(":uid", m.uid),
              new SQLiteParameter(":todayTime", m.todayTime),
              new SQLiteParameter(":isSetPositionOrStatus", m.isSetPositionOrStatus)
    
         };
                // Runs synchronously, unlike the queued writes, and returns true only when at
                // least one row changed. A uid with no stored row gives 0 affected rows and thus
                // false, the same result as an exception.
                return sqlLiteHelper.ExecuteSql(str.ToString(), parameters) > 0 ? true : false;
            }
            catch
            {
                return false;
            }
        }


        /// <summary>
        /// 是否弹窗过
        /// </summary>
        public bool GetUserPopup(int uid, string popup_key)
        {
            try
            {
                // Reports whether any UserPopup row exists for this uid and popup_key pair.
                string sql = "select * from UserPopup where uid =:uid and popup_key = :popup_key";
                SQLiteParameter[] parameters = {
              new SQLiteParameter(":uid", uid),              
              new SQLiteParameter(":popup_key", popup_key)
         };
                return sqlLiteHelper.Exists(sql, parameters);
            }
            catch
            {
                // A failed lookup returns false, which callers cannot tell apart from "never
                // shown".
                return false;
            }
        }

        /// <summary>
        /// 记录弹窗
        /// </summary>
        public bool AddUserPopup(int uid, string popup_key)
        {
            try
            {
                StringBuilder str = new StringBuilder();
                str.Append("insert into UserPopup");
                str.Append("(uid,popup_key,add_time)");
                str.Append(" values");
                // add_time is filled by SQLite's datetime('now','localtime') when the statement
                // runs, not from a value passed in.
                str.Append("(:uid,:popup_key,datetime('now','localtime'))");
                SQLiteParameter[] parameters= { 
              new SQLiteParameter(":uid", uid),
              new SQLiteParameter(":popup_key", popup_key)
         
    
         };
                sqlLiteHelper.AddQueue(2, str.ToString(), parameters);
                return true;
            }
            catch
            {
                return false;
            }

        }

        #region 临时数据相关

        /// <summary>
        /// 获取一条用户的临时数据
        /// </summary>
        public string GetUserTempData(int uid, string temp_key)
        {
            // Defaults to an empty string, which is returned both for a missing key and for any
            // swallowed exception.
            string res = string.Empty;
            try
            {
                string sql = "select * from UserTempData where uid =:uid and temp_key = :temp_key";
                SQLiteParameter[] parameters = { new SQLiteParameter(":uid", uid), new SQLiteParameter(":temp_key", temp_key) };
                DataSet r = sqlLiteHelper.Query(sql, parameters);
                if (r != null && r.Tables.Count > 0 && r.Tables[0] != null && r.Tables[0].Rows.Count > 0)
                {
                    // Takes the value column of the first returned row only; other rows with the
                    // same uid and temp_key are ignored.
                    res = r.Tables[0].Rows[0]["value"].ToString();
                }
            }
            catch
            {                
            }
            return res;
        }

        /// <summary>
        ///  记录一条用户的临时数据
        /// </summary>
        public bool AddUserTempData(int uid, string temp_key, string data)
        {
            try
            {
                StringBuilder str = new StringBuilder();
                str.Append("insert into UserTempData");
                str.Append("(uid,temp_key,value)");
                str.Append(" values");
                // A plain insert with no check for an existing uid/temp_key row.
                str.Append("(:uid,:temp_key,:value)");
                SQLiteParameter[] parameters= { 
              new SQLiteParameter(":uid", uid),
              new SQLiteParameter(":temp_key", temp_key),
              new SQLiteParameter(":value", data)        
         };
                sqlLiteHelper.AddQueue(2, str.ToString(), parameters);
                return true;
            }
            catch
            {
                return false;
            }

        }

        /// <summary>
        /// 删除一条用户的临时数据
        /// </summary>
        public bool DeleteUserTempData(int uid, string temp_key)
        {
            try
            {
                StringBuilder str = new StringBuilder();
                str.Append("delete from UserTempData");
                // Deletes every row matching both uid and temp_key, so all copies of a key for
                // that user go at once.
                str.Append(" where uid=:uid and temp_key=:temp_key");
                SQLiteParameter[] parameters= { 
              new SQLiteParameter(":uid", uid),
              new SQLiteParameter(":temp_key", temp_key)
         };
                sqlLiteHelper.AddQueue(2, str.ToString(), parameters);
                return true;
            }
            catch
            {
                return false;
            }
        }


        #endregion
    }
}
