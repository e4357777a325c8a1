/*
 * Holds one work-experience entry, with its dates, company, industry, job title, salary and duties
 * all stored as strings.
 */
namespace EVLAVAN.HR.Model
{
    public class Work_experience
    {
        public Work_experience()
        {
        }
        public int id { get; set; }
        public int rid { get; set; }
        //开始时间
        public string start_time { get; set; }
        //结束时间
        public string end_time { get; set; }
        //公司名称
        public string company { get; set; }
        //公司行业
        public string comp_industry { get; set; }
        //职位名称
        public string job_title { get; set; }
        //月薪
        public string salary { get; set; }
        //工作内容
        public string desc { get; set; }
    }
}
