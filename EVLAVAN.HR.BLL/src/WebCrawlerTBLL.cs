/*
 * Forwards resume download records, their log entries and parsed resume data to WebCrawlerTDAL and
 * returns its results. Nearly every method passes its arguments straight through to the data-layer
 * object built in the constructor. Three methods add their own logic. The long[] overload of
 * GetResumeInfoT builds a two-value pair from seqId and the records found. GetParseResume converts
 * the first table of a DataSet into ParseResume objects, and AddParseResume turns any exception
 * into a result of 0.
 */
using System;
using System.Collections.Generic;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.DAL;
using System.Data;
using EVLAVAN.HR.Common;

namespace EVLAVAN.HR.BLL
{
    public class WebCrawlerTBLL
    {

        /// <summary>
        /// Named the same as its type; one instance per WebCrawlerTBLL, created in the constructor
        /// and used by every method.
        /// </summary>
        private WebCrawlerTDAL WebCrawlerTDAL;

        /// <summary>
        /// 无参构造函数
        /// </summary>
        public WebCrawlerTBLL()
        {
            WebCrawlerTDAL = new WebCrawlerTDAL();
        }


        /// <summary>
        /// 获得 LogInfoT日志数据
        /// 条件：  类型为下载51简历；
        /// </summary>
        /// <param name="ui"></param>
        /// <returns></returns>
        public LogInfoT GetLogInfoT(UserInfo ui)
        {
            LogInfoT hci = WebCrawlerTDAL.GetLogInfoT(ui);
            return hci;
        }


        /// <summary>
        /// 新增 LogInfoT
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public int AddLogInfoT(LogInfoT info)
        {
            return WebCrawlerTDAL.AddLogInfoT(info);
        }

        /// <summary>
        /// 修改 LogInfoT
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public int UpdateLogInfoT(LogInfoT info)
        {
            return WebCrawlerTDAL.UpdateLogInfoT(info);
        }

        /// <summary>
        /// 新增 51简历信息
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public int AddResumeInfoT(List<ResumeInfoT> list, UserInfo ui)
        {
            return WebCrawlerTDAL.AddResumeInfoT(list, ui);
        }

        /// <summary>
        /// 51简历信息 状态修改
        /// </summary>
        /// <param name="id"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        public int UpdateResumeInfoTStatus(string id, int status)
        {
            return WebCrawlerTDAL.UpdateResumeInfoTStatus(id, status);
        }


        /// <summary>
        /// 修改简历写入的值
        /// </summary>
        /// <param name="id">简历ID</param>
        /// <param name="status">简历状态值</param>
        /// <param name="keyFile">文件夹ID</param>
        /// <param name="md5_value">简历内容MD5值 新增参数</param>
        /// <returns></returns>
        public int UpdateResumeInfoT(string id, int status, string keyFile, string md5_value)
        {
            return WebCrawlerTDAL.UpdateResumeInfoT(id, status, keyFile, md5_value);
        }

        /// <summary>
        /// 51简历信息 状态修改
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public bool UpdateState(List<ResumeInfoT> ids, int state)
        {
            return WebCrawlerTDAL.UpdateState(ids, state);
        }

        /// <summary>
        /// 51简历信息 通过时间戳修改状态
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public int UpdateState(int timeStamp, int status)
        {
            return WebCrawlerTDAL.UpdateState(timeStamp, status);
        }


        /// <summary>
        /// 简历状态修复  在下载结束一次点击状态未更新
        /// </summary>
        /// <param name="timeStamp"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        public int CorrectState(int timeStamp, int status)
        {
            return WebCrawlerTDAL.CorrectState(timeStamp, status);
        }

        /// <summary>
        /// 51简历信息 更改文件夹编号
        /// </summary>
        /// <param name="flagOld"></param>
        /// <param name="flagNew"></param>
        /// <returns></returns>
        public int UpdateResumeInfoT(string flagOld, string flagNew)
        {
            // Three UpdateResumeInfoT overloads exist, chosen by argument types: two strings here,
            // string-int-string below, and string-int-string-string above.
            return WebCrawlerTDAL.UpdateResumeInfoT(flagOld, flagNew);
        }

