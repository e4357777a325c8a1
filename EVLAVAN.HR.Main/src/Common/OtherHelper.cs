using EVLAVAN.HR.Common;

namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 其它校验
    /// </summary>
    public static class OtherHelper
    {
        /// <summary>
        /// 邮箱与手机号格式都正确
        /// </summary>
        public static bool VerifyMailAndPhone(string email, string mobile)
        {
            return Config.IsEmail(email ?? string.Empty) && Config.IsHandset(mobile ?? string.Empty);
        }
    }
}
