/*
 * Holds the Chinese label text for contact name, email and mobile phone.
 */
namespace EVLAVAN.HR.Main.Model
{
    public class ContactExcelModel
    {
        public const string name = "姓名";
        public const string email = "电子邮件";
        public const string phone = "手机";
    }
}
