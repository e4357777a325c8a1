using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Remoting;
using System.Threading;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Email.IPC
{
    public class EmailServerAPI
    {

        /// <summary>
        /// Null until the first probe. IsConnect sets it back to null after a RemotingException so
        /// the next probe builds a new proxy.
        /// </summary>
        private RemoteEmailServer serverObj;


        /// <summary>
        /// Written by IsConnect and p_Exited. Connect decides from IsConnect's return value, not
        /// from this field.
        /// </summary>
        private bool _isConnect;


        [MethodImpl(MethodImplOptions.NoInlining)]
        public EmailServerAPI()
        {
            // Starting the helper in the constructor gives it time to come up before the first
            // call's Connect.
            OpenMultiProcess();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void Connect()
        {
            // Trace: each failed probe is followed by a 300 ms sleep and an increment. When the
            // count reaches 11 the loop breaks, so there are at most 11 probes and about 3.3 s of
            // sleeps, plus 200 ms for each remoting failure.
            int conut = 0;
            while (!IsConnect())
            {
                Thread.Sleep(300);
                conut++;
                Console.WriteLine(conut);
                if (conut > 10)
                {
                    // Connect returns silently either way; the caller still makes its remote call,
                    // and any failure there is caught by the caller.
                    break;
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        bool IsConnect()
        {
            bool ret = false;
            try
            {
                if (serverObj == null)
                {
                    serverObj = (RemoteEmailServer)Activator.GetObject(typeof(RemoteEmailServer), "tcp://localhost:1200/RemoteEmailServer");
                }
                // Reading the property is the first real round trip. The server's getter always
                // returns true, so a failure can only appear as an exception.
                _isConnect = serverObj.IsConnect;
                ret = _isConnect;
            }
            catch (RemotingException ex)
            {
                // Restarts the helper if neither EAS nor EASHelper is running, then discards the
                // proxy and pauses briefly before Connect's next probe.
                OpenMultiProcess();
                serverObj = null;
                Thread.Sleep(200);
                ret = false;
            }
            catch (Exception ex)
            {
                // Other exceptions are only logged; ret stays false and the proxy is kept for the
                // next probe.
                Console.WriteLine(ex);
            }
            return ret;
        }


        /// <summary>
        /// Static, so every EmailServerAPI instance in this process shares one lock around the
        /// check-and-start.
        /// </summary>
        private static readonly object locker = new object();
        [MethodImpl(MethodImplOptions.NoInlining)]
        void OpenMultiProcess()
        {
            lock (locker)
            {
                // A process with either name counts as the server already running, so at most one
                // helper is started per check.
                int c = Process.GetProcessesByName("EAS").Count() + Process.GetProcessesByName("EASHelper").Count();
                if (c == 0)
                {
                    string path = AppDomain.CurrentDomain.BaseDirectory;
                    string helperPath = Path.Combine(path, "EASHelper.exe");
                    ProcessStartInfo info = new ProcessStartInfo();
                    info.FileName = helperPath;
                    info.CreateNoWindow = true;
                    // The launched helper is expected to host RemoteEmailServer at the fixed
                    // localhost address that IsConnect uses.
                    Process p = Process.Start(info);
                    p.Exited += new EventHandler(p_Exited);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool InitDataBase(List<MUserEmail> list)
        {
            try
            {
                Connect();
                string data = JsonConvert.SerializeObject(list);
                // The whole account list goes over as one JSON string;
                // RemoteEmailServer.InitDataBase replaces all stored accounts with it.
                return serverObj.InitDataBase(data);
            }
            catch
            {
                // False means either the remote side returned false or some step threw; the caller
                // cannot tell which.
                return false;
            }

        }



        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool CreateEmailDataBase(int id)
        {
            try
            {
                Connect();
                return serverObj.CreateEmailDataBase(id);
            }
            catch
            {
                return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool DeleteEmailDataBase(int id)
        {
            try
            {
                Connect();
                return serverObj.DeleteEmailDataBase(id);
            }
            catch
            {
                return false;
            }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ReceiveMail(int id)
        {
            try
            {
                Connect();
                // No result comes back, and failures are swallowed, so the caller gets no sign
                // that receiving did not start.
                serverObj.ReceiveMail(id);
            }
            catch
            {

            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool UpdateUserEmail(MUserEmail m)
        {
            try
            {
                Connect();
                string data = JsonConvert.SerializeObject(m);
                return serverObj.UpdateUserEmail(data);
            }
            catch
            {
                return false;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool AddUserEmail(MUserEmail m)
        {
            try
            {
                Connect();
                string data = JsonConvert.SerializeObject(m);
                return serverObj.AddUserEmail(data);
            }
            catch
            {
                return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool DeleteUserEmail(int id)
        {
            try
            {
                Connect();
                return serverObj.DeleteUserEmail(id);
            }
            catch
            {
                return false;
            }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        void p_Exited(object obj, EventArgs ee)
        {
            // Only marks the state as disconnected; the next Connect probes the server again.
            _isConnect = false;
        }
    }
}
