/*
 * Delivers a list of changed permission values, plus a flag telling handlers whether this is the
 * first change.
 */
using System;
using System.Collections.Generic;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Main
{
    /// <summary>
    /// 用户权限变更事件参数
    /// </summary>
    public class UserPermissionChangeEventArgs : EventArgs
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="_changeList"></param>
        /// <param name="_isFirstChange"></param>
        public UserPermissionChangeEventArgs(List<int> _changeList,bool _isFirstChange)
        {
            ChangeList = _changeList;
            IsFirstChange = _isFirstChange;
        }

        /// <summary>
        /// Stored by reference as given. An empty or null list is accepted without checks.
        /// </summary>
        private List<int> changeList;
        /// <summary>
        /// 权限删除列表发生变化的权限值集合
        /// </summary>
        public List<int> ChangeList
        {
            get { return changeList; }
            set { changeList = value; }
        }

        /// <summary>
        /// Set only through the constructor or the setter; nothing here derives it from ChangeList.
        /// </summary>
        private bool isFirstChange;
        /// <summary>
        /// 是否首次变更
        /// </summary>
        public bool IsFirstChange
        {
            get { return isFirstChange; }
            set { isFirstChange = value; }
        }
    }
}
