/*
 * Handles the actions raised by rows of the interview resume grid, plus several smaller form
 * events. dui_list_TaskFire reads the selected row's InterviewInfoModel and, depending on the task
 * name, opens a positioned popup editor, a position picker or a status menu, or removes the row.
 * Removing a row keeps list_Source and the grid rows in step, then refreshes the controls that
 * depend on the row count. GetResumeData fills list_Source and binds it to the grid, and
 * SetUnitLabel lays out a chain of labels according to their widths.
 */
#define TRACE
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Forms.Team;
using Newtonsoft.Json;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.usContrl.RecruitManagement;
using EVLAVAN.HR.Main.Template.RecruitManagement;
using EVLAVAN.HR.Main.Template.RecruitManagement.GirdListRow;
using EVLAVAN.HR.Main.Template;
using DSkin.DirectUI;
using Newtonsoft.Json.Linq;
using EVLAVAN.HR.Main.usContrl.Common;
using EVLAVAN.HR.Main.Forms.Resume;
using EVLAVAN.HR.BLL;

namespace EVLAVAN.HR.Main.Forms.RecruitManagement
{
    public partial class FrmOffer_new : FrmBaseForm
    {
        /// <summary>
        /// 简历（列表行）事件
        /// </summary>
        /// <param name="s"></param>
        /// <param name="k"></param>
        private void dui_list_TaskFire(object s, DSkin.DirectUI.AcceptTaskEventArgs k)
        {
            int x = 0, y = 0;
            Point p;
            // Every case reads the selected row's model, so a row must be selected when a task
            // fires; the as-cast gives null if RowData holds another type.
            var statusResume = gridList_resume.SelectedItem.RowData as InterviewInfoModel;
            switch (k.TaskName)
            {
                case "编辑日期"://点击联系方式->手机号
                    // Edits the mobile number: the popup's x comes from the row's second child
                    // control and y from the row's position plus the header height, e.g. a row at
                    // Y 60 with a header of 30 gives y 90.
                    x = gridList_resume.SelectedItem.RowControl.Controls[1].Location.X;
                    y = gridList_resume.SelectedItem.RowControl.LocationToControl.Y + gridList_resume.ColumnHeight;
                    p = new Point(x, y);
                    ucEditInfo_my.EnumTextType = EnumTextType.MOBILE;
                    ucEditInfo_my.Content = statusResume.mobile;
                    ucEditInfo_my.Rid = statusResume.id;
                    ShowPopup(ucEditInfo_my, gridList_resume, p);
                    break;
                case "interview_add_job"://点击联系方式->邮箱
                    // Same as the mobile case, but anchored on the row's third child control and
                    // editing the email.
                    x = gridList_resume.SelectedItem.RowControl.Controls[2].Location.X;
                    y = gridList_resume.SelectedItem.RowControl.LocationToControl.Y + gridList_resume.ColumnHeight;
                    p = new Point(x, y);
                    ucEditInfo_my.EnumTextType = EnumTextType.EMAIL;
                    ucEditInfo_my.Content = statusResume.email;
                    ucEditInfo_my.Rid = statusResume.id;
                    ShowPopup(ucEditInfo_my, gridList_resume, p);
                    break;
                case "SetJob":
                    JobTitle job = new JobTitle();
                    job.id = statusResume.job_title;
                    job.name = statusResume.job_name;
                    // The picker opens pre-filled with the row's current job id and name.
                    PositionForm dialog = new PositionForm(job);
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                    {
                        statusResume.job_title = dialog.Job.id;
                        statusResume.job_name = dialog.Job.name;
                        statusResume.job_desc = dialog.Job.desc;
                        statusResume.depart_name = dialog.Job.department;
                        // The chosen department is written to both department fields, and the cell
                        // shows the job name, or an empty string when there is none.
                        statusResume.department_name = dialog.Job.department;
                        (k.Data as Interview_job_new).Value = (string.IsNullOrEmpty(dialog.Job.name) ? string.Empty : dialog.Job.name);
                    }
                    // A form shown with ShowDialog is not disposed on close, so it is disposed
                    // here whatever the result.
                    dialog.Dispose();
                    break;
                case "Interview_EditInterview":
                    DuiLabel label = k.Data as DuiLabel;
                    x = 0;
                    y = 0;
                    label = k.Data as DuiLabel;
                    // The menu's x is the label's offset inside its source control plus the
                    // source's own x; y is computed as in the popup cases.
                    x = label.Location.X + k.Source.Location.X;
                    y = gridList_resume.SelectedItem.RowControl.LocationToControl.Y + gridList_resume.ColumnHeight;
                    ucInterviewContextMenuStrip_my.Show(gridList_resume, x, y);
                    // Marks the row's current status id as selected in the menu.
                    ucInterviewContextMenuStrip_my.SetSelectedStatus(statusResume.cid);
                    break;
                case "Interview_delete":
                    // The index found in the ToList copy matches the position in list_Source, so
                    // the same item is removed from the source and its row from the grid.
                    int index = list_Source.ToList().FindIndex(r => r == statusResume);
                    list_Source.RemoveAt(index);
                    gridList_resume.Rows.Remove(gridList_resume.SelectedItem);
                    // The count, SMS amount and email checkbox are refreshed so they reflect the
                    // shorter list.
                    SetComposing(list_Source.Count);
                    SetSmsAmount(smsTotal);
                    SetCb(cb_email, cb_email.Checked);
                    break;
            }
        }

