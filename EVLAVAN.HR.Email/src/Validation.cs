/*
 * String checks written as extension or static methods. Most match a regular expression anchored
 * at both ends, two count bytes in a chosen encoding, and one defers to IPAddress parsing. The
 * methods share no state. Only the IsRight overloads call into each other and into GetByteLength,
 * so the byte-length rule for IsRight lives in GetByteLength alone.
 */
using System;
using System.Text;
using System.Net;
using System.Text.RegularExpressions;

namespace EVLAVAN.HR.Email
{
    public static class Validation
    {
        /// <summary>
        /// Sql字符串验证
        /// </summary>
        /// <param name="str">要验证的字符串</param>
        /// <returns>返回是否验证通过，true为通过，false为不通过</returns>
        public static bool IsSafeSqlString(this string str)
        {
            // The result is false as soon as any listed character appears anywhere. The pipes
            // inside the class are listed characters themselves, so a '|' also fails.
            return !Regex.IsMatch(str, @"[-|;|,|\/|\(|\)|\[|\]|\}|\{|%|@|\*|!|\']");
        }

        public static bool IsSafeUserInfoString(this string str)
        {
            // The * allows zero characters, so an empty string passes, while any non-ASCII letter
            // fails.
            return Regex.IsMatch(str, @"^[a-zA-Z0-9]*$");
        }

        /// <summary>
        /// 获取字符串长度
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static int GetStringLength(this string s)
        {
            // Bytes are counted in Encoding.Default, so the result follows the runtime's default
            // encoding, unlike GetByteLength, which fixes code page 54936.
            return System.Text.Encoding.Default.GetByteCount(s);
        }

        /// <summary>
        /// 验证数字   
        /// 匹配情况   
        /// 1、+100   
        /// 2、-123   
        /// 3、123   
        /// 4、0   
        /// 不匹配的情况   
        /// 1、+-123   
        /// 2、abc
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static bool ValidNumber(this string s)
        {
            if (string.IsNullOrEmpty(s))
                return false;

            // The sign, both digit runs and the dot are all optional, so '+100', '-123' and '3.5'
            // match, and a sign may appear only once and only first.
            return Regex.IsMatch(s, @"^([+-])?\d*\.?\d*$", RegexOptions.IgnoreCase);
        }

        /// <summary>
        /// 验证手机是否合法
        /// 1、必须输入11位
        /// 2、第1位必须为1
        /// 3、其他位必须为数字 
        /// </summary>
        /// <param name="mobileNo"></param>
        /// <returns></returns>
        public static bool ValidMobile(this string mobileNo)
        {
            // The length test is only an early exit; the pattern still demands exactly eleven
            // characters, a '1' followed by ten digits.
            if (string.IsNullOrEmpty(mobileNo) || mobileNo.Length < 11)
                return false;

            return Regex.IsMatch(mobileNo, @"^1\d{10}$", RegexOptions.IgnoreCase);
        }

        /// <summary>
        ///  验证电话是否合法
        ///  最少是9位
        ///  不允许有&,<或>
        /// </summary>
        /// <param name="phone"></param>
        /// <returns></returns>
        public static bool ValidTelephone(this string phone)
        {
            // Only the length and the three characters are checked, and digits are not required,
            // so a nine-character '123-456-7' passes.
            if (phone.Length < 9)
                return false;

            if (Regex.IsMatch(phone.ToLower(), "&|<|>"))
                return false;

            return true;
        }

        /// <summary>   
        /// 验证email的合法性   
        /// 1、6-64位
        /// 2、至少一个@
        /// 3、至少包含.com/.cn/.com.cn/.org/.net/.org.cn/.net.cn/.cc等
        /// 匹配合法的情况
        /// 1、x@x.com.cn
        /// </summary>   
        /// <param name="emailAddr"></param>
        /// <returns></returns>
        public static bool EmailValidate(this string emailAddr)
        {
            if (string.IsNullOrWhiteSpace(emailAddr))
                return false;

            return Regex.IsMatch(emailAddr, @"^([\w+-.])+@[\w-]+(\.(com|cn|net|org|org\.cn|com\.cn|net\.cn|cc))$", RegexOptions.IgnoreCase);
        }

