using System;
using System.Runtime.InteropServices;
namespace BelriRio
{
	/// <summary>
	/// websocket钩子的回调（mbWebsocketHookCallbacks）
	/// </summary>
	[UnmanagedFunctionPointer(CallingConvention.StdCall)]
	public delegate IntPtr onWillConnect(IntPtr webView, IntPtr param, IntPtr channel, IntPtr url, IntPtr needHook);
	[UnmanagedFunctionPointer(CallingConvention.StdCall)]
	public delegate bool onConnected(IntPtr webView, IntPtr param, IntPtr channel);
	[UnmanagedFunctionPointer(CallingConvention.StdCall)]
	public delegate IntPtr onReceive(IntPtr webView, IntPtr param, IntPtr channel, int opCode, IntPtr buf, IntPtr len, IntPtr isContinue);
	[UnmanagedFunctionPointer(CallingConvention.StdCall)]
	public delegate IntPtr onSend(IntPtr webView, IntPtr param, IntPtr channel, int opCode, IntPtr buf, IntPtr len, IntPtr isContinue);
	[UnmanagedFunctionPointer(CallingConvention.StdCall)]
	public delegate void onError(IntPtr webView, IntPtr param, IntPtr channel);
}
