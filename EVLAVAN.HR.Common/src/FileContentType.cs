namespace EVLAVAN.HR.Common
{
    /// <summary>
    /// 文件扩展名对应的 MIME 类型
    /// </summary>
    public static class FileContentType
    {
        /// <summary>
        /// 取扩展名（如 ".jpg" 或 "jpg"）的 MIME 类型，未知时为 application/octet-stream
        /// </summary>
        public static string GetMimeType(string extension)
        {
            string ext = (extension ?? string.Empty).TrimStart('.');
            return System.Web.MimeMapping.GetMimeMapping("file." + ext);
        }
    }
}