        private void ucEditInfo__OnClicked(object obj, EnumTextType _EnumTextType)
        {
            // Closes the popup whichever text type was edited.
            ClosePopup();
        }

        private void pic_smtp_Click(object obj, EventArgs e)
        {
            FrmEnterprCer dialog = new FrmEnterprCer();
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
            }
            // Disposed after the modal dialog closes, whichever button ended it.
            dialog.Dispose();
        }


        private void FrmOffer_new_OnCustomMailTemplateChanged()
        {
            // Reloads the custom mail template dropdown so the changed templates appear in it.
            ucCustomEmailTemplate_my.BinducMailTemplateDropDown();
        }
        /// <summary>
        /// 获取面试简历列表数据
        /// </summary>
        private void GetResumeData()
        {
            // Loads the models for _rid and binds them, and SetComposing receives the new row
            // count.
            list_Source = GetInterviewInfoModel(_rid);
            gridList_resume.DataSource = list_Source;
            gridList_resume.DataBind();
            noData.Visible = false;
            SetComposing(list_Source.Count);
            if (is_enterprise)
            {
                // For enterprise accounts the SMS checkbox is enabled only when the list has a
                // single row, e.g. 3 rows disable it and 1 enables it; the label beside it shows
                // the row count.
                SetcbkEnable(cb_SMS, list_Source.Count > 1 ? false : true);
                this.dui_cb_kouchu.Text = list_Source.Count.ToString();
            }
        }
        private void frmToolTip_Deactivate(object sender, EventArgs e)
        {
            // The tooltip form is closed and disposed as soon as it loses activation, so a new one
            // is needed before it can be shown again.
            frmToolTip.Close();
            frmToolTip.Dispose();
        }
        /// <summary>
        /// 有待填内容的模板
        /// </summary>
        void showdaitianMsg()
        {
            // The warning asks the user to complete the mail template before sending.
            ShowWarn("请补充完整邮件模板再进行发送！", false);
        }

        private void pic_smsTemplateBack_back_Click()
        {
            // Only changes the save button's caption to 关闭 (close).
            this.btn_save.Text = "关闭";
        }
        /// <summary>
        /// 调整计量单位
        /// </summary>
        void SetUnitLabel()
        {
            // Each label is placed at the right edge of the one before it and keeps its own Y,
            // e.g. dui_cb_shengyu at X 100 with width 40 puts dui_cb_tiaoshu at 140; the order
            // matters because each line reads the position set by the line above.
            this.dui_cb_tiaoshu.Location = new Point(this.dui_cb_shengyu.Location.X + this.dui_cb_shengyu.Width, this.dui_cb_tiaoshu.Location.Y);
            this.dui_cb_tiaoshu_unit.Location = new Point(this.dui_cb_tiaoshu.Location.X + this.dui_cb_tiaoshu.Width, this.dui_cb_tiaoshu_unit.Location.Y);
            this.dui_cb_kouchu.Location = new Point(this.dui_cb_tiaoshu_unit.Location.X + this.dui_cb_tiaoshu_unit.Width, this.dui_cb_kouchu.Location.Y);
            this.dui_cb_kouchu_unit.Location = new Point(this.dui_cb_kouchu.Location.X + this.dui_cb_kouchu.Width, this.dui_cb_kouchu_unit.Location.Y);
            this.dui_cb_recharge.Location = new Point(this.dui_cb_kouchu_unit.Location.X + this.dui_cb_kouchu_unit.Width, this.dui_cb_recharge.Location.Y);
            this.dui_cb_kuohao_right.Location = new Point(this.dui_cb_recharge.Location.X + this.dui_cb_recharge.Width, this.dui_cb_kuohao_right.Location.Y);
        }
        /// <summary>
        /// 增删审核方发生变化
        /// </summary>
        private void collaboratorUc_TaskFire()
        {
            // Calls GetEnterprise when the collaborator control raises its task event.
            if (!GetEnterprise())
            {
                if (!GetEnterprise())
                {
                }
            }
        }
    }
}
