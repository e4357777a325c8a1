namespace EVLAVAN.HR.WebCrawler.Core
{
    /// <summary>
    /// 请求结果的形式
    /// </summary>
    public enum ResultType
    {
        /// <summary>
        /// 文本（HttpResult.Html）
        /// </summary>
        String,

        /// <summary>
        /// 字节（HttpResult.ResultByte）
        /// </summary>
        Byte
    }
}
