namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 公共提示文字
    /// </summary>
    public static class CommonFun
    {
        /// <summary>
        /// 分享简历的加密/有效期提示：9 加密永久有效，10 加密至某月某日，11 不加密永久有效，12 不加密至某月某日
        /// </summary>
        public static string showTips(int type, params object[] args)
        {
            switch (type)
            {
                case 9: return "已加密，永久有效";
                case 10: return string.Format("已加密，有效期至{0}月{1}日", args);
                case 11: return "未加密，永久有效";
                case 12: return string.Format("未加密，有效期至{0}月{1}日", args);
                default: return string.Empty;
            }
        }
    }
}
