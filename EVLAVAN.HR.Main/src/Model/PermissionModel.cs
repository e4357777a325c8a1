using System.Drawing;

namespace EVLAVAN.HR.Main.Model
{
    /// <summary>
    /// 权限对应的类
    /// </summary>
    public class PermissionModel
    {
        /// <summary>
        /// 权限ID
        /// </summary>
        public int id { get; set; }
        /// <summary>
        /// 修改权限组权限时备存权限ID
        /// </summary>
        public int chirdId { get; set; }
        /// <summary>
        /// 权限父节点名称
        /// </summary>
        public string name { get; set; }
        /// <summary>
        /// 权限子节点名称
        /// </summary>
        public string childName { get; set; }
        /// <summary>
        /// 权限编号
        /// </summary>
        public int permissionId { get; set; }
        /// <summary>
        /// 权限英文名称
        /// </summary>
        public string permissionName { get; set; }
        /// <summary>
        /// 权限是否拥有：1：0：3：4
        /// </summary>
        public Image isCheck0 { get; set; }
        /// <summary>
        /// 权限是否拥有：1：0：3：4
        /// </summary>
        public Image isCheck1 { get; set; }
        /// <summary>
        /// 权限是否拥有：1：0：3：4
        /// </summary>
        public Image isCheck2 { get; set; }
        /// <summary>
        /// 权限是否拥有：1：0：3：4
        /// </summary>
        public Image isCheck3 { get; set; }
        /// <summary>
        /// 权限是否拥有：1：0：3：4
        /// </summary>
        public Image isCheck4 { get; set; }
        /// <summary>
        /// 是否选中：true/false
        /// </summary>
        public bool isCheck5 { get; set; }
        /// <summary>
        /// 是/否不定状态
        /// </summary>
        public bool isCheck6 { get; set; }
        /// <summary>
        /// 模板名称
        /// </summary>
        public string tempName { get; set; }
    }
    /// <summary>
    /// 权限模板对应的类
    /// </summary>
    public class TempPermissionModel
    {
        /// <summary>
        /// 模板ID
        /// </summary>
        public int id { get; set; }
        /// <summary>
        /// 模板名称
        /// </summary>
        public string name { get; set; }
        /// <summary>
        /// 权限名称
        /// </summary>
        public string action { get; set; }
        /// <summary>
        /// 用户ID
        /// </summary>
        public int uid { get; set; }
        /// <summary>
        /// 是否启用模板
        /// </summary>
        public bool IsEnble { get; set; }
        /// <summary>
        /// 模板名称
        /// </summary>
        public string tempName { get; set; }
        /// <summary>
        /// 权限ID
        /// </summary>
        public int gid { get; set; }
    }
}