        /// <summary>
        /// 验证用户名
        /// </summary>
        /// <param name="userName"></param>
        /// <returns></returns>
        public static bool IsValidUserName(string userName)
        {
            // The lookaheads reject a leading or trailing underscore, and the body allows ASCII
            // letters, digits, underscores and the CJK range, so 'a_b' passes and '_ab' fails.
            string strReg = @"^(?!_)(?!.*?_$)[a-zA-Z0-9_\u4e00-\u9fa5]+$";
            Regex isValid = new Regex(strReg);
            return isValid.IsMatch(userName);
        }

        /// <summary>
        /// 验证邮箱
        /// </summary>
        /// <param name="email"></param>
        /// <returns></returns>
        public static bool IsValidEmail(string email)
        {
            string strReg = @"^[a-zA-Z0-9_\-.]+@{1}[a-zA-Z0-9_\-.]+\.[a-zA-Z]+$";
            Regex isValid = new Regex(strReg, RegexOptions.IgnoreCase);
            return isValid.IsMatch(email);
        }

        /// <summary>
        /// 验证一个字符串在指定长度范围内。对于汉字算2个长度
        /// </summary>
        /// <param name="value"></param>
        /// <param name="minLength"></param>
        /// <param name="maxLength"></param>
        /// <returns></returns>
        public static bool IsRight(string value, int minLength, int maxLength)
        {
            // Byte length is the default here, so each character that GetByteLength counts as two
            // bytes adds two.
            return IsRight(value, minLength, maxLength, true);
        }

        /// <summary>
        /// 验证一个字符串在指定长度范围内。对于汉字算2个长度
        /// </summary>
        /// <param name="value"></param>
        /// <param name="minLength"></param>
        /// <param name="maxLength"></param>
        /// <param name="isByteLength">按字节取长度，否则按字符取长度</param>
        /// <returns></returns>
        public static bool IsRight(string value, int minLength, int maxLength, bool isByteLength)
        {
            // Null or empty counts as length 0, so it fails only when minLength is positive.
            int length = 0;
            if (!string.IsNullOrEmpty(value))
                length = isByteLength ? GetByteLength(value) : value.Length;
            // A limit of zero or less turns that side off; for example, IsRight("abc", 0, 2) fails
            // only on the max test.
            if ((minLength > 0) && (length < minLength))
                return false;
            if ((maxLength > 0) && (length > maxLength))
                return false;
            return true;
        }

        /// <summary>
        /// 获取字符串实现字节长度，一个汉字为两个字节长度
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static int GetByteLength(string value)
        {
            if (string.IsNullOrEmpty(value))
                return 0;
            // Code page 54936 is GB18030, where ASCII takes one byte and a common Chinese
            // character two; 'ab' plus one such character gives 4.
            var encoding = Encoding.GetEncoding(54936);
            return encoding.GetByteCount(value);
        }

        /// <summary>
        /// 检查是否为网址的表达式
        /// </summary>
        /// <param name="url">待检查的网址</param>
        /// <returns>检查结果。若满足表达式，则返回true，否则返回false。</returns>
        public static bool CheckeURL(string url)
        {
            if (string.IsNullOrEmpty(url))
                return false;
            string strRegex = @"^http://([a-zA-Z0-9]+\.[a-zA-Z0-9]+)+([-A-Z0-9a-z_\$\.\+\!\*\(\)/,:;@&=\?~#%]*)*$";
            return Regex.IsMatch(url, strRegex, RegexOptions.IgnoreCase);
        }

        /// <summary>
        /// 确认字符串是否为IP格式
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static bool IsIpAddr(string str)
        {
            IPAddress ip;
            // IPAddress.TryParse accepts IPv4 or IPv6 text; the parsed address is discarded.
            return IPAddress.TryParse(str, out ip);
        }
    }
}
