using System.Collections.Generic;
using System.Linq;

namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 数据转换
    /// </summary>
    public static class ConvertHelper
    {
        /// <summary>
        /// 逗号分隔的数字串（如 "1,2,3"）转为整数集合，空串为空集合
        /// </summary>
        public static List<int> StringArrayToListInt(string str)
        {
            if (string.IsNullOrWhiteSpace(str))
            {
                return new List<int>();
            }
            return str.Split(',').Select(k => int.Parse(k.Trim())).ToList();
        }
    }
}
