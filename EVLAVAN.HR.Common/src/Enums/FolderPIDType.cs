namespace EVLAVAN.HR.Common.Enums
{
    /// <summary>
    /// 文件夹的上级目录编号
    /// </summary>
    public enum FolderPIDType
    {
        共享根目录 = EnumFolderId.共享目录
    }
}
