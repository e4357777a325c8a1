namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 通用格式
    /// </summary>
    public static class COMMON
    {
        /// <summary>
        /// 上传批次号的时间格式
        /// </summary>
        public const string DateFormatYear = "yyyyMMddHHmmss";
    }
}
