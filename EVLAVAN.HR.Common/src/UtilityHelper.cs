using System;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace EVLAVAN.HR.Common
{
    /// <summary>
    /// DES加解密、枚举描述等公共方法
    /// </summary>
    public class UtilityHelper
    {
        /// <summary>
        /// 默认密钥（未给密钥时使用）
        /// </summary>
        private const string DefaultKey = "ENCRYPT_KEY_PLACEHOLDER";

        private static DESCryptoServiceProvider CreateDes(string key)
        {
            if (string.IsNullOrEmpty(key))
            {
                key = DefaultKey;
            }
            byte[] keyBytes = Encoding.UTF8.GetBytes(key.PadRight(8, '0').Substring(0, 8));
            return new DESCryptoServiceProvider { Key = keyBytes, IV = keyBytes };
        }

        /// <summary>
        /// DES加密，结果为Base64
        /// </summary>
        public static string DESEncrypt(string text, string key = "")
        {
            using (var des = CreateDes(key))
            using (var ms = new MemoryStream())
            {
                using (var cs = new CryptoStream(ms, des.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    byte[] data = Encoding.UTF8.GetBytes(text ?? string.Empty);
                    cs.Write(data, 0, data.Length);
                }
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        /// <summary>
        /// DES解密（Base64密文），解不开时返回空串
        /// </summary>
        public static string DESDecrypst(string text, string key = "")
        {
            try
            {
                using (var des = CreateDes(key))
                using (var ms = new MemoryStream())
                {
                    using (var cs = new CryptoStream(ms, des.CreateDecryptor(), CryptoStreamMode.Write))
                    {
                        byte[] data = Convert.FromBase64String(text.Trim());
                        cs.Write(data, 0, data.Length);
                    }
                    return Encoding.UTF8.GetString(ms.ToArray());
                }
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// 取枚举值的Description，没有时取其名称
        /// </summary>
        public static string GetEnumDescription(Enum value)
        {
            var field = value.GetType().GetField(value.ToString());
            var attribute = field == null ? null : (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
            return attribute == null ? value.ToString() : attribute.Description;
        }

        /// <summary>
        /// 用分隔符连接列表中的各项
        /// </summary>
        public static string Implode(string separator, IEnumerable list)
        {
            return string.Join(separator, list.Cast<object>());
        }
    }
}
