/*
 * Plain per-task status counters, one int per state, with nothing here keeping the counts
 * consistent with each other.
 */
namespace EVLAVAN.HR.Main.Model.Robot
{
    /// <summary>
    /// 任务状态模型
    /// </summary>
    public class TaskStatusModel
    {
        public int task_id { get; set; }
        public int type { get; set; }
        public int start_num { get; set; }
        public int stop_num { get; set; }
        public int end_num { get; set; }
        public int abnormal_num { get; set; }
    }
}
