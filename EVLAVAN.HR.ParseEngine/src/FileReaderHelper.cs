/*
 * Reads the plain text of a resume file by picking a reader from its extension. Text that mentions
 * Aspose, is empty, or is only the control character U+0007 is refused. After an HTML or Word
 * read, the reader's parsed HtmlDocument and resumeSource are copied onto this object. Every
 * failure ends as an empty string.
 */
using System;
using System.Linq;
using HtmlAgilityPack;
using System.IO;
using EVLAVAN.HR.Common;
using Aspose.Words;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.ParseEngine
{
    public class FileReaderHelper
    {
        /// <summary>
        /// 只有在从Html读取数据的时候有内容
        /// </summary>
        public HtmlDocument HtmlDocument { get; private set; }

        /// <summary>
        /// Set only after an HTML or Word read; other reads leave the previous value in place.
        /// </summary>
        public ResumeSource resumeSource { get; set; }

        public string ReadText(string fullPath)
        {
            try
            {
                if (!File.Exists(fullPath))
                {
                    return string.Empty;
                }
                FileTypeEnum fileType = FileHelper.GetFileType(fullPath);
                IFileReader reader = GetFileReader(fileType);
                if (reader == null)
                {
                    return string.Empty;
                }
                string context=reader.ReadText(fullPath);
                // Any text containing the word Aspose is refused this way, whatever the file
                // holds.
                if (context.Contains("Aspose"))
                {
                    throw new Exception("该文档是加密过的文档,无法读取.");
                }
                // "\x0007" is a lone U+0007 control character; this text, like empty text, is
                // treated as unreadable.
                if (context == ""||context== "\x0007")
                {
                    throw new Exception("文件文本为空或纯图片。");
                }
                // The casts rely on GetFileReader returning HtmlReader for these types and
                // WordReader for WORD.
                if (fileType == FileTypeEnum.HTML || fileType == FileTypeEnum.MHT)
                {
                    //读取HTML文件同时返回HTML节点
                    HtmlDocument = (reader as HtmlReader).htmlDocument;
                    resumeSource = (reader as HtmlReader).resumeSource;
                }
                else if (fileType == FileTypeEnum.WORD)
                {
                    HtmlDocument = (reader as WordReader).htmlDocument;
                    resumeSource = (reader as WordReader).resumeSource;
                }

                return context;
            }
            catch (Exception)
            {
                return string.Empty;
            }

        }

        /// <summary>
        /// 得到文件读取方法的实体
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        private IFileReader GetFileReader(FileTypeEnum type)
        {
            switch (type)
            {
                case FileTypeEnum.HTML:
                case FileTypeEnum.MHT:
                    return new HtmlReader();
                case FileTypeEnum.WORD:
                    return new WordReader();
                case FileTypeEnum.EXCEL:
                    return new ExcelReader();
                case FileTypeEnum.PPT:
                    return new PptReader();
                case FileTypeEnum.PDF:
                    return new PdfReader();
                case FileTypeEnum.TXT:
                    return new TxtReader();
                case FileTypeEnum.OTHER:
                default:
                    return null;
            }
        }
    }
}
