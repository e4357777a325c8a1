/*
 * Resume business logic that mostly forwards to one ResumeDAL, with the rest turning DAL DataSets
 * into typed lists through SysHelper.ConvertTo. Other methods split long id lists into
 * comma-joined chunks of 500 per DAL call, or combine a read and a write for tags and for the
 * recycle bin. The list readers return null when the DataSet is null or its first table has no
 * rows, except GetZpResumeDistinct, which returns an empty list for no rows. The recycle-bin
 * methods first ask the DAL for ids by state and then reuse the chunked UpdateStatus and Restore.
 * In those calls status 0 puts resumes in the bin and -1 removes them. Folder details for restores
 * come from the BLocalFolder singleton.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.DAL;
using EVLAVAN.HR.Common;

namespace EVLAVAN.HR.BLL
{
    public class ResumeBLL
    {
        /// <summary>
        /// The only data-access object; created in the constructor and used by every method.
        /// </summary>
        private ResumeDAL resumeDAL;

        public ResumeBLL()
        {
            this.resumeDAL = new ResumeDAL();
        }
        /// <summary>
        /// 获取简历主表、从表、联系方式表数据
        /// </summary>
        /// <param name="id">主键ID</param>
        /// <param name="gid">群组ID</param>
        /// <returns>简历Model</returns>
        public Resume GetResume(int id, int gid)
        {
            return resumeDAL.GetResume(id, gid);
        }

        /// <summary>
        /// 通过简历ID 及 群组ID 加载简历实例
        /// </summary>
        /// <param name="id"></param>
        /// <param name="gid"></param>
        /// <returns></returns>
        public DataSet Query(string id, int gid)
        {
            return resumeDAL.Query(id, gid);
        }

        /// <summary>
        /// 获取姓名String[0]、修改时间String[1]
        /// </summary>
        /// <param name="id">简历id</param>
        /// <param name="gid">简历gid</param>
        /// <returns>姓名与修改时间</returns>
        public String[] GetResumeName(int id, int gid)
        {
            return resumeDAL.GetResumeName(id, gid);
        }

        /// <summary>
        /// 是否存在该简历
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool IsExistsResume(int id, int gid)
        {
            return resumeDAL.IsExistsResume(id, gid);
        }

        /// <summary>
        /// The DAL DataSet carries rows in its first table, the total match count in the first cell
        /// of its second table, and city and job data in its third table. The third table is copied
        /// out only for page 1. When null is returned, totalCount stays 0 and dtCityAndJob stays a
        /// new empty table.
        /// </summary>
        public List<ResumeList> GetResumesList(int uid, int gid, int page, int pagesize, Dictionary<string, string> param, out int totalCount, out DataTable dtCityAndJob)
        {
            totalCount = 0;
            dtCityAndJob = new DataTable();
            DataSet ds = resumeDAL.GetResumesList(uid, gid, page, pagesize, param);
            if (ds == null)
            {
                return null;
            }
            List<ResumeList> list = new List<ResumeList>();
            if (ds.Tables[0] == null || ds.Tables[0].Rows.Count == 0)
            {
                return null;
            }
            // The count cell is read as text and parsed; an empty or non-numeric cell makes
            // int.Parse throw, and nothing here catches it.
            totalCount = int.Parse(ds.Tables[1].Rows[0][0].ToString());
            // On later pages dtCityAndJob keeps the empty table set above, so only the page-1 call
            // carries city and job data.
            if (page == 1)
                dtCityAndJob = ds.Tables[2];
            // Each row of the first table becomes one ResumeList object.
            list = SysHelper.ConvertTo<ResumeList>(ds.Tables[0]);
            return list;
        }

        /// <summary>
        /// 默认sql搜索
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="gid"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public DataSet GetResumesList(int uid, int gid, Dictionary<string, string> param)
        {
            // Unlike the paged overload, the DAL DataSet is handed back as is, with no null check,
            // count or conversion.
            var ds = resumeDAL.GetResumesList(uid, gid, param);
            return ds;
        }

        /// <summary>
        /// 通过简历ID返回结果集
        /// </summary>
        /// <param name="ids">简历IDS</param>
        /// <param name="gid">简历GID</param>
        /// <returns></returns>
        public List<ResumeList> GetResumesById(string ids, int gid, string timeSort)
        {
            // The ids string and timeSort pass through untouched; null comes back for a null
            // DataSet or an empty first table, otherwise the first table's rows as ResumeList.
            DataSet ds = resumeDAL.GetResumesById(ids, gid, timeSort);
            if (ds == null)
            {
                return null;
            }
            List<ResumeList> list = new List<ResumeList>();
            if (ds.Tables[0] == null || ds.Tables[0].Rows.Count == 0)
            {
                return null;
            }
            list = SysHelper.ConvertTo<ResumeList>(ds.Tables[0]);
            return list;
        }

        /// <summary>
        /// 通过搜索或筛选条件返回简历列表结果集
        /// </summary>
        /// <param name="gid">简历GID</param>
        /// <param name="param">搜索或筛选条件</param>
        /// <returns></returns>
        public List<ResumeList> GetResumesListByParam(int uid, int gid, int page, int pagesize, Dictionary<string, string> param, out int totalCount)
        {
            totalCount = 0;
            // Same shape as the paged list but without the city and job table: rows from the first
            // table, the total from the second; totalCount stays 0 whenever null is returned.
            DataSet ds = resumeDAL.GetResumesListByParam(uid, gid, page, pagesize, param);
            if (ds == null)
            {
                return null;
            }
            List<ResumeList> list = new List<ResumeList>();
            if (ds.Tables[0] == null || ds.Tables[0].Rows.Count == 0)
            {
                return null;
            }
            totalCount = int.Parse(ds.Tables[1].Rows[0][0].ToString());
            list = SysHelper.ConvertTo<ResumeList>(ds.Tables[0]);
            return list;
        }

        /// <summary>
        /// 取得简历TAG标签数据
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public string GetResumeTag(int id, int gid)
        {
            return resumeDAL.GetResumeTag(id, gid);
        }

        /// <summary>
        /// 按登陆者Uid获取各类简历数量
        /// </summary>
        /// <param name="Uid">登陆者Uid</param>
        /// <param name="gid">登陆者gid</param>
        /// <returns></returns>
        public ResumeCount GetResumeCountByUID(int Uid, int gid)
        {
            // Keeps only the top-level folders (pid -1) among the shared folders the user is
            // authorized for. For example, {id 4, pid -1} and {id 9, pid 4} give [4], and the DAL
            // counts with that list.
            var listF = BLocalFolder.GetInstance().QueryShareDirHasAuth();
            List<int> folderIds = listF.Where(x => x.pid == -1).Select(k => k.id).ToList();
            return resumeDAL.GetResumeCountByUID(Uid, gid, folderIds);
        }


        /// <summary>
        /// 根据简历ID集获取简历附件Model集
        /// </summary>
        /// <param name="rids">简历ID集</param>
        /// <param name="gid">群组ID</param>
        /// <returns></returns>
        public List<Resume> GetFileByIds(string rids, int gid)
        {
            return resumeDAL.GetFileByIds(rids, gid);
        }
        public List<ResumeAndFile> GetResumeAndFile(string rids, int gid)
        {
            return resumeDAL.GetResumeAndFile(rids, gid);
        }

        /// <summary>
        /// 根据简历id集获取简历名字
        /// </summary>
        /// <param name="rids">简历ids</param>
        /// <param name="gid">简历gid</param>
        /// <returns></returns>
        public List<Resume> GetNameByIds(string rids, int gid)
        {
           return resumeDAL.GetNameByIds(rids, gid);
        }

        /// <summary>
        /// 共享文件夹数量
        /// </summary>
        /// <param name="gid"></param>
        /// <param name="folderId"></param>
        /// <returns></returns>
        public int GetResumeCountByFolder(int gid, int folderId)
        {
            return resumeDAL.GetResumeCountByFolder(gid, folderId);
        }

        /// <summary>
        /// 我的简历文件夹数量
        /// </summary>
        /// <param name="gid"></param>
        /// <param name="folderIds">文件夹str(1,6)</param>
        /// <returns></returns>
        public int GetResumeCountByFolders(int gid, string folderIds)
        {
            return resumeDAL.GetResumeCountByFolders(gid, folderIds);
        }

        /// <summary>
        /// 回收站数量
        /// </summary>
        /// <param name="gid"></param> 
        /// <returns></returns>
        public int GetResumeInRecycleBin(int gid, int uid, bool IsViewPersonalFolders, string ppid)
        {
            return resumeDAL.GetResumeInRecycleBin(gid, uid, IsViewPersonalFolders, ppid);
        }


        /// <summary>
        /// 根据简历ID集获取目标职位为空的简历ID集
        /// </summary>
        /// <param name="gid"></param>
        /// <param name="rids"></param>
        /// <returns></returns>
        public List<int> GetUnSetJobOrProcessByRids(int gid, string rids)
        {
            var list = resumeDAL.GetUnSetJobOrProcessByRids(gid, rids);
            // Only the id of each DAL row is kept, in the DAL's order.
            return list.Select(k => k.id).ToList();
        }

        /// <summary>
        /// 根据文件夹id获取目标职位为空的简历ID集
        /// </summary>
        /// <param name="gid"></param>
        /// <param name="folderIds"></param>
        /// <returns></returns>
        public List<int> GetUnSetJobOrProcessByFolderId(int gid, string folderIds)
        {
            var list = resumeDAL.GetUnSetJobOrProcessByFolderId(gid, folderIds);
            // Same as the rids variant, but the DAL selects by the folder id string; only ids are
            // returned.
            return list.Select(k => k.id).ToList();
        }

        /// <summary>
        /// 简历标签修改
        /// </summary>
        /// <param name="rid">简历ID</param>
        /// <param name="tags">简历标签</param>
        /// <param name="gid">群组ID</param>
        /// <returns></returns>
        public bool UpdateTags(int rid, string tags, int gid)
        {
            // Any positive affected-row count is success; 0 gives false.
            return resumeDAL.UpdateTags(rid, tags, gid) > 0 ? true : false;
        }

        /// <summary>
        /// 简历增加标签
        /// </summary>
        /// <param name="rid"></param>
        /// <param name="tags"></param>
        /// <param name="gid"></param>
        /// <returns></returns>
        public bool AppendTags(string rid, string tags, int gid)
        {
            // rid is a comma-separated id list; empty pieces, as in "3,,5,", are skipped, while a
            // non-numeric piece makes int.Parse throw.
            foreach (var item in rid.Split(','))
            {
                if (item != string.Empty)
                {
                    // The current tags are read per resume, so each resume gets its own merged
                    // list.
                    var resumeTag = GetResumeTag(int.Parse(item), gid);

                    foreach (var add_item in tags.Split(','))
                    {
                        // Each existing tag is compared whole, so a new tag that is only part of an
                        // existing tag (for example "Java" inside "JavaScript") is still added.
                        if (!resumeTag.Split(',').Contains(add_item))
                        {
                            // Example: existing "a,b" with new "b,c" becomes "a,b,c". A repeated
                            // new tag such as "c,c" is added once, because the first copy is
                            // already in resumeTag when the second is checked.
                            resumeTag += "," + add_item;
                        }
                    }

                    // Trim drops the leading comma left when the resume had no tags, so "" plus
                    // ",x" is saved as "x".
                    UpdateTags(int.Parse(item), resumeTag.Trim(','), gid);
                }
            }
            // true comes back without looking at any UpdateTags result; only an exception reaches
            // the caller as failure.
            return true;
        }

        /// <summary>
        /// 简历阅读状态修改
        /// </summary>
        /// <param name="rid">简历ID</param>
        /// <param name="states">阅读状态</param>
        /// <param name="gid">群组ID</param>
        /// <returns></returns>
        public int UpdateReaded(string rid, int states, int gid)
        {
            return resumeDAL.UpdateReaded(rid, states, gid);
        }

        /// <summary>
        /// 简历更新
        /// </summary>
        /// <param name="resume">简历Model</param>
        /// <returns></returns>
        public bool Update(Resume resume)
        {
            // Same success rule as UpdateTags: a positive count from the DAL is true.
            return resumeDAL.Update(resume) > 0 ? true : false;
        }


        /// <summary>
        /// 修改简历文件父文件夹
        /// </summary>
        /// <param name="gid">群组ID</param>
        /// <param name="rid">简历ID</param>
        /// <param name="ppid">父文件夹ID</param>
        /// <returns></returns>
        public int UpdatePPID(int gid, string rid, int ppid,int folder_type)
        {
            // rid is a comma-separated id string passed through as is; the List overload builds
            // such strings 500 ids at a time.
            return resumeDAL.UpdatePPID(gid, rid, ppid,folder_type);
        }

        /// <summary>
        /// Cuts rid into chunks of 500, calls the string overload once per chunk with the ids
        /// comma-joined, and sums the affected-row counts.
        /// </summary>
        public int UpdatePPID(int gid, List<int> rid, int ppid, int folder_type)
        {
            try
            {
                List<List<int>> result = new List<List<int>>();
                int gbCount = 500;
                int skipCount = gbCount;
                // Each pass takes the first skipCount ids and skips the first i, which leaves ids
                // i to i+499. With 1,200 ids the chunks are 0-499, 500-999 and 1000-1199.
                for (int i = 0; i < rid.Count; i += gbCount)
                {
                    List<int> item = new List<int>();
                    item = rid.Take(skipCount).Skip(i).ToList();
                    skipCount += gbCount;
                    result.Add(item);
                }
                // An empty rid list makes no chunks and no DAL call, so the total stays 0.
                int rowMove = 0;
                foreach (var v in result)
                {
                    if (v != null && v.Count > 0)
                    {
                        rowMove += resumeDAL.UpdatePPID(gid, string.Join(",", v), ppid, folder_type);
                    }
                }
                return rowMove;
            }
            catch
            {
                // Any exception in any chunk yields 0, even though the DAL calls for earlier
                // chunks have already run.
                return 0;
            }
        }

        public int UpdateStatus(int gid, string rid, int status)
        {
            return resumeDAL.UpdateStatus(gid, rid, status);
        }

        /// <summary>
        /// Same 500-id chunking as the List UpdatePPID, with every chunk given the same status
        /// value.
        /// </summary>
        public int UpdateStatus(int gid, List<int> rid, int status)
        {
            try
            {
                List<List<int>> result = new List<List<int>>();
                int gbCount = 500;
                int skipCount = gbCount;
                for (int i = 0; i < rid.Count; i += gbCount)
                {
                    List<int> item = new List<int>();
                    item = rid.Take(skipCount).Skip(i).ToList();
                    skipCount += gbCount;
                    result.Add(item);
                }
                int rowMove = 0;
                foreach (var v in result)
                {
                    if (v != null && v.Count > 0)
                    {
                        rowMove += resumeDAL.UpdateStatus(gid, string.Join(",", v), status);
                    }
                }
                return rowMove;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 简历移动文件夹
        /// </summary>
        /// <param name="gid"></param>
        /// <param name="rid"></param>
        /// <param name="folder_id">移动目标文件夹ID</param>
        /// <param name="folder_type">文件夹类型（1=招聘管理，2=人才管理）</param>
        /// <param name="ppid">废弃</param>
        /// <returns></returns>
        public int Move(int gid, string rid, int folder_id, int folder_uid, int folder_type, int ppid)
        {
            return resumeDAL.Move(gid, rid, folder_id, folder_uid, folder_type, ppid);
        }


        /// <summary>
        /// 简历移动文件夹
        /// </summary>
        /// <param name="gid"></param>
        /// <param name="rid"></param>
        /// <param name="folder_id">移动目标文件夹ID</param>
        /// <param name="folder_type">文件夹类型（1=招聘管理，2=人才管理）</param>
        /// <param name="ppid">废弃</param>
        /// <returns></returns>
        public int Move(int gid, List<int> rid, int folder_id, int folder_uid, int folder_type, int ppid)
        {
            // Chunked like UpdatePPID; every chunk goes to the same folder_id, folder_uid,
            // folder_type and ppid, and the DAL counts are summed.
            try
            {
                List<List<int>> result = new List<List<int>>();
                int gbCount = 500;
                int skipCount = gbCount;
                for (int i = 0; i < rid.Count; i += gbCount)
                {
                    List<int> item = new List<int>();
                    item = rid.Take(skipCount).Skip(i).ToList();
                    skipCount += gbCount;
                    result.Add(item);
                }
                int rowMove = 0;
                foreach (var v in result)
                {
                    if (v != null && v.Count > 0)
                    {
                        rowMove += resumeDAL.Move(gid, string.Join(",", v), folder_id, folder_uid, folder_type, ppid);
                    }
                }
                return rowMove;
            }
            catch
            {
                // A failure in any chunk returns 0, dropping the counts of chunks already moved.
                return 0;
            }
        }


        /// <summary>
        /// 简历需要移动文件夹
        /// </summary>
        /// <param name="gid"></param>
        /// <param name="rid"></param>
        /// <param name="folder_id"></param>
        /// <param name="folder_type"></param>
        /// <param name="ppid"></param>
        /// <returns></returns>
        public int Restore(int gid, string rid, int folder_id, int folder_uid, int folder_type, int ppid)
        {
            return resumeDAL.Restore(gid, rid, folder_id, folder_uid, folder_type, ppid);
        }

        /// <summary>
        /// 简历需要移动文件夹
        /// </summary>
        /// <param name="gid"></param>
        /// <param name="rid"></param>
        /// <param name="folder_id"></param>
        /// <param name="folder_type"></param>
        /// <param name="ppid"></param>
        /// <returns></returns>
        public int Restore(int gid, List<int> rid, int folder_id, int folder_uid, int folder_type, int ppid)
        {
            // Chunked like Move; RestoreToFolder, and through it the recycle-bin restores, reach
            // the DAL through this overload.
            try
            {
                List<List<int>> result = new List<List<int>>();
                int gbCount = 500;
                int skipCount = gbCount;
                for (int i = 0; i < rid.Count; i += gbCount)
                {
                    List<int> item = new List<int>();
                    item = rid.Take(skipCount).Skip(i).ToList();
                    skipCount += gbCount;
                    result.Add(item);
                }
                int rowMove = 0;
                foreach (var v in result)
                {
                    if (v != null && v.Count > 0)
                    {
                        rowMove += resumeDAL.Restore(gid, string.Join(",", v), folder_id, folder_uid, folder_type, ppid);
                    }
                }
                return rowMove;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 简历设置目标职位
        /// </summary>
        /// <param name="gid"></param>
        /// <param name="rid"></param>
        /// <param name="job_id"></param>
        /// <returns></returns>
        public int SetJobTitle(int gid, string rid, int job_id)
        {
            return resumeDAL.SetJobTitle(gid, rid, job_id);
        }


        /// <summary>
        /// 简历设置目标职位
        /// </summary>
        /// <param name="gid"></param>
        /// <param name="rid"></param>
        /// <param name="job_id"></param>
        /// <returns></returns>
        public int SetJobTitle(int gid, List<int> rid, int job_id)
        {
            // Chunks of 500 ids, each set to the same job_id; the sum of the DAL counts is
            // returned, or 0 if any chunk throws.
            try
            {
                List<List<int>> result = new List<List<int>>();
                int gbCount = 500;
                int skipCount = gbCount;
                for (int i = 0; i < rid.Count; i += gbCount)
                {
                    List<int> item = new List<int>();
                    item = rid.Take(skipCount).Skip(i).ToList();
                    skipCount += gbCount;
                    result.Add(item);
                }
                int rowMove = 0;
                foreach (var v in result)
                {
                    if (v != null && v.Count > 0)
                    {
                        rowMove += resumeDAL.SetJobTitle(gid, string.Join(",", v), job_id);
                    }
                }
                return rowMove;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 添加简历（语言保存）
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public bool SynchronAll(List<RecvFileQeue> list)
        {
            // The whole queue list goes to the DAL in one call, without chunking.
            return resumeDAL.SynchronAll(list);
        }

        /// <summary>
        /// 获取简历（去重）
        /// </summary>
        /// <param name="gid"></param>
        /// <returns></returns>
        public List<ResumeDistinct> GetZpResumeDistinct(int gid)
        {
            // A null DataSet gives null, but a DataSet whose first table is empty gives an empty
            // list, unlike the other list readers.
            DataSet ds = resumeDAL.GetZpResumeDistinct(gid);
            if (ds == null)
            {
                return null;
            }
            List<ResumeDistinct> list = new List<ResumeDistinct>();
            if (ds.Tables[0] == null || ds.Tables[0].Rows.Count == 0)
            {
                return new List<ResumeDistinct>();
            }
            list = SysHelper.ConvertTo<ResumeDistinct>(ds.Tables[0]);
            return list;
        }


        /// <summary>
        /// 删除简历（彻底删除OR回收站删除）
        /// </summary>
        /// <param name="rid">简历ID集</param>
        /// <param name="gid"></param>
        /// <returns></returns>
        public bool DeleteResumes(string rid, int gid)
        {
            // Any positive count from the DAL is success.
            return resumeDAL.DeleteResumes(rid, gid) > 0 ? true : false;
        }


        #region 简历多次备份
        /// <summary>
        /// 获取简历的多次备份数据
        /// </summary>
        /// <param name="gid">群组ID</param>
        /// <param name="vernum">版本号</param>
        /// <returns>简历Model集合</returns>
        public List<ResumeBackups> GetResumeBackups(int gid, int vernum)
        {
            return resumeDAL.GetResumeBackups(gid, vernum);
        }

        /// <summary>
        /// 获取简历多次备份的行数
        /// </summary>
        /// <param name="gid"></param>
        /// <returns></returns>
        public int GetResumeBackupsCount(int gid)
        {
            return resumeDAL.GetResumeBackupsCount(gid);
        }

        /// <summary>
        /// 获取群组中除指定版本外的简历行数（未备份的简历行数）
        /// </summary>
        /// <param name="gid"></param>
        /// <param name="vernum"></param>
        /// <returns></returns>
        public int GetResumeBackupsCountNot(int gid, int vernum)
        {
            return resumeDAL.GetResumeBackupsCountNot(gid, vernum);
        }


        #endregion

        public List<Resume> GetJobTitle(int gid)
        {
            DataSet ds = resumeDAL.GetJobTitle(gid);
            if (ds == null)
            {
                return null;
            }
            List<Resume> list = new List<Resume>();
            if (ds.Tables[0] == null || ds.Tables[0].Rows.Count == 0)
            {
                // Null in both the null-DataSet and the no-row cases, so callers cannot tell them
                // apart.
                return null;
            }
            list = SysHelper.ConvertTo<Resume>(ds.Tables[0]);
            return list;
        }

        #region 回收站
        /// <summary>
        /// 回收站简历数量（当前用户自己的简历）
        /// </summary>
        /// <param name="gid">当前登录的企业id</param>
        /// <param name="uid">用户id</param>
        /// <returns></returns>
        public int GetResumeInRecycleBin(int gid, int uid)
        {
            // Passes false for IsViewPersonalFolders and null for ppid to the four-argument DAL
            // call.
            return resumeDAL.GetResumeInRecycleBin(gid, uid, false, null);
        }

        /// <summary>
        /// 回收站中当前用户的简历ID
        /// </summary>
        /// <param name="gid">当前登录的企业id</param>
        /// <param name="uid">用户id</param>
        /// <returns></returns>
        public List<string> GetResumeIdsInRecycleBin(int gid, int uid)
        {
            // Asks the DAL for the user's ids in state 0 and returns each int id as its string
            // form.
            return resumeDAL.GetIdsByState(gid, uid, 0).Select(k => k.ToString()).ToList();
        }

        /// <summary>
        /// 清空回收站：用户状态为 state（回收站为 0）的简历全部移除（status=-1）
        /// </summary>
        /// <returns>成功为 1，失败为 0</returns>
        public int UpdateResumesState(int gid, int uid, int subUid, int state)
        {
            try
            {
                // The chunked UpdateStatus catches its own errors and returns 0, and that count is
                // ignored. So this catch only sees failures from GetIdsByState, and 1 can come
                // back even when a chunk failed.
                UpdateStatus(gid, resumeDAL.GetIdsByState(gid, uid, state), -1);
                return 1;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 全部还原：用户状态为 state（回收站为 0）的简历全部还原到文件夹 folder_id（服务器文件夹id）
        /// </summary>
        /// <returns>成功为 1，失败为 0</returns>
        public int UpdateResumesState(int gid, int uid, int subUid, int state, int folder_id)
        {
            try
            {
                // Same pattern for restore. The folder lookup in RestoreToFolder can throw into
                // this catch, but a failing Restore chunk is absorbed by the chunked Restore.
                RestoreToFolder(gid, resumeDAL.GetIdsByState(gid, uid, state), folder_id);
                return 1;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 批量删除到回收站（isDelete=1）或从回收站还原到文件夹 folder_id（isDelete=0）
        /// </summary>
        /// <param name="rids">简历ID集</param>
        /// <param name="changed">返回实际删除/还原的简历</param>
        /// <returns>成功为 1，失败为 0</returns>
        public int UpdateResumesState(List<int> rids, int gid, int uid, int subUid, string remark, int type, int isDelete, List<ResumeList> changed, int folder_id)
        {
            try
            {
                List<int> ids = new List<int>();
                // Status is read 500 ids at a time with Skip then Take; 1,200 ids are read as
                // 0-499, 500-999 and 1000-1199.
                for (int i = 0; i < rids.Count; i += 500)
                {
                    DataSet ds = resumeDAL.GetResumesState(gid, rids.Skip(i).Take(500).ToList());
                    foreach (DataRow row in ds.Tables[0].Rows)
                    {
                        // A null status is treated as 1, so such a row can be deleted to the bin
                        // but never restored.
                        int status = row["status"] == DBNull.Value ? 1 : Convert.ToInt32(row["status"]);
                        // Rows whose cate text is "16" are left out in both directions.
                        bool restored = Convert.ToString(row["cate"]) == "16";
                        // 删除：未删除、未移除的简历（与 UpdateStatus 一样跳过 cate=16）；还原：回收站中的简历
                        if (!restored && (isDelete == 1 ? status != 0 && status != -1 : status == 0))
                        {
                            // With isDelete 1, status 2 is picked but 0 or -1 is not; with any
                            // other isDelete, only status 0 is picked.
                            ids.Add(Convert.ToInt32(row["id"]));
                        }
                    }
                }
                // isDelete 1 sets the picked ids to status 0; any other value restores them into
                // folder_id.
                if (isDelete == 1)
                {
                    UpdateStatus(gid, ids, 0);
                }
                else
                {
                    RestoreToFolder(gid, ids, folder_id);
                }
                // changed gets one ResumeList carrying only the id for each picked row. A null
                // changed throws here after the update has run, and 0 is returned.
                changed.AddRange(ids.Select(k => new ResumeList { id = k }));
                return 1;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 还原到服务器id为 folder_id 的本地文件夹
        /// </summary>
        private void RestoreToFolder(int gid, List<int> ids, int folder_id)
        {
            // When folder_id is not found, uid, type and ppid all fall back to 0 while folder_id
            // itself is still passed to Restore.
            MLocalFolder folder = BLocalFolder.GetInstance().QueryById(folder_id);
            Restore(gid, ids, folder_id, folder == null ? 0 : folder.uid, folder == null ? 0 : folder.type, folder == null ? 0 : folder.ppid);
        }

        /// <summary>
        /// 彻底删除（thorough=1，从本地库删除）或删除到回收站（其他值）当前团队的简历
        /// </summary>
        /// <returns>删除的条数</returns>
        public int DeleteResumes(List<string> rids, int thorough)
        {
            // Null or empty rids return 0 before the team is even read.
            if (rids == null || rids.Count == 0)
            {
                return 0;
            }
            // The team id comes from the static UserToken.TeamId rather than from a parameter.
            int gid = EVLAVAN.HR.Common.Modl.UserToken.TeamId;
            if (thorough == 1)
            {
                // Permanent delete: ids are comma-joined and the DAL count is returned.
                return resumeDAL.DeleteResumes(string.Join(",", rids), gid);
            }
            // Any other thorough value parses each id with int.Parse, which throws on a non-number
            // with no catch here. The parsed ids are then set to status 0 through the chunked
            // UpdateStatus.
            return UpdateStatus(gid, rids.Select(int.Parse).ToList(), 0);
        }
        #endregion

        /// <summary>
        /// 团队可选的求职类型（职业表 Job 中的职业）
        /// </summary>
        /// <param name="teamId">团队id</param>
        /// <returns></returns>
        public List<ReJobSubclass> GetByTeamId(int teamId)
        {
            // Every job from DatabaseBLL.QueryJob is mapped with its name as text; a null result
            // gives an empty list rather than null.
            List<Job> jobs = new DatabaseBLL().QueryJob();
            if (jobs == null)
            {
                return new List<ReJobSubclass>();
            }
            return jobs.Select(k => new ReJobSubclass { id = k.id, text = k.name }).ToList();
        }
    }
}
