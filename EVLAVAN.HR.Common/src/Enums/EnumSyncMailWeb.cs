namespace EVLAVAN.HR.Common.Enums
{
    /// <summary>
    /// 邮件同步状态
    /// </summary>
    public enum EnumSyncMailWeb
    {
        Finish = 0,

        /// <summary>
        /// 解析中
        /// </summary>
        Parse = 1
    }
}
