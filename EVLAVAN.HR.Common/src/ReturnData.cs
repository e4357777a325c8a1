using Newtonsoft.Json;

namespace EVLAVAN.HR.Common
{
    /// <summary>
    /// 返回数据（JSON）
    /// </summary>
    public static class ReturnData
    {
        /// <summary>
        /// 对象转JSON
        /// </summary>
        public static string ToJson<T>(T data)
        {
            return JsonConvert.SerializeObject(data);
        }
    }
}
