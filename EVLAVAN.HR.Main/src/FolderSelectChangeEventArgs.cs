/*
 * Carries a newly selected folder entry together with the DSkin tree view node it belongs to. A
 * handler can read the folder data and the UI node from one event. Both references are stored as
 * passed, with no check that they match or are non-null.
 */
using System;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.Main.Model;
using DSkin.Controls;

namespace EVLAVAN.HR.Main
{
    /// <summary>
    /// 查看文件夹变更事件参数
    /// </summary>
    public class FolderSelectChangeEventArgs : EventArgs
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="_selectFolder"></param>
        /// <param name="_selectNode"></param>
        public FolderSelectChangeEventArgs(FolderTreeNode_new _selectFolder,DSkinTreeViewNode _selectNode)
        {
            SelectFolder = _selectFolder;
            SelectNode = _selectNode;
        }

        private FolderTreeNode_new selectFolder;
        /// <summary>
        /// 选择当前节点的文件夹
        /// </summary>
        public FolderTreeNode_new SelectFolder
        {
            get { return selectFolder; }
            set { selectFolder = value; }
        }

        /// <summary>
        /// Kept alongside SelectFolder so handlers can act on the visible tree node, not just the
        /// folder model.
        /// </summary>
        private DSkinTreeViewNode selectNode;
        /// <summary>
        /// 当前节点
        /// </summary>
        public DSkinTreeViewNode SelectNode
        {
            get { return selectNode; }
            set { selectNode = value; }
        }
    }
}
