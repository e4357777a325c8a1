/*
 * Static event hub that relays log messages, per-site login results and download-finished notices,
 * and a set of requests (access grants, push notices, adding resumes and jobs, account download
 * updates, strategy loading, page script lookup, company names, job sync) to whatever code
 * subscribes. Each public method checks whether its event has subscribers and invokes it with its
 * arguments. When no handler is attached, void methods do nothing, bool methods return false and
 * string methods return an empty string. The static events are the only shared state, so a handler
 * must be attached before the matching raise call for that call to reach it.
 */
using System;

using EVLAVAN.HR.Common;
using EVLAVAN.HR.Model;
using System.Runtime.CompilerServices;
using System.ComponentModel;


namespace EVLAVAN.HR.IPCRemotingClient
{
    /// <summary>
    /// Every member is static, so there is one set of subscribers per process, shared by all
    /// callers of this class.
    /// </summary>
    public static class ClientAPI
    {

        #region ********************委托********************
        /// <summary>
        /// 写入日志附件
        /// </summary>
        /// <param name="msg"></param>
        public delegate void WriteLogEventHandler(string msg);

        [Description("写入日志")]
        public static event WriteLogEventHandler WriteLogEvent;

        /// <summary>
        /// app写入日志
        /// </summary>
        /// <param name="msg">信息</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void WriteLog(string msg)
        {
            // With no subscriber the message is dropped. Nothing is queued for handlers that
            // attach later.
            if (WriteLogEvent != null)
            {
                // All attached handlers run in order of subscription. An exception from one
                // propagates to the caller and skips the rest.
                WriteLogEvent(msg);
            }
        }


        /// <summary>
        /// 写入渠道日志附件
        /// </summary>
        /// <param name="msg"></param>
        public delegate void WriteAccountLogEventHandler(CrawlerLog msg);

        /// <summary>
        /// Handlers receive a CrawlerLog that is either passed straight through or built by the
        /// overload that takes separate fields.
        /// </summary>
        [Description("写入渠道日志")]
        public static event WriteAccountLogEventHandler WriteAccountLogEvent;

        /// <summary>
        /// 写入渠道日志
        /// </summary>
        /// <param name="msg"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void WriteAccountLog(CrawlerLog msg)
        {
            // The CrawlerLog reference is handed on unchanged, so a null msg reaches the handlers
            // as null.
            if (WriteAccountLogEvent != null)
            {
                WriteAccountLogEvent(msg);
            }
        }

        /// <summary>
        /// 写入渠道日志
        /// </summary>
        /// <param name="info"></param>
        /// <param name="account"></param>
        /// <param name="isException"></param>
        /// <param name="type"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void WriteAccountLog(string info, string account = null, string remark = null, bool isException = false, int type = 2)
        {
            // The CrawlerLog is created and filled even when no handler is attached, and is then
            // simply discarded. Example: WriteAccountLog("done") produces info "done", account
            // null, remark null and type 2.
            CrawlerLog msg = new CrawlerLog();
            msg.account = account;
            msg.info = info;
            msg.remark = remark;
            // Type defaults to 2 unless the caller passes another value. It is copied as given and
            // never checked against any range here.
            msg.type = type;
            if (WriteAccountLogEvent != null)
            {
                WriteAccountLogEvent(msg);
            }
        }
        /// <summary>
        /// 51简历下载完成后的委托
        /// </summary>
        public delegate void DownLoadFinishEventHandler(object sender);
        /// <summary>
        /// Download-finished events carry no payload beyond the sender argument. The event itself
        /// identifies which site finished.
        /// </summary>
        [Description("51简历下载完成后的委托")]
        public static event DownLoadFinishEventHandler DownLoadFinish51Event;

        /// <summary>
        /// 51简历下载完成后
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DownLoadFinish51()
        {
            if (DownLoadFinish51Event != null)
            {
                // The sender is always null. Handlers that need context must get it elsewhere.
                DownLoadFinish51Event(null);
            }
        }

