using System;

namespace EVLAVAN.HR.Model
{
    /// <summary>
    /// Progress record for one download run. Its status field uses negative codes: -1 means still
    /// running and lower values mean different stop reasons. New reasons should take further
    /// negative numbers so existing checks keep their meaning.
    /// </summary>
    public  class DownloadInfoZ
    {
        /// <summary>
        /// Key of the stored progress row. 0 is the default before the row is saved.
        /// </summary>
        public int id { get; set; }

        /// <summary>
        ///日期
        /// </summary>
        public DateTime date { get; set; }

        /// <summary>
        /// 下载页数
        /// </summary>
        public int pageIndex { get; set; }

        /// <summary>
        /// 总数
        /// </summary>
        public string allTypeRecordCount { get; set; }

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
        ///  搜索类型：2：主动搜索，1：自动搜索
        /// </summary>
        public int resumeType { get; set; }
        /// <summary>
        /// 状态：-1：正常运行，-2：下载结束正常退出程序，-3：异地登录，-4：验证码错误，-5：账户异常，-6：定位失败，-7：登录失败操作关闭程序，-8：非法词被禁用，-9：下载程序异常退出，-10：网络异常，-11：刷新简历数为0
        /// </summary>
        public int status { get; set; }
        /// <summary>
        /// 下载到第几页
        /// </summary>
        public int? remainPage { get; set; }
    }
}
