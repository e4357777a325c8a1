using System;
using System.Collections.Generic;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.DAL;
using System.Data;
using EVLAVAN.HR.Common;


namespace EVLAVAN.HR.BLL
{
    public class WebCrawlerWBLL
    {
        private WebCrawlerWDAL webCrawlerWDAL;

        /// <summary>
        /// 无参构造函数
        /// </summary>
        public WebCrawlerWBLL()
        {
            webCrawlerWDAL = new WebCrawlerWDAL();
        }


        /// <summary>
        /// 获得 LogInfoT日志数据
        /// 条件：  类型为下载51简历；
        /// </summary>
        /// <param name="ui"></param>
        /// <returns></returns>
        public LogInfoW GetLogInfoW(UserInfo ui)
        {
            LogInfoW hci = webCrawlerWDAL.GetLogInfoW(ui);
            return hci;
        }


        /// <summary>
        /// 新增 LogInfoT
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public int AddLogInfoW(LogInfoW info)
        {
            return webCrawlerWDAL.AddLogInfoW(info);
        }

        /// <summary>
        /// 修改 LogInfoT
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public int UpdateLogInfoW(LogInfoW info)
        {
            return webCrawlerWDAL.UpdateLogInfoW(info);
        }



        /// <summary>
        /// 获得 DownloadInfoW 最近下载 信息
        /// </summary>
        /// <returns></returns>
        public DownloadInfoW GetLastDownloadInfoW(UserInfo ui)
        {
            DownloadInfoW info = webCrawlerWDAL.GetLastDownloadInfoW(ui);
            return info;
        }


        /// <summary>
        /// 获得 DownloadInfoW 获取这种类型的下载的首次下载 信息
        /// </summary>
        /// <returns></returns>
        public DownloadInfoW GetFirstDownloadInfoW(int type, UserInfo ui)
        {
            return webCrawlerWDAL.GetFirstDownloadInfoW(type, ui);
        }


        /// <summary>
        /// 修改 DownloadInfoW 是否这小时下载最后一次
        /// </summary>
        /// <param name="id">序号</param>
        /// <param name="isLast">是否这小时最后一次</param>
        /// <returns></returns>
        public int UpdateDownloadInfoW(int id, UserInfo ui)
        {
            return webCrawlerWDAL.UpdateDownloadInfoW(id, ui);
        }


        /// <summary>
        /// 获得 DownloadInfoW
        /// </summary>
        /// <param name="type"></param>
        /// <param name="ui"></param>
        /// <returns></returns>
        public DownloadInfoW GetDownloadInfoWLocation(int downloadType, int pageIndex, UserInfo ui)
        {
            return webCrawlerWDAL.GetDownloadInfoWLocation(downloadType, pageIndex, ui);
        }


        /// <summary>
        /// 新增 DownloadInfoW
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public int AddDownloadInfoW(DownloadInfoW info)
        {
            int rows = webCrawlerWDAL.AddDownloadInfoW(info);
            return rows;
        }

        /// <summary>
        /// 新增 51 信息
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public int AddResumeInfoW(UserInfo ui, List<ResumeInfoW> list)
        {
            return webCrawlerWDAL.AddResumeInfoW(ui, list);
        }



        /// <summary>
        /// 51 信息 状态修改
        /// </summary>
        /// <param name="id"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        public int UpdateResumeInfoWStatus(string id, int status)
        {
            return webCrawlerWDAL.UpdateResumeInfoWStatus(id, status);
        }


        /// <summary>
        /// 历史接口 3月沿用至此
        /// </summary>
        /// <param name="id"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        public int UpdateResumeInfoW(string id, int status)
        {
            return webCrawlerWDAL.UpdateResumeInfoW(id, status);
        }


        /// <summary>
        /// 流程修改下载文件的状态及文件夹
        /// </summary>
        /// <param name="id"></param>
        /// <param name="status"></param>
        /// <param name="keyFile"></param>
        /// <param name="md5_value"></param>
        /// <returns></returns>
        public int UpdateResumeInfoW(string id, int status, string keyFile, string fileid, string md5_value)
        {
            return webCrawlerWDAL.UpdateResumeInfoW(id, status, keyFile, fileid, md5_value);
        }


