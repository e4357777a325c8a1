namespace EVLAVAN.HR.Common.Enums
{
    /// <summary>
    /// 左侧系统菜单：名称即显示文字，数值即菜单编号
    /// </summary>
    public enum SystemMenu
    {
        我的简历 = EnumFolderId.我的简历,
        渠道管理 = EnumFolderId.ChannelFolder,
        我的资料 = EnumFolderId.PersonalFolder,
        共享简历 = EnumFolderId.共享目录,
        下载中心 = EnumFolderId.RecycleBin,
        青英组 = -9912,
        其他简历 = -9933
    }
}
