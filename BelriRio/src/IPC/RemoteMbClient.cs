/*
 * Receives calls from another process over .NET Remoting and turns them into actions in this one.
 * Because the class derives from MarshalByRefObject, a caller holding its proxy runs these methods
 * here. The four Invoke methods rebuild a delegate from a raw function pointer and run it on a
 * task. Every other method looks up a DSkinBlinkBrowserClient by guid through the MiniBlinkInit
 * singleton, packs its arguments into an event-args object and passes it to the matching client
 * method, copying any ref results back to the caller. When no client is found for a guid, each of
 * those calls does nothing, so events are lost until GetIPCMbBrowserClient can return a client for
 * that guid.
 */
using DSkin.Diagnostics;
using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading.Tasks;

namespace BelriRio.IPC
{
    /// <summary>
    /// Passed by reference across the remoting boundary rather than copied, so state reached
    /// through MiniBlinkInit is the state of this process. InitializeLifetimeService is not
    /// overridden here, so the proxy's lifetime follows MarshalByRefObject's default lease.
    /// </summary>
    public class RemoteMbClient : MarshalByRefObject
    {


        #region IPC绑定的本地MB接口相关

        #region JsCallbackString


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void InvokeCallbackString(IntPtr callback, string str) //IPC调用方法
        {
            // The remote call returns as soon as the task is queued, so the sender never waits for
            // the callback or sees its outcome. The function pointer must still be valid when the
            // task finally runs it.
            Task.Factory.StartNew(() =>
            {
                try
                {
                    // GetDelegateForFunctionPointer wraps the unmanaged address in a delegate of
                    // type ActionString. A zero pointer makes it throw ArgumentNullException,
                    // which the catch below handles like any failure of the callback itself.
                    var action = Marshal.GetDelegateForFunctionPointer(callback, typeof(ActionString)) as ActionString;
                    action(str);
                }
                catch (Exception ex)
                {
                    // Failures are only written to the console; the remote caller has already
                    // returned and receives no signal.
                    Console.WriteLine(ex.ToString());
                }
                
            });
        }

        #endregion


        #region JsCallbackBoolString

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void InvokeCallbackBoolString(IntPtr callback, bool b, string str) //IPC调用方法
        {
            // Same pattern as InvokeCallbackString with a bool and a string payload, but without a
            // try/catch. An exception from the conversion or from the callback stays inside the
            // Task, which this method neither keeps nor awaits.
            Task.Factory.StartNew(() =>
            {
                var action = Marshal.GetDelegateForFunctionPointer(callback, typeof(ActionBoolString)) as ActionBoolString;
                action(b, str);
            });
        }
        #endregion


        #region JsCallbackBitmap

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void InvokeCallbackBitmap(IntPtr callback, Bitmap bmp) //IPC调用方法
        {
            // The Bitmap is handed straight to the callback and is not disposed here, so the
            // receiver of the callback owns it from then on.
            Task.Factory.StartNew(() =>
            {
                var action = Marshal.GetDelegateForFunctionPointer(callback, typeof(ActionBitmap)) as ActionBitmap;
                action(bmp);
            });
        }
        #endregion


        #region JsCallbackBoolByte

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void InvokeCallbackBoolByte(IntPtr callback, bool b, object[] list) //IPC调用方法
        {
            // The object array is passed through unchanged to an ActionBoolByte callback. As in
            // the other variants without a catch, exceptions stay in the discarded task.
            Task.Factory.StartNew(() =>
            {
                var action = Marshal.GetDelegateForFunctionPointer(callback, typeof(ActionBoolByte)) as ActionBoolByte;
                action(b, list);
            });
        }
        #endregion

        #endregion

        /// <summary>
        /// 绘制前回调
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void OnPaintUpdated(string guid, int x, int y, int cx, int cy)
        {
            // In the shared lookup the cast lets null through, so an unknown guid reaches the null
            // check below. A non-null object of another type would instead throw
            // InvalidCastException out of this call.
            DSkinBlinkBrowserClient client = (DSkinBlinkBrowserClient)MiniBlinkInit.GetInstance().GetIPCMbBrowserClient(guid);
            if (client != null)
            {
                // The four values are forwarded unchanged. Nothing is returned, so the remote side
                // cannot tell whether any client received the update.
                client.OnPaintUpdatedCallback(x, y, cx, cy);
            }
            
        }

        /// <summary>
        /// 位图大小改变时回调
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool OnBitmapSizeChanged(string guid, int width, int height, int bmPlanes, int bmBitsPixel)
        {
            DSkinBlinkBrowserClient client = (DSkinBlinkBrowserClient)MiniBlinkInit.GetInstance().GetIPCMbBrowserClient(guid);
            if (client != null)
            {
                client.OnBitmapSizeChanged(width, height,bmPlanes, bmBitsPixel);
                // The result reports only whether a client existed for guid, not whether it
                // handled the new size; false means the size change was dropped.
                return true;
            }
            return false;
        }


