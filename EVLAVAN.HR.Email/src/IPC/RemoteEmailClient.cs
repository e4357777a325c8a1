/*
 * Serves as the remoting target that EmailClientAPI calls from another process, turning each call
 * into a static event in the hosting process. Because the events are static, subscribers attach to
 * the class and never need the remoted instance itself. Each On method raises its event with a
 * null sender, and only when there is a subscriber. OnSyncReceiveEmail always syncs data through
 * EmailBLL first, and UpdateUserEmail writes straight to BUserEmail.
 */
using System;
using EVLAVAN.HR.BLL;

using EVLAVAN.HR.Model;
using System.Runtime.Remoting;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;

namespace EVLAVAN.HR.Email.IPC
{
    public class RemoteEmailClient : MarshalByRefObject
    {
        /// <summary>
        /// Raised on the thread that serves the remoting call, which need not be a UI thread.
        /// </summary>
        public static event EventHandler<EmailReceiveRemidEventArgs> EmailReceiveRemid;

        public static event EventHandler<AddEmailIdEventArgs> AddEmailId;

        public static event EventHandler<SyncReceiveEmailEventArgs> SyncReceiveEmail;

        public static event EventHandler GetUserEmail;


        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OnEmailReceiveRemid(string lastReceivedNewEmail)
        {
            if (EmailReceiveRemid != null)
            {
                // Parsing only happens when there is a subscriber; with none, the JSON string is
                // never read.
                email_last_received data = JsonConvert.DeserializeObject<email_last_received>(lastReceivedNewEmail);
                EmailReceiveRemidEventArgs ee = new EmailReceiveRemidEventArgs(data);
                EmailReceiveRemid(null, ee);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OnAddEmailId(int email_id)
        {
            if (AddEmailId != null)
            {

                // The id arrives as a plain int and is wrapped unchanged.
                AddEmailIdEventArgs ee = new AddEmailIdEventArgs(email_id);
                AddEmailId(null, ee);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OnSyncReceiveEmail(int email_id)
        {
            // The sync runs even when nobody subscribes; the event only announces it afterwards.
            EmailBLL bll = new EmailBLL();
            bll.SyncReceiveEmailData(email_id);
            if (SyncReceiveEmail != null)
            {
                SyncReceiveEmailEventArgs ee = new SyncReceiveEmailEventArgs(email_id);
                SyncReceiveEmail(null, ee);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OnGetUserEmail()
        {
            if (GetUserEmail != null)
            {
                // Both sender and event args are null, so handlers must not read from e.
                GetUserEmail(null, null);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool UpdateUserEmail(string data)
        {
            // Parses the JSON built by EmailClientAPI.UpdateUserEmail; the bool from Update goes
            // back to that caller.
            MUserEmail m = JsonConvert.DeserializeObject<MUserEmail>(data);
            return BUserEmail.GetInstance().Update(m);
        }

    }
}
