/*
 * Plain data holder for a user's uid, gid, login account, password, display names, account type
 * and two folder numbers.
 */
namespace EVLAVAN.HR.Model
{
    /// <summary>
    /// 用户信息类
    /// </summary>
    public class UserInfo
    {
        public UserInfo()
        {
        }

        /// <summary>
        /// Sets only uid and account; every other property keeps its default of 0, null or the
        /// enum's zero value.
        /// </summary>
        public UserInfo(int uid, string account)
        {
            this.uid = uid;
            this.account = account;
        }

        public int uid { get; set; }
        public int gid { get; set; }
        public string account { get; set; }
        public string Ctname { get; set; }
        public string UserName { get; set; }
        public string Psw { get; set; }
        public string name { get; set; }
        public EAccountType AccountType { get; set; }
        public int FolderSend { get; set; }
        public int FolderDownload { get; set; }
    }
}