        /// <summary>
        /// js通信消息通知
        /// </summary>
        /// <param name="queryId">消息ID</param>
        /// <param name="customMsg">js中的标识消息</param>
        /// <param name="requestParam">js请求的参数</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void OnJsQuery(string guid, Int64 queryId, int customMsg, string requestParam)
        {
            DSkinBlinkBrowserClient client = (DSkinBlinkBrowserClient)MiniBlinkInit.GetInstance().GetIPCMbBrowserClient(guid);
            if (client != null)
            {
                // queryId, customMsg and requestParam are forwarded unchanged. When no client is
                // found, the query is dropped and nothing here answers it.
                client.OnJsQueryCallback(queryId, customMsg, requestParam);
            }
            
        }

        /// <summary>
        /// 请求开始时触发
        /// 回调代表请求的状态
        /// </summary>
        /// <param name="url">请求的URL</param>
        /// <param name="job">当前请求的句柄</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void OnResponseBeginCall(string guid, string url,nint job,ref bool Result, ref bool IsNetHookRequest)
        {
            DSkinBlinkBrowserClient client = (DSkinBlinkBrowserClient)MiniBlinkInit.GetInstance().GetIPCMbBrowserClient(guid);
            if (client != null)
            {
                // The args are built from url and job only, so the handler never sees the incoming
                // values of Result and IsNetHookRequest; it starts from whatever
                // ResponseBeginEventArgs sets.
                ResponseBeginEventArgs ResponseBeginEventArgs = new ResponseBeginEventArgs(url, job);
                client.OnResponseBeginCall(ResponseBeginEventArgs);
                // Both flags are copied back after the handler returns. If no client exists, the
                // two ref values stay as the caller passed them.
                Result = ResponseBeginEventArgs.Result;
                IsNetHookRequest = ResponseBeginEventArgs.IsNetHookRequest;
            }
            
        }

        /// <summary>
        /// 请求结束时触发
        /// 回调代表请求的状态
        /// </summary>
        /// <param name="url">请求的URL</param>
        /// <param name="job">当前请求的句柄</param>
        /// <param name="buf">获得的数据的内存地址</param>
        /// <param name="len">获得的数据长度</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void OnResponseEndCall(string guid, string url, nint job, nint buf, int len, byte[] BufData)
        {
            DSkinBlinkBrowserClient client = (DSkinBlinkBrowserClient)MiniBlinkInit.GetInstance().GetIPCMbBrowserClient(guid);
            if (client != null)
            {
                // The data reaches the handler in two forms: an address and length (buf, len) and
                // the BufData byte array, which is assigned separately because the constructor
                // does not take it.
                ResponseEndEventArgs ResponseEndEventArgs = new ResponseEndEventArgs(url, job, buf, len);
                ResponseEndEventArgs.BufData = BufData;
                client.OnResponseEndCall(ResponseEndEventArgs);
            }
            
        }

        /// <summary>
        /// 请求提交数据时触发
        /// </summary>
        /// <param name="url">请求的URL</param>
        /// <param name="job">当前请求的句柄</param>
        /// <param name="PostBody">提交的数据</param>
        /// <param name="Heads">请求的头</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void OnGetPostBodyCall(string guid, string url, nint job, nint PostBody, nint Heads)
        {
            DSkinBlinkBrowserClient client = (DSkinBlinkBrowserClient)MiniBlinkInit.GetInstance().GetIPCMbBrowserClient(guid);
            if (client != null)
            {
                // PostBody and Heads stay raw addresses. They are neither read nor copied here, so
                // their meaning and lifetime belong to the handler and the sender.
                GetPostBodyEventArgs GetPostBodyEventArgs = new GetPostBodyEventArgs(url, job);
                GetPostBodyEventArgs.PostBody = PostBody;
                GetPostBodyEventArgs.Heads = Heads;
                client.OnGetPostBodyCall(GetPostBodyEventArgs);
            }
            
        }

        /// <summary>
        /// 页面Url改变时触发
        /// </summary>
        /// <param name="url">地址</param>
        /// <param name="canGoBack">能否后退</param>
        /// <param name="canGoForward">能否前进</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void OnUrlChanged(string guid, string url, bool canGoBack, bool canGoForward)
        {
            DSkinBlinkBrowserClient client = (DSkinBlinkBrowserClient)MiniBlinkInit.GetInstance().GetIPCMbBrowserClient(guid);
            if (client != null)
            {
                // The URL and the two history flags flow one way to the client; nothing is passed
                // back to the caller.
                UrlChangedEventArgs UrlChangedEventArgs = new UrlChangedEventArgs(url, canGoBack, canGoForward);
                client.OnUrlChanged(UrlChangedEventArgs);
            }
            
        }