        /// <summary>
        /// 51 信息 状态修改
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public bool UpdateState(List<ResumeInfoW> ids, int state)
        {
            return webCrawlerWDAL.UpdateState(ids, state);
        }

        /// <summary>
        /// 51 信息 时间段刷新
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public bool UpdateTimes(List<ResumeInfoW> ids)
        {
            return webCrawlerWDAL.UpdateTimes(ids);
        }

        /// <summary>
        /// 51 信息 更改文件夹编号
        /// </summary>
        /// <param name="flagOld"></param>
        /// <param name="flagNew"></param>
        /// <returns></returns>
        public int UpdateResumeInfoW(string flagOld, string flagNew)
        {
            return webCrawlerWDAL.UpdateResumeInfoW(flagOld, flagNew);
        }

        //51 update中文件夹信息为-100的全部移动到选取的文件夹
        public int UpdateResumeInfoWReload(UserInfo ui)
        {
            //51 update中文件夹信息为-100的全部移动到选取的文件夹
            return webCrawlerWDAL.UpdateResumeInfoWReload(ui);
        }

        /// <summary>
        /// 51 信息 状态修改(问题未找到)
        /// </summary>
        /// <param name="state"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        public int UpdateState(int timeStamp, int status)
        {
            return webCrawlerWDAL.UpdateState(timeStamp, status);
        }

        /// <summary>
        /// 重置下载失败的简历状态 ：-3手机 -4邮箱， -5 51-IP限制简历内容获取失败
        /// </summary>
        /// <returns></returns>
        public int ResetFailStatus()
        {
            return webCrawlerWDAL.ResetFailStatus();
        }

        // <summary>
        /// 80端口转8080端口高级检索
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="gid"></param>
        /// <param name="resumeType"></param>
        /// <param name="status"></param>
        /// <param name="account"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        /// 
        public DataSet Query(int uid, int gid, string resumeType,
                string status, string account, string name)
        {
            return webCrawlerWDAL.Query(uid, gid, resumeType,
                 status, account, name);
        }


        /// <summary>
        /// 取出已下载数据，看是否有下载失败的，有更新下载失败的数据项
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="gid"></param>
        /// <param name="resumeType"></param>
        /// <param name="account"></param>
        /// <param name="seqId"></param>
        /// <returns></returns>
        public List<ResumeInfoW> GetResumeInfoWFinish(int uid, int gid, int count = 50)
        {
            return webCrawlerWDAL.GetResumeInfoWFinish(uid, gid, count);
        }


        /// <summary>
        /// 取出已下载数据，看是否有下载失败的，有更新下载失败的数据项
        /// </summary>
        /// <param name="uid"></param>
        /// <returns></returns>
        public List<ResumeInfoW> GetResumeInfoWFinishUp(int uid, int gid, int count = 50)
        {
            return webCrawlerWDAL.GetResumeInfoWFinishUp(uid, gid, count);
        }




        /// <summary>
        /// 取得下载简历数据
        /// ui 用户信息
        /// type 过滤简历类型（0：下载手机；1：下载邮箱；2：手机邮箱都下载；3：不限）
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="gid"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public List<ResumeInfoW> GetResumeInfoW(int type, UserInfo ui, int count = 50)
        {
            return webCrawlerWDAL.GetResumeInfoW(type, ui, count);
        }




