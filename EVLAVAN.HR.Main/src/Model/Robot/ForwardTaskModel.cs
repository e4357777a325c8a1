using System;

namespace EVLAVAN.HR.Main.Model.Robot
{
    /// <summary>
    /// 转发任务数据
    /// </summary>
    [Serializable]
    public class ForwardTaskModel
    {
        /// <summary>
        /// 任务ID
        /// </summary>
        public int task_id { get; set; }

        /// <summary>
        /// 任务名称
        /// </summary>
        public string task_name { get; set; }

        /// <summary>
        /// 简历转发规则
        /// </summary>
        public string task_rule { get; set; }
        /// <summary>
        /// 简历重复规则
        /// </summary>
        public string repeat_rule { get; set; }
        /// <summary>
        /// 是否过滤节假日
        /// </summary>
        public int is_exclude_holiday { get; set; }  

    }
}
