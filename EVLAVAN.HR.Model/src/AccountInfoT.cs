namespace EVLAVAN.HR.Model
{
    /// <summary>
    /// 58账号信息
    /// </summary>
    public static class AccountInfoT
    {
        /// <summary>
        /// 账号
        /// </summary>
        public static string Account { get; set; }
    }
}
