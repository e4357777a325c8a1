using System.Collections.Generic;

namespace EVLAVAN.HR.Main.Model
{
    /// <summary>
    /// Holds one job opening as the views show it. Most fields are strings, so salary, experience,
    /// dates and the category ID are carried as given and never parsed here. A null id marks a job
    /// with no ID; departmentId has no such state, so it reads 0 when unset.
    /// </summary>
    public class JobTitle
    {
        /// <summary>
        /// ID
        /// </summary>
        public int? id { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// 人员数量
        /// </summary>
        public string count { get; set; }

        /// <summary>
        /// 职位简介
        /// </summary>
        public string desc { get; set; }

        /// <summary>
        /// 部门
        /// </summary>
        public string department { get; set; }

        /// <summary>
        /// 部门ID
        /// </summary>
        public int departmentId { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string remark { get; set; }

        /// <summary>
        /// 是否是最右侧
        /// </summary>
        public bool IsLastData { get; set; }

        /// <summary>
        /// 招聘起始时间
        /// </summary>
        public string add_time { get; set; }

        /// <summary>
        /// 是否被选择
        /// </summary>
        private bool _isSelected;
        /// <summary>
        /// Selection is plain view state kept apart from the job data. Setting it raises no change
        /// notification, so anything bound to it must be refreshed by hand after a change.
        /// </summary>
        public bool IsSelected
        {
            get { return _isSelected; }
            set { _isSelected = value; }
        }

        /// <summary>
        /// 微联起始日期
        /// </summary>
        public string start_time { get; set; }

        /// <summary>
        /// 微联截止日期
        /// </summary>
        public string arrival_time { get; set; }

        /// <summary>
        /// 微联职位所属分类ID
        /// </summary>
        public string cid { get; set; }

        /// <summary>
        /// 工作经验
        /// </summary>
        public string work_year { get; set; }

        /// <summary>
        /// 薪资范围
        /// </summary>
        public string salary { get; set; }

        /// <summary>
        /// 学历要求
        /// </summary>
        public string education { get; set; }

        /// <summary>
        /// 省份
        /// </summary>
        public string province { get; set; }


        /// <summary>
        /// 市级
        /// </summary>
        public string city { get; set; }

        /// <summary>
        /// 区县级区域
        /// </summary>
        public string area { get; set; }

        /// <summary>
        /// 职位标签
        /// </summary>
        public string[] head { get; set; }

        /// <summary>
        /// 职位状态
        /// </summary>
        public string job_state { get; set; }

        /// <summary>
        /// 职位负责人
        /// </summary>
        public string head_name { get; set; }

        /// <summary>
        /// 人员需求类型
        /// </summary>
        public string demand_type { get; set; }

        /// <summary>
        /// 是否为满招
        /// </summary>
        public int is_full { get; set; }

        /// <summary>
        /// 职位类型名称
        /// </summary>
        public string job_type_name { get; set; }

        /// <summary>
        /// 评分模型名称
        /// </summary>
        public string rating_model_name { get; set; }

        /// <summary>
        /// 评分模型ID
        /// </summary>
        public string rating_model_id { get; set; }

        /// <summary>
        /// 标签列表
        /// </summary>
        public List<string> tags { get; set; }

        /// <summary>
        /// Sets selection to false, which a bool field already holds by default, so every new job
        /// starts unselected.
        /// </summary>
        public JobTitle()
        {
            _isSelected = false;
        }
    }
}
