using System.IO;
using System.Net;
using EVLAVAN.HR.ParseEngine;

namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// doc/docx 简历转为 html 阅读页
    /// </summary>
    public class ConvertDocOrDocx
    {
        /// <summary>
        /// 是否安装了 Office（最高版本号大于 11 才算）
        /// </summary>
        public bool InstallerOffine
        {
            get { return EVLAVAN.HR.Common.SysHelper.GetOfficeHighestVersionCode() > 11; }
        }

        /// <summary>
        /// 把文档的文字写成输出目录里的 content.html，返回该目录
        /// </summary>
        public string GetHtmlString(string path)
        {
            string dir = Path.Combine(Path.GetTempPath(), "resume_html", Path.GetFileNameWithoutExtension(path));
            Directory.CreateDirectory(dir);
            string text = new WordReader().ReadText(path);
            File.WriteAllText(Path.Combine(dir, "content.html"), "<html><head><meta charset=\"utf-8\" /></head><body><pre>" + WebUtility.HtmlEncode(text) + "</pre></body></html>");
            return dir;
        }
    }
}
