namespace EVLAVAN.HR.Main.Forms.Resume
{
    /// <summary>
    /// 简历窗口的提示文字
    /// </summary>
    public static class TipMessage
    {
        public enum TipTextMessageIndex
        {
            /// <summary>
            /// 创建分享失败
            /// </summary>
            FormResume_Add_Fail,
            /// <summary>
            /// 转发失败
            /// </summary>
            FormResume_Forward_Fail
        }

        public static string GetMessage_Form_Resume(TipTextMessageIndex index)
        {
            switch (index)
            {
                case TipTextMessageIndex.FormResume_Add_Fail:
                    return "创建分享失败！";
                default:
                    return "转发简历失败！";
            }
        }
    }
}
