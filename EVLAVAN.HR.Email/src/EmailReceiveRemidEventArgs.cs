/*
 * Event data that wraps one email_last_received record. The record is handed to the constructor
 * and exposed as a settable property.
 */
using System;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Email
{
  public  class EmailReceiveRemidEventArgs:EventArgs
    {
        public email_last_received last_email { get; set; }
        public EmailReceiveRemidEventArgs(email_last_received _last_email)
        {
            this.last_email = _last_email;
        }

    }
}