        public int UpdateResumeInfoT(string id, int status, string fileName)
        {
            return WebCrawlerTDAL.UpdateResumeInfoT(id, status, fileName);
        }

        /// <summary>
        /// 重置下载失败的简历状态 ：-3手机 -4邮箱， -5 51-IP限制简历内容获取失败
        /// </summary>
        /// <returns></returns>
        public int ResetFailStatus()
        {
            // Takes no arguments, so which records count as failed and what they are reset to is
            // decided entirely in the data layer.
            return WebCrawlerTDAL.ResetFailStatus();
        }

        public DataSet Query(int uid, int gid, string resumeType,
                string status, string account, string name)
        {
            return WebCrawlerTDAL.Query(uid, gid, resumeType,
                 status, account, name);
        }

        /// <summary>
        /// 取出已下载数据，看是否有下载失败的，有更新下载失败的数据项
        /// </summary>
        /// <param name="uid"></param>
        /// <returns></returns>
        public List<ResumeInfoT> GetResumeInfoTFinish(int uid, int gid, int count = 20)
        {
            // count defaults to 20 here, in GetResumeInfoTFinishUp and in the UserInfo overload of
            // GetResumeInfoT, and is passed through unchanged.
            return WebCrawlerTDAL.GetResumeInfoTFinish(uid, gid, count);
        }

        public List<ResumeInfoT> GetResumeInfoTFileName(int uid, int gid)
        {
            return WebCrawlerTDAL.GetResumeInfoTFileName(uid, gid);
        }
        /// <summary>
        /// A call with a single int lands on this overload; the overload that also takes a count
        /// needs a UserInfo argument as well.
        /// </summary>
        public List<ResumeInfoT> GetResumeInfoT(int  resumeType)
        {
            return WebCrawlerTDAL.GetResumeInfoT(resumeType);
        }

        public List<ResumeInfoT> GetResumeInfoTFinishUp(int uid, int gid, int count = 20)
        {
            return WebCrawlerTDAL.GetResumeInfoTFinishUp(uid, gid, count);
        }

        /// <summary>
        /// 取得下载简历数据
        /// uid 用户ID（0：未读；1：已读）
        /// gid 用户组ID
        /// pt 下载类型（0：手机，1：邮箱）
        /// pti 下载类型（0：手机，1：邮箱；-1：不限）
        /// st 简历状态（-1：还没下载；0：手机，1：邮箱，2：两者；3，下载失败，且重试次数太多；4，系统获取时间戳错误只能为0；5，简历已经删除或查看简历数次数达到上限； -2：还没处理；4 目前不用）
        /// td 时间显示方式（1：日；2：周；3：月；-1：不限）
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="gid"></param>
        /// <param name="type">过滤简历类型（0：下载手机；1：下载邮箱；2：手机邮箱都下载；3：不限）</param>
        /// <returns></returns>
        public List<ResumeInfoT> GetResumeInfoT(int type, UserInfo ui, int count = 20)
        {
            return WebCrawlerTDAL.GetResumeInfoT(type, ui, count);
        }

        /// <summary>
        /// 获取 51简历数据
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="gid"></param>
        /// <param name="resumeType"></param>
        /// <param name="account"></param>
        /// <param name="seqId"></param>
        /// <returns>写入时间戳值</returns>
        public long[] GetResumeInfoT(int uid, int gid, int resumeType, string account, string seqId)
        {
            // seqId is parsed before the data layer is queried, so a null or non-numeric seqId
            // throws here and nothing is read.
            long seqid = long.Parse(seqId);

            List<ResumeInfoT> list = WebCrawlerTDAL.GetResumeInfoT(uid, gid, resumeType, account, seqId);
            // With no records found, both elements fall back to seqId; for example seqId "500"
            // gives [500, 500].
            if (list == null || list.Count == 0)//数据不存在
            {
                long[] timeStr = new long[2];
                timeStr[1] = timeStr[0] = seqid;
                return timeStr;
            }
            else if (list.Count == 1)
            {
                // A single record's sort string is compared with the Interval enum value converted
                // to text. On a match its resumeId goes first and seqId second, so seqId "500"
                // with resumeId 800 gives [800, 500]. Otherwise the order flips to [500, 800].
                if (list[0].sort == ((int)EnumHelper.TimeSortNumber.Interval).ToString())//最大值
                {
                    long[] timeStr = new long[2];
                    // resumeId is turned into text and parsed back, so it must hold a whole number
                    // within long range or long.Parse throws.
                    timeStr[0] = long.Parse(list[0].resumeId.ToString());
                    timeStr[1] = seqid;
                    return timeStr;
                }
                else
                {
                    long[] timeStr = new long[2];
                    timeStr[0] = seqid;
                    timeStr[1] = long.Parse(list[0].resumeId.ToString());
                    return timeStr;
                }
            }
            else
            {
                // With two or more records, only the first two are used, in the order the data
                // layer returned them; seqId is parsed but does not appear in the result.
                long[] timeStr = new long[2];
                timeStr[0] = long.Parse(list[0].resumeId.ToString());
                timeStr[1] = long.Parse(list[1].resumeId.ToString());
                return timeStr;
            }
        }

