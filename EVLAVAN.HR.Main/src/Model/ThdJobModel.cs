namespace EVLAVAN.HR.Main.Model
{
    /// <summary>
    /// Every field except id is a string, so headcount, salary and years of experience keep
    /// whatever text the source supplied and are never parsed as numbers here. The job category
    /// appears twice, as job_type and as the job_type_id and job_type_name pair, and the rating
    /// model fields tie a posting to an assessment model.
    /// </summary>
    public class ThdJobModel
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int id { get; set; }
        /// <summary>
        /// 职位名称
        /// </summary>
        public string job_name { get; set; }
        /// <summary>
        /// 职位类别
        /// </summary>
        public string job_type { get; set; }
        /// <summary>
        /// 职位描述
        /// </summary>
        public string job_desc { get; set; }
        /// <summary>
        /// 招聘人数
        /// </summary>
        public string hire_num { get; set; }
        /// <summary>
        /// 薪资
        /// </summary>
        public string salary { get; set; }

        /// <summary>
        /// 城市名称
        /// </summary>
        public string city { get; set; }
        /// <summary>
        /// 数据来源
        /// </summary>
        public string source { get; set; }
        /// <summary>
        /// 企业名称
        /// </summary>
        public string company { get; set; }
        /// <summary>
        /// 工作年限
        /// </summary>
        public string job_year { get; set; }
        /// <summary>
        /// 学历要求
        /// </summary>
        public string degree { get; set; }
        /// <summary>
        /// 详请地址
        /// </summary>
        public string detail_url { get; set; }
        /// <summary>
        /// 所属行业
        /// </summary>
        public string industry { get; set; }
        /// <summary>
        /// 职位类别编号
        /// </summary>
        public string job_type_id { get; set; }
        /// <summary>
        /// 职位类别名称
        /// </summary>
        public string job_type_name { get; set; }
        /// <summary>
        /// 测评模型编号
        /// </summary>
        public string rating_model_id { get; set; }
        /// <summary>
        /// 测评模型名称
        /// </summary>
        public string rating_model_name { get; set; }
    }
}
