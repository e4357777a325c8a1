namespace EVLAVAN.HR.Main.usContrl.Folder
{
    /// <summary>
    /// 产品功能权限
    /// </summary>
    public enum ProductPermissionType
    {
        /// <summary>
        /// 共享文件夹管理
        /// </summary>
        ShareManage,
        /// <summary>
        /// 协作文件夹管理
        /// </summary>
        CoopManage
    }
}
