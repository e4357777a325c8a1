/*
 * Holds one bool that a handler sets to report the outcome of a user action. It defaults to false
 * when nothing sets it.
 */
using System;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Main
{
    public class NormalEventArgs : EventArgs
    {
        private bool result;
        /// <summary>
        /// 用户操作结果
        /// </summary>
        public bool blResult
        {
            get { return result; }
            set { result = value; }
        }
    }
}
