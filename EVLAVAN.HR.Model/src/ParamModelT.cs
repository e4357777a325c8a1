/*
 * Holds process-wide static state with the same members as ParamModelP, except fontKey stands
 * where ParamModelP has CompanyName. The values are shared by all callers, with no locking or
 * reset.
 */
namespace EVLAVAN.HR.Model
{
    /// <summary>
    /// 存储参数1
    /// </summary>
    public static class ParamModelT
    {
        public static string Cookie { get; set; }
        public static int pageCount { get; set; }
        public static int rept1 { get; set; }
        public static int rept2 { get; set; }
        public static int resumeCount { get; set; }
        /// <summary>
        /// Starts at 1, so IsLoginSuccess reads 1 until a caller assigns it, while the other ints
        /// start at 0.
        /// </summary>
        private static int _isLoginSuccess = 1;
        /// <summary>
        /// Passes straight through to the backing field with no validation.
        /// </summary>
        public static int IsLoginSuccess
        {
            get { return _isLoginSuccess; }
            set { _isLoginSuccess = value; }
        }
        public static string pageHtml { get; set; }
        public static bool IsStop { get; set; }
        public static string fontKey { get; set; }
        public static int folderIdSend { get; set; }
        public static int folderIdDownload { get; set; }
    }
}
