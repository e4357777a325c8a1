/*
 * Helper routines for the recruitment main control. Each routine either opens a modal dialog or
 * queries the web API, and most then ask the embedded browser page to refresh by running a script
 * function. Each dialog is disposed once ShowDialog returns. LoadTeamInfo copies the current
 * team's creator and type from the group list into the user token.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR._2haoZP.Common;
using Newtonsoft.Json.Linq;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Main.WebUI.BaseCtrl;
using EVLAVAN.HR.Main.Forms.RecruitManagement;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main.Forms.Resume;
using EVLAVAN.HR.Main.Forms.PersonDemand;

namespace EVLAVAN.HR.Main.WebUI.RecruitManagement
{
    public partial class ucRecruitManageMain : WebUIBase
    {
        // 从excel导入简历
        private void ImportResumesFromExcel()
        {
            FrmPersonExcleSelect PersonForm = new FrmPersonExcleSelect();
            // The page reloads only when the import dialog returns OK, so cancelling leaves the
            // list as it was.
            if (PersonForm.ShowDialog(this) == DialogResult.OK)
            {
                mb_browser.InvokeJSWVoid("getData();");
            }
            PersonForm.Dispose();
        }

        private void ReloadData(object obj, EventArgs e)
        {
            mb_browser.InvokeJSWVoid("getData();");
        }

        // 选择职位描述
        private void SelectJobDescription(object obj, EventArgs e)
        {
            FrmJobDesc fjd = new FrmJobDesc();
            // The handler is attached before the dialog is shown, so extend-job clicks made while
            // it is open reach SetExtendJob.
            fjd.ExtendJobClick += new FrmJobDesc.ExtendJobClickHandler(SetExtendJob);
            if (fjd.ShowDialog(this) == DialogResult.OK)
            {
                FrmPostEdit fep = obj as FrmPostEdit;
                string selectJobResult = Config.JSONTToString(fjd.selelctJob);
                // Escaping lets the JSON text be embedded in a JavaScript string literal without
                // quotes or backslashes ending it early.
                selectJobResult = System.Web.HttpUtility.JavaScriptStringEncode(selectJobResult);
                // SetJob is skipped if the edit form was closed or lost its handle while the
                // description dialog was open.
                if (fep.IsHandleCreated && !fep.IsDisposed && !fep.Disposing)
                {
                    fep.SetJob(selectJobResult);
                }
            }

            fjd.Dispose();
        }

        // 重新登录
        private void ReLoginSucceeded()
        {
            ReLogin("重新登录成功", 98, null);
        }

        // 加载团队信息
        private static void LoadTeamInfo()
        {
            JObject json = WebApi.GetGroupList();
            if (json["is_success"].Value<bool>())
            {
                List<TeamInfo> resultTeam = Config.JSONStringToList<TeamInfo>(json["data"]["teams"].ToString());
                if (resultTeam != null)
                {
                    foreach (var item in resultTeam)
                    {
                        // Only the entry whose gid matches the current team is copied, and nothing
                        // is copied when teamInfor is null.
                        if (item.gid == UserToken.TeamId && UserToken.teamInfor != null)
                        {
                            UserToken.teamInfor.creater = item.creater;
                            UserToken.teamInfor.type = item.type;
                        }
                    }
                }
            }
        }

        // 备份管理
        private void ShowBackupResumes()
        {
            FrmBackupsResumes br = new FrmBackupsResumes();
            br.ShowDialog(this);
            br.Dispose();

            // The search refresh runs after the backup dialog closes, whatever result it returned.
            mb_browser.InvokeJSWVoid("searchData();");
        }
    }
}
