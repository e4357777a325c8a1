namespace EVLAVAN.HR.Common.Enums
{
    /// <summary>
    /// 文件夹类型（服务器目录的 type）：1 共享（团队）文件夹，2 私有（个人）文件夹
    /// </summary>
    public enum FolderType
    {
        共享文件夹 = EnumFolderType.团队目录,
        Share = 共享文件夹,
        ResumeShare = 共享文件夹,
        私有文件夹 = EnumFolderType.个人目录,
        Personal = 私有文件夹,
        Resume = 私有文件夹
    }
}
