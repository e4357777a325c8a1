namespace EVLAVAN.HR.Main.usContrl
{
    /// <summary>
    /// 历史关键词列表项（tempRightKeywordList）发来的任务名：即发出任务的控件名
    /// </summary>
    public static class Taskname
    {
        /// <summary>点击关键词</summary>
        public const string EventClick = "duiLab_keyword";
        /// <summary>点击删除</summary>
        public const string EventDel = "duiPb_delete";
    }
}
