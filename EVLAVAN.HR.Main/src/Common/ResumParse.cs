/*
 * Turns a resume page open in an embedded browser into a queue item, then into a saved resume file
 * that is uploaded to object storage. CreateResumeInfo reads the browser's current URL and fetches
 * cached script entries for it. It picks a grab type from the URL prefix or from which scripts
 * exist, runs those scripts in the page and waits up to 30 seconds for their callbacks. Parse
 * takes such an item, builds the matching resume generator and wires its events to this class's
 * handlers. It then blocks up to 120 seconds on TimeoutObject, which the generation-complete
 * handler sets after the upload. Results and failures travel back through the item's flag, msg,
 * path, html and keyfile fields.
 */
using Aliyun.OSS;
using BelriRio;
using Newtonsoft.Json.Linq;
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.Upload;
using EVLAVAN.HR.WebCrawler.Core;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// Each instance handles one queue item. Parse must be called once per instance, because the
    /// event handlers below write into the same _resumInfo and signal the same TimeoutObject.
    /// </summary>
    internal class ResumParse
    {
        /// <summary>
        /// Signalled when a generator reports completion, or when Generator fails at once. Parse
        /// waits on it, so it must be Reset before each Generator call and Set on every exit path
        /// of that call.
        /// </summary>
        ManualResetEvent TimeoutObject;
        /// <summary>
        /// The item being processed. It is set to null on the flag 9 path, after which ResumInfo
        /// returns null and the handlers skip their writes.
        /// </summary>
        ResumeGrabQueueInfo _resumInfo;
        Control _mainCtrl;
        public ResumeGrabQueueInfo ResumInfo
        {
            get
            {
                return _resumInfo;
            }
        }
        /// <param name="mainCtrl">wnd句柄</param>
        internal ResumParse(ResumeGrabQueueInfo currentQueueinfo, Control mainCtrl)
        {
            // The event starts unsignalled; each branch of Parse resets it again right before
            // starting generation.
            TimeoutObject = new ManualResetEvent(false);
            _resumInfo = currentQueueinfo;
            _mainCtrl = mainCtrl;
        }

        internal void Parse()
        {
            // Loads the grab configuration before any generator runs.
            GrabSetting.GetGrabCfg();

            BaseResume resume = null;
            if (_resumInfo.type == EnumResumeGrabType.LgResume)
            {
                resume = new LgResume();
                resume.ExpLog += new Action<string>(baseResume_Log);
                resume.ResumeGenerateCompeted += new Action<string>(baseResume_ResumeGeneratCompeted);
                resume.GetHtmlCompeted += new Action<string, string>(baseResume_GetHtmlCompeted);
                resume.GetJs += new Func<string, string, string>(baseResume_GetJs);
                // The reset comes before Generator so that a completion callback firing during
                // Generator is not wiped out afterwards.
                TimeoutObject.Reset();
                // The queued html is moved into a local and cleared on the item. It still reaches
                // the generator as an argument, but ResumeGenerateCompeted uploads the file only
                // when html is empty, unless GetHtmlCompeted fills it again.
                string tem = _resumInfo.html;
                _resumInfo.html = "";
                // A false return means no completion will arrive. The event is set by hand, flag 0
                // marks the failure, and the method returns before the wait.
                if (!resume.Generator(_resumInfo.url, _resumInfo.path, _resumInfo.js, tem, _resumInfo.cookie, _resumInfo.userAgent))
                {
                    TimeoutObject.Set();
                    _resumInfo.flag = 0;
                    _resumInfo.msg = "无法打开";
                    return;
                }
            }
            else if (_resumInfo.type == EnumResumeGrabType.WbtcResume)
            {
                resume = new WbtcResume();
                resume.ExpLog += new Action<string>(baseResume_Log);
                resume.ResumeGenerateCompeted += new Action<string>(baseResume_ResumeGeneratCompeted);
                resume.GetHtmlCompeted += new Action<string, string>(baseResume_GetHtmlCompeted);
                resume.GetJs += new Func<string, string, string>(baseResume_GetJs);
                // Only this branch hooks the woff upload and font conversion handlers, which send
                // a font file to storage and turn its URL into a conversion result URL.
                resume.UploadWoff += new Func<string, string>(baseResume_UploadWoff);
                resume.FontConvert += new Func<string, string, string>(baseResume_FontConvert);

                DSkinBlinkBrowserClient MBrowswer = null;
                // A fresh browser core is created for each item. Generator drives the page in it
                // instead of using the caller's browser.
                MBrowswer = new DSkinBlinkBrowserClient(true);
                MBrowswer.CreateCore();
                TimeoutObject.Reset();
                if (!resume.Generator(MBrowswer, _resumInfo.url, _resumInfo.path, _resumInfo.js, "", _resumInfo.cookie, _resumInfo.userAgent))
                {
                    TimeoutObject.Set();
                    _resumInfo.flag = 0;
                    _resumInfo.msg = "无法打开";
                    resume.Dispose();
                    return;
                }

            }
            else if (_resumInfo.type == EnumResumeGrabType.BossResume)
            {
                resume = new BossResume();
                resume.ExpLog += new Action<string>(baseResume_Log);
                resume.ResumeGenerateCompeted += new Action<string>(baseResume_ResumeGeneratCompeted);
                resume.GetHtmlCompeted += new Action<string, string>(baseResume_GetHtmlCompeted);
                resume.GetJs += new Func<string, string, string>(baseResume_GetJs);
                // A jsForUrl script means the URL came from running that script. An empty URL then
                // cannot be fetched, so the item is marked with flag 9 and dropped from this
                // instance.
                if (!string.IsNullOrEmpty(_resumInfo.jsForUrl))
                {
                    if (string.IsNullOrEmpty(_resumInfo.url))
                    {
                        _resumInfo.flag = 9;
                        // A caller holding its own reference still sees flag 9, but ResumInfo now
                        // returns null. GetHtmlCompeted and the completion handler also stop
                        // writing, since _resumInfo is null.
                        _resumInfo = null;
                        //回退到待抓取
                        return;
                    }
                    // OutUrl carries the script-derived URL into the generator.
                    resume.OutUrl = _resumInfo.url;
                }

                DSkinBlinkBrowserClient MBrowswer = null;
                MBrowswer = new DSkinBlinkBrowserClient(true);
                MBrowswer.CreateCore();
                TimeoutObject.Reset();
                if (!resume.Generator(MBrowswer, _resumInfo.url, _resumInfo.path, _resumInfo.js, "", _resumInfo.cookie, _resumInfo.userAgent))
                {
                    TimeoutObject.Set();
                    _resumInfo.flag = 0;
                    _resumInfo.msg = "无法打开";
                    resume.Dispose();
                    return;
                }
            }
            else if (_resumInfo.type == EnumResumeGrabType.JsScissorPdf)
            {
                resume = new JsScissorMht();
                resume.ExpLog += new Action<string>(baseResume_Log);
                resume.ResumeGenerateCompeted += new Action<string>(baseResume_ResumeGeneratCompeted);
                resume.GetHtmlCompeted += new Action<string, string>(baseResume_GetHtmlCompeted);
                resume.GetJs += new Func<string, string, string>(baseResume_GetJs);
                if (!string.IsNullOrEmpty(_resumInfo.jsForUrl))
                {
                    if (string.IsNullOrEmpty(_resumInfo.url))
                    {
                        _resumInfo.flag = 9;
                        _resumInfo = null;
                        //回退到待抓取
                        return;
                    }
                    resume.OutUrl = _resumInfo.url;
                }

                DSkinBlinkBrowserClient MBrowswer = null;
                MBrowswer = new DSkinBlinkBrowserClient(true);
                MBrowswer.CreateCore();
                TimeoutObject.Reset();
                // Unlike the other browser branches, this call passes empty cookie and user agent,
                // so the page loads without them.
                if (!resume.Generator(MBrowswer, _resumInfo.url, _resumInfo.path, _resumInfo.js, "", "", ""))
                {
                    TimeoutObject.Set();
                    _resumInfo.flag = 0;
                    _resumInfo.msg = "无法打开";
                    resume.Dispose();
                    return;
                }
            }
            else if (_resumInfo.type == EnumResumeGrabType.NewHtmlResume)
            {
                resume = new JsScissorMht();
                resume.ExpLog += new Action<string>(baseResume_Log);
                resume.ResumeGenerateCompeted += new Action<string>(baseResume_ResumeGeneratCompeted);
                resume.GetHtmlCompeted += new Action<string, string>(baseResume_GetHtmlCompeted);
                resume.GetJs += new Func<string, string, string>(baseResume_GetJs);

                DSkinBlinkBrowserClient MBrowswer = null;
                MBrowswer = new DSkinBlinkBrowserClient(true);
                MBrowswer.CreateCore();
                TimeoutObject.Reset();
                // Here the html captured in CreateResumeInfo is handed to the generator in place
                // of an empty string.
                if (!resume.Generator(MBrowswer, _resumInfo.url, _resumInfo.path, _resumInfo.js, _resumInfo.html, "", ""))
                {
                    TimeoutObject.Set();
                    _resumInfo.flag = 0;
                    _resumInfo.msg = "无法打开";
                    resume.Dispose();
                    return;
                }
            }
            else if (_resumInfo.type == EnumResumeGrabType.Other)
            {
                Config.LogGrab(string.Format("TP-01：抓取简历开始处理 当前处理ID-{0} ,简历标题：{1} ,类型：{2}", _resumInfo.guid, _resumInfo.param.title, _resumInfo.type));
                // No generator runs for this type. The mht file was already saved by
                // CreateResumeInfo, so the upload step is called directly and Parse returns
                // without waiting on TimeoutObject.
                ResumeGenerateCompeted(_resumInfo);
                Config.LogGrab(string.Format("TP-01：抓取简历结束处理无超时退出 当前处理ID-{0} ,简历标题：{1} ,类型：{2}", _resumInfo.guid, _resumInfo.param.title, _resumInfo.type));
                return;
            }

            Config.LogGrab(string.Format("TP-01：抓取简历开始处理 当前处理ID-{0} ,简历标题：{1} ,类型：{2}", _resumInfo.guid, _resumInfo.param.title, _resumInfo.type));
            // Waits at most 120000 ms (two minutes). A true result means the completion handler or
            // a failed Generator set the event.
            if (TimeoutObject.WaitOne(120000, false))
            {
                Config.LogGrab(string.Format("TP-01：抓取简历结束处理无超时退出 当前处理ID-{0} ,简历标题：{1} ,类型：{2}", _resumInfo.guid, _resumInfo.param.title, _resumInfo.type));
            }
            else
            {
                // On timeout the item is failed. The later Dispose still runs, so a completion
                // that arrives after this point may overwrite path or keyfile on the item.
                _resumInfo.flag = 0;
                _resumInfo.msg = "抓取超时";

                Config.LogGrab(string.Format("TP-01：抓取简历结束处理超时退出 当前处理ID-{0} ,简历标题：{1} ,类型：{2} url:{3} path:{4} js:{5} ", _resumInfo.guid, _resumInfo.param.title, _resumInfo.type, _resumInfo.url, _resumInfo.path, _resumInfo.js));

                WebApi.Log(string.Format("TP-01：抓取简历结束处理超时退出 当前处理ID-{0} ,简历标题：{1} ,类型：{2} url:{3} path:{4} js:{5} ", _resumInfo.guid, _resumInfo.param.title, _resumInfo.type, _resumInfo.url, _resumInfo.path, _resumInfo.js));
            }
            //after close browser    
            if (resume != null)
            {
                // The generator is disposed only after the wait, so its browser work can finish
                // first.
                resume.Dispose();
            }
        }

        void baseResume_Log(string obj)
        {
            WebApi.Log(obj);
        }

        /// <summary>
        /// Keeps the page html and the URL the generator actually loaded. A non-empty html later
        /// makes ResumeGenerateCompeted skip the file upload.
        /// </summary>
        void baseResume_GetHtmlCompeted(string html, string url)
        {
            if (_resumInfo != null)
            {
                _resumInfo.html = html;
                _resumInfo.grabUrl = url;
            }
        }

        /// <summary>
        /// Runs on a new Task so the upload does not block the thread that raised the event. Set is
        /// outside the null check, so Parse wakes up even when the item was dropped.
        /// </summary>
        void baseResume_ResumeGeneratCompeted(string path)
        {
            Task t1 = new Task(() =>
            {
                if (_resumInfo != null)
                {
                    _resumInfo.path = path;
                    ResumeGenerateCompeted(_resumInfo);
                }
                TimeoutObject.Set();
            });
            t1.Start();
        }

        /// <summary>
        /// Always returns an empty script, whatever url and method are passed.
        /// </summary>
        String baseResume_GetJs(string url, string method)
        {
            string strJs = "";
            return strJs;
        }

        /// <summary>
        /// Uploads a local font file and returns its storage URL. It returns an empty string when
        /// the file does not exist or the credentials cannot be refreshed.
        /// </summary>
        String baseResume_UploadWoff(string filePath)
        {
            string fileUrl = string.Empty;
            if (File.Exists(filePath))
            {
                // 从id发生变化，重新获取下STS
                if (!WebApi.GetSTS(1))
                {
                    return "";
                }

                string uploadmsg = string.Empty;
                // The object name is the text after the last backslash, for example
                // "C:\tmp\a.woff" gives "a.woff". The team id is 0 and the type is other. Only the
                // URL written into fileUrl by the ref argument is used; result and uploadmsg are
                // not checked.
                PutObjectResult result = FileDeal.PutObjectFromFile(
                    STS.AccessKeyId_Upload,
                    STS.AccessKeySecret_Upload,
                    STS.SecurityToken_Upload,
                    filePath,
                    filePath.Substring(filePath.LastIndexOf("\\") + 1),
                    UserToken.UserId,
                    0,
                    EnumUploadType.other,
                    ref fileUrl,
                    ref uploadmsg,
                    UserToken.time_diff);
            }
            return fileUrl;
        }

        /// <summary>
        /// Hashes the local font file and sends its URL and hash to the server. It returns the
        /// "results" value as a string, or an empty string when the reply is null or has no
        /// results.
        /// </summary>
        String baseResume_FontConvert(string woffUrl, string localPath)
        {
            string xmlUrl = string.Empty;
            string md5 = FilesHelper.getMD5(localPath);
            JObject jsonObj = WebApi.WoffToXml(woffUrl, md5);
            if (jsonObj != null && jsonObj["results"] != null)
            {
                xmlUrl = jsonObj["results"].ToString();
            }

            return xmlUrl;
        }

        /// <summary>
        /// Uploads the generated file for an item and records its storage URL in keyfile. Failures
        /// set flag 0 with a msg instead of throwing, since the catch below also turns exceptions
        /// into flag 0.
        /// </summary>
        void ResumeGenerateCompeted(ResumeGrabQueueInfo queueinfo)
        {
            try
            {
                Config.LogGrab(string.Format("TP-03：抓取简历处理活文件广播完成 当前处理ID-{0} ,简历标题：{1} ,类型：{2} ", queueinfo.guid, queueinfo.param.title, queueinfo.type));
                string path = queueinfo.path;
                string url = queueinfo.url;
                string html = string.IsNullOrEmpty(queueinfo.html) ? string.Empty : queueinfo.html;
                string fileUrl = string.Empty;

                // keyfile is cleared first, so any early return leaves it empty rather than
                // holding a value from an earlier attempt.
                queueinfo.keyfile = string.Empty;
                // The upload runs only when no html was captured and the path points to an
                // existing file. When html is present, nothing is uploaded and flag is left
                // unchanged.
                if (string.IsNullOrEmpty(html) && !string.IsNullOrEmpty(path) && File.Exists(path))
                {
                    string filename = Path.GetFileName(path);
                    string key = string.Empty;
                    html = "";

                    // 从id发生变化，重新获取下STS
                    if (!WebApi.GetSTS(1))
                    {
                        Thread.Sleep(1000);
                        if (!WebApi.GetSTS(1))
                        {
                            queueinfo.msg = "mht 文件上传失败";
                            queueinfo.flag = 0;
                            return;
                        }
                    }

                    // Unlike the woff upload, this passes the user's team id and the resume upload
                    // type. Its second ref argument receives the upload message rather than a key.
                    PutObjectResult result = FileDeal.PutObjectFromFile(
                        STS.AccessKeyId_Upload,
                        STS.AccessKeySecret_Upload,
                        STS.SecurityToken_Upload,
                        path,
                        filename,
                        UserToken.UserId,
                        UserToken.TeamId,
                        EnumUploadType.resume,
                        ref fileUrl,
                        ref key,
                        UserToken.time_diff);
                    // A null result means the upload failed. The message in key is logged and
                    // checked for the clock-skew marker to choose a more specific msg.
                    if (result == null)
                    {
                        WebApi.Log("mht 文件上传失败:" + key);
                        if (key != null && key.Contains(FileDeal.AliyunOSSTimeTooLarge))
                        {
                            queueinfo.msg = "mht 文件头部时间与服务器不同步";
                        }
                        else
                        {
                            queueinfo.msg = "mht 文件上传阿里失败 请重新警用助手";
                        }

                        queueinfo.flag = 0;
                        return;
                    }
                    // Success is signalled only by keyfile being set; flag is left as it was.
                    queueinfo.keyfile = fileUrl;
                }
            }
            catch (Exception e1)
            {
                WebApi.Log(@"mht 文件上传阿里失败：" + e1.ToString());
                queueinfo.msg = "mht 文件上传完成处理异常";
                queueinfo.flag = 0;
            }

        }

        /// <summary>
        /// Builds a queue item from the page now shown in mBrowswer. The early returns skip the
        /// final wait; every other path ends in a wait of up to 30 seconds for a script or html
        /// callback. The result is null when no branch created an item, when the callback came too
        /// late, or after an exception.
        /// </summary>
        public static ResumeGrabQueueInfo CreateResumeInfo(DSkinBlinkBrowserClient mBrowswer, string cookie, string path, string userAgent, ResumeGrabParameter param, string guid)
        {
            ResumeGrabQueueInfo QueueInfo = null;
            // Shared by the callback lambdas below. Each must Set it, or the final WaitOne waits
            // the full 30 seconds.
            ManualResetEvent TimeoutCreateResumeInfo = new ManualResetEvent(false);

            try
            {
                string url = mBrowswer.Url;
                string js = "";
                string result = "";
                string jsForUrl = ""; //获取简历url专用js
                string jsForHtml = "";  //获取简历html专用js

                GrabSetting.GetGrabCfg();
                // Looks up cached scripts for the URL. The reply is expected to hold "success" and
                // a "results" array whose entries each have "js" and "kind".
                string json = JsCache.GetFromCache(url, "", "");
                JObject jResult = JObject.Parse(json);
                if (jResult["success"].Value<bool>() && jResult["results"] != null && jResult["results"].Count() > 0 && jResult["results"].ToString() != "")
                {
                    JToken jks = jResult["results"];
                    if (jks != null && jks.ToString() != "")
                    {
                        // Sorts entries by kind: css goes to js, url to jsForUrl and html to
                        // jsForHtml. A later entry of the same kind overwrites an earlier one, and
                        // the literal text "null" becomes an empty string.
                        for (int i = 0; i < jks.Count(); i++)
                        {
                            result = jks[i]["js"].AllowNullToString();
                            string kind = jks[i]["kind"].AllowNullToString();
                            switch (kind)
                            {
                                case "css":
                                    if (result == "null")
                                    {
                                        js = "";
                                    }
                                    else
                                    {
                                        js = result;
                                    }
                                    break;
                                case "url":
                                    if (result == "null")
                                    {
                                        jsForUrl = "";
                                    }
                                    else
                                    {
                                        jsForUrl = result;
                                    }
                                    break;
                                case "html":
                                    if (result == "null")
                                    {
                                        jsForHtml = "";
                                    }
                                    else
                                    {
                                        jsForHtml = result;
                                    }
                                    break;
                            }
                        }
                    }
                }

                //拉勾的职位url与简历url一样，并且url不会发生变化，专门特殊处理
                if (url.IndexOf(GrabCfg.LgUrl1) == 0 || url.IndexOf(GrabCfg.LgUrl2) == 0 || url.IndexOf(GrabCfg.LgUrl3) == 0 || url.IndexOf(GrabCfg.LgUrl3) == 0 || url.IndexOf(GrabCfg.LgUrl4) == 0)
                {
                    // For these URLs the item takes the current URL unchanged, and the page html
                    // arrives through the GetHtml callback.
                    Action<string> jsResultHandler = (v) =>
                    {
                        string jsresult = v;
                        QueueInfo = new ResumeGrabQueueInfo()
                        {
                            url = url,
                            cookie = cookie,
                            path = path,
                            userAgent = userAgent,
                            js = js,
                            type = EnumResumeGrabType.LgResume,
                            param = param,
                            flag = 1,
                            guid = guid
                        };
                        QueueInfo.html = jsresult;
                        TimeoutCreateResumeInfo.Set();
                    };
                    TimeoutCreateResumeInfo.Reset();
                    // If GetHtml cannot start, the event is set at once, so QueueInfo stays null
                    // and the method returns null without waiting.
                    if (!mBrowswer.GetHtml(jsResultHandler))
                    {
                        TimeoutCreateResumeInfo.Set();//不能获取情况
                    }
                }
                else
                {

                    // This type needs no page data here; the item is returned at once and Parse
                    // loads the page itself.
                    if (url.IndexOf(GrabCfg.WbtcUrl1) == 0)
                    {
                        QueueInfo = new ResumeGrabQueueInfo()
                        {
                            url = url,
                            cookie = cookie,
                            path = path,
                            userAgent = userAgent,
                            js = js,
                            type = EnumResumeGrabType.WbtcResume,
                            param = param,
                            flag = 1,
                            guid = guid
                        };
                        return QueueInfo;
                    }
                    else if (url.IndexOf(GrabCfg.BossUrl1) == 0 || url == GrabCfg.BossUrl2)
                    {
                        Action<string> jsResultHandler = (v) =>
                        {
                            string jsresult = v;
                            if (!string.IsNullOrEmpty(jsresult))
                            {
                                QueueInfo = new ResumeGrabQueueInfo()
                                {
                                    url = jsresult,
                                    cookie = cookie,
                                    path = path,
                                    userAgent = userAgent,
                                    js = js,
                                    jsForUrl = jsForUrl,
                                    type = EnumResumeGrabType.BossResume,
                                    param = param,
                                    flag = 1,
                                    guid = guid
                                };

                                // When the resolved URL contains BossContain1, grabUrl is preset
                                // to BossUrl3.
                                if (QueueInfo.url.Contains(GrabCfg.BossContain1))
                                {
                                    QueueInfo.grabUrl = GrabCfg.BossUrl3;
                                }

                                TimeoutCreateResumeInfo.Set();
                            }
                            else
                            {
                                // If the url script yields nothing, the html script is tried as a
                                // fallback. With no html script, the event is set and the result
                                // is null.
                                if (!string.IsNullOrEmpty(jsForHtml))
                                {
                                    Action<string> jsResultHtmlHandler = (htmlV) =>
                                    {
                                        string jsresulthtml = htmlV;
                                        if (!string.IsNullOrEmpty(jsresulthtml))
                                        {
                                            QueueInfo = new ResumeGrabQueueInfo()
                                            {
                                                url = url,
                                                cookie = cookie,
                                                path = path,
                                                userAgent = userAgent,
                                                js = js,
                                                html = jsresulthtml,
                                                type = EnumResumeGrabType.NewHtmlResume,
                                                param = param,
                                                flag = 1,
                                                guid = guid
                                            };
                                        }
                                        TimeoutCreateResumeInfo.Set();
                                    };

                                    // Scripts are stored base64-encoded and decoded just before
                                    // they run in the page.
                                    if (!mBrowswer.InvokeJSAction(CommonFunc.FromBase64String(jsForHtml), jsResultHtmlHandler, true))
                                    {
                                        TimeoutCreateResumeInfo.Set();//不能获取情况
                                    }
                                }
                                else
                                {
                                    TimeoutCreateResumeInfo.Set();
                                }
                            }
                        };
                        TimeoutCreateResumeInfo.Reset();
                        if (!mBrowswer.InvokeJSAction(CommonFunc.FromBase64String(jsForUrl), jsResultHandler, true))
                        {
                            TimeoutCreateResumeInfo.Set();//不能获取情况
                        }
                    }
                    else if (!string.IsNullOrEmpty(jsForUrl))
                    {
                        Action<string> jsResultHandler = (v) =>
                        {
                            string jsresult = v;
                            if (!string.IsNullOrEmpty(jsresult))
                            {
                                // The script's return value becomes the item's URL, which Parse
                                // loads in a new browser.
                                QueueInfo = new ResumeGrabQueueInfo()
                                {
                                    url = jsresult,
                                    cookie = cookie,
                                    path = path,
                                    userAgent = userAgent,
                                    js = js,
                                    jsForUrl = jsForUrl,
                                    type = EnumResumeGrabType.JsScissorPdf,
                                    param = param,
                                    flag = 1,
                                    guid = guid
                                };
                            }
                            TimeoutCreateResumeInfo.Set();
                        };

                        TimeoutCreateResumeInfo.Reset();
                        if (!mBrowswer.InvokeJSAction(CommonFunc.FromBase64String(jsForUrl), jsResultHandler, true))
                        {
                            TimeoutCreateResumeInfo.Set();//不能获取情况
                        }
                    }
                    else if (!string.IsNullOrEmpty(jsForHtml))
                    {
                        Action<string> jsResultHandler = (v) =>
                        {
                            string jsresulthtml = v;
                            if (!string.IsNullOrEmpty(jsresulthtml))
                            {
                                // The html returned by the script is stored on the item, and Parse
                                // later feeds it to the generator.
                                QueueInfo = new ResumeGrabQueueInfo()
                                {
                                    url = url,
                                    cookie = cookie,
                                    path = path,
                                    userAgent = userAgent,
                                    js = js,
                                    html = jsresulthtml,
                                    type = EnumResumeGrabType.NewHtmlResume,
                                    param = param,
                                    flag = 1,
                                    guid = guid
                                };
                            }
                            TimeoutCreateResumeInfo.Set();
                        };

                        TimeoutCreateResumeInfo.Reset();
                        if (!mBrowswer.InvokeJSAction(CommonFunc.FromBase64String(jsForHtml), jsResultHandler, true))
                        {
                            TimeoutCreateResumeInfo.Set();//不能获取情况
                        }
                    }
                    else
                    {
                        // Only a css script was found. The item keeps the current URL and returns
                        // without waiting.
                        if (!string.IsNullOrEmpty(js))
                        {
                            QueueInfo = new ResumeGrabQueueInfo()
                            {
                                url = url,
                                cookie = cookie,
                                path = path,
                                userAgent = userAgent,
                                js = js,
                                jsForUrl = jsForUrl,
                                type = EnumResumeGrabType.JsScissorPdf,
                                param = param,
                                flag = 1,
                                guid = guid
                            };

                            return QueueInfo;
                        }
                        else
                        {
                            // With no scripts at all, the page is saved as an mht file under a new
                            // path from GetFilePath, replacing the path argument.
                            path = ResumParse.GetFilePath(url);
                            QueueInfo = new ResumeGrabQueueInfo()
                            {
                                url = url,
                                cookie = cookie,
                                path = path,
                                userAgent = userAgent,
                                type = EnumResumeGrabType.Other,
                                param = param,
                                flag = 1,
                                guid = guid
                            };

                            //这种情况采用保存mht的方式处理
                            Action<bool, string> mhtHandler = (b, s) =>
                            {
                                if (!b)
                                {
                                    QueueInfo.flag = 0;
                                    WebApi.Log(@"mht 文件保存失败：" + s);
                                }
                            };

                            if (!mBrowswer.ToMHTML(mhtHandler, QueueInfo.path))
                            {
                                QueueInfo.flag = 0;
                            }

                            // The page html is stored as well. ResumeGenerateCompeted uploads the
                            // mht only when html is empty, so non-empty html here means no upload.
                            Action<string> jsResultHandler = (v) =>
                            {
                                string jsresult = v;
                                QueueInfo.html = jsresult;
                                TimeoutCreateResumeInfo.Set();
                            };
                            TimeoutCreateResumeInfo.Reset();
                            if (!mBrowswer.GetHtml(jsResultHandler))
                            {
                                TimeoutCreateResumeInfo.Set();//不能获取情况
                            }
                        }
                    }
                }
            }
            catch (Exception e1)
            {
                WebApi.Log("新建简历队列出现异常：" + e1.ToString());
            }
            // Waits up to 30000 ms. If a callback assigns QueueInfo after this returns, the caller
            // still receives the value read at this point.
            TimeoutCreateResumeInfo.WaitOne(30000, false);
            return QueueInfo;
        }

        /// <summary>
        /// Builds a unique mht path under an mtmht folder beside the application folder, creating
        /// the domain folder if needed.
        /// </summary>
        internal static string GetFilePath(string url)
        {
            string baseDomain = CommonFunc.GetbaseDomain(url);
            string tempPath = AppDomain.CurrentDomain.BaseDirectory;
            // BaseDirectory ends with a backslash, so GetParent gives the application folder
            // itself and Parent goes one level higher. For example "C:\App\bin\" gives "C:\App".
            string topPath = Directory.GetParent(tempPath).Parent.FullName;
            string path = topPath + @"\mtmht\" + baseDomain;
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            // The "N" format yields 32 hex digits with no hyphens. The result looks like
            // "C:\App\mtmht\<domain>\<32 hex>.mht".
            string filename = Guid.NewGuid().ToString("N") + ".mht";
            path = path + @"\" + filename;
            return path;
        }
    }
}
