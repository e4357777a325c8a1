namespace EVLAVAN.HR.Common.Enums
{
    /// <summary>
    /// 简历阅读状态
    /// </summary>
    public enum EnumResumeReaded
    {
        已读 = 0
    }
}
