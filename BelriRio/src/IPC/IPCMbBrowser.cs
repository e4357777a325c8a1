/*
 * Hosts one browser view in this process and mirrors its rendering and events to a client process
 * over IPC, with mbClientAPI as the outgoing channel. Each instance is keyed by a GUID that also
 * names a 64 MiB memory-mapped file. OnPaintUpdated copies each repaint into a DIB section backed
 * by that file, so the client can read the pixels by opening the mapping under the same name.
 * Window messages, focus changes and keyboard shortcuts are translated and fed into the view.
 * Browser callbacks are forwarded to the client either always or only when their name is in a
 * subscription list that the client fills through AddEvent and AddEventList.
 */
using DSkin.NativeMethods;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.MemoryMappedFiles;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using BelriRio.Core;

namespace BelriRio.IPC
{
    /// <summary>
    /// A WinForms-hosted view whose output and callbacks go to a remote client identified by guid;
    /// every outgoing call passes guid so the client can route it to the matching counterpart.
    /// </summary>
    internal class IPCMbBrowser : MbBrowser
    {
        /// <summary>
        /// Parent窗体句柄
        /// </summary>
        private IntPtr _clientHandle;

        /// <summary>
        /// Names of browser events the client subscribed to; IsExist* overrides check it to decide
        /// whether to forward an event.
        /// </summary>
        private List<string> _list_EventName;
        /// <summary>
        /// Guards the subscription list in the add and remove methods, and the selection of the
        /// shared bitmap into hdc_buff.
        /// </summary>
        private readonly object locker = new object();
        private MbClientAPI mbClientAPI;
        private string _clientPortName;

        /// <summary>
        /// Named by guid and shared with the client; it holds the pixel bits of hBmp.
        /// </summary>
        MemoryMappedFile memoryFile;
        /// <summary>
        /// Memory DC created on the first bitmap resize, into which hBmp is selected as the copy
        /// target for repaints.
        /// </summary>
        IntPtr hdc_buff;

        /// <summary>
        /// DIB section whose bits live in memoryFile, so a copy into hdc_buff is visible through
        /// the mapping.
        /// </summary>
        IntPtr hBmp;
        /// <summary>
        /// Bitmap that was selected in hdc_buff before hBmp; it must be reselected before hBmp is
        /// deleted, because GDI will not delete a bitmap that is still selected into a DC.
        /// </summary>
        IntPtr old_bmp;
        public string guid { get; set; }

        /// <summary>
        /// Local repaint counter compared against the base PaintUpdatedSeq to detect missed or
        /// out-of-order repaints.
        /// </summary>
        long _paintUpdatedSeq = 0;
        /// <summary>
        /// Set on resize, and when CreateCore starts with no Url; cleared whenever GetLockedViewDC
        /// captures the view.
        /// </summary>
        bool isSizeChanged = false;

        /// <summary>
        /// Registers the instance with MiniBlinkInit and opens, or creates, the mapping named by
        /// GUID. The maximum size is 1024*1024*64 = 67,108,864 bytes, enough for a 1920x1080 bitmap
        /// at 32 bits per pixel (8,294,400 bytes).
        /// </summary>
        public IPCMbBrowser(string GUID,IntPtr miniBlinkHandle,string clientPortName,bool isOffset = false) : base(miniBlinkHandle,isOffset)
        {
            // In the designer the constructor stops here, so guid, the event list, the client API
            // and the mapping all stay null.
            if (MiniBlinkInit.IsDesigntime())
            {
                return;
            }
            guid = GUID;
            _clientPortName = clientPortName;            
            _list_EventName = new List<string>();
            // Cookies are stored in a Cookie folder under the application base directory.
            CookiePath = AppDomain.CurrentDomain.BaseDirectory + "\\Cookie";
            MiniBlinkInit.GetInstance().AddIPCMbBrowser(this);            
            mbClientAPI = new MbClientAPI(_clientPortName);
            memoryFile = MemoryMappedFile.CreateOrOpen(guid,
                    1024 * 1024 * 64, MemoryMappedFileAccess.ReadWrite);            
        }

