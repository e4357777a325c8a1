/*
 * Handles the row actions of the interview candidate grid in a three-step invite form, and the
 * helpers around it. Clicking an action in a row either opens an editor popup, a position dialog,
 * a turns dropdown or a status menu placed under that row, or removes the candidate. The selected
 * row's InterviewInfoModel is the shared state: edits are written into it, and a deletion keeps
 * list_Source and the grid rows in step before the counts are recomputed. Other members turn a
 * DataTable into display-ready models, test model fields with static predicates, switch step
 * images and panels, and chain the positions of the recharge labels.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.DAL;
using EVLAVAN.HR.Email;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Forms.Resume;
using EVLAVAN.HR.Main.Forms.Team;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Model.InterviewAssessment;
using EVLAVAN.HR.Main.Properties;
using EVLAVAN.HR.Main.Template.RecruitManagement.GirdListRow;
using EVLAVAN.HR.Main.usContrl.Common;
using EVLAVAN.HR.Main.usContrl.RecruitManagement;
using EVLAVAN.HR.Upload;

namespace EVLAVAN.HR.Main.Forms.RecruitManagement
{
    public partial class FrmInterview : FrmBaseForm
    {
        #region | 事件处理

        #region 企业认证窗体
        private void duiLabel_certification_Click(object obj, EventArgs e)
        {
            // Opens the enterprise certification dialog modally. Its result is ignored, and the
            // dialog is disposed whatever the user chose.
            var frmCer = new FrmEnterprCer();
            if (frmCer.ShowDialog(this) == DialogResult.OK)
            {
            }
            frmCer.Dispose();
        }
        #endregion

        #region 编辑选项
        private void DuiLabel_MouseDown(object s, AcceptTaskEventArgs k)
        {
            int x = 0;
            int y = 0;
            Point point;
            // Every case reads the candidate from the selected row, so a row must be selected
            // before any action fires. A TaskName that matches no case does nothing.
            var statusResume = gridList_resume.SelectedItem.RowData as InterviewInfoModel;
            switch (k.TaskName)
            {
                #region|编辑电话|
                case "编辑日期":
                    // The popup's X comes from the row's second child control. Its Y is the row's
                    // offset in the grid plus the column header height, so the popup sits level
                    // with that row.
                    x = gridList_resume.SelectedItem.RowControl.Controls[1].Location.X;
                    y = gridList_resume.SelectedItem.RowControl.LocationToControl.Y + gridList_resume.ColumnHeight;
                    point = new Point(x, y);
                    // The editor is put in Handset mode and given the candidate's mobile number
                    // and record id before it is shown.
                    ucEditInfo_my.EnumTextType = EnumTextType.Handset;
                    ucEditInfo_my.Content = statusResume.mobile;
                    ucEditInfo_my.Rid = statusResume.id;
                    ShowPopup(ucEditInfo_my, gridList_resume, point);
                    break;
                #endregion

                #region|编辑邮件|
                case "interview_add_job":
                    // Same placement as the mobile editor, but anchored on the row's third child
                    // control, with the editor in Email mode and holding the email.
                    x = gridList_resume.SelectedItem.RowControl.Controls[2].Location.X;
                    y = gridList_resume.SelectedItem.RowControl.LocationToControl.Y + gridList_resume.ColumnHeight;
                    point = new Point(x, y);
                    ucEditInfo_my.EnumTextType = EnumTextType.Email;
                    ucEditInfo_my.Content = statusResume.email;
                    ucEditInfo_my.Rid = statusResume.id;
                    ShowPopup(ucEditInfo_my, gridList_resume, point);
                    break;
                #endregion

                #region|编辑职位|
                case "SetJob":
                    // Passes the candidate's current job id and name so the position dialog opens
                    // with them as the starting selection.
                    var job = new JobTitle()
                    {
                        id = statusResume.job_title,
                        name = statusResume.job_name
                    };
                    var formJob = new PositionForm(job);
                    if (formJob.ShowDialog(this) == DialogResult.OK)
                    {
                        // Runs only on OK. It copies the chosen job's id, name and description,
                        // and writes the department into both depart_name and department_name.
                        statusResume.job_title = formJob.Job.id;
                        statusResume.job_name = formJob.Job.name;
                        statusResume.job_desc = formJob.Job.desc;
                        statusResume.depart_name = formJob.Job.department;
                        statusResume.department_name = formJob.Job.department;
                        // k.Data is the row's job cell. It is updated to the new name, or to an
                        // empty string when the chosen job has no name.
                        var girdListRoLow = k.Data as Interview_job_new;
                        girdListRoLow.Value = string.IsNullOrEmpty(formJob.Job.name) ? string.Empty : formJob.Job.name;
                    }
                    // The dialog is disposed on both OK and cancel.
                    formJob.Dispose();
                    break;
                #endregion

                #region|编辑邀约时间|
                case "pic_edit_turns":
                    var duiTurns = k.Data as DuiLabel;
                    var list =
                        (dropDownList_Turns.DataSource as List<TurnsBaseModel>);
                    // Find returns null when no turns entry has the candidate's turns_id, and that
                    // null is then passed as the item to select.
                    var select = list.Find(j => j.id == statusResume.turns_id);
                    dropDownList_Turns.SetSelectItem(select, false);

                    // The turns dropdown is shown anchored on the clicked label itself, not at a
                    // computed point.
                    ShowPopup(dropDownList_Turns, duiTurns, false);
                    break;
                #endregion

                #region|编辑流程|
                case "Interview_EditInterview":
                    x = 0;
                    y = 0;
                    var OwenUI = k.Data as DuiLabel;
                    // Adds the label's X to its source control's X to get a horizontal position on
                    // the grid. Y uses the same row-offset rule as the other popups.
                    x = OwenUI.Location.X + k.Source.Location.X;
                    y = gridList_resume.SelectedItem.RowControl.LocationToControl.Y + gridList_resume.ColumnHeight;
                    ucInterviewContextMenuStrip_my.Show(gridList_resume, x, y);
                    // After the menu is shown, the candidate's current process id is marked as
                    // selected in it.
                    ucInterviewContextMenuStrip_my.SetSelectedStatus(statusResume.cid);
                    break;
                #endregion

                #region|删除人选|
                case "Interview_delete":
                    // The candidate is found by reference in list_Source. The list entry is
                    // removed first, then the grid row.
                    int index = list_Source.ToList().FindIndex(r => r == statusResume);
                    list_Source.RemoveAt(index);
                    gridList_resume.Rows.Remove(gridList_resume.SelectedItem);
                    // After the removal, the candidate count, the SMS amount and the email
                    // checkbox state are all refreshed, so the totals match the smaller list.
                    SetComposing(list_Source.Count);
                    SetSmsAmount(smsTotal);
                    SetCb(cb_email, cb_email.Checked);
                    break;
                #endregion
            }
        }
        #endregion

        #region 行列表选中事件

        private void CheckBox_CheckedChanged(object obj, EventArgs ee)
        {
            DSkinCheckBox cb = (DSkinCheckBox)obj;
            if (cb != null)
            {
                // The candidate checkbox is enabled or disabled to match the sender's checked
                // state.
                ControlManage.SetcbkEnable(cb_candidate, cb.Checked);
            }
        }

        #endregion

        #region 编辑加载窗体
        private void ucEditInfo__LoseFocus(object obj, EnumTextType _EnumTextType)
        {
            // Closes the open popup whenever the editor loses focus, whatever kind of text it was
            // editing.
            this.ClosePopup();
        }
        #endregion

        #region 绑定邮件模板
        private void BindMailTemplate()
        {
            ucCustomEmailTemplate_my.BinducMailTemplateDropDown();
        }
        #endregion

        #region 重设协作人用户信息
        private void SetCollaborator(CollaboratorModel item)
        {
            // Finds the collaborator button by the name "bukUser_" plus the model id, for example
            // "bukUser_12" for id 12. It updates the label and stores the model in Tag.
            var btn = panelControl_my.DUIControls.FirstOrDefault(p => p.Name == "bukUser_" + item.id) as DuiButton;
            btn.Text = item.name;
            btn.Tag = item;
        }
        #endregion

        #region 关闭简历信息提示
        private void FrmToolTip_Close(object obj, EventArgs e)
        {
            // The tooltip form is closed first and then disposed.
            frmToolTip.Close();
            frmToolTip.Dispose();
        }
        #endregion

        #region 无UserId提示
        private void DuiOpMsgBoxSend_VisibleChanged()
        {
            // Shows a warning asking the user to choose a collaborator first.
            ShowWarn("请先选择协作人", false);
        }
        #endregion

        #region 更换草靠按钮文字
        private void DuiBtnAINotice_VisibleChanged()
        {
            // Changes only the text of btn_save.
            btn_save.Text = "报告";
        }
        #endregion

        #endregion

        #region|参考人库jobBank

        #region 人选数据转换
        /// <summary>
        /// 格式人选数据
        /// </summary>
        /// <param name="tbl"></param>
        /// <returns></returns>
        public BindingList<InterviewInfoModel> GetInterviewInfoModel(DataTable tbl)
        {
            // Each DataTable row is converted by SysHelper.ConvertTo, normalized, and added in
            // table order.
            BindingList<InterviewInfoModel> list_InterviewInfo = new BindingList<InterviewInfoModel>();
            foreach (InterviewInfoModel item in SysHelper.ConvertTo<InterviewInfoModel>(tbl))
            {
                // A "-" placeholder in times becomes an empty string.
                if (item.times == "-")
                {
                    item.times = string.Empty;
                }
                // A dateline that is neither empty nor "-" is parsed and rewritten as yyyy-MM-dd
                // HH:mm:ss. A "-" is kept, which IsDatelineEmpty counts as empty but
                // IsDatelineNull does not.
                if (!string.IsNullOrEmpty(item.dateline) && item.dateline != "-")
                {
                    item.dateline = EVLAVAN.HR.Common.Config.ConvertStringToDateTime(item.dateline).ToString("yyyy-MM-dd HH:mm:ss");
                }
                // Every converted candidate starts in the invite state.
                item.enumZpProcessState = (int)EnumZpProcessState.InviteState;

                // The name is prefixed, so "abc" becomes "<temp>abc". Because of this, IsNameNull
                // is never true for rows built here.
                item.name = "<temp>" + item.name;

                list_InterviewInfo.Add(item);
            }
            return list_InterviewInfo;
        }
        #endregion

        #endregion

        #region|简历数据列表

        #region 简历数据列表检查数据

        /// <summary>
        /// 获取邮件为空的数据
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        private static bool IsEmailEmpty(InterviewInfoModel p)
        {
            // True only when both the mobile number and the email are empty.
            return string.IsNullOrEmpty(p.mobile) && string.IsNullOrEmpty(p.email);
        }
        /// <summary>
        /// 获取短信为空的数据
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        private static bool IsSMSEmpty(InterviewInfoModel p)
        {
            // True if either contact is missing, or if a mobile is present but fails IsHandset, or
            // if an email is present but fails IsEmail. For example, a valid mobile with no email
            // gives true. Only rows with both contacts present and valid give false.
            return (string.IsNullOrEmpty(p.mobile) || string.IsNullOrEmpty(p.email))
                || (!string.IsNullOrEmpty(p.mobile) && !EVLAVAN.HR.Common.Config.IsHandset(p.mobile))
                || (!string.IsNullOrEmpty(p.email) && false == EVLAVAN.HR.Common.Config.IsEmail(p.email));
        }
        /// <summary>
        /// 获取所有邮件选中数据
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        private static bool IsEmailChecked(InterviewInfoModel p)
        {
            // Returns true when the email is empty.
            return string.IsNullOrEmpty(p.email);
        }
        /// <summary>
        /// 获取所有短信选中数据
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        private static bool IsSMSChecked(InterviewInfoModel p)
        {
            // Returns true when the mobile number is empty.
            return string.IsNullOrEmpty(p.mobile);
        }
        /// <summary>
        /// 获取职位为空的数据
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        private static bool IsJobNameEmpty(InterviewInfoModel p)
        {
            return string.IsNullOrEmpty(p.job_name);
        }
        /// <summary>
        /// 获取邀约时间为空的数据
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        private static bool IsDatelineEmpty(InterviewInfoModel p)
        {
            // Treats the "-" placeholder the same as an empty dateline.
            return string.IsNullOrEmpty(p.dateline) || p.dateline == "-";
        }
        /// <summary>
        /// 获取已选流程的数据
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        private static bool IsCidSelected(InterviewInfoModel p)
        {
            // True once a process id has been set on the candidate.
            return !string.IsNullOrEmpty(p.cid);
        }
        /// <summary>
        /// 获取姓名为空的数据
        /// </summary>
        /// <param name="k"></param>
        /// <returns></returns>
        private static bool IsNameNull(InterviewInfoModel k)
        {
            return string.IsNullOrEmpty(k.name);
        }
        /// <summary>
        /// 获取职位名称为空的数据
        /// </summary>
        /// <param name="k"></param>
        /// <returns></returns>
        private static bool IsJobNameNull(InterviewInfoModel k)
        {
            return string.IsNullOrEmpty(k.job_name);
        }
        /// <summary>
        /// 获取时间为空的数据
        /// </summary>
        /// <param name="k"></param>
        /// <returns></returns>
        private static bool IsDatelineNull(InterviewInfoModel k)
        {
            return string.IsNullOrEmpty(k.dateline);
        }
        /// <summary>
        /// 获取职位描述为空的数据
        /// </summary>
        /// <param name="k"></param>
        /// <returns></returns>
        private static bool IsJobDescNull(InterviewInfoModel k)
        {
            return string.IsNullOrEmpty(k.job_desc);
        }
        #endregion

        #region 加载数据
        private void ucResumeList_my_DataBinded()
        {
            // Reloads the candidates for _rid, rebinds the grid, hides the no-data marker and
            // updates the candidate count.
            list_Source = GetInterviewInfoModel(_rid);
            gridList_resume.DataSource = list_Source;
            gridList_resume.DataBind();
            noData.Visible = false;
            SetComposing(list_Source.Count);
            if (is_enterprise)
            {
                // For enterprise accounts, SMS can be enabled only when there is at most one
                // candidate, and the kouchu label shows the count. For example, 3 candidates
                // disable SMS and show "3".
                SetcbkEnable(cb_SMS, list_Source.Count > 1 ? false : true);
                dui_cb_kouchu.Text = list_Source.Count.ToString();
            }
        }

        #endregion

        #endregion

        #region 审查全局调用权限
        private void isOperator()
        {
            // Fetches the enterprise token through WebApi. If GetEnterprise returns false, it is
            // called once more.
            JObject token = WebApi.GetEnterprise();
            if (!GetEnterprise())
            {
                GetEnterprise();
            }
        }
        #endregion

        #region 重绘充值提示位置
        private void SetRechargeLabelLocation()
        {
            #region 重绘标签位置
            // Each label is placed at the right edge of the one before it, keeping its own Y. The
            // order matters, because each line reads the X just set on the line above. For
            // example, shengyu at X 100 with width 40 puts tiaoshu at 140.
            dui_cb_tiaoshu.Location = new Point(dui_cb_shengyu.Location.X + dui_cb_shengyu.Width, dui_cb_tiaoshu.Location.Y);
            dui_cb_tiaoshu_unit.Location = new Point(dui_cb_tiaoshu.Location.X + dui_cb_tiaoshu.Width, dui_cb_tiaoshu_unit.Location.Y);
            dui_cb_kouchu.Location = new Point(dui_cb_tiaoshu_unit.Location.X + dui_cb_tiaoshu_unit.Width, dui_cb_kouchu.Location.Y);
            dui_cb_kouchu_unit.Location = new Point(dui_cb_kouchu.Location.X + dui_cb_kouchu.Width, dui_cb_kouchu_unit.Location.Y);
            dui_cb_recharge.Location = new Point(dui_cb_kouchu_unit.Location.X + dui_cb_kouchu_unit.Width, dui_cb_recharge.Location.Y);
            dui_cb_kuohao_right.Location = new Point(dui_cb_recharge.Location.X + dui_cb_recharge.Width, dui_cb_kuohao_right.Location.Y);
            #endregion
        }
        #endregion

        #region|流程步数

        private void SetStep(EnumSteps enumSteps)
        {
            // Each step sets all three step images and shows exactly one content panel, bringing
            // it to the front and hiding the other two.
            switch (enumSteps)
            {
                #region 初始状态
                case EnumSteps.Start:
                    pic_step1.Image = EVLAVAN.HR.Main.Properties.Resources.pic_step1;
                    pic_step2.Image = EVLAVAN.HR.Main.Properties.Resources.pic_step2;
                    pic_step3.Image = EVLAVAN.HR.Main.Properties.Resources.pic_step3;
                    pnl_content_1.Visible = true;
                    pnl_content_1.BringToFront();
                    pnl_content_2.Visible = false;
                    pnl_content_3.Visible = false;

                    // At the start step, non-enterprise accounts get both email and SMS unchecked
                    // and disabled, and the next button disabled.
                    if (!is_enterprise)
                    {
                        cb_email.Checked = false;
                        SetcbkEnable(cb_email, false);
                        cb_SMS.Checked = false;
                        SetcbkEnable(cb_SMS, false);
                        btn_next.Enabled = false;
                        btn_next.IsPureColor = false;
                    }
                    break;
                #endregion

                #region 第二步
                case EnumSteps.Two:
                    pic_step1.Image = EVLAVAN.HR.Main.Properties.Resources.pic_step1_2;
                    pic_step2.Image = EVLAVAN.HR.Main.Properties.Resources.pic_step2_2;
                    pic_step3.Image = EVLAVAN.HR.Main.Properties.Resources.pic_step3;
                    pnl_content_2.Visible = true;
                    pnl_content_2.BringToFront();
                    pnl_content_1.Visible = false;
                    pnl_content_3.Visible = false;
                    break;
                #endregion

                #region 第三步
                case EnumSteps.Three:
                    pic_step1.Image = EVLAVAN.HR.Main.Properties.Resources.pic_step1_2;
                    pic_step2.Image = EVLAVAN.HR.Main.Properties.Resources.pic_step2_3;
                    pic_step3.Image = EVLAVAN.HR.Main.Properties.Resources.pic_step3_2;
                    pnl_content_3.Visible = true;
                    pnl_content_3.BringToFront();
                    pnl_content_1.Visible = false;
                    pnl_content_2.Visible = false;
                    break;
                    #endregion
            }
            // The container is redrawn after the panel swap so the newly visible step appears at
            // once.
            this.pnl_content.Refresh();
        }
        #endregion
    }
}
