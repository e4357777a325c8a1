using System;

namespace EVLAVAN.HR.Main.Model
{
    /// <summary>
    /// Holds one downloadable file entry. dl_count is a count of downloads, not a file size.
    /// </summary>
    public class DataDownloadModel
    {
        /// <summary>
        /// 归属顶级
        /// </summary>
        public Int32 catid { get; set; }
        /// <summary>
        /// 文件名称
        /// </summary>
        public String name { get; set; }
        /// <summary>
        /// 文件类型
        /// </summary>
        public String filetype { get; set; }
        /// <summary>
        /// 次数
        /// </summary>
        public Int32 dl_count { get; set; }

        /// <summary>
        /// 系统id
        /// </summary>
        public Int32 zlid { get; set; }

        /// <summary>
        /// 下载地址
        /// </summary>
        public String url { get; set; }
    }
}
