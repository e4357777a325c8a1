/*
 * Declares the delegate signature for time-selection handlers that receive DateEventArgs.
 */
using System.Windows.Forms;

namespace EVLAVAN.HR.Controls.Common
{
    public delegate void SelectTimeEventHandler(object sender, DateEventArgs e);
}
