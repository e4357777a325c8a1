using Newtonsoft.Json;

namespace EVLAVAN.HR.Common
{
    /// <summary>
    /// JSON 序列化帮助类
    /// </summary>
    public class JsonHelper
    {
        /// <summary>
        /// 对象转JSON
        /// </summary>
        public static string SerializeObject(object o)
        {
            return JsonConvert.SerializeObject(o);
        }

        /// <summary>
        /// JSON转对象
        /// </summary>
        public static T DeserializeJsonToObject<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }
    }
}
