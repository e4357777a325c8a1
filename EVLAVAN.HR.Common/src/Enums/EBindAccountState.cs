namespace EVLAVAN.HR.Common.Enums
{
    /// <summary>
    /// 渠道账号绑定（登录）状态，数值与客户端登录结果相同：-1 无账号，0 正常，其余为需处理的状态
    /// </summary>
    public enum EBindAccountState
    {
        /// <summary>
        /// 未绑定账号或密码
        /// </summary>
        BindNoAccountOrPassword = -1,
        未绑定 = BindNoAccountOrPassword,

        /// <summary>
        /// 绑定成功
        /// </summary>
        BindAccountSuccess = 0,
        绑定成功 = BindAccountSuccess,
        绑定正常 = BindAccountSuccess,

        /// <summary>
        /// 密码已重置
        /// </summary>
        BindPasswordReset = 1,

        /// <summary>
        /// 账号、密码或验证码错误
        /// </summary>
        BindAccountOrPasswordOrVerificationCodeError = 2,
        用户名或密码错误 = BindAccountOrPasswordOrVerificationCodeError,

        /// <summary>
        /// 登录失效
        /// </summary>
        LoginDeadLine = 5,
        登录失效 = LoginDeadLine,

        /// <summary>
        /// 当天登录出错
        /// </summary>
        IsError = 6,

        /// <summary>
        /// 需重新绑定
        /// </summary>
        BindFrist = 9,

        需要验证码 = 10,
        绑定失败 = 11,
        密码错误 = 12,
        次数上限 = 13,
        该账号已被绑定 = 14,
        账号已被关联 = 15,
        请在55job页面登录 = 16,
        请在卓博页面登录 = 17
    }
}
