using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.CompilerServices;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.BLL
{
    /// <summary>
    /// WebCrawlerPBLL
    /// </summary>
    public class WebCrawlerPBLL
    {
        /// <summary>
        /// Each instance creates and owns its own data-layer object. All methods just forward to
        /// it.
        /// </summary>
        private EVLAVAN.HR.DAL.WebCrawlerPDAL WebCrawlerPDAL;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public WebCrawlerPBLL()
        {
            WebCrawlerPDAL = new EVLAVAN.HR.DAL.WebCrawlerPDAL();
        }

        /// <summary>
        /// 返回log信息
        /// </summary>
        /// <param name="ui"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public EVLAVAN.HR.Model.LogInfoP GetLogInfoP(EVLAVAN.HR.Model.UserInfo ui)
        {
            EVLAVAN.HR.Model.LogInfoP info = WebCrawlerPDAL.GetLogInfoP(ui);
            return info;
        }

        /// <summary>
        /// 插入log信息
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int AddLogInfoP(EVLAVAN.HR.Model.LogInfoP info)
        {
            return WebCrawlerPDAL.AddLogInfoP(info);
        }

        /// <summary>
        /// 更新log信息
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int UpdateLogInfoP(EVLAVAN.HR.Model.LogInfoP info)
        {
            return WebCrawlerPDAL.UpdateLogInfoP(info);
        }

        /// <summary>
        /// 更新联系方式
        /// </summary>
        /// <param name="id"></param>
        /// <param name="phone"></param>
        /// <param name="email"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int UpdateResumeInfoP(string id, string phone, string email)
        {
            return WebCrawlerPDAL.UpdateResumeInfoP(id, phone, email);
        }

        /// <summary>
        /// 批量入库
        /// </summary>
        /// <param name="list"></param>
        /// <param name="ui"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int AddResumeInfoP(List<ResumeInfoP> list, EVLAVAN.HR.Model.UserInfo ui)
        {
            // Unlike the single-item overload below, this batch path calls the data layer
            // directly, with no IsDuplicateResumes check here.
            return WebCrawlerPDAL.AddResumeInfoP(list, ui);
        }

        /// <summary>
        /// 入库
        /// </summary>
        /// <param name="info"></param>
        /// <param name="ui"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int AddResumeInfoP(ResumeInfoP info, EVLAVAN.HR.Model.UserInfo ui)
        {
            // The duplicate check runs before the insert, so a resumeId already stored for this
            // user is never inserted twice. Two concurrent calls with the same id can both pass
            // this check before either one inserts.
            bool flag = WebCrawlerPDAL.IsDuplicateResumes(ui, info.resumeId, info.dep_id);
            if (flag == true)
            {
                //入库异常 已入库
                return 0;
            }
            else
            {
                return WebCrawlerPDAL.AddResumeInfoP(info);
            }
        }

        /// <summary>
        /// 更新简历状态
        /// </summary>
        /// <param name="id"></param>
        /// <param name="status">1 收藏 0 解锁</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int UpdateResumeInfoPStatus(string id, int status)
        {
            // Per the summary, 1 means favourited and 0 means unlocked. The value is not validated
            // here.
            return WebCrawlerPDAL.UpdateResumeInfoPStatus(id, status);
        }

        /// <summary>
        /// 更新简历状态
        /// </summary>
        /// <param name="ui"></param>
        /// <param name="resumeType"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int UpdateResumeInfoPStatus(EVLAVAN.HR.Model.UserInfo ui, int resumeType, int status)
        {
            return WebCrawlerPDAL.UpdateResumeInfoPStatus(ui, resumeType, status);
        }

        /// <summary>
        /// 更新简历
        /// </summary>
        /// <param name="id"></param>
        /// <param name="status"></param>
        /// <param name="keyFile"></param>
        /// <param name="md5_value"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int UpdateResumeInfoP(string id, int status, string keyFile, string md5_value)
        {
            return WebCrawlerPDAL.UpdateResumeInfoP(id, status, keyFile, md5_value);
        }

        /// <summary>
        /// update resume format
        /// </summary>
        /// <param name="ids"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool UpdateState(List<EVLAVAN.HR.Model.ResumeInfoP> ids, int state)
        {
            return WebCrawlerPDAL.UpdateState(ids, state);
        }

        /// <summary>
        /// update resume package
        /// </summary>
        /// <param name="ids"></param>
        /// <param name="package"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool UpdatePackage(List<EVLAVAN.HR.Model.ResumeInfoP> ids, string package)
        {
            return WebCrawlerPDAL.UpdatePackage(ids, package);
        }


        /// <summary>
        ///批量更新简历状态
        /// </summary>
        /// <param name="timeStamp"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int UpdateState(int timeStamp, int status)
        {
            // This overload selects rows by timeStamp; the list overload above selects by the
            // given resume objects.
            return WebCrawlerPDAL.UpdateState(timeStamp, status);
        }

        /// <summary>
        /// 更新状态
        /// </summary>
        /// <param name="timeStamp"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int CorrectState(int timeStamp, int status)
        {
            return WebCrawlerPDAL.CorrectState(timeStamp, status);
        }

        /// <summary>
        /// 批量更新
        /// </summary>
        /// <param name="list_id"></param>
        /// <param name="flagNew"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int UpdateResumeInfoPByIds(List<string> list_id, string flagNew)
        {
            return WebCrawlerPDAL.UpdateResumeInfoPByIds(list_id, flagNew);
        }

        /// <summary>
        /// 更新标志位
        /// </summary>
        /// <param name="flagOld"></param>
        /// <param name="flagNew"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int UpdateResumeInfoP(string flagOld, string flagNew)
        {
            // Rows carrying flagOld are relabelled to flagNew. The selection is by flag value, not
            // by id.
            return WebCrawlerPDAL.UpdateResumeInfoP(flagOld, flagNew);
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="id"></param>
        /// <param name="status"></param>
        /// <param name="fileName"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int UpdateResumeInfoP(string id, int status, string fileName)
        {
            return WebCrawlerPDAL.UpdateResumeInfoP(id, status, fileName);
        }

        /// <summary>
        /// 更新简历状态和批次
        /// </summary>
        /// <param name="status"></param>
        /// <param name="id"></param>
        /// <param name="package"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int UpdateResumeInfoP(int status, string id, string package)
        {
            return WebCrawlerPDAL.UpdateResumeInfoP(status, id, package);
        }

        /// <summary>
        /// 异常恢复
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int ResetFailStatus()
        {
            // This takes no arguments, so the reset is not limited to any one user.
            return WebCrawlerPDAL.ResetFailStatus();
        }


        #region 简历查询

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="gid"></param>
        /// <param name="resumeType"></param>
        /// <param name="status"></param>
        /// <param name="account"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet Query(int uid, int gid, string resumeType, string status, string account, string name)
        {
            return WebCrawlerPDAL.Query(uid, gid, resumeType, status, account, name);
        }

        #endregion

        #region 简历池读取
        /// <summary>
        /// 读取已完成的简历信息链表
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="gid"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<ResumeInfoP> GetResumeInfoPFinish(int uid, int gid, int count = 20)
        {
            // count defaults to 20 and is passed through unchanged; no range check is done here.
            return WebCrawlerPDAL.GetResumeInfoPFinish(uid, gid, count);
        }

        /// <summary>
        /// get filenames
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="gid"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<ResumeInfoP> GetResumeInfoPFileName(int uid, int gid)
        {
            return WebCrawlerPDAL.GetResumeInfoPFileName(uid, gid);
        }

        /// <summary>
        /// 读取已完成的简历信息链表 - 上传
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="gid"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<ResumeInfoP> GetResumeInfoPFinishUp(int uid, int gid, int count = 20)
        {
            // Same default of 20 as the non-upload variant above.
            return WebCrawlerPDAL.GetResumeInfoPFinishUp(uid, gid, count);
        }

        /// <summary>
        /// 仅读取需要被下载解析的简历信息链表
        /// </summary>
        /// <param name="type"></param>
        /// <param name="ui"></param>
        /// <param name="depId"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<ResumeInfoP> GetResumeInfoP(int type, EVLAVAN.HR.Model.UserInfo ui, string depId, int count = 20)
        {
            // count defaults to 20; the type value is forwarded unchanged.
            return WebCrawlerPDAL.GetResumeInfoP(type, ui, depId, count);
        }

        /// <summary>
        /// 获取最新简历,例如采集最新20份
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="gid"></param>
        /// <param name="resumeType"></param>
        /// <param name="account"></param>
        /// <param name="seqId"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public long[] GetResumeInfoP(int uid, int gid, int resumeType, string account, string seqId)
        {
            // Parsing up front makes a non-numeric or empty seqId throw FormatException and a null
            // one throw ArgumentNullException, before any database call is made.
            var seqIdMax = long.Parse(seqId);
            var list = WebCrawlerPDAL.GetResumeInfoP(uid, gid, resumeType, account, seqId);
            if (list == null || list.Count == 0)
            {
                // With no rows, both slots fall back to the caller's seqId. For example, seqId
                // "500" with an empty result gives {500, 500}.
                return new long[2] { seqIdMax, seqIdMax };
            }
            else
            {
                // A single row fills only one slot, and which slot depends on its sort value. The
                // other slot keeps seqIdMax.
                if (list.Count == 1)
                {
                    // A sort of 152 puts this row's resumeId in slot 0, and seqIdMax moves to slot
                    // 1. Any other sort value puts the resumeId in slot 1 instead.
                    if (list[0].sort == "152")
                    {
                        //返回数据为游标ID
                        return new long[2] { long.Parse(list[0].resumeId.ToString()), seqIdMax };
                    }
                    else
                    {
                        return new long[2] { seqIdMax, long.Parse(list[0].resumeId.ToString()) };
                    }
                }
                else
                {
                    // With two or more rows, only the first two are read, in the order the data
                    // layer returned them. Every resumeId must parse as a long or this throws.
                    return new long[2] { long.Parse(list[0].resumeId.ToString()), long.Parse(list[1].resumeId.ToString()) };
                }
            }
        }

        /// <summary>
        /// 获取需要下载的简历数量
        /// </summary>
        /// <param name="pageTurnFlag"></param>
        /// <param name="dt"></param>
        /// <param name="depId"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetResumeInfoPCount(string pageTurnFlag, int dt, string depId)
        {
            return WebCrawlerPDAL.GetResumeInfoPCount(pageTurnFlag, dt, depId);
        }

        /// <summary>
        /// 获取单份简历
        /// </summary>
        /// <param name="ui"></param>
        /// <param name="resumeId"></param>
        /// <param name="resumeType"></param>
        /// <param name="depId"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public EVLAVAN.HR.Model.ResumeInfoP GetSingleResumeInfoP(EVLAVAN.HR.Model.UserInfo ui, string resumeId, int resumeType, string depId)
        {
            return WebCrawlerPDAL.GetSingleResumeInfoP(ui, resumeId, resumeType, depId);
        }


        /// <summary>
        /// 获取单份简历
        /// </summary>
        /// <param name="ui"></param>
        /// <param name="resumeType"></param>
        /// <param name="depId"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public EVLAVAN.HR.Model.ResumeInfoP GetSingleResumeInfoP(EVLAVAN.HR.Model.UserInfo ui, int resumeType, string depId)
        {
            return WebCrawlerPDAL.GetSingleResumeInfoP(ui, resumeType, depId);
        }

        /// <summary>
        /// 从数据库中获取最大值
        /// </summary>
        /// <param name="resumeType"></param>
        /// <param name="ui"></param>
        /// <param name="depId"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public EVLAVAN.HR.Model.ResumeInfoP GetMaxResumeInfoP(int resumeType, EVLAVAN.HR.Model.UserInfo ui, string depId)
        {
            return WebCrawlerPDAL.GetMaxResumeInfoP(resumeType, ui, depId);
        }

        /// <summary>
        /// update resume dest name
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool UpdateResumeFileName(List<ResumeFileNameAndId> list)
        {
            return WebCrawlerPDAL.UpdateResumeFileName(list);
        }

        /// <summary>
        /// 简历统计设计的功能，有效简历和登陆账号节点
        /// </summary>
        /// <param name="Uid"></param>
        /// <param name="gid"></param>
        /// <param name="Type"></param>
        /// <param name="Source"></param>
        /// <param name="account"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int[] GetExtranetResumeCountByUID(int Uid,int gid, int Type, int Source, string account)
        {
            // Returns an int array from the data layer; its length and the meaning of each slot
            // are set there.
            return WebCrawlerPDAL.GetExtranetResumeCountByUID(Uid, gid, Type, Source, account);
        }

        /// <summary>
        /// 重新采集 已取消
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="gid"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int UpdateResumeInfoPReload(int uid, int gid)
        {
            return WebCrawlerPDAL.UpdateResumeInfoPReload(uid, gid);
        }

        /// <summary>
        /// 删除错误简历
        /// </summary>
        /// <param name="errorAddr"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int DeleteResumeInfoP(string errorAddr)
        {
            // Rows are deleted by matching errorAddr, not by id.
            return WebCrawlerPDAL.DeleteResumeInfoP(errorAddr);
        }

        #endregion


        /// <summary>
        /// 只解析器调用一个
        /// </summary>
        /// <param name="fielid"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<ParseResume> GetParseResume(string fielid)
        {
            try
            {
                // 执行SQL
                DataSet ds = WebCrawlerPDAL.GetParseResume(fielid);
                // 判断数据集是否有数据
                if (ds != null && ds.Tables.Count > 0)
                {
                    // 定义接受解析内容的list
                    var bl = new List<ParseResume>();
                    // The list created just above is discarded.
                    bl = SysHelper.ConvertTo<ParseResume>(ds.Tables[0]);
                    return bl;
                }
                else
                {
                    // Null, not an empty list, is returned when the data set is null or has no
                    // tables. Callers must check for null before iterating.
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Rethrowing with throw ex resets the stack trace to this method, so the original
                // throw site inside the data layer is lost.
                throw ex;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int AddParseResume(ParseResume bl)
        {
            // Every exception from the insert is swallowed here. Callers see 0 both for a failure
            // and for an insert that reported no rows.
            try
            {
                return WebCrawlerPDAL.AddParseResume(bl);
            }
            catch
            {
                return 0;
            }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetUserTempData(int uid, string temp_key)
        {
            return WebCrawlerPDAL.GetUserTempData(uid, temp_key);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool AddUserTempData(int uid, string temp_key, string data)
        {
            return WebCrawlerPDAL.AddUserTempData(uid, temp_key, data);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool DeleteUserTempData(int uid, string temp_key)
        {
            return WebCrawlerPDAL.DeleteUserTempData(uid, temp_key);
        }
    }
}
