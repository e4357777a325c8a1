using System;

namespace EVLAVAN.HR.Common
{
    /// <summary>
    /// 通用方法
    /// </summary>
    public static class Utils
    {
        /// <summary>
        /// 取枚举值的Description，没有时取其名称
        /// </summary>
        public static string GetEnumDesc(Enum value)
        {
            return UtilityHelper.GetEnumDescription(value);
        }
    }
}
