/*
 * Passes job-record work straight to a ThdJobWDAL: batch insert, a duplicate check by jobId,
 * lookup of one JobInfo or a batch of pending ones, state updates and a running-job count. Most
 * calls take the caller's UserInfo and hand it on unchanged, and no result is checked or altered
 * here.
 */
using System.Collections.Generic;
using EVLAVAN.HR.DAL;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.BLL
{
    public class ThdJobWBLL
    {
        /// <summary>
        /// Created in the constructor and, being readonly, never replaced, so every call on one
        /// ThdJobWBLL goes through the same DAL object.
        /// </summary>
        private readonly ThdJobWDAL thdJobWDAL;

        public ThdJobWBLL()
        {
            thdJobWDAL = new ThdJobWDAL();
        }

        /// <summary>
        /// 批量插入第三方网站表数据
        /// </summary>
        /// <param name="list"></param>
        /// <param name="ui"></param>
        /// <param name="isUpload"></param>
        public int AddJobInfoW(List<JobInfo> list, UserInfo ui, int isUpload = 0)
        {
            // isUpload is 0 when the caller omits it; the int that comes back is the DAL's own
            // value, not turned into success or failure here.
            return thdJobWDAL.AddJobInfoW(list, ui, isUpload);
        }

        /// <summary>
        /// 检查是否有重复数据，按jobId来判断 
        /// </summary>
        /// <param name="jobId"></param>
        /// <returns></returns>
        public bool IsDuplicateData(string jobId, UserInfo ui)
        {
            return thdJobWDAL.IsDuplicateData(jobId, ui);
        }

        /// <summary>
        /// 根据jobId获取thdJob对象
        /// </summary>
        /// <param name="jobId"></param>
        /// <returns></returns>
        public JobInfo GetThdJob(string jobId, UserInfo ui)
        {
            return thdJobWDAL.GetThdJob(jobId, ui);
        }

        /// <summary>
        /// 读取待简历上传待处理任务，默认读取10条
        /// </summary>
        /// <param name="count"></param>
        /// <returns></returns>
        public List<JobInfo> GetThdJob(UserInfo ui, int count = 10)
        {
            // count defaults to 10, so a caller that omits it asks the DAL for a batch of ten.
            return thdJobWDAL.GetThdJob(ui, count);
        }

        /// <summary>
        /// 更新任务完成的状态
        /// </summary>
        /// <param name="info"></param>
        /// <param name="is_upload"></param>
        /// <returns></returns>
        public bool UpdateState(List<JobInfo> info, int is_upload, UserInfo ui)
        {
            // UpdateState takes a whole list and returns the DAL's bool, while UpdateJobInfo below
            // takes one JobInfo and returns the DAL's int.
            return thdJobWDAL.UpdateState(info, is_upload, ui);
        }

        public int UpdateJobInfo(JobInfo info, int is_upload, UserInfo ui)
        {
            return thdJobWDAL.UpdateJobInfo(info, is_upload, ui);
        }

        /// <summary>
        /// 获取正在执行的任务数量
        /// </summary>
        /// <returns></returns>
        public int GetJobCount()
        {
            // No UserInfo is passed here, unlike the other methods, so this count is not narrowed
            // to a caller by this class.
            return thdJobWDAL.GetJobCount();
        }
    }
}
