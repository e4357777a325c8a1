namespace EVLAVAN.HR.Common.Enums
{
    /// <summary>
    /// 增加名额窗体步骤
    /// </summary>
    public enum EnumAddQuota
    {
        AccountQuota = 0,
        form_step_1 = 1,
        form_step_2 = 2,
        form_step_3 = 3,
        t3m = 4,
        t12m = 5,
        UpgradeOnly = 6
    }
}
