using EVLAVAN.HR.Main.Model;

namespace EVLAVAN.HR.Main.usContrl.Folder
{
    /// <summary>
    /// 职位节点（服务器 id 为 -1、-4 的文件夹），按职位导出简历时使用
    /// </summary>
    public class JobFolderTreeNode : FolderTreeNode_new
    {
    }
}
