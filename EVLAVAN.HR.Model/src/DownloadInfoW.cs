namespace EVLAVAN.HR.Model
{
    /// <summary>
    /// Progress record for a download run, keyed per uid and account. Unlike DownloadInfoZ, date is
    /// an int and the total is a page count rather than text.
    /// </summary>
    public class DownloadInfoW
    {
        /// <summary>
        /// A long key, unlike the int id in DownloadInfoZ. Code copying between the two record
        /// types must not narrow it.
        /// </summary>
        public long id { get; set; }

        /// <summary>
        /// Identifies the user the progress belongs to. It is stored alongside account, so the same
        /// account text under two uids gives two separate rows.
        /// </summary>
        public int uid { get; set; }

        /// <summary>
        ///账号
        /// </summary>
        public string account { get; set; }

        /// <summary>
        /// 日期
        /// </summary>
        public int date { get; set; }

        /// <summary>
        /// 下载页数
        /// </summary>
        public int pageIndex { get; set; }

        /// <summary>
        /// viewState
        /// </summary>
        public string viewState { get; set; }

        /// <summary>
        /// 总页数
        /// </summary>
        public int totalPage { get; set; }

        /// <summary>
        /// 登录次数
        /// </summary>
        public int loginTimes { get; set; }

        /// <summary>
        /// 已下载简历数
        /// </summary>
        public int resumeCount { get; set; }
        /// <summary>
        /// 下载方式0：刷新简历，1：分享简历
        /// </summary>
        public int downloadType { get; set; }

        /// <summary>
        /// Has no code list in this class. The values are set and read elsewhere, so a change must
        /// match those readers.
        /// </summary>
        public int status { get; set; }
        /// <summary>
        /// 分享之后的索引
        /// </summary>
        public int part { get; set; }
    }

}
