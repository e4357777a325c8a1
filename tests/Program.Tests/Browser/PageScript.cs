using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Threading;
using System.Windows.Forms;
using BelriRio;
using BelriRio.IPC;

namespace Program.Tests.Browser
{
    /// <summary>
    /// Calls a page's bound [JSFunctin] method as the page's script does: the browser of the control the
    /// program creates gets the query (OnJsQueryCallback) with the number the bind script gives the method,
    /// and the reply that goes back to the page's success callback (ResponseQuery to the browser host) is
    /// returned. Modal forms the method opens are handed, in the order they appear, to the given actions.
    /// </summary>
    public static class PageScript
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>The reply to the page (null for a method that returns nothing).</summary>
        public static string Call(DSkinBlinkBrowserClient browser, string method, string json, params Action<Form>[] dialogs)
        {
            object bound = browser.GlobalObjectJs;
            MethodInfo target = bound.GetType().GetMethod(method);
            int customMsg = ((JSFunctin)target.GetCustomAttributes(typeof(JSFunctin), true)[0]).CustomMsg;
            var replies = Recorder.Of(browser);
            long queryId = Interlocked.Increment(ref lastQuery);
            var before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var pending = new Queue<Action<Form>>(dialogs);
            var handled = new HashSet<Form>();
            Exception failure = null;
            var watch = Stopwatch.StartNew();
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (before.Contains(form) || !form.Visible || !form.Modal)
                        continue;
                    if (watch.ElapsedMilliseconds > 60000)
                    {
                        failure = failure ?? new TimeoutException(form.GetType().Name + " still open");
                        form.Close();
                    }
                    if (!handled.Add(form))
                        continue;
                    // Run from the message loop, not from the tick: an action that opens a dialog of its own
                    // waits in that dialog's loop, where this timer goes on ticking.
                    Action<Form> action = pending.Count > 0 ? pending.Dequeue() : null;
                    form.BeginInvoke(new Action(() =>
                    {
                        try
                        {
                            if (action == null)
                                throw new InvalidOperationException("unexpected dialog " + form.GetType().Name);
                            action(form);
                        }
                        catch (Exception ex)
                        {
                            failure = failure ?? ex;
                            form.Close();
                        }
                    }));
                }
            };
            timer.Start();
            try
            {
                typeof(DSkinBlinkBrowserClient).GetMethod("OnJsQueryCallback", Any).Invoke(browser, new object[] { queryId, customMsg, json });
                string reply;
                while (!replies.TryGetValue(queryId, out reply))
                {
                    if (watch.ElapsedMilliseconds > 70000)
                        throw new TimeoutException(method + " sent no reply to the page");
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
                // A method may open its form after replying (BeginInvoke): wait for every action to have run and its form to close.
                while (pending.Count > 0 || handled.Any(f => f.Visible))
                {
                    if (watch.ElapsedMilliseconds > 70000)
                        throw new TimeoutException(method + ": a dialog was awaited in vain (reply " + reply + ")");
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
                if (failure != null)
                    throw failure;
                return reply;
            }
            finally
            {
                timer.Dispose();
            }
        }

        /// <summary>Pumps messages until done holds (30 s at most).</summary>
        public static bool Pump(Func<bool> done)
        {
            var watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < 30000)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return done();
        }

        /// <summary>A private field of a form or control, by name.</summary>
        public static T Field<T>(object owner, string name)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, Any | BindingFlags.DeclaredOnly);
                if (f != null)
                    return (T)f.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>Runs a private handler of a form (a button's Click, a form's Load …) with empty arguments.</summary>
        public static void Run(object owner, string handler, object sender = null)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(handler, Any | BindingFlags.DeclaredOnly);
                if (m != null)
                {
                    m.Invoke(owner, m.GetParameters().Length == 0 ? null : new object[] { sender ?? owner, m.GetParameters()[1].ParameterType == typeof(EventArgs) ? EventArgs.Empty : null });
                    return;
                }
            }
            throw new MissingMethodException(owner.GetType().Name, handler);
        }

        static long lastQuery;

        /// <summary>
        /// Stands between the browser's MbServerAPI and the browser host's RemoteMbServer: every call goes on to
        /// the host unchanged; the replies to page queries are kept by query id.
        /// </summary>
        class Recorder : RealProxy
        {
            readonly RemoteMbServer host;
            readonly Dictionary<long, string> replies = new Dictionary<long, string>();

            Recorder(RemoteMbServer host) : base(typeof(RemoteMbServer))
            {
                this.host = host;
            }

            public static Dictionary<long, string> Of(DSkinBlinkBrowserClient browser)
            {
                MbServerAPI api = Field<MbServerAPI>(browser, "mbServerAPI");
                FieldInfo server = typeof(MbServerAPI).GetField("serverObj", Any);
                Pump(() => server.GetValue(api) != null);
                var current = (RemoteMbServer)server.GetValue(api);
                if (System.Runtime.Remoting.RemotingServices.GetRealProxy(current) is Recorder ours)
                    return ours.replies;
                var recorder = new Recorder(current);
                server.SetValue(api, recorder.GetTransparentProxy());
                return recorder.replies;
            }

            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                object[] args = call.Args;
                try
                {
                    object result = call.MethodBase.Invoke(host, args);
                    if (call.MethodName == "ResponseQuery")
                    {
                        lock (replies)
                            replies[(long)args[1]] = args[3]?.ToString();
                    }
                    return new ReturnMessage(result, args, args.Length, call.LogicalCallContext, call);
                }
                catch (TargetInvocationException ex)
                {
                    return new ReturnMessage(ex.InnerException, call);
                }
            }
        }
    }
}
