/*
 * Partial class of a WinForms control that hosts an embedded browser, mb_browser, and exposes
 * methods tagged with JSFunctin and a numeric id. Each tagged method takes an optional JSON
 * string, opens a modal dialog or calls a singleton (BackupsResumes, AuthorityManage), and answers
 * with a RecruitManageResult serialized by ToJsonString, whose result starts false and becomes
 * true only on success. The backup methods share the record from
 * BackupsResumes.GetInstance().GetRecode(), which can be null, and check permission and team
 * ownership in a fixed order before acting. Private helpers open local forms and push changes back
 * to the page through mb_browser.InvokeJSWVoid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR._2haoZP;
using System.Media;
using EVLAVAN.HR.Main.Forms.RecruitManagement;
using EVLAVAN.HR.Model;
using Newtonsoft.Json.Linq;
using EVLAVAN.HR.Main.usContrl.RecruitManagement;
using EVLAVAN.HR.Common;
using DSkin.Compatible;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.Resume;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Forms.Team;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Main.WebUI.BaseCtrl;
using BelriRio;

namespace EVLAVAN.HR.Main.WebUI.RecruitManagement
{
    /// <summary>
    /// 招聘管理主控件
    /// </summary>
    public partial class ucRecruitManageMain : WebUIBase
    {
        /// <summary>
        /// 新版职位添加
        /// </summary>
        [JSFunctin(0x304010)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string rcClient_ui_mng_AddQuota(string json)
        {
            RecruitManageResult returnData = new RecruitManageResult();
            returnData.result = false;
            // Empty or whitespace-only JSON is refused before parsing, so the page gets result
            // false with no dialog.
            if (json.Trim() == string.Empty)
            {
                ShowWarn("参数无效！");
                return returnData.ToJsonString();
            }
            try
            {
                JObject jsonObject = JObject.Parse(json);
                // A quota of 0 means no position was chosen; any other value is cast to
                // EnumAddQuota and decides what the dialog adds.
                int quota = jsonObject["quota"].Value<int>();
                if (quota == 0)
                {
                    ShowWarn("未指定要添加的职位！");
                    return returnData.ToJsonString();
                }
                FrmAddQuota frm = new FrmAddQuota();
                frm.TeamName = UserToken.teamInfor.name;
                frm.AddQuota = (EnumAddQuota)quota;
                // The result is true only when the user confirms the dialog; cancelling or closing
                // keeps it false.
                if (frm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    returnData.result = true;
                }
                frm.Dispose();
            }
            catch (Exception ex)
            {
                // A missing or non-integer quota throws inside the try and ends here, so the page
                // still gets result false.
                ShowWarn("参数无效！");
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("ucRecruitManageMain.rcClient_ui_mng_AddQuota:" + ex.ToString());
            }

            return returnData.ToJsonString();
        }

        /// <summary>
        /// 备份保存
        /// </summary>
        [JSFunctin(0x304011)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void rcClient_ui_mng_BackupsSave(string json)
        {
            if (json.Trim() == string.Empty)
            {
                ShowWarn("参数无效！");
            }
            else
            {
                try
                {
                    // Nothing is returned to the page, so bad JSON or a failing SetSavePath shows
                    // only as a warning and a log line.
                    JObject jsonObject = JObject.Parse(json);
                    int channel = jsonObject["channel"].Value<int>();
                    string path = jsonObject["path"].Value<string>();
                    EVLAVAN.HR.Main.Threads.BackupsResumes.GetInstance().SetSavePath(path, channel);
                }
                catch (Exception ex)
                {
                    ShowWarn("参数无效！");
                    EVLAVAN.HR._2haoZP.Common.WebApi.Log("ucRecruitManageMain.rcClient_ui_mng_BackupsSave:" + ex.ToString());
                }
            }
        }

        [JSFunctin(0x304012)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string rcClient_ui_mng_BackupsOpenPath()
        {
            RecruitManageResult returnData = new RecruitManageResult();
            returnData.result = false;
            try
            {
                // The current record supplies the starting folder and the old path for the change
                // check; it can be null before any backup path is set.
                EVLAVAN.HR.Model.r_backups_recode record = EVLAVAN.HR.Main.Threads.BackupsResumes.GetInstance().GetRecode();
                FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
                folderBrowserDialog.Description = "请选择备份路径：";

                if (record != null && !string.IsNullOrEmpty(record.save_path))
                {
                    folderBrowserDialog.SelectedPath = record.save_path;
                }
                else
                {
                    // With no record or an empty saved path, the picker starts at a fixed drive
                    // root.
                    folderBrowserDialog.SelectedPath = "D:\\";
                }

                folderBrowserDialog.ShowNewFolderButton = true;

                if (folderBrowserDialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    // Confirmation is asked only when a record already exists and the path
                    // actually changed; picking the same folder, or having no record, skips it.
                    if (record != null && record.save_path != folderBrowserDialog.SelectedPath)
                    {
                        FrmMessageBox frm = new FrmMessageBox("“文件备份路径"
                        + "”变更后，原路径中已备份的文件将由系统在后台负责自动移动到新路径下，确认要变更备份路径吗？",
                          MessageBoxButtons.OKCancel, "", "确定", "取消", MessageBoxIcon.Exclamation);
                        if (frm.ShowDialog(this) != System.Windows.Forms.DialogResult.OK)
                        {
                            // Cancelling the confirmation returns result false, so the new path is
                            // not handed back.
                            return returnData.ToJsonString();
                        }
                        frm.Dispose();
                    }
                    // The chosen path is only returned in data; this method does not store it on
                    // the backup worker.
                    returnData.data = folderBrowserDialog.SelectedPath;
                    returnData.result = true;
                }
            }
            catch (Exception ex)
            {
                ShowWarn("参数无效！");
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("ucRecruitManageMain.rcClient_ui_mng_BackupsOpenPath:" + ex.ToString());
            }

            return returnData.ToJsonString();
        }

        /// <summary>
        /// 备份，手动开始
        /// </summary>
        [JSFunctin(0x304013)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string rcClient_ui_mng_BackupsManual()
        {
            RecruitManageResult returnData = new RecruitManageResult();
            returnData.result = false;
            try
            {
                // The gates run in order and the first that fails decides the answer: feature
                // permission, then team ownership, then a backup already running, then a missing
                // record.
                if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.EnableResumeBackup))
                {
                    // Without the backup permission the user sees a consultation tip instead of a
                    // warning, and msg stays empty.
                    FrmConsultationTip frm = new FrmConsultationTip();
                    frm.ShowDialog(this);
                    frm.Dispose();
                    return returnData.ToJsonString();
                }
                else if (UserToken.teamInfor == null || UserToken.teamInfor.creater != UserToken.UserId.ToString())
                {
                    returnData.msg = AuthorityManage.NoAuthorityMsg;
                    ShowWarn(AuthorityManage.NoAuthorityMsg);
                    return returnData.ToJsonString();
                }
                else if (EVLAVAN.HR.Main.Threads.BackupsResumes.GetInstance().IsSynchroing)
                {
                    returnData.msg = "当前正在备份中，请稍后再试";
                    ShowWarn("当前正在备份中，请稍后再试");
                    return returnData.ToJsonString();
                }
                else if (EVLAVAN.HR.Main.Threads.BackupsResumes.GetInstance().GetRecode() == null)
                {
                    // Unlike the earlier gates, a missing record only sets msg and shows no
                    // warning.
                    returnData.msg = "当前备份路径不存在，无法进行备份操作";
                    return returnData.ToJsonString();
                }

                // The dialog is queued with BeginInvoke, so this method returns its result to the
                // page before the backup starts.
                MethodInvoker methodInvoker = delegate
                {
                    // The backup dialog switches the worker to manual mode and resumes it.
                    ShowBackupResumes();
                };
                // The result is true once the backup dialog is queued.
                this.BeginInvoke(methodInvoker);

                returnData.result = true;
            }
            catch (Exception ex)
            {
                ShowWarn("无效操作！");
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("ucRecruitManageMain.rcClient_ui_mng_BackupsManual:" + ex.ToString());
                returnData.msg = "无效操作！";
            }

            return returnData.ToJsonString();
        }

        /// <summary>
        /// 备份，手动重置
        /// </summary>
        [JSFunctin(0x304014)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string rcClient_ui_mng_BackupsReset()
        {
            RecruitManageResult returnData = new RecruitManageResult();
            returnData.result = false;
            try 
            { 
                // Same permission and ownership gates as the manual backup, but a backup in
                // progress is not checked here.
                if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.EnableResumeBackup))
                {
                    FrmConsultationTip frm = new FrmConsultationTip();
                    frm.ShowDialog(this);
                    frm.Dispose();
                    return returnData.ToJsonString();
                }
                else if (UserToken.teamInfor == null || UserToken.teamInfor.creater != UserToken.UserId.ToString())
                {
                    returnData.msg = AuthorityManage.NoAuthorityMsg;
                    ShowWarn(AuthorityManage.NoAuthorityMsg);
                    return returnData.ToJsonString();
                }

                EVLAVAN.HR.Model.r_backups_recode record = EVLAVAN.HR.Main.Threads.BackupsResumes.GetInstance().GetRecode();

                if (record == null)
                {
                    returnData.msg = "当前备份路径不存在，无法进行备份操作";
                    return returnData.ToJsonString();
                }

                // Disk space is checked only when a save path is set; a record with an empty path
                // goes straight to the confirmation.
                if (!string.IsNullOrEmpty(record.save_path) && EVLAVAN.HR.Main.Threads.BackupsResumes.GetInstance().IsNotEnoughSpace(record.save_path))
                {
                    returnData.msg = "当前备份路径所在磁盘空间不足，请先进行磁盘清理，以释放空间";
                    return returnData.ToJsonString();
                }
                FrmMessageBox frm1 = new FrmMessageBox("备份重置后将全程备份云端简历，是否继续重置并备份？", MessageBoxButtons.OKCancel, "", "确定", "取消", MessageBoxIcon.Exclamation);
                // Reset runs only after the user confirms, and result turns true only then;
                // cancelling leaves the worker untouched.
                if (frm1.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    EVLAVAN.HR.Main.Threads.BackupsResumes.GetInstance().Reset();
                    returnData.result = true;
                }
                frm1.Dispose();
            }
            catch (Exception ex)
            {
                ShowWarn("无效操作！");
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("ucRecruitManageMain.rcClient_ui_mng_BackupsReset:" + ex.ToString());
                returnData.msg = "无效操作！";
            }

            return returnData.ToJsonString();
        }

        /// <summary>
        /// 备份，查看备份设置和进度
        /// </summary>
        /// <returns></returns>
        [JSFunctin(0x304015)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string rcClient_ui_mng_BackupsDetails()
        {
            RecruitManageResult returnData = new RecruitManageResult();
            returnData.result = false;
            try
            {
                // The record is returned as is, so data may be null while result is still true.
                returnData.data = EVLAVAN.HR.Main.Threads.BackupsResumes.GetInstance().GetRecode();
                returnData.result = true;
            }
            catch (Exception ex)
            {
                ShowWarn("无效操作！");
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("ucRecruitManageMain.rcClient_ui_mng_BackupsReset:" + ex.ToString());
                returnData.msg = "无效操作！";
            }

            return returnData.ToJsonString();
        }

        /// <summary>
        /// 企业认证
        /// </summary>
        [JSFunctin(0x305001)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string rcClient_ui_mng_EnterprCer(string json)
        {
            RecruitManageResult returnData = new RecruitManageResult();
            returnData.result = false;
            if (json.Trim() == string.Empty)
            {
                ShowWarn("参数无效！");
                return returnData.ToJsonString();
            }
            try
            { 
                JObject jsonObject = JObject.Parse(json);
                // The isRepeatCer flag is passed straight to the certification dialog, which
                // decides how a repeated certification is handled.
                bool isRepeatCer = jsonObject["isRepeatCer"].Value<bool>();
                FrmEnterprCer frm = new FrmEnterprCer();
                frm.IsRepeatCer = isRepeatCer;
                if (frm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    returnData.result = true;
                }
                frm.Dispose();
            }
            catch (Exception ex)
            {
                ShowWarn("参数无效！");
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("ucRecruitManageMain.rcClient_ui_mng_EnterprCer:" + ex.ToString());
            }

            return returnData.ToJsonString();
        }

        /// <summary>
        /// 查看面试日程
        /// </summary>
        [JSFunctin(0x305012)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string rcClient_ui_mng_CallRecord(string json)
        {
            RecruitManageResult returnData = new RecruitManageResult();
            returnData.result = false;
            try
            {
                // No empty-string check here; empty or invalid JSON throws from Parse and is
                // caught below.
                JObject jsonObject = JObject.Parse(json);
                // A missing query key becomes an empty string, so the schedule menu opens without
                // a filter.
                string query = jsonObject["query"] != null ? jsonObject["query"].Value<string>() : string.Empty;

                RecruitManageGoto recruitManageGoto = new RecruitManageGoto();
                recruitManageGoto.name = "schedule";
                recruitManageGoto.query = new
                {
                    query = query
                };
                // Navigation is the only effect; returnData.result is never set to true in this
                // method.
                GotoMenu(recruitManageGoto.ToJsonString());
            }
            catch (Exception ex)
            {
                ShowWarn("参数无效！");
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("ucRecruitManageMain.rcClient_ui_mng_CallRecord:" + ex.ToString());
            }

            return returnData.ToJsonString();
        }

        /// <summary>
        /// 设置职位
        /// </summary>
        /// <param name="json"></param>
        /// <returns></returns>
        [JSFunctin(0x305020)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string rcClient_ui_mng_SetPositionProcessStatus(string json)
        {
            RecruitManageResult returnData = new RecruitManageResult();
            returnData.result = false;
            try
            {
                JObject jsonObject = JObject.Parse(json);
                string rids = jsonObject["rids"] != null ? jsonObject["rids"].Value<string>() : string.Empty;
                // job_id and status fall back to 0 when the key is missing or its text is empty; a
                // non-numeric value throws and ends in the catch.
                int job_id = jsonObject["job_id"] != null && !string.IsNullOrEmpty(jsonObject["job_id"].ToString()) ? jsonObject["job_id"].Value<int>() : 0;

                string jobTitle = jsonObject["job_title"] != null ? jsonObject["job_title"].Value<string>() : string.Empty;
                string department = jsonObject["department"] != null ? jsonObject["department"].Value<string>() : string.Empty;
                int status = jsonObject["status"] != null && !string.IsNullOrEmpty(jsonObject["status"].ToString()) ? jsonObject["status"].Value<int>() : 0;

                JobTitle jobInfo = new JobTitle();
                // The original job id is kept aside so it can be compared with the job the dialog
                // ends with.
                int? jobId = job_id;
                jobInfo.id = job_id;
                jobInfo.name = jobTitle;
                jobInfo.department = department;

                FrmSetPositionStatus frm = new FrmSetPositionStatus(jobInfo);
                frm.Status = status;
                frm.Rids = rids;
                if (frm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    ShowSuccess("职位信息保存成功！");
                    // Because && binds tighter than ||, this reads as (Job set and its id changed)
                    // or status changed; e.g. job_id 5 and status 2 with frm.Job.id 7 gives true,
                    // while the same job and status 2 gives false even though the success message
                    // was shown.
                    if (frm.Job != null && jobId != frm.Job.id || frm.Status != status)
                    {
                        returnData.result = true;
                    }
                }
                frm.Dispose();
            }
            catch (Exception ex)
            {
                ShowWarn("参数无效！");
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("ucRecruitManageMain.rcClient_ui_mng_SetPositionProcessStatus:" + ex.ToString());
            }

            return returnData.ToJsonString();
        }

        /// <summary>
        /// 面试日程编辑or安排面试
        /// </summary>
        /// <param name="json"></param>
        /// <returns></returns>
        [JSFunctin(0x305040)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string rcClient_ui_mng_AddOrEidtSchedule(string json)
        {
            RecruitManageResult returnData = new RecruitManageResult();
            returnData.result = false;
            if (json.Trim() == string.Empty)
            {
                returnData.msg = "参数无效！";
                return returnData.ToJsonString();
            }
            try
            {
                JObject jsonObject = JObject.Parse(json);
                // The id key must be present; without it ToString throws and the catch returns the
                // exception message in msg.
                string Id = jsonObject["id"].ToString();
                List<EVLAVAN.HR.Model.Resume> resumeList = new List<EVLAVAN.HR.Model.Resume>();
                if (jsonObject["resumes"] != null)
                {
                    // A missing resumes key leaves an empty list, so the dialog opens with no
                    // resumes attached.
                    resumeList = jsonObject["resumes"].ToObject(typeof(List<EVLAVAN.HR.Model.Resume>)) as List<EVLAVAN.HR.Model.Resume>;
                }

                EVLAVAN.HR.Main.Forms.Schedule.AddOrEidtSchedule frm = new EVLAVAN.HR.Main.Forms.Schedule.AddOrEidtSchedule();

                int id = 0;
                // A blank id leaves frm.Id unset, which the dialog receives as a new schedule;
                // non-numeric text makes TryParse leave id at 0 and that 0 is assigned.
                if (Id.Trim() != string.Empty)
                {
                    int.TryParse(Id, out id);
                    frm.Id = id;
                }
                frm.ListResumes = resumeList;
                if (frm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    returnData.result = true;
                }
                frm.Dispose();
            }
            catch (Exception ex)
            {
                ShowWarn("操作失败！");
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("ucRecruitManageMain.rcClient_ui_mng_ScheduleAdd:" + ex.ToString());
                // This catch reports the exception text in msg, where the other methods return a
                // fixed message or none.
                returnData.msg = ex.Message;
                returnData.result = false;
            }

            return returnData.ToJsonString();
        }

        /// <summary>
        /// Builds the browser to fill the whole control with zoom turned off and a fixed user
        /// agent, and wires its LoadingFinish, Log and KeyDown handlers plus the control's Load
        /// handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.mb_browser = new BelriRio.DSkinBlinkBrowserClient();
            this.SuspendLayout();
            // 
            // mb_browser
            // 
            this.mb_browser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mb_browser.IsAutoFocus = true;
            this.mb_browser.IsCanZoom = false;
            this.mb_browser.Location = new System.Drawing.Point(0, 0);
            this.mb_browser.Name = "mb_browser";
            this.mb_browser.Size = new System.Drawing.Size(150, 150);
            this.mb_browser.TabIndex = 0;
            this.mb_browser.UserAgent = "Mozilla/5.0 (windows NT 6.1; WOW64) AppleWebKit/535.11 (KHTML, like Gecko) Chrome/17.0.963.56 Safari/535.11";
            this.mb_browser.ZoomFactor = 1F;
            this.mb_browser.LoadingFinish += new System.EventHandler<BelriRio.LoadingFinishEventArgs>(this.mb_browser_LoadingFinish);
            this.mb_browser.Log += new System.EventHandler<BelriRio.LogEventArgs>(this.mb_browser_OnLog);
            this.mb_browser.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mb_browser_KeyDown);
            // 
            // ucRecruitManageMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mb_browser);
            this.Name = "ucRecruitManageMain";
            this.Load += new System.EventHandler(this.ucRecruitManageMain_Load);
            this.ResumeLayout(false);

        }
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // AuthorityManage is a singleton that would otherwise keep this control reachable
            // through the handler and keep calling it after disposal; a new delegate with the same
            // target and method still matches for removal.
            AuthorityManage.GetInstance().UserPermissionChange -= new EventHandler<UserPermissionChangeEventArgs>(this.ucRecruitManageMain_UserPermissionChange);
            base.Dispose(disposing);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ucLocalUpload_ShowLocalResumeFormEvent()
        {
            // Invokes the ResumeTab delegate with null for both arguments; SwitchResumeTab passes
            // 1 as the first argument instead.
            ResumeTab.Invoke(null, null);
        }

        /// <summary>
        /// 打开本地上传
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void OpenLocalUploadRecruit()
        {
            // The folder is looked up by the system menu id "-1" and assigned on the upload
            // singleton before the recruit upload is opened.
            FolderTreeNode_new folder = FolderManage.GetInstance().FindSystemMenu((-1).ToString());
            ResumeLocalUpload.GetInstance().SelectFolder = folder;
            ResumeLocalUpload.GetInstance().OpenLocalUpload_Recruit();
        }

        /// <summary>
        /// 新增简历
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void AddResume()
        {
            FrmEditResume frm = new FrmEditResume();
            frm.IsRecruitAdd = true;
            // Rid 0 with IsRecruitAdd set opens the editor for a new resume added from recruiting.
            frm.Rid = 0;

            if (frm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                // After a confirmed save the page's resume grid is refreshed through script before
                // the success message shows.
                mb_browser.InvokeJSWVoid("refreshResumeGrid()");
                ShowSuccess("编辑简历成功！");
            }

            frm.Dispose();
        }

        /// <summary>
        /// Predicate that is true for an MUserEmail flagged as default, in the shape expected by
        /// lookups such as List.Find.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static bool IsDefaultEmail(MUserEmail k) => k.IsDefault;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static bool IsDefaultUserEmail(MUserEmail p) => p.IsDefault;

        /// <summary>
        /// 打开编辑公司窗口
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OpenEditCompanyForm()
        {
            try
            {
                EVLAVAN.HR.Main.Forms.RecruitManagement.EditCompanyForm frm = new EditCompanyForm();
                if (frm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    // Only a confirmed edit refreshes the company section in the page; any
                    // exception while opening the form is logged and shown as a warning.
                    mb_browser.InvokeJSWVoid("refreshCompany()");
                    ShowSuccess("编辑公司成功！");
                }
                frm.Dispose();
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("ucRecruitManageMain.hh" + ex.ToString());
                ShowWarn("编辑公司窗口打开失败！");
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SwitchResumeTab()
        {
            // Passes 1 as the first argument to ResumeTab, where the local-upload handler passes
            // null.
            ResumeTab.Invoke(1, null);
        }
    }
}
