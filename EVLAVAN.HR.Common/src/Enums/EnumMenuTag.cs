namespace EVLAVAN.HR.Common.Enums
{
    /// <summary>
    /// 菜单标识
    /// </summary>
    public enum EnumMenuTag
    {
        DemoManage = 0
    }
}
