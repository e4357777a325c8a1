/*
 * Event data carrying a single integer email id, assigned by the constructor.
 */
using System;
namespace EVLAVAN.HR.Email
{
  public  class AddEmailIdEventArgs:EventArgs
    {
        public int email_id { get; set; }
        public AddEmailIdEventArgs(int _email_id)
        {
            this.email_id = _email_id;
          }
    }
}
