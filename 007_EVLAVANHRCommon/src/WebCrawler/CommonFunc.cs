using EVLAVAN.HR.Common;

namespace EVLAVAN.HR.WebCrawler.Core
{
    /// <summary>
    /// 采集公共方法
    /// </summary>
    public class CommonFunc
    {
        /// <summary>
        /// 按密钥计算签名
        /// </summary>
        public static string GetSn(string data, string key)
        {
            return Config.GetSn(data, key);
        }
    }
}
