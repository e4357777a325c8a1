namespace EVLAVAN.HR.Common.Enums
{
    /// <summary>
    /// 目录类型
    /// </summary>
    public enum EnumFolderType
    {
        SystemFolder = -1,
        公司简历 = 2,
        团队目录 = 2,
        个人简历 = 1,
        个人目录 = 1,
        Trash = 3,
        FolderLocal = 个人目录,
        FolderLinkedIn = 5,
        Job = 6,
        Resume = 7
    }
}
