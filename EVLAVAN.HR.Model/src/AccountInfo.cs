/*
 * Keeps the current login name in one static property shared process-wide.
 */
namespace EVLAVAN.HR.Model
{
    public static class AccountInfo
    {
        /// <summary>
        /// 当前登录名
        /// </summary>
        public static string Account { get; set; }
    }
}
