using System.Collections.Generic;
using System.Data;
using Newtonsoft.Json;

namespace EVLAVAN.HR.Common
{
    /// <summary>
    /// 扩展方法
    /// </summary>
    public static class ExtensionHelper
    {
        /// <summary>
        /// 把DataTable转为实体列表（同 SysHelper.ConvertTo）
        /// </summary>
        public static List<T> ConvertTo<T>(this DataTable table) where T : new()
        {
            return SysHelper.ConvertTo<T>(table);
        }

        /// <summary>
        /// JSON转对象
        /// </summary>
        public static T FromJson<T>(this string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }
    }
}
