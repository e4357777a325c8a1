namespace EVLAVAN.HR.Main.Model.Robot
{
    /// <summary>
    /// 转发任务的筛选条件：type 为类别，condition 为值，use_site 为适用的网站
    /// </summary>
    public class Task_other_filter
    {
        public int type { get; set; }

        public string condition { get; set; }

        public string use_site { get; set; }
    }
}