        /// <summary>
        /// Opens devtools only when the bundled front_end page exists under the base directory's
        /// devtool folder; otherwise it does nothing.
        /// </summary>
        internal void ShowDevTools()
        {
            string path = AppDomain.CurrentDomain.BaseDirectory;
            string devToolPath = Path.Combine(path, "devtool", "front_end\\devtools_app.html");
            if (File.Exists(devToolPath))
            {
                // The devtools page path is escaped and passed, with %20 turned back into spaces
                // and the triple-slash scheme shortened.
                string url = System.Uri.EscapeUriString(devToolPath).Replace("%20", " ").Replace("file:///", "file://");
                SetDebugConfig("showDevTools", url);
            }
        }

        /// <summary>
        /// Returns the pixels of the rectangle (x, y, w, h) from the view's current bitmap, or null
        /// when IsEnable() is false. The capture runs as a delegate passed to MiniBlinkInit's Send,
        /// and buff is read once Send returns.
        /// </summary>
        internal byte[] GetLockedViewDC(int x,int y,int w,int h)
        {
            byte[] buff = null;
            if (IsEnable())
            {
                try
                {
                    MiniBlinkInit.GetInstance().Send(() =>
                    {
                        isSizeChanged = false;
                        // The view DC is locked only long enough to get the handle of the bitmap
                        // selected into it, and is then unlocked.
                        IntPtr hdc = mbPInvoke.mbGetLockedViewDC(MiniBlinkHandle);
                        IntPtr obmp = Help.GetCurrentObject(hdc, Consts.OBJ_BITMAP);
                        mbPInvoke.mbUnlockViewDC(MiniBlinkHandle);
                        // HDCHelp.Bitmap2Bytes turns the requested region of that bitmap into the
                        // returned byte array.
                        buff = HDCHelp.Bitmap2Bytes(obmp, x, y, w, h);
                    });
                }
                catch
                {
                    // If the first attempt throws, the same capture is tried once more; an
                    // exception from this second attempt propagates to the caller.
                    MiniBlinkInit.GetInstance().Send(() =>
                    {
                        isSizeChanged = false;
                        IntPtr hdc = mbPInvoke.mbGetLockedViewDC(MiniBlinkHandle);
                        IntPtr obmp = Help.GetCurrentObject(hdc, Consts.OBJ_BITMAP);
                        mbPInvoke.mbUnlockViewDC(MiniBlinkHandle);
                        buff = HDCHelp.Bitmap2Bytes(obmp, x, y, w, h);
                    });
                }
            }
            return buff;            
        }

        /// <summary>
        /// Duplicates are kept, so adding the same name twice leaves two entries; RemoveEvent then
        /// drops every copy.
        /// </summary>
        internal void AddEvent(string EventName)
        {
            lock (locker)
            {
                _list_EventName.Add(EventName);
            }
        }        

        internal void RemoveEvent(string EventName)
        {
            lock (locker)
            {
                // RemoveAll removes every matching entry, so a single call unsubscribes the name
                // however many times it was added.
                _list_EventName.RemoveAll(k => k == EventName);
            }
        }

        internal void AddEventList(List<string> listEventName)
        {
            lock (locker)
            {
                _list_EventName.AddRange(listEventName);
            }
        }

        /// <summary>
        /// Creates a popup browser with a fresh 32-hex-digit GUID ("N" format). The constructor
        /// registers it and opens its own mapping, and the client is then asked to create its
        /// counterpart with the same GUID and offset mode.
        /// </summary>
        private IPCMbBrowser CreateNewBrowser(IntPtr miniBlinkHandle)
        {
            string guid = System.Guid.NewGuid().ToString("N");
            IPCMbBrowser mbBrowser = new IPCMbBrowser(guid, miniBlinkHandle,_clientPortName, IsOffset);
            mbClientAPI.CreateClientBrowser(guid, IsOffset);
            return mbBrowser;
        }

