using System;
using System.Drawing;
using System.IO;
using System.Text;
using Newtonsoft.Json;

namespace EVLAVAN.HR.Common
{
    /// <summary>
    /// 常用类型转换的扩展方法
    /// </summary>
    public static class MethodEx
    {
        /// <summary>
        /// null 转为空串，其余取 ToString()
        /// </summary>
        public static string AllowNullToString(this object value)
        {
            return value == null ? string.Empty : value.ToString();
        }

        /// <summary>
        /// JSON 数组文本转为列表
        /// </summary>
        public static System.Collections.Generic.List<T> JSONStringToList<T>(this string json)
        {
            return Config.JSONStringToList<T>(json);
        }

        /// <summary>
        /// 转为整数（枚举取其值），不能转换时为 0
        /// </summary>
        public static int ToInt(this object value)
        {
            if (value == null)
            {
                return 0;
            }
            if (value is Enum)
            {
                return Convert.ToInt32(value);
            }
            int result;
            return int.TryParse(value.ToString(), out result) ? result : 0;
        }

        /// <summary>
        /// 转为布尔值（"true"/"1" 为真），不能转换时为 false
        /// </summary>
        public static bool ToBool(this object value)
        {
            if (value == null)
            {
                return false;
            }
            string valueText = value.ToString().Trim();
            bool result;
            return bool.TryParse(valueText, out result) ? result : valueText == "1";
        }

        /// <summary>
        /// 本地时间转为时间戳（秒）
        /// </summary>
        public static int ToUnixTimeInt(this DateTime time)
        {
            return ConvertObjectData.ToUnixTimeInt(time);
        }

        /// <summary>
        /// 文本的MD5（32位小写）
        /// </summary>
        public static string ToMD5Hash(this string text)
        {
            return Config.MD5Encrypt(text);
        }

        /// <summary>
        /// 序列化为Json
        /// </summary>
        public static string ToJsonString(this object value)
        {
            return JsonConvert.SerializeObject(value);
        }

        /// <summary>
        /// 图片数据转为图片
        /// </summary>
        public static Image ToImage(this byte[] data)
        {
            return Image.FromStream(new MemoryStream(data));
        }

        /// <summary>
        /// 驼峰命名转为下划线命名（如 resumeCount -> resume_count）
        /// </summary>
        public static string ToUnderScore(this string name)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < name.Length; i++)
            {
                if (char.IsUpper(name[i]))
                {
                    if (i > 0)
                    {
                        sb.Append('_');
                    }
                    sb.Append(char.ToLower(name[i]));
                }
                else
                {
                    sb.Append(name[i]);
                }
            }
            return sb.ToString();
        }
    }
}
