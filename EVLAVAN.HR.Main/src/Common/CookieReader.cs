using System;
using System.IO;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;

namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 保存招聘网站账号登录后的 Cookie（供下载简历时使用）
    /// </summary>
    public static class CookieReader
    {
        /// <summary>
        /// 写入 &lt;安装目录&gt;\data\cookie\&lt;网站&gt;\&lt;账号MD5&gt;.txt
        /// </summary>
        public static void WriteToFile(string cookie, string account, EnumAccountType accountType)
        {
            string folder = Path.Combine(Directory.GetParent(AppDomain.CurrentDomain.BaseDirectory).Parent.FullName, "data", "cookie", accountType.ToString());
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, (account ?? string.Empty).ToMD5Hash() + ".txt"), cookie ?? string.Empty);
        }
    }
}
