/*
 * Reads and writes rows of the T_UploadFileInfo table in a local SQLite database, where each row
 * records one file for upload with its user (uid), group (gid), local and server folder ids and an
 * integer state. The state column ties the methods together: InsertIntoUploadFileInfo adds rows at
 * 0, the counters treat 0 as waiting and 1 as in progress, values above 1 as finished (3 to 6 can
 * be picked out by status label) and -1 or -9 as failed. All SQL runs through the
 * DatabaseEngineEvlavan helper, while DLocalFolder supplies server folder ids and folder id lists.
 * Batch methods gather SQL and parameter pairs into a list that ExecuteSqlTran receives in one
 * call. Most methods catch every exception and answer 0, false, null or an all-zero array instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using EVLAVAN.HR.Common;
using System.Data.OleDb;
using System.Data.SQLite;

namespace EVLAVAN.HR.DAL
{
    /// <summary>
    /// Data access object for T_UploadFileInfo; it keeps no state beyond the two helper references,
    /// so each method works only on its arguments and the database.
    /// </summary>
    public class UploadFileInfoDAL
    {
        /// <summary>
        /// Runs every statement of this class: ExecuteSql for single writes, Query for result sets,
        /// GetSingle for scalar counts, Exists for presence checks and ExecuteSqlTran for batches.
        /// </summary>
        private DatabaseEngineEvlavan sqlLiteHelper = null;
        /// <summary>
        /// Folder lookup used by UpdateServerID and InsertIntoUploadFileInfo to turn a local folder
        /// id into its server folder id, and by GetFolderSynchronCount to expand a folder id into
        /// the text of an IN list.
        /// </summary>
        private DLocalFolder dLocalFolder = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public UploadFileInfoDAL()
        {
            // Both helpers come from GetInstance, so the class opens no connection of its own;
            // every later method relies on these two fields being set here.
            sqlLiteHelper = DatabaseEngineEvlavan.GetInstance();
            dLocalFolder = DLocalFolder.GetInstance();
        }

        #region "Add"
        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="bl"></param>
        /// <returns></returns>
        public int Add(EVLAVAN.HR.Model.UploadFileInfo bl)
        {
            // Writes thirteen columns; keyFile, addTime, dateline and the thd_ columns are not
            // named, so they get whatever the table supplies for omitted columns.
            StringBuilder strSql = new StringBuilder("INSERT INTO T_UploadFileInfo");
            strSql.Append("(fileid,file_name,extension,rid,uid,gid,folderid,md5_value,re_type,state,serverfolderid,cate,source_path)");
            strSql.Append(" VALUES (@fileid,@file_name,@extension,@rid,@uid,@gid,@folderid,@md5_value,@re_type,@state,@serverfolderid,@cate,@source_path)");
            // Parameters are matched by name, so their order need not follow the column list; each
            // value is taken from the model as it is.
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@fileid", bl.fileid),
					new SQLiteParameter("@file_name", bl.file_name),
					new SQLiteParameter("@extension", bl.extension),
				    new SQLiteParameter("@rid", bl.rid),
					new SQLiteParameter("@uid", bl.uid),
					new SQLiteParameter("@gid", bl.gid),
					new SQLiteParameter("@folderid",bl.folderid),
					new SQLiteParameter("@md5_value",bl.md5_value),
					new SQLiteParameter("@re_type",bl.re_type),
					new SQLiteParameter("@state",bl.state),
					new SQLiteParameter("@serverfolderid",bl.serverfolderid),
					new SQLiteParameter("@cate",bl.cate),
					new SQLiteParameter("@source_path",bl.source_path)};
            // Any failure in execution or in the int conversion is caught, so 0 is the answer both
            // when the helper returns nothing usable and when it throws.
            try
            {
                object obj = sqlLiteHelper.ExecuteSql(strSql.ToString(), parameters);
                return Convert.ToInt32(obj);
            }
            catch (Exception e)
            {
                return 0;
            }
        }
        #endregion

        #region "Update"
        /// <summary>
        /// 根据文件ID更新数据
        /// </summary>
        /// <param name="bl"></param>
        /// <returns></returns>
        public int Update(EVLAVAN.HR.Model.UploadFileInfo bl)
        {
            // Rewrites the listed columns of the rows whose fileid matches; fileid is set to its
            // own value, so the key stays the same, and serverfolderid, cate and source_path are
            // not in the SET list and keep their stored values.
            StringBuilder strSql = new StringBuilder("update  T_UploadFileInfo set");
            strSql.Append(" fileid=@fileid,file_name=@file_name,extension=@extension,keyFile=@keyFile,rid=@rid,uid=@uid,gid=@gid,folderid=@folderid,");
            strSql.Append("md5_value=@md5_value,re_type=@re_type,state=@state,addTime=@addTime,");
            strSql.Append(" dateline = @dateline");
            strSql.Append(" where fileid=@fileid");
            // When the model's state is -1, md5_value is written as an empty string whatever the
            // model holds; for any other state the model's value is stored.
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@fileid", bl.fileid),
					new SQLiteParameter("@file_name", bl.file_name),
					new SQLiteParameter("@extension", bl.extension),
					new SQLiteParameter("@keyFile", bl.keyFile),
				    new SQLiteParameter("@rid", bl.rid),
					new SQLiteParameter("@uid", bl.uid),
					new SQLiteParameter("@gid", bl.gid),
					new SQLiteParameter("@folderid",bl.folderid),
					new SQLiteParameter("@md5_value",(bl.state==-1?string.Empty:bl.md5_value)),
					new SQLiteParameter("@re_type",bl.re_type),
					new SQLiteParameter("@state",bl.state),
					new SQLiteParameter("@addTime",bl.addTime),
					new SQLiteParameter("@dateline",bl.dateline),
					new SQLiteParameter("@source_path",bl.source_path)};
            try
            {
                object obj = sqlLiteHelper.ExecuteSql(strSql.ToString(), parameters);
                return Convert.ToInt32(obj);
            }
            catch { return 0; }
        }

        /// <summary>
        /// 给批量的ID任务设置为相同的状态
        /// </summary>
        /// <param name="ids">ID列表</param>
        /// <param name="state">状态</param>
        /// <returns></returns>
        public bool UpdateState(List<EVLAVAN.HR.Model.UploadFileInfo> ids, int state)
        {
            // One UPDATE text serves every record; only the bound @fileid changes from record to
            // record, and every record gets the same new state.
            StringBuilder strSql = new StringBuilder("update  T_UploadFileInfo set");
            strSql.Append(" state=@state");
            strSql.Append(" where fileid=@fileid");
            // Each entry pairs the SQL text with its own parameter array, so the whole batch can
            // be passed on in a single call.
            List<KeyValuePair<String, SQLiteParameter[]>> sqlList = new List<KeyValuePair<string, SQLiteParameter[]>>();
            int i = 0;
            foreach (EVLAVAN.HR.Model.UploadFileInfo bl in ids)
            {
                SQLiteParameter[] parameters = {
                    new SQLiteParameter("@fileid", bl.fileid),
					new SQLiteParameter("@state", state)
                };
                // The SQL text holds no format placeholder, so string.Format returns it unchanged
                // and i does not alter it; entries differ only in their parameters. Two records
                // therefore give two identical statements bound to two different fileids.
                sqlList.Add(new KeyValuePair<string, SQLiteParameter[]>(string.Format(strSql.ToString(), i), parameters)); 
                i++;
            }
            try
            {
                // true means only that ExecuteSqlTran returned without an exception; an empty ids
                // list still reaches ExecuteSqlTran, with no statements in it.
                sqlLiteHelper.ExecuteSqlTran(sqlList);
                return true;
            }
            catch { return false; }
        }

        /// <summary>
        /// 根据服务目录ID更新数据
        /// </summary>
        /// <param name="folderId">目录ID</param>
        /// <returns>成功行数</returns>
        public int UpdateServerID(string folderId)
        {
            // Sets serverfolderid on every row of the given local folder; rows of other folders
            // are not touched.
            StringBuilder strSql = new StringBuilder("update  T_UploadFileInfo set");
            strSql.Append(" serverfolderid=@serverfolderid");
            strSql.Append(" where folderid=@folderid");
            // The server id is looked up before the try block, so an exception from GetServerId
            // reaches the caller instead of becoming 0.
            int serverId = dLocalFolder.GetServerId(folderId);
            SQLiteParameter[] parameters = { 
					new SQLiteParameter("@folderid",folderId),
					new SQLiteParameter("@serverfolderid",serverId)
                                           };
            try
            {
                object obj = sqlLiteHelper.ExecuteSql(strSql.ToString(), parameters);
                return Convert.ToInt32(obj);
            }
            catch { return 0; }
        }
        

        #endregion

        #region "Delete"
        /// <summary>
        /// 根据文件ID删除数据
        /// </summary>
        /// <param name="bl"></param>
        /// <returns></returns>
        public int Delete(EVLAVAN.HR.Model.UploadFileInfo bl)
        {
            // Removes every row carrying the model's fileid; no other field of the model is read.
            StringBuilder strSql = new StringBuilder("delete from T_UploadFileInfo ");
            strSql.Append(" where fileid=@fileid");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@fileid", bl.fileid)};
            try
            {
                object obj = sqlLiteHelper.ExecuteSql(strSql.ToString(), parameters);
                return Convert.ToInt32(obj);
            }
            catch { return 0; }
        }
        #endregion

        #region "Query"
        /// <summary>
        /// 根据条件查询数据
        /// </summary>
        /// <param name="gid"></param>
        /// <param name="id"></param>
        /// <param name="rid"></param>
        /// <returns></returns>
        public DataSet Query(int gid, string id, string rid)
        {
            try
            {
                // gid always filters; the folderid and rid conditions are appended only for
                // non-empty arguments, each with its own named parameter.
                string sql = "select * from T_UploadFileInfo where gid=@gid";
                List<SQLiteParameter> parameterList = new List<SQLiteParameter>();
                parameterList.Add(new SQLiteParameter("@gid", gid));
                // A null id is not equal to string.Empty, so it still adds the folder condition
                // and ?? binds an empty string; only string.Empty skips the filter. For example
                // Query(2, null, "") selects gid=2 and folderid=''.
                if (id != string.Empty)
                {
                    sql += " and folderid=@folderid";
                    parameterList.Add(new SQLiteParameter("@folderid", id ?? string.Empty));
                }
                // rid follows the same rule: null filters on rid='' while string.Empty leaves rid
                // unfiltered.
                if (rid != string.Empty)
                {
                    sql += " and rid=@rid";
                    parameterList.Add(new SQLiteParameter("@rid", rid ?? string.Empty));
                }
                DataSet dt = sqlLiteHelper.Query(@sql, parameterList.ToArray());
                return dt;
            }
            catch { return null; }
        }

        /// <summary>
        /// 获取等待上传的文件
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="gid"></param>
        /// <returns></returns>
        public DataSet GetWaitingFile(string uid, int gid)
        {            
            // Rows at state 0 for one user and group, ordered by rid; there is no try here, so an
            // exception from the helper reaches the caller.
            string sql = "select * from T_UploadFileInfo where 1=1 and uid=@uid and gid=@gid and state=0 order by rid";

            SQLiteParameter[] parameters = {
				    new SQLiteParameter("@uid",uid),
				    new SQLiteParameter("@gid", gid)
                                               };
            DataSet dt = sqlLiteHelper.Query(sql.ToString(),parameters);
            return dt;
        }

        /// <summary>
        /// 获取所有已上传的文件
        /// </summary>
        /// <param name="uid"></param>
        /// <returns></returns>
        public DataSet GetUploadedFile(string uid, int gid)
        {
            // Rows stored in the file storage (state 1) and not yet sent with Add_file.
            string sql = "select * from T_UploadFileInfo where 1=1  and uid=@uid and gid=@gid and state=1 order by state";

            SQLiteParameter[] parameters = {
				    new SQLiteParameter("@uid",uid),
				    new SQLiteParameter("@gid", gid)
                                               };
            DataSet dt = sqlLiteHelper.Query(sql.ToString(), parameters);
            return dt;
        }
        /// <summary>
        /// 更新错误文件的状态
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="gid"></param>
        /// <param name="time"></param>
        /// <returns></returns>
        public int UpdateErrorFile(string uid, int gid,string time)
        {
            // Marks as failed (state -1) every row of the user and group still at state 0 or 1,
            // stamping each with the given time; finished and already failed rows keep their
            // state.
            StringBuilder strSql = new StringBuilder("update  T_UploadFileInfo set");
            strSql.Append(" state=-1,addTime=@addTime");
            // The state in(0,1) condition is what protects finished rows; without it every row of
            // the user and group would be set to -1.
            strSql.Append(" where 1=1  and uid=@uid and gid=@gid and state in(0,1)");

            // A null time is stored as an empty string rather than as NULL.
            SQLiteParameter[] parameters = {
				    new SQLiteParameter("@uid", uid),
				    new SQLiteParameter("@gid", gid),
				    new SQLiteParameter("@addTime", time ?? string.Empty)
					};
            try
            {
                object obj = sqlLiteHelper.ExecuteSql(strSql.ToString(), parameters);
                return Convert.ToInt32(obj);
            }
            catch { return 0; }
        }

        /// <summary>
        /// 通过uid，gid，获取已上传文件
        /// </summary>
        /// <param name="uid"></param>
        /// <returns></returns>
        public DataSet GetUploadedFileTop(string uid, int gid)
        {
            // Takes the five most recent finished rows (state above 1) by dateline; limit 0,5
            // skips none and returns at most five.
            string sql = "select * from T_UploadFileInfo where 1=1  and uid=@uid and gid=@gid and state>1 order by dateline desc limit 0,5";

            SQLiteParameter[] parameters = {
				    new SQLiteParameter("@uid",uid),
				    new SQLiteParameter("@gid", gid)
                                               };
            DataSet dt = sqlLiteHelper.Query(sql.ToString(), parameters);
            return dt;
        }
        /// <summary>
        /// 通过uid，gid，获取上传文件数量
        /// </summary>
        /// <param name="uid"></param>
        /// <returns></returns>
        public int GetUploadedFileCount(int uid, int gid)
        {
            try
            {
                // Counts finished rows (state above 1) for one user and group, the same rule
                // GetProgressCountK18 uses for its third count.
                string sql = "select count(*) from T_UploadFileInfo where 1=1 and uid=@uid and gid=@gid and state>1";

                SQLiteParameter[] parameters = {
				    new SQLiteParameter("@uid",uid),
				    new SQLiteParameter("@gid", gid)
						   };

                object obj = sqlLiteHelper.GetSingle(sql.ToString(), parameters);
                // count(*) yields a number even when nothing matches; if GetSingle returns null
                // instead, obj.ToString() throws and the catch answers 0.
                return int.Parse(obj.ToString());
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 获取最新上传时间
        /// </summary>
        /// <param name="gid"></param>
        /// <returns></returns>
        public EVLAVAN.HR.Model.UploadFileInfo GetFileMaxDateLineByUID(int gid)
        {            
            // Filters by group only, not by user, and keeps the single finished row with the
            // largest dateline.
            string sql = @"select * from T_UploadFileInfo where  gid=@gid and
                          state>1 order by dateline desc limit 0,1";


            SQLiteParameter[] parameters = {					
				    new SQLiteParameter("@gid", gid)					
                                               };

            // This call sits outside any try block, so an exception from the helper reaches the
            // caller.
            DataSet dt = sqlLiteHelper.Query(@sql, parameters);
            List<EVLAVAN.HR.Model.UploadFileInfo> list = null;
            // Only the first converted row is returned; when no row matches the answer is null.
            if (dt != null && dt.Tables[0].Rows.Count > 0)
            {
                list = SysHelper.ConvertTo<EVLAVAN.HR.Model.UploadFileInfo>(dt.Tables[0]).ToList();

                return list[0];
            }
            return null;
        }

        /// <summary>
        /// 获取进度条数据(K18)
        /// </summary>
        /// <returns>
        ///  int[0]待上传文件数   int[1]上传中文件数  int[2]已上传文件数   int[3]失败文件数
        /// </returns>
        public int[] GetProgressCountK18(int uid, int gid)
        {
           // The slots stay 0 unless the query succeeds, so on any exception the caller gets four
           // zeros.
           int[] re = new int[4];
            try
            {
                // One pass over the user's rows yields four sums: state 0, state 1, state above 1,
                // and state -1 or -9. A row with any other negative state falls in none of them,
                // so the four counts need not add up to the row total.
                StringBuilder strSql = new StringBuilder(@"select sum(case state when 0 then 1 else 0 end)WaitCount ,
                        sum(case state when 1 then 1 else 0 end)UploadingCount ,
                        sum(case when state>1 then 1 else 0 end)UploadedCount,
                        sum(case when state=-1 or state=-9 then 1 else 0 end)FailedCount
                        from T_UploadFileInfo where 1=1 and uid=@uid and gid=@gid");

                SQLiteParameter[] parameters = {
				    new SQLiteParameter("@uid",uid),
				    new SQLiteParameter("@gid", gid)
						   };

                DataSet dt = sqlLiteHelper.Query(strSql.ToString(), parameters);
                if (dt != null && dt.Tables != null && dt.Tables[0].Rows.Count>0)
                {
                    #region 
                    // SUM over no rows gives NULL, which arrives as DBNull whose ToString is an
                    // empty string, mapped here to "0". A user with no rows gets {0,0,0,0}; rows
                    // at states 0, 0, 1, 3 and -9 give {2,1,1,1}. The slot order follows the
                    // column order of the SELECT, so both must change together.
                    re[0] = int.Parse(dt.Tables[0].Rows[0][0].ToString()==string.Empty?"0":dt.Tables[0].Rows[0][0].ToString());
                    re[1] = int.Parse(dt.Tables[0].Rows[0][1].ToString()==string.Empty?"0":dt.Tables[0].Rows[0][1].ToString());
                    re[2] = int.Parse(dt.Tables[0].Rows[0][2].ToString()==string.Empty?"0":dt.Tables[0].Rows[0][2].ToString());
                    re[3]= int.Parse(dt.Tables[0].Rows[0][3].ToString()==string.Empty?"0":dt.Tables[0].Rows[0][3].ToString());
                    #endregion
                }
            }
            catch
            {

            }            
            return re;
        }        
        //int[0]已同步文件数   int[1]未同步文件数
        public int[] GetFolderSynchronCount(int uid, int gid, int nFolderId)
        {
            // re[0] counts finished rows (state above 1) and re[1] rows at state 0 in the folder
            // list; rows at state 1 or at negative states fall in neither.
            int[] re = new int[2];
            try
            {
                string strSql=string.Empty;
                // -99 is treated as no folder: the method returns {0,0} without touching the
                // database.
                if (nFolderId == -99)
                {
                    return re;
                }
                // GetFolderIds turns the folder id into the text that fills the IN list below; the
                // query works only if that text is a comma-separated list SQLite can read, and any
                // exception here ends in {0,0}.
                string folderList = dLocalFolder.GetFolderIds(nFolderId);
                // string.Format writes folderList straight into the SQL text, while uid and gid
                // are bound as parameters; a folderList of "3,7" gives folderid in(3,7).
                strSql = string.Format(@"select sum(case when state>1 then 1 else 0 end)FinishCount,
                             sum(case when state=0 then 1 else 0 end)UnFinishCount
                             from T_UploadFileInfo where  folderid in({0})
                        and uid=@uid and gid=@gid", folderList);

                SQLiteParameter[] parameters = {
				    new SQLiteParameter("@uid",uid),
				    new SQLiteParameter("@gid",gid)
						   };

                DataSet dt = sqlLiteHelper.Query(strSql.ToString(), parameters);
                if (dt != null && dt.Tables != null && dt.Tables[0].Rows.Count>0)
                {
                    #region 
                    // Same empty-to-"0" mapping as in GetProgressCountK18, so a folder list with
                    // no matching rows gives {0,0}.
                    re[0] = int.Parse(dt.Tables[0].Rows[0][0].ToString()==string.Empty?"0":dt.Tables[0].Rows[0][0].ToString());
                    re[1] = int.Parse(dt.Tables[0].Rows[0][1].ToString()==string.Empty?"0":dt.Tables[0].Rows[0][1].ToString());
                    #endregion
                }
            }
            catch
            {

            }
            return re;
        }        

        /// <summary>
        /// 获取同步文件进度条数据
        /// </summary>
        /// <param name="uid"></param>
        /// <returns>
        ///  int[0]已上传文件数  int[1]文件总数
        /// </returns>
        public int[] GetFolderSynchronCount(int uid, int gid)
        {
            // Overall progress for a user and group: re[0] is the number of finished rows (state
            // above 1) and re[1] the number of all rows, so re[0] never exceeds re[1].
            int[] re = new int[2];
            try
            {
                // COUNT(*) always returns one row, while SUM is NULL when nothing matches and is
                // turned into 0 below. Three rows at states 0, 3 and 4 give {2,3}.
                string strSql = @"SELECT SUM(CASE WHEN state>1 THEN 1 ELSE 0 END)FinishCount,
                                COUNT(*)TotalCount FROM T_UploadFileInfo where uid=@uid and gid=@gid";

                SQLiteParameter[] parameters = {
				    new SQLiteParameter("@uid",uid),
				    new SQLiteParameter("@gid", gid)
						   };

                DataSet dt = sqlLiteHelper.Query(strSql.ToString(), parameters);
                if (dt != null && dt.Tables != null && dt.Tables[0].Rows.Count>0)
                {
                    #region 
                    re[0] = int.Parse(dt.Tables[0].Rows[0][0].ToString()==string.Empty?"0":dt.Tables[0].Rows[0][0].ToString());
                    re[1] = int.Parse(dt.Tables[0].Rows[0][1].ToString()==string.Empty?"0":dt.Tables[0].Rows[0][1].ToString());
                    #endregion
                }
            }
            catch
            {

            }            
            return re;
        }        

        /// <summary>
        /// 获取上传文件
        /// </summary>
        /// <param name="fileid"></param>
        /// <param name="uid"></param>
        /// <param name="gid"></param>
        /// <returns></returns>
        public EVLAVAN.HR.Model.UploadFileInfo GetFile(string fileid, int uid, int gid)
        {            
            try
            {
                // A fileid is matched within one user and group; if several rows match, only the
                // first converted one is returned.
                string sql = @"select * from T_UploadFileInfo where fileid=@fileid and uid
                            =@uid and gid=@gid";


                SQLiteParameter[] parameters = {
                        new SQLiteParameter("@fileid",fileid),
				    new SQLiteParameter("@uid",uid),
				    new SQLiteParameter("@gid", gid)
                                               };

                DataSet dt = sqlLiteHelper.Query(sql, parameters);
                List<EVLAVAN.HR.Model.UploadFileInfo> list = null;
                // dt.Tables[0] is read whenever dt is not null; any exception, including one from
                // the conversion, ends in null.
                if (dt != null && dt.Tables[0].Rows.Count > 0)
                {
                    list = SysHelper.ConvertTo<EVLAVAN.HR.Model.UploadFileInfo>(dt.Tables[0]).ToList();

                    return list[0];
                }
                return null;
            }
            catch
            {
                return null;
            }            
        }

        /// <summary>
        /// 根据rid获取上传文件
        /// </summary>
        /// <param name="rid"></param>
        /// <param name="gid"></param>
        /// <returns></returns>
        public EVLAVAN.HR.Model.UploadFileInfo GetFileById(int rid, int gid)
        {
            try
            {
                // Looks up by rid within a group, ignoring uid; null is returned both for no match
                // and for any failure.
                string sql = @"select * from T_UploadFileInfo where rid=@rid and gid=@gid";

                SQLiteParameter[] parameters = {
				    new SQLiteParameter("@rid",rid),				    
				    new SQLiteParameter("@gid", gid)
                                               };

                DataSet dt = sqlLiteHelper.Query(sql, parameters);
                List<EVLAVAN.HR.Model.UploadFileInfo> list = null;
                if (dt != null && dt.Tables[0].Rows.Count > 0)
                {
                    list = SysHelper.ConvertTo<EVLAVAN.HR.Model.UploadFileInfo>(dt.Tables[0]).ToList();

                    return list[0];
                }
                return null;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 根据rid获取文件信息
        /// </summary>
        /// <param name="rids"></param>
        /// <param name="uid"></param>
        /// <param name="gid"></param>
        /// <returns></returns>
        public List<EVLAVAN.HR.Model.UploadFileInfo> GetFileByIds(string rids,int uid, int gid)
        {
            try
            {
                List<SQLiteParameter> parameterList = new List<SQLiteParameter> {				    
				    new SQLiteParameter("@uid",uid),
				    new SQLiteParameter("@gid", gid)
                                               };
                // Splits a comma-separated id string and drops empty pieces, so null, "" or ",,"
                // give no ids. Each piece is trimmed of spaces and then of single quotes: "'12',
                // 15," becomes "12" and "15".
                string[] ridArray = (rids ?? string.Empty).Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                List<string> ridNames = new List<string>();
                for (int i = 0; i < ridArray.Length; i++)
                {
                    ridNames.Add("@rid" + i);
                    // Each id gets its own numbered parameter, @rid0, @rid1 and so on, so no id
                    // text is written into the SQL itself.
                    parameterList.Add(new SQLiteParameter("@rid" + i, ridArray[i].Trim().Trim('\'')));
                }
                // For two ids the condition reads rid in (@rid0,@rid1); only rid narrows the rows
                // in this query.
                string sql = @"select * from T_UploadFileInfo where rid in ("+string.Join(",", ridNames.ToArray())+")";

                DataSet dt = sqlLiteHelper.Query(sql, parameterList.ToArray());
                List<EVLAVAN.HR.Model.UploadFileInfo> list = null;
                // With no ids the method ends in null, either through an empty result or through
                // the catch; callers get a non-empty list or null.
                if (dt != null && dt.Tables[0].Rows.Count > 0)
                {
                    list = SysHelper.ConvertTo<EVLAVAN.HR.Model.UploadFileInfo>(dt.Tables[0]).ToList();

                    return list;
                }
                return null;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 判断记录是否存在
        /// </summary>
        /// <param name="thd_resume_id"></param>
        /// <param name="thd_account"></param>
        /// <param name="thd_type"></param>
        /// <param name="thd_update_time"></param>
        /// <returns></returns>
        public bool IsUploaded(int uid, int gid, string thd_resume_id, string thd_account, int thd_type,int thd_update_time)
        {
            List<int> modelist = new List<int>();
            try
            {
                // Matches on user, group and all four thd_ fields together; a row that differs in
                // any one of them, such as thd_update_time, does not count.
                string sql = @"select * from T_UploadFileInfo where uid=@uid and gid=@gid and thd_resume_id=@thd_resume_id and
                        thd_account=@thd_account and thd_type=@thd_type and thd_update_time=@thd_update_time";


                SQLiteParameter[] parameters = {
				    new SQLiteParameter("@uid",uid),				    
				    new SQLiteParameter("@gid", gid),
			        new SQLiteParameter("@thd_resume_id", thd_resume_id),			       
			        new SQLiteParameter("@thd_account", thd_account),
			        new SQLiteParameter("@thd_type", thd_type),
                    new SQLiteParameter("@thd_update_time",thd_update_time)
                                               };
                // The answer is whatever Exists reports for this query; any exception turns into
                // false, the same as an absent record.
                return sqlLiteHelper.Exists(sql, parameters);                
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 获取具体上传文件
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="gid"></param>
        /// <param name="addtime"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        public DataSet GetUploadedDetail(string uid, int gid, string addtime, string status,int currentPage,int pageSize)
        {

            // Two statements share one base filter: sbOrder fetches a page of finished rows and
            // sbCount counts all of them, so every extra condition is appended to both to keep
            // them in step.
            StringBuilder sbOrder = new StringBuilder("select * from  T_UploadFileInfo where 1=1 and uid=@uid and gid=@gid and state>1");
            StringBuilder sbCount = new StringBuilder("select count(rid) from  T_UploadFileInfo where 1=1 and uid=@uid and gid=@gid and state>1");
            // A null addtime is not equal to string.Empty and reaches DateTime.Parse, which
            // throws, as it does for text it cannot read; with no try here, both reach the caller.
            if (addtime != string.Empty)
            {
                sbOrder.Append(" and  addtime>");
                // The day window is written as literal numbers from ToUnixTime and excludes both
                // ends: a row needs addtime strictly between the parsed time and the same time one
                // day later, so a row stamped exactly at the start is left out.
                sbOrder.Append(ToUnixTime(DateTime.Parse(addtime)));
                sbOrder.Append(" and addtime<");
                sbOrder.Append(ToUnixTime(DateTime.Parse(addtime).AddDays(1)));

                sbCount.Append(" and  addtime>");
                sbCount.Append(ToUnixTime(DateTime.Parse(addtime)));
                sbCount.Append(" and addtime<");
                sbCount.Append(ToUnixTime(DateTime.Parse(addtime).AddDays(1)));
            }

            // Each of the four known status labels narrows the result to one state from 3 to 6;
            // any other non-empty label adds no condition.
            if (status != string.Empty)
            {
                if (status == "成功")
                {
                    sbOrder.Append(" and state = 3");
                    sbCount.Append(" and state = 3");
                }
                else if (status == "重复")
                {
                    sbOrder.Append(" and state = 4");
                    sbCount.Append(" and state = 4");
                }
                else if (status == "不规范")
                {
                    sbOrder.Append(" and state = 5");
                    sbCount.Append(" and state = 5");
                }
                else if (status == "读取文件错误")
                {
                    sbOrder.Append(" and state = 6");
                    sbCount.Append(" and state = 6");
                }
            }

            // Paging applies to sbOrder only and counts pages from 1: page 3 with pageSize 20
            // gives offset (3-1)*20 = 40, that is limit 40,20.
            sbOrder.Append(string.Format(" order by rid desc limit {0},{1};", (currentPage - 1) * pageSize, pageSize));

            SQLiteParameter[] parameters = {
				    new SQLiteParameter("@uid",uid),
				    new SQLiteParameter("@gid", gid)
                                               };

            // Both statements go to the helper as one command text, page query first and count
            // query second, and the DataSet is returned as the helper builds it.
            DataSet dt = sqlLiteHelper.Query(sbOrder.ToString() + sbCount.ToString(), parameters);
            return dt;
        }

        /// <summary>
        /// 获取具体上传个数
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="gid"></param>
        /// <param name="addtime"></param>
        /// <returns></returns>
        public DataSet GetUploadedDetailCount(string uid, int gid, string addtime)
        {

            // The same count as the second half of GetUploadedDetail but without the status
            // condition; addtime follows the same rules, including the exception for null or
            // unreadable text.
            StringBuilder sb = new StringBuilder("select count(rid) from  T_UploadFileInfo where 1=1  and uid=@uid and gid=@gid and state>1");

            if (addtime != string.Empty)
            {
                sb.Append(" and  addtime>");
                sb.Append(ToUnixTime(DateTime.Parse(addtime)));
                sb.Append(" and addtime<");
                sb.Append(ToUnixTime(DateTime.Parse(addtime).AddDays(1)));
            }            

            SQLiteParameter[] parameters = {
				    new SQLiteParameter("@uid",uid),
				    new SQLiteParameter("@gid", gid)
                                               };

            DataSet dt = sqlLiteHelper.Query(sb.ToString(), parameters);
            return dt;
        }

        /// <summary>
        /// 获取上传个数
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="gid"></param>
        /// <returns></returns>
        public DataSet GetUploaded(int uid, int gid)
        {
            // The same finished and total query as GetFolderSynchronCount(uid, gid), but the raw
            // DataSet is returned without a try, so SUM's NULL on no rows reaches the caller as
            // DBNull.
            string sql = @"SELECT SUM(CASE WHEN state>1 THEN 1 ELSE 0 END)FinishCount,
                                COUNT(*)TotalCount FROM T_UploadFileInfo where uid=@uid and gid=@gid";

            SQLiteParameter[] parameters = {
				    new SQLiteParameter("@uid",uid),
				    new SQLiteParameter("@gid", gid)
                                               };

            DataSet dt = sqlLiteHelper.Query(sql.ToString(), parameters);
            return dt;
        }
        
        /// <summary>
        /// 获取失败的文件
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="gid"></param>
        /// <param name="addtime"></param>
        /// <returns></returns>
        public DataSet GetUploadFail(int uid, int gid, string addtime)
        {
            // Failed rows are those at state -1 or -9, the same two values GetProgressCountK18
            // counts as failed; the optional addtime window works as in GetUploadedDetail.
            string sql = "select * from  T_UploadFileInfo where 1=1  and uid=@uid and gid=@gid and state in(-1,-9)";
            if (addtime != string.Empty)
            {
                sql += " and  addtime>";
                sql += ToUnixTime(DateTime.Parse(addtime));
                sql += " and addtime<";
                sql += ToUnixTime(DateTime.Parse(addtime).AddDays(1));
            }
            SQLiteParameter[] parameters = {
				    new SQLiteParameter("@uid",uid),
				    new SQLiteParameter("@gid", gid)
                                               };

            DataSet dt = sqlLiteHelper.Query(sql.ToString(), parameters);
            return dt;
        }

        /// <summary>
        /// 转换时间
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static long ToUnixTime(DateTime date)
        {
            // Seconds since the Unix epoch. ToUniversalTime treats a DateTime of unspecified kind
            // as local time, which is the kind DateTime.Parse returns for text with no zone.
            DateTime start = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            // Convert.ToInt64 rounds fractional seconds to the nearest whole number, so a time
            // 90.6 seconds after the epoch gives 91.
            return Convert.ToInt64((date.ToUniversalTime() - start).TotalSeconds);
        }
        /// <summary>
        /// 通过rid获得文件信息
        /// </summary>
        /// <param name="rid"></param>
        /// <param name="gid"></param>
        /// <returns></returns>
        public List<EVLAVAN.HR.Model.UploadFileInfo> GetFiles(string rid,int gid)
        {
            try
            {
                // The same lookup as GetFileById, but rid arrives as a string and every matching
                // row is returned as a list, or null when none matches or anything fails.
                string sql = @"select * from T_UploadFileInfo where rid=@rid and gid=@gid";


                SQLiteParameter[] parameters = {
        			   new SQLiteParameter("@rid",rid),
			    new SQLiteParameter("@gid", gid)
                                       };

                DataSet dt = sqlLiteHelper.Query(sql, parameters);
                List<EVLAVAN.HR.Model.UploadFileInfo> list = null;
                if (dt != null && dt.Tables[0].Rows.Count > 0)
                {
                    list = SysHelper.ConvertTo<EVLAVAN.HR.Model.UploadFileInfo>(dt.Tables[0]).ToList();

                    return list;
                }
                return null;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 插入到需要上传数据库
        /// </summary>
        public bool InsertIntoUploadFileInfo(List<EVLAVAN.HR.Model.MDistinguish> list,string procedure_title,string procedure_status,string source_id,
            string out_reason,string remark)
        {
            try
            {
                // Statements for the whole list are gathered first and passed on together at the
                // end, so nothing is written while items are still being turned into parameters.
                List<KeyValuePair<string, SQLiteParameter[]>> sqlList = new List<KeyValuePair<string, SQLiteParameter[]>>();
                int i = 0;
                StringBuilder sbInsert = new StringBuilder("INSERT INTO T_UploadFileInfo");
                sbInsert.Append("(fileid,file_name,extension,rid,uid,gid,folderid,md5_value,re_type,state,serverfolderid,cate,source_path,thd_procedure_id,thd_procedure_status,thd_source_id,thd_out_reason,thd_remark)");
                sbInsert.Append(" VALUES (@fileid,@file_name,@extension,@rid,@uid,@gid,@folderid,@md5_value,@re_type,@state,@serverfolderid,@cate,@source_path,@thd_procedure_id,@thd_procedure_status,@thd_source_id,@thd_out_reason,@thd_remark)");

                // Statement for records that already carry a rid: it copies the values into
                // EVLAVAN_UploadFileInfo_Ex through INSERT ... SELECT, which lets the WHERE NOT
                // EXISTS guard apply.
                StringBuilder sbInsert_Ex = new StringBuilder("INSERT INTO EVLAVAN_UploadFileInfo_Ex");
                sbInsert_Ex.Append("(fileid,file_name,extension,rid,uid,gid,folderid,md5_value,re_type,state,serverfolderid,cate,source_path,thd_procedure_id,thd_procedure_status,thd_source_id,thd_out_reason,thd_remark)");
                sbInsert_Ex.Append(" select @fileid,@file_name,@extension,@rid,@uid,@gid,@folderid,@md5_value,@re_type,@state,@serverfolderid,@cate,@source_path,@thd_procedure_id,@thd_procedure_status,@thd_source_id,@thd_out_reason,@thd_remark");
                // Inserts only when no Ex row has this rid; for a rid already present the
                // statement adds nothing, so repeated calls leave one Ex row per rid.
                sbInsert_Ex.Append(" where not exists(select * from EVLAVAN_UploadFileInfo_Ex where rid=@rid)");

                // Clears every T_UploadFileInfo row with the same rid; for each item it is queued
                // after that item's Ex insert.
                StringBuilder sbDelete = new StringBuilder("delete from T_UploadFileInfo where rid=@rid");

                SQLiteParameter[] param;
                foreach (EVLAVAN.HR.Model.MDistinguish m in list)
                {
                    int tempState = 0;
                    // rid 0 marks a record that goes into T_UploadFileInfo at state 0 with rid "0"
                    // and re_type "0"; any other rid goes to the Ex table and is removed from
                    // T_UploadFileInfo.
                    if (m.rid == 0)
                    {
                        param = new SQLiteParameter[]
					    { 
                            new SQLiteParameter("@fileid", m.client_file_id),
					        new SQLiteParameter("@file_name", m.file_name),
					        new SQLiteParameter("@extension", m.extension),
				            new SQLiteParameter("@rid", "0"),
					        new SQLiteParameter("@uid", m.uid),
					        new SQLiteParameter("@gid", m.gid),
					        new SQLiteParameter("@folderid",m.client_folder_id),
					        new SQLiteParameter("@md5_value",m.md5_value),
					        new SQLiteParameter("@re_type","0"),
					        new SQLiteParameter("@state",tempState),
					        new SQLiteParameter("@serverfolderid",dLocalFolder.GetServerId(m.client_folder_id)),
					        new SQLiteParameter("@cate",m.cate),
					        new SQLiteParameter("@source_path",m.source_path),
                            new SQLiteParameter("@thd_procedure_id",procedure_title),
                            new SQLiteParameter("@thd_procedure_status",procedure_status),
                            new SQLiteParameter("@thd_source_id",source_id),
                            new SQLiteParameter("@thd_out_reason",out_reason),
                            new SQLiteParameter("@thd_remark",remark)
                        };
                        // As in UpdateState, the SQL has no format placeholder, so string.Format
                        // leaves it unchanged and i only counts the queued statements.
                        sqlList.Add(new KeyValuePair<string, SQLiteParameter[]>(string.Format(sbInsert.ToString(), i), param));
                        i++;
                    }
                    else
                    {
                        // This parameter set takes uid and gid from the record and stores re_type
                        // as "0", as the rid 0 branch does.
                        param = new SQLiteParameter[]
                        {
                            new SQLiteParameter("@fileid", m.client_file_id),
					        new SQLiteParameter("@file_name", m.file_name),
					        new SQLiteParameter("@extension", m.extension),
					        new SQLiteParameter("@uid", m.uid),
					        new SQLiteParameter("@gid", m.gid),
					        new SQLiteParameter("@folderid",m.client_folder_id),
					        new SQLiteParameter("@md5_value",m.md5_value),
					        new SQLiteParameter("@re_type","0"),
					        new SQLiteParameter("@state",tempState),
					        new SQLiteParameter("@serverfolderid",dLocalFolder.GetServerId(m.client_folder_id)),
					        new SQLiteParameter("@cate",m.cate),
					        new SQLiteParameter("@source_path",m.source_path),
                            new SQLiteParameter("@thd_procedure_id",procedure_title),
                            new SQLiteParameter("@thd_procedure_status",procedure_status),
                            new SQLiteParameter("@thd_source_id",source_id),
                            new SQLiteParameter("@thd_out_reason",out_reason),
                            new SQLiteParameter("@thd_remark",remark),
                            new SQLiteParameter("@rid",m.rid)
                        };
                        // Queues the guarded Ex insert, followed below by the delete for the same
                        // rid; a list holding one record with rid 0 and one with rid 57 gives
                        // three statements: insert, Ex insert, delete.
                        sqlList.Add(new KeyValuePair<string, SQLiteParameter[]>(string.Format(sbInsert_Ex.ToString(), i), param));
                        i++;
                        // The delete needs only @rid, so it gets a fresh one-element array rather
                        // than the insert's parameters.
                        param = new SQLiteParameter[] { new SQLiteParameter("@rid", m.rid) };
                        sqlList.Add(new KeyValuePair<string, SQLiteParameter[]>(string.Format(sbDelete.ToString(), i), param));
                        i++;
                        
                    }
                }
                // Hands every queued statement to ExecuteSqlTran in one call; an empty input list
                // still makes the call with no statements and then returns true.
                sqlLiteHelper.ExecuteSqlTran(sqlList);
                return true;
            }
            catch
            {
                // Any exception, whether from GetServerId while parameters are built or from the
                // batch itself, yields false.
                return false;

            }
        }
        #endregion
    }
}
