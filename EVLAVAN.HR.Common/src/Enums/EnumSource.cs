namespace EVLAVAN.HR.Common.Enums
{
    /// <summary>
    /// 简历/职位来源
    /// </summary>
    public enum EnumSource
    {
        other = 0,
        前程无忧 = 1,
        智联招聘 = 2,
        猎聘网 = 3,
        BossZhiPin = 4,
        Desktop = 5,
        赶集招聘 = 6
    }
}
