namespace EVLAVAN.HR.Model
{
    /// <summary>
    /// 邮件简历入库时的重复（相似）简历项，rowData 为对应的邮件简历记录
    /// </summary>
    public class EmailGraspingRepeat
    {
        /// <summary>
        /// 简历ID
        /// </summary>
        public string id { get; set; }

        public string name { get; set; }

        public string mobile { get; set; }

        public string job_title { get; set; }

        public string company { get; set; }

        /// <summary>
        /// 最后更新时间
        /// </summary>
        public string last_time { get; set; }

        /// <summary>
        /// 来源名称
        /// </summary>
        public string source_name { get; set; }

        /// <summary>
        /// 是否为本次新抓取的简历
        /// </summary>
        public bool isNew { get; set; }

        /// <summary>
        /// 归属人
        /// </summary>
        public string Belonger { get; set; }

        /// <summary>
        /// 邮件简历记录
        /// </summary>
        public e_email_resume rowData { get; set; }
    }
}
