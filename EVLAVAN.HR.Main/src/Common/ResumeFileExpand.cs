using System.IO;
using EVLAVAN.HR.Common.Enums;

namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 简历文件扩展
    /// </summary>
    public static class ResumeFileExpand
    {
        /// <summary>
        /// 按扩展名得到简历文件类型；不认识的扩展名按文本处理
        /// </summary>
        public static EnumResumeType GetResumeType(string path)
        {
            switch ((Path.GetExtension(path ?? "") ?? "").ToLower())
            {
                case ".jpg": case ".jpeg": case ".png": case ".bmp": case ".gif":
                    return EnumResumeType.Images;
                case ".pdf":
                    return EnumResumeType.Pdf;
                case ".xls": case ".xlsx":
                    return EnumResumeType.Excel;
                case ".doc": case ".docx":
                    return EnumResumeType.Word;
                default:
                    return EnumResumeType.Text;
            }
        }
    }
}
