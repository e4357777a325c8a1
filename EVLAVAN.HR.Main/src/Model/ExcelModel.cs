/*
 * Defines Chinese label constants for job requisition fields: proposal and arrival times, title,
 * headcount, job nature, demand type, department, years of experience, salary range, education,
 * province, city, area, description and remark.
 */
namespace EVLAVAN.HR.Main.Model
{
    public class ExcelModel
    {
        public const string start_time = "提出时间";
        public const string arrival_time = "到岗时间";
        public const string name = "职位名称";
        public const string count = "招聘人数";
        public const string job_state = "工作性质";
        public const string demand_type = "需求类型";
        public const string department = "所属部门";
        public const string work_year = "工作年限";
        public const string salary = "薪资范围";
        public const string education = "学历";
        public const string province = "工作省份";
        public const string city = "工作城市";
        public const string area = "工作地区";
        public const string desc = "职位描述";
        public const string remark = "备注";
    }
}
