namespace EVLAVAN.HR.Common.Enums
{
    /// <summary>
    /// 文本类型
    /// </summary>
    public enum EnumTextType
    {
        手机 = 0,
        邮箱 = 1,
        手机号 = 2,
        Mobile = 3,
        Email = 4,
        Turns = 5,
        Handset = 6,
        MOBILE = 7,
        EMAIL = 8,
        Place = 9
    }
}
