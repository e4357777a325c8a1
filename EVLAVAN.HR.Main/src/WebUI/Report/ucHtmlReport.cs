/*
 * Hosts an embedded browser that shows the report page and lets that page call back into the
 * desktop client for dialogs, forum navigation and report exports. The constructor hands the
 * control to the browser as its global script object, and the Load handler then navigates to the
 * report address. Each export entry point follows the same sequence: permission check, empty-input
 * check, parse of the page's JSON, a "nothing to export" notice when count is zero, otherwise a
 * confirmation export dialog that receives the full JSON. Failures inside the try blocks are
 * logged through WebApi.Log and shown to the user as a generic warning.
 */
using System;
using System.Windows.Forms;

using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Common;

using EVLAVAN.HR.Main.WebUI.BaseCtrl;
using Newtonsoft.Json.Linq;
using System.Web;
using EVLAVAN.HR.Main.Forms.Resume;

namespace EVLAVAN.HR.Main.WebUI.Report
{
    public partial class ucHtmlReport : WebUIBase
    {
        /// <summary>
        /// Becomes true when the Load handler runs; the public setter lets other code override that
        /// flag.
        /// </summary>
        public bool IsLoaded
        {
            set { _isLoaded = value; }
            get { return _isLoaded; }
        }
        private bool _isLoadFinished = false;
        private bool _isLoaded = false;

        /// <summary>
        /// Holds the last address assigned through GotoUrl. The Load handler sets mb_browser.Url
        /// directly, so this field does not record the initial report address.
        /// </summary>
        private string _gotoUrl;

        /// <summary>
        /// Navigates only when the value differs from the stored one. For example, assigning the
        /// same address twice triggers a single navigation, so reassigning cannot be used to reload
        /// the page.
        /// </summary>
        public string GotoUrl
        {
            set
            {
                if (_gotoUrl != value)
                {
                    _gotoUrl = value;
                    // Guards against a null browser so the property can be set without navigating;
                    // the stored value is still updated in that case.
                    if (mb_browser != null)
                        mb_browser.Url = _gotoUrl;
                }
            }
            get { return _gotoUrl; }
        }

        /// <summary>
        /// Builds the designer controls, then wires the browser to this control.
        /// </summary>
        public ucHtmlReport()
        {

            // Must run first, because mb_browser is created inside InitializeComponent and is null
            // before it.
            InitializeComponent();
            // Gives the browser this instance as its global script object, the same object that
            // declares the JSFunctin-marked methods below.
            mb_browser.GlobalObjectJs = this;
            // Publishes the browser through the inherited Browser property of WebUIBase.
            Browser = mb_browser;
        }

        /// <summary>
        /// Runs once when the control is first loaded, so the report page is requested only after
        /// the control exists on a form.
        /// </summary>
        private void ucHtmlReport_Load(object sender, EventArgs e)
        {
            _isLoaded = true;
            // Builds the address by passing ReportUrl through UrlManage.LoginGotoUrl and assigns
            // it straight to the browser, bypassing the GotoUrl comparison.
            mb_browser.Url = UrlManage.LoginGotoUrl(UrlManage.ReportUrl);
        }

        /// <summary>
        /// 更新团队
        /// </summary>
        /// <returns></returns>
        [BelriRio.JSFunctin(3170313)]
        public string rcClient_ui_mng_UpgradeTeamVer()
        {
            // The returned JSON carries result set to false; the dialog's outcome is not read.
            var rtn = new RecruitManageResult();
            rtn.result = false;
            
            try
            {
                var frmEnterTeam = new Main.Forms.Team.FrmUpgradeTeam();
                // Opens the upgrade dialog modally with this control as owner, so the page's call
                // blocks until the dialog closes.
                frmEnterTeam.ShowDialog(this);
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // explicitly here; if ShowDialog throws, this line is skipped.
                frmEnterTeam.Dispose();
            }
            catch (Exception ex)
            {
                ShowWarn("操作异常！");
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("更新团队异常：" + ex.ToString());
            }

            // Serializes the result object so the page receives a JSON string rather than a .NET
            // object.
            return rtn.ToJsonString();
        }

