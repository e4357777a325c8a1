/*
 * Holds one task's rule: its from_where sources, its other_filter conditions, to_where targets,
 * transfer settings and timing.
 */
namespace EVLAVAN.HR.Main.Model.Robot
{
    public class TaskRule
    {

        public int[] from_where1 { get; set; }
        /// <summary>
        /// Typed as object, so any value, including null, can be stored.
        /// </summary>
        public object from_where2 { get; set; }
        public OtherFilter other_filter { get; set; }
        public string[] to_where1 { get; set; }
        public TransSetting trans_setting { get; set; }
        public string source { get; set; }
        public int task_time { get; set; }//定时任务
        public string receive_time { get; set; }//我司接收简历时间
    }
}
