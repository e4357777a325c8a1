using System.Linq;
using System.Windows.Forms;
using DSkin.Controls;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Template;

namespace EVLAVAN.HR.Main.usContrl.Folder
{
    /// <summary>
    /// 文件夹树的节点操作（新建、移动、删除后的界面更新）
    /// </summary>
    public partial class ucFolder : BaseUserContrl
    {
        /// <summary>
        /// 删除目录后，等服务器处理完再刷新本地目录的毫秒数
        /// </summary>
        private const int delayTime = 1000;

        /// <summary>
        /// 控件放在弹出的窗体里（不在主窗体上），这时打开的对话框置顶
        /// </summary>
        private bool IsForm
        {
            get { return !(FindForm() is MainForm); }
        }

        /// <summary>
        /// 要新建的顶层共享目录的类别（共享 / 协作）
        /// </summary>
        private EnumFolderId SelectFolderType;

        /// <summary>
        /// 当前选中文件夹绑定的渠道
        /// </summary>
        private int SelectChannelID
        {
            get { return _selectFolder == null || _selectFolder.folder == null ? 0 : _selectFolder.folder.channel_id; }
        }

        /// <summary>
        /// 子节点被移除后，父节点没有子节点时显示空状态
        /// </summary>
        private void doSomeThing(FolderTreeNode_new folder, DSkinTreeViewNode removed)
        {
            if (folder == null || removed.Template == typeof(tempFolderTreeNode_Empty))
            {
                return;
            }
            DSkinTreeViewNode pNode = FolderManage.GetInstance().GetNodeById(tv_Chanel, folder.id);
            if (pNode != null && pNode.Nodes.Count == 0)
            {
                CreateEmptyDataUI(pNode, folder.id);
            }
        }

        /// <summary>
        /// 新建的文件夹（FolderManage 已把它加入各个树）显示服务器返回的名称和简历数（排序号随文件夹数据）
        /// </summary>
        private void AddNewFolder(string serverId, string name, int sort, int pid, int count)
        {
            FolderTreeNode_new folder = FolderManage.GetInstance().GetFolderById(int.Parse(serverId));
            if (folder == null)
            {
                return;
            }
            folder.name = name;
            folder.count = count;
        }

        /// <summary>
        /// 在各个树里移动文件夹：isSort 为 true 时与 folderTo 交换位置，否则移到 folderTo 的父文件夹下
        /// </summary>
        private void MoveFolder(FolderTreeNode_new folder, FolderTreeNode_new folderTo, bool isSort)
        {
            if (isSort)
            {
                FolderManage.GetInstance().SortFolder(folder.id, folderTo.id);
            }
            else
            {
                FolderManage.GetInstance().MoveFolder(folder.id, folderTo.pid);
            }
        }

        /// <summary>
        /// 从各个树里删除文件夹
        /// </summary>
        private void DelFolder(FolderTreeNode_new folder)
        {
            FolderManage.GetInstance().DeleteFolder(folder.folderId);
        }

        /// <summary>
        /// 父文件夹的简历数为其子文件夹简历数之和
        /// </summary>
        private void ResumeTotalCount(DSkinTreeViewNode parentNode)
        {
            FolderTreeNode_new parent = parentNode == null ? null : parentNode.Tag as FolderTreeNode_new ?? parentNode as FolderTreeNode_new;
            if (parent == null)
            {
                return;
            }
            parent.count = parentNode.Nodes.Select(k => k.Tag as FolderTreeNode_new ?? k as FolderTreeNode_new).Where(k => k != null).Sum(k => k.count);
        }

        /// <summary>
        /// 在 node 及其子节点中找到当前选中的文件夹并重新选中
        /// </summary>
        private void SelectNodeExists(DSkinTreeViewNode node)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(() => SelectNodeExists(node)));
                return;
            }
            if (_selectFolder == null || node == null)
            {
                return;
            }
            if ((node.Tag as FolderTreeNode_new ?? node as FolderTreeNode_new)?.id == _selectFolder.id)
            {
                tv_Chanel.SelectedNode = node;
                return;
            }
            foreach (DSkinTreeViewNode child in node.Nodes)
            {
                SelectNodeExists(child);
            }
        }
    }
}