        /// <summary>
        /// 页面加载完成时触发
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void OnLoadingFinish(string guid, string Url, string FailedReason, mbLoadingResult LoadingResult)
        {
            DSkinBlinkBrowserClient client = (DSkinBlinkBrowserClient)MiniBlinkInit.GetInstance().GetIPCMbBrowserClient(guid);
            if (client != null)
            {
                // Properties are filled after construction. LoadingResult carries the outcome, and
                // FailedReason is passed through as given, whatever that outcome is.
                LoadingFinishEventArgs LoadingFinishEventArgs = new LoadingFinishEventArgs();
                LoadingFinishEventArgs.FailedReason = FailedReason;
                LoadingFinishEventArgs.Url = Url;
                LoadingFinishEventArgs.LoadingResult = LoadingResult;
                client.OnLoadingFinish(LoadingFinishEventArgs);
            }
        }


        /// <summary>
        /// document的dom结构构造完毕后发送，此时还没开始下载js等资源
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void OnDocumentReady(string guid, nint FrameId, bool IsMainFrame)
        {
            DSkinBlinkBrowserClient client = (DSkinBlinkBrowserClient)MiniBlinkInit.GetInstance().GetIPCMbBrowserClient(guid);
            if (client != null)
            {
                DocumentReadyEventArgs DocumentReadyEventArgs = new DocumentReadyEventArgs();
                // FrameId is kept as a raw handle, and IsMainFrame lets a handler tell the main
                // frame apart from subframes.
                DocumentReadyEventArgs.FrameId = FrameId;
                DocumentReadyEventArgs.IsMainFrame = IsMainFrame;
                client.OnDocumentReady(DocumentReadyEventArgs);
            }
        }

        /// <summary>
        /// 标题改变时被触发
        /// </summary>
        /// <param name="Title">改变后的标题</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void OnTitleChanged(string guid, string Title)
        {
            DSkinBlinkBrowserClient client = (DSkinBlinkBrowserClient)MiniBlinkInit.GetInstance().GetIPCMbBrowserClient(guid);
            if (client != null)
            {
                // The new title is the only payload. No result comes back.
                TitleChangedEventArgs TitleChangedEventArgs = new TitleChangedEventArgs(Title);
                client.OnTitleChanged(TitleChangedEventArgs);
            }
        }


        /// <summary>
        /// 发生导航事件时触发
        /// </summary>
        /// <param name="Url">导航到的新地址</param>
        /// <param name="NavigationType">导航类型</param>
        /// <param name="Continue">是否继续导航</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void OnNavigating(string guid, string Url, mbNavigationType NavigationType, ref bool Continue)
        {
            DSkinBlinkBrowserClient client = (DSkinBlinkBrowserClient)MiniBlinkInit.GetInstance().GetIPCMbBrowserClient(guid);
            if (client != null)
            {
                NavigationEventArgs NavigationEventArgs = new NavigationEventArgs();
                NavigationEventArgs.Url = Url;
                NavigationEventArgs.NavigationType = NavigationType;
                // Continue is seeded from the caller so that it keeps its value when the handler
                // leaves it alone. Example: caller passes true, the handler sets false, and the
                // caller receives false.
                NavigationEventArgs.Continue = Continue;

                client.OnNavigating(NavigationEventArgs);
                // Copied back only when a client exists; otherwise Continue keeps the caller's
                // value.
                Continue = NavigationEventArgs.Continue;
            }
        }

        /// <summary>
        /// 新窗口的创建
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void OnNewWindow(string guid, string Url, mbNavigationType NavigationType, 
            nint MiniBlinkHandle, nint WindowFeatures, ref bool IsDestroy, string new_guid)
        {
            DSkinBlinkBrowserClient client = (DSkinBlinkBrowserClient)MiniBlinkInit.GetInstance().GetIPCMbBrowserClient(guid);
            if (client != null)
            {
                NewWindowEventArgs NewWindowEventArgs = new NewWindowEventArgs();
                NewWindowEventArgs.Url = Url;
                NewWindowEventArgs.NavigationType = NavigationType;
                NewWindowEventArgs.MiniBlinkHandle = MiniBlinkHandle;
                NewWindowEventArgs.WindowFeatures = WindowFeatures;
                // IsDestroy makes the same round trip as Continue. new_guid is stored as args.guid
                // and stays separate from guid, which only selects the client raising the event.
                NewWindowEventArgs.IsDestroy= IsDestroy;
                NewWindowEventArgs.guid = new_guid;

                client.OnNewWindow(NewWindowEventArgs);

                // The handler's final IsDestroy decision is returned through the ref parameter.
                IsDestroy = NewWindowEventArgs.IsDestroy;
            }
        }