        [BelriRio.JSFunctin(3170321)]
        public void rcClient_ui_mng_GotoForum(string json)
        {
            // Input that is empty or only whitespace is rejected before parsing, with a warning
            // and no navigation.
            if (json.Trim() == string.Empty)
            {
                ShowWarn("传入参数无效！");
                return;
            }

            try
            {
                JObject jo = JObject.Parse(json);

                // Reads forumCode from the page's JSON; malformed JSON or a missing key throws
                // inside the try and ends in the catch block's warning and log entry.
                string forumCode = jo["forumCode"].Value<string>();

                // Hands the code to the shared MenuManage instance, which performs the actual
                // navigation.
                MenuManage.GetInstance().GotoForum(forumCode);
            }
            catch (Exception ex)
            {
                ShowWarn("操作异常！");
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("跳转到内容论坛异常：" + ex.ToString());
            }
        }

        [BelriRio.JSFunctin(3170337)]
        public void rcClient_ui_mng_ProgressDetailsExport(string json)
        {
            // The permission check runs before the input check, so a user without
            // ViewRecruitScheduleAnalysis sees the no-authority message even when the JSON is
            // empty.
            if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.ViewRecruitScheduleAnalysis))
            {
                ShowWarn(AuthorityManage.NoAuthorityMsg);
                return;
            }

            // Empty or whitespace-only JSON stops here with a warning; no dialog is opened.
            if (json.Trim() == string.Empty)
            {
                ShowWarn("传入参数无效！");
                return;
            }

            try
            {
                JObject jo = JObject.Parse(json);

                // Parses the page's record count; malformed JSON or a missing or non-numeric count
                // throws and is handled by the catch block below.
                int count = jo["count"].Value<int>();
                string msg = "";

                // With a count of zero only an informational box with an OK button is shown, and
                // the method returns without opening the export dialog.
                if (count == 0)
                {
                    msg = "没有进度详情数据，无需导出";

                    FrmMessageBox frm_msg = new FrmMessageBox(msg, MessageBoxButtons.OK, GlobalData.AppName, GlobalData.ConfirmExportBnt, GlobalData.CancelExportBnt, MessageBoxIcon.Exclamation);
                    frm_msg.ShowDialog(this);
                    // Disposed explicitly because a form closed after ShowDialog is not disposed
                    // automatically.
                    frm_msg.Dispose();

                    return;
                }

                msg = "共有 {0} 条进度详情数据，是否确定导出";

                // Fills in the count; for example, a count of 25 produces "共有 25 条进度详情数据，是否确定导出".
                msg = string.Format(msg, count);

                // The ExporType value picks which report the export dialog produces; the other
                // export methods differ mainly in this value and in the permission they check.
                FrmExport frm = new FrmExport(msg, FrmExport.ExporType.ProgressAnalysisReport, MessageBoxButtons.OKCancel, GlobalData.AppName, GlobalData.ConfirmExportBnt, GlobalData.CancelExportBnt, MessageBoxIcon.Exclamation);
                frm.Count = count;
                // The whole JSON from the page is passed on, so every field the page sent, not
                // only count, reaches the export dialog.
                frm.Json = json;
                // Success is announced only when the dialog closes with OK; cancelling shows no
                // message.
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    ShowSuccess("导出成功！");
                }