        public int GetResumeInfoTCount(string pageTurnFlag, int dt)
        {
            return WebCrawlerTDAL.GetResumeInfoTCount(pageTurnFlag, dt);
        }

        public ResumeInfoT GetSingleResumeInfoT(UserInfo ui, string resumeId, int resumeType)
        {
            return WebCrawlerTDAL.GetSingleResumeInfoT(ui, resumeId, resumeType);
        }



        /// <summary>
        /// depId travels as a string and is handed on as is; no check is made on it here.
        /// </summary>
        public ResumeInfoT GetMaxResumeInfoT(int resumeType, UserInfo ui,string depId)
        {
            return WebCrawlerTDAL.GetMaxResumeInfoT(resumeType, ui, depId);
        }


        public bool UpdateResumeFileName(List<ResumeFileNameAndId> list)
        {
            return WebCrawlerTDAL.UpdateResumeFileName(list);
        }

        public int[] GetExtranetResumeCountByUID(int Uid, int gid, int Type, int Source, string account)
        {
            return WebCrawlerTDAL.GetExtranetResumeCountByUID(Uid, gid, Type, Source, account);
        }

        /// <summary>
        /// 重新加载简历 -- 针对每个用户对应的自己的DEP_ID 取得每个用户的DEP_ID
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="gid"></param>
        /// <returns></returns>
        public int UpdateResumeInfoTReload(int uid, int gid)
        {
            return WebCrawlerTDAL.UpdateResumeInfoTReload(uid, gid);
        }

        /// <summary>
        /// 根据时间戳删除对应的简历下载记录
        /// </summary>
        /// <param name="timeStamp">要删除的时间戳</param>
        /// <returns></returns>
        public int DeleteResumeInfoT(int timeStamp)
        {
            return WebCrawlerTDAL.DeleteResumeInfoT(timeStamp);
        }

        #region 简历解析


        /// <summary>
        /// 获取解析简历信息
        /// </summary>
        /// <param name="fielid"></param>
        /// <returns></returns>
        public List<ParseResume> GetParseResume(string fielid)
        {
            try
            {
                DataSet dataSet = WebCrawlerTDAL.GetParseResume(fielid);
                // A null DataSet or one without tables yields null rather than an empty list, so
                // callers must check for null. Only Tables[0] is converted, and any further tables
                // are ignored.
                if (dataSet != null && dataSet.Tables.Count > 0)
                {
                    List<ParseResume> list = new List<ParseResume>();
                    // The converted list replaces the empty list created just above.
                    list = SysHelper.ConvertTo<ParseResume>(dataSet.Tables[0]);
                    return list;
                }
                return null;
            }
            catch (Exception ex)
            {
                // Errors from the data layer or from the conversion still reach the caller;
                // nothing is swallowed here.
                throw ex;
            }
        }

        /// <summary>
        /// 添加简历解析值
        /// </summary>
        /// <param name="bl"></param>
        /// <returns></returns>
        public int AddParseResume(ParseResume bl)
        {
            try
            {
                return WebCrawlerTDAL.AddParseResume(bl);
            }
            catch
            {
                // Any exception from the insert is caught and reported as 0, so the caller gets no
                // exception and cannot tell a thrown error apart from a zero result.
                return 0;
            }
        }

        #endregion
    }
}
