/*
 * Exposes a remoting endpoint through which another process drives MiniBlink browser instances,
 * each identified by a guid string. Almost every method looks the browser up with
 * MiniBlinkInit.GetInstance().GetIPCMbBrowser(guid) and then hands the work to MiniBlinkInit. Post
 * queues the work and returns at once, so a true result only means the request was accepted. Send
 * waits for the delegate to finish, so its result can be returned. Commands arrive as a function
 * name plus a JSON string whose fields each case reads, and later results go back by passing the
 * caller's pointer to the browser's InvokeCallback methods. Errors inside queued work are only
 * written to the console.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;


namespace BelriRio.IPC
{
    /// <summary>
    /// 远程调用类
    /// </summary>
    public class RemoteMbServer : MarshalByRefObject
    {
        List<object> listObj = new List<object>();


        /// <summary>
        /// Static, so one lock is shared by every RemoteMbServer instance; remoting calls may
        /// arrive on several threads at once, and this lock serialises access to list_browsers.
        /// </summary>
        static readonly object locker = new object();

        /// <summary>
        /// Static list shared across all server instances; reads through GetBrowser happen under
        /// locker.
        /// </summary>
        static List<IPCMbBrowser> list_browsers = new List<IPCMbBrowser>();

        /// <summary>
        /// Returns the first browser in list_browsers whose guid equals the argument, or null when
        /// none matches, because List.Find yields the default value on no match. The search runs
        /// inside the lock so it never sees the list mid-change from another thread holding the
        /// same lock.
        /// </summary>
        IPCMbBrowser GetBrowser(string guid)
        {
            lock (locker)
            {
                return list_browsers.Find((k) =>
                {
                    return k.guid == guid;
                });
            }
        }


        /// <summary>
        /// 是否已经连接
        /// </summary>
        public bool IsConnect { get { return true; } }

        /// <summary>
        /// 测试连接
        /// </summary>
        public string test(string str)
        {
            // Returns its argument unchanged, so a client can check the round trip by comparing
            // what it sent with what it got back.
            return str;
        }

        /// <summary>
        /// 初始化Mb
        /// </summary>
        public void InitMb(string guid)
        {
            // The guid argument is not used. mbInit is queued through Post, so this returns before
            // initialisation has run, and any later request is queued behind it.
            MiniBlinkInit.GetInstance().Post(() =>
            {
                mbPInvoke.mbInit();
            });

        }

        /// <summary>
        /// 新建一个ipcmbbrowser
        /// </summary>
        public bool NewBrowser(string guid, IntPtr miniBlinkHandle, string clientPortName, bool isOffset)
        {
            try
            {
                // An empty or null guid is refused up front, since every other method finds the
                // browser by this key.
                if (string.IsNullOrEmpty(guid))
                {
                    return false;
                }

                // The reference to the new instance is not kept here. The method reports true
                // whenever the constructor does not throw.
                new IPCMbBrowser(guid, miniBlinkHandle, clientPortName, isOffset);
                return true;
            }
            catch (Exception e)
            {
                // Any exception from the constructor is swallowed and reported to the caller only
                // as false.
                return false;
            }
        }

        /// <summary>
        /// Returns false for an empty guid or an unknown browser. Otherwise the core creation is
        /// queued and true is returned before browser.CreateCore has actually run.
        /// </summary>
        public bool CreateCore(string guid, IntPtr inpt)
        {
            if (string.IsNullOrEmpty(guid))
            {
                return false;
            }

            IPCMbBrowser browser = MiniBlinkInit.GetInstance().GetIPCMbBrowser(guid);
            if (browser == null)
            {
                return false;
            }

            IntPtr hWnd = IntPtr.Zero;
            MiniBlinkInit.GetInstance().Post(() =>
            {
                browser.CreateCore(inpt);
            });
            return true;
        }

        /// <summary>
        /// Queues Dispose for the browser with the given guid and returns without waiting. An empty
        /// guid or an unknown browser is silently ignored.
        /// </summary>
        public void DestroyWebView(string guid)
        {
            if (string.IsNullOrEmpty(guid))
            {
                return;
            }
            IPCMbBrowser browser = MiniBlinkInit.GetInstance().GetIPCMbBrowser(guid);
            if (browser == null)
            {
                return;
            }

            IntPtr hWnd = IntPtr.Zero;
            MiniBlinkInit.GetInstance().Post(() =>
            {
                browser.Dispose();
            });
        }

        /// <summary>
        /// 发送数据
        /// </summary>
        public bool SendTask(string guid, string function_name, string json_data)
        {
            try
            {
                if (string.IsNullOrEmpty(guid))
                {
                    return false;
                }
                if (string.IsNullOrEmpty(function_name))
                {
                    return false;
                }

                IPCMbBrowser browser = MiniBlinkInit.GetInstance().GetIPCMbBrowser(guid);
                if (browser == null)
                {
                    return false;
                }

                // Parsing happens on the calling thread, so malformed JSON throws here, is caught
                // by the outer handler below, and the method still returns true.
                var job = Newtonsoft.Json.Linq.JObject.Parse(json_data);
                Action<string> action = null;

                // The switch runs later on MiniBlink's thread. Each case reads its own keys from
                // job, and a value that cannot be read or converted is caught by the inner handler
                // and only logged. An unrecognised function_name falls to default and does
                // nothing, yet the caller still gets true.
                MiniBlinkInit.GetInstance().Post(() =>
                {
                    try
                    {
                        switch (function_name)
                        {
                            case "WindowSize":
                                browser.Size = new Size(job["width"].Value<int>(), job["height"].Value<int>());
                                break;
                            case "ZoomFactor":
                                browser.ZoomFactor = job["zoomFactor"].Value<float>();
                                break;
                            case "ResourceGcIntervalSec":
                                browser.ResourceGcIntervalSec = job["resourceGcIntervalSec"].Value<int>();
                                break;
                            case "IsCanZoom":
                                browser.IsCanZoom = job["isCanZoom"].Value<bool>();
                                break;
                            case "HTML":
                                browser.HTML = job["html"].Value<string>();
                                break;
                            case "Url":
                                browser.LoadUrl(job["url"].Value<string>());
                                break;
                            case "UserAgent":
                                browser.UserAgent = job["userAgent"].Value<string>();
                                break;
                            case "GlobalObjectJs":
                                browser.BindJs = job["bindJs"].Value<string>();
                                break;
                            case "InvokeJSAction":
                                {
                                    // The pointer arrives as a JSON number in "ptr" and is only
                                    // handed back to InvokeCallbackString together with the script
                                    // result. That lets the caller match the answer to its own
                                    // callback, which may run long after SendTask has returned.
                                    IntPtr callback = (IntPtr)job["ptr"].Value<long>();
                                    action = (jsresult) =>
                                    {
                                        browser.InvokeCallbackString(callback, jsresult);
                                    };
                                    browser.InvokeJSAction(job["js"].Value<string>(), action, job["isInClosure"].Value<bool>());
                                    // A return here leaves only the queued lambda, so it has the
                                    // same effect as break, because nothing follows the switch.
                                    return;
                                }
                            case "setDebugConfig":
                                browser.SetDebugConfig(job["key"].Value<string>(), job["value"].Value<string>());
                                break;
                            case "ShowDevTools":
                                browser.ShowDevTools();
                                break;
                            case "FireKeyDownEvent":
                                {
                                    // The result of the key event is discarded on this path;
                                    // SendFireKey is the path that returns it to the caller. The
                                    // key name "system?" is read exactly as written.
                                    var t = browser.FireKeyDownEvent(job["param"].Value<uint>(), job["flags"].Value<uint>(), job["system?"].Value<bool>());
                                    return;
                                }
                            case "Reload":
                                browser.Reload();
                                break;
                            case "StopLoading":
                                browser.StopLoading();
                                break;
                            case "SetFocus":
                                browser.SetFocus();
                                break;
                            case "KillFocus":
                                browser.KillFocus();
                                break;
                            case "EditorCopy":
                                browser.EditorCopy();
                                break;
                            case "GoBack":
                                browser.GoBack();
                                break;
                            case "GoForward":
                                browser.GoForward();
                                break;
                            case "MouseMove":
                                browser.MouseMove(job["x"].Value<int>(), job["y"].Value<int>());
                                break;
                            case "MouseClick":
                                browser.MouseClick(job["x"].Value<int>(), job["y"].Value<int>());
                                break;
                            case "Print":
                                browser.Print();
                                break;
                            case "PrintPdf":
                                browser.PrintPdf((mbPrintSettings)job["param"].ToObject(typeof(mbPrintSettings)));
                                break;
                            case "PrintToBitmap":
                                {
                                    // This case reads the callback value from the "callback" key
                                    // as an int. The other callback cases read "ptr" as a long.
                                    IntPtr callback = (IntPtr)job["callback"].Value<int>();
                                    Action<Bitmap> bmpresult = (bmp) =>
                                    {
                                        browser.InvokeCallbackBitmap(callback, bmp);
                                    };
                                    browser.PrintToBitmap(bmpresult);
                                    return;
                                }
                            case "SaveToPdf":
                                {
                                    IntPtr callback = (IntPtr)job["ptr"].Value<long>();
                                    // The bool and object array produced by SaveToPdf are
                                    // forwarded unchanged to InvokeCallbackBoolByte together with
                                    // the caller's pointer.
                                    Action<bool, object[]> bmpresult = (b, list) =>
                                    {
                                        browser.InvokeCallbackBoolByte(callback, b, list);
                                    };
                                    var setttings = (mbPrintSettings)job["param"].ToObject(typeof(mbPrintSettings));
                                    browser.SaveToPdf(setttings, bmpresult);
                                    return;
                                }
                            case "windowsMessage":
                                // Posts the given message, wParam and lParam to the browser's
                                // window handle through Help.PostMessage, so it is queued rather
                                // than handled inside this call.
                                Help.PostMessage(browser.Handle, job["msg"].Value<uint>(), job["wParam"].Value<int>(), job["lParam"].Value<int>());
                                break;
                            case "GetCookie":
                                {
                                    // The cookie string is delivered later through
                                    // InvokeCallbackString, matched to the caller by this pointer,
                                    // rather than returned from SendTask.
                                    IntPtr callback = (IntPtr)job["ptr"].Value<long>();

                                    action = (cookie) =>
                                    {
                                        browser.InvokeCallbackString(callback, cookie);
                                    };
                                    browser.GetCookie(action);
                                    return;
                                }
                            case "SetCookie":
                                browser.SetCookie(job["url"].Value<string>(), job["cookie"].Value<string>());
                                break;
                            case "PerformCookieCommand":
                                browser.PerformCookieCommand((mbCookieCommand)job["command"].ToObject(typeof(mbCookieCommand)));
                                break;
                            case "ClearCookies":
                                browser.ClearCookies(job["url"].Value<string>(), job["domain"].Value<string>());
                                break;
                            case "ToMHTML":
                                {
                                    IntPtr callback = (IntPtr)job["ptr"].Value<long>();
                                    action = (text) =>
                                    {
                                        browser.InvokeCallbackString(callback, text);
                                    };
                                    browser.ToMHTML(action);
                                    return;
                                }
                            case "ToMHTMLAsync":
                                {
                                    // Same ToMHTML call as the case above, but with a save path
                                    // and a callback that receives a success flag and the text,
                                    // forwarded through InvokeCallbackBoolString.
                                    IntPtr callback = (IntPtr)job["ptr"].Value<long>();
                                    Action<bool, string> result = (b, text) =>
                                    {
                                        browser.InvokeCallbackBoolString(callback, b, text);
                                    };
                                    browser.ToMHTML(result, job["savePath"].Value<string>());
                                    return;
                                }
                            default:
                                break;
                        }
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine("SendTask 方法：" + function_name + "方法出错了：" + e.ToString());
                    }
                });
            }
            catch (Exception e)
            {
                Console.WriteLine("SendTask 方法：" + function_name + "方法出错了：" + e.ToString());
            }

            // True means only that the request passed the guid, name and browser checks, or that
            // an exception was caught and logged; it never reflects the outcome of the queued
            // work.
            return true;

        }

        /// <summary>
        /// Unlike the queued calls, this runs browser.GetLockedViewDC directly on the caller's
        /// thread and returns its bytes for the rectangle x, y, w, h. It returns null for an empty
        /// guid or an unknown browser.
        /// </summary>
        public byte[] GetLockedViewDC(string guid, int x, int y, int w, int h)
        {
            if (string.IsNullOrEmpty(guid))
            {
                return null;
            }
            IPCMbBrowser browser = MiniBlinkInit.GetInstance().GetIPCMbBrowser(guid);
            if (browser == null)
            {
                return null;
            }
            byte[] imgData = null;
            imgData = browser.GetLockedViewDC(x, y, w, h);
            return imgData;
        }

        /// <summary>
        /// 快速调用键盘接口
        /// </summary>
        public bool SendFireKey(string guid, string function_name, string json_data)
        {
            if (string.IsNullOrEmpty(guid))
            {
                return false;
            }
            if (string.IsNullOrEmpty(function_name))
            {
                return false;
            }

            IPCMbBrowser browser = MiniBlinkInit.GetInstance().GetIPCMbBrowser(guid);
            if (browser == null)
            {
                return false;
            }

            // This parse is outside any try, so malformed JSON throws straight back to the remote
            // caller instead of being logged.
            var job = Newtonsoft.Json.Linq.JObject.Parse(json_data);
            bool b = false;
            // Send blocks until the delegate has run, which is why b holds the event's result when
            // it is returned below. If function_name matches no case, or the call throws, b stays
            // false.
            MiniBlinkInit.GetInstance().Send(() =>
            {
                try
                {
                    switch (function_name)
                    {
                        case "FireKeyDownEvent":
                            b = browser.FireKeyDownEvent(job["param"].Value<uint>(), job["flags"].Value<uint>(), job["system?"].Value<bool>());
                            break;
                        case "FireKeyUpEvent":
                            b = browser.FireKeyUpEvent(job["param"].Value<uint>(), job["flags"].Value<uint>(), job["system?"].Value<bool>());
                            break;
                        case "FireKeyPressEvent":
                            // FireKeyPressEvent reads "virtualKeyCode" and "systemKey", while the
                            // key up and key down cases read "param" and "system?".
                            b = browser.FireKeyPressEvent(job["virtualKeyCode"].Value<uint>(), job["flags"].Value<uint>(), job["systemKey"].Value<bool>());
                            break;
                        case "FireMouseEvent":
                            b = browser.FireMouseEvent(job["message"].Value<uint>(), job["x"].Value<int>(), job["y"].Value<int>(), job["flags"].Value<uint>());
                            break;
                        case "FireContextMenuEvent":
                            b = browser.FireContextMenuEvent(job["x"].Value<int>(), job["y"].Value<int>(), job["flags"].Value<uint>());
                            break;
                        case "FireMouseWheelEvent":
                            b = browser.FireMouseWheelEvent(job["x"].Value<int>(), job["y"].Value<int>(), job["delta"].Value<int>(), job["flags"].Value<uint>());
                            break;
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine("SendFireKey 方法：" + function_name + "方法出错了：" + ex.ToString());
                }
            });

            return b;

        }

        /// <summary>
        /// Calls SetActivity directly on the caller's thread with no queueing. It returns false
        /// only when the guid is empty or no browser matches it.
        /// </summary>
        public bool SetActivity(string guid, bool isActivity)
        {
            if (string.IsNullOrEmpty(guid))
            {
                return false;
            }
            IPCMbBrowser browser = MiniBlinkInit.GetInstance().GetIPCMbBrowser(guid);
            if (browser == null)
            {
                return false;
            }
            browser.SetActivity(isActivity);
            return true;
        }

        /// <summary>
        /// Forwards a window message synchronously to the browser and returns the IntPtr produced
        /// by FireWindowsMessage. IntPtr.Zero comes back when the guid is empty, no browser
        /// matches, or the call throws.
        /// </summary>
        public IntPtr GetCursor(string guid, IntPtr hWnd, uint message, IntPtr wParam, IntPtr lParam, IntPtr result)
        {
            IntPtr inp = IntPtr.Zero;
            if (string.IsNullOrEmpty(guid))
            {
                return inp;
            }
            IPCMbBrowser browser = MiniBlinkInit.GetInstance().GetIPCMbBrowser(guid);
            if (browser == null)
            {
                return inp;
            }
            try
            {
                // Send is needed here because the result is read right after this call; with Post,
                // inp would still be IntPtr.Zero when returned.
                MiniBlinkInit.GetInstance().Send(() =>
                {
                    try
                    {
                        inp = browser.FireWindowsMessage(hWnd, message, wParam, lParam, result);
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("远程调用 获取光标ID出错了：" + ex.ToString());
                    }

                });
            }
            catch (Exception e)
            {
                Console.WriteLine("远程调用 获取光标ID出错了：" + e.ToString());
            }

            return inp;
        }

        /// <summary>
        /// Queues the answer to query queryId with customMsg and res, passing res on as received,
        /// and returns true as soon as it is queued.
        /// </summary>
        public bool ResponseQuery(string guid, long queryId, int customMsg, object res)
        {
            if (string.IsNullOrEmpty(guid))
            {
                return false;
            }
            IPCMbBrowser browser = MiniBlinkInit.GetInstance().GetIPCMbBrowser(guid);
            if (browser == null)
            {
                return false;
            }

            MiniBlinkInit.GetInstance().Post(() =>
            {
                try
                {
                    browser.ResponseQuery(queryId, customMsg, res);
                }
                catch (Exception e)
                {
                    Console.WriteLine("ResponseQuery 出错了：" + e.ToString());
                }
            });

            return true;
        }

        #region 远程调用方法

        /// <summary>
        /// 重新创建浏览器
        /// </summary>
        /// <param name="json_data">
        /// 里面可以包含 如下参数
        /// orgSize
        /// _ZoomFactor
        /// _ResourceGcIntervalSec
        /// _isCanZoom
        /// _userAgent
        /// _bindJs
        /// _isCreateCored
        /// IntPtrhwnd
        /// _url
        /// _html
        /// </param>
        /// <param name="clientPortName">ipc 客户端名</param>
        public bool ReCreateBrowser(string guid, string clientPortName, bool isOffset, string json_data, List<string> list_EventName)
        {
            if (string.IsNullOrEmpty(guid))
            {
                return false;
            }
            // A fresh instance is built with IntPtr.Zero as its MiniBlink handle. Settings saved
            // from an earlier browser are replayed onto it from json_data.
            IPCMbBrowser ipcMbBrowser = new IPCMbBrowser(guid, IntPtr.Zero, clientPortName, isOffset);
            if (list_EventName != null && list_EventName.Count > 0)
            {   // 事件名，同步事件的名
                ipcMbBrowser.AddEventList(list_EventName);
            }
            MiniBlinkInit.GetInstance().Post(() =>
            {
                // Parsing runs inside the queued lambda with no handler, so malformed JSON fails
                // on MiniBlink's thread while the caller has already received true. Every key is
                // optional, and an absent key leaves that setting untouched.
                var dynamic_data = Newtonsoft.Json.Linq.JObject.Parse(json_data);
                if (dynamic_data["orgSize"] != null)
                {
                    ipcMbBrowser.Size = (Size)dynamic_data["orgSize"].ToObject(typeof(Size));
                }
                if (dynamic_data["_ZoomFactor"] != null)
                {
                    ipcMbBrowser.ZoomFactor = dynamic_data["_ZoomFactor"].Value<float>();
                }
                if (dynamic_data["_ResourceGcIntervalSec"] != null)
                {
                    ipcMbBrowser.ResourceGcIntervalSec = dynamic_data["_ResourceGcIntervalSec"].Value<int>();
                }
                if (dynamic_data["_isCanZoom"] != null)
                {
                    ipcMbBrowser.IsCanZoom = dynamic_data["_isCanZoom"].Value<bool>();
                }
                if (dynamic_data["_userAgent"] != null)
                {
                    ipcMbBrowser.UserAgent = dynamic_data["_userAgent"].Value<string>();
                }
                if (dynamic_data["_bindJs"] != null)
                {
                    ipcMbBrowser.BindJs = dynamic_data["_bindJs"].Value<string>();
                }
                // The core is created only when "_isCreateCored" is true and "IntPtrhwnd" is
                // present and nonzero. The handle is read as an int before the cast to IntPtr.
                if (dynamic_data["_isCreateCored"] != null && dynamic_data["_isCreateCored"].Value<bool>() && dynamic_data["IntPtrhwnd"] != null && dynamic_data["IntPtrhwnd"].Value<int>()!=0)
                {
                    ipcMbBrowser.CreateCore((IntPtr)dynamic_data["IntPtrhwnd"].Value<int>());
                }
                // A non-empty "_url" wins over "_html". For example,
                // {"_url":"","_html":"<p>x</p>"} loads the HTML, because the empty URL fails this
                // test; with a non-empty "_url", "_html" is ignored.
                if (dynamic_data["_url"] != null && dynamic_data["_url"].Value<string>() != "")
                {
                    ipcMbBrowser.Url = dynamic_data["_url"].Value<string>();
                }
                else
                {
                    if (dynamic_data["_html"] != null)
                    {
                        ipcMbBrowser.HTML = dynamic_data["_html"].Value<string>();
                    }
                }
            });

            return true;
        }

        /// <summary>
        /// 添加事件
        /// </summary>
        public bool AddEvent(string guid, string EventName)
        {
            if (string.IsNullOrEmpty(guid))
            {
                return false;
            }
            IPCMbBrowser browser = MiniBlinkInit.GetInstance().GetIPCMbBrowser(guid);
            if (browser == null)
            {
                return false;
            }

            MiniBlinkInit.GetInstance().Post(() =>
            {
                try
                {
                    browser.AddEvent(EventName);
                }
                catch (Exception e)
                {
                    Console.WriteLine("AddEvent出错了：" + e.ToString());
                }
            });

            return true;
        }

        /// <summary>
        /// 移除事件
        /// </summary>
        public bool RemoveEvent(string guid, string EventName)
        {
            if (string.IsNullOrEmpty(guid))
            {
                return false;
            }

            IPCMbBrowser browser = MiniBlinkInit.GetInstance().GetIPCMbBrowser(guid);
            if (browser == null)
            {
                return false;
            }

            MiniBlinkInit.GetInstance().Post(() =>
            {
                try
                {
                    browser.RemoveEvent(EventName);
                }
                catch (Exception e)
                {
                    Console.WriteLine("RemoveEvent出错了：" + e.ToString());
                }
            });

            return true;
        }

        /// <summary>
        /// 提取 byte[] 数据
        /// </summary>
        public string GetPostData(IntPtr PostData)
        {
            try
            {
                string postdata = "";
                // A zero pointer skips all reading and returns the empty string.
                if (PostData != IntPtr.Zero)
                {

                    object post = Marshal.PtrToStructure(PostData, typeof(mbPostBodyElements));
                    mbPostBodyElements pPostBodyElements = (mbPostBodyElements)post;

                    IntPtr[] intPtrs = new IntPtr[pPostBodyElements.elementSize];

                    Marshal.Copy(pPostBodyElements.element, intPtrs, 0, (int)pPostBodyElements.elementSize);

                    for (int i = 0; i < intPtrs.Length; i++)
                    {
                        object elementPost = Marshal.PtrToStructure(intPtrs[i], typeof(mbPostBodyElement));
                        mbPostBodyElement element = (mbPostBodyElement)elementPost;

                        object Object = Marshal.PtrToStructure(element.data, typeof(mbMemBuf));
                        mbMemBuf memBuf = (mbMemBuf)Object;

                        byte[] public_key = new byte[memBuf.length];
                        Marshal.Copy(memBuf.data, public_key, 0, (int)memBuf.length);

                        postdata = Encoding.UTF8.GetString(public_key);

                        // The loop stops after the first element, so only that element's bytes are
                        // returned. Zero elements leave postdata empty.
                        break;
                    }
                }

                return postdata;
            }
            catch
            {
                // Any exception raised while marshalling is swallowed, and the caller sees an
                // empty string instead.
                return string.Empty;
            }
        }

        /// <summary>
        /// 获取 CURLResponse 的Raw_header 数据
        /// </summary>
        public string GetHead(IntPtr data)
        {
            try
            {
                string RawHeader = "";

                // The work is done entirely by mbPInvoke.GetHead, and any exception it throws
                // becomes an empty string below.
                RawHeader = mbPInvoke.GetHead(data);

                return RawHeader;
            }
            catch
            {
                return string.Empty;
            }
        }

        #endregion

    }
}
