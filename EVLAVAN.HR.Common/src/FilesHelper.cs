using System;
using System.IO;
using System.Text;

namespace EVLAVAN.HR.Common
{
    /// <summary>
    /// 文件操作帮助类
    /// </summary>
    public class FilesHelper
    {
        /// <summary>
        /// 复制文件夹（含子文件夹）
        /// </summary>
        /// <param name="sourceDir">源文件夹</param>
        /// <param name="targetDir">目标文件夹</param>
        /// <param name="overwrite">是否覆盖已有文件</param>
        /// <param name="onCopied">每复制一个文件后的回调（可为空）</param>
        public static void Copy(string sourceDir, string targetDir, bool overwrite, Action<string> onCopied = null)
        {
            Directory.CreateDirectory(targetDir);
            foreach (string file in Directory.GetFiles(sourceDir))
            {
                string target = Path.Combine(targetDir, Path.GetFileName(file));
                File.Copy(file, target, overwrite);
                onCopied?.Invoke(target);
            }
            foreach (string dir in Directory.GetDirectories(sourceDir))
            {
                Copy(dir, Path.Combine(targetDir, Path.GetFileName(dir)), overwrite, onCopied);
            }
        }

        /// <summary>
        /// 文件内容的MD5，32位小写十六进制
        /// </summary>
        public static string getMD5(string fileName)
        {
            using (var md5 = System.Security.Cryptography.MD5.Create())
            using (var stream = File.OpenRead(fileName))
            {
                return BitConverter.ToString(md5.ComputeHash(stream)).Replace("-", "").ToLower();
            }
        }

        /// <summary>
        /// 读取文件的全部字节
        /// </summary>
        public static byte[] File2Bytes(string path)
        {
            return File.ReadAllBytes(path);
        }

        /// <summary>
        /// 创建文件所在的文件夹
        /// </summary>
        public static void CreatePath(string fileName)
        {
            string dir = Path.GetDirectoryName(fileName);
            if (!string.IsNullOrEmpty(dir))
            {
                IOHelper.FolderCheck(dir);
            }
        }

        /// <summary>
        /// 判断文本文件的编码：有BOM按BOM，是合法UTF-8按UTF-8，否则按GB2312
        /// </summary>
        public static Encoding GetFileEncodeType(string fileName)
        {
            byte[] bytes = File.ReadAllBytes(fileName);
            if (bytes.Length >= 3 && bytes[0] == 0xEF && bytes[1] == 0xBB && bytes[2] == 0xBF)
            {
                return Encoding.UTF8;
            }
            if (bytes.Length >= 2 && bytes[0] == 0xFF && bytes[1] == 0xFE)
            {
                return Encoding.Unicode;
            }
            if (bytes.Length >= 2 && bytes[0] == 0xFE && bytes[1] == 0xFF)
            {
                return Encoding.BigEndianUnicode;
            }
            try
            {
                new UTF8Encoding(false, true).GetString(bytes);
                return Encoding.UTF8;
            }
            catch (DecoderFallbackException)
            {
                return Encoding.GetEncoding("GB2312");
            }
        }

        /// <summary>
        /// 去掉文件名中不能使用的字符
        /// </summary>
        public static string GetReasonableFilename(string fileName)
        {
            foreach (char c in Path.GetInvalidFileNameChars())
            {
                fileName = fileName.Replace(c.ToString(), "");
            }
            return fileName;
        }

        /// <summary>
        /// 把HTML片段包成完整的网页
        /// </summary>
        public static string GetHtml(string body, string title)
        {
            return "<html><head><meta charset=\"utf-8\"><title>" + title + "</title></head><body>" + body + "</body></html>";
        }

        /// <summary>
        /// 把网页写入临时文件夹，返回文件路径
        /// </summary>
        public static string CreateHtml(string html, string time)
        {
            string dir = Path.Combine(Path.GetTempPath(), "EVLAVAN.HR");
            IOHelper.FolderCheck(dir);
            string path = Path.Combine(dir, GetReasonableFilename(time).Replace(" ", "_") + ".html");
            File.WriteAllText(path, html, Encoding.UTF8);
            return path;
        }
    }
}
