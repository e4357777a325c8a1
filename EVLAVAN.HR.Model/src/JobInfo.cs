namespace EVLAVAN.HR.Model
{
    /// <summary>
    /// A job posting record. The three dates are ints, so an unset date reads as 0 rather than
    /// null, and a 0 should not be taken as a real date. Hire count, salary, work years, degree and
    /// age are strings rather than numbers, so they hold whatever text was supplied, can be null,
    /// and need parsing before any numeric comparison. job_id is also a string, so compare it as
    /// text, not as a number.
    /// </summary>
    public class JobInfo
    {
        /// <summary>
        /// 职位编号
        /// </summary>
        public string job_id { get; set; }
        /// <summary>
        /// 账号
        /// </summary>
        public string account { get; set; }
        /// <summary>
        /// 职位名称
        /// </summary>
        public string job_name { get; set; }
        /// <summary>
        /// 公司名称
        /// </summary>
        public string company { get; set; }
        /// <summary>
        /// 城市
        /// </summary>
        public string city { get; set; }
        /// <summary>
        /// 部门
        /// </summary>
        public string department { get; set; }
        /// <summary>
        /// 地址
        /// </summary>
        public string addr { get; set; }
        /// <summary>
        /// 发布日期
        /// </summary>
        public int post_date { get; set; }
        /// <summary>
        /// 刷新日期
        /// </summary>
        public int refresh_date { get; set; }
        /// <summary>
        /// 截至日期
        /// </summary>
        public int end_date { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public string status { get; set; }
        /// <summary>
        /// 详情页链接
        /// </summary>
        public string detail_url { get; set; }
        /// <summary>
        /// 招聘人数
        /// </summary>
        public string hire_num { get; set; }
        /// <summary>
        /// 工作性质
        /// </summary>
        public string job_type { get; set; }
        /// <summary>
        /// 职位描述
        /// </summary>
        public string job_desc { get; set; }
        /// <summary>
        /// 薪资类型
        /// </summary>
        public string salary_type { get; set; }
        /// <summary>
        /// 薪酬
        /// </summary>
        public string salary { get; set; }
        /// <summary>
        /// 工作年限
        /// </summary>
        public string job_year { get; set; }
        /// <summary>
        /// 最低学历
        /// </summary>
        public string degree { get; set; }
        /// <summary>
        /// 工作年龄
        /// </summary>
        public string age { get; set; }
        /// <summary>
        /// 二级来源
        /// </summary>
        public string source { get; set; }
    }
}
