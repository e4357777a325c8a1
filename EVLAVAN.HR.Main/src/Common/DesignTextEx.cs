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

        /// <summary>
        /// 读取控件上的设计标记（Tag）；为空时按 emptyForNull 返回空串
        /// </summary>
        public static object DesignUse(this object tag, bool emptyForNull)
        {
            return tag ?? (emptyForNull ? string.Empty : null);
        }
    }
}
