using System;

namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 简历文件路径与浏览地址的转换
    /// </summary>
    public static class ResumeUrlConvert
    {
        /// <summary>
        /// 本地简历文件路径转为浏览器可打开的 file:// 地址
        /// </summary>
        public static string ResumeFilePathToUrl(string path)
        {
            return new Uri(System.IO.Path.GetFullPath(path)).AbsoluteUri;
        }
    }
}
