/*
 * Releases the control's resources: it detaches from the permission-change event, disposes the
 * designer components, copy menu and original-resume control, then defers to the base class.
 */
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Web.Script.Serialization;

using EVLAVAN.HR.Main.Common;

namespace EVLAVAN.HR.Main.usContrl
{
    public partial class ucResumeDetail_new : EVLAVAN.HR.Main.WebUI.BaseCtrl.MiniBlinkJsFunction
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) {
                components.Dispose();
            }
            // Runs whether or not disposing is true, so the shared AuthorityManage instance stops
            // raising events into this control.
            EVLAVAN.HR.Main.Common.AuthorityManage.GetInstance().UserPermissionChange -= AuthorityManage_UserPermissionChange;

            if (disposing && menu_Copy != null)
            {
                menu_Copy.Dispose();
                // Clearing the field makes a repeated Dispose call skip this block.
                menu_Copy = null;
            }
            if (disposing && _ucOriginalResume != null)
            {
                _ucOriginalResume.Dispose();
                _ucOriginalResume = null;
            }
            base.Dispose(disposing);

        }
    }
}
