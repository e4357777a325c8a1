namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 系统枚举
    /// </summary>
    public static class SystemEnum
    {
        /// <summary>
        /// 简历详情用到的权限编号（与 AuthorityManage 的权限列表里的编号比对）
        /// </summary>
        public enum Authority
        {
            /// <summary>简历</summary>
            Resume,
            /// <summary>急件简历</summary>
            Resume_Fast,
            /// <summary>回收站简历</summary>
            Resume_Recycle,
        }
    }
}
