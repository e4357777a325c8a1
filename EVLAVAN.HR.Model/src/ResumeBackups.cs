namespace EVLAVAN.HR.Model
{
    /// <summary>
    /// 简历备份表
    /// </summary>
    public class ResumeBackups
    {
        /// <summary>
        /// 表自增id
        /// </summary>
        public int id { get; set; }

        /// <summary>
        /// 用户
        /// </summary>
        public int gid { get;set;}

        /// <summary>
        /// 文件夹id
        /// </summary>
        public int folder_id { get; set; }

        /// <summary>
        /// 涉及字段名
        /// </summary>
        public string keyFile { get; set; }

        /// <summary>
        /// 合并后的数据
        /// </summary>
        public string file_name { get; set; }

        /// <summary>
        /// 后端已经有的版本
        /// </summary>
        public int vernum { get; set; }

        /// <summary>
        /// 上一次备份的数据来源
        /// </summary>
        public int real_source { get; set; }

        /// <summary>
        /// 数据来源
        /// </summary>
        public int cate { get; set; }
    }
}
