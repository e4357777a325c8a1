using BelriRio;

namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 浏览方式
    /// </summary>
    public enum BrowseType
    {
        /// <summary>浏览本地原始简历文件</summary>
        BrowseLocalSource,
        /// <summary>阅读模式页面</summary>
        ReadingPage,
    }

    /// <summary>
    /// 简历浏览地址
    /// </summary>
    public static class BrowseUrlHelper
    {
        /// <summary>
        /// 按浏览方式得到浏览器要打开的地址：两种方式都直接打开给定的文件地址
        /// </summary>
        public static string GetBrowseUrl(BrowseType type, string url)
        {
            return url;
        }

        /// <summary>
        /// 导航时检查地址；返回 true 表示已自行处理。这里不拦截，导航照常进行
        /// </summary>
        public static bool BrowseUrl(object sender, NavigationEventArgs e, BrowseType type, string url)
        {
            return false;
        }
    }
}
