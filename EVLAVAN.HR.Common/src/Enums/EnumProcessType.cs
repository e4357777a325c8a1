namespace EVLAVAN.HR.Common.Enums
{
    /// <summary>
    /// 流程类型
    /// </summary>
    public enum EnumProcessType
    {
        淘汰 = 0
    }
}
