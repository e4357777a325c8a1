namespace EVLAVAN.HR.Common.Enums
{
    /// <summary>
    /// 按钮背景色
    /// </summary>
    public enum EnumBackColor
    {
        Blue = 0,
        Red = 1,
        Orange = 2
    }
}
