/*
 * Turns a stored email into a local resume file path for two kinds of sender that are configured
 * in the user's global settings. SpecialDeal matches the sender address against the configured
 * domains. One kind copies the email's first stored attachment into a per-team, per-user
 * EmailFiles folder. The other parses the email HTML for a link, opens it in a shared MBCrawler to
 * capture a resume id and cookies, then downloads the file over HTTP. The static mbCrawler,
 * _lgResumeType and LgParam.LgCookie carry state between these steps, so GetLgResume must set the
 * type before LoadResume runs. Helper failures are logged and reported as BaseCfg.EmptyFlag rather
 * than thrown.
 */
using HtmlAgilityPack;
using BelriRio;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.WebCrawler.Core;

namespace EVLAVAN.HR.Main.Common.Email
{
    public class EmailSpecialGrab
    {
        /// <summary>
        /// Created lazily by IsLgLogin or LoadResume with the first control passed in, then reused
        /// by every later call.
        /// </summary>
        public static MBCrawler mbCrawler = null;
        /// <summary>
        /// Set by GetLgResume from the email HTML and read inside LoadResume's background task to
        /// choose which request to hook.
        /// </summary>
        private static LgResumeType _lgResumeType = LgResumeType.Delivery;

        /// <summary>
        /// 处理邮件特殊的简历情况
        /// </summary>
        /// <param name="email_id"></param>
        /// <param name="id"></param>
        /// <param name="mainCtrl"></param>
        /// <param name="html"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string SpecialDeal(int email_id, long id, System.Windows.Forms.Control mainCtrl, string html = "")
        {
            // Called before any helper below reads GrabCfg values.
            GrabSetting.GetGrabCfg();
            // An empty string comes back when no domain configuration exists or the sender matches
            // none, which differs from the BaseCfg.EmptyFlag the helpers return on failure.
            string path = "";
            EmailBLL emailBLL = new EmailBLL();

            var emailGrabConfigs = UserToken.globalConfig.emaildomain;
            if (emailGrabConfigs != null && emailGrabConfigs.Count > 0)
            {
                e_email_data ee = emailBLL.QueryEmailData(UserToken.UserId, email_id, id);
                string from_email = ee.from_email;
                int parseType = 0;
                for (int i = 0; i < emailGrabConfigs.Count; i++)
                {
                    if (from_email.Contains(emailGrabConfigs[i].email_domain) && emailGrabConfigs[i].type == 1)
                    {
                        parseType = 1;
                        break;
                    }
                    else if (from_email.Contains(emailGrabConfigs[i].email_domain) && emailGrabConfigs[i].type == 2)
                    {
                        parseType = 2;
                        break;
                    }
                }
                if (parseType == 1)
                {
                    path = GetAttchResume(email_id, id);
                }
                else if (parseType == 2 && !string.IsNullOrEmpty(html))
                {
                    path = GetLgResume(html, mainCtrl);
                }
            }
            return path;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string GetLgResume(string html, System.Windows.Forms.Control mainCtrl)
        {
            string path = HR.Model.BaseCfg.EmptyFlag;
            try
            {
                string referer = "";
                string url = "";
                string regular = "";

                // Stored in the static field so that LoadResume, which runs the crawler on another
                // task, sees the same type. When GetLgResumeType returns Other, neither branch
                // runs and regular stays empty.
                _lgResumeType = GetLgResumeType(html);
                if (_lgResumeType == LgResumeType.Delivery)
                {
                    regular = GrabCfg.ELgRegular1;
                }
                else if (_lgResumeType == LgResumeType.Share)
                {
                    regular = GrabCfg.ELgRegular2;
                }
                HtmlDocument htmlDoc = new HtmlDocument();
                htmlDoc.LoadHtml(html);
                // If no node matches, url stays empty and is still handed to LoadResume.
                HtmlNode node = htmlDoc.DocumentNode.SelectSingleNode(regular);
                if (node != null)
                {
                    url = node.Attributes[GrabCfg.ELgRegular3].Value;
                }
                // Download swaps this .doc extension for the one named in the response header.
                string ranId = System.Guid.NewGuid().ToString(BaseCfg.FormatN) + ".doc";
                path = GenPath(ranId);

                // Blocks for up to 60 seconds; an empty rid, or no cookie captured during the
                // crawl, yields EmptyFlag without any download request.
                string rid = LoadResume(url, mainCtrl);
                if (!string.IsNullOrEmpty(rid))
                {
                    referer = GrabCfg.ELgUrl2 + rid;
                    if (!string.IsNullOrEmpty(LgParam.LgCookie))
                    {
                        path = Download(referer, url, path, LgParam.LgCookie);
                    }
                    else
                    {
                        path = BaseCfg.EmptyFlag;
                    }
                }
                else
                {
                    path = BaseCfg.EmptyFlag;
                }
            }
            catch (Exception ex)
            {
                path = BaseCfg.EmptyFlag;
                WebApi.Log("获取附件简历：" + ex.ToString());
            }
            return path;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string Download(string url, string referer, string path, string cookie = "")
        {
            try
            {
                HttpRequest request = DownloadSetting(url, referer, cookie);
                HttpResult result = HttpSender.GetHtml(request);
                // Example: path ending x.doc and a header value ending cv.pdf" give fileExtension
                // .pdf and a path ending x.pdf.
                string pathExtension = Path.GetExtension(path);
                string attachName = result.Header[BaseCfg.ExEncodeKey];
                if (!string.IsNullOrEmpty(attachName))
                {
                    string attachNameCode = Encoding.UTF8.GetString(Encoding.UTF8.GetBytes(attachName));
                    // Text from the last '.' onward is kept and quotes are stripped; a value with
                    // no '.' makes LastIndexOf return -1, Substring throws, and the catch returns
                    // EmptyFlag.
                    string fileExtension = attachNameCode.Substring(attachNameCode.LastIndexOf('.')).Replace("\"", "");
                    char[] invalidChars = Path.GetInvalidFileNameChars();
                    // Removes any character the file system rejects in names so the new extension
                    // can be put into the path.
                    fileExtension = new string(fileExtension.Where(c => !invalidChars.Contains(c)).ToArray());
                    path = path.Replace(pathExtension, fileExtension);
                    // The file is written only after the extension has been settled, so the saved
                    // name carries the server's extension.
                    bool isSuccess = DownloadGzipFile(result, path);
                    if (!isSuccess)
                    {
                        path = BaseCfg.EmptyFlag;
                    }
                }
                else
                {
                    path = BaseCfg.EmptyFlag;
                }
            }
            catch (Exception ex)
            {
                path = BaseCfg.EmptyFlag;
                WebApi.Log("获取附件简历：" + ex.ToString());
            }
            return path;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static HttpRequest DownloadSetting(string url, string referer, string cookie = "")
        {
            HttpRequest request = new HttpRequest();
            request.Url = url;
            request.Referer = referer;
            if (!string.IsNullOrEmpty(cookie))
            {
                request.Cookie = cookie;
            }
            // Byte mode makes the body available as ResultByte, which DownloadGzipFile writes to
            // disk.
            request.ResultType = ResultType.Byte;
            request.Accept = GrabCfg.ELgHeader3;
            request.Header.Add(GrabCfg.ELgHeader1, GrabCfg.ELgHeader4);
            request.Header.Add(GrabCfg.ELgHeader2, GrabCfg.ELgHeader5);
            request.UserAgent = GrabCfg.ELgHeader6;
            request.ContentType = GrabCfg.ELgHeader7;
            return request;
        }

        /// <summary>
        /// 保存文件流
        /// </summary>
        /// <param name="httpResult"></param>
        /// <param name="fileName"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool DownloadGzipFile(HttpResult httpResult, string fileName)
        {
            bool isDone = false; //文件是否保存成功
            try
            {
                byte[] bytestr = httpResult.ResultByte;
                if (bytestr == null)
                {
                    return false;
                }
                // FileMode.Create overwrites any existing file of the same name with the response
                // bytes.
                using (Stream s = new FileStream(fileName, FileMode.Create))
                {
                    s.Write(bytestr, 0, bytestr.Count());
                }
                isDone = true;
            }
            catch (Exception ex)
            {
                // Any write error is swallowed here; callers see only false and turn it into
                // EmptyFlag.
                isDone = false;
            }
            return isDone;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static LgResumeType GetLgResumeType(string html)
        {
            // Other is returned when no matching node's trimmed text equals either configured
            // label; the first matching node in document order wins.
            LgResumeType _lgResumeType = LgResumeType.Other;
            HtmlDocument htmlDoc = new HtmlDocument();
            htmlDoc.LoadHtml(html);
            HtmlNodeCollection col = htmlDoc.DocumentNode.SelectNodes(GrabCfg.ELgRegular4);
            foreach (HtmlNode node in col)
            {
                if (node != null)
                {
                    if (!string.IsNullOrEmpty(node.InnerText))
                    {
                        if (node.InnerText.Trim() == GrabCfg.ELgRegular5)
                        {
                            _lgResumeType = LgResumeType.Share;
                            break;
                        }
                        else if (node.InnerText.Trim() == GrabCfg.ELgRegular6)
                        {
                            _lgResumeType = LgResumeType.Delivery;
                            break;
                        }
                    }
                }
            }
            return _lgResumeType;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string GetRid(string url, string cookie)
        {
            string rid = "";
            // The page url also serves as the referer.
            HttpRequest request = DownloadSetting(url, url, cookie);
            HttpResult result = HttpSender.GetHtml(request);
            if (result != null && !string.IsNullOrEmpty(result.Html))
            {
                // Takes the first match of ELgRegular7 in the response HTML, or leaves rid empty.
                rid = CommonFunc.SearchOne(GrabCfg.ELgRegular7, result.Html, "");
            }
            return rid;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string GetCookie()
        {
            string encoding = "UTF-8";
            // Reads cookie.txt from the application base directory; with no file, an empty string
            // is returned.
            string filePath = AppDomain.CurrentDomain.BaseDirectory + "cookie.txt";

            StringBuilder sb = new StringBuilder();
            if (File.Exists(filePath))
            {
                List<string> scontent = File.ReadAllLines(filePath).ToList();
                // Starts at index 4, skipping the first four lines; only lines with exactly seven
                // tab-separated fields are used, and fields 5 and 6 become key=value; pairs, e.g.
                // name sid and value 42 append sid=42;.
                for (int i = 4; i < scontent.Count(); i++)
                {
                    string[] ssplit = scontent[i].Split(new char[] { '\t' });
                    if (ssplit != null && ssplit.Count() != 0 && ssplit.Count() == 7)
                    {
                        string domain = ssplit[0];
                        if (domain == encoding || domain == "." + encoding || domain.Contains("." + encoding))
                        {
                            string key = ssplit[5];
                            string value = ssplit[6];

                            sb.Append(key);
                            sb.Append("=");
                            sb.Append(value);
                            sb.Append(";");
                        }
                    }
                }
            }
            return sb.ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsLgLogin(System.Windows.Forms.Control mainCtrl)
        {
            // Login is assumed unless a hooked request shows otherwise.
            bool isLogin = true;
            if (mbCrawler == null)
            {
                mbCrawler = new MBCrawler(mainCtrl, false);
            }
            string url = GrabCfg.ELgUrl3;
            string urlHook1 = GrabCfg.ELgUrl4;
            string urlHook2 = GrabCfg.ELgUrl5;
            var crawlerHookDatas = mbCrawler.HookRequest(url, new List<string>() { urlHook1, urlHook2 });
            if (crawlerHookDatas.Count > 0)
            {
                // The first item whose url begins with urlHook1 means not logged in and one
                // beginning with urlHook2 means logged in; an empty list or no prefix match leaves
                // true.
                foreach (var item in crawlerHookDatas)
                {
                    if (item.url.IndexOf(urlHook1) == 0)
                    {
                        isLogin = false;
                        break;
                    }
                    else if (item.url.IndexOf(urlHook2) == 0)
                    {
                        isLogin = true;
                        break;
                    }
                }
            }
            return isLogin;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string LoadResume(string url, System.Windows.Forms.Control mainCtrl)
        {
            string rid = "";
            // The crawler work runs on a separate task, and rid is written through the closure.
            Task task = Task.Factory.StartNew(() =>
            {
                if (mbCrawler == null)
                {
                    mbCrawler = new MBCrawler(mainCtrl, false);
                }
                string urlHookShare1 = GrabCfg.ELgUrl6;
                string urlHookDelivery1 = GrabCfg.ELgUrl7;
                if (_lgResumeType == LgResumeType.Share)
                {
                    var crawlerHookDatas = mbCrawler.HookRequest(url, new List<string>() { urlHookShare1 });
                    if (crawlerHookDatas.Count > 0)
                    {
                        foreach (var item in crawlerHookDatas)
                        {
                            var hookData = item;
                            if (hookData.url.IndexOf(urlHookShare1) == 0)
                            {
                                // Share mails take the first ELgRegular8 match inside the hooked
                                // request url as rid.
                                rid = CommonFunc.SearchOne(GrabCfg.ELgRegular8, hookData.url, "");
                                break;
                            }
                        }
                    }
                }
                else
                {
                    var crawlerHookDatas = mbCrawler.HookRequest(url, new List<string>() { urlHookDelivery1 });

                    if (crawlerHookDatas.Count > 0)
                    {
                        foreach (var item in crawlerHookDatas)
                        {
                            var hookData = item;
                            if (hookData.url.IndexOf(urlHookDelivery1) == 0)
                            {
                                // Delivery mails take the url text starting nine characters past
                                // where ELgContain1 begins.
                                rid = hookData.url.Substring(hookData.url.IndexOf(GrabCfg.ELgContain1) + 9);
                                break;
                            }
                        }
                    }
                }
                // Cookies are stored for GetLgResume whether or not a rid was found.
                LgParam.LgCookie = mbCrawler.GetCookies(50000);
            });
            // Wait returns after 60 seconds even if the task is still running; rid then holds
            // whatever the task has set so far, and the task may still overwrite LgParam.LgCookie
            // later.
            task.Wait(60000);
            return rid;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string GetAttchResume(int email_id,long id)
        {
            string path = "";
            try
            {
                var emailGrabConfigs = UserToken.globalConfig.emaildomain;
                EmailBLL emailBLL = new EmailBLL();
                var emailAttchs = emailBLL.QueryEmailAttchs(UserToken.UserId, email_id, id);
                // Only the first attachment is used; with none, EmptyFlag is returned.
                if (emailAttchs.Count > 0)
                {
                    string serverPath = emailAttchs[0].file_path;
                    string remarkFile = emailAttchs[0].file_name;

                    //获取文档所有目录
                    string bassPath = AppDomain.CurrentDomain.BaseDirectory;
                    // Same folder that GenPath resolves, so stored attachment paths are resolved
                    // relative to it.
                    string directPath = Directory.GetParent(bassPath).Parent.FullName;

                    //文件存放路径
                    string pathNew = Path.Combine(directPath, serverPath);
                    // When the stored file is missing, path stays an empty string rather than
                    // EmptyFlag.
                    if (File.Exists(pathNew))
                    {
                        // The stored display name is passed through
                        // FilesHelper.GetReasonableFilename before it becomes the local file name.
                        string fileName = FilesHelper.GetReasonableFilename(remarkFile);
                        path = GenPath(fileName);
                        // Overwrites a local copy of the same name left by an earlier call.
                        File.Copy(pathNew, path, true);
                    }
                }
                else
                {
                    path = BaseCfg.EmptyFlag;
                }
            }
            catch (Exception ex)
            {
                path = BaseCfg.EmptyFlag;
                WebApi.Log("读取邮件“51job”附件作者出现错误："+ ex.ToString());
            }
            return path;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string GenPath(string fileName)
        {
            string bassPath = AppDomain.CurrentDomain.BaseDirectory;
            // BaseDirectory ends with a separator, so GetParent returns that directory itself and
            // Parent goes one level up; e.g. C:\App\bin\ gives C:\App.
            string directPath = Directory.GetParent(bassPath).Parent.FullName;

            // Files are grouped by team and user id, and the folder is created on first use.
            string path = $@"{directPath}\EmailFiles\{UserToken.TeamId}\{UserToken.UserId}\";
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            path = path + @"\" + fileName;
            return path;
        }
    }
}