        /// <summary>
        /// Must run after construction. It creates the native core and, in windowed (non-offset)
        /// mode, creates the control, binds the view to this window and reparents it into
        /// clientHandle. Finally it tells the client the core is ready and passes this window's
        /// handle.
        /// </summary>
        internal void CreateCore(IntPtr clientHandle)
        {
            _clientHandle = clientHandle;
            CreateCore();
            if (!IsOffset)
            {
                CreateControl();
                mbPInvoke.mbSetHandle(MiniBlinkHandle, Handle);
                Help.SetParent(Handle, clientHandle);
            }
            // With a preset Url the page loads immediately; otherwise only the size flag is
            // raised.
            if (Url != string.Empty)
            {
                LoadUrl(Url);
            }
            else
            {
                isSizeChanged = true;
            }            
            mbClientAPI.CreateCoreFinished(guid, Handle);
        }        

        /// <summary>
        /// Copies just the invalidated clip rectangle from the view's DC to the same position on
        /// screen, so a partial invalidation repaints only that area.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (MiniBlinkHandle != IntPtr.Zero && !e.ClipRectangle.IsEmpty)
            {
                // The Graphics HDC must be released before base.OnPaint uses the Graphics again;
                // the view DC is likewise unlocked right after the blit.
                IntPtr hdc = e.Graphics.GetHdc();
                IntPtr tempHdc = mbPInvoke.mbGetLockedViewDC(MiniBlinkHandle);                
                Help.BitBlt(hdc, e.ClipRectangle.X, e.ClipRectangle.Y, e.ClipRectangle.Width, e.ClipRectangle.Height, tempHdc, e.ClipRectangle.X, e.ClipRectangle.Y, WinMessages.SRCCOPY);
                mbPInvoke.mbUnlockViewDC(MiniBlinkHandle);
                e.Graphics.ReleaseHdc(hdc);                
            }
            base.OnPaint(e);
        }

        /// <summary>
        /// Translates raw window messages into view input while a view handle exists and the
        /// browser is enabled; otherwise all messages go straight to the base handler. Cases that
        /// return skip base.WndProc; cases that break still reach it.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            IntPtr miniBlinkHandle = MiniBlinkHandle;
            if (miniBlinkHandle == IntPtr.Zero)
            {
                base.WndProc(ref m);
                return;
            }
            if (!IsEnable())
            {
                base.WndProc(ref m);
                return;
            }
            
