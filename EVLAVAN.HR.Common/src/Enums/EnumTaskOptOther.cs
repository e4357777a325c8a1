namespace EVLAVAN.HR.Common.Enums
{
    /// <summary>
    /// 任务创建人
    /// </summary>
    public enum EnumTaskOptOther
    {
        OtherPerson = 0,
        Myself = 1
    }
}
