using System;
using System.Text;

namespace EVLAVAN.HR.Common
{
    /// <summary>
    /// 数据转换帮助类
    /// </summary>
    public class ConvertObjectData
    {
        /// <summary>
        /// 转为整数，不能转换时为0
        /// </summary>
        public static int ConvertToInt(object value)
        {
            int result;
            return value == null || value == DBNull.Value || !int.TryParse(value.ToString(), out result) ? 0 : result;
        }

        /// <summary>
        /// 转为字符串，空值为空串
        /// </summary>
        public static string ConvertToString(object value)
        {
            return value == null || value == DBNull.Value ? string.Empty : value.ToString();
        }

        /// <summary>
        /// 按显示宽度截取（中文算两个字符），超出部分以“...”代替
        /// </summary>
        public static string GetCnEnSubString(string str, int length)
        {
            int width = 0;
            foreach (char c in str ?? string.Empty)
            {
                width += c > 127 ? 2 : 1;
            }
            if (width <= length)
            {
                return str;
            }
            var sb = new StringBuilder();
            int count = 0;
            foreach (char c in str)
            {
                count += c > 127 ? 2 : 1;
                if (count > length - 2)
                {
                    break;
                }
                sb.Append(c);
            }
            return sb.Append("...").ToString();
        }

        /// <summary>
        /// 时间戳（秒）转为本地时间
        /// </summary>
        public static DateTime GetDateTime(long timeStamp)
        {
            return Config.ConvertStringToDateTime(timeStamp.ToString());
        }

        /// <summary>
        /// 文件大小的显示文本
        /// </summary>
        public static string GetSize(long size)
        {
            return Config.GetSize(size);
        }

        /// <summary>
        /// 本地时间转为时间戳（秒）
        /// </summary>
        public static long ToUnixTime(DateTime time)
        {
            return Config.ConvertDateTimeToInt(time);
        }

        /// <summary>
        /// 本地时间转为时间戳（秒，int）
        /// </summary>
        public static int ToUnixTimeInt(DateTime time)
        {
            return (int)Config.ConvertDateTimeToInt(time);
        }
    }
}