        /// <summary>
        /// 51登录结果返回
        /// </summary>
        /// <param name="result"></param>
        public delegate void LoginResult51EventHandler(int result);
        /// <summary>
        /// Login-result events pass a bare int whose meaning is agreed between the raiser and the
        /// subscriber. This class does not interpret it.
        /// </summary>
        [Description("51登录结果返回")]
        public static event LoginResult51EventHandler LoginResult51Event;

        /// <summary>
        /// 发送51登录结果
        /// </summary>
        /// <param name="result">登录结果</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LoginResult51(int result)
        {
            if (LoginResult51Event != null)
            {
                // The result is forwarded unchanged, including zero or negative values.
                LoginResult51Event(result);
            }
        }

        /// <summary>
        /// 智联简历下载完成后的委托
        /// </summary>
        public delegate void DownLoadFinishZLEventHandler(object sender);
        [Description("智联简历下载完成后的委托")]
        public static event DownLoadFinishZLEventHandler DownLoadFinishZLEvent;

        /// <summary>
        /// 智联简历下载完成后
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DownLoadFinishZL()
        {
            if (DownLoadFinishZLEvent != null)
            {
                // As with the other download-finished events, the handlers receive a null sender.
                DownLoadFinishZLEvent(null);
            }
        }

        /// <summary>
        /// 智联登录结果返回
        /// </summary>
        /// <param name="result"></param>
        public delegate void LoginResultZLEventHandler(int result);
        [Description("智联登录结果返回")]
        public static event LoginResultZLEventHandler LoginResultZLEvent;

        /// <summary>
        /// 发送智联登录结果
        /// </summary>
        /// <param name="result">登录结果</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LoginResultZL(int result)
        {
            if (LoginResultZLEvent != null)
            {
                // The int result is passed through without validation.
                LoginResultZLEvent(result);
            }
        }

        /// <summary>
        /// 58同城简历下载完成后的委托
        /// </summary>
        public delegate void DownLoadFinish58EventHandler(object sender);
        [Description("58同城简历下载完成后的委托")]
        public static event DownLoadFinish58EventHandler DownLoadFinish58Event;

        /// <summary>
        /// 58简历下载完成后
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DownLoadFinish58()
        {
            if (DownLoadFinish58Event != null)
            {
                // The handlers receive null as sender. If nobody has subscribed, the call returns
                // without any effect.
                DownLoadFinish58Event(null);
            }
        }

        /// <summary>
        /// 58登录结果返回
        /// </summary>
        /// <param name="result"></param>
        public delegate void LoginResult58EventHandler(int result);
        [Description("58同城登录结果返回")]
        public static event LoginResult58EventHandler LoginResult58Event;

        /// <summary>
        /// 发送58登录结果
        /// </summary>
        /// <param name="result">登录结果</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LoginResult58(int result)
        {
            if (LoginResult58Event != null)
            {
                // Only the subscribers to this site's event are notified. The login events for the
                // other sites are separate fields and are not raised.
                LoginResult58Event(result);
            }
        }

        /// <summary>
        /// 猎聘网简历下载完成后的委托
        /// </summary>
        public delegate void DownLoadFinishLPEventHandler(object sender);
        [Description("猎聘网简历下载完成后的委托")]
        public static event DownLoadFinishLPEventHandler DownLoadFinishLPEvent;

        /// <summary>
        /// 猎聘网简历下载完成后
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DownLoadFinishLP()
        {
            if (DownLoadFinishLPEvent != null)
            {
                // The notice goes only to handlers of this site's event.
                DownLoadFinishLPEvent(null);
            }
        }

        /// <summary>
        /// 猎聘网登录结果返回
        /// </summary>
        /// <param name="result"></param>
        public delegate void LoginResultLPEventHandler(int result);
        [Description("猎聘网登录结果返回")]
        public static event LoginResultLPEventHandler LoginResultLPEvent;

