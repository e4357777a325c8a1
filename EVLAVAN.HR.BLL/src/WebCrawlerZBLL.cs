using System;
using System.Collections.Generic;
using System.Data;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.DAL;
using EVLAVAN.HR.Common;

namespace EVLAVAN.HR.BLL
{
    /// <summary>
    ///  网络爬虫
    /// </summary>
    public class WebCrawlerZBLL
    {
        #region "定义"
        /// <summary>
        /// Every method of this class forwards to this one data-access instance, so the class adds
        /// no caching or checks of its own beyond what is noted below.
        /// </summary>
        WebCrawlerZDAL webCrawlerZDAL;
        #endregion

        #region "构造"
        /// <summary>
        /// Each new instance builds its own data-access object; instances share nothing held here.
        /// </summary>
        public WebCrawlerZBLL()
        {
            webCrawlerZDAL = new WebCrawlerZDAL();
        }
        #endregion


        #region "对应招聘平台本地登陆信息记录表"

        /// <summary>
        /// 获取登录信息
        /// ui 账户信息
        /// </summary>
        /// <param name="ui">账户信息</param>
        /// <returns></returns>
        public LogInfoZ GetLogInfoZ(UserInfo ui)
        {
            // Returns whatever the data layer gives back for this account, including null if it
            // finds no row.
            LogInfoZ info = webCrawlerZDAL.GetLogInfoZ(ui);
            return info;
        }
        /// <summary>
        /// 增加登录日志表
        /// </summary>
        /// <param name="info">日志信息</param>
        /// <returns></returns>
        public int AddLogInfoZ(LogInfoZ info)
        {
            return webCrawlerZDAL.AddLogInfoZ(info);
        }
        /// <summary>
        /// 更新登录日志信息
        /// </summary>
        /// <param name="info">日志信息</param>
        /// <returns></returns>
        public int UpdateLogInfoZ(LogInfoZ info)
        {
            return webCrawlerZDAL.UpdateLogInfoZ(info);
        }
        #endregion

        #region "对应招聘平台简历数据表"
        /// <summary>
        /// 增加简历本地数据库表
        /// </summary>
        /// <param name="list">简历信息</param>
        /// <param name="ui">账户信息</param>
        /// <returns></returns>
        public int AddResumeInfoZ(List<ResumeInfoZ> list, UserInfo ui)
        {
            // The whole list and the account go to the data layer in one call; the return value is
            // the data layer's count.
            return webCrawlerZDAL.AddResumeInfoZ(list, ui);
        }
        /// <summary>
        /// 简历处理标识
        /// </summary>
        /// <param name="id">简历ID</param>
        /// <param name="status">状态值</param>
        /// <returns></returns>
        public int UpdateResumeInfoZStatus(string id, int status)
        {
            return webCrawlerZDAL.UpdateResumeInfoZStatus(id, status);
        }
        /// <summary>
        /// 简历处理标识
        /// </summary>
        /// <param name="oldStatus">原始状态值</param>
        /// <param name="newStayus">新状态值</param>
        /// <returns></returns>
        public int UpdateResumeInfoZStatus(int oldStatus, int newStayus)
        {
            // Moves every résumé that has the old status to the new one, not a single record.
            return webCrawlerZDAL.UpdateResumeInfoZStatus(oldStatus, newStayus);
        }
        /// <summary>
        /// 更新简历信息（包括状态信息）
        /// </summary>
        /// <param name="resume">简历内容</param>
        /// <returns></returns>
        public int UpdateResumeInfoZ(ResumeInfoZ resume)
        {
            return webCrawlerZDAL.UpdateResumeInfoZ(resume);
        }
        /// <summary>
        /// 更新简历信息（包括状态信息）
        /// </summary>
        /// <param name="id"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        public int UpdateResumeInfoZ(String id, int status, String keyFile, String md5_value)
        {
            return webCrawlerZDAL.UpdateResumeInfoZ(id, status, keyFile, md5_value);
        }
        /// <summary>
        /// 更新状态信息
        /// </summary>
        /// <param name="ids"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        public bool UpdateState(List<ResumeInfoZ> ids, int state)
        {
            // The returned flag comes straight from the data layer; the list is passed as given,
            // with no check for null or empty here.
            return webCrawlerZDAL.UpdateState(ids, state);
        }
        /// <summary>
        /// 更新状态信息 时间戳
        /// </summary>
        /// <param name="timeStamp"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        public int UpdateState(int timeStamp, int status)
        {
            // Selects records by the given integer timestamp instead of by ID.
            return webCrawlerZDAL.UpdateState(timeStamp, status);
        }
        /// <summary>
        /// 日志状态恢复(本来存储时写错了就补偿回去)
        /// </summary>
        /// <param name="timeStamp"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        public int CorrectState(int timeStamp, int status)
        {
            return webCrawlerZDAL.CorrectState(timeStamp, status);
        }
        /// <summary>
        /// Takes no arguments, so whatever records it touches are chosen entirely by the data
        /// layer.
        /// </summary>
        public int CorrectDate()
        {
            return webCrawlerZDAL.CorrectDate();
        }
        /// <summary>
        /// 根据snid[由简历生成] 重新设置文件名
        /// </summary>
        /// <param name="flagOld"></param>
        /// <param name="flagNew"></param>
        /// <returns></returns>
        public int UpdateResumeInfoZ(String flagOld, String flagNew)
        {
            // Both arguments are flag strings; records carrying the old flag get the new one.
            return webCrawlerZDAL.UpdateResumeInfoZ(flagOld, flagNew);
        }


