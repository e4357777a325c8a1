/*
 * Names the account type that needs rebinding. A handler reports through blResult whether the
 * rebind succeeded.
 */
using System;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Main
{
    /// <summary>
    /// 重新绑定账号事件参数
    /// </summary>
    public class ReBindAccountEventArgs : EventArgs
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="_accountType"></param>
        public ReBindAccountEventArgs(EnumAccountType _accountType)
        {
            AccountType = _accountType;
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

        /// <summary>
        /// Defaults to false, so the raiser reads false if no handler runs or no handler sets it.
        /// </summary>
        private bool result;
        /// <summary>
        /// 结果
        /// </summary>
        public bool blResult
        {
            get { return result; }
            set { result = value; }
        }

    }
}
