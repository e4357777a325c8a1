namespace EVLAVAN.HR.Model
{
    /// <summary>
    /// 猎聘账号信息
    /// </summary>
    public static class AccountInfoP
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
        /// 登陆方式
        /// </summary>
        public static LoginMethod LoginMethod { get; set; }

        /// <summary>
        /// 高级：premium ，vip：vip，标准：standard
        /// </summary>
        public static LPHRVersion LPHRVersion { get; set; }


    }
}
