/*
 * Forwards browser events and callback results from this process to a remote RemoteMbClient object
 * over .NET Remoting IPC, addressed by the port name given to the constructor. Every method takes
 * the same path: Connect creates the proxy on first use, then the call goes out with the event's
 * fields unpacked into plain arguments. Methods with ref parameters copy event properties into
 * locals and write the remote results back onto the event args, so the server's answer reaches the
 * local caller. The InvokeCallback methods drop every exception, while the other methods route
 * RemotingException to CheckApp, which ends this process when no MbServerProcess process is
 * running; other exceptions are ignored and value-returning methods fall back to false.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BelriRio.IPC
{
    /// <summary>
    /// 客户端API，提供了与服务器端Ipc调用的穿透接口
    /// </summary>
    public class MbClientAPI
    {
        /// <summary>
        /// 与服务器端的远程命令调度对象
        /// </summary>
        private RemoteMbClient obj;

        /// <summary>
        /// 客户端端通讯管道名称
        /// </summary>
        private string _clientPortName;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="clientPortName">客户端通讯管道名称</param>
        public MbClientAPI(string clientPortName)
        {
            // At design time the constructor returns before storing the port name, so
            // _clientPortName stays null for the life of the object.
            if (MiniBlinkInit.IsDesigntime())
            {
                return;
            }

            _clientPortName = clientPortName;
        }
        /// <summary>
        /// 连接远程命令调度对象
        /// </summary>
        private void Connect()
        {
            // The proxy is created once and then reused; Activator.GetObject only builds a proxy
            // without contacting the remote side, so an unreachable endpoint shows up later as a
            // RemotingException on the first real call.
            if (obj == null)
            {
                obj = (RemoteMbClient)Activator.GetObject(typeof(RemoteMbClient), "ipc://" + _clientPortName + "/RemoteMbClient");
            }
        }

        /// <summary>
        /// 服务器进程不存在时关闭本进程
        /// </summary>
        /// <param name="ex"></param>
        private void CheckApp(System.Runtime.Remoting.RemotingException ex)
        {
            // Shutdown happens only when no process named MbServerProcess exists at all; if that
            // process is still running, the RemotingException is otherwise ignored and the caller
            // simply returns.
            if (System.Diagnostics.Process.GetProcessesByName("MbServerProcess").Count() == 0)
            {
                //杀死本进程
                Application.ExitThread();
                // ExitThread and Exit ask the message loops to stop, and Kill then terminates the
                // current process immediately without waiting for them.
                Application.Exit();
                System.Diagnostics.Process.GetCurrentProcess().Kill();
            }
        }


        #region 定义调用服务器方法

        /// <summary>
        /// 调用服务器端InvokeCallbackString
        /// </summary>
        /// <param name="callback">服务器端Miniblink回调函数地址</param>
        /// <param name="js_result">返回的js内容</param>
        public void InvokeCallbackString(IntPtr callback, string js_result)
        {
            // Callback relays catch every exception, RemotingException included, so a lost
            // connection here does not reach CheckApp; the result is silently dropped.
            try
            {
                Connect();
                obj.InvokeCallbackString(callback, js_result);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 调用服务器端InvokeCallbackBoolString
        /// </summary>
        /// <param name="callback">Miniblink回调函数地址</param>
        /// <param name="b">boolean</param>
        /// <param name="text">string</param>
        public void InvokeCallbackBoolString(IntPtr callback, bool b, string text)
        {
            try
            {
                Connect();
                obj.InvokeCallbackBoolString(callback, b, text);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 调用服务器端InvokeCallbackBitmap
        /// </summary>
        /// <param name="callback">Miniblink回调函数地址</param>
        /// <param name="bmp">Bitmap</param>
        public void InvokeCallbackBitmap(IntPtr callback, Bitmap bmp)
        {
            // The bitmap is passed straight to the remote call; a null bitmap is not checked on
            // this side.
            try
            {
                Connect();
                obj.InvokeCallbackBitmap(callback, bmp);
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// 调用服务器端InvokeCallbackBoolByte
        /// </summary>
        /// <param name="callback">Miniblink回调函数地址</param>
        /// <param name="b">boolean</param>
        /// <param name="list">object[]对象集合</param>
        public void InvokeCallbackBoolByte(IntPtr callback, bool b, object[] list)
        {
            // The object array is forwarded as given; null or empty arrays are not checked here.
            try
            {
                Connect();
                obj.InvokeCallbackBoolByte(callback, b, list);
            }
            catch (Exception)
            {
            }
        }





        /// <summary>
        /// 画板改动，调用服务器端OnPaintUpdated
        /// </summary>
        /// <param name="x">X坐标</param>
        /// <param name="y">Y坐标</param>
        /// <param name="cx">X宽度</param>
        /// <param name="cy">Y高度</param>
        internal void OnPaintUpdated(string guid, int x, int y, int cx, int cy)
        {
            // The guid selects which browser the updated area belongs to; the four numbers go over
            // unchanged, so x=10, y=20, cx=100, cy=50 read as origin plus size describe the area
            // from (10,20) to (110,70).
            try
            {
                Connect();
                obj.OnPaintUpdated(guid, x, y, cx, cy);
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                CheckApp(ex);
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// 调用服务器端OnBitmapSizeChanged
        /// </summary>
        /// <param name="width">Bitmap宽度</param>
        /// <param name="height">Bitmap高度</param>
        /// <param name="bmPlanes">Bitmap色彩平面数</param>
        /// <param name="bmBitsPixel">Bitmap色彩位数</param>
        internal bool OnBitmapSizeChanged(string guid, int width, int height, int bmPlanes, int bmBitsPixel)
        {
            // Both catch branches yield false, so a caller cannot tell a refusal by the server
            // from a failed call.
            try
            {
                Connect();
                return obj.OnBitmapSizeChanged(guid, width, height, bmPlanes, bmBitsPixel);
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                // CheckApp may terminate the process, in which case this return is never reached.
                CheckApp(ex);
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 调用服务器端OnJsQuery
        /// </summary>
        /// <param name="queryId">查询ID</param>
        /// <param name="customMsg">客户端自定义消息值</param>
        /// <param name="requestParam">客户端请类内容</param>
        internal void OnJsQuery(string guid, long queryId, int customMsg, string requestParam)
        {
            // queryId and customMsg are forwarded unchanged, so the server sees the same
            // identifiers this side received.
            try
            {
                Connect();
                obj.OnJsQuery(guid, queryId, customMsg, requestParam);
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                CheckApp(ex);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 调用服务器端OnResponseBeginCall
        /// </summary>
        /// <param name="e">ResponseBeginEventArgs</param>
        internal void OnResponseBeginCall(string guid, ResponseBeginEventArgs e)
        {
            try
            {
                Connect();

                // Properties cannot be passed by ref in C#, so Result and IsNetHookRequest are
                // copied into locals, sent by ref, and written back; this lets the server change
                // both flags seen by the local caller.
                bool result = e.Result;
                bool isNetHookRequest = e.IsNetHookRequest;

                obj.OnResponseBeginCall(guid, e.Url, e.Job, ref result, ref isNetHookRequest);

                // If the remote call throws, these write-backs are skipped and the event keeps its
                // original flags.
                e.Result = result;
                e.IsNetHookRequest = isNetHookRequest;
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                CheckApp(ex);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 调用服务器端OnResponseEndCall
        /// </summary>
        /// <param name="e">ResponseEndEventArgs</param>
        internal void OnResponseEndCall(string guid, ResponseEndEventArgs e)
        {
            try
            {
                Connect();
                // Only the fields of the event args cross the process boundary, not the args
                // object itself, so changes the server makes to them are not seen here.
                obj.OnResponseEndCall(guid, e.Url, e.Job, e.Buf, e.Length, e.BufData);
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                CheckApp(ex);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 调用服务器端OnGetPostBodyCall
        /// </summary>
        /// <param name="e">GetPostBodyEventArgs</param>
        internal void OnGetPostBodyCall(string guid, GetPostBodyEventArgs e)
        {
            try
            {
                Connect();
                // Same pattern: URL, job, post body and headers are sent by value and nothing is
                // copied back.
                obj.OnGetPostBodyCall(guid, e.Url, e.Job, e.PostBody, e.Heads);
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                CheckApp(ex);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 调用服务器端OnUrlChanged
        /// </summary>
        /// <param name="e">UrlChangedEventArgs</param>
        internal void OnUrlChanged(string guid, UrlChangedEventArgs e)
        {
            try
            {
                Connect();
                // The navigation state flags travel with the URL so the server receives them in
                // one call.
                obj.OnUrlChanged(guid, e.Url, e.CanGoBack, e.CanGoForward);
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                CheckApp(ex);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 调用服务器端OnLoadingFinish
        /// </summary>
        /// <param name="e">LoadingFinishEventArgs</param>
        internal void OnLoadingFinish(string guid, LoadingFinishEventArgs e)
        {
            try
            {
                Connect();
                obj.OnLoadingFinish(guid, e.Url, e.FailedReason, e.LoadingResult);
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                CheckApp(ex);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 调用服务器端OnDocumentReady
        /// </summary>
        /// <param name="e">DocumentReadyEventArgs</param>
        internal void OnDocumentReady(string guid, DocumentReadyEventArgs e)
        {
            try
            {
                Connect();
                obj.OnDocumentReady(guid, e.FrameId, e.IsMainFrame);
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                CheckApp(ex);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 调用服务器端OnTitleChanged
        /// </summary>
        /// <param name="e">TitleChangedEventArgs</param>
        internal void OnTitleChanged(string guid, TitleChangedEventArgs e)
        {
            try
            {
                Connect();
                obj.OnTitleChanged(guid, e.Title);
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                CheckApp(ex);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 调用服务器端OnNavigating
        /// </summary>
        /// <param name="e">NavigationEventArgs</param>
        internal void OnNavigating(string guid, NavigationEventArgs e)
        {
            try
            {
                Connect();

                // Same copy-in, copy-out pattern as OnResponseBeginCall: the server's value for
                // Continue replaces e.Continue, and on any failure e.Continue keeps its prior
                // value.
                bool Continue = e.Continue;
                obj.OnNavigating(guid, e.Url, e.NavigationType, ref Continue);
                e.Continue = Continue;
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                CheckApp(ex);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 调用服务器端OnNewWindow
        /// </summary>
        /// <param name="e">NewWindowEventArgs</param>
        internal void OnNewWindow(string guid, NewWindowEventArgs e)
        {
            try
            {
                Connect();

                // IsDestroy is round-tripped by ref; the event's own guid is sent as the last
                // argument, separate from the guid parameter that names the calling browser.
                bool IsDestroy = e.IsDestroy;
                obj.OnNewWindow(guid, e.Url, e.NavigationType, e.MiniBlinkHandle, e.WindowFeatures, ref IsDestroy, e.guid);
                e.IsDestroy = IsDestroy;
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                CheckApp(ex);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 调用服务器端OnAlertBox
        /// </summary>
        /// <param name="e">AlertBoxEventArgs</param>
        internal void OnAlertBox(string guid, AlertBoxEventArgs e)
        {
            try
            {
                Connect();
                obj.OnAlertBox(guid, e.Message);
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                CheckApp(ex);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 调用服务器端OnConsoleMessage
        /// </summary>
        /// <param name="e">ConsoleMessageEventArgs</param>
        internal void OnConsoleMessage(string guid, ConsoleMessageEventArgs e)
        {
            try
            {
                Connect();
                // Handled is sent by value here, so unlike OnDownload the server cannot change it.
                obj.OnConsoleMessage(guid, e.ConsoleLevel, e.Handled, e.Message, e.SourceLine, e.SourceName, e.StackTrace);
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                CheckApp(ex);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 调用服务器端OnDownload
        /// </summary>
        /// <param name="e">DownloadEventArgs</param>
        internal void OnDownload(string guid, DownloadEventArgs e)
        {
            try
            {
                Connect();
                // Handled is round-tripped by ref so the server's decision reaches the local
                // caller; on failure it stays as it was.
                bool Handled = e.Handled;
                obj.OnDownload(guid, e.Url, ref Handled);
                e.Handled = Handled;
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                CheckApp(ex);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 调用服务器端OnPrinting
        /// </summary>
        /// <param name="e">PrintingEventArgs</param>
        internal void OnPrinting(string guid, PrintingEventArgs e)
        {
            try
            {
                Connect();
                // All printing arguments, including the device context handle, are forwarded by
                // value.
                obj.OnPrinting(guid, e.param, e.step, e.hdc, e.settings, e.pageCount);
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                CheckApp(ex);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 调用服务器端OnLog
        /// </summary>
        /// <param name="e">LogEventArgs</param>
        internal void OnLog(string guid, LogEventArgs e)
        {
            try
            {
                Connect();
                obj.OnLog(guid, e.msg);
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                CheckApp(ex);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 调用服务器端CreateClientBrowser
        /// </summary>
        /// <param name="guid">GUID</param>
        /// <param name="isOffset">是否离屏模式</param>
        /// <returns></returns>
        internal bool CreateClientBrowser(string guid, bool isOffset)
        {
            try
            {
                Connect();
                // Returns the server's result, or false when the call fails for any reason.
                return obj.CreateClientBrowser(guid, isOffset);
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                CheckApp(ex);
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 调用服务器端CreateCoreFinished回调
        /// </summary>
        /// <param name="guid">GUID</param>
        /// <param name="serverHandle">服务器管道句柄</param>
        internal void CreateCoreFinished(string guid, IntPtr serverHandle)
        {
            try
            {
                Connect();
                // The server handle is passed on as a raw IntPtr value.
                obj.CreateCoreFinished(guid, serverHandle);
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                CheckApp(ex);
            }
            catch (Exception)
            {
            }
        }
        #endregion
    }

}
