/*
 * Handles the toolbar and context-menu actions of the multi-résumé panel, where a comma-separated
 * set of résumé ids is acted on at once. Most handlers follow one pattern: check a permission or
 * the id string, open a modal dialog with those ids, and on DialogResult.OK show a message, raise
 * an event for the host list, or navigate through MenuManage or MainForm. Progress changes run on
 * a background thread: SetStatus starts SetStaus, which first runs CheckExistJobtitle and then
 * calls WebApi.SetManageStatus. When a background path needs the user, it uses Invoke to show the
 * dialog on the UI thread and waits for it to close before reading the result.
 */
using DSkin;
using DSkin.DirectUI;
using DSkin.Win32;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Email;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.Email;
using EVLAVAN.HR.Main.Forms.RecruitManagement;
using EVLAVAN.HR.Main.Forms.Resume;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.usContrl.Common;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Main.usContrl
{
    public partial class ucMultiResume : BaseUserContrl
    {
        /// <summary>
        /// 检查简历进度是否移出人才库
        /// </summary>
        /// <param name="job_id">进度值</param>
        /// <param name="rids">应用人才的id,多个以逗号分隔</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CheckExistProcess(int job_id, string rids)
        {
            // Only job_id 0 triggers the server check; any other value returns true without a
            // request.
            if (job_id == 0)
            {
                // count comes from the caller's id string and only chooses singular or plural
                // wording; "5,6,7" gives 3.
                int count = rids.Split(',').Length;
                JObject jMsg = WebApi.CheckExistProcess(rids);
                // The response must carry Result, and on success Data.Ids and Data.Count; a Result
                // of false skips every check below and the method returns true.
                if (jMsg[Keyword.Result].Value<bool>() == true)
                {
                    List<int> list = jMsg[Keyword.Data][Keyword.Ids].ToObject(typeof(List<int>)) as List<int>;
                    // An empty Ids list means none of the given résumés qualified, so the user is
                    // warned and the caller is told to stop.
                    if (list.Count == 0)
                    {
                        ShowWarn("请选择指定进度的简历!");
                        return false;
                    }
                    // Data.Count is the number of résumés whose stage is "无"; with ids "5,6,7" and
                    // Count 2 the plural message reads "2份简历…".
                    int noStageCount = jMsg[Keyword.Data][Keyword.Count].Value<int>();
                    if (noStageCount > 0)
                    {
                        string msg = string.Empty;
                        if (count == 1)
                        {
                            msg = "该简历应用人才阶段是“无”,请先修改应用人才的进度！";
                        }
                        else
                        {
                            msg = string.Format("{0}份简历应用人才阶段是“无”,请先修改应用人才的进度!", noStageCount);
                        }
                        bool isOK = false;
                        // Invoke runs the dialog on the UI thread and blocks this thread until it
                        // closes, so isOK is already set when it is tested below.
                        Invoke(new MethodInvoker(() =>
                        {
                            //弹窗提示
                            FrmMsg frmMsg = new FrmMsg(msg, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxButtons.OKCancel, "确定", "取消");
                            frmMsg.ShowDialog(this);
                            isOK = frmMsg.DialogResult == DialogResult.OK;
                        }));
                        // Cancel returns false; OK lets the caller go on even though some résumés
                        // have no stage.
                        if (!isOK)
                        {
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 设置简历进度（管理模式）
        /// </summary>
        /// <param name="rid">简历ID，多个以逗号分隔</param>
        /// <param name="status">进度状态值</param>
        /// <param name="name">进度状态名称</param>
        /// <param name="list_OldStatus">以前的状态(用于撤销操作)</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetStatus(string rid, int status, string name, List<int> list_OldStatus)
        {
            // The web requests in SetStaus run on this thread so the UI stays responsive;
            // IsBackground keeps the thread from holding the process open on exit.
            Thread thread = new Thread(SetStaus);
            thread.IsBackground = true;
            // The array order rid, status, name, list_OldStatus must match the indexes SetStaus
            // reads back.
            thread.Start(new object[] { rid, status, name, list_OldStatus });
        }

        /// <summary>
        /// Thread entry for SetStatus: unpacks the argument array, makes sure the résumés have a
        /// job type through CheckExistJobtitle, then sends the new status and reports how many
        /// résumés changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetStaus(object obj)
        {
            try
            {
                string rid = (string)(((object[])obj)[0]);
                int status = (int)(((object[])obj)[1]);
                string name = (string)(((object[])obj)[2]);
                List<int> list_OldStatus = (List<int>)(((object[])obj)[3]);
                // If the job-type check fails or the user cancels its dialog, no status is sent.
                if (!CheckExistJobtitle(rid))
                {
                    return;
                }
                //更改进度
                JObject jSetStatus = WebApi.SetManageStatus(rid, status, null, null);
                // On success the server lists in Data.Ids the résumés it actually moved; an empty
                // list means none were moved.
                if (jSetStatus[Keyword.Result].Value<bool>() == true)
                {
                    List<int> list_Exist = jSetStatus[Keyword.Data][Keyword.Ids].ToObject(typeof(List<int>)) as List<int>;
                    if (list_Exist.Count == 0)
                    {
                        ShowWarn("请选择指定进度的简历!");
                        return;
                    }
                    string showErr = string.Empty;
                    // When only part of the selection was accepted, the count is put in front; rid
                    // "1,2,3" with two ids back gives "2份" before the status text. When all are
                    // accepted no count is shown.
                    if (rid.Split(',').Length != list_Exist.Count)
                    {
                        showErr = list_Exist.Count + "份";
                    }
                    string showMsg = showErr + CommonOpt.SetProccessStatusName(name);
                    ShowSuccess(showMsg);
                }
                else
                {
                    ShowWarn("进度设置失败！");
                }
            }
            catch (Exception ex)
            {
                // Exceptions, including bad casts of the argument array or missing response
                // fields, are only logged; the user sees no message.
                WebApi.Log("ucMultiResume.SetStaus" + ex.ToString());
            }
        }

        /// <summary>
        /// 转发到直邮
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_forwarding_Click(object sender, EventArgs e)
        {
            try
            {
                string share_name = "";
                List<string> list = new List<string>();
                // Names are looked up in the team's data by _rid; the returned résumés, not the
                // raw id string, decide what gets forwarded.
                List<EVLAVAN.HR.Model.Resume> names = resumeBLL.GetNameByIds(_rid, UserToken.TeamId);
                if (names != null && names.Count > 0)
                {
                    list.AddRange(names.Select(r => r.id.ToString()));
                    // The share name is the first returned résumé's name, also when several are
                    // forwarded.
                    share_name = names[0].name;
                }
                if (list.Count > 0)
                {
                    ShareResumeModel model = new ShareResumeModel();
                    model.count = list.Count;
                    model.obj_id = string.Join(",", list);
                    // Type is 2 for a single résumé and 3 for several; the export dialog uses the
                    // same convention.
                    model.type = list.Count == 1 ? 2 : 3;
                    model.share_name = share_name;
                    ForwardResumeForm1 frm = new ForwardResumeForm1(model);
                    frm.ShowDialog(this);
                    // On OK a success dialog follows; if that also returns OK, navigation opens
                    // the forward record by the Share id the forward dialog produced.
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        ForwardResumeSuccess frmForwardResumeSuccess = new ForwardResumeSuccess();
                        if (frmForwardResumeSuccess.ShowDialog(this) == DialogResult.OK)
                        {
                            MenuManage.GetInstance().GotoRecruitManage_OpenForward(frm.Share.id);
                        }
                        frmForwardResumeSuccess.Dispose();
                    }
                    frm.Dispose();
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("ucMultiResume.btn_forwarding_Click" + ex.ToString());
                ShowWarn("转发失败！");
            }
        }

        /// <summary>
        /// 安排面试
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_interview_Click(object sender, EventArgs e)
        {
            try
            {
                // Rid is passed as a string, and Type is set before the dialog is shown.
                FrmInterview frm = new FrmInterview(Rid.ToString());
                frm.Type = 1;
                // On OK the context menu's selected status is updated to reflect the arranged
                // interview.
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    //刷新改变的
                    ucContextMenuStrip_My.SetSelectedStatus(9);
                }
                else
                {
                    // On any other result GoDemoManage picks where to go: 1, 2 and 3 open the
                    // DemoManage menu with argument 0, 1 and 2; 0 or any other value does nothing.
                    if (frm.GoDemoManage > 0)
                    {
                        MainForm main = ParentForm as MainForm;
                        if (frm.GoDemoManage == 1)
                        {
                            main.OpenMenu((int)EnumMenuTag.DemoManage, null, 0);
                        }
                        else if (frm.GoDemoManage == 2)
                        {
                            main.OpenMenu((int)EnumMenuTag.DemoManage, null,1);
                        }
                        else if (frm.GoDemoManage == 3)
                        {
                            main.OpenMenu((int)EnumMenuTag.DemoManage, null,2);
                        }
                    }
                }
                frm.Dispose();
            }
            catch (Exception ex)
            {
                WebApi.Log("ucMultiResume.btn_interview_Click" + ex.ToString());
            }
        }

        /// <summary>
        /// 切换进度
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucContextMenuStrip_My_RecruitManageStatusItem_Click(object sender, MenuEventArgs e)
        {
            try
            {
                // A null item is the entry for creating a new process; after OK the menu reloads
                // and the recruit-manage menu is flagged for refresh.
                if (e.item == null)
                {
                    // The form is created and shown directly on the UI thread.
                    CreateNewJobProcessForm frm = new CreateNewJobProcessForm();
                    if (frm.ShowDialog(this) == DialogResult.OK)
                    {
                        ucContextMenuStrip_My.Reload();
                        MenuManage.GetInstance().RecruitManageMenuHasRefresh = true;
                    }
                    frm.Dispose();
                    return;
                }
                // Dispatch is by item type: status items, operation items, and type 3 items that
                // need a reason.
                if (e.item.type == (int)TalraliaEnumHelper.RecruitManageStatusType.状态)
                {
                    // The new thread immediately marshals back to the UI thread through Invoke and
                    // waits there until the FrmLoadSetStatus dialog closes, so this click handler
                    // itself returns at once.
                    Thread thread = new Thread(() =>
                    {
                        Invoke(new MethodInvoker(() =>
                        {
                            FrmLoadSetStatus frm = new FrmLoadSetStatus(Rid.ToString(),e.item.id,e.item.name);
                            frm.ShowDialog(this);
                            frm.Dispose();
                        }));
                    });
                    thread.IsBackground = true;
                    thread.Start();
                }
                else if (e.item.type == (int)TalraliaEnumHelper.RecruitManageStatusType.操作)
                {
                    // Operation items are told apart by id; ids not listed here do nothing.
                    if (e.item.id == (int)TalraliaEnumHelper.ProcessStatus.安排面试)//安排面试
                    {
                        ArrangeInterviews();
                    }
                    else if (e.item.id == (int)TalraliaEnumHelper.ProcessStatus.发offer)//发OFFER
                    {
                        Offer();
                    }
                    else if (e.item.id == (int)TalraliaEnumHelper.ProcessStatus.发起投递)//转发简历
                    {
                        // The forwarding handler is reused directly; it reads neither sender nor
                        // e, so nulls are passed.
                        btn_forwarding_Click(null, null);
                    }
                    else if (e.item.id == (int)TalraliaEnumHelper.ProcessStatus.未知)//其他
                    {
                        SetJobStatus(e.item);
                    }
                }
                else if (e.item.type == 3)
                {
                    // Type 3 opens a reason dialog given the ids, status id and name; its
                    // Resume_ids afterwards holds the résumés it changed.
                    FrmReasonMsg frm = new FrmReasonMsg();
                    frm.Rid = Rid.ToString();
                    frm.Status = e.item.id;
                    frm.StatusName = e.item.name;
                    if (frm.ShowDialog(this) == DialogResult.OK)
                    {
                        string showErr = string.Empty;
                        // Same partial-count message as SetStaus: with Rid "1,2,3" and two changed
                        // ids the text begins with "2份".
                        if (Rid.Split(',').Length != frm.Resume_ids.Count)
                        {
                            showErr = frm.Resume_ids.Count + "份";
                        }
                        string showMsg = showErr + CommonOpt.SetProccessStatusName(frm.StatusName);
                        ShowSuccess(showMsg);
                    }
                    frm.Dispose();
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("ucMultiResume.ucContextMenuStrip_My_RecruitManageStatusItem_Click" + ex.ToString());
            }
        }

        /// <summary>
        /// Makes sure the résumés in rids have a job type before a status change. Returns false
        /// when the server check fails, none of the ids qualify, or the user cancels the job-type
        /// dialog; otherwise résumés lacking a type are given the chosen one on the server and
        /// locally, and true is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CheckExistJobtitle(string rids)
        {
            int count = rids.Split(',').Length;
            JObject jMsg = WebApi.CheckExistJobtitle(rids);
            if (jMsg[Keyword.Result].Value<bool>() == true)
            {
                List<int> list = jMsg[Keyword.Data][Keyword.Ids].ToObject(typeof(List<int>)) as List<int>;
                if (list.Count == 0)
                {
                    ShowWarn("请选择指定进度的简历!");
                    return false;
                }
                // From here on only the ids the server accepted are used, both for counting and
                // for SetJobTitle.
                rids = string.Join(",", list);
                count = list.Count;
                // Here Count is the number that already have a job type, so missingJobTypeCount is
                // the number of new résumés still missing one. Example: 4 accepted and 1 typed gives
                // missingJobTypeCount = 3.
                int missingJobTypeCount = count - jMsg[Keyword.Data][Keyword.Count].Value<int>();
                // If every accepted résumé already has a type, no dialog appears and the method
                // returns true.
                if (missingJobTypeCount > 0)
                {
                    string msg = string.Empty;
                    if (count == 1)
                    {
                        msg = "该简历是新求职简历,请选择求职类型后再使用!";
                    }
                    else
                    {
                        msg = string.Format("{0}份简历是新求职简历,请先选择求职类型!", missingJobTypeCount);
                    }
                    bool isOK = false;
                    int job_id = 0;
                    // Invoke blocks until the dialog closes, so isOK and job_id are set when they
                    // are read after it.
                    Invoke(new MethodInvoker(() =>
                    {
                        //弹窗提示
                        FrmMsg frmMsg = new FrmMsg(msg, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxButtons.OKCancel, "确定", "取消");
                        frmMsg.TitleText = "请选择要移动的求职类型";
                        frmMsg.SelectMsg = "如果未找到您想要的类型，请单击【编辑求职类型】，创建该求职类型。";
                        List<ReJobSubclass> listJobSubclass = resumeBLL.GetByTeamId(UserToken.TeamId);
                        // The selector only appears when the team has job subclasses; its first
                        // two entries are plain strings followed by the team's subclasses, and the
                        // first entry is preselected.
                        if (listJobSubclass.Count > 0)
                        {
                            frmMsg.cmb_selectJobSubclasss.Visible = true;
                            frmMsg.cmb_selectJobSubclasss.DisplayMember = "text";
                            frmMsg.cmb_selectJobSubclasss.ValueMember = "id";
                            frmMsg.cmb_selectJobSubclasss.Items.Add("未设置求职类型");
                            frmMsg.cmb_selectJobSubclasss.Items.Add("通用");
                            foreach (ReJobSubclass item in listJobSubclass)
                            {
                                frmMsg.cmb_selectJobSubclasss.Items.Add(item);
                            }
                            frmMsg.cmb_selectJobSubclasss.SelectedIndex =0;
                        }
                        frmMsg.ShowDialog(this);
                        isOK = frmMsg.DialogResult == DialogResult.OK;
                        if (frmMsg.DialogResult == DialogResult.OK)
                        {
                            // job_id is only read from the selector on OK; Cancel leaves 0 and the
                            // method returns false below.
                            job_id = (int)frmMsg.cmb_selectJobSubclasss.SelectedValue;
                        }
                        else
                        {
                            job_id = 0;
                        }
                    }));
                    if (!isOK)
                    {
                        return false;
                    }
                    // The chosen type is sent for the accepted ids; the ids the server returns are
                    // then written to the local store through ResumeBLL with the team id.
                    JObject jSetJobTitle = WebApi.SetJobTitle(rids, job_id);
                    if (jSetJobTitle[Keyword.Result].Value<bool>() == true)
                    {
                        list = jSetJobTitle[Keyword.Data][Keyword.Ids].ToObject(typeof(List<int>)) as List<int>;
                        if (list.Count == 0)
                        {
                            ShowWarn("请选择指定进度的简历!");
                            return false;
                        }
                        ResumeBLL blresume = new ResumeBLL();
                        blresume.SetJobTitle(UserToken.TeamId, list, job_id);
                    }
                }
            }
            else
            {
                // A failed check response is reported as a failed status change.
                ShowWarn("进度设置失败！");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 更多
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_more_Click(object sender, EventArgs e)
        {
            // Positions the menu above the button with right edges aligned, in the parent's
            // coordinates: button X 500, width 80, Y 300, with menu width 120 and height 200,
            // gives the menu at (460, 100).
            ucContextMenuStrip_My.Show(btn_more.Parent, btn_more.Location.X + btn_more.Width - ucContextMenuStrip_My.Width, btn_more.Location.Y - ucContextMenuStrip_My.Height);
        }

        /// <summary>
        /// 设置标签
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_lable_Click(object sender, EventArgs e)
        {
            try
            {
                // After tags are saved, ReLoadResumeListItem, if a handler is attached, lets the
                // host reload just these résumés.
                SetReTagForm frm = new SetReTagForm(Rid);
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    if (ReLoadResumeListItem != null)
                    {
                        ReLoadResumeListItem(this, new ReLoadResumeListItemEventArgs(Rid));
                    }
                }
                frm.Dispose();
            }
            catch (Exception ex)
            {
                WebApi.Log("ucMultiResume.btn_lable_Click" + ex.ToString());
            }
        }

        /// <summary>
        /// 移动简历
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_move_Click(object sender, EventArgs e)
        {
            try
            {
                TreeViewForm frm = new TreeViewForm(Rid);
                // After a successful move the ReDataBind handler, if attached, rebinds the list.
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    if (ReDataBind != null)
                    {
                        ReDataBind(sender, false, true);//选择是否需要回到第一页
                    }
                }
                frm.Dispose();
            }
            catch (Exception ex)
            {
                WebApi.Log("ucMultiResume.btn_move_Click" + ex.ToString());
            }
        }

        /// <summary>
        /// 删除
        /// 不频繁操作
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_delete_Click(object sender, EventArgs e)
        {
            try
            {
                Action action = null;
                // Permission is checked before anything else; without DeleteResume only the
                // standard no-permission warning is shown.
                if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.DeleteResume))
                {
                    ShowWarn(AuthorityManage.NoAuthorityMsg);
                    return;
                }
                string[] rids = this._rid.Split(',');
                if (rids.Length > 0)
                {
                    action = () =>
                    {
                        // The delete dialog is shown from a thread-pool task.
                        FrmDeleteResume frm = new FrmDeleteResume(rids);
                        frm.ShowDialog(this);
                        frm.Dispose();
                    };
                    // The task is started and the handler returns without waiting for the delete
                    // dialog to close.
                    Task task = new Task(action);
                    task.Start();
                }
                else
                {
                    ShowWarn("请选择指定的简历!");
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("导出错误" + ex.ToString());
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_print_Click(object sender, EventArgs e)
        {
            try
            {
                List<PrintModel> list_pd = new List<PrintModel>();
                List<EVLAVAN.HR.Model.Resume> names = resumeBLL.GetNameByIds(_rid, UserToken.TeamId);
                PrintModel printModel;
                // Builds one PrintModel per résumé returned for _rid, each starting with the
                // waiting status text.
                foreach (EVLAVAN.HR.Model.Resume item in names)
                {
                    printModel = new PrintModel();
                    printModel.rid = item.id.ToString();
                    printModel.name = item.name;
                    printModel.printstatus = "等待打印...请稍候";
                    list_pd.Add(printModel);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("ucResumeRecyle.btn_print_Click" + ex.ToString());
            }
        }

        /// <summary>
        /// 下载
        /// 不频繁操作
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_download_Click(object sender, EventArgs e)
        {
            try
            {
                // Without DownloadResume permission only the standard warning is shown.
                if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.DownloadResume))
                {
                    ShowWarn(AuthorityManage.NoAuthorityMsg);
                    return;
                }
                List<string> list = new List<string>();
                // An empty _rid passes an empty list to the download dialog; otherwise each
                // comma-separated id becomes one entry.
                if (_rid != string.Empty)
                {
                    list.AddRange(_rid.Split(',').ToList());
                }
                FrmDownLoad frm = new FrmDownLoad(list);
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                }
                frm.Dispose();
            }
            catch (Exception ex)
            {
                WebApi.Log("导出错误" + ex.ToString());
            }
        }

        /// <summary>
        /// 导出列表
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_export_Click(object sender, EventArgs e)
        {
            try
            {
                // Without ExportResumeExcel permission only the standard warning is shown.
                if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.ExportResumeExcel))
                {
                    ShowWarn(AuthorityManage.NoAuthorityMsg);
                    return;
                }
                List<string> list = new List<string>();
                if (_rid != string.Empty)
                {
                    list.AddRange(_rid.Split(',').ToList());
                }
                // With no ids nothing is shown.
                if (list.Count > 0)
                {
                    Image nullImage=null;
                    // The path of the currently selected folder is handed to the dialog; the image
                    // output is not used here.
                    string path=FolderManage.GetInstance().GetFolderPath(this._selectFolder, out nullImage);
                    string msg = "人才数据导出到Excel中后,你将可以使用Excel软件打开它们。是否继续？";
                    FrmExport frm = new FrmExport(msg,FrmExport.ExporType.Resumedata,MessageBoxButtons.OKCancel,"导出",string.Empty,"取消",MessageBoxIcon.Warning);
                    // On load the dialog is centred horizontally over this control and placed 30
                    // pixels below its top on screen: control at screen X 100, width 800, dialog
                    // width 400 gives X 300.
                    frm.Load+=(s,e1)=>{
                        ((FrmExport)s).Location = new Point(this.PointToScreen(new Point()).X + (this.Width - ((FrmExport)s).Width) / 2, this.PointToScreen(new Point()).Y + 30);
                    };
                    frm.Count = 0;
                    frm.Obj_id = string.Join(",", list);
                    // Type follows the same rule as forwarding: 2 for one résumé, 3 for several.
                    frm.Type = list.Count == 1 ? 2 : 3;
                    frm.FolderPath = path;
                    if (frm.ShowDialog(this) == DialogResult.OK)
                    {
                        ShowSuccess("导出成功!");
                    }
                    frm.Dispose();
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("导出错误" + ex.ToString());
            }
        }

        /// <summary>
        /// 置为已读
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_readed_Click(object sender, EventArgs e)
        {
            try
            {
                // The click is only forwarded to the SetReaded handler when one is attached;
                // nothing else happens here.
                if (SetReaded != null)
                {
                    SetReaded(sender, e);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("导出错误" + ex.ToString());
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucMultiResume_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                // Centres the content panel in the control on each resize; integer division rounds
                // down, and when the control is smaller than the panel the offsets go negative.
                pnl_content.Location = new Point((Width - pnl_content.Width) / 2,(Height- pnl_content.Height) / 2);
            }
            catch (Exception ex)
            {
                WebApi.Log("ucMultiResume.ucMultiResume_Resize" + ex.ToString());
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_EditSource_Click(object sender, EventArgs e)
        {
            // With no ids the click does nothing; this handler has no try/catch, so exceptions
            // from the dialog reach the caller.
            if (_rid != string.Empty)
            {
                FrmEidtSource frm = new FrmEidtSource();
                frm.Rid = _rid;
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    if (SetSource != null)
                    {
                        // Passes the chosen source id and name to the SetSource handler so the caller
                        // can update its list. Only happens when the dialog returns OK.
                        SetSource(frm.SelectCB.id.ToString(), frm.SelectCB.name);
                    }
                }
                frm.Dispose();
            }
           
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_sendEmail_Click(object sender, EventArgs e)
        {
            try
            {
                // A null or empty _rid returns before any form is created.
                if (String.IsNullOrEmpty(_rid)) { return; }
                FrmWriteEmailByTpl frm = new FrmWriteEmailByTpl();
                // The template email form is opened in batch mode for all selected ids; its dialog
                // result is not used.
                frm.EmailType = EnumEmail.EnumSendType.BatchSend;
                frm.Rid = _rid;
                if (frm.ShowDialog(this) == DialogResult.OK) { }
                frm.Dispose();
            }
            catch (Exception ex)
            {
                WebApi.Log("ucMultiResume.btn_sendEmail_Click" + ex.ToString());
            }
        }
    }
}
