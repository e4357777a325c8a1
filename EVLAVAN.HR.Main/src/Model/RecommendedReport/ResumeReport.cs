/*
 * Data shapes for recommended reports: a serializable resume entry holding a list of reports, the
 * fields of each report, a three-string column mapping and a submit payload. Only the resume entry
 * has logic: it returns fixed placeholder text as the name when the stored name is null or empty.
 * RecommReport.KeyField holds the property name is_default as a constant, for selecting by field.
 */
using System;
using System.Collections.Generic;

namespace EVLAVAN.HR.Main.Model.RecommendedReport
{
    [Serializable]
    public class ResumeReport
    {
        /// <summary>
        /// 简历ID
        /// </summary>
        public int rid { get; set; }

        private string _name;
        /// <summary>
        /// 简历姓名
        /// </summary>
        public string name
        {
            get
            {
                // Null and "" both read back as the placeholder, so this getter never returns an
                // empty name, while the setter still stores the raw value unchanged.
                return string.IsNullOrEmpty(this._name) ? "无名简历" : this._name;
            }
            set
            {
                this._name = value;
            }
        }
        /// <summary>
        /// 简历职位
        /// </summary>
        public string job_name { get; set; }
        /// <summary>
        /// 推荐报告
        /// </summary>
        public List<RecommReport> report { get; set; }
    }

    /// <summary>
    /// 推荐报告
    /// </summary>
    public class RecommReport
    {
        /// <summary>
        /// 按字段选择时用的字段名
        /// </summary>
        public static class KeyField
        {
            /// <summary>
            /// This text equals the is_default property name below, so renaming either one breaks
            /// field-based selection unless both change together.
            /// </summary>
            public const string is_default = "is_default";
        }

        public int id { get; set; }
        public int rid { get; set; }
        public string name { get; set; }
        public string file_url { get; set; }
        public int is_default { get; set; }
        /// <summary>
        /// 报告的 html 内容
        /// </summary>
        public string content { get; set; }
        /// <summary>
        /// 使用中的报告为 "1"
        /// </summary>
        public string used { get; set; }
        /// <summary>
        /// 是否选中
        /// </summary>
        public bool is_selected { get; set; }
    }

    public class ResumeReportColMatching
    {
        public string var_cn { get; set; }
        public string var { get; set; }
        public string tab { get; set; } 
    }

    /// <summary>
    /// 模板提交类
    /// </summary>
    public class ResumeReportSaveSubmit
    {
        public int rid { get; set; }
        public string name { get; set; }
        public string file_url { get; set; }
        public int tid { get; set; }
        public int id { get; set; }
    }
}
