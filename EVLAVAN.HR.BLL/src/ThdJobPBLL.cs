using System.Collections.Generic;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.BLL
{
    /// <summary>
    /// The same surface as ThdJobTBLL, but it forwards to ThdJobPDAL, the platform store.
    /// </summary>
    public class ThdJobPBLL
    {

        private EVLAVAN.HR.DAL.ThdJobPDAL thdJobPDAL;

        /// <summary>
        /// 无参数初始化
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ThdJobPBLL()
        {
            thdJobPDAL = new EVLAVAN.HR.DAL.ThdJobPDAL();
        }

        /// <summary>
        /// 插入-平台
        /// </summary>
        /// <param name="list"></param>
        /// <param name="ui"></param>
        /// <param name="isUpload"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int AddJobInfoP(List<JobInfo> list, UserInfo ui, int isUpload = 0)
        {
            // isUpload defaults to 0, the not-uploaded state.
            return thdJobPDAL.AddJobInfoP(list, ui, isUpload);
        }

        /// <summary>
        /// 判断其他企业职位是否存在 - 平台
        /// </summary>
        /// <param name="jobId"></param>
        /// <param name="ui"></param>
        /// <returns>已经存在false,未存在true</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsDuplicateData(string jobId, UserInfo ui)
        {
            return thdJobPDAL.IsDuplicateData(jobId, ui);
        }

        /// <summary>
        /// 获取单个职位信息 - 平台
        /// </summary>
        /// <param name="jobId"></param>
        /// <param name="ui"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public JobInfo GetThdJob(string jobId, UserInfo ui)
        {
            return thdJobPDAL.GetThdJob(jobId, ui);
        }

        /// <summary>
        /// 获取其他企业职位信息集合 - 平台
        /// </summary>
        /// <param name="ui"></param>
        /// <param name="count">取出数量</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<JobInfo> GetThdJob(UserInfo ui, int count = 10)
        {
            // count defaults to 10 and is forwarded unchecked.
            return thdJobPDAL.GetThdJob(ui, count);
        }
        /// <summary>
        /// 更新是否爬虫上传 - 平台
        /// </summary>
        /// <param name="info"></param>
        /// <param name="is_upload">是否爬虫上传 1是 已上传 0否 未上传 -1 失败</param>
        /// <param name="ui"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool UpdateState(List<JobInfo> info, int is_upload, UserInfo ui)
        {
            return thdJobPDAL.UpdateState(info, is_upload, ui);
        }
        /// <summary>
        /// 更新是否爬虫上传 - 平台
        /// </summary>
        /// <param name="info"></param>
        /// <param name="is_upload"></param>
        /// <param name="ui"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int UpdateJobInfo(JobInfo info, int is_upload, UserInfo ui)
        {
            // The single-job form returns an int, whereas the list form returns a bool.
            return thdJobPDAL.UpdateJobInfo(info, is_upload, ui);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetJobCount()
        {
            return thdJobPDAL.GetJobCount();
        }
    }
}
