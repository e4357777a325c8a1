using System.Net;

namespace EVLAVAN.HR.Model
{
    /// <summary>
    /// 智联招聘 参数化集合
    /// </summary>
    public static class ParamModelZ
    {
        /// <summary>
        /// Runs once per process. Later logins reuse the same static values, so a caller starting a
        /// new session must reset any value it depends on.
        /// </summary>
        static ParamModelZ()
        {
            // The login result is an int, not a bool, so it can hold more than two states. It
            // starts at 1, and any other meaning of 1 comes only from the callers that set and
            // read it.
            _isLoginSuccess = 1;
            // No network failure is assumed at start. The flag stays as last set until a caller
            // resets it.
            _isHttpsFail = false; //网络连接失败标志
        }

        /// <summary>
        /// Shares the name p with ParamModelW.p but is a separate value. Changing one never affects
        /// the other.
        /// </summary>
        public static string p { get; set; }

        /// <summary>
        /// Holds a raw cookie string alongside CookieContainer. The two are separate properties, so
        /// updating one leaves the other unchanged.
        /// </summary>
        public static string Cookie { get; set; }

        /// <summary>
        /// CID
        /// </summary>
        public static string CID { get; set; }

        /// <summary>
        /// allTypeRecordCount
        /// </summary>
        public static string allTypeRecordCount { get; set; }

        /// <summary>
        /// 简历数量
        /// </summary>
        public static int resumeCount { get; set; }//简历数量

        /// <summary>
        /// rept1
        /// </summary>
        public static int rept1 { get; set; }

        /// <summary>
        /// rept2
        /// </summary>
        public static int rept2 { get; set; }

        /// <summary>
        /// total1
        /// </summary>
        public static int total1 { get; set; }

        /// <summary>
        /// total2
        /// </summary>
        public static int total2 { get; set; }

        /// <summary>
        /// CookieCollection
        /// </summary>
        public static CookieContainer CookieContainer { get; set; }

        /// <summary>
        /// fssbbIl1UgzbN7N443S
        /// </summary>
        public static string FSSBBIl1UgzbN7N443S { get; set; }

        /// <summary>
        /// fssbbIl1UgzbN7N443T
        /// </summary>
        public static string FSSBBIl1UgzbN7N443T { get; set; }

        /// <summary>
        /// access_token
        /// </summary>
        public static string access_token { get; set; }

        /// <summary>
        /// pageCount
        /// </summary>
        public static int pageCount { get; set; }

        /// <summary>
        /// favorite_id_querystring
        /// </summary>
        public static string favorite_id_querystring { get; set; }

        /// <summary>
        /// request_id
        /// </summary>
        public static string request_id { get; set; }

        /// <summary>
        /// client_id
        /// </summary>
        public static string client_id { get; set; }

        /// <summary>
        /// 是否能登录成功
        /// </summary>
        private static int _isLoginSuccess ;

        /// <summary>
        /// Static and unsynchronized. The value persists across login attempts until a caller
        /// overwrites it.
        /// </summary>
        public static int IsLoginSuccess
        {
            get{return _isLoginSuccess;}
            set{_isLoginSuccess=value;}
        }

        /// <summary>
        /// rt
        /// </summary>
        public static string rt { get; set; }

        /// <summary>
        /// 简历pagehtml
        /// </summary>
        public static string pageHtml { get; set; }//简历pagehtml

        /// <summary>
        /// 是否网络连接失败标志
        /// </summary>
        private static bool _isHttpsFail ;//网络连接失败标志

        /// <summary>
        /// 是否网络连接失败标志
        /// </summary>
        public static bool IsHttpsFail
        {
            // Read without a lock, so a value set by another thread may be read at any point
            // during a request.
            get { return _isHttpsFail; }
            set { _isHttpsFail = value; }
        }

        /// <summary>
        /// //上传校园招聘简历【发送的文件夹编号】
        /// </summary>
        public static int folderIdSend { get; set; }

        /// <summary>
        /// //上传校园招聘简历【下载简历的文件夹编号】
        /// </summary>
        public static int folderIdDownload { get; set; }
    }
}
