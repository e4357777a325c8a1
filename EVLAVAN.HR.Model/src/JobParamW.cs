/*
 * Holds process-wide static values in plain auto-properties. Every caller reads and writes the
 * same single copy, with no locking and no reset, so a value stays until it is overwritten.
 */
namespace EVLAVAN.HR.Model
{
    /// <summary>
    /// 存储参数3
    /// </summary>
    public static class JobParamW
    {
        public static string ctmid { get; set; }
        public static string hidISEN { get; set; }
        public static string HidFlag { get; set; }
        public static string hidShowJobAd { get; set; }
        public static string __VIEWSTATE { get; set; }
        /// <summary>
        /// 总页数
        /// </summary>
        public static int pageCount { get; set; }
        /// <summary>
        /// 符合条件数
        /// </summary>
        public static int total { get; set; }
       
    }
}