        /// <summary>
        /// 发送猎聘网登录结果
        /// </summary>
        /// <param name="result">登录结果</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LoginResultLP(int result)
        {
            if (LoginResultLPEvent != null)
            {
                // The result reaches the handlers exactly as passed.
                LoginResultLPEvent(result);
            }
        }


        /// <summary>
        /// This and the following delegates return a value. When several handlers are attached,
        /// raising the event yields only the last handler's return value, and the earlier results
        /// are lost.
        /// </summary>
        public delegate bool GetSTSEventHandler(int type);

        [Description("获取STS授权访问")]
        public static event GetSTSEventHandler GetSTSEvent;

        /// <summary>
        ///  获取STS授权访问
        /// </summary>
        /// <param name="type">类型</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetSTS(int type)
        {
            if (GetSTSEvent != null)
            {
                // The handler's bool goes straight back to the caller. The type argument is not
                // checked here.
                return GetSTSEvent(type);
            }
            // A return of false can mean that no handler exists or that the handler reported
            // false. Callers cannot tell these cases apart.
            return false;
        }

        /// <summary>
        /// 钉钉推送
        /// </summary>
        public delegate bool SendDingEventHandler(int count, string source);

        [Description("钉钉推送")]
        public static event SendDingEventHandler SendDingEvent;

        /// <summary>
        ///  钉钉
        /// </summary>
        /// <param name="count">数量</param>
        /// <param name="source">来源</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SendDing(int count, string source)
        {
            if (SendDingEvent != null)
            {
                // Count and source are forwarded unchanged. A count of zero or a null source is
                // passed on as is.
                return SendDingEvent(count, source);
            }
            // Returns false when nobody handles the push, the same value a failed handler would
            // give.
            return false;
        }

        /// <summary>
        /// 添加简历
        /// </summary>
        /// <param name="msg"></param>
        public delegate bool AddFileEventHandler(string msg);

        [Description("添加简历")]
        public static event AddFileEventHandler AddFileEvent;

        /// <summary>
        /// 添加简历
        /// </summary>
        /// <param name="data">添加简历数据</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool AddFile(string data)
        {
            if (AddFileEvent != null)
            {
                // The resume data travels as a raw string. Any parsing or validation is up to the
                // handler.
                return AddFileEvent(data);
            }
            return false;
        }

        /// <summary>
        /// 修改用户第三方账号下载信息接口
        /// </summary>
        public delegate bool AccountDownloadEventHandler(string account, string setId, int downloadType, int resume_count = 0, int type = 1);

        /// <summary>
        /// The delegate declares defaults of 0 for resume_count and 1 for type. AccountDownload
        /// below takes all five arguments explicitly, so those defaults apply only when the
        /// delegate is invoked directly.
        /// </summary>
        [Description("修改用户第三方账号下载信息接口")]
        public static event AccountDownloadEventHandler AccountDownloadEvent;

        /// <summary>
        /// 修改用户第三方账号下载信息接口
        /// </summary>
        /// <param name="account">账号登录名</param>
        /// <param name="setId">setId</param>
        /// <param name="downloadType">下载方式 1为伪造谷歌浏览器+webclient方式,2为api下载</param>
        /// <param name="resume_count">简历生命值</param>
        /// <param name="type">业务方式 1为下载,2为刷新简历</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool AccountDownload(string account, string setId, int downloadType, int resume_count, int type)
        {
            if (AccountDownloadEvent != null)
            {
                // Per the parameter notes, downloadType is 1 or 2 and type is 1 or 2. Neither is
                // range-checked here, so any int reaches the handler.
                return AccountDownloadEvent(account, setId, downloadType, resume_count, type);
            }
            return false;
        }


        /// <summary>
        /// 获取策略
        /// </summary>
        public delegate bool StrategyInitEventHandler();

        [Description("获取策略配置信息")]
        public static event StrategyInitEventHandler StrategyInitEvent;

