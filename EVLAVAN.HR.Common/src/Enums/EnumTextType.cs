namespace EVLAVAN.HR.Common.Enums
{
    /// <summary>
    /// 文本类型
    /// </summary>
    public enum EnumTextType
    {
        手机 = 0,
        邮箱 = 1,
        手机号 = 手机,
        Mobile = 手机,
        Email = 邮箱,
        Turns = 5,
        Handset = 手机,
        MOBILE = 手机,
        EMAIL = 邮箱,
        Place = 9
    }
}
