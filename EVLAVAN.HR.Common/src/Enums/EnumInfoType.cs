namespace EVLAVAN.HR.Common.Enums
{
    /// <summary>
    /// 信息核对结果
    /// </summary>
    public enum EnumInfoType
    {
        信息不完整 = 0,
        信息有误 = 1,
        信息无误 = 2
    }
}