        /// <summary>
        /// 获 51简历数据
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="gid"></param>
        /// <param name="resumeType"></param>
        /// <param name="account"></param>
        /// <param name="seqId"></param>
        /// <returns>写入时间戳值</returns>
        public long[] GetResumeInfoW(int uid, int gid, int resumeType, string account, string seqId)
        {
            // Parsing happens before the query, so a non-numeric or null seqId throws
            // FormatException or ArgumentNullException without touching the database.
            long seqid = long.Parse(seqId);

            List<ResumeInfoW> list = webCrawlerWDAL.GetResumeInfoW(uid, gid, resumeType, account, seqId);
            // No stored rows gives a zero-width range: seqId "900" returns [900, 900].
            if (list == null || list.Count == 0)//数据不存在
            {
                long[] timeStr = new long[2];
                timeStr[1] = timeStr[0] = seqid;
                return timeStr;
            }
            else if (list.Count == 1)
            {
                // Unlike the T variant, bounds here come straight from the row's seqId string, so
                // a null or non-numeric seqId on the stored row throws.
                if (list[0].sort == ((int)EnumHelper.TimeSortNumber.Interval).ToString())//最大值
                {
                    // An Interval row becomes the lower bound and the caller's seqId the upper,
                    // e.g. a stored "700" with seqId "900" gives [700, 900].
                    long[] timeStr = new long[2];
                    timeStr[0] = long.Parse(list[0].seqId);
                    timeStr[1] = seqid;
                    return timeStr;
                }
                else
                {
                    // For any other sort value the caller's seqId is the lower bound and the
                    // stored value the upper.
                    long[] timeStr = new long[2];
                    timeStr[0] = seqid;
                    timeStr[1] = long.Parse(list[0].seqId);
                    return timeStr;
                }
            }
            else
            {
                // Two or more rows: the first two rows' seqIds form the range in the order
                // returned, and the caller's seqId is unused.
                long[] timeStr = new long[2];
                timeStr[0] = long.Parse(list[0].seqId);
                timeStr[1] = long.Parse(list[1].seqId);
                return timeStr;
            }
        }


        public int GetResumeInfoWCount(string pageTurnFlag, int dt)
        {
            return webCrawlerWDAL.GetResumeInfoWCount(pageTurnFlag, dt);
        }

        /// <summary>
        /// 获得最新的一条数据.
        /// </summary>
        /// <param name="ui"></param>
        /// <param name="resumeId"></param>
        /// <param name="resumeType"></param>
        /// <returns></returns>
        public ResumeInfoW GetSingleResumeInfoW(UserInfo ui, string resumeId, int resumeType)
        {
            return webCrawlerWDAL.GetSingleResumeInfoW(ui, resumeId, resumeType);
        }

        /// <summary>
        /// 获得设置的部门对应的一条数据.
        /// </summary>
        /// <param name="ui"></param>
        /// <param name="resumeId"></param>
        /// <param name="resumeType"></param>
        /// <returns></returns>
        public ResumeInfoW GetSingleResumeInfoW(UserInfo ui, int resumeType, string depId = "")
        {
            return webCrawlerWDAL.GetSingleResumeInfoW(ui, resumeType, depId);
        }

        public ResumeInfoW GetMaxResumeInfoW(int resumeType, UserInfo ui)
        {
            return webCrawlerWDAL.GetMaxResumeInfoW(resumeType, ui);
        }

        public int GetResumeCount(int resumeType, UserInfo ui)
        {
            return webCrawlerWDAL.GetResumeCount(resumeType, ui);
        }



        public int[] GetExtranetResumeCountByUID(int Uid, int gid, int Type, int Source, string account)
        {
            return webCrawlerWDAL.GetExtranetResumeCountByUID(Uid, gid, Type, Source, account);
        }

        #region 简历解析


        /// <summary>
        /// 获取解析简历信息
        /// </summary>
        /// <param name="fielid"></param>
        /// <returns></returns>
        public List<ParseResume> GetParseResume(string fielid)
        {
            // Exceptions are rethrown unchanged in type, but "throw ex" resets the stack trace to
            // this method.
            try
            {
                DataSet dataSet = webCrawlerWDAL.GetParseResume(fielid);
                // A missing DataSet or one with no tables returns null rather than an empty list.
                if (dataSet != null && dataSet.Tables.Count > 0)
                {
                    List<ParseResume> list = new List<ParseResume>();
                    // The converted list replaces the placeholder list.
                    list = SysHelper.ConvertTo<ParseResume>(dataSet.Tables[0]);
                    return list;
                }
                return null;
            }
            catch (Exception ex)
            {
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
            // The catch turns every exception into 0, the same value as an insert that affected no
            // rows.
            try
            {
                return webCrawlerWDAL.AddParseResume(bl);
            }
            catch
            {
                return 0;
            }
        }

        #endregion
    }
}
