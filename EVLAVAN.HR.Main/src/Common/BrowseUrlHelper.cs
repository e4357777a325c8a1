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
        /// 程序自带页面的地址前缀：其下的页面在程序目录的 Web 文件夹里
        /// </summary>
        public const string ProgramPageHost = "http://myhuanying/";

        /// <summary>
        /// 导航时检查地址；返回 true 表示已自行处理：程序自带页面（http://myhuanying/路径?参数）改为打开
        /// 程序目录下的 Web/路径.html?参数，其它地址照常导航
        /// </summary>
        public static bool BrowseUrl(object sender, NavigationEventArgs e, BrowseType type, string url)
        {
            if (e.Url == null || !e.Url.StartsWith(ProgramPageHost, System.StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            string path = e.Url.Substring(ProgramPageHost.Length);
            int query = path.IndexOf('?');
            string page = query < 0 ? path : path.Substring(0, query);
            e.Continue = false;
            string file = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Web", page + ".html");
            ((IDSkinBlinkBrowser)sender).LoadUrl("file:///" + file.TrimStart('/') + (query < 0 ? "" : path.Substring(query)));
            return true;
        }
    }
}
