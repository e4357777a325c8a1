namespace EVLAVAN.HR.Common.Enums
{
    /// <summary>
    /// 窗体停靠位置
    /// </summary>
    public enum EnumFrmState
    {
        RB = 0,
        RT = 1,
        LB = 2,
        RC = 3,
        TopRight = 4,
        LeftBottom = 5,
        RightBottom = 6,
        LeftTop = 7
    }
}
