namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 数据校验
    /// </summary>
    public static class DataValidation
    {
        /// <summary>
        /// 整数在 [min, max] 内时原样返回，否则返回默认值
        /// </summary>
        public static int RequestIntNum(int value, int min, int max, int defaultValue)
        {
            return value >= min && value <= max ? value : defaultValue;
        }
    }
}
