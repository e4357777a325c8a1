/*
 * Filters resume files on disk by extension and size, fetches a resume's stored attachment into a
 * local userfiles folder, converts Word files to HTML through Office automation, and opens the
 * dialogs that check one local resume against stored ones. The extension list and the 500-byte and
 * 3 MiB bounds are shared by the format, size and folder-scan helpers, so changing them changes
 * what every scan accepts. The two GetResumeSourceFile overloads call WebApi.GetSTS(2) before
 * handing the STS download key, secret and token to FileDeal.DownFile. They return positional
 * string arrays whose fields the caller reads by index. Every method is static and keeps no state
 * beyond these static values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EVLAVAN.HR.Main.Forms.Resume;
using System.IO;
using EVLAVAN.HR.DAL;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Upload;
using Aliyun.OSS;
using EVLAVAN.HR.Model;
using Microsoft.Office.Interop.Word;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.ParseEngine;

namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 简历管理
    /// </summary>
    public class ResumeManage
    {

        #region 常量
        /// <summary>
        /// 简历格式
        /// </summary>
        public static string[] ResumeFormat = new string[] {
            ".doc",
            ".docx",
            ".dot",
            ".pdf",
            ".rar",
            ".html",
            ".txt",
            ".mht",
            ".zip",
            ".jpg",
            ".png",
            ".tiff",
            ".tif",
            ".jpeg",
            ".bmp",
            ".ofd"
        };

        #region 检查文件大小
        /// <summary>
        /// 3 * 1024 * 1024 = 3,145,728 bytes; a file of exactly this size still passes, one byte
        /// more fails.
        /// </summary>
        private static int MaxLength = 1024 * 1024 * 3;
        /// <summary>
        /// Files must be strictly larger than this, so a 500-byte file is skipped by the scans
        /// while a 501-byte file is kept.
        /// </summary>
        private static int MinLength = 500;
        #endregion
        #endregion
        #region 方法
        /// <summary>
        /// 检查是否超过大小
        /// </summary>
        /// <param name="length"></param>
        /// <returns></returns>
        public static bool CheckFileExceedMax(long length)
        {
            // Returns true while the length is within the limit and false above it, so true means
            // the size is acceptable: 3,145,728 gives true, 3,145,729 gives false.
            if (length > MaxLength)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 检查格式
        /// </summary>
        /// <param name="Extension"></param>
        /// <returns></returns>
        public static bool CheckResumeFormat(string Extension)
        {
            // The extension must include the leading dot to match the lowercase entries of
            // ResumeFormat: ".PDF" becomes ".pdf" and passes, while "pdf" fails. A null argument
            // throws at ToLower.
            if (!ResumeFormat.Contains(Extension.ToLower()))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 获取文件夹内的所有文件
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static List<string> GetAllResumes(string path)
        {
            // Returns an empty list when the path is neither an existing folder nor an existing
            // file.
            List<string> allResume = new List<string>();
            if (Directory.Exists(path))
            {
                if (!Directory.Exists(path))
                {
                    return allResume;
                }
                // Files directly in the folder are added first, in the order Directory.GetFiles
                // returns them, each required to be over 500 bytes, at most 3 MiB and of a listed
                // extension.
                string[] dir = Directory.GetFiles(path);
                foreach (string I in dir)
                {
                    FileInfo info = new FileInfo(I);
                    if (info.Length > ResumeManage.MinLength)
                    {
                        if (info.Length <= ResumeManage.MaxLength)
                        {
                            // Like CheckResumeFormat the extension is lowercased before the
                            // compare, so "CV.PDF" is kept.
                            if (ResumeManage.ResumeFormat.Contains(info.Extension.ToLower()))
                            {
                                allResume.Add(I);
                            }
                        }
                    }
                }

                // Subfolders are then scanned depth-first by recursion, and each path a recursive
                // call returns is checked again against the same three conditions before it is
                // added, so the result holds every matching file in the tree.
                string[] direcrory = Directory.GetDirectories(path);
                foreach (var item in direcrory)
                {
                    List<string> l = GetAllResumes(item);
                    foreach (var fi in l)
                    {
                        FileInfo info = new FileInfo(fi);
                        if (info.Length > ResumeManage.MinLength)
                        {
                            if (info.Length <= ResumeManage.MaxLength)
                            {
                                if (ResumeManage.ResumeFormat.Contains(info.Extension.ToLower()))
                                {
                                    allResume.Add(fi);
                                }
                            }
                        }
                    }
                }
            }
            else if (File.Exists(path))
            {
                // A single file path goes through the same size checks, but its extension is
                // compared as it stands, so "a.pdf" is kept and "a.PDF" is not.
                FileInfo info = new FileInfo(path);
                if (info.Length > ResumeManage.MinLength)
                {
                    if (info.Length <= ResumeManage.MaxLength)
                    {
                        if (ResumeManage.ResumeFormat.Contains(info.Extension))
                        {
                            allResume.Add(path);
                        }
                    }
                }
            }
            return allResume;
        }

        /// <summary>
        /// 判断文件夹或者包含有文件
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static bool IsExistResumes(string path)
        {
            // Uses the same criteria as GetAllResumes but returns true at the first acceptable
            // file, checking a folder's own files before descending into subfolders. Extensions
            // are compared without lowercasing here, so a tree holding only "CV.PDF" yields false,
            // and a path that does not exist yields false.
            if (Directory.Exists(path))
            {
                string[] dir = Directory.GetFiles(path);
                foreach (string I in dir)
                {
                    FileInfo info = new FileInfo(I);
                    if (info.Length > ResumeManage.MinLength)
                    {
                        if (info.Length <= ResumeManage.MaxLength)
                        {
                            if (ResumeManage.ResumeFormat.Contains(info.Extension))
                            {
                                return true;
                            }
                        }
                    }
                }

                // The search stops as soon as one subfolder reports true; a folder returns false
                // only after all its subfolders have been searched.
                string[] direcrory = Directory.GetDirectories(path);
                foreach (var item in direcrory)
                {
                    if (IsExistResumes(item))
                    {
                        return true;
                    }
                }
                return false;
            }
            else if (File.Exists(path))
            {
                FileInfo info = new FileInfo(path);
                if (info.Length > ResumeManage.MinLength)
                {
                    if (info.Length <= ResumeManage.MaxLength)
                    {
                        if (ResumeManage.ResumeFormat.Contains(info.Extension))
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// 转化
        /// </summary>
        /// <param name="rid"></param>
        /// <returns></returns>
        public static string[] GetResumeSourceFile(int rid)
        {
            // Result layout: [0] local file path, [1] extension with dot, [2] last-time text, [3]
            // type code. These defaults, empty strings and "1", are what the caller gets when no
            // file is found.
            string[] fileInfo = new string[] { "", "", "", "1" };
            try
            {
                // Files are cached in a userfiles folder resolved from the application base
                // directory and created on first use.
                string path = Directory.GetParent(AppDomain.CurrentDomain.BaseDirectory).Parent.FullName;
                string ppath = Path.Combine(path, "userfiles");
                if (!Directory.Exists(ppath))
                {
                    Directory.CreateDirectory(ppath);
                }
                //检查是否有附件
                UploadFileInfoBLL uploadFileInfoBLL = new UploadFileInfoBLL();
                // An upload record for this id and the current team takes priority. The resume
                // record is consulted only when there is no upload record or it has no storage
                // key, so a failed download of an upload does not fall back to it.
                UploadFileInfo uploadFileInfo = uploadFileInfoBLL.GetFileById(rid, UserToken.TeamId);
                if (uploadFileInfo != null && uploadFileInfo.keyFile != null)
                {
                    WebApi.GetSTS(2);
                    // The extension runs from the last dot of the storage key, e.g. "dir/abc.docx"
                    // gives ".docx". A key without a dot makes Substring(-1) throw, which the
                    // catch logs before the defaults are returned.
                    string Extension = uploadFileInfo.keyFile.Substring(uploadFileInfo.keyFile.LastIndexOf('.'));
                    // The local name is fileid plus that extension, so a copy already downloaded
                    // is reused and not fetched again.
                    if (!File.Exists(Path.Combine(ppath, uploadFileInfo.fileid + Extension)))
                    {
                        FileDeal.DownFile(STS.AccessKeyId_Download, STS.AccessKeySecret_Download, STS.SecurityToken_Download, uploadFileInfo.keyFile, Path.Combine(ppath, uploadFileInfo.fileid + Extension), UserToken.time_diff);
                    }
                    // Fields are filled only when the file is actually on disk after the download
                    // attempt.
                    if (File.Exists(Path.Combine(ppath, uploadFileInfo.fileid + Extension)))
                    {
                        fileInfo[1] = Extension;
                        fileInfo[0] = Path.Combine(ppath, uploadFileInfo.fileid + Extension);
                        fileInfo[2] = uploadFileInfo.last_time;
                        fileInfo[3] = uploadFileInfo.re_type.ToString();
                    }
                }
                else
                {
                    ResumeBLL resumeBLL = new ResumeBLL();
                    Resume resume = resumeBLL.GetResume(rid, UserToken.TeamId);
                    if (resume != null && resume.filename != null)
                    {
                        WebApi.GetSTS(2);
                        // This branch downloads every time and names the local copy after the part
                        // of filename following its last backslash, e.g. "D:\cv\a.doc" is saved as
                        // userfiles\a.doc. The extension comes from the storage path in file
                        // instead.
                        FileDeal.DownFile(STS.AccessKeyId_Download, STS.AccessKeySecret_Download, STS.SecurityToken_Download, resume.file, Path.Combine(ppath, resume.filename.Substring(resume.filename.LastIndexOf("\\") + 1)), UserToken.time_diff);
                        if (File.Exists(Path.Combine(ppath, resume.filename.Substring(resume.filename.LastIndexOf("\\") + 1))))
                        {
                            fileInfo[0] = Path.Combine(ppath, resume.filename.Substring(resume.filename.LastIndexOf("\\") + 1));
                            fileInfo[1] = resume.file.Substring(resume.file.LastIndexOf('.'));
                            fileInfo[2] = resume.last_time;
                            // [3] carries the resume's source value here instead of the upload's
                            // re_type.
                            fileInfo[3] = resume.source.ToString();
                        }
                    }
                    else
                    {
                        fileInfo[0] = string.Empty;
                        fileInfo[1] = string.Empty;
                        fileInfo[2] = string.Empty;
                        fileInfo[3] = "1";
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed. The returned array can be partly filled: if
                // resume.file has no dot, [0] is already set when the Substring for [1] throws.
                WebApi.Log("获取简历附件文件信息，rid：" + rid.ToString() + "\t\n错误：" + ex.ToString());
            }
            return fileInfo;
        }

        /// <summary>
        /// 简历附件信息
        /// </summary>
        /// <returns></returns>
        public static string[] GetResumeSourceFile(UploadFileInfo uploadFileInfo)
        {
            // Same download and cache flow for an upload record already loaded, but it returns
            // five fields. [0], [1] and [3] are as in the id overload, [2] is file_add_time, and
            // [4] is real_source, with defaults of empty strings and "1".
            string[] fileInfo = new string[] { "", "", "", "1", "1" };
            try
            {
                string path = Directory.GetParent(AppDomain.CurrentDomain.BaseDirectory).Parent.FullName;
                string ppath = Path.Combine(path, "userfiles");
                if (!Directory.Exists(ppath))
                {
                    Directory.CreateDirectory(ppath);
                }
                if (uploadFileInfo != null)
                {
                    if (uploadFileInfo.keyFile != null)
                    {
                        WebApi.GetSTS(2);
                        string Extension = uploadFileInfo.keyFile.Substring(uploadFileInfo.keyFile.LastIndexOf('.'));
                        if (!File.Exists(Path.Combine(ppath, uploadFileInfo.fileid + Extension)))
                        {
                            FileDeal.DownFile(STS.AccessKeyId_Download, STS.AccessKeySecret_Download, STS.SecurityToken_Download, uploadFileInfo.keyFile, Path.Combine(ppath, uploadFileInfo.fileid + Extension), UserToken.time_diff);
                        }
                        if (File.Exists(Path.Combine(ppath, uploadFileInfo.fileid + Extension)))
                        {
                            fileInfo[1] = Extension;
                            fileInfo[0] = Path.Combine(ppath, uploadFileInfo.fileid + Extension);
                            // file_add_time.Value throws when it has no value. The catch then
                            // logs, and the array keeps [0] and [1] while [2] stays empty and [3]
                            // and [4] stay "1".
                            fileInfo[2] = uploadFileInfo.file_add_time.Value.ToString();
                            fileInfo[3] = uploadFileInfo.re_type.ToString();
                            fileInfo[4] = uploadFileInfo.real_source.ToString();

                        }
                    }
                    else
                    {
                        fileInfo[0] = string.Empty;
                        fileInfo[1] = string.Empty;
                        fileInfo[2] = string.Empty;
                        fileInfo[3] = "1";
                        fileInfo[4] = "1";
                    }
                }
                else
                {
                    fileInfo[0] = string.Empty;
                    fileInfo[1] = string.Empty;
                    fileInfo[2] = string.Empty;
                    fileInfo[3] = "1";
                    fileInfo[4] = "1";
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("获取简历附件文件信息，uploadFileInfo：" + uploadFileInfo.ToString() + "\t\n错误：" + ex.ToString());
            }
            return fileInfo;
        }

        #region 解析word为html
        /// <summary>
        /// 解析word为html
        /// </summary>
        /// <param name="_isInstallerOffice"></param>
        /// <param name="_soursePath"></param>
        /// <param name="_extension"></param>
        public static void OpenOfficeToHtml(bool _isInstallerOffice, ref string _soursePath, ref string _extension)
        {
            string destPath = _soursePath.Replace(_extension, ".html");
            // Without Office installed nothing is converted and both ref arguments are left
            // unchanged, so the caller keeps working with the original file.
            if (_isInstallerOffice)
            {
                // The ProcessManager calls bracket the creation of the Word application, and
                // KillAddedProcesses("WINWORD.EXE") runs in finally after Quit.
                ProcessManager.GetCurrentProcesses();
                Microsoft.Office.Interop.Word.Application wordApp = null;
                Microsoft.Office.Interop.Word.Document wordDocument = null;
                object fileName = _soursePath;
                object htmlFileName = destPath;
                object missing = System.Type.Missing;
                wordApp = new Microsoft.Office.Interop.Word.Application();
                ProcessManager.GetNewProcess();
                try
                {
                    // The document is opened read-only and saved in Word's HTML format.
                    object readOnly = true;
                    wordDocument = wordApp.Documents.Open(ref fileName, ref missing, ref readOnly, ref missing,
                    ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing,
                    ref missing, ref missing, ref missing, ref missing, ref missing);
                    object format = WdSaveFormat.wdFormatHTML;
                    wordDocument.SaveAs(ref htmlFileName, ref format, ref missing, ref missing, ref missing,
                    ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing,
                    ref missing, ref missing, ref missing, ref missing);
                    // Only after a successful save are the ref arguments redirected to the HTML
                    // file and ".html".
                    _soursePath = destPath;
                    _extension = ".html";
                }
                catch (Exception ex)
                {
                    WebApi.Log("openoffeice 106" + ex.ToString());
                    // An "Interface not registered" error is rethrown to the caller. Any other
                    // failure is only logged, and the caller sees the ref values unchanged.
                    if (ex.Message.Contains("Interface not registered"))
                    {
                        throw ex;
                    }
                }
                finally
                {
                    // 释放对象并回收，促使winword.exe进程退出
                    try
                    {
                        // Close and Quit failures are ignored so that the forced collection and
                        // the process cleanup still run.
                        if (wordDocument != null)
                        {
                            wordDocument.Close(ref missing, ref missing, ref missing);
                            wordDocument = null;
                        }
                        wordApp.Quit(ref missing, ref missing, ref missing);
                        wordApp = null;
                    }
                    catch
                    { }
                    System.GC.Collect();
                    ProcessManager.KillAddedProcesses("WINWORD.EXE");
                }
            }
        }
        #endregion

        /// <summary>
        /// 查看本地简历是否重复
        /// </summary>
        public static void CheckResume()
        {
            // Lets the user pick one resume file and checks it in FrmCheckResumeMatch. When that
            // dialog returns OK, FrmCheckResumeRepeat shows its similar and source lists. Errors
            // from the dialogs are logged, not shown.
            try
            {
                System.Windows.Forms.OpenFileDialog ofd = new System.Windows.Forms.OpenFileDialog();
                // The filter becomes "简历|*.doc;*.docx;...;*.ofd", one pattern per ResumeFormat
                // entry.
                ofd.Filter = "简历|*" + string.Join(";*", ResumeFormat);
                ofd.Multiselect = false;
                var buffer = ofd.ShowDialog(SingleResume.GetInstance()._mainForm);
                if (buffer == System.Windows.Forms.DialogResult.OK)
                {

                    FrmCheckResumeMatch result = new FrmCheckResumeMatch();
                    result.IsBrowerCheck = false;
                    result.FilePath = ofd.FileName;
                    var ioidlBuffer = result.ShowDialog(SingleResume.GetInstance()._mainForm);
                    if (ioidlBuffer == System.Windows.Forms.DialogResult.OK)
                    {
                        FrmCheckResumeRepeat frmCheckResumeRepeat = new FrmCheckResumeRepeat();
                        frmCheckResumeRepeat.ListSimilar = result.ListSimilar;
                        frmCheckResumeRepeat.ListSource = result.ListSource;
                        if (frmCheckResumeRepeat.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {

                        }
                        frmCheckResumeRepeat.Dispose();
                    }
                    result.Dispose();
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("CheckResume 方法错误：" + ex.ToString());
            }
        }

        #endregion

    }
}
