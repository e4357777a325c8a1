namespace EVLAVAN.HR.Common.Enums
{
    public static partial class EnumEmail
    {
        /// <summary>
        /// 邮箱目录节点类型
        /// </summary>
        public enum EnumEmailTreeNodeType
        {
            /// <summary>
            /// 邮箱账号
            /// </summary>
            邮箱 = 0,

            /// <summary>
            /// 邮箱下的收件箱、已发送等位置
            /// </summary>
            邮箱类型 = 1,
            Email = 邮箱类型,

            /// <summary>
            /// 全部邮件
            /// </summary>
            概览按钮 = 2,
            DeleteEmail = 概览按钮,

            /// <summary>
            /// 添加邮箱等操作
            /// </summary>
            操作按钮 = 3,

            /// <summary>
            /// 联系人分组
            /// </summary>
            LabelEmail = 4
        }
    }
}
