/*
 * Deletes resumes through the web API and reports the outcome as success or warning messages, and
 * binds the recruit-management statuses into this control's context menu. Rid supplies the ids to
 * delete, and the reply's success flag and returned id list decide which message is shown. It also
 * declares delegate shapes for rebinding, read-marking and source selection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.RecruitManagement;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Main.Forms.Resume;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Threads;
using EVLAVAN.HR.Main.usContrl.Common;
using EVLAVAN.HR.Main.usContrl.RecruitManagement;
using EVLAVAN.HR.Model;
using DSkin.DirectUI;
using System.Collections.Concurrent;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Main.Forms;
using Newtonsoft.Json.Linq;

namespace EVLAVAN.HR.Main.usContrl
{
    public partial class ucMultiResume : BaseUserContrl
    {
        #region 初始化菜单
        private void InitMenu()
        {
            ucContextMenuStrip_My.BindRecruitManageStatus(StaticData.List_RecruitManageStatus, true, true);
        }
        #endregion

        #region 删除简历
        private void Del()
        {
            // Rid is treated as a comma-separated id list; the JSON reply carries a success flag
            // and data.objs as the list of deleted ids.
            JObject resultobj = WebApi.DelProcedure(Rid);
            if (resultobj["success"].Value<Boolean>())
            {
                List<int> res = resultobj["data"]["objs"].ToObject(typeof(List<int>)) as List<int>;
                // A successful reply that deleted nothing is reported with the same warning as a
                // failed call.
                if (res.Count == 0)
                {
                    ShowWarn("简历数据异常");
                }
                else
                {
                    string msg = string.Empty;
                    // The count is shown only when it differs from the ids sent; for example Rid
                    // "3,5,9" with two ids returned gives "2份简历删除成功", while three returned gives
                    // just "删除成功".
                    if (Rid.Split(',').Length != res.Count)
                    {
                        msg = res.Count + "份简历";
                    }
                    string message = (msg + "删除成功").ClearProccessStatus();
                    ShowSuccess(message);
                }
            }
            else
            {
                ShowWarn("简历数据异常");
            }
        }
        #endregion

        private delegate void DGBindData();

        /// <summary>
        /// Callers that omit the flags get isEnable true and isSelectItem false.
        /// </summary>
        public delegate void ReDataBindEventHandler(object sender, bool isEnable = true, bool isSelectItem = false);

        public delegate void SetReadedEventHandler(object sender, EventArgs e);

        public delegate void SetSourceEventHandler(string source_id, string source_name);
    }
}
