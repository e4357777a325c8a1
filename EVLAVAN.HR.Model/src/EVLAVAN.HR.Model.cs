namespace EVLAVAN.HR.Model
{
    /// <summary>
    /// 简历实体类
    /// </summary>
    public class e_email_resume
    {
        /// <summary>
        /// 主键
        /// </summary>
        public long id { get; set; }

        /// <summary>
        /// 邮箱 ID
        /// </summary>
        public long email_data_id { get; set; }

        /// <summary>
        /// 用户ID（前台用户ID或管理后台用户ID）
        /// </summary>
        public int uid { get; set; }

        /// <summary>
        /// 群组ID
        /// </summary>
        public int gid { get; set; }

        /// <summary>
        /// 邮箱账户 ID
        /// </summary>
        public int email_id { get; set; }

        /// <summary>
        /// SUBMIT 入库的原始数据
        /// </summary>
        public string submitData { get; set; }

        /// <summary>
        /// TodoPlease 入库的原始数据
        /// </summary>
        public string todoData { get; set; }

        /// <summary>
        /// 正文HTML
        /// </summary>
        public string content { get; set; }

        /// <summary>
        /// 编码 GBK等编码要统一成 UTF-8的，存数据要将要将 Windows1252也要统一成 UTF-8 
        /// </summary>
        public string encode { get; set; }

        /// <summary>
        /// 邮件标题
        /// </summary>
        public string subject { get; set; }

        /// <summary>
        /// 资源来源邮箱
        /// </summary>
        public string from_email { get; set; }

        /// <summary>
        /// 投递渠道ID
        /// </summary>
        public int channel { get; set; }

        /// <summary>
        /// 投递渠道
        /// </summary>
        public string channel_name { get; set; }

        /// <summary>
        /// 投递渠道ID
        /// </summary>
        public int source { get; set; }

        /// <summary>
        /// 简历类型（0社会1校园2人才）
        /// </summary>
        public int cate { get; set; }
        
        /// <summary>
        /// 简历分类（文件夹ID）
        /// </summary>
        public int folder_id { get; set; }

        /// <summary>
        /// 流程ID
        /// </summary>
        public string procedure_title { get; set; }

        /// <summary>
        /// 流程ID 文本
        /// </summary>
        public string procedure_title_text { get; set; }

        /// <summary>
        /// 流程状态ID
        /// </summary>
        public string procedure_status { get; set; }

        /// <summary>
        /// 流程状态ID 文本
        /// </summary>
        public string procedure_status_text { get; set; }

        /// <summary>
        /// 淘汰原因
        /// </summary>
        public string out_reason { get; set; }

        /// <summary>
        /// 备注 
        /// </summary>
        public string remark { get; set; }

        /// <summary>
        /// 记录操作状态（0未处理1已成功2未知失败其它）
        /// </summary>
        public int flag { get; set; }

        /// <summary>
        /// 共有字段 RID 字段将作为简历组简历唯一标识
        /// </summary>
        public string rid { get; set; }

        /// <summary>
        /// 人才姓名
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// 简历创建时间
        /// </summary>
        public long process_time_stamp { get; set; }

        /// <summary>
        /// Read-only text rebuilt from process_time_stamp on every read, so change the stamp, never
        /// this value; it has no setter, so anything binding or deserializing into this record
        /// cannot set it. Seconds are dropped, so a time of 09:07:45 shows as "09:07", and two
        /// records stamped within the same minute show the same text. Sort or compare on
        /// process_time_stamp, not on this string. HH is the 24-hour clock. The ':' in the format
        /// is replaced by the current culture's time separator, so the text can differ between
        /// machines.
        /// </summary>
        public string process_time { get { return EVLAVAN.HR.Common.ConvertObjectData.GetDateTime(process_time_stamp).ToString("yyyy-MM-dd HH:mm"); } }

        /// <summary>
        /// 日志
        /// </summary>
        public string msg { get; set; }

        /// <summary>
        /// 防止并发将记录的ID串改为字符串
        /// </summary>
        public string keyfile { get; set; }

        /// <summary>
        /// 记录附件本地存储的文件位置
        /// </summary>
        public string filePath { get; set; }

        /// <summary>
        /// 机器人消费时任务ID
        /// </summary>
        public int robot_task_id { get; set; }

        /// <summary>
        /// GUID,将作为简历与机器人群通讯唯一标识
        /// </summary>
        public string guid { get; set; }


        /// <summary>
        /// 机器人上传URL中使用的ID
        /// </summary>
        public int isAdd { get; set; }
    }
}
