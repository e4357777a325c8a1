/*
 * Handles the option controls of the resume-forwarding form. It underlines labels on hover and
 * passes window messages on to the two email drop-downs. It also saves To and Cc addresses as
 * recent contacts, resizes the recipient panels as the address boxes grow, and switches the report
 * mode. The process and hide-salary checkboxes are kept in sync across the VX, email and link
 * channels and written into the shared frpost object. Report-error choices are turned into
 * frpost.report_json, and the form's owned drop-down controls are disposed.
 */
using DSkin.Common;
using DSkin.Controls;
using BelriRio;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Email;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Common.Robot;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Forms.RecommendReport;
using EVLAVAN.HR.Main.Forms.User;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Model.RecommendedReport;
using EVLAVAN.HR.Main.usContrl.Common;
using EVLAVAN.HR.Main.usContrl.RecruitManagement;
using EVLAVAN.HR.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Web;
using System.Windows.Forms;

namespace EVLAVAN.HR.Main.Forms.Resume
{
    public partial class ForwardResumeForm1 : FrmBaseForm
    {
        //鼠标移上显示下划线
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dSK_lblSetUp_MouseEnter(object sender, EventArgs e)
        {
            // Same face and 12-pixel size as the leave handler, so only the underline style
            // changes on hover.
            Font font = new Font("microsoft yahei", 12f, FontStyle.Underline, GraphicsUnit.Pixel);
            (sender as DSkinLabel).Font = font;
        }

