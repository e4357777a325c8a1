/*
 * Pairs a display name with a mail address, and its DisplayName getter falls back to the address
 * when no usable name has been set.
 */
namespace EVLAVAN.HR.Email
{
    public class Mailbox
    {
        // 字段
        private string _mailAddress;
        private string _displayName;

        // 构造函数
        public Mailbox()
        {
            _mailAddress = "";
            _displayName = "";
        }

        /// <summary>
        /// Stores both arguments as given; null values are kept and are not turned into empty
        /// strings.
        /// </summary>
        public Mailbox(string displayName, string mailAddress)
        {
            _mailAddress = "";
            _displayName = "";
            _displayName = displayName;
            _mailAddress = mailAddress;
        }

        // 属性
        public string DisplayName
        {
            get {
                // A null, empty or whitespace-only name makes the getter return the address, so
                // the result is null when the address is null.
                if (string.IsNullOrWhiteSpace(_displayName))
                {
                    return _mailAddress;
                }
                else
                {
                    return _displayName;
                }
            }
            set
            {
                this._displayName = value;
            }
        }
        public string MailAddress
        {
            get { return _mailAddress; }
            set { _mailAddress = value; }
        }
    }
}
