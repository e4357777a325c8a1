/*
 * Small predicates and key selectors for the resume-list control: matching a resume to the stored
 * selected id, reading a menu sort key or folder id, and spotting folders whose parent id is -1,
 * plus a reset that pushes status -1 to the detail view and context menu.
 */
using System.Windows.Forms;

using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Common.HPSocket;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.IPCRemotingClient;
using EVLAVAN.HR.Main;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms;
using EVLAVAN.HR.Main.Forms.Resume;
using EVLAVAN.HR.Main.Template;
using EVLAVAN.HR.Main.Threads;
using EVLAVAN.HR.Main.usContrl.Common;
using EVLAVAN.HR.Main.usContrl.RecruitManagement;
using EVLAVAN.HR.Model;
namespace EVLAVAN.HR.Main.usContrl
{
    public partial class ucResumesList : BaseUserContrl
    {
        private bool IsSelectedResume(EVLAVAN.HR.Model.ResumeList k)
        {
            // The result depends on _selectRid being set before this check runs.
            return k.id == this._selectRid;
        }

        private static int GetMenuSort(EVLAVAN.HR.Main.usContrl.RecruitManagement.RecruitManageLeftMenu k)
        {
            return k.sort;
        }

        private void ResetSelectedStatus()
        {
            // Both controls get -1 before ThreadGetOperationNum is called on the detail view.
            this.ucResumeDetail_my.SetStatus(-1);
            this.ucContextMenuStrip_My.SetSelectedStatus(-1);
            this.ucResumeDetail_my.ThreadGetOperationNum();
        }

        private static bool IsRootFolder(EVLAVAN.HR.Model.MLocalFolder k)
        {
            // Only a parent id of exactly -1 matches, so 0 does not count as root.
            return k.pid == -1;
        }

        private static int GetFolderId(EVLAVAN.HR.Model.MLocalFolder k)
        {
            return k.id;
        }
    }
}
