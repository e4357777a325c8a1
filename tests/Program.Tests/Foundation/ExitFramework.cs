using System;
using System.Runtime.InteropServices;
using Xunit.Abstractions;
using Xunit.Sdk;

[assembly: Xunit.TestFramework("Program.Tests.Foundation.ExitFramework", "Program.Tests")]

namespace Program.Tests.Foundation
{
    /// <summary>
    /// xunit's own framework, with the runner's process ended once its Main has returned: Mono's shutdown then aborts the
    /// program's threads still running (remoting listeners, sockets, queues), and at times fails on it (an assertion on
    /// ThreadAbortException) after the summary, so a run that passed ended as a crash. The exit code is the runner's own.
    /// </summary>
    public class ExitFramework : XunitTestFramework
    {
        [DllImport("libc")]
        private static extern void _exit(int status);

        public ExitFramework(IMessageSink sink) : base(sink)
        {
            AppDomain.CurrentDomain.ProcessExit += (s, e) =>
            {
                Console.Out.Flush();
                Console.Error.Flush();
                _exit(Environment.ExitCode);
            };
        }
    }
}
