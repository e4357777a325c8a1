/*
 * Keeps one user name and password in static fields shared process-wide; each assignment replaces
 * what every later reader gets.
 */
namespace EVLAVAN.HR.Model
{
    /// 记录Socket连中的用户名和密码
    public static class LianZhong
    {
        private static string _UserName;
        /// 连中的用户名
        public static string UserName
        {get { return _UserName; }set { _UserName = value; }}
        private static string _Pwd;
        /// 连中的密码
        public static string Pwd
        {get { return _Pwd; }set { _Pwd = value; }}
    }
}
