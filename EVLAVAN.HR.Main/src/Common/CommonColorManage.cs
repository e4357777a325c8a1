namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 界面公用颜色（HTML 颜色串）
    /// </summary>
    public static class CommonColorManage
    {
        /// <summary>下划线/滚动条颜色 RGB(211, 215, 221)</summary>
        public const string user_BottomLineColor = "#D3D7DD";
        /// <summary>下划线/滚动条悬停颜色 RGB(153, 164, 178)</summary>
        public const string user_BottomShowLineColor = "#99A4B2";
        /// <summary>输入框获得焦点的边框颜色 RGB(76, 137, 251)</summary>
        public const string user_TextBoxEntryFoucsColor = "#4C89FB";
        /// <summary>输入框默认边框颜色 RGB(193, 200, 209)</summary>
        public const string user_DefaultTextBorderColor = "#C1C8D1";
    }
}
