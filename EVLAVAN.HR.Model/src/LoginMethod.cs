namespace EVLAVAN.HR.Model
{
    /// <summary>
    /// 登录方式
    /// </summary>
    public enum LoginMethod
    {
        /// <summary>
        /// 账户
        /// </summary>
        Account = 0,
        /// <summary>
        /// 手机
        /// </summary>
        Mobile = 1,
        /// <summary>
        /// 二维码
        /// </summary>
        QRCode =2
    }
}
