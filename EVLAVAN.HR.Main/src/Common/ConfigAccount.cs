using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 账号配置：一个本地绑定的账号
    /// </summary>
    public class ConfigAccount
    {
        /// <summary>
        /// 账号类型（"邮箱"为邮箱账号）
        /// </summary>
        public string AccountType { get; set; }

        /// <summary>
        /// 发件地址
        /// </summary>
        public string SendEmail { get; set; }

        /// <summary>
        /// 本地保存的邮箱账号
        /// </summary>
        public MUserEmail UserEmail { get; set; }
    }
}
