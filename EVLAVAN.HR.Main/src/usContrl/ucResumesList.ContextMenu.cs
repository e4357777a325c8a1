/*
 * Handles the hover tooltip, paging and context-menu actions of the resume list control. Most menu
 * actions gather the trimmed duiLabel_ID text of every checked row in listBox_Resumes. When
 * exactly one row is checked and ucResumeDetail_my.IsPermission is false, they show a warning and
 * stop; otherwise they open a modal dialog or start a background thread. Results come back into
 * the list in two ways: row data is changed and the row is reloaded, or the detail panel
 * ucResumeDetail_my is refreshed. Most exceptions are caught and written through WebApi.Log, and
 * some handlers also show a warning.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Model;
using EVLAVAN.HR._2haoZP.Common;
using System;
using System.Drawing;
using EVLAVAN.HR.Main.Template;
using System.Linq;
using EVLAVAN.HR.Upload;
using EVLAVAN.HR.Main.Forms.Resume;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.Schedule;
using System.Threading;
using EVLAVAN.HR.Main.Forms.Team;
using EVLAVAN.HR.Main.Forms.RecommendReport;
using EVLAVAN.HR.Main.Model;

namespace EVLAVAN.HR.Main.usContrl
{
    public partial class ucResumesList : BaseUserContrl
    {
        /// <summary>
        /// Shows the tooltip label under the button being hovered, using the button's text. The
        /// `as` cast leaves btn null for a sender that is not a DSkinButton; the exception that
        /// follows is caught and logged.
        /// </summary>
        private void ucResumesListManage_My_btnIconMouseEnter(object sender, EventArgs e)
        {
            try
            {
                DSkin.Controls.DSkinButton btn = sender as DSkin.Controls.DSkinButton;
                lb_ToolTip.Visible = true;
                lb_ToolTip.Text = btn.Text;
                dui_ToolTip.Text = btn.Text;
                // Centres the label under the button in the control's coordinates: X = btn.X +
                // btn.Width/2 + container X - label.Width/2. For example, a button at 100 with
                // width 40, a container at 10 and a label 60 wide give 100+20+10-30 = 100. Y sits
                // 5 pixels below the button's bottom edge.
                lb_ToolTip.Location = new System.Drawing.Point(btn.Location.X + btn.Width / 2 + ucResumesListManage_My.Location.X - lb_ToolTip.Width / 2, btn.Location.Y + ucResumesListManage_My.Location.Y + btn.Height + 5);
            }
            catch(Exception ex) {
                WebApi.Log("鼠标进入"+ex.ToString());
            }
        }

        /// <summary>
        /// Hides the tooltip label again. No null check is needed here because sender is not used.
        /// </summary>
        private void ucResumesListManage_My_btnIcoMouseLeave(object sender, EventArgs e)
        {
            lb_ToolTip.Visible = false;
        }

        private void ucResumesListManage_My_OnPageClick(int selectPage, int pageSize)
        {
            try
            {
                // Paging is passed on to the OnPageClick handler. Nothing happens if no handler is
                // attached.
                if (OnPageClick != null)
                    OnPageClick(selectPage, pageSize);
            }
            catch (Exception ex)
            {
                WebApi.Log("ucResumesListManage_My_OnPageClick：" + ex.ToString());
            }

        }

        /// <summary>
        /// Toggles read state from the menu item's current caption. If the caption equals the
        /// item's own name, the checked rows are marked read; any other caption marks them unread.
        /// </summary>
        private void 标记为已读_Click(object sender, EventArgs e)
        {
            try
            {
                bool bl_isSetRead = false;
                if (标记为已读.Text == "标记为已读")
                {
                    bl_isSetRead = true;
                }
                else
                {
                    bl_isSetRead = false;
                }
                // The rest of the work, including the permission check and the background update,
                // is done by SetReaded.
                SetReaded(bl_isSetRead);
            }
            catch (Exception ex)
            {
                WebApi.Log("设置是否已读:" + ex.ToString());
            }
        }
        /// <summary>
        /// 获取选中状态的id集合，批量设置为已读/未读
        /// </summary>
        public void SetReaded(bool isSetRead)
        {
            // Ids are kept as trimmed strings so they can be joined into one comma-separated
            // argument later.
            List<string> strList = new List<string>();
            foreach (tempResumesList tempInDataModel in listBox_Resumes.Items)
            {
                if (tempInDataModel.cb_Check.Checked)
                {
                    strList.Add(tempInDataModel.duiLabel_ID.Text.Trim());
                }
            }
            // The permission check only covers a single checked row. With two or more rows
            // checked, no per-row check is made here.
            if (strList.Count == 1 && !(ucResumeDetail_my.IsPermission))
            {
                this.ShowWarn(Main.Common.AuthorityManage.NoAuthorityMsg);
                return;
            }
            //界面上颜色同步改变成已读/未读-效果
            foreach (tempResumesList tempInDataModel in listBox_Resumes.Items)
            {
                // Rows are recoloured before the server call is made. The list shows the new state
                // at once, whatever the background thread later returns.
                if (tempInDataModel.cb_Check.Checked)
                {
                    if (isSetRead)
                    {
                        tempInDataModel.SetReaded();
                    }
                    else {
                        tempInDataModel.SetUnReaded();
                    }
                }
            }
            // Nothing is sent when no row is checked, but the row colours above were still left
            // unchanged in that case.
            if (strList.Count > 0)
            {
                if (isSetRead)
                {
                    //开启已读多线程
                    Thread trd_SetReaded = new Thread(SetReaded);
                    // A background thread does not keep the process alive when the application
                    // exits.
                    trd_SetReaded.IsBackground = true;
                    // The joined ids, for example "12,15,20", become the thread's object argument.
                    // The object-taking SetReaded overload receives it.
                    trd_SetReaded.Start(string.Join(",", strList));
                }
                else {
                    //开启未读多线程
                    Thread trd_SetUnReaded = new Thread(SetUnReaded);
                    trd_SetUnReaded.IsBackground = true;
                    // Same pattern as above, with SetUnReaded as the thread's start method.
                    trd_SetUnReaded.Start(string.Join(",", strList));
                }
            }
        }

        /// <summary>
        /// Runs on a background thread with the comma-joined ids. It first sends flag 0 to the
        /// server through WebApi. It then writes the same flag to the local store through ResumeBLL
        /// for the current team. Exceptions are only logged.
        /// </summary>
        private void SetUnReaded(object id)
        {
            try
            {
                WebApi.SetResumesReaded(id.ToString(), 0);
                EVLAVAN.HR.BLL.ResumeBLL resumeBLL = new EVLAVAN.HR.BLL.ResumeBLL();
                resumeBLL.UpdateReaded(id.ToString(), 0, UserToken.TeamId);
            }
            catch (Exception ex)
            {
                WebApi.Log("userInfo.get_user_info获取当前登录账户信息：" + ex.ToString());
            }
        }
        #region 菜单事件

        /// <summary>
        /// 批量删除简历
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 删除_Click(object sender, EventArgs e)
        {
            try
            {
                // Requires the DeleteResume permission. Restore and permanent delete below check
                // the same permission.
                if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.DeleteResume))
                {
                    this.ShowWarn(AuthorityManage.NoAuthorityMsg);
                    return;
                }
                // BatchOperationResume receives DeleteResumes as a delegate, so the row gathering
                // and calling are shared with the other batch actions.
                this.BatchOperationResume(DeleteResumes);
            }
            catch (Exception ex)
            {
                WebApi.Log("批量删除简历：" + ex.ToString());
            }
        }
        /// <summary>
        /// 还原已删除的简历
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 还原_Click(object sender, EventArgs e)
        {
            try
            {
                if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.DeleteResume))
                {
                    this.ShowWarn(AuthorityManage.NoAuthorityMsg);
                    return;
                }
                // Same flow as deletion, but RestoreResumes is passed as the delegate.
                this.BatchOperationResume(RestoreResumes);
            }
            catch (Exception ex)
            {
                WebApi.Log("批量还原简历：" + ex.ToString());
            }
        }
        /// <summary>
        /// 彻底删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 彻底删除_Click(object sender, EventArgs e)
        {
            try
            {
                if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.DeleteResume))
                {
                    this.ShowWarn(AuthorityManage.NoAuthorityMsg);
                    return;
                }
                // Permanent deletion asks for confirmation first, and only OK proceeds.
                FrmMessageBox hmb = new FrmMessageBox("确认彻底删除简历，删除后将不可恢复，请谨慎操作", MessageBoxButtons.OKCancel, "", "", "", MessageBoxIcon.Exclamation);
                if (hmb.ShowDialog(this) == DialogResult.OK)
                {
                    this.BatchOperationResume(DeleteThoroughlyResumes);
                }
                // The dialog is disposed whether or not the user confirmed, as long as no
                // exception was thrown before this line.
                hmb.Dispose();
            }
            catch (Exception ex)
            {
                WebApi.Log("彻底删除：" + ex.ToString());
            }
        }
        /// <summary>
        /// 编辑简历
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 编辑简历ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Works on the selected item rather than on the checkboxes. With nothing selected,
                // nothing happens.
                if (listBox_Resumes.SelectedItem != null)
                {
                    tempResumesList temp = listBox_Resumes.SelectedItem as tempResumesList;
                    if (!(ucResumeDetail_my.IsPermission))
                    {
                        this.ShowWarn(Main.Common.AuthorityManage.NoAuthorityMsg);
                        return;
                    }
                    // int.Parse throws on a non-numeric id label. That exception is caught below
                    // and logged.
                    int Id = int.Parse(temp.duiLabel_ID.Text.Trim());
                    // The edit request is only raised as an event; opening the editor is left to
                    // whatever is subscribed to EditClick.
                    if (EditClick != null)
                    {
                        EditClick(this, new ResumeEditEventArgs(Id));
                    }
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("编辑简历：" + ex.ToString());
            }
        }
        /// <summary>
        /// 修改简历来源
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 修改简历来源_Click(object sender, EventArgs e)
        {
            try
            {
                List<string> strList = new List<string>();
                foreach (tempResumesList tempInDataModel in listBox_Resumes.Items)
                {
                    if (tempInDataModel.cb_Check.Checked)
                    {
                        strList.Add(tempInDataModel.duiLabel_ID.Text.Trim());
                    }
                }
                if (strList.Count == 1 && !( ucResumeDetail_my.IsPermission))
                {
                    this.ShowWarn(Main.Common.AuthorityManage.NoAuthorityMsg);
                    return;
                }
                // The dialog receives all checked ids as one comma-separated string.
                if (strList.Count > 0)
                {
                    EVLAVAN.HR.Main.Forms.Resume.FrmEidtSource frm = new EVLAVAN.HR.Main.Forms.Resume.FrmEidtSource();
                    frm.Rid = string.Join(",", strList);
                    if (frm.ShowDialog(this) == DialogResult.OK)
                    {
                        // On OK, the chosen source id and name are copied into the checked rows
                        // locally so the list shows them without reloading.
                        SetSource(frm.SelectCB.id.ToString(), frm.SelectCB.name);
                    }
                    frm.Dispose();

                }
            }
            catch (Exception ex)
            {
                WebApi.Log("修改简历来源：" + ex.ToString());
                // Besides logging, the user sees a warning, unlike the read/unread handlers which
                // only log.
                this.ShowWarn("修改简历来源异常");
            }
        }

        /// <summary>
        /// 设置选中简历的简历来源
        /// </summary>
        /// <param name="source_id"></param>
        /// <param name="source_name"></param>
        public void SetSource(string source_id, string source_name)
        {
            foreach (tempResumesList tempInDataModel in listBox_Resumes.Items)
            {
                if (tempInDataModel.cb_Check.Checked)
                {
                    // Each checked row's RowData is cast to ResumeList and edited in place.
                    // source_id must be an integer string, or int.Parse throws.
                    ResumeList resume = (tempInDataModel.RowData as ResumeList);
                    resume.source = int.Parse(source_id);
                    // The rows updated are those checked at this moment, so the caller should not
                    // change the checkboxes between the dialog and this call.
                    resume.source_name = source_name;
                    //刷新界面
                    tempInDataModel.TriggerLoad();
                }
            }
        }

        /// <summary>
        /// 转发简历记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 转发简历_Click(object sender, EventArgs e)
        {
            try
            {
                string share_name = "";
                List<string> strList = new List<string>();
                int count = 0;
                foreach (tempResumesList tempInDataModel in listBox_Resumes.Items)
                {
                    if (tempInDataModel.cb_Check.Checked)
                    {
                        // count only marks the first checked row, so only that row's name becomes
                        // share_name.
                        if (count == 0)
                        {
                            // A row showing the WithoutName placeholder contributes an empty name
                            // instead of the placeholder text.
                            share_name = tempInDataModel.duiLabel_FullName.Text != WithoutName ? tempInDataModel.duiLabel_FullName.Text : "";
                            count++;
                        }
                        strList.Add(tempInDataModel.duiLabel_ID.Text.Trim());
                    }
                }
                if (strList.Count == 1 && !( ucResumeDetail_my.IsPermission))
                {
                    this.ShowWarn(Main.Common.AuthorityManage.NoAuthorityMsg);
                    return;
                }
                if (strList.Count > 0)
                {
                    EVLAVAN.HR.Main.Model.ShareResumeModel item = new EVLAVAN.HR.Main.Model.ShareResumeModel();
                    item.count = strList.Count;
                    item.obj_id = string.Join(",", strList);
                    // Type 2 marks a single resume and type 3 marks several; for example, two
                    // checked rows give count 2, obj_id "a,b" and type 3.
                    item.type = strList.Count == 1 ? 2 : 3;
                    item.share_name = share_name;
                    ForwardResumeForm1 frm = new ForwardResumeForm1(item);
                    frm.ShowDialog(this);
                    // Only after a successful forward is the success dialog shown. Its OK
                    // navigates to recruit management using the share id from frm.Share.
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        ForwardResumeSuccess success = new ForwardResumeSuccess();
                        if (success.ShowDialog(this) == DialogResult.OK)
                        {
                            MenuManage.GetInstance().GotoRecruitManage_OpenForward(frm.Share.id);
                        }
                        success.Dispose();
                    }
                    frm.Dispose();
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("转发简历：" + ex.ToString());
                this.ShowWarn("转发简历异常");
            }
        }
        /// <summary>
        /// 查看转发链接
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 查看转发链接_Click(object sender, EventArgs e)
            {
            try
            {
            }
            catch (Exception ex)
            {
                WebApi.Log("查看转发链接：" + ex.ToString());
                this.ShowWarn("查看转发链接异常");
            }
        }
        /// <summary>
        /// 取消转发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 取消转发_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                WebApi.Log("取消转发：" + ex.ToString());
                this.ShowWarn("取消转发异常");
            }
        }
        /// <summary>
        /// 用人需求关联简历
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 关联用人需求_Click(object sender, EventArgs e)
        {
            try
            {
                List<string> strList = new List<string>();
                int count = 0;
                foreach (tempResumesList tempInDataModel in listBox_Resumes.Items)
                {
                    if (tempInDataModel.cb_Check.Checked)
                    {
                        strList.Add(tempInDataModel.duiLabel_ID.Text.Trim());
                    }
                }
                if (strList.Count == 1 && !( ucResumeDetail_my.IsPermission))
                {
                    this.ShowWarn(Main.Common.AuthorityManage.NoAuthorityMsg);
                    return;
                }
                if (strList.Count > 0)
                {
                    JobTitle job = new JobTitle();
                    FrmSetPositionStatus frm = new FrmSetPositionStatus();
                    frm.Rids = string.Join(",", strList);
                    int? job_id = null;
                    // For a single resume, the dialog is preloaded with the detail panel's current
                    // job and status. job_id keeps the old job id for the comparison after the
                    // dialog closes.
                    if (strList.Count == 1)
                    {
                        if (ucResumeDetail_my.statusResume != null && ucResumeDetail_my.statusResume.jobTitle != null)
                        {
                            job_id = ucResumeDetail_my.statusResume.jobTitle.id;
                            frm.Job = new JobTitle() { id = ucResumeDetail_my.statusResume.jobTitle.id, name = ucResumeDetail_my.statusResume.jobTitle.name, department = ucResumeDetail_my.statusResume.jobTitle.department };
                        }
                        frm.Status = ucResumeDetail_my.ucResumeInfo_my.Status;
                    }
                    
                    if (frm.ShowDialog(this) == DialogResult.OK)
                    {
                        string msg = string.Empty;
                        // frm.list_ids holds the ids the dialog reports back; a count different
                        // from the selection builds a message about resumes already in the
                        // process.
                        if (strList.Count != frm.list_ids.Count)//少于选择数量
                        {
                            msg = frm.list_ids.Count + "份简历已经存在该流程中，<br />点击“打开查看”查看流程";

                        }
                        string job_name = "操作成功";
                        ShowSuccess(job_name);
                        // The detail panel reloads its resume info and interviews in two cases:
                        // the dialog's job id differs from the preloaded job_id, or its status
                        // differs from the panel's current status.
                        if (!strList.Contains(",") && ((frm.Job != null && frm.Job.id != job_id) || frm.Status != ucResumeDetail_my.ucResumeInfo_my.Status))
                        {
                            this.ucResumeDetail_my.ThreadGetResumeInfo(false);
                            ucResumeDetail_my.ReloadInterview();
                        }
                    }
                    frm.Dispose();

                }
            }
            catch (Exception ex)
            {
                WebApi.Log("用人需求关联简历：" + ex.ToString());
                this.ShowWarn("批量设置流程异常");
            }
        }
        /// <summary>
        /// 检查已存在的流程
        /// </summary>
        /// <param name="job_id"></param>
        /// <param name="rids"></param>
        /// <returns></returns>
        private bool CheckExistProcess(int job_id, string rids)
        {
            // The server check runs only when job_id is 0; any other job id returns true at once.
            if (job_id == 0)
            {
                // Counts the ids by splitting on commas; for example, "3,8" gives 2. This count
                // only decides the wording of the prompt.
                int inputRidsCount = rids.Split(new char[] { ',' }).Length;
                var jobj = WebApi.CheckExistProcess(rids);
                // A false result from the server skips every check and returns true.
                if (jobj["result"].Value<bool>())
                {
                    List<int> existRids = jobj["data"]["rid"].ToObject(typeof(List<int>)) as List<int>;
                    // An empty rid list in a successful reply is treated as lacking authority, so
                    // the check fails.
                    if(existRids.Count==0)
                    {
                        this.ShowWarn(Main.Common.AuthorityManage.NoAuthorityMsg);
                        return false;
                    }
                    // firstRid above 0 triggers the prompt. With several ids, its value is shown
                    // as the number of resumes already in a process.
                    int firstRid = jobj["data"]["firstRid"].Value<int>();
                    if (firstRid > 0)
                    {
                        //重复提示
                        string msg = string.Empty;
                        if (inputRidsCount == 1)
                        {
                            msg = "该简历已经在流程中";
                        }
                        else
                        {
                            msg = $"当前所选择的{firstRid}份简历已经在流程中";
                        }
                        bool isOk = false;
                        // Invoke runs the dialog on the UI thread, so this method can be called
                        // from a worker thread. Invoke blocks until the delegate finishes, so isOk
                        // is set before it is read.
                        Invoke((MethodInvoker)delegate
                        {
                            EVLAVAN.HR.Main.Forms.MessageForm messageForm = new EVLAVAN.HR.Main.Forms.MessageForm();
                            messageForm.Text = msg;
                            messageForm.ShowDialog(this);
                            isOk = messageForm.DialogResult == DialogResult.OK;
                            messageForm.Dispose();
                        });
                        // Anything other than OK in the prompt aborts and returns false; OK lets
                        // the caller continue.
                        if (!isOk)
                        {
                            return false;
                        }
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// 设置简历日程
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 设置日程提醒_Click(object sender, EventArgs e)
        {
            try
            {
                List<string> strList = new List<string>();
                foreach (tempResumesList tempInDataModel in listBox_Resumes.Items)
                {
                    if (tempInDataModel.cb_Check.Checked)
                    {
                        strList.Add(tempInDataModel.duiLabel_ID.Text.Trim());
                    }
                }
                // Resume names for the checked ids are looked up through resumeBLL for the current
                // team and handed to the schedule dialog.
                List<EVLAVAN.HR.Model.Resume> ListResumes = resumeBLL.GetNameByIds(string.Join(",", strList), UserToken.TeamId);
                AddOrEidtSchedule frm = new AddOrEidtSchedule();
                frm.ListResumes = ListResumes;
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                }
                frm.Dispose();
            }
            catch (Exception ex)
            {
                // The error dialog is shown before the exception is logged.
                this.ShowError("设应日程提醒异常");
                WebApi.Log("设置日程提醒：" + ex.ToString());
            }
        }
        /// <summary>
        /// 生成推荐报告
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 生成推荐报告_Click(object sender, EventArgs e)
        {
            // Permission is checked in two tiers. If the report feature is not enabled, a
            // consultation tip form appears. If it is enabled but the user lacks the Resumereport
            // permission, a warning appears instead.
            if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.ResumeReportEnable))
            {
                var frmtip = new FrmConsultationTip();
                frmtip.ShowDialog(this);
                frmtip.Dispose();
                return;
            }
            if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.Resumereport))
            {
                this.ShowWarn(AuthorityManage.NoAuthorityMsg);
                return;
            }
            List<string> strList = new List<string>();
            foreach (tempResumesList tempInDataModel in listBox_Resumes.Items)
            {
                if (tempInDataModel.cb_Check.Checked)
                {
                    strList.Add(tempInDataModel.duiLabel_ID.Text.Trim());
                }
            }
            if (strList.Count == 1 && !( ucResumeDetail_my.IsPermission))
            {
                this.ShowWarn(Main.Common.AuthorityManage.NoAuthorityMsg);
                return;
            }
            // The report form receives the raw id list, which can be empty when no row is checked.
            FrmCreateRecomReport frm = new FrmCreateRecomReport(strList);
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                // The detail panel is given the returned report before the null check, so it also
                // receives null when no report came back.
                ucResumeDetail_my.SetRecommReport(frm.ReReport);
                //生成报告成功，返回报告内容，弹出编辑报告页
                if (frm.ReReport != null)
                {
                    // The edit form opens only when a report was returned. Its result is not used.
                    FrmEditReport frmNew = new FrmEditReport();
                    frmNew.Report = frm.ReReport;
                    if(frmNew.ShowDialog(this) == DialogResult.OK)
                    {
                        
                    }
                    frmNew.Dispose();
                }
                // After any OK from the report form, the detail panel re-selects its
                // recommendation report, whether or not the edit form was shown.
                ucResumeDetail_my.SetSelectRecommReport();
            }
            frm.Dispose();
        }
        #endregion
    }
}