        /// <summary>
        /// js调用alert时被触发
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void OnAlertBox(string guid, string Message)
        {
            DSkinBlinkBrowserClient client = (DSkinBlinkBrowserClient)MiniBlinkInit.GetInstance().GetIPCMbBrowserClient(guid);
            if (client != null)
            {
                AlertBoxEventArgs AlertBoxEventArgs = new AlertBoxEventArgs();
                // Only the message is forwarded, and the call returns no value.
                AlertBoxEventArgs.Message = Message;
                client.OnAlertBox(AlertBoxEventArgs);
            }
        }

        /// <summary>
        /// 控制台消息
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void OnConsoleMessage(string guid, mbConsoleLevel ConsoleLevel, bool Handled, string Message, int SourceLine, string SourceName, string StackTrace)
        {
            DSkinBlinkBrowserClient client = (DSkinBlinkBrowserClient)MiniBlinkInit.GetInstance().GetIPCMbBrowserClient(guid);
            if (client != null)
            {
                ConsoleMessageEventArgs ConsoleMessageEventArgs = new ConsoleMessageEventArgs();
                ConsoleMessageEventArgs.ConsoleLevel = ConsoleLevel;
                // Handled is passed by value here, so a handler that changes it has no effect on
                // the caller.
                ConsoleMessageEventArgs.Handled = Handled;
                ConsoleMessageEventArgs.Message = Message;
                ConsoleMessageEventArgs.SourceLine = SourceLine;
                ConsoleMessageEventArgs.SourceName = SourceName;
                ConsoleMessageEventArgs.StackTrace = StackTrace;

                client.OnConsoleMessage(ConsoleMessageEventArgs);
            }
        }

        /// <summary>
        /// 下载事件
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void OnDownload(string guid, string Url, ref bool Handled)
        {
            DSkinBlinkBrowserClient client = (DSkinBlinkBrowserClient)MiniBlinkInit.GetInstance().GetIPCMbBrowserClient(guid);
            if (client != null)
            {
                DownloadEventArgs DownloadEventArgs = new DownloadEventArgs();
                DownloadEventArgs.Url = Url;
                // Handled makes a round trip: the caller's value goes in, and the handler's final
                // value comes back through the ref parameter.
                DownloadEventArgs.Handled = Handled;
                client.OnDownload(DownloadEventArgs);
                Handled = DownloadEventArgs.Handled;
            }
        }

        /// <summary>
        /// 打印事件
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void OnPrinting(string guid, nint param, nint step, nint hdc, nint settings, int pageCount)
        {
            DSkinBlinkBrowserClient client = (DSkinBlinkBrowserClient)MiniBlinkInit.GetInstance().GetIPCMbBrowserClient(guid);
            if (client != null)
            {
                PrintingEventArgs PrintingEventArgs = new PrintingEventArgs();
                // The printing values pass through untouched as raw handles plus a page count, and
                // nothing is returned.
                PrintingEventArgs.param =param;
                PrintingEventArgs.step = step;
                PrintingEventArgs.hdc = hdc;
                PrintingEventArgs.settings = settings;
                PrintingEventArgs.pageCount = pageCount;

                client.OnPrinting(PrintingEventArgs);
            }
        }

        /// <summary>
        /// 日志
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void OnLog(string guid, string msg)
        {
            DSkinBlinkBrowserClient client = (DSkinBlinkBrowserClient)MiniBlinkInit.GetInstance().GetIPCMbBrowserClient(guid);
            if (client != null)
            {
                // Fills url from the client's Url at the moment of the call, so each log entry
                // carries that address next to the message.
                var e = new LogEventArgs(msg) { url = client.Url };
                client.OnLog(e);
            }
        }


        /// <summary>
        /// 继续创建客户端浏览器
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool CreateClientBrowser(string guid, bool isOffset)
        {
            try
            {
                // This method does not store the new instance. Later calls for the same guid reach
                // it only if GetIPCMbBrowserClient returns it.
                new DSkinBlinkBrowserClient(guid, isOffset);
                return true;
            }
            catch
            {
                // Any constructor exception is swallowed and reduced to false, so the caller
                // learns that creation failed but not why.
                return false; 
            }
        }


        /// <summary>
        /// 继续初始化客户端浏览器
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void CreateCoreFinished(string guid, nint serverHandle)
        {
            DSkinBlinkBrowserClient client = (DSkinBlinkBrowserClient)MiniBlinkInit.GetInstance().GetIPCMbBrowserClient(guid);
            if (client != null)
            {
                // serverHandle is forwarded as given. When no client exists for guid, the call is
                // dropped silently, so it only has an effect after a client can be found for that
                // guid.
                client.CreateCoreFinished(serverHandle);
            }
        }
    }
}
