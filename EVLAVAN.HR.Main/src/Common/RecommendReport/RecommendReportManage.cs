/*
 * Moves recommendation report files between a local report folder and cloud object storage, and
 * builds the HTML page they hold. Downloads and uploads share one folder, named report, one level
 * above the application's base directory. Each transfer first calls WebApi.GetSTS and then reads
 * the matching STS credentials: GetSTS(2) goes with the _Download fields and GetSTS(1) with the
 * _Upload fields. GetTemplateByReport reads a report through GetResumeReportFile.
 * CreateResumeReportHtml fills template fields from resume data and wraps the result with
 * GetReportHtml, and SaveAndUploadReport writes given content to a new file there and uploads it.
 */
using Aliyun.OSS;
using HtmlAgilityPack;
using System;
using System.Linq;
using System.Text;
using System.Runtime.CompilerServices;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.IPCRemotingClient;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.Controls;

using EVLAVAN.HR._2haoZP.Common;
using System.IO;
using EVLAVAN.HR.Upload;

namespace EVLAVAN.HR.Main.Common.RecommendReport
{
    class RecommendReportManage
    {
        /// <summary>
        /// 下载简历
        /// </summary>
        /// <param name="file_url"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string GetResumeReportFile(string file_url)
        {
            try
            {
                // For a base directory such as C:\App\bin\ the trailing separator makes GetParent
                // return C:\App\bin, so .Parent gives C:\App and files go to C:\App\report; if a
                // parent is missing, the exception is caught below and an empty string is
                // returned.
                string parent=System.IO.Directory.GetParent(System.AppDomain.CurrentDomain.BaseDirectory).Parent.FullName;
                string path = System.IO.Path.Combine(parent, "report");
                if (!System.IO.Directory.Exists(path))
                {
                    System.IO.Directory.CreateDirectory(path);
                }
                // The local name is the text after the last slash, e.g. a/b/a1.html gives a1.html;
                // with no slash LastIndexOf returns -1, so the whole URL becomes the name.
                string name = file_url.Substring(file_url.LastIndexOf('/') + 1);
                string filePath = System.IO.Path.Combine(path, name);
                // An existing file of that name is returned without downloading, so the folder
                // works as a cache keyed only on the last URL segment, and two URLs ending in the
                // same name share one local file.
                if (!System.IO.File.Exists(filePath))
                {
                    // GetSTS must run before the next line reads the STS download fields; its
                    // boolean result is not checked here.
                    WebApi.GetSTS(2);
                    bool result = FileDeal.DownFile(STS.AccessKeyId_Download, STS.AccessKeySecret_Download, STS.SecurityToken_Download, file_url, filePath, UserToken.time_diff);
                    if (result)
                    {
                        // A true result alone is not enough: the file must also exist on disk
                        // before its path is returned.
                        if (System.IO.File.Exists(filePath))
                        {
                            return filePath;
                        }
                        else
                        {
                            return string.Empty;
                        }
                    }
                    else
                    {
                        return string.Empty;
                    }
                }
                else
                {
                    return filePath;
                }
                
            }catch(Exception ex){
                // Any exception, including one from the path setup, is logged with code 1617 and
                // falls through to an empty result, so callers see failure only as an empty path.
                WebApi.Log("1617:下载推荐报告简历异常！错误原因："+ex.ToString());
            }
            return "";
        }

        /// <summary>
        /// 存储并且上传
        /// </summary>
        /// <param name="content"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string SaveAndUploadReport(string content)
        {
            try
            {
                string parent = System.IO.Directory.GetParent(System.AppDomain.CurrentDomain.BaseDirectory).Parent.FullName;

                string path = System.IO.Path.Combine(parent, "report");
                if (!System.IO.Directory.Exists(path))
                {
                    System.IO.Directory.CreateDirectory(path);
                }
                // A fresh GUID name keeps saves from overwriting one another, and the same name is
                // also passed to PutObjectFromFile.
                string name = Guid.NewGuid().ToString()+".html";
                string filePath = System.IO.Path.Combine(path, name);
                // Written as UTF-8 to match the charset meta tag that GetReportHtml emits; the
                // local copy stays in the folder after the upload.
                System.IO.File.WriteAllText(filePath, content, Encoding.UTF8);
                if (!System.IO.File.Exists(filePath)) return string.Empty;
                WebApi.GetSTS(1);
                string url = string.Empty;
                string error = string.Empty;
                PutObjectResult result = FileDeal.PutObjectFromFile(STS.AccessKeyId_Upload, STS.AccessKeySecret_Upload, STS.SecurityToken_Upload, filePath, name, UserToken.UserId, UserToken.TeamId, EnumUploadType.RecomReport, ref url, ref error, UserToken.time_diff);
                // A null result means the upload failed: the reason arrives through the error ref
                // argument and is logged with code 1618, and the url ref value is returned only
                // when the result is not null.
                if(result==null){
                    Config.Log("1618:生成推荐报告异常！错误原因："+error);
                    return string.Empty;
                }
                return url;
            }catch(Exception ex){
                WebApi.Log("1618:生成推荐报告异常！错误原因："+ex.ToString());
            }
            return "";
        }

