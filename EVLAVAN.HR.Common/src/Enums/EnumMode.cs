namespace EVLAVAN.HR.Common.Enums
{
    /// <summary>
    /// 简历详情模式
    /// </summary>
    public enum EnumMode
    {
        New_Mail = 0,
        Normal = 1,
        Todo = 2,
        Loacl = 3,
        Read = 4,
        Write = 5,
        Edit = 6,
        正常模式 = 7
    }
}
