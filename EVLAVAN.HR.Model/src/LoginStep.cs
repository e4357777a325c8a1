using System.ComponentModel;

namespace EVLAVAN.HR.Model
{
    /// <summary>
    /// 登录步骤
    /// </summary>
    public enum LoginStep
    {
        /// <summary>
        /// 初始化浏览器
        /// </summary>
        [Description("浏览器初始化")]
        Init = 1,
        /// <summary>
        /// 输入用户名密码
        /// </summary>
        [Description("输入用户名密码")]
        InputUserInfo = 2,
        /// <summary>
        /// 点击登录按钮
        /// </summary>
        [Description("点击登录")]
        ClickLoginButton = 3,
        /// <summary>
        /// 步骤重置（登录成功，手机回填，该用户名与密码不符等中断）
        /// </summary>
        [Description(" 步骤重置（登录成功，手机回填，该用户名与密码不符等中断）")]
        Reset = 0
    }
}
