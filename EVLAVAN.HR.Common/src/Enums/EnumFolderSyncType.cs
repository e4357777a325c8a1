namespace EVLAVAN.HR.Common.Enums
{
    /// <summary>
    /// 目录同步类型
    /// </summary>
    public enum EnumFolderSyncType
    {
        SYNC_ALL = 0
    }
}
