/*
 * Holds process-wide static state in auto-properties, plus one property with an explicit backing
 * field. All members are shared by every caller, with no locking or reset.
 */
namespace EVLAVAN.HR.Model
{
    /// <summary>
    /// 存储参数2
    /// </summary>
    public static class ParamModelP
    {
        public static string Cookie { get; set; }
        public static int pageCount { get; set; }
        public static int rept1 { get; set; }
        public static int rept2 { get; set; }
        public static int resumeCount { get; set; }
        /// <summary>
        /// Starts at 1, so IsLoginSuccess reads 1 before any assignment, while the other ints start
        /// at 0.
        /// </summary>
        private static int _isLoginSuccess = 1;
        /// <summary>
        /// Passes straight through to the backing field and accepts any int without checks.
        /// </summary>
        public static int IsLoginSuccess
        {
            get { return _isLoginSuccess; }
            set { _isLoginSuccess = value; }
        }
        public static string pageHtml { get; set; }
        public static bool IsStop { get; set; }
        public static string CompanyName { get; set; }
        public static int folderIdSend { get; set; }
        public static int folderIdDownload { get; set; }
    }
}
