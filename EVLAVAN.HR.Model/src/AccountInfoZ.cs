using System.Collections.Generic;

namespace EVLAVAN.HR.Model
{
    /// <summary>
    /// 智联账号信息
    /// </summary>
    public static class AccountInfoZ
    {
        /// <summary>
        /// 账号
        /// </summary>
        public static string Account { get; set; }

        /// <summary>
        /// 账号类型
        /// </summary>
        public static AccountType AccountType { get; set; }

        /// <summary>
        /// 账号集合
        /// </summary>
        public static List<string> DepIdList { get; set; }

        /// <summary>
        /// 当前账户
        /// </summary>
        public static string CurrentDepId { get; set; }
    }
}