        #endregion

        #region "简历仓库页面Dal"
        /// <summary>
        ///  获取内网简历(更新操作)
        /// </summary>
        /// <param name="ui">账户信息</param>
        /// <returns></returns>
        public int UpdateResumeInfoZ(UserInfo ui, int depId)
        {
            return webCrawlerZDAL.UpdateResumeInfoZ(ui, depId);
        }
        /// <summary>
        /// 修改简历文件（重新改名）
        /// </summary>
        /// <param name="name"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public int UpdateResumeInfoZ(String name, int id)
        {
            return webCrawlerZDAL.UpdateResumeInfoZ(name, id);
        }
        /// <summary>
        /// 修改简历文件
        /// </summary>
        /// <param name="id"></param>
        /// <param name="status"></param>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public int UpdateResumeInfoZ(String id, int status, String fileName, String phone = "", String email = "")
        {
            // Phone and email default to empty strings, so callers that leave them out still send
            // empty values to the data layer.
            return webCrawlerZDAL.UpdateResumeInfoZ(id, status, fileName, phone, email);

        }
        /// <summary>
        /// 设置完成状态为成功状态
        /// 0
        /// 完成(保存) 成功0
        /// 完成(保存) 失败1
        /// </summary>
        /// <returns></returns>
        public int ResetFailStatus()
        {
            return webCrawlerZDAL.ResetFailStatus();
        }
        /// <summary>
        /// 获取数据
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="gid"></param>
        /// <param name="resumeType"></param>
        /// <returns></returns>
        public DataSet Query(int uid, int gid, string resumeType, string status,string account,string name)
        {
            return webCrawlerZDAL.Query(uid, gid, resumeType, status, account, name);
        }
        /// <summary>
        /// 最近20份简历
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="gid"></param>
        /// <returns></returns>
        public List<ResumeInfoZ> GetResumeInfoZFinish(int uid, int gid, int count = 20)
        {
            // The count defaults to 20, which matches the summary above; a caller can pass another
            // value.
            return webCrawlerZDAL.GetResumeInfoZFinish(uid, gid, count);
        }
        /// <summary>
        /// 获取简历名称
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="gid"></param>
        /// <returns></returns>
        public List<ResumeInfoZ> GetResumeInfoZFileName(int uid, int gid)
        {
            return webCrawlerZDAL.GetResumeInfoZFileName(uid, gid);
        }
        #endregion
        #region "查找是否有重复的简历"
        /// <summary>
        /// 是否有重复的简历
        /// </summary>
        /// <param name="ui"></param>
        /// <param name="number"></param>
        /// <param name="sendDate"></param>
        /// <returns></returns>
        public bool IsDuplicateResumes(UserInfo ui, string number, int sendDate, int resumeType = -1)
        {
            // A resumeType of -1 is the default the data layer gets when the caller gives none.
            return webCrawlerZDAL.IsDuplicateResumes(ui, number, sendDate, resumeType);
        }

        #endregion

        #region 获取简历

        /// <summary>
        /// 通过类型获取简历
        /// </summary>
        /// <param name="resumeType"></param>
        /// <returns></returns>
        public List<ResumeInfoZ> GetResumeInfoZ(int resumeType)
        {
            return webCrawlerZDAL.GetResumeInfoZ(resumeType);
        }

        /// <summary>
        /// 增量最近20份简历
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="gid"></param>
        /// <returns></returns>
        public List<ResumeInfoZ> GetResumeInfoZFinishUp(int uid, int gid, int count = 20)
        {
            return webCrawlerZDAL.GetResumeInfoZFinishUp(uid, gid, count);
        }

        /// <summary>
        /// 根据条件查询数据
        /// </summary>
        /// <param name="type">简历类型</param>
        /// <param name="ui">账户信息</param>
        /// <param name="depId">部门ID</param>
        /// <returns></returns>
        public List<ResumeInfoZ> GetResumeInfoZ(int type, UserInfo ui, String depId, int count = 20)
        {
            return webCrawlerZDAL.GetResumeInfoZ(type, ui, depId, count);
        }

