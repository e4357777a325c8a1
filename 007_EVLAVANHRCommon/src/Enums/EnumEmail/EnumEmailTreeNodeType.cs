namespace EVLAVAN.HR.Common.Enums
{
    public static partial class EnumEmail
    {
        /// <summary>
        /// 邮箱目录节点类型
        /// </summary>
        public enum EnumEmailTreeNodeType
        {
            LabelEmail = 0,
            Email = 1,
            DeleteEmail = 2,
            邮箱 = 3,
            邮箱类型 = 4,
            操作按钮 = 5,
            概览按钮 = 6
        }
    }
}
