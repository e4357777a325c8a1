namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 任务列表行内控件的事件名
    /// </summary>
    public static class DuiGridListColumn
    {
        public static class ItemEvent
        {
            /// <summary>
            /// 启动/停止任务
            /// </summary>
            public const string PlayStop = "开关状态";
            /// <summary>
            /// 正要切换任务开关
            /// </summary>
            public const string CheckChanging = "是否启动邀约";
        }
    }
}
