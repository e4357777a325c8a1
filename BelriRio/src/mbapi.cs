/*
 * Declares the managed side of the native browser engine's C API: callback delegate types, option
 * enums and plain structs exchanged with native code. Most callbacks are marked stdcall and take
 * the native view handle and an opaque param pointer first. Strings and buffers usually arrive as
 * IntPtr, and the receiver converts them. Struct fields are marshalled in declaration order, so
 * reordering or retyping a field changes the native layout. Enum values are numeric constants that
 * must match the native side.
 */
using System;
using System.Runtime.InteropServices;
namespace BelriRio
{
	/// <summary>
	/// Has no calling-convention attribute, so marshalling uses the platform default, which is
	/// stdcall on Windows.
	/// </summary>
	internal delegate IntPtr WndProcCallback(IntPtr hWnd, uint msg, IntPtr wParam, IntPtr lParam);
	/// <summary>
	/// When a delegate of any of these types is handed to native code, the managed instance must
	/// stay referenced for as long as native code may call it; otherwise it can be collected while
	/// native code still holds the pointer.
	/// </summary>
	[UnmanagedFunctionPointer(CallingConvention.StdCall)]
	public delegate void mbAlertBoxCallback(IntPtr webView, IntPtr param, IntPtr msg);
	[UnmanagedFunctionPointer(CallingConvention.StdCall)]
	public delegate void mbCallUiThread(IntPtr webView, BelriRio.mbOnCallUiThread func, IntPtr param);
	/// <summary>
	/// The bool marshals as a 4-byte Win32 BOOL, unlike the one-byte I1 bools in the structs below.
	/// </summary>
	[UnmanagedFunctionPointer(CallingConvention.StdCall)]
	public delegate void mbCanGoBackForwardCallback(IntPtr webView, IntPtr param, BelriRio.MbAsynRequestState state, [MarshalAs(UnmanagedType.Bool)] bool b);
	[UnmanagedFunctionPointer(CallingConvention.StdCall)]
	public delegate void mbConsoleCallback(IntPtr webView, IntPtr param, BelriRio.mbConsoleLevel level, IntPtr message, IntPtr sourceName, int sourceLine, IntPtr stackTrace);
	/// <summary>
	/// Values are explicit and out of declaration order. mbLevelLast repeats 5 with mbLevelInfo, so
	/// a switch can use only one of them as a case label, and ToString on 5 may return either name.
	/// </summary>
	public enum mbConsoleLevel
	{
		mbLevelDebug = 4,
		mbLevelLog = 1,
		mbLevelInfo = 5,
		mbLevelWarning = 2,
		mbLevelError = 3,
		mbLevelRevokedError = 6,
		mbLevelLast = 5
	}
	/// <summary>
	/// Numbered 0 to 3 in declaration order; this is the value PerformCookieCommand takes.
	/// </summary>
	public enum mbCookieCommand
	{
		mbCookieCommandClearAllCookies,
		mbCookieCommandClearSessionCookies,
		mbCookieCommandFlushCookiesToFile,
		mbCookieCommandReloadCookiesFromFile
	}
	[UnmanagedFunctionPointer(CallingConvention.StdCall)]
	public delegate IntPtr mbCreateViewCallback(IntPtr webView, IntPtr param, BelriRio.mbNavigationType navigationType, IntPtr url, IntPtr windowFeatures);
	[UnmanagedFunctionPointer(CallingConvention.StdCall)]
	public delegate void mbDidCreateScriptContextCallback(IntPtr webView, IntPtr param, IntPtr frameId, IntPtr context, int extensionGroup, int worldId);
	[UnmanagedFunctionPointer(CallingConvention.StdCall)]
	public delegate void mbDocumentReadyCallback(IntPtr webView, IntPtr param, IntPtr frameId);
	/// <summary>
	/// The first three fields match mbNetJobDataBind in order, with saveNameCallback added at the
	/// end; each delegate field marshals as a function pointer and must stay referenced while
	/// native code holds it.
	/// </summary>
	public struct mbDownloadBind
	{
		public IntPtr param;
		public BelriRio.mbNetJobDataRecvCallback recvCallback;
		public BelriRio.mbNetJobDataFinishCallback finishCallback;
		public BelriRio.mbPopupDialogSaveNameCallback saveNameCallback;
	}
	public enum mbDownloadOpt
	{
		kMbDownloadOptCancel,
		kMbDownloadOptCacheData
	}
	[UnmanagedFunctionPointer(CallingConvention.StdCall)]
	public delegate void mbGetCookieCallback(IntPtr webView, IntPtr param, BelriRio.MbAsynRequestState state, IntPtr cookie);
	[UnmanagedFunctionPointer(CallingConvention.StdCall)]
	public delegate void mbGetSourceCallback(IntPtr webView, IntPtr param, IntPtr mhtml);
	public enum mbHttBodyElementType
	{
		mbHttBodyElementTypeData,
		mbHttBodyElementTypeFile
	}
	[UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Auto)]
	public delegate void mbJsQueryCallback(IntPtr webView, IntPtr param, IntPtr es, long queryId, int customMsg, IntPtr request);
	/// <summary>
	/// Each value is a single bit, 0x100 and 0x4000, so both can be OR-ed into one flag word.
	/// </summary>
	public enum mbKeyFlags
	{
		MB_EXTENDED = 256,
		MB_REPEAT = 16384
	}
	[UnmanagedFunctionPointer(CallingConvention.StdCall)]
	public delegate void mbLoadUrlEndCallback(IntPtr webView, IntPtr param, IntPtr url, IntPtr job, IntPtr buf, int len);
	[UnmanagedFunctionPointer(CallingConvention.StdCall)]
	public delegate void mbLoadUrlFailCallback(IntPtr webView, IntPtr param, IntPtr url, IntPtr job);
	[UnmanagedFunctionPointer(CallingConvention.StdCall)]
	public delegate void mbLoadingFinishCallback(IntPtr webView, IntPtr param, IntPtr frameId, IntPtr url, BelriRio.mbLoadingResult result, IntPtr failedReason);
	/// <summary>
	/// Succeeded and Failed alias 0 and 1, while MB_LOADING_CANCELED (2) has no alias; a switch
	/// cannot list an alias beside the name it duplicates.
	/// </summary>
	public enum mbLoadingResult
	{
		MB_LOADING_SUCCEEDED,
		MB_LOADING_FAILED,
		MB_LOADING_CANCELED,
		Succeeded = MB_LOADING_SUCCEEDED,
		Failed = MB_LOADING_FAILED
	}
	public struct mbMemBuf
	{
		public int size;
		public IntPtr data;
		public uint length;
	}
	/// <summary>
	/// MB_RBUTTON takes the implicit value 2, so all five are distinct bits; for example, left
	/// button with Control is 1 | 8 = 9.
	/// </summary>
	public enum mbMouseFlags
	{
		MB_LBUTTON = 1,
		MB_RBUTTON,
		MB_SHIFT = 4,
		MB_CONTROL = 8,
		MB_MBUTTON = 16
	}
	public enum mbNavigationType
	{
		MB_NAVIGATION_TYPE_LINKCLICK,
		MB_NAVIGATION_TYPE_FORMSUBMITTE,
		MB_NAVIGATION_TYPE_BACKFORWARD,
		MB_NAVIGATION_TYPE_RELOAD,
		MB_NAVIGATION_TYPE_FORMRESUBMITT,
		MB_NAVIGATION_TYPE_OTHER
	}
	public struct mbNetJobDataBind
	{
		public IntPtr param;
		public BelriRio.mbNetJobDataRecvCallback recvCallback;
		public BelriRio.mbNetJobDataFinishCallback finishCallback;
	}
	[UnmanagedFunctionPointer(CallingConvention.StdCall)]
	public delegate void mbNetJobDataFinishCallback(IntPtr ptr, IntPtr job, BelriRio.mbLoadingResult result);
	[UnmanagedFunctionPointer(CallingConvention.StdCall)]
	public delegate void mbNetJobDataRecvCallback(IntPtr ptr, IntPtr job, IntPtr data, int length);
	/// <summary>
	/// The bool fields use I1, one byte each as in a C++ bool; a plain bool field would marshal as
	/// a 4-byte BOOL and change the struct's size.
	/// </summary>
	public struct mbNewViewInfo
	{
		public BelriRio.mbNavigationType navigationType;
		public IntPtr url;
		public IntPtr target;
		public int x;
		public int y;
		public int width;
		public int height;
		[MarshalAs(UnmanagedType.I1)]
		public bool menuBarVisible;
		[MarshalAs(UnmanagedType.I1)]
		public bool statusBarVisible;
		[MarshalAs(UnmanagedType.I1)]
		public bool toolBarVisible;
		[MarshalAs(UnmanagedType.I1)]
		public bool locationBarVisible;
		[MarshalAs(UnmanagedType.I1)]
		public bool scrollbarsVisible;
		[MarshalAs(UnmanagedType.I1)]
		public bool resizable;
		[MarshalAs(UnmanagedType.I1)]
		public bool fullscreen;
	}
	[UnmanagedFunctionPointer(CallingConvention.StdCall)]
	public delegate void mbOnBlinkThreadInitCallback(IntPtr param);
	[UnmanagedFunctionPointer(CallingConvention.StdCall)]
	public delegate void mbOnCallUiThread(IntPtr webView, IntPtr paramOnInThread);
	[UnmanagedFunctionPointer(CallingConvention.StdCall)]
	public delegate void mbOnShowDevtoolsCallback(IntPtr webView, IntPtr param);
	[UnmanagedFunctionPointer(CallingConvention.StdCall)]
	public delegate void mbOnUrlRequestDidFailCallback(IntPtr webView, IntPtr param, IntPtr request, IntPtr error);
	[UnmanagedFunctionPointer(CallingConvention.StdCall)]
	public delegate void mbOnUrlRequestDidFinishLoadingCallback(IntPtr webView, IntPtr param, IntPtr request, double finishTime);
	[UnmanagedFunctionPointer(CallingConvention.StdCall)]
	public delegate void mbOnUrlRequestDidReceiveDataCallback(IntPtr webView, IntPtr param, IntPtr request, IntPtr data, int dataLength);
	[UnmanagedFunctionPointer(CallingConvention.StdCall)]
	public delegate void mbOnUrlRequestDidReceiveResponseCallback(IntPtr webView, IntPtr param, IntPtr request, IntPtr response);
	[UnmanagedFunctionPointer(CallingConvention.StdCall)]
	public delegate void mbOnUrlRequestWillRedirectCallback(IntPtr webView, IntPtr param, IntPtr oldRequest, IntPtr request, IntPtr redirectResponse);
	[UnmanagedFunctionPointer(CallingConvention.StdCall)]
	public delegate void mbPaintBitUpdatedCallback(IntPtr webView, IntPtr param, IntPtr buffer, BelriRio.mbRect r, int width, int height);
	[UnmanagedFunctionPointer(CallingConvention.StdCall)]
	public delegate void mbPaintUpdatedCallback(IntPtr webView, IntPtr param, IntPtr hdc, int x, int y, int cx, int cy);
	/// <summary>
	/// Holds only a count and two native addresses, so the data behind sizes and datas has to be
	/// read with Marshal calls.
	/// </summary>
	public struct mbPdfDatas
	{
		public int count;
		public IntPtr sizes;
		public IntPtr datas;
	}
	/// <summary>
	/// The marshaller converts filePath from a UTF-16 native string into a managed string, whereas
	/// most callbacks here pass strings as IntPtr for manual conversion.
	/// </summary>
	[UnmanagedFunctionPointer(CallingConvention.StdCall)]
	public delegate void mbPopupDialogSaveNameCallback(IntPtr ptr, [MarshalAs(UnmanagedType.LPWStr)] string filePath);
	public struct mbPostBodyElement
	{
		public int size;
		public BelriRio.mbHttBodyElementType type;
		public IntPtr data;
		public IntPtr filePath;
		public long fileStart;
		public long fileLength;
	}
	public struct mbPostBodyElements
	{
		public int size;
		public IntPtr element;
		public uint elementSize;
		[MarshalAs(UnmanagedType.I1)]
		public bool isDirty;
	}
	[UnmanagedFunctionPointer(CallingConvention.StdCall)]
	public delegate void mbPrintBitmapCallback(IntPtr webView, IntPtr param, IntPtr data, IntPtr size);
	[UnmanagedFunctionPointer(CallingConvention.StdCall)]
	public delegate void mbPrintPdfDataCallback(IntPtr webView, IntPtr param, IntPtr datas);
	public struct mbPrintintSettings
	{
		public int dpi;
		public int width;
		public int height;
		public float scale;
	}
	public enum mbPrintintStep
	{
		kPrintintStepStart,
		kPrintintStepPreview,
		kPrintintStepPrinting
	}
	/// <summary>
	/// With no CharSet given, the ByValTStr buffers are inline ANSI, one byte per char. Each keeps
	/// its last slot for the terminator, so hostname holds at most 99 characters and username and
	/// password 49 each; longer values are truncated.
	/// </summary>
	public struct mbProxy
	{
		public BelriRio.mbProxyType type;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 100)]
		public string hostname;
		public ushort port;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 50)]
		public string username;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 50)]
		public string password;
	}
	/// <summary>
	/// MB_PROXY_NONE is 0, so a default-initialized mbProxy means no proxy.
	/// </summary>
	public enum mbProxyType
	{
		MB_PROXY_NONE,
		MB_PROXY_HTTP,
		MB_PROXY_SOCKS4,
		MB_PROXY_SOCKS4A,
		MB_PROXY_SOCKS5,
		MB_PROXY_SOCKS5HOSTNAME
	}
	public enum mbRequestType
	{
		kMbRequestTypeInvalidation,
		kMbRequestTypeGet,
		kMbRequestTypePost,
		kMbRequestTypePut
	}
	[UnmanagedFunctionPointer(CallingConvention.StdCall)]
	public delegate void mbRunJsCallback(IntPtr webView, IntPtr param, IntPtr es, long v);
	public struct mbScreenshotSettings
	{
		public int structSize;
		public int width;
		public int height;
	}
	/// <summary>
	/// Separate bits 1, 8, 16, 32 and 64, so any combination OR-s into a distinct value.
	/// </summary>
	public enum mbSettingMask
	{
		MB_SETTING_PROXY = 1,
		MB_ENABLE_NODEJS = 8,
		MB_ENABLE_DISABLE_H5VIDEO = 16,
		MB_ENABLE_DISABLE_PDFVIEW = 32,
		MB_ENABLE_DISABLE_CC = 64
	}
	/// <summary>
	/// mask is a plain uint, so mbSettingMask values need a cast, e.g. (uint)(MB_SETTING_PROXY |
	/// MB_ENABLE_NODEJS) = 9. The proxy struct is embedded inline, and blinkThreadInitCallback must
	/// stay referenced while native code can call it.
	/// </summary>
	public struct mbSettings
	{
		public BelriRio.mbProxy proxy;
		public uint mask;
		public BelriRio.mbOnBlinkThreadInitCallback blinkThreadInitCallback;
		public IntPtr blinkThreadInitCallbackParam;
	}
	/// <summary>
	/// A singly linked node: data marshals as an ANSI char pointer and next is a raw address, so
	/// following the list means reading each next node with Marshal.PtrToStructure.
	/// </summary>
	public struct mbSlist
	{
		[MarshalAs(UnmanagedType.LPStr)]
		public string data;
		public IntPtr next;
	}
	[UnmanagedFunctionPointer(CallingConvention.StdCall)]
	public delegate void mbTitleChangedCallback(IntPtr webView, IntPtr param, IntPtr title);
	/// <summary>
	/// canGoBack and canGoForward arrive as 4-byte Win32 BOOLs.
	/// </summary>
	[UnmanagedFunctionPointer(CallingConvention.StdCall)]
	public delegate void mbURLChangedCallback(IntPtr webView, IntPtr param, IntPtr url, [MarshalAs(UnmanagedType.Bool)] bool canGoBack, [MarshalAs(UnmanagedType.Bool)] bool canGoForward);
	[UnmanagedFunctionPointer(CallingConvention.StdCall)]
	public delegate void mbURLChangedCallback2(IntPtr webView, IntPtr param, IntPtr frameId, IntPtr url);
	/// <summary>
	/// Five delegate fields marshalled as function pointers; each assigned delegate must stay
	/// referenced while native code can call it.
	/// </summary>
	public struct mbWebsocketHookCallbacks
	{
		public BelriRio.onWillConnect onWillConnect;
		public BelriRio.onConnected onConnected;
		public BelriRio.onReceive onReceive;
		public BelriRio.onSend onSend;
		public BelriRio.onError onError;
	}
}
