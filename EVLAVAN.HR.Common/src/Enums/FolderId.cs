namespace EVLAVAN.HR.Common.Enums
{
    /// <summary>
    /// 显示数量的系统菜单编号
    /// </summary>
    public enum FolderId
    {
        /// <summary>
        /// 全部简历
        /// </summary>
        folderou_Id = SystemMenu.我的简历,
        /// <summary>
        /// 本地累计（下载中心）
        /// </summary>
        localCumulative_Id = SystemMenu.下载中心,
        /// <summary>
        /// 共享目录
        /// </summary>
        shareDirCount_Id = SystemMenu.共享简历
    }
}
