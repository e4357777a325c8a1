namespace EVLAVAN.HR.Common.Enums
{
    public static partial class EnumEmail
    {
        /// <summary>
        /// 联系人分类
        /// </summary>
        public enum EnumContactsType
        {
            Jianli = 0,
            QiyeLianxiren = 1,
            分类 = 2,
            Outer = 3,
            EmailAddress = 4,
            EmailLinkman = 5,
            Member = 6,
            Collaborator = 7,
            Contact = 8,
            公司公共 = 9,
            个人公共 = 10,
            与我相关 = 11
        }
    }
}
