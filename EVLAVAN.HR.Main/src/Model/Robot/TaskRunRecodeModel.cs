/*
 * Holds one run-log entry of a resume push task as plain settable properties with no logic of
 * their own; only the task type uses EnumTaskType, and the other codes are raw ints.
 */
using EVLAVAN.HR.Common.Enums;

namespace EVLAVAN.HR.Main.Model.Robot
{
    /// <summary>
    /// 简历推送任务运行日志
    /// </summary>
    class TaskRunRecodeModel
    {
        public int resume_id { get; set; }
        public string resume_name { get; set; }
        public string email_title { get; set; }
        public EnumTaskType task_type { get; set; }
        public int from_to { get; set; }
        public string from_to_desc { get; set; }
        public string tast_name { get; set; }
        /// <summary>
        /// The time is kept as text and is never parsed here.
        /// </summary>
        public string dateline { get; set; }
        public int status { get; set; }
        public string status_info { get; set; }
        /// <summary>
        /// 只隐藏  0：显示 1：隐藏
        /// </summary>
        public int is_del { get; set; }
    }
}
