using System;

namespace EVLAVAN.HR.Main.Threads
{
    /// <summary>
    /// 简历备份进度
    /// </summary>
    public class BackupsResumeProgress : EventArgs
    {
        /// <summary>
        /// 简历总数
        /// </summary>
        public int total_count { get; set; }

        /// <summary>
        /// 已备份数
        /// </summary>
        public int finished_count { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string msg { get; set; }

        /// <summary>
        /// 备份保存路径
        /// </summary>
        public string save_path { get; set; }
    }
}
