namespace EVLAVAN.HR.Common.Enums
{
    /// <summary>
    /// 内容尺寸
    /// </summary>
    public enum EnumContentType
    {
        Normal = 0,
        Mid = 1,
        Big = 2
    }
}
