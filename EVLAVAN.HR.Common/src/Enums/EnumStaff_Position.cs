namespace EVLAVAN.HR.Common.Enums
{
    /// <summary>
    /// 成员职位
    /// </summary>
    public enum EnumStaff_Position
    {
        系统管理员 = 0
    }
}
