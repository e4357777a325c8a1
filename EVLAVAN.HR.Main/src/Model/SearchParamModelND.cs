/*
 * Holds plain data carriers: SearchParamModel keeps the search filter values, OutParamModel pairs
 * a url with a file path, and SearchJlModel and HlJob carry an id and a list of job-title names.
 */
using System.Collections.Generic;

namespace EVLAVAN.HR.Main.Model
{
    /// <summary>
    /// Every member is static, so one set of filters is shared by the whole program; a value set
    /// anywhere is seen by every reader until it is reassigned.
    /// </summary>
    public class SearchParamModel
    {
        // 文件夹编号
        public static int folder_id { get; set; }
        //期望职位
        public static string job_title { get; set; }
        //渠道
        public static string source { get; set; }
        //工作年限
        public static string job_year { get; set; }
        //年龄
        public static string age { get; set; }
        //更新时间
        public static string update_time { get; set; }
        //城市
        public static string city { get; set; }
        //薪水
        public static string salary { get; set; }
        //学历
        public static string education { get; set; }
        //性别
        public static string sex { get; set; }
        //求职状态
        public static string job_state { get; set; }
        //附件状态
        public static string attach { get; set; }
        //所属行业
        public static string industry { get; set; }
    }
    public class OutParamModel
    {
        public string url { get; set; }
        public string filepath { get; set; }

    }
    public class SearchJlModel
    {
        public int id { get; set; }
    }
    public class HlJob
    {
        public List<string> jl_job_title_name { get; set; }
    }
}
