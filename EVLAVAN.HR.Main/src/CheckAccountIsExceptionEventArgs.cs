/*
 * Carries an account type into an event and lets handlers write back an account state. The
 * constructor sets only the type, so AccountState keeps the EBindAccountState default value until
 * something assigns it.
 */
using System;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Main
{
    /// <summary>
    /// 检查账号是否异常事件参数
    /// </summary>
    public class CheckAccountIsExceptionEventArgs : EventArgs
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="_accountType"></param>
        public CheckAccountIsExceptionEventArgs(EnumAccountType _accountType)
        {
            AccountType = _accountType;
        }

        /// <summary>
        /// Left unset by the constructor; a handler fills it, and the raising code can read it
        /// after the event returns.
        /// </summary>
        private EBindAccountState accountState;
        /// <summary>
        /// 账号状态
        /// </summary>
        public EBindAccountState AccountState
        {
            get { return accountState; }
            set { accountState = value; }
        }

        private EnumAccountType accountType;
        /// <summary>
        /// 账号类型
        /// </summary>
        public EnumAccountType AccountType
        {
            get { return accountType; }
            set { accountType = value; }
        }

    }
}
