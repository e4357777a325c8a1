namespace EVLAVAN.HR.Main.usContrl
{
    /// <summary>
    /// 控件共用的常量
    /// </summary>
    public static class ConstTool
    {
        /// <summary>
        /// 提示信息
        /// </summary>
        public static class PromptMessage
        {
            /// <summary>
            /// 没有简历
            /// </summary>
            public const string NothingResume = "暂无简历";
        }
    }
}
