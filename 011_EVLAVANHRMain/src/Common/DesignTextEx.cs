namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 界面上代码生成的说明文字
    /// </summary>
    public static class DesignTextEx
    {
        /// <summary>
        /// 气泡说明中的一行文字（原样返回）
        /// </summary>
        public static string DesignCreate(this string text)
        {
            return text;
        }
    }
}
