namespace EVLAVAN.HR.Model
{
    /// <summary>
    /// 抓取用的基础常量
    /// </summary>
    public static class BaseCfg
    {
        /// <summary>
        /// 没有取得文件时的路径
        /// </summary>
        public const string EmptyFlag = "";

        /// <summary>
        /// 生成文件名的 Guid 格式（32 位数字）
        /// </summary>
        public const string FormatN = "N";

        /// <summary>
        /// 附件文件名所在的响应头
        /// </summary>
        public const string ExEncodeKey = "Content-Disposition";
    }
}
