using EVLAVAN.HR.Main.Common;

namespace EVLAVAN.HR.Main.usContrl.Folder
{
    /// <summary>
    /// 产品功能权限：是否停用取自团队权限（AuthorityManage）；功能的购买没有记录在任何地方，
    /// 所以功能总是未开通（IsLock 为 true）
    /// </summary>
    public static class UserRoleCenter
    {
        /// <summary>
        /// 功能停用时的提示
        /// </summary>
        public static string Disableglobal_tip { get { return AuthorityManage.NoAuthorityMsg; } }

        public static ProductPermission GetProductPermission(string permissionType)
        {
            return new ProductPermission
            {
                IsDisable = !AuthorityManage.GetInstance().IsPermission(EnumAuthority.EnableSharedDir),
                IsLock = true,
                Url = string.Empty
            };
        }
    }

    /// <summary>
    /// 一项产品功能的权限：IsDisable 停用，IsLock 未开通（Url 为开通页）
    /// </summary>
    public class ProductPermission
    {
        public bool IsDisable { get; set; }
        public bool IsLock { get; set; }
        public string Url { get; set; }
    }
}