        /// <summary>
        /// 获取策略配置信息
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool StrategyInit()
        {
            if (StrategyInitEvent != null)
            {
                // The handler takes no arguments. The bool it returns is the only result the
                // caller sees.
                return StrategyInitEvent();
            }
            return false;
        }


        /// <summary>
        /// The param default of "" applies only to direct delegate calls. GetJs always supplies
        /// js.Param.
        /// </summary>
        public delegate string GetJsEventHandler(string url, string action, string param = "");

        [Description("获取须要特殊处理的网页js")]
        public static event GetJsEventHandler GetJsEvent;

        /// <summary>
        /// 获取须要特殊处理的网页JS
        /// </summary>
        /// <param name="js">网页js信息</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetJs(WebSiteJs js)
        {
            if (GetJsEvent != null)
            {
                // The Url, Action and Param of js are read only when a handler exists. A null js
                // therefore throws NullReferenceException if a handler is attached, and returns ""
                // if none is.
                return GetJsEvent(js.Url, js.Action, js.Param); ;
            }
            // An empty string rather than null is returned when there is no handler, so callers
            // can use the result without a null check.
            return "";
        }        
        
        public delegate string GetAllJsEventHandler(string url);

        [Description("获取须要特殊处理的网页全部js")]
        public static event GetAllJsEventHandler GetAllJsEvent;

        /// <summary>
        /// 获取须要特殊处理的网页全部JS
        /// </summary>
        /// <param name="url">网页地址</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetAllJs(string url)
        {
            if (GetAllJsEvent != null)
            {
                // The url is forwarded unchanged. Whatever string the handler returns, including
                // null, goes back to the caller.
                return GetAllJsEvent(url); ;
            }
            return "";
        }


        /// <summary>
        /// 添加渠道职位
        /// </summary>
        public delegate bool AddThdJobEventHandler(string data);

        [Description("添加渠道职位")]
        public static event AddThdJobEventHandler AddThdJobEvent;

        /// <summary>
        /// 添加渠道职位
        /// </summary>
        /// <param name="data">添加渠道职位数据</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool AddThdJob(string data)
        {
            if (AddThdJobEvent != null)
            {
                // The job data is passed as a raw string, and the handler's bool is returned as
                // is.
                return AddThdJobEvent(data);
            }
            return false;
        }

        /// <summary>
        /// 获取公司名称/昵称/姓名
        /// </summary>
        public delegate void SetCompanyEventHandler(string company, string account, EAccountType t);

        /// <summary>
        /// This event returns nothing, so the caller gets no sign of whether a handler ran or
        /// succeeded.
        /// </summary>
        [Description("获取公司名称/昵称/姓名")]
        public static event SetCompanyEventHandler SetCompanyEvent;

        /// <summary>
        /// 获取公司名称/昵称/姓名
        /// </summary>
        /// <param name="company">公司名称/昵称/姓名</param>
        /// <param name="account">账号</param>
        /// <param name="t">账号类型</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetCompany(string company, string account, EAccountType t)
        {
            if (SetCompanyEvent != null)
            {
                // Company, account and account type are forwarded as they are. Null strings reach
                // the handlers unchanged.
                SetCompanyEvent(company, account, t);
            }
        }

       
        /// <summary>
        /// 同步职位
        /// </summary>
        public delegate bool StartSyncJobEventHandler(string account, EAccountType t);

        [Description("通知客户端开始同步职位")]
        public static event StartSyncJobEventHandler StartSyncJobEvent;

        /// <summary>
        /// 同步职位
        /// </summary>
        /// <param name="account">账号</param>
        /// <param name="t">账号类型</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool StartSyncJob(string account, EAccountType t)
        {
            if (StartSyncJobEvent != null)
            {
                // Returns the handler's answer to the sync request, or false when no handler is
                // attached.
                return StartSyncJobEvent(account, t);
            }
            return false;
        }
        #endregion

    }

    

}
