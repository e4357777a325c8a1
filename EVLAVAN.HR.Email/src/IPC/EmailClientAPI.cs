/*
 * Forwards notifications and account updates to a RemoteEmailClient object reached over .NET
 * Remoting, at TCP port 1120 on the host named by the nat_ip setting. Each public method connects
 * lazily and turns model objects into JSON strings before the remote call. A RemotingException
 * hands control to CheckApp, which shuts the current process down when no process named HRTX is
 * running. Every other exception is swallowed. Only UpdateUserEmail reports a result.
 */
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Email.IPC
{
    public class EmailClientAPI
    {

        /// <summary>
        /// Proxy shared by every call. Connect creates it once and nothing here resets it, so after
        /// a remoting failure later calls reuse the same proxy.
        /// </summary>
        static RemoteEmailClient obj;
        [MethodImpl(MethodImplOptions.NoInlining)]
        static void Connect()
        {

            // Activator.GetObject only builds a proxy and does no network traffic, so an
            // unreachable host shows up as a RemotingException in the caller's remote call, not
            // here.
            if (obj == null)
                obj = (RemoteEmailClient)Activator.GetObject(typeof(RemoteEmailClient), "tcp://" + EVLAVAN.HR.Common.Properties.Settings.Default.nat_ip + ":"+1120+"/RemoteEmailClient"); ;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static void CheckApp(System.Runtime.Remoting.RemotingException ex)
        {

            // The exception argument is not used; the decision rests only on whether any process
            // named HRTX exists.
            int c = System.Diagnostics.Process.GetProcessesByName("HRTX").Count();
            if (c == 0)
            {
                // ExitThread and Exit ask the message loops to stop; the Kill that follows ends
                // the process even if they do not.
                Application.ExitThread();
                Application.Exit();
                System.Diagnostics.Process.GetCurrentProcess().Kill();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void EmailReceiveRemid(EVLAVAN.HR.Model.email_last_received lastReceivedNewEmail)
        {
            try
            {
                Connect();
                // The remote method takes a string; RemoteEmailClient.OnEmailReceiveRemid
                // deserializes it back into email_last_received.
                string data = JsonConvert.SerializeObject(lastReceivedNewEmail);
                obj.OnEmailReceiveRemid(data);
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                CheckApp(ex);
            }
            catch(Exception e)
            {

            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddEmailId(int email_id)
        {
            try
            {
                Connect();
                // Sent as a plain int; nothing comes back, so the caller cannot tell whether
                // anyone handled it.
                obj.OnAddEmailId(email_id);
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                CheckApp(ex);
            }
            catch (Exception e)
            {

            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SyncReceiveEmail(int email_id)
        {
            try
            {
                Connect();
                obj.OnSyncReceiveEmail(email_id);
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                CheckApp(ex);
            }
            catch (Exception e)
            {

            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void GetUserEmail()
        {
            try
            {
                Connect();
                // Only asks the other side to raise its GetUserEmail event; no data travels either
                // way.
                obj.OnGetUserEmail();
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                CheckApp(ex);
            }
            catch (Exception e)
            {

            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool UpdateUserEmail(MUserEmail m)
        {
            try
            {
                Connect();
                // Serialized here and parsed by RemoteEmailClient.UpdateUserEmail, which writes it
                // through BUserEmail.
                string data = JsonConvert.SerializeObject(m);
                return obj.UpdateUserEmail(data);
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                CheckApp(ex);
            }
            catch (Exception e)
            {

            }
            // Reached after either catch, so false covers both a remoting failure while HRTX still
            // runs and any other exception.
            return false;
        }
    }
}
