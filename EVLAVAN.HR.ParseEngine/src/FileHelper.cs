/*
 * Static file-system helpers for the parse engine: text read and write in code page 936 by
 * default, folder creation, counting, listing and deletion, file typing by extension, file-name
 * cleaning, and an attachment-path cache. GetFileType(string) cleans the path with
 * ReplaceInvalidCharInFileName before taking its extension. SaveAttachmentPaths and
 * LoadAttachmentPaths share pathSplitChar and one cache file, and go through WriteFile and
 * ReadFile, so both sides use the same encoding.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Text;
using System.IO;
using EVLAVAN.HR.Common;
namespace EVLAVAN.HR.ParseEngine
{
    public class FileHelper
    {
        /// <summary>
        /// 按默认编码方式读取文件
        /// </summary>
        /// <param name="file">文件路径</param>
        /// <returns>文件内容</returns>
        public static string ReadFile(string file)
        {
            // Code page 936 is also the WriteFile default, so text written by WriteFile(path,
            // context) reads back unchanged here.
            return ReadFile(file, Encoding.GetEncoding(936));
        }

        /// <summary>
        /// 根据编码方式读取文件
        /// </summary>
        /// <param name="file">文件路径</param>
        /// <param name="encoding">编码方式</param>
        /// <returns>文件内容</returns>
        public static string ReadFile(string file, Encoding encoding)
        {
            // The file is opened with read-write access, so the call needs write permission even
            // though it only reads.
            FileStream _fileStream = new FileStream(file, FileMode.Open, FileAccess.ReadWrite);
            string str = "";

            using (StreamReader _sr = new StreamReader(_fileStream, encoding))
            {
                str = _sr.ReadToEnd();
            }

            _fileStream.Close();

            return str;
        }

        /// <summary>
        /// 按默认编码方式创建文本文件
        /// </summary>
        /// <param name="path">文件路径</param>
        /// <param name="context">文本内容</param>
        public static void WriteFile(string path, string context)
        {
            WriteFile(path, context, Encoding.GetEncoding(936));
        }

        /// <summary>
        /// 按编码方式创建文本文件
        /// </summary>
        /// <param name="path">文件路径</param>
        /// <param name="context">文本内容</param>
        /// <param name="encoding">编码方式</param>
        public static void WriteFile(string path, string context, Encoding encoding)
        {
            // The file is deleted first because OpenOrCreate does not truncate: 3 bytes written
            // over a 10-byte file would leave its last 7 old bytes.
            if (File.Exists(path))
            {
                File.Delete(path);
            }

            using (FileStream _fileStream = new FileStream(path, FileMode.OpenOrCreate, FileAccess.Write))
            {
                Byte[] buffer = encoding.GetBytes(context);
                _fileStream.Write(buffer, 0, buffer.Length);
                _fileStream.Flush();
                _fileStream.Close();
            }
        }

        /// <summary>
        /// 创建文件夹
        /// </summary>
        /// <param name="path">文件夹完全路径</param>
        public static void CreateFolder(string path)
        {
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
        }

        #region 获取目录文件数

        /// <summary>
        /// 获取目录下文件数
        /// </summary>
        /// <param name="srcPath"></param>
        /// <returns></returns>
        public static int GetFileNum(string srcPath)
        {
            // Counts files at every level of subfolders, never the folders themselves: 2 files
            // plus a subfolder with 3 files gives 5, and an empty folder gives 0.
            int count = 0;
            try
            {
                String[] fileList = Directory.GetFileSystemEntries(srcPath);

                foreach (string file in fileList)
                {
                    
                    //先当作目录处理如果存在这样的目录的话递归调用
                    if (Directory.Exists(file))
                    {
                        // The result of the recursive call is added to this folder's count.
                        count += GetFileNum(file);
                    }
                    else
                    {
                        count++;
                    }
                }
            }
            catch
            {
                throw;
            }
            return count;
        }

        #endregion

        /// <summary>
        /// 读取指定目录下的所有文件
        /// </summary>
        /// <param name="dirFullPath"></param>
        /// <returns></returns>
        public static string[] GetDirFiles(string dirFullPath)
        {
            if (Directory.Exists(dirFullPath))
            {
                // Lists only files directly in the folder; a missing folder gives null, an empty
                // one an empty array.
                return Directory.GetFiles(dirFullPath, "*.*", SearchOption.TopDirectoryOnly);
            }
            return null;
        }

        /// <summary>
        /// 删除文件夹及其内容
        /// </summary>
        /// <param name="dir"></param>
        public static void DeleteFolder(string dir)
        {
            // Contents go first because Directory.Delete without the recursive flag removes only
            // an empty folder.
            foreach (string d in Directory.GetFileSystemEntries(dir))
            {
                if (File.Exists(d))
                {
                    FileInfo fi = new FileInfo(d);
                    // File.Delete fails on a read-only file, so the flag is cleared; Normal drops
                    // any other attributes too.
                    if (fi.Attributes.ToString().IndexOf("ReadOnly") != -1)
                        fi.Attributes = FileAttributes.Normal;

                    File.Delete(d);//直接删除其中的文件  
                }
                else
                    DeleteFolder(d);//递归删除子文件夹
            }
            Directory.Delete(dir);//删除已空文件夹  
        }

        /// <summary>  
        /// Determine the type of the file that has already existed.  
        /// </summary>
        /// <param name="fi">待判断类型的文件信息(已经存在的)</param>  
        /// <returns>文件类型</returns>  
        public static FileTypeEnum GetFileType(FileInfo fi)
        {
            // Extension keeps its leading dot and is lower-cased, so ".DOCX" matches; no dot gives
            // OTHER.
            string strFileExt = fi.Extension;      //扩展名  
            switch (strFileExt.ToLower())
            {
                case ".htm":
                case ".html":
                    return FileTypeEnum.HTML;
                // MHT is classed as HTML; EML and RAR get types, but FileReaderHelper has no
                // reader for them and returns empty text.
                case ".mht":
                    return FileTypeEnum.HTML;
                case ".xls":
                case ".xlsx":
                    return FileTypeEnum.EXCEL;
                case ".doc":
                case ".docx":
                    return FileTypeEnum.WORD;
                case ".pdf":
                    return FileTypeEnum.PDF;
                case ".ppt":
                    return FileTypeEnum.PPT;
                case ".eml":
                    return FileTypeEnum.EML;
                case ".txt":
                    return FileTypeEnum.TXT;
                case ".rar":
                    return FileTypeEnum.RAR;
                default:
                    return FileTypeEnum.OTHER;
                    
            }
        }

        public static FileTypeEnum GetFileType(string filePath)
        {
            // Separators become dots as well, so the path turns into one flat name and its
            // extension is whatever follows the last dot: C:\cv\my-cv.docx becomes
            // C..cv.my.cv.docx, extension .docx.
            FileInfo fi = new FileInfo(FileHelper.ReplaceInvalidCharInFileName(filePath)) ;
            return GetFileType(fi);
        }

        /// <summary>
        /// 去除文件名中的无效字符
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public static string ReplaceInvalidCharInFileName(string filename,char replaceChar='.')
        {
            return Regex.Replace(filename, @"\/|\\|\:|\*|\?|\<|\>|\||\""|\'|\%|#|、|\&|[^0-9a-zA-Z_\\.\\:\u4e00-\u9fa5\\\040\\\\]", replaceChar.ToString());
        }

        /// <summary>
        /// A full-width semicolon; a cached path that contains it is split in two on load.
        /// </summary>
        private static char pathSplitChar = '；';

        /// <summary>
        /// 存储附件文件,以供下次读取简历行程直接处理.
        /// </summary>
        public static void SaveAttachmentPaths(List<string> Attachments)
        {
            // A null list leaves any earlier cache untouched; an empty list overwrites it with an
            // empty file.
            if (Attachments == null)
            {
                return;
            }
            string dirPath = AppDomain.CurrentDomain.BaseDirectory + "ResumeCache\\";
            string filePath = dirPath + "attachments.cache";
            string context = string.Empty;
            foreach (var p in Attachments)
            {
                // Each path is prefixed, so ["a","b"] is saved as "；a；b" and non-empty text always
                // starts with the separator.
                context += pathSplitChar + p;
            }

            if (!Directory.Exists(dirPath))
            {
                Directory.CreateDirectory(dirPath);
            }

            WriteFile(filePath, context);
        }

        public static List<string> LoadAttachmentPaths()
        {
            string filePath = AppDomain.CurrentDomain.BaseDirectory + "ResumeCache\\attachments.cache";

            if (File.Exists(filePath))
            {
                // The leading separator yields an empty first element: "；a；b" loads as ["", "a",
                // "b"], an empty file as [""].
                return ReadFile(filePath).Split(pathSplitChar).ToList();
            }
            return new List<string>();
        }
    }
}
