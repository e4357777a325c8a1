using System.Collections.Generic;

namespace EVLAVAN.HR.Main.Model.SalaryProposal {
    /// <summary>
    /// 概况-基础地区和比例
    /// </summary>
    public class BaseAreaModel {
        /// <summary>
        /// 城市id
        /// </summary>
        public int cid { get; set; }
        /// <summary>
        /// 城市名称
        /// </summary>
        public string cname { get; set; }
        /// <summary>
        /// 父级id
        /// </summary>
        public int pid { get; set; }
        /// <summary>
        /// 父级城市名称
        /// </summary>
        public string pname { get; set; }
        /// <summary>
        /// 比例
        /// </summary>
        public decimal ratio { get; set; }
        /// <summary>
        /// 排序
        /// </summary>
        public int index { get; set; }
        /// <summary>
        /// 是否是基础地区（0：否，1：是）
        /// </summary>
        public int is_base_area { get; set; }
    }

    /// <summary>
    /// 概况-薪酬提案
    /// </summary>
    public class SalaryProposalModel {
        /// <summary>
        /// 薪酬提案id
        /// </summary>
        public int id { get; set; }
        /// <summary>
        /// 职位类别名称
        /// </summary>
        public string jt_name { get; set; }
        /// <summary>
        /// 最低薪资数值（单位：K）
        /// </summary>
        public int salary_min { get; set; }
        /// <summary>
        /// 最高薪资数值（单位：K）
        /// </summary>
        public int salary_max { get; set; }
        /// <summary>
        /// 基础地区是否展开（0：否，1：是）
        /// </summary>
        public int is_area_open { get; set; }
        /// <summary>
        /// 职位类别是否展开（0：否，1：是）
        /// </summary>
        public int is_type_open { get; set; }
        /// <summary>
        /// 等级薪资数据
        /// </summary>
        public List<SalaryData> level_json { get; set; }
        /// <summary>
        /// 职位类别
        /// </summary>
        public List<JobType> job_type { get; set; }
    }

    /// <summary>
    /// 概况-薪酬提案等级薪资数据
    /// </summary>
    public class SalaryData {
        /// <summary>
        /// 等级名称
        /// </summary>
        public string name { get; set; }
        /// <summary>
        /// 最低薪资数值（单位：K）
        /// </summary>
        public int min { get; set; }
        /// <summary>
        /// 最高薪资数值（单位：K）
        /// </summary>
        public int max { get; set; }
    }

    /// <summary>
    /// 概况-职位类别名称
    /// </summary>
    public class JobType {
        /// <summary>
        /// 职位类别id
        /// </summary>
        public int id { get; set; }
        /// <summary>
        /// 职位类型名称
        /// </summary>
        public string name { get; set; }
    }

    /// <summary>
    /// 概况-薪酬提案重算分数模型
    /// </summary>
    public class SalaryReScoreModel {
        /// <summary>
        /// 规则名称
        /// </summary>
        public string name { get; set; }
        /// <summary>
        /// 最低分数
        /// </summary>
        public int min_score { get; set; }
        /// <summary>
        /// 最高分数
        /// </summary>
        public int max_score { get; set; }
        /// <summary>
        /// 排序
        /// </summary>
        public int index { get; set; }
    }
}
