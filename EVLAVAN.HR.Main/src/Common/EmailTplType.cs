namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 邮件模板类型（2 为 offer）
    /// </summary>
    public enum EmailTplType
    {
        /// <summary>
        /// 入职模板
        /// </summary>
        HireTpl = 3
    }
}