            switch (m.Msg)
            {
                // Background erasing gets no special handling and falls through to the base
                // handler.
                case WinMessages.WM_ERASEBKGND:
                    {
                        break;
                    }
                case WinMessages.WM_SETCURSOR:
                    {
                        IntPtr result = IntPtr.Zero;
                        // WM_SETCURSOR is handed to the view and never reaches base.WndProc, so
                        // the view decides the cursor.
                        if (mbPInvoke.mbFireWindowsMessage(miniBlinkHandle, m.HWnd, WinMessages.WM_SETCURSOR, IntPtr.Zero, IntPtr.Zero, result))
                        {
                            m.Result = result;
                        }
                        return;
                    }
                case WinMessages.WM_KEYDOWN:
                    {
                        // The key-message flags sit in the high word of lParam; the extended-key
                        // and repeat bits are mapped to the view's own key flags. Key-down events
                        // always continue to base.WndProc, unlike key-up and char events.
                        int vkCode = m.WParam.ToInt32();
                        uint flags = 0;
                        if ((Help.HIWORD(m.LParam) & Consts.KF_EXTENDED) != 0)
                        {
                            flags |= (uint)WindowsKeyFlags.WKF_EXTENDED;
                        }
                        if ((Help.HIWORD(m.LParam) & Consts.KF_REPEAT) != 0)
                        {
                            flags |= (uint)WindowsKeyFlags.WKF_REPEAT;
                        }
                        FireKeyDownEvent((uint)vkCode, flags, false);
                        break;
                    }
                case WinMessages.WM_KEYUP:
                    {
                        int vkCode = m.WParam.ToInt32();
                        uint flags = 0;
                        if ((Help.HIWORD(m.LParam) & Consts.KF_EXTENDED) != 0)
                        {
                            flags |= (uint)WindowsKeyFlags.WKF_EXTENDED;
                        }
                        if ((Help.HIWORD(m.LParam) & Consts.KF_REPEAT) != 0)
                        {
                            flags |= (uint)WindowsKeyFlags.WKF_REPEAT;
                        }
                        if (FireKeyUpEvent((uint)vkCode, flags, false))
                        {
                            return;
                        }
                        break;
                    }
                case WinMessages.WM_CHAR:
                    {
                        int vkCode = m.WParam.ToInt32();
                        uint flags = 0;
                        if ((Help.HIWORD(m.LParam) & Consts.KF_EXTENDED) != 0)
                        {
                            flags |= (uint)WindowsKeyFlags.WKF_EXTENDED;
                        }
                        if ((Help.HIWORD(m.LParam) & Consts.KF_REPEAT) != 0)
                        {
                            flags |= (uint)WindowsKeyFlags.WKF_REPEAT;
                        }
                        if (FireKeyPressEvent((uint)vkCode, flags, false))
                        {
                            return;
                        }
                        break;
                    }
                case WinMessages.WM_LBUTTONDOWN:
                case WinMessages.WM_LBUTTONUP:
                case WinMessages.WM_LBUTTONDBLCLK:
                case WinMessages.WM_RBUTTONDOWN:
                case WinMessages.WM_RBUTTONUP:
                case WinMessages.WM_RBUTTONDBLCLK:
                case WinMessages.WM_MBUTTONDOWN:
                case WinMessages.WM_MBUTTONUP:
                case WinMessages.WM_MBUTTONDBLCLK:
                case WinMessages.WM_MOUSEMOVE:
                    {
                        // Button presses take focus, so keyboard input follows, and capture the
                        // mouse, so moves and the release still arrive after the pointer leaves
                        // the window; any button release ends the capture.
                        if (m.Msg == WinMessages.WM_LBUTTONDOWN || m.Msg == WinMessages.WM_RBUTTONDOWN || m.Msg == WinMessages.WM_MBUTTONDOWN)
                        {
                            if (Help.GetFocus() != m.HWnd)                            
                                Help.SetFocus(m.HWnd);
                            Help.SetCapture(m.HWnd);
                        }
                        else if (m.Msg == WinMessages.WM_LBUTTONUP || m.Msg == WinMessages.WM_RBUTTONUP || m.Msg == WinMessages.WM_MBUTTONUP)
                        {
                            Help.ReleaseCapture();
                        }
                        // Mouse-message coordinates are client-relative and come from the low and
                        // high words of lParam.
                        int x = Help.LOWORD(m.LParam);
                        int y = Help.HIWORD(m.LParam);
                        uint flags = 0;
                        // Modifier and button state is read from the MK_* bits of wParam and
                        // translated into the view's mouse flag enum.
                        if ((m.WParam.ToInt32() & WinMessages.MK_CONTROL) != 0)
                        {
                            flags |= (uint)WindowsMouseFlags.WMF_CONTROL;
                        }
                        if ((m.WParam.ToInt32() & WinMessages.MK_SHIFT) != 0)
                        {
                            flags |= (uint)WindowsMouseFlags.WMF_SHIFT;
                        }
                        if ((m.WParam.ToInt32() & WinMessages.MK_LBUTTON) != 0)
                        {
                            flags |= (uint)WindowsMouseFlags.WMF_LBUTTON;
                        }
                        if ((m.WParam.ToInt32() & WinMessages.MK_MBUTTON) != 0)
                        {
                            flags |= (uint)WindowsMouseFlags.WMF_MBUTTON;
                        }
                        if ((m.WParam.ToInt32() & WinMessages.MK_RBUTTON) != 0)
                        {
                            flags |= (uint)WindowsMouseFlags.WMF_RBUTTON;
                        }
                        if (FireMouseEvent((uint)m.Msg, x, y, flags))
                        {
                            return;
                        }
                        break;
                    }
                case WinMessages.WM_MOUSEWHEEL:
                    {
                        POINT point;
                        // Wheel messages carry screen coordinates, so the point is converted to
                        // client coordinates before it reaches the view.
                        point.x = Help.LOWORD(m.LParam);
                        point.y = Help.HIWORD(m.LParam);
                        Help.ScreenToClient(m.HWnd, ref point);
                        // The wheel distance is the high word of wParam.
                        int delta = Help.HIWORD(m.WParam);
                        uint flags = 0;
                        // Here the flags are built from literal bit values rather than the
                        // WindowsMouseFlags members used for other mouse messages.
                        if ((m.WParam.ToInt32() & WinMessages.MK_CONTROL) != 0)
                        {
                            flags |= 8u;
                        }
                        if ((m.WParam.ToInt32() & WinMessages.MK_SHIFT) != 0)
                        {
                            flags |= 4u;
                        }
                        if ((m.WParam.ToInt32() & WinMessages.MK_LBUTTON) != 0)
                        {
                            flags |= 1u;
                        }
                        if ((m.WParam.ToInt32() & WinMessages.MK_MBUTTON) != 0)
                        {
                            flags |= 16u;
                        }
                        if ((m.WParam.ToInt32() & WinMessages.MK_RBUTTON) != 0)
                        {
                            flags |= 2u;
                        }
                        // The zoom path is taken only when zooming is allowed and the assembled
                        // flags equal WMF_CONTROL exactly; any other combination sends a normal
                        // wheel event to the view.
                        if (IsCanZoom && flags == (uint)WindowsMouseFlags.WMF_CONTROL)
                        {
                            // Zoom changes by delta/1000, so a wheel delta of 120 adds 0.12 to
                            // ZoomFactor.
                            ZoomFactor += (delta / 1000f);
                            return;
                        }
                        else
                        {
                            if (mbPInvoke.mbFireMouseWheelEvent(miniBlinkHandle, point.x, point.y, delta, flags))
                            {
                                return;
                            }
                        }
                        break;
                    }
                case WinMessages.WM_INPUTLANGCHANGE:
                    {
                        break;                        
                    }                    
                default:
                    {
                        break;
                    }
            }
            base.WndProc(ref m);
        }
        
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
        }

        /// <summary>
        /// The view's focus state is kept in step with the control's, so caret and key handling in
        /// the page follow window focus.
        /// </summary>
        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            mbPInvoke.mbKillFocus(MiniBlinkHandle);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            mbPInvoke.mbSetFocus(MiniBlinkHandle);
        }        

        /// <summary>
        /// Handles the browser shortcuts: Ctrl+F12 opens devtools, Ctrl+F5 reloads, and Ctrl+0,
        /// Ctrl+- and Ctrl++ reset or step the zoom by 0.1 when zooming is allowed. base.OnKeyDown
        /// is not called, so KeyDown subscribers of this control are not raised.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.F12)
            {
                ShowDevTools();
            }
            else if (e.Control && e.KeyCode == Keys.F5)
            {
                Reload();
            }
            else if (e.Control && e.KeyCode == Keys.D0)
            {
                if (IsCanZoom)
                    ZoomFactor = 1f;
            }
            else if (e.Control && e.KeyCode == Keys.OemMinus)
            {
                if (IsCanZoom)
                    ZoomFactor -= 0.1f;
            }
            else if (e.Control && e.KeyCode == Keys.Oemplus)
            {
                if (IsCanZoom)
                    ZoomFactor += 0.1f;
            }            
        }

        /// <summary>
        /// Unregisters the instance by guid and releases the GDI objects and the shared mapping
        /// before the base releases the view.
        /// </summary>
        public override void Dispose()
        {
            if (_list_EventName != null)
            {
                _list_EventName = null;
            }
            _clientHandle = IntPtr.Zero;                        
            MiniBlinkInit.GetInstance().RemoveIPCMbBrowser(guid);                        
            if (_list_EventName != null)
            {
                _list_EventName.Clear();
                _list_EventName = null;
            }
            if (mbClientAPI != null)
            {
                mbClientAPI = null;
            }
            // The original bitmap is put back into hdc_buff before hBmp is deleted, and the DC is
            // deleted only after that.
            if(hBmp!=IntPtr.Zero)
            {
                Help.SelectObject(hdc_buff, old_bmp);
                old_bmp = IntPtr.Zero;
                Help.DeleteObject(hBmp);
                hBmp = IntPtr.Zero;
            }
            if (hdc_buff != IntPtr.Zero)
            {
                Help.DeleteDC(hdc_buff);
                hdc_buff = IntPtr.Zero;
            }            
            if (memoryFile != null)
            {
                memoryFile.Dispose();
            }
            base.Dispose();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            isSizeChanged = true;
        }

        protected override void OnParentVisibleChanged(EventArgs e)
        {
            base.OnParentVisibleChanged(e);
        }        
       
        /// <summary>
        /// Copies each repaint of the view into the shared DIB section and then tells the client
        /// which rectangle changed. The DIB is rebuilt whenever the source bitmap's size differs;
        /// otherwise only the dirty rectangle is copied, or the whole bitmap when the sequence
        /// check fails.
        /// </summary>
        protected override void OnPaintUpdated(PaintUpdatedEventArgs e)
        {
            bool isFullRedraw = false;
            // The local counter wraps to 0 at long.MaxValue instead of overflowing.
            if (_paintUpdatedSeq < long.MaxValue)
            {
                _paintUpdatedSeq++;
            }
            else
            {
                _paintUpdatedSeq = 0;
            }
            // If the incremented local count does not match the base sequence, a repaint was
            // missed or reordered; the counter is resynced and the whole bitmap is copied. For
            // example, a local value of 5 against a base value of 7 becomes 7 and forces a full
            // copy.
            if (_paintUpdatedSeq != PaintUpdatedSeq)
            {
                _paintUpdatedSeq = PaintUpdatedSeq;
                isFullRedraw = true;
            }
            IntPtr srcBmp = Help.GetCurrentObject(e.hdc, Consts.OBJ_BITMAP);
            if (srcBmp != IntPtr.Zero)
            {
                BITMAP srcInfo = new BITMAP();
                Help.GetObject(srcBmp, Marshal.SizeOf(srcInfo), ref srcInfo);
                BITMAP bufInfo = new BITMAP();
                // On the first repaint hBmp is still zero, so the lookup leaves bufInfo at zero
                // size and the rebuild branch runs.
                Help.GetObject(hBmp, Marshal.SizeOf(bufInfo), ref bufInfo);
                if (srcInfo.bmWidth != bufInfo.bmWidth || srcInfo.bmHeight != bufInfo.bmHeight)
                {
                    if (hBmp != IntPtr.Zero)
                    {
                        Help.SelectObject(hdc_buff, old_bmp);
                        old_bmp = IntPtr.Zero;
                        Help.DeleteObject(hBmp);
                        hBmp = IntPtr.Zero;
                    }
                    if (hdc_buff == IntPtr.Zero)
                    {
                        hdc_buff = Help.CreateCompatibleDC(IntPtr.Zero);
                    }
                    // The new DIB copies the width, height, planes and bit depth of the source
                    // bitmap. A positive height gives a bottom-up DIB, in which the first row in
                    // memory is the bottom row.
                    BITMAPINFO bmpInfo = new BITMAPINFO();
                    bmpInfo.bmiHeader.biSize = Marshal.SizeOf(typeof(BITMAPINFOHEADER));
                    bmpInfo.bmiHeader.biWidth = srcInfo.bmWidth;
                    bmpInfo.bmiHeader.biHeight = srcInfo.bmHeight;
                    bmpInfo.bmiHeader.biPlanes = srcInfo.bmPlanes;
                    bmpInfo.bmiHeader.biBitCount = srcInfo.bmBitsPixel;
                    IntPtr pBmpInfo = Marshal.AllocHGlobal(Marshal.SizeOf(bmpInfo));
                    Marshal.StructureToPtr(bmpInfo, pBmpInfo, false);
                    // Passing the mapping handle at offset 0 places the DIB bits at the start of
                    // the shared file, so whatever is blitted into hdc_buff is what the client
                    // reads.
                    hBmp = Help.CreateDIBSection(hdc_buff, pBmpInfo, 0, IntPtr.Zero, memoryFile.SafeMemoryMappedFileHandle.DangerousGetHandle(), 0);
                    lock (locker)
                    {
                        old_bmp = Help.SelectObject(hdc_buff, hBmp);
                    }
                    Marshal.FreeHGlobal(pBmpInfo);
                    // After a rebuild the whole source is copied, and the client learns the new
                    // geometry it needs to read the mapped pixels.
                    Help.BitBlt(hdc_buff, 0, 0, srcInfo.bmWidth, srcInfo.bmHeight, e.hdc, 0, 0, WinMessages.SRCCOPY);
                    mbClientAPI.OnBitmapSizeChanged(guid, srcInfo.bmWidth, srcInfo.bmHeight, srcInfo.bmPlanes, srcInfo.bmBitsPixel);
                }
                else
                {
                    lock (locker)
                    {
                        if (isFullRedraw)
                        {
                            Help.BitBlt(hdc_buff, 0, 0, srcInfo.bmWidth, srcInfo.bmHeight, e.hdc, 0, 0, WinMessages.SRCCOPY);
                        }
                        else
                        {
                            // An incremental update copies only the dirty rectangle (e.x, e.y,
                            // e.cx, e.cy) at the same offsets.
                            Help.BitBlt(hdc_buff, e.x, e.y, e.cx, e.cy, e.hdc, e.x, e.y, WinMessages.SRCCOPY);
                        }
                    }
                }
            }
            // The client is notified of the dirty rectangle on every repaint, including after a
            // rebuild.
            mbClientAPI.OnPaintUpdated(guid, e.x, e.y, e.cx, e.cy);
        }       
        
        /// <summary>
        /// JS queries are always forwarded with their id, so the client can answer the matching
        /// query.
        /// </summary>
        protected override void OnJsQuery(JsQueryArgs e)
        {
            mbClientAPI.OnJsQuery(guid, e.QueryId, e.CustomMsg, e.RequestParam);
        }

        /// <summary>
        /// Each IsExist* override checks whether the client subscribed to that event name. Events
        /// whose override returns true are forwarded without a subscription.
        /// </summary>
        protected override bool IsExistResponseBeginCall()
        {
            return _list_EventName.Exists(k => k == "ResponseBeginCall");
        }

        protected override void OnResponseBeginCall(ResponseBeginEventArgs e)
        {
            if (IsExistResponseBeginCall())
            {
                mbClientAPI.OnResponseBeginCall(guid, e);
            }
        }

        protected override void OnResponseEndCall(ResponseEndEventArgs e)
        {
            if(IsExistResponseEndCall())
            {
                mbClientAPI.OnResponseEndCall(guid, e);
            }
        }

        protected override bool IsExistResponseEndCall()
        {
            return _list_EventName.Exists(k => k == "ResponseEndCall");
        }
        
        protected override void OnGetPostBodyCall(GetPostBodyEventArgs e)
        {
            if(IsExistGetPostBodyCall())
            {
                mbClientAPI.OnGetPostBodyCall(guid, e);
            }            
        }

        protected override bool IsExistGetPostBodyCall()
        {
            return _list_EventName.Exists(k => k == "GetPostBodyCall");
        }

        protected override void OnUrlChanged(UrlChangedEventArgs e)
        {
            // URL, load-finish, document-ready, title and log notifications are sent from a
            // thread-pool task, so the browser callback does not wait for the IPC call.
            Task.Factory.StartNew(() =>{
                mbClientAPI.OnUrlChanged(guid, e);
            });
        }

        protected override bool IsExistUrlChanged()
        {
            return true;
        }

        protected override void OnLoadingFinish(LoadingFinishEventArgs e)
        {
            Task.Factory.StartNew(() =>
            {
                mbClientAPI.OnLoadingFinish(guid, e);
            });
        }

        protected override bool IsExistLoadingFinish()
        {
            return true;
        }

        protected override void OnDocumentReady(DocumentReadyEventArgs e)
        {
            if(IsExistDocumentReady())
            {
                Task.Factory.StartNew(() =>
                {
                    mbClientAPI.OnDocumentReady(guid, e);
                });
            }
        }

        protected override bool IsExistDocumentReady()
        {
            return true;
        }

        protected override void OnTitleChanged(TitleChangedEventArgs e)
        {
            Task.Factory.StartNew(() =>
            {
                mbClientAPI.OnTitleChanged(guid, e);
            });
        }

        protected override bool IsExistTitleChanged()
        {
            return true;
        }

        protected override void OnNavigating(NavigationEventArgs e)
        {
            if (IsExistNavigating())
            {
                mbClientAPI.OnNavigating(guid, e);
            }
        }

        protected override bool IsExistNavigating()
        {
            return _list_EventName.Exists(k => k == "Navigating");
        }

        /// <summary>
        /// For a subscribed new-window request, a new view and wrapper are created first so the
        /// client receives the popup's guid in e. If the client sets IsDestroy, the wrapper is
        /// disposed and the handle is cleared; otherwise the popup's core is created. This is why
        /// the call is synchronous.
        /// </summary>
        protected override void OnNewWindow(NewWindowEventArgs e)
        {
            if (IsExistNewWindow())
            {
                e.MiniBlinkHandle = mbPInvoke.mbCreateWebView();
                IPCMbBrowser mbBrowser = CreateNewBrowser(e.MiniBlinkHandle);
                e.guid = mbBrowser.guid;
                mbClientAPI.OnNewWindow(guid, e);
                if (e.IsDestroy)
                {
                    mbBrowser.Dispose();
                    e.MiniBlinkHandle = IntPtr.Zero;
                }
                else
                {
                    mbBrowser.CreateCore();
                }
            }
        }

        protected override bool IsExistNewWindow()
        {
            return _list_EventName.Exists(k => k == "NewWindow");
        }

        /// <summary>
        /// Alert boxes are always forwarded, with no subscription check.
        /// </summary>
        protected override void OnAlertBox(AlertBoxEventArgs e)
        {
            mbClientAPI.OnAlertBox(guid, e);
        }

        protected override void OnConsoleMessage(ConsoleMessageEventArgs e)
        {
            if (IsExistConsoleMessage())
            {
                mbClientAPI.OnConsoleMessage(guid, e);
            }
        }

        protected override bool IsExistConsoleMessage()
        {
            return _list_EventName.Exists(k => k == "ConsoleMessage");
        }

        protected override void OnDownload(DownloadEventArgs e)
        {
            if (IsExistDownload())
            {
                mbClientAPI.OnDownload(guid, e);
            }
        }

        protected override bool IsExistDownload()
        {
            return _list_EventName.Exists(k => k == "Download");
        }

        protected override void OnPrinting(PrintingEventArgs e)
        {
            if (IsExistPrinting())
            {
                mbClientAPI.OnPrinting(guid, e);
            }
        }

        protected override bool IsExistPrinting()
        {
            return _list_EventName.Exists(k => k == "Printing");
        }

        protected override void OnLog(LogEventArgs e)
        {
            if (IsExistLog())
            {
                Task.Factory.StartNew(() =>
                {
                    mbClientAPI.OnLog(guid, e);
                });
            }
        }

        protected override bool IsExistLog()
        {
            return _list_EventName.Exists(k => k == "Log");
        }

        /// <summary>
        /// The InvokeCallback* methods hand a native callback pointer and its result to the client
        /// API unchanged.
        /// </summary>
        public void InvokeCallbackString(IntPtr callback,string jsresult)
        {
            mbClientAPI.InvokeCallbackString(callback, jsresult);
        }

        public void InvokeCallbackBoolString(IntPtr callback, bool b, string text)
        {
            mbClientAPI.InvokeCallbackBoolString(callback, b, text);
        }

        public void InvokeCallbackBoolByte(IntPtr callback, bool b, object[] list)
        {
            mbClientAPI.InvokeCallbackBoolByte(callback, b, list);
        }

        public void InvokeCallbackBitmap(IntPtr callback, Bitmap bmp)
        {
            mbClientAPI.InvokeCallbackBitmap(callback, bmp);
        }
    }
}
