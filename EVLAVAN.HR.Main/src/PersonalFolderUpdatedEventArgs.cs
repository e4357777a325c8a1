/*
 * Reports changes to personal folders as two lists of MLocalFolder: the folders removed and the
 * folders added. Both lists are kept by reference from the constructor, so later changes made to
 * them by either side are visible to the other.
 */
using System;
using System.Collections.Generic;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Main
{
    /// <summary>
    /// 个人分组修改更新事件参数
    /// </summary>
    public class PersonalFolderUpdatedEventArgs : EventArgs
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="list_remove"></param>
        /// <param name="list_add"></param>
        public PersonalFolderUpdatedEventArgs(List<MLocalFolder> list_remove, List<MLocalFolder> list_add)
        {
            // The parameter order is remove first, then add. Swapping the arguments would make
            // handlers apply the opposite update.
            RemoveList = list_remove;
            AddList = list_add;
        }

        private List<MLocalFolder> removeList;
        /// <summary>
        /// 移除列表
        /// </summary>
        public List<MLocalFolder> RemoveList
        {
            get { return removeList; }
            set { removeList = value; }
        }

        private List<MLocalFolder> addList;
        /// <summary>
        /// 添加列表
        /// </summary>
        public List<MLocalFolder> AddList
        {
            get { return addList; }
            set { addList = value; }
        }
    }
}
