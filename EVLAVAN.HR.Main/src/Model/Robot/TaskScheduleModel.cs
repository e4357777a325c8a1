/*
 * Plain settable properties for one reminder item; the time is stored as text and the kinds as raw
 * ints.
 */
namespace EVLAVAN.HR.Main.Model.Robot
{
    /// <summary>
    /// 事项提醒
    /// </summary>
    public class TaskScheduleModel
    {
        public int id { get; set; }
        public string task_time { get; set; }
        public string name { get; set; }
        public int type { get; set; }
        public int task_select { get; set; }
    }
}
