/*
 * Records the outcome of sending to one recipient: the display name and address, whether sending
 * succeeded, and the error text. It is a plain data holder with no logic.
 */
namespace EVLAVAN.HR.Email.SMTP
{
    /// <summary>
    /// 邮件发送结果
    /// </summary>
    public class MailResult
    {
        /// <summary>
        /// These fields back the public properties. With the parameterless constructor they stay
        /// null, and Result stays false, until they are set.
        /// </summary>
        private string displayName;
        private string mailAddress;
        private bool result;
        private string errMsg;

        /// <summary>
        /// 构造函数（初始化）
        /// </summary>
        public MailResult()
        {

        }

        /// <summary>
        /// 构造函数（初始化）
        /// </summary>
        /// <param name="displayName">显示名</param>
        /// <param name="mailAddress">邮箱地址</param>
        /// <param name="result">发送结果</param>
        /// <param name="errMsg">错误信息</param>
        public MailResult(string displayName, string mailAddress, bool result, string errMsg)
        {
            // Values go through the property setters, which simply store them. Nothing ties ErrMsg
            // to Result, so a false result may come with a null message and a true one with text.
            this.DisplayName = displayName;
            this.MailAddress = mailAddress;
            this.Result = result;
            this.ErrMsg = errMsg;
        }

        /// <summary>
        /// 显示名
        /// </summary>
        public string DisplayName
        {
            get
            {
                return displayName;
            }
            set
            {
                displayName = value;
            }
        }

        /// <summary> 
        /// 邮箱地址
        /// </summary>
        public string MailAddress
        {
            get
            {
                return mailAddress;
            }
            set
            {
                mailAddress = value;
            }
        }

        /// <summary>
        /// 邮件发送结果
        /// </summary>
        public bool Result
        {
            get
            {
                return result;
            }
            set
            {
                result = value;
            }
        }

        /// <summary>
        /// 邮件发送错误信息
        /// </summary>
        public string ErrMsg
        {
            get
            {
                return errMsg;
            }
            set
            {
                errMsg = value;
            }
        }
    }
}
