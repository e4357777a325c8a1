using System;
using System.Text;
using System.Text.RegularExpressions;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Model;
using Newtonsoft.Json.Linq;

namespace EVLAVAN.HR.WebCrawler.Core
{
    /// <summary>
    /// 采集公共方法
    /// </summary>
    public class CommonFunc
    {
        /// <summary>
        /// 采集浏览器使用的 User-Agent
        /// </summary>
        private const string DefaultUserAgent = "Mozilla/5.0 (Windows NT 6.1; Win64; x64) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/69.0.3497.100 Safari/537.36";

        /// <summary>
        /// 按密钥计算签名
        /// </summary>
        public static string GetSn(string data, string key)
        {
            return Config.GetSn(data, key);
        }

        /// <summary>
        /// 时间戳（秒）是否是今天
        /// </summary>
        public static bool IsTodayTimeStamp(int timeStamp)
        {
            return ConvertObjectData.GetDateTime(timeStamp).Date == DateTime.Today;
        }

        /// <summary>
        /// Base64（UTF-8）解码，不是Base64时原样返回
        /// </summary>
        public static string FromBase64String(string value)
        {
            return Base64.DecodeBase64(value);
        }

        /// <summary>
        /// 是否为空的Json（null、空对象或空数组）
        /// </summary>
        public static bool IsEmptyJObject(JToken token)
        {
            return token == null || token.Type == JTokenType.Null || !token.HasValues;
        }

        /// <summary>
        /// 正则匹配第一项，返回命名组的值（组名为空时返回整个匹配）
        /// </summary>
        public static string SearchOne(string pattern, string input, string groupName)
        {
            Match match = Regex.Match(input ?? string.Empty, pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (!match.Success)
            {
                return string.Empty;
            }
            return string.IsNullOrEmpty(groupName) ? match.Value : match.Groups[groupName].Value;
        }

        /// <summary>
        /// 正则匹配第一项，按顺序返回各命名组的值
        /// </summary>
        public static string[] SearchOne(string pattern, string input, string[] groupNames)
        {
            Match match = Regex.Match(input ?? string.Empty, pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);
            string[] values = new string[groupNames.Length];
            for (int i = 0; i < groupNames.Length; i++)
            {
                values[i] = match.Success ? match.Groups[groupNames[i]].Value : string.Empty;
            }
            return values;
        }

        /// <summary>
        /// 网址的主域名（如 www.example.com -> example.com）
        /// </summary>
        public static string GetbaseDomain(string url)
        {
            Uri uri;
            if (!Uri.TryCreate(url, UriKind.Absolute, out uri))
            {
                return string.Empty;
            }
            string[] parts = uri.Host.Split('.');
            return parts.Length <= 2 || uri.HostNameType != UriHostNameType.Dns ? uri.Host : parts[parts.Length - 2] + "." + parts[parts.Length - 1];
        }

        /// <summary>
        /// 设置采集浏览器的 User-Agent
        /// </summary>
        public static void SetUserAgent()
        {
            if (string.IsNullOrEmpty(ParamModel.UserAgent))
            {
                ParamModel.UserAgent = DefaultUserAgent;
            }
        }

        /// <summary>
        /// 返回账号信息的副本，其中账号、用户名、密码经DES加密（写日志用）
        /// </summary>
        public static UserInfo Encrypt(UserInfo info)
        {
            JObject copy = JObject.FromObject(info);
            UserInfo result = copy.ToObject<UserInfo>();
            result.Ctname = UtilityHelper.DESEncrypt(info.Ctname ?? string.Empty);
            result.UserName = UtilityHelper.DESEncrypt(info.UserName ?? string.Empty);
            result.Psw = UtilityHelper.DESEncrypt(info.Psw ?? string.Empty);
            return result;
        }
    }
}
