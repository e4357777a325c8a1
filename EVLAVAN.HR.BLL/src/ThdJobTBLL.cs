using System.Collections.Generic;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.BLL
{
    /// <summary>
    /// A thin pass-through to ThdJobTDAL. Each method forwards its arguments unchanged.
    /// </summary>
    public class ThdJobTBLL
    {

        private EVLAVAN.HR.DAL.ThdJobTDAL thdJobTDAL;

        /// <summary>
        /// 无参数初始化
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ThdJobTBLL()
        {
            thdJobTDAL = new EVLAVAN.HR.DAL.ThdJobTDAL();
        }

        /// <summary>
        /// 插入 -无效
        /// </summary>
        /// <param name="list"></param>
        /// <param name="ui"></param>
        /// <param name="isUpload"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int AddJobInfoT(List<JobInfo> list, UserInfo ui,int isUpload=0)
        {
            // isUpload defaults to 0, which the UpdateState docs list as not uploaded.
            return thdJobTDAL.AddJobInfoT(list, ui, isUpload);
        }

        /// <summary>
        /// 判断其他企业职位是否存在 -无效
        /// </summary>
        /// <param name="jobId"></param>
        /// <param name="ui"></param>
        /// <returns>已经存在false,未存在true</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsDuplicateData(string jobId, UserInfo ui)
        {
            return thdJobTDAL.IsDuplicateData(jobId, ui);
        }

        /// <summary>
        /// 获取单个职位信息
        /// </summary>
        /// <param name="jobId"></param>
        /// <param name="ui"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public JobInfo GetThdJob(string jobId, UserInfo ui)
        {
            return thdJobTDAL.GetThdJob(jobId, ui);
        }

        /// <summary>
        /// 获取其他企业职位信息集合
        /// </summary>
        /// <param name="ui"></param>
        /// <param name="count">取出数量</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<JobInfo> GetThdJob(UserInfo ui, int count = 10)
        {
            // count defaults to 10 and is not range-checked here.
            return thdJobTDAL.GetThdJob(ui, count);
        }
        /// <summary>
        /// 更新是否爬虫上传
        /// </summary>
        /// <param name="info"></param>
        /// <param name="is_upload">是否爬虫上传 1是 已上传 0否 未上传 -1 失败</param>
        /// <param name="ui"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool UpdateState(List<JobInfo> info, int is_upload, UserInfo ui)
        {
            return thdJobTDAL.UpdateState(info, is_upload, ui);
        }
        /// <summary>
        /// 更新是否爬虫上传
        /// </summary>
        /// <param name="info"></param>
        /// <param name="is_upload"></param>
        /// <param name="ui"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int UpdateJobInfo(JobInfo info, int is_upload, UserInfo ui)
        {
            // This is the single-job form; it returns an int from the data layer instead of the
            // bool that the list form returns.
            return thdJobTDAL.UpdateJobInfo(info, is_upload,ui);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetJobCount()
        {
            return thdJobTDAL.GetJobCount();
        }
    }
}