        /// <summary>
        /// 删除文件
        /// </summary>
        /// <param name="file_url"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DeleteReport(string file_url)
        {
            // Deletion uses the upload credential set, and with no try/catch here, an exception
            // from these calls reaches the caller.
            WebApi.GetSTS(1);
            string error = string.Empty;
            bool result= FileDeal.DeleteObject(STS.AccessKeyId_Upload, STS.AccessKeySecret_Upload, STS.SecurityToken_Upload, file_url, ref error, UserToken.time_diff);
            // A failure is logged only when a message came back; false with an empty error is
            // returned without logging.
            if (!result && error != string.Empty)
            {
                Config.Log("1619:删除推荐报告文件异常！错误原因："+error);
            }
            return result;
        }

        /// <summary>
        /// 将html包装
        /// </summary>
        /// <param name="content"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string GetReportHtml(string content)
        {
            // Builds a fixed page shell with a UTF-8 charset, a fixed title and inline rem-based
            // styles, then appends content into the body as raw HTML without escaping.
            StringBuilder sb = new StringBuilder();
            sb.Append("<!doctype html>");
            sb.Append("<html>");
            sb.Append("<head>");
            sb.Append("<meta charset=\"utf-8\" />");
            sb.Append("<title>推荐报告</title>");
            sb.Append("<link href=\"\" rel=\"stylesheet\" type=\"text/css\" />");
            sb.Append("<style type=\"text/css\"> ");
                sb.Append("h1,h2,h3,h4,h5,h6{ margin:0;padding:0;font-family:'微软雅黑'; } ");
                sb.Append("body{ background-color:#f3f3f3;font-family:'微软雅黑';color:#555; } ");
                sb.Append(".d_title { margin-top: 0.2rem;text-align:center; font-family: 'SimHei';color: #555;font-size: 0.56rem;line-height: 0.56rem;font-weight: bold } ");
                sb.Append(".d_company { font-family: 'SimHei';color: #3396ff;font-size: 0.44rem;line-height: 0.44rem;font-weight: bold;margin-top: 0.46rem;margin-bottom: 0.38rem } ");
                sb.Append(".dr { position: relative;left: 8%;width: 84%;border: 0;height: 2px;color: #3396ff;background-color: #3396ff;z-index: 1;margin-top: 0.18rem }");
                sb.Append(".d_zwtitle { width: 7.04rem;margin-left: 0.48rem;background-color: #fff;} ");
                sb.Append(".page-box{ width:100%; height:auto; }");
            sb.Append("</style>");
            sb.Append("</head> ");
            sb.Append("<body style=\"padding: 0 0.75rem;\">	");
            sb.Append(content);
            sb.Append("</body> ");
            sb.Append("</html> ");
            return sb.ToString();
        }

        /// <summary>
        /// 读入报告文件的 html 到 report.content；文件取不到时内容为空
        /// </summary>
        internal static void GetTemplateByReport(EVLAVAN.HR.Main.Model.RecommendedReport.RecommReport report)
        {
            // An empty file_url skips the download; otherwise the file comes from
            // GetResumeReportFile (cached or fetched), and any failure there gives an empty path
            // and so empty content.
            string filePath = string.IsNullOrEmpty(report.file_url) ? string.Empty : GetResumeReportFile(report.file_url);
            report.content = string.IsNullOrEmpty(filePath) || !System.IO.File.Exists(filePath) ? string.Empty : System.IO.File.ReadAllText(filePath);
        }

        /// <summary>
        /// 生成简历 rid 的推荐报告页面：报告内容中尚未填写的模板字段（${字段}、重复块、照片）用简历数据填写
        /// </summary>
        internal static string CreateResumeReportHtml(int rid, string content)
        {
            // The resume service is called only when the content still holds the text ${,
            // data-change or pho_id; otherwise the content is wrapped as it is.
            if (!string.IsNullOrEmpty(content) && (content.Contains("${") || content.Contains("data-change") || content.Contains("pho_id")))
            {
                Newtonsoft.Json.Linq.JObject job = WebApi.GetResumeAndTpl(rid.ToString(), 0);
                // Filling needs success to be true and data.list to be non-empty; only the first
                // list entry is used, together with data.match, and any other response leaves the
                // content unchanged.
                if (job["success"] != null && job["success"].ToObject<bool>() && job["data"]["list"] != null && job["data"]["list"].Any())
                {
                    var match = job["data"]["match"].ToObject<System.Collections.Generic.List<EVLAVAN.HR.Main.Model.RecommendedReport.ResumeReportColMatching>>();
                    content = Forms.RecommendReport.FrmCreateRecomReport.FillReport(match, job["data"]["list"].First, content);
                }
            }
            // Wrapping happens whether or not fields were filled, so a full HTML page is returned
            // either way.
            return GetReportHtml(content);
        }

        /// <summary>
        /// 判断企业信息和岗位是否为空
        /// </summary>
        /// <param name="content"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsEmptyContent(string content)
        {
            // Empty or whitespace-only input counts as empty before any parsing.
            if (string.IsNullOrEmpty(content)) return true;
            if (content.Trim() == string.Empty) return true;
            HtmlDocument htmlDoc = new HtmlDocument();
            htmlDoc.LoadHtml(content);
            if (string.IsNullOrEmpty(htmlDoc.DocumentNode.InnerText)) return true;
            // HtmlAgilityPack's InnerText keeps character references as text, so <p>&#9;&#9;</p>
            // gives &#9;&#9;; removing them leaves nothing, and the content counts as empty.
            if (string.IsNullOrWhiteSpace(htmlDoc.DocumentNode.InnerText.Trim().Replace("&#9;", ""))) return true;
            return false;
        }

       
    }
}
