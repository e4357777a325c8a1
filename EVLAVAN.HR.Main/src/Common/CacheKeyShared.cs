using System.ComponentModel;

namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 用户本地缓存的键（Description 为存储的键名）
    /// </summary>
    public enum CacheKeyShared
    {
        /// <summary>
        /// 简历下载的保存路径
        /// </summary>
        [Description("resumedownload_savepath")]
        Resumedownload_savepath,
        /// <summary>
        /// 简历下载的文件类型
        /// </summary>
        [Description("resumedownload_filetype")]
        Resumedownload_filetype
    }
}
