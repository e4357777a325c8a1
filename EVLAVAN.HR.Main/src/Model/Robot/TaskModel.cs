using System.Collections.Generic;

namespace EVLAVAN.HR.Main.Model.Robot
{
    /// <summary>
    /// 招聘网站简历推送任务
    /// </summary>
    public class TaskModel
    {
        /// <summary>
        /// 任务编号
        /// </summary>
        public int task_id { get; set; }
        /// <summary>
        /// 任务名称
        /// </summary>
        public string task_name { get; set; }
        /// <summary>
        /// 简历来源1
        /// </summary>
        public List<int> from_where1 { get; set; }
        /// <summary>
        /// Display text for from_where1; it is kept as a separate string and is not rebuilt when
        /// the list changes, so both must be set together.
        /// </summary>
        public string from_where1_desc { get; set; }
        /// <summary>
        ///简历来源2
        /// </summary>
        public List<string> from_where2 { get; set; }
        /// <summary>
        /// Display text for from_where2, which holds string keys, unlike the integer keys of
        /// from_where1.
        /// </summary>
        public string from_where2_desc { get; set; }
        /// <summary>
        /// 简历去向
        /// </summary>
        public List<int> to_where1 { get; set; }
        /// <summary>
        /// Kept beside the to_where1 list; nothing here ties the two together, so callers must keep
        /// them consistent.
        /// </summary>
        public string to_where1_value { get; set; }
        public string to_where1_desc { get; set; }
        /// <summary>
        /// 高级筛选
        /// </summary>
        public string other_filter { get; set; }
        /// <summary>
        /// Readable form of other_filter, which is itself stored as a single string rather than a
        /// list.
        /// </summary>
        public string other_filter_desc { get; set; }
        /// <summary>
        /// 任务来源
        /// </summary>
        public int source { get; set; }
        /// <summary>
        /// Display name for the integer source code.
        /// </summary>
        public string source_name { get; set; }
        /// <summary>
        /// 用户名字
        /// </summary>
        public string user_name { get; set; }
        /// <summary>
        /// 用户logo链接
        /// </summary>
        public string user_logo_url { get; set; }
        /// <summary>
        /// 组名
        /// </summary>
        public string group_name { get; set; }
        /// <summary>
        /// Numeric status with status_info as its text; the numeric codes are not defined in this
        /// model.
        /// </summary>
        public int status { get; set; }
        public string status_info { get; set; }
        /// <summary>
        /// Run times are held as strings, not DateTime, so any ordering or comparison needs parsing
        /// first.
        /// </summary>
        public string exe_time_up { get; set; }
        /// <summary>
        /// Nullable, so null can be told apart from zero.
        /// </summary>
        public int? exe_time_up_fail { get; set; }
        public string exe_time_next { get; set; }
        public string task_cycle { get; set; }
        /// <summary>
        /// 默认不排除节假日
        /// </summary>
        public int is_exclude_holiday { get; set; }
        /// <summary>
        /// 优先级（手动设置）
        /// </summary>
        public int sort { get; set; }
        /// <summary>
        /// 接收时间（手动设置）
        /// </summary>
        public int receive_time { get; set; }
        /// <summary>
        /// 任务简历归属（自己配置）
        /// </summary>
        public int task_myself { get; set; }
        /// <summary>
        /// 任务类型
        /// </summary>
        public int type { get; set; }        
    }
}