        //鼠标移开取消下划线
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dSK_lblSetUp_MouseLeave(object sender, EventArgs e)
        {
            // Restores the 12-pixel regular font that the enter handler replaced.
            Font font = new Font("microsoft yahei", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            (sender as DSkinLabel).Font = font;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            // The base form handles the message first; then the same message goes to both email
            // drop-downs through CommonOpt.WndProc.
            base.WndProc(ref m);
            CommonOpt.WndProc(m, dropEmail);
            CommonOpt.WndProc(m, writeDropEmail);
        }
        #region  /*通过邮件发送*/




        /// <summary>
        /// 添加联系人
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AddRecentContacts()
        {
            // To and Cc lists are checked separately, so Cc addresses are still saved when the To
            // box is empty or returns null.
            List<CollaboratorModel> list = txt_EmailAddress.GetText();
            List<CollaboratorModel> list2 = txt_EmailCopy.GetText();
            if (list != null && list.Count > 0)
            {
                foreach (CollaboratorModel item in list)
                {
                    CollaboratorModel collaborator = item;
                    // One record is written per address, stamped with the current time as
                    // converted by Config.ConvertDateTimeToInt; repeated addresses are not
                    // filtered here.
                    emailBll.AddRecentContacts(new e_recent_contacts
                    {
                        uid = UserToken.UserId,
                        name = collaborator.name,
                        email = collaborator.mail,
                        add_time = Config.ConvertDateTimeToInt(DateTime.Now)
                    });
                }
            }
            // Returning here only skips the Cc loop; the To addresses have already been saved.
            if (list2 == null || list2.Count <= 0)
            {
                return;
            }
            foreach (CollaboratorModel item2 in list2)
            {
                CollaboratorModel collaborator2 = item2;
                emailBll.AddRecentContacts(new e_recent_contacts
                {
                    uid = UserToken.UserId,
                    name = collaborator2.name,
                    email = collaborator2.mail,
                    add_time = Config.ConvertDateTimeToInt(DateTime.Now)
                });
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txt_receiver_SizeChanged(object sender, EventArgs e)
        {
            // Tag holds the receiver type as an integer string; int.Parse throws if it is missing
            // or not numeric.
            usContrl.Common.ucTextBoxMailLable ucTextBoxMail = (usContrl.Common.ucTextBoxMailLable)sender;
            if (ucTextBoxMail != null)
            {
                DSkinPanel dSk_pnl = ucTextBoxMail.Parent as DSkinPanel;//集合收件人和抄送人的皮肤控件
                string tag = ucTextBoxMail.Tag.ToString();
                switch ((EnumEmail.EnumReciverType)int.Parse(tag))
                {
                    case EnumEmail.EnumReciverType.To:
                        // A height over 26 counts as the box growing. Each growth adds 6 to the To
                        // panel and to addHeight. A shrink resets the panel to 50 and takes 6
                        // back, never going below 0. Example: two growths give addHeight 12, and
                        // one shrink leaves 6.
                        if (ucTextBoxMail.Height > 26)
                        {
                            dSk_pnl.Height += 6;
                            addHeight += 6;
                        }
                        else
                        {
                            dSk_pnl.Height = 50;
                            if (addHeight >= 6)
                            {
                                addHeight = addHeight - 6;
                            }
                            else
                            {
                                addHeight = 0;
                            }
                        }
                        break;
                    case EnumEmail.EnumReciverType.Cc:
                        // The Cc panel grows by 24 per step and resets to 35. On shrink, addHeight
                        // drops by 35 or is floored at 0. Example: one Cc growth gives addHeight
                        // 24, and a shrink then makes it 0, because 24 is less than 35.
                        if (ucTextBoxMail.Height > 26)
                        {
                            dSk_pnl.Height += 24;
                            addHeight += 24;
                        }
                        else
                        {
                            dSk_pnl.Height = 35;
                            if (addHeight >= 35)
                            {
                                addHeight = addHeight - 35;
                            }
                            else
                            {
                                addHeight = 0;
                            }

                        }
                        break;
                    default:
                        break;
                }
                // The content panel loses the accumulated height from its base of 290; for
                // example, addHeight 30 gives 260. The editor is always set back to 210.
                this.pnl_email_content_main.Height = addHeight == 0 ? 290 : 290 - addHeight;
                this.Custom_Editor.Height = 210;
            }
        }
        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<int> CheckJobOrProcessByRid(List<int> rids)
        {
            List<int> lstRids = new List<int>();
            ResumeBLL resumeFacade = new ResumeBLL();
            // The ids are joined into a comma list, so [3, 7] becomes "3,7". The query is scoped
            // to the current team, and the initial empty list is replaced by whatever the BLL
            // returns.
            lstRids = resumeFacade.GetUnSetJobOrProcessByRids(UserToken.TeamId, string.Join(",", rids));
            return lstRids;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<int> CheckJobOrProcessByFolderId(string folders)
        {
            List<int> lstRids = new List<int>();
            ResumeBLL resumeFacade = new ResumeBLL();
            // Same team-scoped query as the rid version, but the folder list is passed on as the
            // caller's string.
            lstRids = resumeFacade.GetUnSetJobOrProcessByFolderId(UserToken.TeamId, folders);
            return lstRids;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucGuideTask_my_CreateTask(EnumTaskType taskType)
        {
            // The task type is ignored; every call shows the recruit robot from the singleton
            // form.
            SingleRobotForm.GetInstance().ShowRecruitRobot();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucGuideTask_my_CloseClick(bool isShow)
        {
            if (this.dSk_lblEmailLine != null)
            {
                // Hiding the guide panel moves both line labels up by 50 and shrinks the form by
                // 50. Each call shifts by another 50, so two calls move them 100.
                this.dSk_lblEmailLine.Location = new System.Drawing.Point(this.dSk_lblEmailLine.Location.X, this.dSk_lblEmailLine.Location.Y - 50);
            }
            if (this.dSk_lblLinkLine != null)
            {
                this.dSk_lblLinkLine.Location = new System.Drawing.Point(this.dSk_lblLinkLine.Location.X, this.dSk_lblLinkLine.Location.Y - 50);
            }
            this.pnl_guide.Visible = false;
            this.Height = this.Height - 50;
        }

        //报送方式单击事件
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dSk_RadioReportResume_Click(object sender, EventArgs e)
        {
            DSkinRadioButton dSk_RadioReportResume = (DSkinRadioButton)sender;
            if (dSk_RadioReportResume.Tag != null)
            {
                // 通过邮件发送//////// 选择不同的报送方式生成不同的报送链接   
                this.frpost.op_type = Convert.ToInt32(dSk_RadioReportResume.Tag);
                if (frpost.op_type == 2)
                {
                    IsHideSalary = true;
                }
                else
                {
                    IsHideSalary = false;
                }
                // Mode 3 shows the detail link and, when errors exist, the icon and a count
                // message; for example, count 4 gives "以下简历存在4项错误报送". The early return keeps the
                // lines below from hiding them again.
                if (this.frpost.op_type == 3)////当选择显示简历报送错误详情的时候
                {
                    dSk_RadioReportResume.Checked = true;
                    this.dSk_lblReportDetail.Visible = true;
                    if (frsData.report.count > 0)
                    {
                        this.dSk_PicReportError.Visible = true;
                        this.dSk_lblReportMsg.Visible = true;
                        if (frsData.report.count > 0)
                        {
                            dSk_lblReportMsg.Text = "以下简历存在" + frsData.report.count + "项错误报送";
                        }
                    }
                    return;
                }
            }
            // For a null Tag or any mode other than 3, the error icon and message are hidden. The
            // detail link's visibility is not changed here.
            this.dSk_PicReportError.Visible = false;
            this.dSk_lblReportMsg.Visible = false;
            dSk_RadioReportResume.Checked = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dSk_CheckVXProcess_CheckedChanged(object sender, EventArgs e)
        {
            DSkinCheckBox dSk_CheckHide = (DSkinCheckBox)sender;
            if (dSk_CheckHide != null)
            {
                // Unchecking is refused while some resumes lack a process. The warning is shown,
                // its result is ignored, and the box is checked again.
                if (dSk_CheckHide.CheckState == CheckState.Unchecked && frsData.empty_procedure_count > 0)
                {
                    string info = "@@" + frsData.empty_procedure_count + "份简历没有设置简历流程，若先保存就会设置简历流程为“匹配”，请先设置简历流程";
                    FrmMessageBox frmMessageBox = new FrmMessageBox(info, MessageBoxButtons.OK, "取消", "", "设置流程", MessageBoxIcon.Error);
                    frmMessageBox.ShowDialog(this);
                    frmMessageBox.Dispose();
                    dSk_CheckHide.Checked = true;
                }
                else
                {
                    // use_status is 1 only for Checked, so an indeterminate state also gives 0.
                    // All three channel boxes, the sender included, are set to the same value.
                    frpost.use_status = (dSk_CheckHide.CheckState == CheckState.Checked) ? 1 : 0;
                    dSk_CheckVXProcess.Checked = dSk_CheckHide.Checked;
                    dSk_CheckEmailProcess.Checked = dSk_CheckHide.Checked;
                    dSk_CheckLinkProcess.Checked = dSk_CheckHide.Checked;
                }
            }
        }

        //查看报送错误详情
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dSk_lblReportDetail_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog receives frsData.report.data; only an OK result writes its list back
                // and rebuilds report_json.
                FrmDetailsConfirm frm = new FrmDetailsConfirm();
                frm.List_report = frsData.report.data;
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    frsData.report.data = frm.List_report;
                    Dictionary<string, int> dic = new Dictionary<string, int>();
                    if (frsData.report != null && frsData.report.data != null)
                    {
                        // Each rid maps to the id of its first selected report, or to 0 if there
                        // is none; for example, rid 15 with selected report 8 gives "15":8. A
                        // duplicate rid makes Add throw, which the catch below handles.
                        for (int i = 0; i < frsData.report.data.Count; i++)
                        {
                            string key = frsData.report.data[i].rid.ToString();
                            int value = 0;
                            if (frsData.report.data[i].report != null && frsData.report.data[i].report.Count > 0)
                            {
                                RecommReport rep = frsData.report.data[i].report.Where((RecommReport r) => r.is_selected == true).FirstOrDefault();
                                if (rep != null)
                                {
                                    value = rep.id;
                                }
                            }
                            dic.Add(key, value);
                        }
                    }
                    frpost.report_json = dic;
                }
                frm.Dispose();
            }
            catch (Exception ex)
            {
                // Any exception shows a refresh message and logs the full exception text through
                // WebApi.Log.
                this.ShowError("内部错误，请刷新重试", true);
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("系统异常：" + ex.ToString());
            }
        }

        //鼠标移动样式
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dSk_btnPreview_MouseEnter(object sender, EventArgs e)
        {
            // Same underline-on-hover pattern as the set-up label.
            Font font = new Font("microsoft yahei", 12f, FontStyle.Underline, GraphicsUnit.Pixel);
            DSkinLabel dSk_btnPreview = sender as DSkinLabel;
            dSk_btnPreview.Font = font;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dSk_btnPreview_MouseLeave(object sender, EventArgs e)
        {
            Font font = new Font("microsoft yahei", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            DSkinLabel dSk_btnPreview = sender as DSkinLabel;
            dSk_btnPreview.Font = font;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dSk_CheckVXHideSalary_CheckedChanged(object sender, EventArgs e)
        {
            DSkinCheckBox dSk_CheckHide = (DSkinCheckBox)sender;
            if (dSk_CheckHide != null)
            {
                // hide_salary is 1 only when the box is Checked. The three channel boxes are kept
                // equal so all channels show one choice.
                frpost.hide_salary = (dSk_CheckHide.CheckState == CheckState.Checked) ? 1 : 0;
                dSk_CheckVXHideSalary.Checked = dSk_CheckHide.Checked;
                dSk_CheckEmailHideSalary.Checked = dSk_CheckHide.Checked;
                dSk_CheckLinkHideSalary.Checked = dSk_CheckHide.Checked;
            }
        }
        /// <summary>
        /// 是否隐藏薪资全局变量赋值
        /// </summary>
        public bool IsHideSalary
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Only changes visibility; the checked state and frpost.hide_salary keep their
                // values.
                this.dSk_CheckVXHideSalary.Visible = value;
                this.dSk_CheckEmailHideSalary.Visible = value;
                this.dSk_CheckLinkHideSalary.Visible = value;
            }
        }

        #region 资源释放
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // Each owned drop-down is disposed and set to null only when disposing is true.
            // base.Dispose runs last, after these controls are released.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            if (disposing && _ucMailCCDropDownList != null)
            {
                _ucMailCCDropDownList.Dispose();
                _ucMailCCDropDownList = null;
            }
            if (disposing && dropEmail != null)
            {
                dropEmail.Dispose();
                dropEmail = null;
            }
            if (disposing && writeDropEmail != null)
            {
                writeDropEmail.Dispose();
                writeDropEmail = null;
            }
            if (disposing && _ucMailDropDownList != null)
            {
                _ucMailDropDownList.Dispose();
                _ucMailDropDownList = null;
            }
            if (disposing && _writeMailDropDownList != null)
            {
                _writeMailDropDownList.Dispose();
                _writeMailDropDownList = null;
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
