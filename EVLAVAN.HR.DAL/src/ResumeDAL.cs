/*
 * Reads and writes resume rows in a local SQLite store, almost always limited to one company id
 * (gid), through the DatabaseEngineEvlavan and DLocalFolder instances taken in the constructor.
 * Methods that take a comma-separated id string run it through ToIdList, which reparses every part
 * as a long, and the update methods return the affected-row count or 0 when anything throws. The
 * list queries build their WHERE text in a fixed order from a filter dictionary: GetFolderParam
 * adds company, folder-type, folder and scope conditions, GetParam adds attribute filters, and
 * GetSort adds order and paging. Filter values either pass ToSqlValue or ToIdList, or are bound as
 * @pN through AddParam into one shared parameter list, so that list must be the one handed to both
 * builders and to the final query. SynchronAll queues the inserts for synced resumes and their
 * attribute rows and hands them to ExecuteSqlTran together, then updates the matching upload
 * entries one at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using EVLAVAN.HR.Model;
using System.Data;
using System.Data.SQLite;
using System.Globalization;
using EVLAVAN.HR.Common;

namespace EVLAVAN.HR.DAL
{
    /// <summary>
    /// Holds no state of its own beyond the two helper instances. Every method builds its SQL text
    /// and parameters, then runs one call on sqlLiteHelper, so separate ResumeDAL objects behave
    /// alike.
    /// </summary>
    public class ResumeDAL
    {
        /// <summary>
        /// Every query and update in this class goes through this engine. It is set once in the
        /// constructor and never replaced.
        /// </summary>
        DatabaseEngineEvlavan sqlLiteHelper = null;
        /// <summary>
        /// Used only to translate folder data: GetResumeName turns a folder_uid into a client id,
        /// and GetFolderParam asks it for the folder ids a user_scope may see.
        /// </summary>
        DLocalFolder dLocalFolder = null;

        public ResumeDAL()
        {
            sqlLiteHelper = DatabaseEngineEvlavan.GetInstance();
            dLocalFolder = DLocalFolder.GetInstance();
        }

        /// <summary>
        /// 修改标签
        /// </summary>
        /// <param name="rid">简历ID</param>
        /// <param name="tags">标签</param>
        /// <param name="gid">当前登录企业ID</param>
        /// <returns></returns>
        public int UpdateTags(int rid, string tags, int gid)
        {
            try
            {
                // The gid condition means a row with the right id but another company's gid is
                // left alone, and the call returns 0 for it, just as it does when no id matches.
                string query = "UPDATE local_to_resume_table SET tags=@tags WHERE id=@id and gid=@gid";
                // SQLite binds these by name, so their order in the array does not have to follow
                // the order in the SQL text.
                SQLiteParameter[] paramet =
                {
                    new SQLiteParameter("@tags",tags),
                    new SQLiteParameter("@gid",gid),
                    new SQLiteParameter("@id",rid)
                };
                return sqlLiteHelper.ExecuteSql(query, paramet);
            }
            catch
            {
                // Every failure, including a database error, comes back as 0, so callers cannot
                // tell an error from an update that matched no row.
                return 0;
            }
        }

        /// <summary>
        /// 修改已面试状态
        /// </summary>
        /// <param name="rid">简历ID</param>
        /// <param name="states">0 => 未读;1 =>已读</param>
        /// <param name="gid">登录企业ID</param>
        /// <returns></returns>
        public int UpdateReaded(string rid, int states, int gid)
        {
            try
            {
                // An IN list cannot be a single bound parameter, so the ids go into {0} as text
                // after ToIdList has rebuilt them. For example, rid " 12, 7" becomes "id
                // in(12,7)".
                string query = "UPDATE local_to_resume_table SET is_read=@is_read WHERE id in({0}) and gid=@gid";
                SQLiteParameter[] paramet =
                {
                    new SQLiteParameter("@is_read",states),
                    new SQLiteParameter("@gid",gid)
                };
                // ToIdList throws FormatException for an empty rid or an empty part such as the
                // trailing one in "3,", and NullReferenceException for null. Either exception
                // lands in the catch, so no row changes and the method returns 0.
                return sqlLiteHelper.ExecuteSql(string.Format(query, ToIdList(rid)), paramet);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 更新简历
        /// </summary>
        /// <param name="resume">简历信息</param>
        /// <returns></returns>
        public int Update(Resume resume)
        {
            try
            {
                // Overwrites exactly these twelve columns from the Resume object in one statement.
                // Tags, status, folder columns and the file are not in the list and keep their
                // stored values.
                string query = "UPDATE local_to_resume_table SET name=@name"
+ ",mobile=@mobile"
+ ",sex=@sex"
+ ",email=@email"
+ ",age=@age"
+ ",education=@education"
+ ",job_year=@job_year"
+ ",ex_city=@ex_city"
+ ",work_job_title=@work_job_title"
+ ",work_company=@work_company"
+ ",work_start_time=@work_start_time"
+ ",work_end_time=@work_end_time where id=@id and gid=@gid";

                SQLiteParameter[] paramet =
                {
                new SQLiteParameter("@name",resume.name)
                ,new SQLiteParameter("@mobile",resume.mobile)
                ,new SQLiteParameter("@sex",resume.sex)
                ,new SQLiteParameter("@email",resume.email)
                ,new SQLiteParameter("@age",resume.age)
                ,new SQLiteParameter("@education",resume.education)
                ,new SQLiteParameter("@job_year",resume.job_year)
                ,new SQLiteParameter("@ex_city",resume.ex_city)
                ,new SQLiteParameter("@work_job_title",resume.work_job_title)
                ,new SQLiteParameter("@work_company",resume.work_company)
                ,new SQLiteParameter("@work_start_time",resume.work_start_time)
                ,new SQLiteParameter("@work_end_time",resume.work_end_time)
                ,new SQLiteParameter("@id",resume.id)
                ,new SQLiteParameter("@gid",resume.gid)
                };
                // resume.id and resume.gid together select the row. A Resume whose gid differs
                // from the stored row updates nothing and returns 0.
                return sqlLiteHelper.ExecuteSql(query, paramet);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 更新简历目录
        /// </summary>        
        /// <param name="gid">当前登录的企业ID</param>      
        /// <param name="rid">待更改简历Id</param>            
        /// <param name="ppid">目录ID</param>
        /// <param name="folder_type">目录类型</param>
        /// <returns></returns>
        public int UpdatePPID(int gid, string rid, int ppid, int folder_type)
        {
            try
            {
                // Sets both ppid and folder_type on every listed resume of the company. For
                // example, rid "4,5" with ppid 9 gives "id in (4,5)" and both rows get ppid 9.
                string query = "UPDATE local_to_resume_table SET ppid=@ppid,folder_type=@folder_type WHERE id in ({0}) and gid=@gid";
                SQLiteParameter[] paramet =
                {
                new SQLiteParameter("@ppid",ppid)
                ,new SQLiteParameter("@folder_type",folder_type)   
                ,new SQLiteParameter("@gid",gid)          
                };
                return sqlLiteHelper.ExecuteSql(string.Format(query, ToIdList(rid)), paramet);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 更新简历状态
        /// </summary>
        /// <param name="gid"></param>
        /// <param name="rid"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        public int UpdateStatus(int gid, string rid, int status)
        {
            try
            {
                // Every status change also stamps add_time with the local clock. GetResumesById
                // sorts on add_time, so a status change moves the resume in that order.
                string query = "UPDATE local_to_resume_table SET status=@status,add_time=datetime('now', 'localtime') WHERE id in ({0}) and gid=@gid";

                // Only when setting status 0 are rows with cate 16 skipped; Restore is what writes
                // cate 16. For example, ids "5,6" where row 6 has cate 16 change only row 5, and
                // the return value is 1.
                if (status == 0)
                {
                    query += " and cate!=16 ";
                }

                SQLiteParameter[] paramet =
                {
                new SQLiteParameter("@status",status)                
                ,new SQLiteParameter("@gid",gid)          
                };
                // The cate clause is appended after the {0} placeholder, so formatting still puts
                // the ids inside the IN list.
                return sqlLiteHelper.ExecuteSql(string.Format(query, ToIdList(rid)), paramet);
            }
            catch
            {
                return 0;
            }
        }


        /// <summary>
        /// 简历移动
        /// </summary>
        /// <param name="gid">当前登录的企业</param>
        /// <param name="rid">简历ID</param>
        /// <param name="folder_id">目录ID</param>
        /// <param name="folder_uid">目录权限ID</param>
        /// <param name="folder_type">目录类型</param>
        /// <param name="ppid">目录目录ID</param>
        /// <returns></returns>
        public int Move(int gid, string rid, int folder_id, int folder_uid, int folder_type, int ppid)
        {
            try
            {
                string query = string.Empty;
                // Both branches set status 1 and the four folder columns. Only a target of a
                // folder type other than 1 also marks the moved resumes as read.
                if (folder_type == 1)
                {
                    query = string.Format("UPDATE local_to_resume_table SET status=1,folder_id=@folder_id,folder_type=@folder_type"
                        + ",folder_uid=@folder_uid,ppid=@ppid WHERE gid=@gid and id in ({0})", ToIdList(rid));
                }
                else
                {
                    query = string.Format("UPDATE local_to_resume_table SET is_read=1,status=1,folder_id=@folder_id,folder_type=@folder_type"
                        + ",folder_uid=@folder_uid,ppid=@ppid WHERE gid=@gid and id in ({0})", ToIdList(rid));
                }
                SQLiteParameter[] paramet =
                {
                    new SQLiteParameter("@folder_id",folder_id)
                    ,new SQLiteParameter("@folder_type",folder_type)
                    ,new SQLiteParameter("@folder_uid",folder_uid)
                    ,new SQLiteParameter("@ppid",ppid)
                    ,new SQLiteParameter("@gid",gid)
                };
                // folder_id, folder_uid and ppid are written as given, so the caller must pass all
                // three consistent with the target folder.
                return sqlLiteHelper.ExecuteSql(query, paramet);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 还原
        /// </summary>
        /// <param name="gid">当前登录的企业</param>
        /// <param name="rid">简历ID</param>
        /// <param name="folder_id">目录ID</param>
        /// <param name="folder_uid">目录权限ID</param>
        /// <param name="folder_type">目录类型</param>
        /// <param name="ppid">目录目录ID</param>
        /// <returns></returns>
        public int Restore(int gid, string rid, int folder_id, int folder_uid, int folder_type, int ppid)
        {
            try
            {
                string query = string.Empty;
                // Both branches write cate 16, status 2 and a fresh add_time. Because of cate 16,
                // UpdateStatus(…, 0) later leaves these rows alone, and the recycle-bin count no
                // longer includes them.
                if (folder_type == 1)
                {
                    query = string.Format("UPDATE local_to_resume_table SET cate=16,status=2,add_time=datetime('now', 'localtime'),folder_id=@folder_id,folder_type=@folder_type"
                        + ",folder_uid=@folder_uid,ppid=@ppid WHERE gid=@gid and id in ({0})", ToIdList(rid));
                }
                else
                {
                    // As in Move, only a folder type other than 1 marks the resume as read.
                    query = string.Format("UPDATE local_to_resume_table SET cate=16,status=2,add_time=datetime('now', 'localtime'),is_read=1,folder_id=@folder_id,folder_type=@folder_type"
                        + ",folder_uid=@folder_uid,ppid=@ppid WHERE gid=@gid and id in ({0})", ToIdList(rid));
                }
                SQLiteParameter[] paramet =
                {
                    new SQLiteParameter("@folder_id",folder_id)
                    ,new SQLiteParameter("@folder_type",folder_type)
                    ,new SQLiteParameter("@folder_uid",folder_uid)
                    ,new SQLiteParameter("@ppid",ppid)
                    ,new SQLiteParameter("@gid",gid)
                };
                return sqlLiteHelper.ExecuteSql(query, paramet);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 设置职位
        /// </summary>
        /// <param name="gid"></param>
        /// <param name="rid"></param>
        /// <param name="job_id"></param>
        /// <returns></returns>
        public int SetJobTitle(int gid, string rid, int job_id)
        {
            try
            {
                // procedure_title receives the numeric job_id, not a text title.
                // GetUnSetJobOrProcess* read this column back.
                string query = string.Format("UPDATE local_to_resume_table SET procedure_title=@procedure_title WHERE gid=@gid and id in ({0})", ToIdList(rid));
                SQLiteParameter[] paramet =
                {
                    new SQLiteParameter("@procedure_title",job_id)                    
                    ,new SQLiteParameter("@gid",gid)
                };
                return sqlLiteHelper.ExecuteSql(query, paramet);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 获取单个简历的信息
        /// </summary>
        /// <param name="id">简历的ID</param>
        /// <param name="gid">当前企业登录的ID</param>
        /// <returns></returns>
        public Resume GetResume(int id, int gid)
        {
            // There is no try block here, so a database error from Query reaches the caller
            // instead of turning into null.
            string query = @"select * from local_to_resume_table where id=@id and gid=@gid";
            SQLiteParameter[] pars = { new SQLiteParameter("@id", id), new SQLiteParameter("@gid", gid) };
            DataSet ds = sqlLiteHelper.Query(query, pars);
            List<Resume> list_resume = null;
            // This reads ds.Tables[0] whenever ds is non-null, which assumes Query returns at
            // least one table for a SELECT.
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                // ConvertTo maps the whole table. If several rows share this id and gid, only the
                // first one converted is returned.
                list_resume = SysHelper.ConvertTo<Resume>(ds.Tables[0]).ToList();
                return list_resume[0];
            }
            return null;
        }

        /// <summary>
        /// 新版查询简历
        /// </summary>
        /// <param name="id">简历ID</param>
        /// <param name="gid">当前登录的企业ID</param>
        /// <returns></returns>
        public DataSet Query(string id, int gid)
        {
            try
            {
                string query = @"select * from local_to_resume_table where 1=1";
                // id is trimmed before the empty test, so a null id throws NullReferenceException,
                // which the catch turns into null. A blank id adds no id condition at all.
                if (!string.IsNullOrEmpty(id.Trim()))
                {
                    // ToIdList rejects any non-numeric id before it is placed straight into the
                    // SQL text.
                    query += " and id=" + ToIdList(id) + "";
                }

                SQLiteParameter[] pars = { new SQLiteParameter("@gid", gid) };
                DataSet ds = sqlLiteHelper.Query(query, pars);
                return ds;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 采购平台-客户简历  获取附件中的简历姓名
        /// </summary>
        /// <param name="id"></param>
        /// <returns>0姓名1目录ClientId</returns>
        public string[] GetResumeName(int id, int gid)
        {
            // The select order matters, because the rows are read by position below: 0 is name, 1
            // is folder_uid, 2 is folder_id and 3 is source.
            string query = @"select name,folder_uid,folder_id,source from local_to_resume_table where id=@id and gid=@gid";
            SQLiteParameter[] pars = { new SQLiteParameter("@id", id), new SQLiteParameter("@gid", gid) };
            DataSet ds = sqlLiteHelper.Query(query, pars);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // folder_uid is parsed with int.Parse, with no catch in this method, so a NULL or
                // non-numeric value throws. The result has four entries: name, client id,
                // folder_id and source.
                string clientId = dLocalFolder.GetClientId(int.Parse(ds.Tables[0].Rows[0][1].ToString()));
                return new string[] { ds.Tables[0].Rows[0][0].ToString(), clientId, ds.Tables[0].Rows[0][2].ToString(), ds.Tables[0].Rows[0][3].ToString() };
            }

            return null;
        }

        /// <summary>
        /// 采购平台-客户简历   是否存在当前简历
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool IsExistsResume(int id, int gid)
        {
            try
            {
                string query = @"select status from local_to_resume_table where id=@id and gid=@gid";
                SQLiteParameter[] pars = { new SQLiteParameter("@id", id), new SQLiteParameter("@gid", gid) };
                // Whatever Exists decides about the query result is returned. The selected status
                // column only gives the query something to return.
                return sqlLiteHelper.Exists(query, pars);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 根据简历的创建时间,多值查询
        /// </summary>
        /// <returns></returns>
        public DataSet GetResumesList(int uid, int gid, int page, int pagesize, Dictionary<string, string> param)
        {
            // Offset of the first row on the page. For example, page 3 with pagesize 20 gives
            // (3-1)*20 = 40, so "limit 40,20" returns rows 41 to 60. Page 0 or lower gives a
            // negative offset.
            string from = ((page - 1) * pagesize).ToString();//偏移量  

            // This column list is fixed. Adding a column to the result means adding it here,
            // because unlike GetResumesListByParam this list does not use *.
            StringBuilder strSql_field = new StringBuilder(@"SELECT local_to_resume_table.id,local_to_resume_table.uid,gid,name,sex,education,age,dob,job_year,
                                             city,job_title,industry,last_time,ex_work_type,ex_city,ex_salary,ex_job_title,ex_industry,email,mobile,tags,dateline,status,folder_id,local_to_resume_table.fid,source,work_start_time,
                                             work_end_time,work_company,work_job_title,is_read,cate,vernum,file,filename,k18_parse,source_name,standard,folder_type,thd_account,folder_uid,procedure_title,add_time,procedure_id,ppid FROM local_to_resume_table WHERE 1=1");
            // The second statement counts the rows of all pages, the third gives the values the filter panel offers.
            StringBuilder srtSql_from = new StringBuilder(@"SELECT count(*) FROM local_to_resume_table WHERE 1=1");
            // Receives only the folder and scope conditions, not GetParam's attribute filters. The
            // panel's values therefore cover the whole folder scope, even when the user has
            // narrowed the list.
            StringBuilder srtSql_where = new StringBuilder(@"SELECT source AS SearchId,source_name AS SearchName,work_company AS OrgName,job_title AS JobTitle,ex_city AS WorkCity,city AS ResidenceCity FROM local_to_resume_table WHERE 1=1");
            List<SQLiteParameter> pars = new List<SQLiteParameter>();
            // The call order matters. GetFolderParam writes a default share_type into param and
            // adds its @pN parameters first, then GetParam continues the numbering from
            // pars.Count. Swapping or repeating these calls would change which names map to which
            // values.
            StringBuilder srtSql_folder_param = GetFolderParam(uid, gid, param, pars);
            StringBuilder srtSql_param = GetParam(uid, gid, param, pars);

            // Paging and order go only on the first statement. The count and filter-value
            // statements must not be limited.
            StringBuilder srtSql_sort = GetSort(pagesize, from, param);

            // The same folder and filter text goes into the count, so its total matches the rows
            // being paged. The shared @pN names bind once for the whole batch.
            srtSql_from.Append(srtSql_folder_param).Append(srtSql_param);
            srtSql_where.Append(srtSql_folder_param);

            strSql_field.Append(srtSql_folder_param).Append(srtSql_param).Append(srtSql_sort);


            DataSet list = new DataSet();

            // Only the first page also runs the filter-value statement. The batch then holds three
            // SELECTs, and later pages hold two: the page rows, then the total count.
            if (page == 1)
            {
                list = sqlLiteHelper.Query(strSql_field.Append(";").Append(srtSql_from).Append(";").Append(srtSql_where).Append(";").ToString(), pars.ToArray());
            }
            else
            {
                list = sqlLiteHelper.Query(strSql_field.Append(";").Append(srtSql_from).Append(";").ToString(), pars.ToArray());
            }

            return list;
        }

        /// <summary>
        /// 根据简历的创建时间,多值查询
        /// </summary>
        /// <returns></returns>
        public DataSet GetResumesList(int uid, int gid, Dictionary<string, string> param)
        {
            // Selects every column for the folder and scope conditions, with no order or limit, so
            // it returns every matching row at once.
            StringBuilder srtSql_where = new StringBuilder(@"SELECT * FROM local_to_resume_table WHERE 1=1");
            List<SQLiteParameter> pars = new List<SQLiteParameter>();
            StringBuilder srtSql_folder_param = GetFolderParam(uid, gid, param, pars);
            StringBuilder srtSql_param = GetParam(uid, gid, param, pars);

            srtSql_where.Append(srtSql_folder_param);

            DataSet list = new DataSet();

            list = sqlLiteHelper.Query(srtSql_where.ToString(), pars.ToArray());
            return list;
        }

        /// <summary>
        /// 根据ID获取简历列表
        /// </summary>
        /// <param name="ids"></param>
        /// <param name="timeSort">简历如何进行排序 空或者null表示采用ids的顺序</param>
        /// <returns></returns>
        public DataSet GetResumesById(string ids, int gid, string timeSort)
        {
            // The ids are normalised first, so both the IN list and the ordering string below use
            // the clean form, such as "4,9,2".
            ids = ToIdList(ids);
            //排序
            string queryWHere = string.Empty;
            // "asc" sorts by oldest add_time first. "desc", "default" and any other non-empty text
            // end up as desc, because the placeholder is only filled by the checks that match.
            if (!string.IsNullOrEmpty(timeSort))
            {
                queryWHere = "order by add_time {0}";
                //简历按照创建时间排序
                if (timeSort == "asc")
                {
                    queryWHere = string.Format(queryWHere, "asc");
                }
                if (timeSort == "desc")
                {
                    queryWHere = string.Format(queryWHere, "desc");
                }
                if (timeSort == "default")
                {
                    queryWHere = string.Format(queryWHere, "desc");
                }
                // The list's other sort texts ("-1" at first, "UpdateTime DESC," …) sort newest first too.
                if (queryWHere.Contains("{0}"))
                {
                    queryWHere = string.Format(queryWHere, "desc");
                }
            }
            else
            {//简历按照ids顺序排序
                // Orders rows by where their id appears in the list. For ids "4,9,2", instr on
                // ",4,9,2," finds ",4," at 1, ",9," at 3 and ",2," at 5, giving the order 4, 9, 2.
                // The surrounding commas keep id 2 from matching inside 12.
                queryWHere = string.Format(@"order by instr(',{0},',',' || id || ',')", ids.Replace(" ", ""));
            }

            // CAST(file AS BLOB) adds the file as bytes in a leading column named resume. The *
            // still includes the original file column after it.
            string query = @"select CAST(file AS BLOB) as resume, * from local_to_resume_table where gid=@gid and id in ({0}) " + queryWHere;

            SQLiteParameter[] pars = { new SQLiteParameter("@gid", gid) };
            DataSet ds = sqlLiteHelper.Query(string.Format(query, ids), pars);
            return ds;
        }

        /// <summary>
        /// A paged list like GetResumesList, but it returns every column plus the file as bytes. It
        /// runs only the rows statement and the count statement, never the filter-value statement.
        /// </summary>
        public DataSet GetResumesListByParam(int uid, int gid, int page, int pagesize, Dictionary<string, string> param)
        {
            string from = ((page - 1) * pagesize).ToString();//偏移量  

            StringBuilder strSql_field = new StringBuilder(@"SELECT CAST(file AS BLOB) as resume,* FROM local_to_resume_table WHERE 1=1");
            StringBuilder srtSql_from = new StringBuilder(@"SELECT count(*) FROM local_to_resume_table WHERE 1=1");
            List<SQLiteParameter> pars = new List<SQLiteParameter>();
            StringBuilder srtSql_folder_param = GetFolderParam(uid, gid, param, pars);
            StringBuilder srtSql_param = GetParam(uid, gid, param, pars);
            StringBuilder srtSql_sort = GetSort(pagesize, from, param);

            srtSql_from.Append(srtSql_folder_param).Append(srtSql_param);
            strSql_field.Append(srtSql_folder_param).Append(srtSql_param).Append(srtSql_sort);

            // One batch holds two statements sharing one parameter array: the page with its order
            // and limit, then count(*) over the same conditions.
            DataSet list = sqlLiteHelper.Query(strSql_field.Append(";").Append(srtSql_from).Append(";").ToString(), pars.ToArray());

            return list;
        }

        /// <summary>
        /// 获取目录条件
        /// </summary>
        /// <returns></returns>
        private StringBuilder GetFolderParam(int uid, int gid, Dictionary<string, string> param, List<SQLiteParameter> pars)
        {
            // gid is an int, so its text can go straight into the SQL. Every list built here also
            // drops rows whose status or folder_status is -1.
            StringBuilder strResult = new StringBuilder();
            strResult.Append(" and status<>-1 and folder_status<>-1 and gid=" + gid.ToString() + "");
            // A missing share_type is written back into the caller's dictionary as "0". The
            // caller's dictionary keeps this key afterwards, and the ContainsKey check below is
            // then always true.
            if (!param.ContainsKey("share_type"))
            {
                param["share_type"] = "0";
            }
            if (param.ContainsKey("share_type"))
            {
                // ToSqlValue accepts only a number or a single-quoted string. Anything else throws
                // FormatException, and none of the list methods catches it.
                strResult.Append(" and folder_type=" + ToSqlValue(param["share_type"]) + "");

                #region 团队公开简历、团队自己简历
                if (param["share_type"] == "1")
                {
                    // For folder type 1 with channel "2", a resume is listed if the member uid
                    // owns it, or if its ppid is in folderId. Without folderId, only the member's
                    // own resumes are listed.
                    if (param.ContainsKey("channel") && param["channel"] == "2")
                    {
                        if (param.ContainsKey("folderId"))
                        {
                            strResult.Append(" and (uid =" + uid + " or ppid in (" + ToIdList(param["folderId"]) + "))");
                        }
                        else
                        {
                            strResult.Append(" and uid =" + uid + "");
                        }
                    }
                    else
                    {
                        // For other channels of folder type 1, folderId limits the list by ppid.
                        // Without it, the "1=1" adds no condition, so every resume of that folder
                        // type is listed.
                        if (param.ContainsKey("folderId"))
                        {
                            strResult.Append(" and (ppid in (" + ToIdList(param["folderId"]) + "))");
                        }
                        else
                        {
                            strResult.Append(" and 1=1");
                        }
                    }
                }
                #endregion
                else
                {
                    #region 镭目录简历
                    if (param.ContainsKey("folderId"))
                    {
                        // Other folder types compare ppid with "=", so folderId must hold one id
                        // here, unlike the IN lists of type 1.
                        strResult.Append(" and ppid=" + ToIdList(param["folderId"]) + "");
                    }
                    #endregion
                }
            }

            #region 文件夹（GetResumesByFolder: serverID/serverIDs/uid，GetResumesByWhere: sid/sids/uid；全部简历不限）
            // serverID takes precedence over sid, and serverIDs over sids, so a dictionary holding
            // both keys of a pair uses the first.
            string sid = param.ContainsKey("serverID") ? param["serverID"] : param.ContainsKey("sid") ? param["sid"] : null;
            string sids = param.ContainsKey("serverIDs") ? param["serverIDs"] : param.ContainsKey("sids") ? param["sids"] : null;
            // Recycle-bin mode is chosen by either key set to "2". It switches the status
            // condition below and turns off the sids and uid scopes.
            bool all = (param.ContainsKey("foderFlag") && param["foderFlag"] == "2") || (param.ContainsKey("files") && param["files"] == "2");
            // The recycle bin (-9905, foderFlag/files 2) lists the deleted resumes of all folders, the other scopes the rest.
            strResult.Append(all ? " and status=0" : " and status<>0");
            // A single folder id applies even in recycle-bin mode. The id list and the owner
            // filter apply only outside it.
            if (sid != null)
            {
                // ToParamList binds the id, so the SQL gets a name instead of the value. For
                // example, with pars still empty, the text is "folder_id=@p0".
                strResult.Append(" and folder_id=" + ToParamList(sid, pars));
            }
            else if (sids != null && !all)
            {
                // A blank id list gives "1!=1", which matches nothing, instead of an invalid "in
                // ()".
                strResult.Append(sids.Trim() == string.Empty ? " and 1!=1" : " and folder_id in (" + ToParamList(sids, pars) + ")");
            }
            else if (param.ContainsKey("uid") && !all)
            {
                // This compares against the dictionary's "uid" value, not the method's uid
                // argument.
                strResult.Append(" and uid=" + ToParamList(param["uid"], pars));
            }
            #endregion

            #region 标星/已面试
            // Leading operator characters are split from the value, and the value is checked by
            // ToSqlValue. For example, "!=0" gives "instr(tags, '#:1:#')!=0", which keeps rows
            // whose tags contain that marker, and "=0" keeps rows without it, because instr
            // returns 0 when the text is absent.
            if (param.ContainsKey("isStar"))
            {
                string star = param["isStar"].Trim();
                int opLength = 0;
                while (opLength < star.Length && "=!<>".IndexOf(star[opLength]) >= 0)
                {
                    opLength++;
                }
                strResult.Append(" and instr(tags, '#:1:#')" + star.Substring(0, opLength) + ToSqlValue(star.Substring(opLength)));
            }
            if (param.ContainsKey("isReaded"))
            {
                // The read state is compared with "=", and the value must be a number or a quoted
                // string.
                strResult.Append(" and is_read=" + ToSqlValue(param["isReaded"]));
            }
            #endregion


            // int.Parse throws on a non-numeric user_scope. GetFolderIds returns the folder ids
            // that scope may see as one comma-separated string.
            if (param.ContainsKey("user_scope"))
            {
                ///用户旗下可以查看的共享目录
                string shareFolders = dLocalFolder.GetFolderIds(int.Parse(param["user_scope"]));

                // public_type filters that id list by comparing each entry with the user_scope
                // text. For example, "3,7,9" with user_scope "7" becomes "3,9" for type 0 and "7"
                // for type 1.
                if (param.ContainsKey("public_type"))
                {
                    List<string> checkFolders = shareFolders.Split(',').ToList();
                    //团队公开简历 需要剔除自己的简历
                    if (param["public_type"] == "0")
                    {
                        checkFolders.RemoveAll(k => k == param["user_scope"].Trim());
                        shareFolders = string.Join(",", checkFolders);
                    }
                    //个人公开简历 只保留自己的简历
                    else if (param["public_type"] == "1")
                    {
                        checkFolders.RemoveAll(k => k != param["user_scope"].Trim());
                        shareFolders = string.Join(",", checkFolders);
                    }
                }

                // An empty list, whether returned empty or emptied by the filtering above, gives
                // "1!=1", so nothing matches.
                if (shareFolders == string.Empty)
                {
                    strResult.Append(" and 1!=1");
                }
                else
                {                    
                    strResult.Append(" and folder_id in (" + shareFolders + ")");
                }
            }
            else
            {
                // Without user_scope, public_type compares each row's own uid with its folder_uid:
                // type 0 keeps rows where they differ, and type 1 keeps rows where they are equal.
                if (param.ContainsKey("public_type"))
                {
                    if (param["public_type"] == "0")
                    {
                        strResult.Append(" and uid!=folder_uid");
                    }
                    else if (param["public_type"] == "1")
                    {
                        strResult.Append(" and uid=folder_uid");
                    }
                }
            }
            return strResult;
        }


        /// <summary>
        /// 获取条件
        /// </summary>
        /// <returns></returns>
        private StringBuilder GetParam(int uid, int gid, Dictionary<string, string> param, List<SQLiteParameter> pars)
        {
            // Every condition starts with " and ", so the text can follow any WHERE that ends in a
            // condition. A missing key, or the value "0" for the first three keys, adds nothing.
            StringBuilder srtSql_param = new StringBuilder();


            if (param.ContainsKey("sex") && param["sex"] != "0")
            {
                // "1" selects 男 and any other non-zero value selects 女.
                srtSql_param.Append(" and sex=" + (param["sex"] == "1" ? "男" : "女") + "");
            }

            if (param.ContainsKey("education") && param["education"] != "0")
            {
                // "1" selects the lower group of education values and any other non-zero value
                // selects the higher group. Values outside both lists never match.
                if (param["education"] == "1")
                {
                    srtSql_param.Append(" and education in ('初中以下','初中','高中','技校（中专）','中专') ");
                }
                else
                {
                    srtSql_param.Append(" and education in ('大专','本科','硕士','博士')");
                }
            }

            // "1" matches resumes whose folder has is_add 1 or 5, and any other non-zero value
            // matches is_add 2, through a subquery on local_folder_table.
            if (param.ContainsKey("is_add") && param["is_add"] != "0")
            {
                if (param["is_add"] == "1")
                {
                    srtSql_param.Append(" and folder_id in (SELECT id from local_folder_table where is_add=1 or is_add = 5 ) ");
                }
                else
                {
                    srtSql_param.Append(" and folder_id in (SELECT id from local_folder_table where is_add=2)");
                }
            }

            if (param.ContainsKey("source"))
            {
                srtSql_param.Append(" and source=" + ToSqlValue(param["source"]));
            }

            // The time used is last_time, or dateline when last_time is NULL or 0. This is the
            // same expression GetSort orders by, so the filter and the order agree.
            if (param.ContainsKey("registerTime") )
            {
                ///发布日期
                srtSql_param.Append(GetWhere("CASE WHEN ifnull(last_time,0)==0 THEN dateline ELSE last_time END",param["registerTime"]));
            }             
            

            // Through GetWhereBetween, "1,5" gives "job_year>=1 and job_year<=5", and "0,5" gives
            // only "job_year<=5".
            if (param.ContainsKey("work_year"))
            {
                //job_year
                srtSql_param.Append(GetWhereBetween("job_year", param["work_year"]));
            }

            if (param.ContainsKey("age"))
            {
                srtSql_param.Append(GetWhereBetween("age", param["age"]));
            }

            // update_time filters the add_time column, which status changes, Move and Restore
            // refresh.
            if (param.ContainsKey("update_time"))
            {
                srtSql_param.Append(GetWhereBetween("add_time", param["update_time"]));
            }

            if (param.ContainsKey("salary"))
            {
                srtSql_param.Append(GetWhereBetween("ex_salary", param["salary"]));
            }

            // The key name and the column differ here, as with professionalTitle and ex_education
            // below. For example, work_sort "2,3" gives " and (locate_type=2 or locate_type=3)".
            if (param.ContainsKey("work_sort"))
            {
                srtSql_param.Append(GetWhere("locate_type", param["work_sort"]));
            }

            if (param.ContainsKey("market_way"))
            {
                srtSql_param.Append(GetWhere("market_way", param["market_way"]));
            }

            if (param.ContainsKey("professionalTitle"))
            {
                srtSql_param.Append(GetWhere("ex_professional_title", param["professionalTitle"]));
            }

            if (param.ContainsKey("ex_work_type"))
            {
                srtSql_param.Append(GetWhere("ex_work_type", param["ex_work_type"]));
            }

            if (param.ContainsKey("ex_city"))
            {
                srtSql_param.Append(GetWhere("ex_city", param["ex_city"]));
            }

            if (param.ContainsKey("ex_education"))
            {
                srtSql_param.Append(GetWhere("education", param["ex_education"]));
            }

            if (param.ContainsKey("ex_scale"))
            {
                srtSql_param.Append(GetWhere("ex_scale", param["ex_scale"]));
            }

            if (param.ContainsKey("job_years"))
            {
                // For job_year, GetWhere joins several values with and instead of or. For example,
                // "2,3" gives " and ((job_year=2) and (job_year=3))", which one row can only meet
                // if both values are equal.
                srtSql_param.Append(GetWhere("job_year", param["job_years"]));
            }

            if (param.ContainsKey("financing_ex_scale"))
            {
                srtSql_param.Append(GetWhere("financing_ex_scale", param["financing_ex_scale"]));
            }

            // The filter panel's keys (ucCondition_new): work city, residence, the member who added it, tags (any of the ids);
            // the list's read state (ucIcoSearchCondition_new: 2 unread, 1 read, both or none: all).
            if (param.ContainsKey("city") && param["city"] != string.Empty)
            {
                // An empty string counts as "not set" for these panel keys, so no empty condition
                // is added.
                srtSql_param.Append(GetWhere("ex_city", param["city"]));
            }
            if (param.ContainsKey("live_city") && param["live_city"] != string.Empty)
            {
                srtSql_param.Append(GetWhere("city", param["live_city"]));
            }
            if (param.ContainsKey("Q_TEAMUSER") && param["Q_TEAMUSER"] != string.Empty)
            {
                // Each member id is bound as its own parameter. For example, "5,8" with two
                // parameters already in pars gives "uid in (@p2,@p3)".
                srtSql_param.Append(" and uid in (" + ToParamList(param["Q_TEAMUSER"], pars) + ")");
            }
            if (param.ContainsKey("datas.tag_list.tag_name") && param["datas.tag_list.tag_name"] != string.Empty)
            {
                // Each tag id becomes a LIKE on the tags padded with commas, and the ids are
                // joined with or. With tags "3,12" and id 2, ",3,12," does not contain ",2,", so
                // 12 is not taken for 2.
                srtSql_param.Append(" and (" + string.Join(" or ", ToIdList(param["datas.tag_list.tag_name"]).Split(',').Select(t => "(',' || tags || ',') like " + AddParam(pars, "%," + t + ",%"))) + ")");
            }
            if (param.ContainsKey("已读状态") && (param["已读状态"] == "1" || param["已读状态"] == "2"))
            {
                // "2" binds 0 and "1" binds 1 as an integer parameter. Any other value, including
                // both or none, adds no condition.
                srtSql_param.Append(" and is_read=" + AddParam(pars, param["已读状态"] == "2" ? 0 : 1));
            }

            return srtSql_param;
        }

        /// <summary>
        /// 排序
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        private static StringBuilder GetSort(int pagesize, string from, Dictionary<string, string> param)
        {
            // Always adds both an order and a limit, so every caller gets paging.
            StringBuilder srtSql_sort = new StringBuilder();

            if (param.ContainsKey("timeSort"))
            {
                // Only "asc", in any letter case, sorts ascending. Any other text gives desc.
                string t_sort = string.Equals(param["timeSort"], "asc", StringComparison.OrdinalIgnoreCase) ? "asc" : "desc";

                srtSql_sort.Append(string.Format(@" order by CASE WHEN ifnull(last_time,0)==0 THEN dateline ELSE last_time END {0} limit {1},{2}", t_sort, from, pagesize));

            }
            else
            {
                // Without timeSort, the newest come first. For example, page 2 with pagesize 20
                // ends in "limit 20,20".
                srtSql_sort.Append(string.Format(@" order by CASE WHEN ifnull(last_time,0)==0 THEN dateline ELSE last_time END desc limit {0},{1}", from, pagesize));
            }

            return srtSql_sort;
        }

        /// <summary>
        /// Builds one " and " condition from a comma-separated value list. For example, market_way
        /// "1,3" gives " and (market_way=1 or market_way=3)", and a single "1" gives " and
        /// market_way=1".
        /// </summary>
        private string GetWhere(string filed, string wheres)
        {
            string where = " and ";

            // The split is on every comma, even one inside a quoted value, so each piece must pass
            // ToSqlValue alone.
            if (wheres.Contains(","))
            {
                string newWhere = string.Empty;
                string[] arrWheres = wheres.Split(',');
                for (int i = 0; i < arrWheres.Length; i++)
                {
                    string tmpwhere = arrWheres[i];
                    if (newWhere == string.Empty)
                    {
                        newWhere = GetWhereFun(filed, tmpwhere);
                    }
                    else
                    {
                        // job_year is the only field whose values are joined with " and ".
                        if (filed == "job_year")
                        {
                            newWhere += " and " + GetWhereFun(filed, tmpwhere);
                        }
                        else
                        {
                            newWhere += " or " + GetWhereFun(filed, tmpwhere);
                        }
                    }
                }
                where = " and (" + newWhere + ")";
            }
            else
            {
                where += GetWhereFun(filed, wheres);
            }
            return where;
        }

        /// <summary>
        /// Turns "low,high" into an inclusive range, and 0 on either side means that side is open.
        /// For example, age "20,30" gives "&gt;=20 and &lt;=30", "0,30" gives "age&lt;=30" and
        /// "25,0" gives "age&gt;=25".
        /// </summary>
        private string GetWhereBetween(string filed, string wheres)
        {
            string where = " and {0}>={1} and {0}<={2}";

            if (wheres.Contains(","))
            {
                string[] wheresArr = wheres.Split(',');
                // The value must have at least two parts when it contains a comma, since index 1
                // is read. Extra parts are ignored.
                if (wheresArr[0] != "0" && wheresArr[1] != "0")
                {
                    where = string.Format(where, filed, ToSqlValue(wheresArr[0]), ToSqlValue(wheresArr[1]));

                }
                else
                {
                    // When both parts are "0", this first branch wins, giving "<=0".
                    if (wheresArr[0] == "0")
                    {
                        where = string.Format(" and " + filed + "<={1}", filed, ToSqlValue(wheresArr[1]));
                    }
                    else if (wheresArr[1] == "0")
                    {
                        where = string.Format(" and " + filed + ">={1}", filed, ToSqlValue(wheresArr[0]));
                    }
                }
            }
            else
            {
                where = string.Format(where, filed, ToSqlValue(wheres), ToSqlValue(wheres));
            }
            return where;
        }

        /// <summary>
        /// ToSqlValue runs first, so a bad value throws before any text is returned. job_year is
        /// wrapped in parentheses, and other fields are returned bare.
        /// </summary>
        private string GetWhereFun(string filed, string where)
        {
            where = ToSqlValue(where);
            if (filed == "job_year")
            {
                return " (" + filed + "=" + where + ")";
            }

            return filed + "=" + where;
        }

        /// <summary>
        /// Each part is trimmed, parsed as a long with an optional sign and written back in
        /// invariant form. For example, " 007, +5" becomes "7,5". An empty part throws
        /// FormatException, a value beyond long throws OverflowException, and null throws
        /// NullReferenceException.
        /// </summary>
        private static string ToIdList(string ids)
        {
            string[] parts = ids.Split(',');
            for (int i = 0; i < parts.Length; i++)
            {
                parts[i] = long.Parse(parts[i].Trim(), NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
            }
            return string.Join(",", parts);
        }

        /// <summary>
        /// 参数化的ID集：每个ID（经 ToIdList 检查）作为一个参数加入 pars，返回参数名 "@p0,@p1…"
        /// </summary>
        private static string ToParamList(string ids, List<SQLiteParameter> pars)
        {
            // Builds the list on ToIdList, so the same FormatException rules apply, and then binds
            // each id as a long. For example, pars holding two entries and ids "4,9" gives
            // "@p2,@p3".
            return string.Join(",", ToIdList(ids).Split(',').Select(id => AddParam(pars, long.Parse(id, CultureInfo.InvariantCulture))));
        }

        /// <summary>
        /// 把值作为参数加入 pars，返回参数名（@p 加序号，同一语句中不重复）
        /// </summary>
        private static string AddParam(List<SQLiteParameter> pars, object value)
        {
            // The name comes from the current count, so it stays unique only while every entry in
            // pars gets its name from this helper or uses names outside @pN.
            string name = "@p" + pars.Count;
            pars.Add(new SQLiteParameter(name, value));
            return name;
        }

        private static string ToSqlValue(string value)
        {
            // Accepts two forms and returns them trimmed and unchanged: a single-quoted string
            // whose inner quotes are all doubled, such as "'it''s'", or text double.TryParse reads
            // as a number, such as "3.5", "-2" or "1e3". A stray inner quote, as in "'a'b'", or
            // plain text throws FormatException.
            string trimmed = value.Trim();
            if (trimmed.Length >= 2 && trimmed[0] == '\'' && trimmed[trimmed.Length - 1] == '\''
                && !trimmed.Substring(1, trimmed.Length - 2).Replace("''", "").Contains("'"))
            {
                return trimmed;
            }
            double number;
            if (!double.TryParse(trimmed, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
            {
                throw new FormatException();
            }
            return trimmed;
        }


        /// <summary>
        /// 转为unix时间戳
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public string ToUnixTime(DateTime date)
        {
            // date.ToUniversalTime treats an Unspecified kind as local time. Convert.ToInt64
            // rounds fractional seconds to the nearest whole second, so one day after the epoch
            // gives "86400".
            DateTime unixDateTime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            return System.Convert.ToInt64((date.ToUniversalTime() - unixDateTime).TotalSeconds).ToString();
        }

        /// <summary>
        /// 转为 2013-01-01 06:08:09
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public string ToDateTimeStr(DateTime date)
        {
            // Uses a 24-hour, zero-padded pattern, so 2:05 PM comes out as "14:05:00".
            return date.ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// 批量获取简历文件
        /// </summary>
        /// <param name="rids"></param>
        /// <returns></returns>
        public List<Resume> GetFileByIds(string rids, int gid)
        {
            try
            {
                // status -1 rows are left out even when their id is listed. A bad id list throws
                // inside the try and gives null.
                string query = @"select CAST(file AS BLOB) as resume,id,name,email,folder_id from local_to_resume_table where id IN ( " + ToIdList(rids) + ") and gid=@gid and status !=-1";
                SQLiteParameter[] pars = { new SQLiteParameter("@gid", gid) };
                DataSet ds = sqlLiteHelper.Query(query, pars);
                List<Resume> list_resume = null;
                // Returns null, not an empty list, both when no row matches and on error, so
                // callers must check for null.
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    list_resume = SysHelper.ConvertTo<Resume>(ds.Tables[0]).ToList();
                    return list_resume;
                }
                return null;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 批量获取简历连同附件一起
        /// </summary>
        /// <param name="rids"></param>
        /// <returns></returns>
        public List<ResumeAndFile> GetResumeAndFile(string rids, int gid)
        {
            StringBuilder strSql = new StringBuilder();
            // Combines two sources in one query: each resume row as type 1, carrying its own file
            // and using its id as folder_id, and each attachment row as type 0, using resume_id as
            // folder_id. Filtering folder_id by the ids then returns, for resume 7, its own file
            // plus every attachment whose resume_id is 7.
            strSql.Append(@"select * from ( ");
            strSql.Append(@"SELECT 1 as type ,CAST(file AS BLOB) as file,'' as filename,'0#100' as content_type,id as id ,folder_type,id as folder_id,gid from local_to_resume_table ");
            strSql.Append(@" union all ");
            strSql.Append(@"select 0 as type,file,filename,content_type,id as id,0 as folder_type,resume_id as folder_id,gid  from local_to_file_table ");
            strSql.Append(@") ");

            // folder_id!=0 drops attachments that are not tied to a resume. There is no try block,
            // so a bad id list or a database error reaches the caller.
            strSql.Append(@" where folder_id IN ( " + ToIdList(rids) + ") and gid=@gid and folder_id!=0");
            SQLiteParameter[] pars = { new SQLiteParameter("@gid", gid) };
            DataSet ds = sqlLiteHelper.Query(strSql.ToString(), pars);
            List<ResumeAndFile> list_resume = new List<ResumeAndFile>();
            // The empty list made above is replaced by null when nothing matches, so callers get
            // either a non-empty list or null.
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                list_resume = SysHelper.ConvertTo<ResumeAndFile>(ds.Tables[0]).ToList();
                return list_resume;
            }

            return null;
        }

        /// <summary>
        /// 获取简历标签
        /// </summary>
        /// <param name="id"></param>
        /// <param name="gid"></param>
        /// <returns></returns>
        public string GetResumeTag(int id, int gid)
        {
            try
            {
                string query = @"select tags from local_to_resume_table where id=@id and gid=@gid";
                SQLiteParameter[] pars = { new SQLiteParameter("@id", id), new SQLiteParameter("@gid", gid) };
                // No row gives null, which becomes an empty string. A NULL tags value is a DBNull,
                // whose ToString is also empty, so both cases look the same.
                object r = sqlLiteHelper.GetSingle(query, pars);
                if (r != null)
                {
                    return r.ToString();
                }

                return string.Empty;
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Counts the resumes of the company's current sync snapshot, optionally limited to a set
        /// of ppid values. There is no try block, so errors, including a null list_ppid in
        /// string.Join, reach the caller.
        /// </summary>
        public ResumeCount GetResumeCountByUID(int Uid, int gid, List<int> list_ppid)
        {
            string ppids = string.Join(",", list_ppid);
            // An empty list adds no ppid condition. The ints join into valid SQL, so they need no
            // further checks.
            if (!string.IsNullOrEmpty(ppids))
            {
                ppids = " and ppid in(" + ppids + ")";
            }
            else
            {
                ppids = string.Empty;
            }
            ResumeCount rc = new ResumeCount();            
             
            //查询当前选择同步的简历
            string query = @"select count(0) as allCount,count(CASE WHEN (thd_type<>'') or (k18_parse=1) or (k18_parse=2) THEN 1 END) as localCumulative,(count(CASE WHEN (uid = @uid) " +
             @" THEN 1 END) - count(CASE WHEN (folder_type=1 and folder_status!=1 and thd_type<>'') or (folder_type=1 and folder_status!=1 and k18_parse=1) or (folder_type=1 and folder_status!=1 and k18_parse=2) THEN 1 END) " +
             @" ) as shareDirCount from local_to_resume_table   " +
             @" where c_timestamp=(select  c_timestamp  from local_set_table  where  xtype ==  206  and   gid = @gid) and status !=-1 and cate=-1 and gid=@gid  {0}";

            query = string.Format(query, ppids);
            SQLiteParameter[] pars = { new SQLiteParameter("@uid", Uid), new SQLiteParameter("@gid", gid) };
            DataSet ds = sqlLiteHelper.Query(query, pars);
            // The counts are set only when a row comes back. Otherwise the ResumeCount keeps its
            // initial values.
            if (ds !=null &&  ds.Tables[0].Rows.Count > 0)
            {
                rc.allCount = int.Parse(ds.Tables[0].Rows[0]["allCount"].ToString());
                rc.localCumulative = int.Parse(ds.Tables[0].Rows[0]["localCumulative"].ToString());
                rc.shareDirCount = int.Parse(ds.Tables[0].Rows[0]["shareDirCount"].ToString());
            }

            return rc;
        }

        /// <summary>
        /// 采购平台-客户简历  获取附件中的简历姓名
        /// </summary>
        /// <param name="rids"></param>
        /// <returns></returns>
        public List<Resume> GetNameByIds(string rids, int gid)
        {
            try
            {
                // Besides name and folder, returns the file as bytes and the standard column, and
                // skips status -1 rows. As in GetFileByIds, the result is null when nothing
                // matches or on error.
                string query = @"select id,name,folder_id,CAST(file AS BLOB) as resume,standard from local_to_resume_table where id IN ( " + ToIdList(rids) + ") and gid=@gid and status!=-1 ";
                SQLiteParameter[] pars = { new SQLiteParameter("@gid", gid) };
                DataSet ds = sqlLiteHelper.Query(query, pars);
                List<Resume> list_resume = null;
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    list_resume = SysHelper.ConvertTo<Resume>(ds.Tables[0]).ToList();
                    return list_resume;
                }

                return null;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 获取目录简历数量
        /// </summary>
        /// <param name="gid"></param>
        /// <param name="folderId"></param>
        /// <returns></returns>
        public int GetResumeCountByFolder(int gid, int folderId)
        {
            try
            {
                // Counts every non-deleted row in one folder. A NULL from GetSingle or an error
                // both give 0.
                string query = @"select count(0) from local_to_resume_table where gid=@gid  and folder_id = @folder_id and status!=-1";

                SQLiteParameter[] pars = { new SQLiteParameter("@gid", gid), new SQLiteParameter("@folder_id", folderId) };
                object r = sqlLiteHelper.GetSingle(query, pars);
                if (r != null)
                {
                    return int.Parse(r.ToString());
                }

                return 0;
            }
            catch
            {
                return 0;
            }

        }

        /// <summary>
        /// 获取目录简历数量
        /// </summary>
        /// <param name="gid"></param>
        /// <param name="folderIds"></param>
        /// <returns></returns>
        public int GetResumeCountByFolders(int gid, string folderIds)
        {
            try
            {
                string query = @"select count(0) from local_to_resume_table where gid=@gid and status!=-1 and folder_id in ({0})";

                SQLiteParameter[] pars = { new SQLiteParameter("@gid", gid) };
                // folderIds goes through ToIdList, so a blank or non-numeric list throws, the
                // catch returns 0, and the 0 looks like an empty folder.
                object r = sqlLiteHelper.GetSingle(string.Format(query, ToIdList(folderIds)), pars);
                if (r != null)
                {
                    return int.Parse(r.ToString());
                }

                return 0;
            }
            catch
            {
                return 0;
            }

        }


        /// <summary>
        /// 回收站简历数量
        /// </summary>
        /// <param name="gid">当前登录的企业id</param>
        /// <returns></returns>
        public int GetResumeInRecycleBin(int gid, int uid, bool IsViewPersonalFolders, string ppid)
        {
            try
            {
                StringBuilder strSql = new StringBuilder();
                // The bin holds rows with status 0 whose cate is not 16, the value Restore writes,
                // so restored rows leave the count even though their status is no longer 0.
                strSql.Append(@"select count(0) from local_to_resume_table where gid=@gid and  status =0  and cate != 16 ");
                // When IsViewPersonalFolders is false, the count covers the member's own rows plus
                // any rows in the ppid list. When it is true, it covers only the ppid list, or the
                // whole company when no ppid is given.
                if (!IsViewPersonalFolders)
                {
                    if (!string.IsNullOrEmpty(ppid))
                    {
                        strSql.Append(" and (uid =" + uid + " or ppid in (" + ToIdList(ppid) + "))");
                    }
                    else
                    {
                        strSql.Append(" and uid =" + uid + "");
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(ppid))
                    {
                        strSql.Append(" and (ppid in (" + ToIdList(ppid) + "))");
                    }
                    else
                    {
                        strSql.Append(" and 1=1");
                    }
                }               

                SQLiteParameter[] pars = { new SQLiteParameter("@gid", gid)};
                object r = sqlLiteHelper.GetSingle(strSql.ToString(), pars);
                if (r != null)
                {
                    return int.Parse(r.ToString());
                }

                return 0;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 获取当前简历的职位信息
        /// </summary>
        /// <param name="gid"></param>
        /// <param name="rids"></param>
        /// <returns></returns>
        public List<ResumeId> GetUnSetJobOrProcessByRids(int gid, string rids)
        {
            try
            {
                // A resume is returned only if it is listed, not status -1, not in folder 2, not
                // cate 16, has no open_id (NULL or 0) and is still unread. Each returned item
                // gives its id and the current procedure_title.
                string query = @"select id,procedure_title from local_to_resume_table where gid=@gid and id in (" + ToIdList(rids) + ") and status!=-1 and folder_id!=2  and cate !=16 and ifnull(open_id,0)=0      and       is_read=0 ";

                SQLiteParameter[] pars = { new SQLiteParameter("@gid", gid) };
                DataSet ds = sqlLiteHelper.Query(query, pars);
                List<ResumeId> list_resume = new List<ResumeId>();
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    list_resume = SysHelper.ConvertTo<ResumeId>(ds.Tables[0]).ToList();
                }
                // Returns an empty list, never null, both for no match and, through the catch, on
                // error.
                return list_resume;
            }
            catch
            {
                return new List<ResumeId>();
            }
        }

        /// <summary>
        /// 获取科室/推荐下 未设置过流程/职位的简历
        /// </summary>
        /// <param name="gid"></param>
        /// <param name="folderIds"></param>
        /// <returns></returns>
        public List<ResumeId> GetUnSetJobOrProcessByFolderId(int gid, string folderIds)
        {
            try
            {
                // Unlike the id-based variant, there is no status or is_read condition here, so
                // deleted and read resumes in the folders are included.
                string query = @"select id,procedure_title from local_to_resume_table where gid=@gid and folder_id in (" + ToIdList(folderIds) + ")  and cate !=16   and ifnull(open_id,0)=0  ";

                SQLiteParameter[] pars = { new SQLiteParameter("@gid", gid) };
                DataSet ds = sqlLiteHelper.Query(query, pars);
                List<ResumeId> list_resume = new List<ResumeId>();
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    list_resume = SysHelper.ConvertTo<ResumeId>(ds.Tables[0]).ToList();
                }
                return list_resume;
            }
            catch
            {
                return new List<ResumeId>();
            }
        }

        /// <summary>
        /// 同步回来的该企业全部简历
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public bool SynchronAll(List<RecvFileQeue> list)
        {

            try
            {
                // Every statement with its parameters goes into this list in order, and the whole
                // list runs in the single ExecuteSqlTran call below.
                List<KeyValuePair<string, SQLiteParameter[]>> list_sql = new List<KeyValuePair<string, SQLiteParameter[]>>();
                // The SQL texts contain no braces, so the string.Format calls below leave them
                // unchanged, and i does not change the statements.
                int i = 0;
                //插入1存储简历/文件
                StringBuilder strSql = new StringBuilder(@"INSERT INTO local_to_resume_table(id,uid,gid,name,sex,age,dob,education,job_year,city,job_title,industry,last_time,ex_work_type,ex_city,ex_salary,ex_job_title,ex_industry,email,mobile,tags,dateline,status,folder_id,fid,source,work_start_time,work_end_time,work_company,work_job_title,is_read,cate,vernum,file,filename,k18_parse,source_name,standard,folder_type,thd_account,folder_uid,procedure_title,add_time,procedure_id,ppid,de_job_title
                                        ) VALUES(@id,@uid,@gid,@name,@sex,@age,@dob,@education,@job_year,@city,@job_title,@industry,@last_time,@ex_work_type,@ex_city,@ex_salary,@ex_job_title,@ex_industry,@email,@mobile,@tags,@dateline,@status,@folder_id,@fid,@source,@work_start_time,@work_end_time,@work_company,@work_job_title,@is_read,@cate,@vernum,@file,@filename,@k18_parse,@source_name,@standard,@folder_type,@thd_account,@folder_uid,@procedure_title,@add_time,@procedure_id,@ppid,@de_job_title);");

                //插入2存储简历属性,是否属简历库
                StringBuilder strSql2 = new StringBuilder(@"INSERT INTO local_to_resume_attr_table(resume_id,        dateline,          k18_type,          fid,          uid,          gid,          vernum,          file,          filename,          id,          thd_resume_id,          thd_account,          thd_type,          thd_update_time,source_url,file_add_time,source,cate,real_source,upload_type
                                        ) VALUES(@resume_id,@dateline,@k18_type,@fid,@uid,@gid,@vernum,@file,@filename,@id,@thd_resume_id,@thd_account,@thd_type,@thd_update_time,        @source_url,      @file_add_time,@source,@cate,@real_source,@upload_type);");

                foreach (var item in list)
                {
                    // Copies the first entry of the work list onto the item's flat work_* fields.
                    // The caller's objects are changed too. Items without a work list keep
                    // whatever those fields already hold.
                    if (item.work_list != null && item.work_list.Count > 0)
                    {
                        item.work_start_time = item.work_list[0].start_time;
                        item.work_end_time = item.work_list[0].end_time;
                        item.work_company = item.work_list[0].company;
                        item.work_job_title = item.work_list[0].job_title;
                    }

                    // Null folder_id, folder_uid and ppid are stored as 0, and a null folder_type
                    // as 1.
                    SQLiteParameter[] paramet_one ={
                                                       new SQLiteParameter("@id",item.id)
                                                      ,new SQLiteParameter("@uid",item.uid)
                                                      ,new SQLiteParameter("@gid",item.gid)
                                                      ,new SQLiteParameter("@name",item.name)
                                                      ,new SQLiteParameter("@sex",item.sex)
                                                      ,new SQLiteParameter("@age",item.age)
                                                      ,new SQLiteParameter("@dob",item.dob)
                                                      ,new SQLiteParameter("@education",item.education)
                                                      ,new SQLiteParameter("@job_year",item.job_year)
                                                      ,new SQLiteParameter("@city",item.city)
                                                      ,new SQLiteParameter("@job_title",item.job_title)
                                                      ,new SQLiteParameter("@industry",item.industry)
                                                      ,new SQLiteParameter("@last_time",item.last_time)
                                                      ,new SQLiteParameter("@ex_work_type",item.ex_work_type)
                                                      ,new SQLiteParameter("@ex_city",item.ex_city)
                                                      ,new SQLiteParameter("@ex_salary",item.ex_salary)
                                                      ,new SQLiteParameter("@ex_job_title",item.ex_job_title)
                                                      ,new SQLiteParameter("@ex_industry",item.ex_industry)
                                                      ,new SQLiteParameter("@email",item.email)
                                                      ,new SQLiteParameter("@mobile",item.mobile)
                                                      ,new SQLiteParameter("@tags",item.tags)
                                                      ,new SQLiteParameter("@dateline",item.dateline)
                                                      ,new SQLiteParameter("@status",item.status)
                                                      ,new SQLiteParameter("@folder_id",item.folder_id??0)
                                                      ,new SQLiteParameter("@fid",item.fid)
                                                      ,new SQLiteParameter("@source",item.source)
                                                      ,new SQLiteParameter("@work_start_time",item.work_start_time)
                                                      ,new SQLiteParameter("@work_end_time",item.work_end_time)
                                                      ,new SQLiteParameter("@work_company",item.work_company)
                                                      ,new SQLiteParameter("@work_job_title",item.work_job_title)
                                                      ,new SQLiteParameter("@is_read",item.is_read)
                                                      ,new SQLiteParameter("@cate",item.cate)
                                                      ,new SQLiteParameter("@vernum",item.vernum)
                                                      ,new SQLiteParameter("@file",item.file)
                                                      ,new SQLiteParameter("@filename",item.filename)
                                                      ,new SQLiteParameter("@k18_parse",item.k18_parse)
                                                      ,new SQLiteParameter("@source_name",item.source_name)
                                                      ,new SQLiteParameter("@standard",item.standard)
                                                      ,new SQLiteParameter("@folder_type",item.folder_type??1)
                                                      ,new SQLiteParameter("@thd_account",item.thd_account)
                                                      ,new SQLiteParameter("@folder_uid",item.folder_uid??0)
                                                      ,new SQLiteParameter("@procedure_title",item.procedure_title)
                                                      ,new SQLiteParameter("@add_time",item.add_time)
                                                      ,new SQLiteParameter("@procedure_id",item.procedure_id)
                                                      ,new SQLiteParameter("@ppid",item.ppid??0)
                                                      ,new SQLiteParameter("@de_job_title",item.de_job_title)
                                                   };
                    list_sql.Add(new KeyValuePair<string, SQLiteParameter[]>(string.Format(strSql.ToString(), i), paramet_one));

                    // Maps k18_parse 0, 1 and 2 to k18_type 5, 9 and 6. Any other value keeps the
                    // starting 5.
                    int k18_type = 5;
                    if (item.k18_parse == 0)
                    {
                        k18_type = 5;
                    }
                    else if (item.k18_parse == 1)
                    {
                        k18_type = 9;
                    }
                    else if (item.k18_parse == 2)
                    {
                        k18_type = 6;
                    }
                    // The attribute row's resume_id is the client file id. fid falls back to
                    // file_id when fid is 0, and vernum is the file's version, not the resume's.
                    SQLiteParameter[] paramet_two ={
                                                       new SQLiteParameter("@resume_id",item.client_file_id)
                                                      ,new SQLiteParameter("@dateline",item.dateline)
                                                      ,new SQLiteParameter("@k18_type",k18_type)
                                                      ,new SQLiteParameter("@fid",item.fid==0?item.file_id:item.fid)
                                                      ,new SQLiteParameter("@uid",item.uid)
                                                      ,new SQLiteParameter("@gid",item.gid)
                                                      ,new SQLiteParameter("@vernum",item.file_vernum)
                                                      ,new SQLiteParameter("@file",item.file)
                                                      ,new SQLiteParameter("@filename",item.filename)
                                                      ,new SQLiteParameter("@id",item.id)
                                                      ,new SQLiteParameter("@thd_resume_id",item.thd_resume_id)
                                                      ,new SQLiteParameter("@thd_account",item.thd_account)
                                                      ,new SQLiteParameter("@thd_type",item.thd_type)
                                                      ,new SQLiteParameter("@thd_update_time",item.thd_update_time)
                                                      ,new SQLiteParameter("@source_url",item.source_url)
                                                      ,new SQLiteParameter("@file_add_time",item.file_add_time)
                                                      ,new SQLiteParameter("@source",item.source) 
                                                      ,new SQLiteParameter("@cate",item.cate??0) 
                                                      ,new SQLiteParameter("@real_source",item.real_source??0)
                                                      ,new SQLiteParameter("@upload_type",item.upload_type) 
                                                   };
                    list_sql.Add(new KeyValuePair<string, SQLiteParameter[]>(string.Format(strSql2.ToString(), i), paramet_two));


                    i++;
                }

                // Per item, the resume insert comes before its attribute insert. If this throws,
                // the outer catch returns false and none of the upload entries below are touched.
                sqlLiteHelper.ExecuteSqlTran(list_sql);

                // The queued local file a resume came from gets its resume id and version: the detail and print find the
                // file by rid, and the next start resumes the sync from the newest one (GetFileMaxDateLineByUID). A store
                // made before T_UploadFileInfo had vernum keeps syncing from the start, as before. Its upload date and source
                // give the detail its title and show its original-file tab (ucResumeDetail_new.LoadOrilFile).
                foreach (var item in list.Where(k => !string.IsNullOrEmpty(k.client_file_id)))
                {
                    // Each update has its own catch, so one failing entry neither stops the rest
                    // nor changes the result from true.
                    try
                    {
                        // Null source and real_source are stored as 0, matching the defaults used
                        // for the attribute row.
                        sqlLiteHelper.ExecuteSql("UPDATE T_UploadFileInfo SET rid=@rid,vernum=@vernum,file_add_time=@file_add_time,source=@source,source_url=@source_url,real_source=@real_source,upload_type=@upload_type WHERE fileid=@fileid",
                            new SQLiteParameter("@rid", item.id), new SQLiteParameter("@vernum", item.file_vernum), new SQLiteParameter("@file_add_time", item.file_add_time),
                            new SQLiteParameter("@source", item.source ?? 0), new SQLiteParameter("@source_url", item.source_url), new SQLiteParameter("@real_source", item.real_source ?? 0),
                            new SQLiteParameter("@upload_type", item.upload_type), new SQLiteParameter("@fileid", item.client_file_id));
                    }
                    catch (Exception)
                    {
                    }
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public DataSet GetZpResumeDistinct(int gid)
        {
            try
            {
                // Returns these columns for every row of the company, or null on error.
                string query = @"select uid,gid,cate,real_source,status,standard,thd_account from local_to_resume_table where gid=@gid ";

                SQLiteParameter[] pars = { new SQLiteParameter("@gid", gid) };
                DataSet ds = sqlLiteHelper.Query(query, pars);
                return ds;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 物理删除简历
        /// </summary>
        /// <param name="rid"></param>
        /// <param name="gid"></param>
        /// <returns></returns>
        public int DeleteResumes(string rid, int gid)
        {
            try
            {
                // Removes the rows entirely, while status changes only mark them. gid is an int
                // and the ids pass ToIdList, so the text is formatted straight into the SQL.
                string query = string.Format("delete from local_to_resume_table where id in ({0}) and gid={1}", ToIdList(rid), gid);
                // The cast to string picks the ExecuteSql overload whose second argument is a
                // string, which a bare null could not select.
                return sqlLiteHelper.ExecuteSql(query, (string)null);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 获取遗失的简历
        /// </summary>
        /// <param name="gid"></param>
        /// <param name="vernum"></param>
        /// <returns></returns>
        public List<ResumeBackups> GetResumeBackups(int gid, int vernum)
        {
            // The inner query keeps one row per resume_id among attribute rows without data_source
            // or dateline. SQLite takes the other columns from one row of each group, so a
            // resume_id with rows of vernum 3 and 4 shows only one of them, and it matches only
            // that vernum outside.
            StringBuilder strSql = new StringBuilder(@"SELECT * from ( ");
            strSql.Append(@" select gid,id,resume_id,batch_id,client_file_id,uid,vernum,cate,real_source from local_to_resume_attr_table where gid=@gid and data_source is null and dateline is null and  resume_id is not null group by resume_id");
            // The outer filter keeps the requested vernum and returns at most 100 rows per call.
            // Returns null, not an empty list, when none match.
            strSql.Append(@" ) where vernum=@vernum limit 0,100");
            SQLiteParameter[] pars = { new SQLiteParameter("@gid", gid), new SQLiteParameter("@vernum", vernum) };
            DataSet ds = sqlLiteHelper.Query(strSql.ToString(), pars);
            List<ResumeBackups> result = new List<ResumeBackups>();
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                result = SysHelper.ConvertTo<ResumeBackups>(ds.Tables[0]).ToList();
                return result;
            }

            return null;

        }

        /// <summary>
        /// 获取遗失的简历数量
        /// </summary>
        /// <param name="gid"></param>
        /// <returns></returns>
        public int GetResumeBackupsCount(int gid)
        {
            // Selects the same attribute rows as GetResumeBackups (no data_source, no dateline,
            // resume_id set), grouped by resume_id and vernum.
            StringBuilder strSql = new StringBuilder(@"select count(0) from local_to_resume_attr_table where gid=@gid and data_source is null and dateline is null and  resume_id is not null  group by resume_id,vernum");
            SQLiteParameter[] pars = { new SQLiteParameter("@gid", gid) };

            // With no group (nothing to back up) no row comes back: the count is 0.
            object single = sqlLiteHelper.GetSingle(strSql.ToString(), pars);
            // int.Parse throws on a non-numeric result, and this method has no catch.
            return single == null ? 0 : int.Parse(single.ToString());
        }

        /// <summary>
        /// 获取遗失的简历数量
        /// </summary>
        /// <param name="gid"></param>
        /// <param name="vernum"></param>
        /// <returns></returns>
        public int GetResumeBackupsCountNot(int gid, int vernum)
        {
            // The same selection as GetResumeBackupsCount, except that rows whose vernum equals
            // the given one are left out.
            StringBuilder strSql = new StringBuilder(@"select count(0) from local_to_resume_attr_table where gid=@gid and data_source is null and dateline is null and  resume_id is not null  and vernum!=@vernum group by resume_id,vernum");
            SQLiteParameter[] pars = { new SQLiteParameter("@gid", gid), new SQLiteParameter("@vernum", vernum) };

            object single = sqlLiteHelper.GetSingle(strSql.ToString(), pars);
            return single == null ? 0 : int.Parse(single.ToString());
        }

        /// <summary>
        /// Returns procedure_title for every row of the company, repeated once per resume, not as
        /// distinct values.
        /// </summary>
        public DataSet GetJobTitle(int gid)
        {
            StringBuilder strSql_field = new StringBuilder(@"SELECT procedure_title FROM local_to_resume_table where gid =@gid ");
            SQLiteParameter[] pars = { new SQLiteParameter("@gid", gid) };
            DataSet list = new DataSet();
            list = sqlLiteHelper.Query(strSql_field.ToString(), pars);

            return list;
        }

        /// <summary>
        /// 简历ID集中各简历的 id、status、cate（回收站：status=0 且 cate!=16）
        /// </summary>
        /// <param name="gid">当前登录的企业id</param>
        /// <param name="rids">简历ID集</param>
        /// <returns></returns>
        public DataSet GetResumesState(int gid, List<int> rids)
        {
            // Each id gets its own parameter, @id0, @id1 and so on. An empty list gives "in ()",
            // which SQLite accepts and which matches no row. A null list throws.
            List<SQLiteParameter> pars = new List<SQLiteParameter> { new SQLiteParameter("@gid", gid) };
            List<string> names = new List<string>();
            for (int i = 0; i < rids.Count; i++)
            {
                names.Add("@id" + i);
                pars.Add(new SQLiteParameter("@id" + i, rids[i]));
            }
            string query = "select id,status,cate from local_to_resume_table where gid=@gid and id in (" + string.Join(",", names) + ")";
            return sqlLiteHelper.Query(query, pars.ToArray());
        }

        /// <summary>
        /// 用户某状态下（回收站为 0）未还原的简历ID
        /// </summary>
        /// <param name="gid">当前登录的企业id</param>
        /// <param name="uid">用户id</param>
        /// <param name="status">简历状态</param>
        /// <returns></returns>
        public List<int> GetIdsByState(int gid, int uid, int status)
        {
            // cate!=16 skips restored rows, so with status 0 this lists the member's resumes still
            // in the bin.
            string query = "select id from local_to_resume_table where gid=@gid and uid=@uid and status=@status and cate!=16";
            SQLiteParameter[] pars = { new SQLiteParameter("@gid", gid), new SQLiteParameter("@uid", uid), new SQLiteParameter("@status", status) };
            DataSet ds = sqlLiteHelper.Query(query, pars);
            List<int> list = new List<int>();
            if (ds != null && ds.Tables.Count > 0)
            {
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    // Convert.ToInt32 throws if an id is outside the int range. With no rows, the
                    // list stays empty rather than null.
                    list.Add(Convert.ToInt32(row["id"]));
                }
            }
            return list;
        }
    }
}
