using System;

namespace EVLAVAN.HR.Model
{
    /// <summary>
    /// Holds one cached script response with no validation. Exprie is stored as given, so any
    /// caller checking expiry must use the same local or UTC clock that set it.
    /// </summary>
    public class JsCacheModel
    {
        /// <summary>
        /// 请求的URL
        /// </summary>
        public string Url { get; set; }
        
        /// <summary>
        /// 请求的ACTION
        /// </summary>
        public string Action { get; set; }
        
        /// <summary>
        /// 请求参数（如URL中所带的参数）
        /// </summary>
        public string Param { get; set; }
        
        /// <summary>
        /// 缓存内如过期时间
        /// </summary>
        public DateTime Exprie { get; set; }
        
        /// <summary>
        /// 缓存的JS类型
        /// </summary>
        public JsCacheType JsType { get; set; }
        
        /// <summary>
        /// 缓存的数据
        /// </summary>
        public string Data { get; set; }
    }
}
