// Stand-in for the crawler engine's remoting object: the engine process that signs in to the job
// sites and collects their resumes (51job, Zhilian, 58, Liepin) is not rebuilt. The client reaches
// it over IPC (IpcApi) in the program EVLAVAN.HR.ParseEngine.exe (ParseEngine/); this object prints
// each command it receives, answers every command as not carried out, and the stop commands mark
// the matching site client as stopped. Called members only.
using System;

namespace EVLAVAN.HR.Main.Common
{
    public class RemoteObjectServer : MarshalByRefObject
    {
        /// <summary>前程无忧客户端已停止</summary>
        public bool IsStopW { get; private set; } = true;

        /// <summary>智联招聘客户端已停止</summary>
        public bool IsStopZ { get; private set; } = true;

        /// <summary>58同城客户端已停止</summary>
        public bool IsStopT { get; private set; } = true;

        /// <summary>猎聘客户端已停止</summary>
        public bool IsStopP { get; private set; } = true;

        /// <summary>
        /// Takes a signed command {"method":..,"param":..}; the stop commands are done, every other
        /// command is answered {"result":false} since no site client runs here.
        /// </summary>
        public string SendTask(string sn, string data)
        {
            string method = string.Empty;
            int start = data == null ? -1 : data.IndexOf("\"method\":\"", StringComparison.Ordinal);
            if (start >= 0)
            {
                start += 10;
                method = data.Substring(start, Math.Max(0, data.IndexOf('"', start) - start));
            }
            Console.WriteLine("crawler engine received: " + method);
            switch (method)
            {
                case "StopW": IsStopW = true; return "{\"result\":true}";
                case "StopZ": IsStopZ = true; return "{\"result\":true}";
                case "StopT": IsStopT = true; return "{\"result\":true}";
                case "StopP": IsStopP = true; return "{\"result\":true}";
                default: return "{\"result\":false,\"msg\":\"no crawler engine\"}";
            }
        }
    }
}
