namespace EVLAVAN.HR.Common
{
    /// <summary>
    /// 字符串扩展方法（调用处的写法 str.Method()）
    /// </summary>
    public static class StringMethodEx
    {
        /// <summary>
        /// 按显示宽度截取（见 ConvertObjectData.GetCnEnSubString）
        /// </summary>
        public static string GetCnEnSubString(this string str, int length)
        {
            return ConvertObjectData.GetCnEnSubString(str, length);
        }

        /// <summary>
        /// 转为整数，不是整数时为 0
        /// </summary>
        public static int ToInt32(this string str)
        {
            int value;
            int.TryParse(str, out value);
            return value;
        }
    }
}
