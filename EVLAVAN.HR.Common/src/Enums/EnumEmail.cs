namespace EVLAVAN.HR.Common.Enums
{
    /// <summary>
    /// 邮箱相关的枚举与常量
    /// </summary>
    public static partial class EnumEmail
    {
        /// <summary>
        /// 邮箱目录树/通讯录树的根节点Id
        /// </summary>
        public const string RootId = "0";

        /// <summary>
        /// 邮箱目录树中“添加邮箱”节点的Id
        /// </summary>
        public const string AddAccountId = "-100";
    }
}
