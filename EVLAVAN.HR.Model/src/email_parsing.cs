namespace EVLAVAN.HR.Model
{
    ///<summary>
    ///简历解析任务表实体类
    ///</summary>
    public class email_parsing
    {
        /// <summary>
        /// 简历解析唯一标识
        /// </summary>
        public string guid { get; set; }
        /// <summary>
        /// 邮件账号编号
        /// </summary>
        public int email_id { get; set; }
        /// <summary>
        /// 邮件编号
        /// </summary>
        public long email_data_id { get; set; }
        /// <summary>
        /// 爬虫任务编号
        /// </summary>
        public int robot_task_id { get; set; }
        /// <summary>
        /// 处理时间戳
        /// </summary>
        public long process_time_stamp { get; set; }
    }

    ///<summary>
    ///简历解析回调表实体类
    ///</summary>
    public class email_parse_callback
    {
        /// <summary>
        /// 关联sending表id
        /// </summary>
        public int rid { get; set; }
        /// <summary>
        /// 客户任务编号
        /// </summary>
        public string client_task_no { get; set; }
        /// <summary>
        /// 获取简历是否成功
        /// </summary>
        public int result { get; set; }
        /// <summary>
        /// 简历编号
        /// </summary>
        public object resume { get; set; }
        /// <summary>
        /// 重复简历编号
        /// </summary>
        public object repeat_resume { get; set; }
        /// <summary>
        /// 真实来源
        /// </summary>
        public int real_source { get; set; }
    }
}
