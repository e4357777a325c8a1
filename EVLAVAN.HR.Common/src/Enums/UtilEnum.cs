using System;

namespace EVLAVAN.HR.Common.Enums
{
    /// <summary>
    /// 枚举帮助类
    /// </summary>
    public class UtilEnum
    {
        /// <summary>
        /// 取枚举值的Description，没有时取其名称
        /// </summary>
        /// <param name="enumType">枚举类型</param>
        /// <param name="value">枚举值</param>
        public static string GetEnumDesc(Type enumType, int value)
        {
            return UtilityHelper.GetEnumDescription((Enum)Enum.ToObject(enumType, value));
        }
    }
}
