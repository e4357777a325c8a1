/*
 * Holds one saved login: user name, password, last login time, auto-login flag and email.
 * ToJsonString and Parse round-trip these through JavaScriptSerializer, and Parse returns null
 * instead of throwing when the text can't be read. The properties are plain pass-throughs to
 * private fields, with no checks on their values.
 */
using System.Text;

namespace EVLAVAN.HR.Main.Model
{
    /// <summary>
    /// Marks the private fields for runtime serialization; this is separate from the JSON methods
    /// below, which work on the public properties.
    /// </summary>
    [System.Serializable]
    public class UserModel
    {
        // 用户名
        private string userName;

        // 密码
        private string passWord;

        // 最后登录时间
        private string lastLoginTime;

        // 是否自动登录
        private bool isAutoLogin;

        public string Username
        {
            get
            {
                return userName;
            }

            set
            {
                userName = value;
            }
        }

        public string Password
        {
            get
            {
                return passWord;
            }

            set
            {
                passWord = value;
            }
        }

        public string LastLoginTime
        {
            get
            {
                return lastLoginTime;
            }

            set
            {
                lastLoginTime = value;
            }
        }

        public bool IsAutoLogin
        {
            get
            {
                return isAutoLogin;
            }

            set
            {
                isAutoLogin = value;
            }
        }

        private string email;

        public string Email
        {
            get
            {
                return email;
            }

            set
            {
                email = value;
            }
        }

        /// <summary>
        /// JavaScriptSerializer writes the public properties, so the JSON carries all five,
        /// Password included as it is held.
        /// </summary>
        public string ToJsonString()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            System.Web.Script.Serialization.JavaScriptSerializer __JavaScriptSerializer = new System.Web.Script.Serialization.JavaScriptSerializer();
            __JavaScriptSerializer.Serialize(this, builder);
            return builder.ToString();
        }

        /// <summary>
        /// Every exception from the serializer is caught, so both malformed text and a shape that
        /// doesn't fit UserModel give null; callers must check for null.
        /// </summary>
        public static UserModel Parse(string json)
        {
            try
            {
                System.Web.Script.Serialization.JavaScriptSerializer __JavaScriptSerializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                return __JavaScriptSerializer.Deserialize<UserModel>(json);
            }
            catch
            {
                return null;
            }
        }
    }
}
