namespace EVLAVAN.HR.Common.Enums
{
    /// <summary>
    /// 简历状态
    /// </summary>
    public enum EnumResumeStatus
    {
        Delete_2 = 2,
        EnumStatus_delete = Delete_2
    }
}
