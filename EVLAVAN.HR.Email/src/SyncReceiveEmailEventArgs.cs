/*
 * Event data holding a single integer email id, assigned by the constructor.
 */
using System;
using EVLAVAN.HR.Model;
namespace EVLAVAN.HR.Email
{
    public class SyncReceiveEmailEventArgs : EventArgs
    {
        public int email_id { get; set; }

        public SyncReceiveEmailEventArgs(int _email_id)
        {
            this.email_id = _email_id;
        }
    }
}
