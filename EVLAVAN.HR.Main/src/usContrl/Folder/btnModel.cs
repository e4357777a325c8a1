namespace EVLAVAN.HR.Main.usContrl.Folder
{
    /// <summary>
    /// 文件夹操作按钮：value 为按钮所属的文件夹（FolderTreeNode_new）
    /// </summary>
    public class btnModel
    {
        public object value { get; set; }
    }
}
