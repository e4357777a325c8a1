/*
 * Holds the mutable state of one download run: the user, paging counters from the API and from the
 * downloader, the delay between requests, the callback that performs a download, the result set,
 * the output file name, and the resume and category modes. Every property is a plain get/set over
 * a private field with no validation, so keeping the counters consistent is up to the code that
 * fills them in.
 */
using System;

namespace EVLAVAN.HR.Model
{
    public class DownloadParam
    {
        private UserInfo _ui;
        private int _pageCount;
        private int _page;
        private int _currentPage;
        private string _pageTurnFlag;
        private int _nInterval;
        /// <summary>
        /// The callback takes a UserInfo and returns nothing, so it hands no result straight back
        /// to its caller.
        /// </summary>
        private Action<UserInfo> _download;
        /// <summary>
        /// Typed as object, so readers must cast it back to whatever collection type was stored.
        /// </summary>
        private object _list;
        private int _currentRecord;
        private string _fileName;
        private int _downloadCount;
        /// <summary>
        /// Stored as a bare int, so values outside 0–2 are accepted unchanged.
        /// </summary>
        private int _resumeType;       //断点续传类型，0-默认，1-续传，2-重新下载
        private int _maxPage;
        private int _category;        //0-jrtt，1-ecology
        public UserInfo ui { get { return _ui; } set { _ui = value; } }
        //API返回的页数
        public int pageCount { get { return _pageCount; } set { _pageCount = value; } }
        //API返回的第几页
        public int page { get { return _page; } set { _page = value; } }
        //下载程序当前下载到第几页
        public int currentPage { get { return _currentPage; } set { _currentPage = value; } }
        //翻页标志，false-向后翻页，true-向前翻页
        public string pageTurnFlag { get { return _pageTurnFlag; } set { _pageTurnFlag = value; } }
        //下载间隔时间，单位为秒
        public int nInterval { get { return _nInterval; } set { _nInterval = value; } }
        //下载程序
        public Action<UserInfo> download { get { return _download; } set { _download = value; } }
        //下载结果集 
        public object list { get { return _list; } set { _list = value; } }
        //已经下载的记录数
        public int currentRecord { get { return _currentRecord; } set { _currentRecord = value; } }
        //保存的文件名
        public string fileName { get { return _fileName; } set { _fileName = value; } }
        //下载总记录数，up方式用到
        public int downloadCount { get { return _downloadCount; } set { _downloadCount = value; } }
        //0-默认，1-续传，2-重新下载
        public int resumeType { get { return _resumeType; } set { _resumeType = value; } }
        //计算出来的最大页
        public int maxPage { get { return _maxPage; } set { _maxPage = value; } }
        //0-jrtt，1-ecology
        public int category { get { return _category; } set { _category = value; } }
    }
}