        /// <summary>
        /// 获取起始简历ID
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="gid"></param>
        /// <returns></returns>
        public long[] GetResumeInfoZ(int uid, int gid, int resumeType, string account, string seqId)
        {
            // seqId must be a decimal integer string; long.Parse throws on null, empty or
            // non-numeric input before the data layer is called. The parsed value is the fallback
            // for both ends of the returned pair.
            long f = long.Parse(seqId);

            List<ResumeInfoZ> list = webCrawlerZDAL.GetResumeInfoZ(uid, gid, resumeType, account, seqId);

            // The result is always a two-element array. With no rows both elements equal seqId,
            // for example seqId "500" gives {500, 500}.
            if (list == null || list.Count == 0)
            {
                return new long[2] { f, f };
            }
            else if (list.Count == 1)
            {
                // With exactly one row, its sort value chooses the slot. A sort of 100 puts the
                // row's resumeId in the first element, for example {730, 500}. Any other value
                // puts it in the second, for example {500, 730}.
                if (list[0].sort == "100")
                {
                    // resumeId goes through ToString and long.Parse, so the value must convert to
                    // a decimal integer string or this throws.
                    return new long[2] { long.Parse(list[0].resumeId.ToString()), f };
                }
                else
                {
                    return new long[2] { f, long.Parse(list[0].resumeId.ToString()) };
                }
            }
            else
            {
                // With two or more rows, only the first two are used, in the order the data layer
                // returns them. Any further rows are ignored and seqId is not used.
                return new long[2] { long.Parse(list[0].resumeId.ToString()), long.Parse(list[1].resumeId.ToString()) };
            }
        }

        /// <summary>
        /// 统计数量
        /// </summary>
        /// <param name="pageTurnFlag">翻页标识</param>
        /// <param name="dt">筛选日期</param>
        /// <returns></returns>
        public int GetResumeInfoZCount(String pageTurnFlag, int dt)
        {
            return webCrawlerZDAL.GetResumeInfoZCount(pageTurnFlag, dt);
        }
        /// <summary>
        /// 获取单个简历
        /// </summary>
        /// <param name="ui"></param>
        /// <param name="resumeId"></param>
        /// <param name="resumeType"></param>
        /// <returns></returns>
        public ResumeInfoZ GetSingleResumeInfoZ(UserInfo ui, long resumeId, int resumeType)
        {
            return webCrawlerZDAL.GetSingleResumeInfoZ(ui, resumeId, resumeType);
        }
        /// <summary>
        /// 获取单个简历
        /// </summary>
        /// <param name="ui"></param>
        /// <param name="resumeType"></param>
        /// <returns></returns>
        public ResumeInfoZ GetSingleResumeInfoZ(UserInfo ui, int resumeType, String depId = "")
        {
            return webCrawlerZDAL.GetSingleResumeInfoZ(ui, resumeType, depId);
        }
        /// <summary>
        /// 获取单个简历
        /// </summary>
        /// <param name="resumeType"></param>
        /// <param name="ui"></param>
        /// <returns></returns>
        public ResumeInfoZ GetMaxResumeInfoZ(int resumeType, UserInfo ui, String depId)
        {
            return webCrawlerZDAL.GetMaxResumeInfoZ(resumeType, ui, depId);
        }
        #endregion

        public bool UpdateResumeFileName(List<ResumeFileNameAndId> list)
        {
            return webCrawlerZDAL.UpdateResumeFileName(list);
        }

        /// <summary>
        /// 通过类型获取数量
        /// </summary>
        /// <returns></returns>
        public int GetResumeCount(string resumeType, UserInfo ui)
        {
            return webCrawlerZDAL.GetResumeCount(resumeType, ui);
        }

        /// <summary>
        /// 根据uid查询本地远程数量
        /// </summary>
        /// <param name="Uid"></param>
        /// <param name="Type"></param>
        /// <param name="Source"></param>
        /// <returns></returns>
        public int[] GetExtranetResumeCountByUID(int Uid, int gid, int Type, int Source, string account)
        {
            return webCrawlerZDAL.GetExtranetResumeCountByUID(Uid, gid, Type, Source, account);
        }

        /// <summary>
        /// 重新加载简历(删除数据库)
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="gid"></param>
        public int UpdateResumeInfoZReload(int uid, int gid)
        {
            return webCrawlerZDAL.UpdateResumeInfoZReload(uid, gid);
        }

        #region "动态解析简历表"
        /// <summary>
        /// 获取简历解析
        /// </summary>
        /// <param name="fielid">简历标识</param>
        /// <returns></returns>
        public List<ParseResume> GetParseResume(string fielid)
        {
            try
            {
            // Only the first table of the DataSet is converted; any further tables are ignored.
            DataSet ds = webCrawlerZDAL.GetParseResume(fielid);
            if (ds != null && ds.Tables.Count > 0)
            {
                List<ParseResume> infoList = new List<ParseResume>();
                infoList = SysHelper.ConvertTo<ParseResume>(ds.Tables[0]);
                return infoList;
            }
            else
            {
                // Callers get null, not an empty list, when there is no DataSet or it has no
                // tables.
                return null;
            }
            }
            catch (Exception msg)
            {
                // The exception is rethrown with "throw msg", so the stack trace restarts here.
                throw msg;
            }
        }

        /// <summary>
        /// 新建解析简历
        /// </summary>
        /// <param name="bl">解析简历</param>
        /// <returns></returns>
        public int AddParseResume(ParseResume bl)
        {
            int row = 0;
            try
            {
                // Any exception from the data layer is swallowed, so a failure and "no row
                // written" both come back as 0.
                row = webCrawlerZDAL.AddParseResume(bl);
            }
            catch
            {
                row = 0;
            }
            return row;
        }
        #endregion
    }
}
