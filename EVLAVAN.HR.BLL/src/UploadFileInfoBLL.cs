/*
 * Business layer over UploadFileInfoDAL for upload-file records: adding, updating state, deleting
 * and many queries keyed by uid and gid. Most methods forward their arguments and return the DAL's
 * result unchanged. The DataSet-based queries turn the first table into UploadFileInfo lists with
 * SysHelper.ConvertTo, and they differ on failure: some rethrow exceptions and return null when no
 * table comes back, while others catch every exception and return an empty list, a zeroed array or
 * 0. Callers must check each method for its own null, empty and zero cases.
 */
using System;
using System.Data;
using System.Collections.Generic;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.DAL;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.BLL
{
    public class UploadFileInfoBLL
    {
        /// <summary>
        /// Assigned in the constructor and used by every method of the instance.
        /// </summary>
        private UploadFileInfoDAL uploadFileInfoDAL;

        public UploadFileInfoBLL()
        {
            uploadFileInfoDAL = new UploadFileInfoDAL();
        }
 
        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="bl">上传文件信息</param>
        /// <returns>成功返回fold_id or 0</returns>
        public int Add(UploadFileInfo bl)
        {
            // The DAL's int is returned as is; no zero check is made here, so the caller must test
            // it.
            return uploadFileInfoDAL.Add(bl);
        }

        #region //修改

        public int Update(UploadFileInfo bl)
        {
            return uploadFileInfoDAL.Update(bl);
        }

        /// <summary>
        /// 更新上传状态
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public bool UpdateState(List<UploadFileInfo> ids, int state)
        {
            // The whole list and the single state value go to the DAL, which reports one bool for
            // the batch.
            return uploadFileInfoDAL.UpdateState(ids,state);
        }

        /// <summary>
        /// 上传成功后再更新
        /// </summary>
        /// <param name="folderId"></param>
        /// <returns></returns>
        public int UpdateServerID(string folderId)
        {
            return uploadFileInfoDAL.UpdateServerID(folderId);
        }

        /// <summary>
        /// 根据uid,gid,time更新上传失败的file为待上传状态
        /// </summary>
        /// <returns></returns>
        public int UpdateErrorFile(string uid, int gid, string time)
        {
            // time is passed on as a string with no parsing or checking here.
            return uploadFileInfoDAL.UpdateErrorFile(uid, gid, time);
        }
        #endregion

        #region //删除

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="bl">上传文件信息</param>
        /// <returns></returns>
        public int Delete(UploadFileInfo bl)
        {
            return uploadFileInfoDAL.Delete(bl);
        }

        #endregion

        #region //查询

        /// <summary>
        /// 获取简历上传记录
        /// </summary>
        /// <returns></returns>
        public DataSet Query(int gid,string id,string rid)
        {
            // Returns the raw DataSet; unlike the list queries below, nothing is converted to
            // UploadFileInfo.
            return uploadFileInfoDAL.Query(gid, id,rid);
        }

        /// <summary>
        /// 通过uid,gid获取最新一条的待处理文件
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="gid"></param>
        /// <returns></returns>
        public UploadFileInfo GetWaitingFile(string uid,int gid)
        {
            try
            {
                // Any exception from the DAL or from the conversion below is rethrown to the
                // caller rather than turned into null.
                DataSet ds = uploadFileInfoDAL.GetWaitingFile(uid, gid);
                // A null DataSet or one with no tables gives null, the same result as a table with
                // no rows.
                if (ds != null && ds.Tables.Count > 0)
                {
                    List<UploadFileInfo> list = new List<UploadFileInfo>();
                    list = SysHelper.ConvertTo<UploadFileInfo>(ds.Tables[0]);
                    // Only the first converted row is returned, so which file comes back depends
                    // on the row order of the DAL's result.
                    if (list.Count > 0)
                        return list[0];
                    else
                        return null;
                }
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取上传成功的file
        /// </summary>
        /// <param name="uid"></param>
        /// <returns></returns>
        public List<UploadFileInfo> GetUploadedFile(string uid, int gid)
        {
            try
            {
                DataSet ds = uploadFileInfoDAL.GetUploadedFile(uid,gid);
                // Gives null when no table comes back but the converted list, possibly empty, when
                // one does, so callers must handle both.
                if (ds != null && ds.Tables.Count > 0)
                {
                    List<UploadFileInfo> list = new List<UploadFileInfo>();
                    list = SysHelper.ConvertTo<UploadFileInfo>(ds.Tables[0]);
                    return list;
                }
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 获取进度area需要的数据
        /// </summary>
        /// <param name="uid"></param>
        /// <returns></returns>
        public DataSet GetUploadedFileTop(string uid, int gid)
        {
            try
            {
               // Exceptions are rethrown; no result is put in place of a failed query.
               return uploadFileInfoDAL.GetUploadedFileTop(uid, gid);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 根据UID获取简历个数
        /// </summary>
        /// <returns></returns>
        public int GetUploadedFileCount(int uid, int gid)
        {
            try
            {
                // Any exception becomes 0, so a failed query cannot be told apart from a user with
                // no files.
                return uploadFileInfoDAL.GetUploadedFileCount(uid, gid);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// 获取最大上传时间
        /// </summary>
        /// <param name="gid"></param>
        /// <returns></returns>
        public UploadFileInfo GetFileMaxDateLineByUID(int gid)
        {
            return uploadFileInfoDAL.GetFileMaxDateLineByUID(gid);
        }

        /// <summary>
        /// The array comes straight from the DAL; its length and entries are not checked here.
        /// </summary>
        public int[] GetProgressCountK18(int uId, int gid)
        {
            return uploadFileInfoDAL.GetProgressCountK18(uId, gid);
        }

        /// <summary>
        /// 根据folderId获取同步总数、成功数、失败数
        /// </summary>
        /// <param name="nFolderId"></param>
        /// <returns></returns>
        public int[] GetFolderSynchronCount(int uid, int gid, int nFolderId)
        {
            // This overload narrows the counts to one folder; the two-argument overload below
            // calls the DAL without a folder id.
            return uploadFileInfoDAL.GetFolderSynchronCount(uid, gid, nFolderId);
        }

        public int[] GetFolderSynchronCount(int uid, int gid)
        {
            return uploadFileInfoDAL.GetFolderSynchronCount(uid, gid);
        }

        /// <summary>
        /// 根据文件ID查找文件
        /// </summary>
        /// <param name="fileid"></param>
        /// <returns></returns>
        public UploadFileInfo GetFile(string fileid,int uid,int gid)
        {
            return uploadFileInfoDAL.GetFile(fileid,uid,gid);
        }

        /// <summary>
        /// 是否上传过,返回true:上传过
        /// </summary>
        /// <param name="uid"></param>
        /// <returns></returns>
        public bool IsUploaded(int uid,int gid,string thd_resume_id,string thd_account,int thd_type, int thd_update_time=0)
        {
            // thd_update_time is 0 when a caller omits it, and that 0 goes to the DAL like any
            // other value.
            return uploadFileInfoDAL.IsUploaded(uid, gid, thd_resume_id, thd_account, thd_type, thd_update_time);
        }

        /// <summary>
        /// 分页获取上传详情
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="addtime"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        public List<UploadFileInfo> GetUploadedDetail(string uid, int gid, string addtime, string status, int currentPage, int pageSize, ref int total)
        {
            try
            {
                List<UploadFileInfo> list = new List<UploadFileInfo>();
                // Two tables are expected back: the rows of the requested page in the first, and
                // the overall total in the first cell of the second.
                DataSet ds = uploadFileInfoDAL.GetUploadedDetail(uid, gid, addtime, status, currentPage, pageSize);
                // total is set before conversion, so if ConvertTo throws the caller still gets the
                // new total with an empty list; if the DAL call or this parse throws, total keeps
                // the value the caller passed in.
                total = Int32.Parse(ds.Tables[1].Rows[0][0].ToString());
                list = SysHelper.ConvertTo<UploadFileInfo>(ds.Tables[0]);
                return list;
            }
            catch
            {
                return new List<UploadFileInfo>();
            }
        }

        /// <summary>
        /// 根据uid,getime返回总数，成功，失败，待上传，上传中五项记录数
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="addtime"></param>
        /// <returns></returns>
        public int[] GetUploadedDetailCount(string uid, int gid, string addtime)
        {
            // Starts as five zeros, so with no DataSet, no table or no row every count is 0.
            int[] count = new int[5];
            try
            {
                List<UploadFileInfo> list = new List<UploadFileInfo>();
                DataSet ds = uploadFileInfoDAL.GetUploadedDetailCount(uid, gid, addtime);
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    // Columns 0 to 4 of the first row fill indexes 0 to 4 in order; a row of 12,
                    // 8, 2, 1, 1 gives [12, 8, 2, 1, 1].
                    count[0] = Int32.Parse(ds.Tables[0].Rows[0][0].ToString());
                    count[1] = Int32.Parse(ds.Tables[0].Rows[0][1].ToString());
                    count[2] = Int32.Parse(ds.Tables[0].Rows[0][2].ToString());
                    count[3] = Int32.Parse(ds.Tables[0].Rows[0][3].ToString());
                    count[4] = Int32.Parse(ds.Tables[0].Rows[0][4].ToString());
                }
                return count;
            }
            catch
            {
                // If a parse fails part way, the entries already filled keep their values and the
                // rest stay 0, so a partly filled array comes back with no error.
                return count;
            }

        }

        /// <summary>
        /// 根据uid,gid获取已上传文件
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="gid"></param>
        /// <returns></returns>
        public List<UploadFileInfo> GetUploaded(int uid, int gid)
        {
            try
            {
                List<UploadFileInfo> list = new List<UploadFileInfo>();
                // A null DataSet or one with no tables makes the next line throw, and the catch
                // turns that into an empty list, as it does for any DAL failure.
                DataSet ds = uploadFileInfoDAL.GetUploaded(uid, gid);
                list = SysHelper.ConvertTo<UploadFileInfo>(ds.Tables[0]);
                return list;
            }
            catch
            {
                return new List<UploadFileInfo>();
            }

        }

        /// <summary>
        /// 根据uid，addtime，status=1获取上传失败文件
        /// </summary>
        /// <param name="uid"></param>
        /// <returns></returns>
        public List<UploadFileInfo> GetUploadFail(int uid, int gid, string addtime)
        {
            try
            {
                List<UploadFileInfo> list = new List<UploadFileInfo>();
                // Handled like GetUploaded: any failure, a missing table included, gives an empty
                // list rather than null.
                DataSet ds = uploadFileInfoDAL.GetUploadFail(uid, gid, addtime);
                list = SysHelper.ConvertTo<UploadFileInfo>(ds.Tables[0]);
                return list;
            }
            catch
            {
                return new List<UploadFileInfo>();
            }
        }

        /// <summary>
        /// 通过简历ids获取简历uploadfileinfo的model
        /// </summary>
        /// <param name="rid"></param>
        /// <returns></returns>
        public List<UploadFileInfo> GetFiles(string rid, int gid)
        {
            // rid is a string of ids handed to the DAL as is; no splitting or checking happens
            // here.
            return uploadFileInfoDAL.GetFiles(rid, gid);
        }

        /// <summary>
        /// 通过简历id获取简历uploadfileinfo的model
        /// </summary>
        /// <param name="rid"></param>
        /// <returns></returns>
        public UploadFileInfo GetFileById(int rid,int gid)
        {
            return uploadFileInfoDAL.GetFileById(rid,gid);
        }

        public List<UploadFileInfo> GetFileByIds(string rids,int uid,int gid)
        {
            // rids goes to the DAL unsplit, together with uid and gid.
            return uploadFileInfoDAL.GetFileByIds(rids,uid,gid);
        }


        /// <summary>
        /// 添加简历基本信息入库uploadFileInfo表，包含所有标准简历相同的字段，
        /// 把不同字段以XML格式存入source_xdata字段
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public bool InsertIntoUploadFileInfo(List<MDistinguish> list, string procedure_title, string procedure_status, string source_id, string out_reason, string remark)
        {
            // All six arguments go to the DAL unchanged, and the bool reflects only its result.
            return uploadFileInfoDAL.InsertIntoUploadFileInfo(list, procedure_title, procedure_status, source_id, out_reason, remark);
        }

        #endregion
    }
}