                // Releases the export dialog after it closes; if ShowDialog throws, the catch
                // block runs and this line is skipped.
                frm.Dispose();
            }
            catch (Exception ex)
            {
                // The full exception text goes to the log, while the user sees only a generic
                // export warning.
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("导出进度详情异常：" + ex.ToString());
                ShowWarn("导出异常！");
            }
        }

        /// <summary>
        /// 工作量分析
        /// </summary>
        /// <param name="json"></param>
        [BelriRio.JSFunctin(3170338)]
        public void rcClient_ui_mng_WorkloadAnalysisReportExport(string json)
        {
            // Workload analysis export needs ViewRecruitWorkloadAnalysis, the same permission as
            // the resume-processing export below.
            if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.ViewRecruitWorkloadAnalysis))
            {
                ShowWarn(AuthorityManage.NoAuthorityMsg);
                return;
            }
            if (json.Trim() == string.Empty)
            {
                ShowWarn("传入参数无效！");
                return;
            }

            try
            {
                JObject jo = JObject.Parse(json);

                // Same count handling as the progress export: zero shows a notice and returns, any
                // other value opens the confirmation dialog.
                int count = jo["count"].Value<int>();
                string msg = "";

                if (count == 0)
                {
                    msg = "没有进度详情数据，无需导出";

                    FrmMessageBox frm_msg = new FrmMessageBox(msg, MessageBoxButtons.OK, GlobalData.AppName, GlobalData.ConfirmExportBnt, GlobalData.CancelExportBnt, MessageBoxIcon.Exclamation);
                    frm_msg.ShowDialog(this);
                    frm_msg.Dispose();

                    return;
                }

                msg = "共有 {0} 条进度详情数据，是否确定导出";

                msg = string.Format(msg, count);

                // Uses WorkloadAnalysisReport as the export type; the rest of the flow matches the
                // progress export.
                FrmExport frm = new FrmExport(msg, FrmExport.ExporType.WorkloadAnalysisReport, MessageBoxButtons.OKCancel, GlobalData.AppName, GlobalData.ConfirmExportBnt, GlobalData.CancelExportBnt, MessageBoxIcon.Exclamation);
                frm.Count = count;
                frm.Json = json;
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    ShowSuccess("导出成功！");
                }

                frm.Dispose();

            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("导出工作量统计异常：" + ex.ToString());
                ShowWarn("导出异常！");
            }
        }

        /// <summary>
        /// 简历处理
        /// </summary>
        /// <param name="json"></param>
        [BelriRio.JSFunctin(3170342)]
        public void rcClient_ui_mng_WorkloadResumeAnalysisReportExport(string json)
        {
            // Shares the ViewRecruitWorkloadAnalysis permission with the workload export, so the
            // same users can run both.
            if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.ViewRecruitWorkloadAnalysis))
            {
                ShowWarn(AuthorityManage.NoAuthorityMsg);
                return;
            }
            if (json.Trim() == string.Empty)
            {
                ShowWarn("传入参数无效！");
                return;
            }

            try
            {
                JObject jo = JObject.Parse(json);

                int count = jo["count"].Value<int>();
                string msg = "";

                if (count == 0)
                {
                    msg = "没有进度详情数据，无需导出";

                    FrmMessageBox frm_msg = new FrmMessageBox(msg, MessageBoxButtons.OK, GlobalData.AppName, GlobalData.ConfirmExportBnt, GlobalData.CancelExportBnt, MessageBoxIcon.Exclamation);
                    frm_msg.ShowDialog(this);
                    frm_msg.Dispose();

                    return;
                }

                msg = "共有 {0} 条进度详情数据，是否确定导出";

                msg = string.Format(msg, count);

                // WorkloadResumeAnalysisReport selects the resume-processing export; count and
                // JSON are attached before the dialog is shown.
                FrmExport frm = new FrmExport(msg, FrmExport.ExporType.WorkloadResumeAnalysisReport, MessageBoxButtons.OKCancel, GlobalData.AppName, GlobalData.ConfirmExportBnt, GlobalData.CancelExportBnt, MessageBoxIcon.Exclamation);
               
                frm.Count = count;
               
                frm.Json = json;

                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    ShowSuccess("导出成功！");
                }

                frm.Dispose();
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("导出简历处理统计异常：" + ex.ToString());
                ShowWarn("导出异常！");
            }
        }

        /// <summary>
        /// 人才漏斗
        /// </summary>
        /// <param name="json"></param>
        [BelriRio.JSFunctin(3170339)]
        public void rcClient_ui_mng_FunnelDetailReportExport(string json)
        {
            // Talent funnel export requires ViewRecruitLinkAnalysis.
            if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.ViewRecruitLinkAnalysis))
            {
                ShowWarn(AuthorityManage.NoAuthorityMsg);
                return;
            }
            if (json.Trim() == string.Empty)
            {
                ShowWarn("传入参数无效！");
                return;
            }

            try
            {
                JObject jo = JObject.Parse(json);

                int count = jo["count"].Value<int>();
                string msg = "";

                if (count == 0)
                {
                    msg = "没有进度详情数据，无需导出";

                    FrmMessageBox frm_msg = new FrmMessageBox(msg, MessageBoxButtons.OK, GlobalData.AppName, GlobalData.ConfirmExportBnt, GlobalData.CancelExportBnt, MessageBoxIcon.Exclamation);
                    frm_msg.ShowDialog(this);
                    frm_msg.Dispose();

                    return;
                }

                msg = "共有 {0} 条进度详情数据，是否确定导出";

                msg = string.Format(msg, count);

                // FunnelDetailReport selects the funnel export; confirmation, success message and
                // disposal follow the same sequence as the other exports.
                FrmExport frm = new FrmExport(msg, FrmExport.ExporType.FunnelDetailReport, MessageBoxButtons.OKCancel, GlobalData.AppName, GlobalData.ConfirmExportBnt, GlobalData.CancelExportBnt, MessageBoxIcon.Exclamation);
                frm.Count = count;
                frm.Json = json;
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    ShowSuccess("导出成功！");
                }

                frm.Dispose();
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("导出该类简历异常：" + ex.ToString());
                ShowWarn("导出异常！");
            }
        }

        /// <summary>
        /// 渠道效果
        /// </summary>
        /// <param name="json"></param>
        [BelriRio.JSFunctin(3170340)]
        public void rcClient_ui_mng_ChannelEfficiencyAnalysisReportExport(string json)
        {
            // Channel effectiveness export requires ViewChannelEfficiencyAnalysis.
            if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.ViewChannelEfficiencyAnalysis))
            {
                ShowWarn(AuthorityManage.NoAuthorityMsg);
                return;
            }
            if (json.Trim() == string.Empty)
            {
                ShowWarn("传入参数无效！");
                return;
            }

            try
            {
                JObject jo = JObject.Parse(json);

                int count = jo["count"].Value<int>();
                string msg = "";

                if (count == 0)
                {
                    msg = "没有进度详情数据，无需导出";

                    FrmMessageBox frm_msg = new FrmMessageBox(msg, MessageBoxButtons.OK, GlobalData.AppName, GlobalData.ConfirmExportBnt, GlobalData.CancelExportBnt, MessageBoxIcon.Exclamation);
                    frm_msg.ShowDialog(this);
                    frm_msg.Dispose();

                    return;
                }

                msg = "共有 {0} 条进度详情数据，是否确定导出";

                msg = string.Format(msg, count);

                // ChannelEfficiencyAnalysisReport selects the channel export type handed to the
                // dialog.
                FrmExport frm = new FrmExport(msg, FrmExport.ExporType.ChannelEfficiencyAnalysisReport, MessageBoxButtons.OKCancel, GlobalData.AppName, GlobalData.ConfirmExportBnt, GlobalData.CancelExportBnt, MessageBoxIcon.Exclamation);
                frm.Count = count;
                frm.Json = json;
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    ShowSuccess("导出成功！");
                }

                frm.Dispose();

            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("导出该类简历异常：" + ex.ToString());
                ShowWarn("导出异常！");
            }
        }

        [BelriRio.JSFunctin(3170341)]
        public void rcClient_ui_mng_DemandAnalysisReport(string json)
        {
            // Demand analysis export requires ViewRecruitDemandAnalysis; unlike the other export
            // entry points, this method's name has no Export suffix.
            if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.ViewRecruitDemandAnalysis))
            {
                ShowWarn(AuthorityManage.NoAuthorityMsg);
                return;
            }
            if (json.Trim() == string.Empty)
            {
                ShowWarn("传入参数无效！");
                return;
            }

            try
            {
                JObject jo = JObject.Parse(json);

                int count = jo["count"].Value<int>();
                string msg = "";

                if (count == 0)
                {
                    msg = "没有进度详情数据，无需导出";

                    FrmMessageBox frm_msg = new FrmMessageBox(msg, MessageBoxButtons.OK, GlobalData.AppName, GlobalData.ConfirmExportBnt, GlobalData.CancelExportBnt, MessageBoxIcon.Exclamation);
                    frm_msg.ShowDialog(this);
                    frm_msg.Dispose();

                    return;
                }

                msg = "共有 {0} 条进度详情数据，是否确定导出";

                msg = string.Format(msg, count);

                // DemandAnalysisReport selects the demand export type; count and the full JSON are
                // attached as in the other exports.
                FrmExport frm = new FrmExport(msg, FrmExport.ExporType.DemandAnalysisReport, MessageBoxButtons.OKCancel, GlobalData.AppName, GlobalData.ConfirmExportBnt, GlobalData.CancelExportBnt, MessageBoxIcon.Exclamation);
                frm.Count = count;
                frm.Json = json;
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    ShowSuccess("导出成功！");
                }

                frm.Dispose();

            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("导出该类简历异常：" + ex.ToString());
                ShowWarn("导出异常！");
            }
        }

        [BelriRio.JSFunctin(3170343)]
        public void rcClient_ui_mng_ResumeIncrementAnalysisReportExport(string json)
        {
            // Resume increment export is guarded by ViewResumeSourceAnalysis, the same permission
            // the resume source export below checks.
            if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.ViewResumeSourceAnalysis))
            {
                ShowWarn(AuthorityManage.NoAuthorityMsg);
                return;
            }
            if (json.Trim() == string.Empty)
            {
                ShowWarn("传入参数无效！");
                return;
            }

            try
            {
                JObject jo = JObject.Parse(json);

                int count = jo["count"].Value<int>();
                string msg = "";

                if (count == 0)
                {
                    msg = "没有进度详情数据，无需导出";

                    FrmMessageBox frm_msg = new FrmMessageBox(msg, MessageBoxButtons.OK, GlobalData.AppName, GlobalData.ConfirmExportBnt, GlobalData.CancelExportBnt, MessageBoxIcon.Exclamation);
                    frm_msg.ShowDialog(this);
                    frm_msg.Dispose();

                    return;
                }

                msg = "共有 {0} 条进度详情数据，是否确定导出";

                msg = string.Format(msg, count);

                // ResumeIncrementAnalysisReport selects the increment export type.
                FrmExport frm = new FrmExport(msg, FrmExport.ExporType.ResumeIncrementAnalysisReport, MessageBoxButtons.OKCancel, GlobalData.AppName, GlobalData.ConfirmExportBnt, GlobalData.CancelExportBnt, MessageBoxIcon.Exclamation);
                frm.Count = count;
                frm.Json = json;
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    ShowSuccess("导出成功！");
                }

                frm.Dispose();

            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("导出该类简历异常：" + ex.ToString());
                ShowWarn("导出异常！");
            }
        }

        [BelriRio.JSFunctin(3170344)]
        public void rcClient_ui_mng_ResumeSourceAnalysisReportExport(string json)
        {
            // Shares the ViewResumeSourceAnalysis permission with the increment export.
            if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.ViewResumeSourceAnalysis))
            {
                ShowWarn(AuthorityManage.NoAuthorityMsg);
                return;
            }
            if (json.Trim() == string.Empty)
            {
                ShowWarn("传入参数无效！");
                return;
            }

            try
            {
                JObject jo = JObject.Parse(json);

                int count = jo["count"].Value<int>();
                string msg = "";

                if (count == 0)
                {
                    msg = "没有进度详情数据，无需导出";

                    FrmMessageBox frm_msg = new FrmMessageBox(msg, MessageBoxButtons.OK, GlobalData.AppName, GlobalData.ConfirmExportBnt, GlobalData.CancelExportBnt, MessageBoxIcon.Exclamation);
                    frm_msg.ShowDialog(this);
                    frm_msg.Dispose();

                    return;
                }

                msg = "共有 {0} 条进度详情数据，是否确定导出";

                msg = string.Format(msg, count);

                // ResumeSourceAnalysisReport selects the source export; an OK result shows the
                // success message, and the dialog is disposed afterwards.
                FrmExport frm = new FrmExport(msg, FrmExport.ExporType.ResumeSourceAnalysisReport, MessageBoxButtons.OKCancel, GlobalData.AppName, GlobalData.ConfirmExportBnt, GlobalData.CancelExportBnt, MessageBoxIcon.Exclamation);
                frm.Count = count;
                frm.Json = json;
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    ShowSuccess("导出成功！");
                }

                frm.Dispose();
            }
            catch (Exception ex)
            {
                // Logged before warning the user, so the exception text is in the log before the
                // modal warning appears.
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("导出该类简历异常：" + ex.ToString());
                ShowWarn("导出异常！");
            }
        }
    }

}
