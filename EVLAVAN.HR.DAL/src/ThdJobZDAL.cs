using System.Collections.Generic;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.DAL
{
    /// <summary>
    /// 第三方网站（Z）职位表，与 ThdJobWDAL 同表，按账号区分
    /// </summary>
    public class ThdJobZDAL : ThdJobWDAL
    {
        /// <summary>
        /// 批量插入职位
        /// </summary>
        public int AddJobInfoZ(List<JobInfo> list, UserInfo ui, int isUpload = 0)
        {
            return AddJobInfoW(list, ui, isUpload);
        }
    }
}
