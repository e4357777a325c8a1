using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Main.Model
{
    /// <summary>
    /// A candidate found while grabbing that matches an existing résumé. Every field except isNew,
    /// rowData and type is kept as a string, so numbers such as age or job_year are not validated
    /// here. rowData holds the queued record it was built from, and type tells which kind of
    /// similarity produced the match.
    /// </summary>
    public class GraspingRepeat
    {
        /// <summary>
        /// 编号
        /// </summary>
        public string id { get; set; }
        /// <summary>
        /// 姓名
        /// </summary>
        public string name { get; set; }
        /// <summary>
        /// 手机
        /// </summary>
        public string mobile { get; set; }
        /// <summary>
        /// 性别
        /// </summary>
        public string sex { get; set; }
        /// <summary>
        /// 年龄
        /// </summary>
        public string age { get; set; }
        /// <summary>
        /// 工作年限
        /// </summary>
        public string job_year { get; set; }
        /// <summary>
        /// 学历
        /// </summary>
        public string education { get; set; }
        /// <summary>
        /// 期望城市
        /// </summary>
        public string ex_city { get; set; }
        /// <summary>
        /// 职位名称
        /// </summary>
        public string job_title { get; set; }
        /// <summary>
        /// 公司
        /// </summary>
        public string company { get; set; }
        /// <summary>
        /// 最后登陆时间
        /// </summary>
        public string last_time { get; set; }
        /// <summary>
        /// 来源网址
        /// </summary>
        public string source { get; set; }
        /// <summary>
        /// 来源网站
        /// </summary>
        public string source_name { get; set; }
        /// <summary>
        /// 操作状态
        /// </summary>
        public bool isNew { get; set; }
        /// <summary>
        /// 原始数据
        /// </summary>
        public ResumeGrabQueueInfo rowData { get; set; }
        /// <summary>
        /// 简历归属
        /// </summary>
        public string Belonger { get; set; }
        /// <summary>
        /// 简历相似度
        /// </summary>
        public string similarity { get; set; }
        /// <summary>
        /// 相似度类型
        /// </summary>
        public int type { get; set; }
    }
}
