using System;
using System.Text;

namespace EVLAVAN.HR.Common
{
    /// <summary>
    /// Base64编码（UTF-8）
    /// </summary>
    public class Base64
    {
        /// <summary>
        /// 把文本按UTF-8编码为Base64
        /// </summary>
        public static string EncodeBase64(string source)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(source ?? string.Empty));
        }

        /// <summary>
        /// 把Base64解码为UTF-8文本，不是Base64时原样返回
        /// </summary>
        public static string DecodeBase64(string result)
        {
            if (string.IsNullOrEmpty(result))
            {
                return result;
            }
            try
            {
                return Encoding.UTF8.GetString(Convert.FromBase64String(result));
            }
            catch (FormatException)
            {
                return result;
            }
        }
    }
}
