/*
 * Loads the company's text-message signature and status on a background task, then enables or
 * disables the SMS checkbox on the UI thread. It also builds an email or SMS preview from copies
 * of the candidate list, recolors the email and SMS checkboxes, shows a tooltip over the disabled
 * SMS option, and releases owned controls on dispose. lb_info is shared: GetEnterprise and SetCb
 * both write it, so whichever runs later decides the text shown. Preview works on deep copies, so
 * list_Source keeps its original dates and fields.
 */
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.usContrl.Common;
using EVLAVAN.HR.Main.usContrl.RecruitManagement;
using DSkin.Controls;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using EVLAVAN.HR.Main.Forms.Resume;

namespace EVLAVAN.HR.Main.Forms.RecruitManagement
{
    public partial class FrmOffer_new : FrmBaseForm
    {
        /// <summary>
        /// Starts GetEnterprise on a thread-pool task and returns at once, so the caller never sees
        /// its bool result or any exception thrown inside the task.
        /// </summary>
        private void SetEnterprise()
        {
            Task task = new Task(() =>
            {
                GetEnterprise();
            });
            task.Start();
        }

        /// <summary>
        /// Runs off the UI thread, so it touches no control directly. On success it queues the
        /// control updates with BeginInvoke and returns true without waiting for them. When
        /// "success" is false it returns false and leaves SMS, SMS_Status and the controls
        /// unchanged.
        /// </summary>
        private bool GetEnterprise()
        {
            var j = _2haoZP.Common.WebApi.GetEnterprise();

            if (j["success"].Value<bool>())
            {
                // BeginInvoke needs a live window handle. If the form is not created yet or is
                // closing, the reply is dropped, but the method still returns true.
                if (IsHandleCreated && !IsDisposed && !Disposing)
                {
                    BeginInvoke(new MethodInvoker(() =>
                    {
                        // The reply is the certification record FrmEnterprCer submits and reads: data.enterprise is the
                        // company's name, the text-message signature and record stand beside it (none before certification).
                        string name = (string)j["data"]["enterprise"];
                        // The signature is also pushed to the email template control, so both
                        // controls hold the same value.
                        SMS_autograph = (string)j["data"]["SMS_autograph"];
                        ucCustomEmailTemplate_my.SMS_autograph = SMS_autograph;
                        // The null-conditional turns a missing "qfb" key into null, which takes
                        // the else branch below.
                        Model.SMS qfb = j["data"]["qfb"]?.ToObject<Model.SMS>();

                        if (qfb != null)
                        {
                            SMS = qfb.ToString();
                            SMS_Status = qfb.status;

                            // Status 0 and status 5 both disable the SMS box and show a pending
                            // message. Any other status then checks count: with status 1 and count
                            // 20 the box is enabled and the label hidden, while with status 1 and
                            // count 0 it is disabled with a shortage message.
                            if (qfb.status == 0)
                            {
                                lb_info.Visible = true;
                                lb_info.Text = "邀约短信签名需认证中.....";
                                cb_SMS.Enabled = false;
                                cb_SMS.ForeColor = System.Drawing.Color.Gray;
                            }
                            else if (qfb.status == 5)
                            {
                                lb_info.Visible = true;
                                lb_info.Text = "邀约短信签名认证中.....";
                                cb_SMS.Enabled = false;
                                cb_SMS.ForeColor = System.Drawing.Color.Gray;
                            }
                            else
                            {
                                if (qfb.count == 0)
                                {
                                    lb_info.Visible = true;
                                    lb_info.Text = "邀约短信数量不足";
                                    cb_SMS.Enabled = false;
                                    cb_SMS.ForeColor = System.Drawing.Color.Gray;
                                }
                                else
                                {
                                    lb_info.Visible = false;
                                    cb_SMS.Enabled = true;
                                    // RGB 51,51,51 is the same color as "#333333", which
                                    // cb_SMS_CheckStateChanged uses for a checked box.
                                    cb_SMS.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);

                                }

                            }
                        }
                        else
                        {
                            // Without a qfb record the controls keep their current state; only SMS
                            // and SMS_Status change.
                            SMS = string.Empty;
                            SMS_Status = 3;
                        }
                    }));

                }
                return true;
            }
            return false;
        }

        // 点击查看
        private void lb_select_Click(object sender, EventArgs e)
        {
            // After a successful send, the template control is disposed and DialogResult is set to
            // OK, which closes a modally shown form. The navigation with condition id "8" below
            // runs in either case.
            if (IsSendSuccess)
            {
                ucCustomEmailTemplate_my.Dispose();
                DialogResult = DialogResult.OK;
            }

            RecruitManageCondition recruitManageCondition = new RecruitManageCondition();

            recruitManageCondition.id = "8";

            MenuManage.GetInstance().GotoRecruitManage_OpenStatus(recruitManageCondition);
        }
        /// <summary>
        /// Each window message is handled by the base form first, then passed to CommonOpt.WndProc
        /// once for each of the template control's two email drop-down controls.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);

            CommonOpt.WndProc(m, ucCustomEmailTemplate_my.dropEmail);

            CommonOpt.WndProc(m, ucCustomEmailTemplate_my.writeDropEmail);
        }

        private void btn_preview_Click(object sender, EventArgs e)
        {
            try
            {
                // Preview needs at least one candidate, so a null or empty list_Source shows a
                // warning and stops here.
                if (list_Source == null || list_Source.Count == 0)
                {
                    FrmMessageBox frm1 = new FrmMessageBox("PC加速器数据异常，请打开系统检测进行检测或者请联系技术人员!!", MessageBoxButtons.OK, null, null, null, MessageBoxIcon.Warning);

                    frm1.ShowDialog(this);

                    frm1.Dispose();

                    return;
                }
                // Tab index 0 previews the email template; any other index previews the SMS built
                // from the company template.
                if (tabBar_interview.SelectedIndex == 0)
                {
                    EmaiTplModel model_temp = ucCustomEmailTemplate_my.GetEmaiTplModel();
                    List<InterviewInfoModel> temp_List_info = new List<InterviewInfoModel>();

                    // Each InterviewInfoModel is copied, so the date reformatting below only
                    // rewrites dateline on the preview copies. A date that fails to parse becomes
                    // an empty string in the copy.
                    foreach (InterviewInfoModel src in list_Source)
                        temp_List_info.Add(JObject.FromObject(src).ToObject<InterviewInfoModel>());

                    // infoModel is the same object as item, so each rewrite lands in the copies in
                    // temp_List_info. A parseable dateline is reformatted to "yyyy-MM-dd HH:mm",
                    // which drops seconds.
                    foreach (InterviewInfoModel item in temp_List_info)
                    {
                        InterviewInfoModel infoModel = item;
                        // The starting value is always overwritten by TryParse, whether or not
                        // parsing succeeds.
                        DateTime time = new DateTime();

                        if (DateTime.TryParse(infoModel.dateline, out time))
                        {
                            infoModel.dateline = time.ToString("yyyy-MM-dd HH:mm");
                        }
                        else
                        {
                            infoModel.dateline = string.Empty;
                        }
                    }

                    string content = string.Empty;
                    string title = string.Empty;

                    // Title and content both pass through ConvertToNoLable with list_EmailCompany.
                    // Only an empty content result blocks the preview; an empty title is allowed.
                    content = EamilDemoManage.ConvertToNoLable(model_temp.content, list_EmailCompany);
                    title = EamilDemoManage.ConvertToNoLable(model_temp.title, list_EmailCompany);

                    if (content == string.Empty)
                    {
                        FrmMessageBox frm1 = new FrmMessageBox("邮件正文不能为空!!", MessageBoxButtons.OK, null, null, null, MessageBoxIcon.Warning);

                        frm1.ShowDialog(this);

                        frm1.Dispose();

                        return;
                    }

                    // The modal preview receives the copied candidates plus the interviewer
                    // checkbox state and the template's attachment list, and it is disposed once
                    // it closes.
                    FrmEmailView frm = new FrmEmailView();

                    frm.IsCheckInterviewer = ucCustomEmailTemplate_my.cb_interviewer.Checked;
                    frm.EmailTitle = title;
                    frm.EmailContent = content;
                    frm.Company = model_temp.company;
                    frm.ListInterviewInfoModel = temp_List_info;
                    frm.EnumZpProcessState = EnumZpProcessState.AbandonInterview;

                    frm.List_attach = ucCustomEmailTemplate_my.List_attach;

                    frm.ShowDialog(this);

                    frm.Dispose();

                }
                else
                {
                    // GetEmailCompany may return null, in which case both company_id and Sms_id
                    // fall back to fixed values below.
                    EmailCompany model_company = ucCustomCompanyTemplate_my.GetEmailCompany();

                    List<InterviewInfoModel> temp_List_info = new List<InterviewInfoModel>();

                    foreach (InterviewInfoModel src in list_Source)
                        temp_List_info.Add(JObject.FromObject(src).ToObject<InterviewInfoModel>());


                    // With no company template selected, company_id is set to 0 on every copied
                    // candidate.
                    int ids = model_company != null ? model_company.id : 0;
                    foreach (InterviewInfoModel item in temp_List_info)
                    {
                        InterviewInfoModel infoModel = item;
                        DateTime time = new DateTime();
                        infoModel.company_id = ids;
                        // Type 6 is written onto each copied candidate before the SMS preview.
                        infoModel.type = 6;
                        if (DateTime.TryParse(infoModel.dateline, out time))
                        {
                            infoModel.dateline = time.ToString("yyyy-MM-dd HH:mm");
                        }
                        else
                        {
                            infoModel.dateline = string.Empty;
                        }
                    }

                    SmsView frm = new SmsView();

                    // With no company template selected, the fixed id "1176" is passed as Sms_id.
                    frm.Sms_id = model_company != null ? model_company.smsId : "1176";
                    frm.ListInterviewInfoModel = temp_List_info;
                    frm.EnumZpProcessState = EnumZpProcessState.AbandonInterview;
                    frm.ShowDialog(this);
                    frm.Dispose();
                }
            }
            catch (Exception ex)
            {
                // An exception in either preview path is only logged with its full text; the user
                // sees no message.
                _2haoZP.Common.WebApi.Log("预览邮件" + ex.ToString());
            }
        }

        /// <summary>
        /// Colors the checkbox dark when it is checked and grey when it is not, then lets SetCb
        /// update lb_info.
        /// </summary>
        private void cb_email_CheckStateChanged(object sender, EventArgs e)
        {
            if (cb_email.Checked)
            {
                cb_email.ForeColor = ColorTranslator.FromHtml("#333333");
            }
            else
            {
                cb_email.ForeColor = ColorTranslator.FromHtml("#7f7f7f");
            }

            SetCb(cb_email, cb_email.Checked);
        }

        /// <summary>
        /// Dispatches on the checkbox Tag string, so a box with a null Tag throws on ToString. Only
        /// "email" does any work; "sms" and other tags leave lb_info as it is.
        /// </summary>
        private void SetCb(DSkin.Controls.DSkinCheckBox cb, bool isCheck)
        {
            string tag = cb.Tag.ToString();
            switch (tag)
            {
                case "email":

                    if (isCheck)
                    {
                        // For example, checking the email box when 3 candidates have no email
                        // shows the notice with count 3. With a count of 0 the label is hidden
                        // instead.
                        int emptyEmailCount = GetEmailEmptyNum();
                        if (emptyEmailCount > 0)
                        {
                            lb_info.Visible = true;
                            lb_info.Text = string.Format("因关注储备人才邮箱为空，已为您自动默认不发送 (邮箱为空{0}个)", emptyEmailCount);
                        }
                        else
                        {
                            lb_info.Visible = false;
                        }
                    }
                    else
                    {
                        // Unchecking also clears the text, which removes any SMS status message
                        // GetEnterprise had placed in lb_info.
                        lb_info.Visible = false;
                        lb_info.Text = "";
                    }
                    break;

                case "sms":
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Uses the same coloring as the email box. If this box's Tag is "sms", SetCb leaves
        /// lb_info untouched, so only the color changes.
        /// </summary>
        private void cb_SMS_CheckStateChanged(object sender, EventArgs e)
        {
            if (cb_SMS.Checked)
            {
                cb_SMS.ForeColor = ColorTranslator.FromHtml("#333333");
            }
            else
            {
                cb_SMS.ForeColor = ColorTranslator.FromHtml("#7f7f7f");
            }

            SetCb(cb_SMS, cb_SMS.Checked);
        }
        /// <summary>
        /// The link is underlined on hover and regular on leave, both at 12 pixels in the shared
        /// font family. Each event creates a new Font.
        /// </summary>
        private void dui_cb_recharge_MouseEnter(object sender, MouseEventArgs e)
        {
            dui_cb_recharge.Font = new Font(StaticKeyClass.CommonFontFamilyA, 12F, FontStyle.Underline, GraphicsUnit.Pixel);
        }

        private void dui_cb_recharge_MouseLeave(object sender, EventArgs e)
        {
            dui_cb_recharge.Font = new Font(StaticKeyClass.CommonFontFamilyA, 12F, FontStyle.Regular, GraphicsUnit.Pixel);
        }

        /// <summary>
        /// The tooltip shows only while cb_SMS is disabled. A missing or disposed tooltip is
        /// replaced by a new one, then placed relative to dui_lb_info's screen position and owned
        /// by the parent form.
        /// </summary>
        private void baseCtrl_sms_info_MouseEnter(object sender, EventArgs e)
        {
            if (!cb_SMS.Enabled)
            {
                if (frmToolTip == null || frmToolTip.IsDisposed)
                {
                    frmToolTip = new FrmInfoToolTip();
                }
                Point point = new Point();
                // For example, if cb_SMS is 100 wide and the label is at screen X 400, X = 400 -
                // 50 + 49 = 399.
                point.X = dui_lb_info.LocationToScreen.X - cb_SMS.Width / 2 + 49;
                point.Y = dui_lb_info.LocationToScreen.Y + 25;

                frmToolTip.Size = new Size(180, 34);
                frmToolTip.Msg("认证通过后，可发送短信");
                frmToolTip.Location = point;
                frmToolTip.Owner = ParentForm;
                frmToolTip.Show();
            }
        }

        /// <summary>
        /// The tooltip is closed and disposed only while cb_SMS is still disabled. The next
        /// MouseEnter then sees IsDisposed and builds a fresh one.
        /// </summary>
        private void baseCtrl_sms_info_MouseLeave(object sender, EventArgs e)
        {
            if (!cb_SMS.Enabled)
            {
                frmToolTip.Close();
                frmToolTip.Dispose();
            }
        }

        /// <summary>
        /// Each owned field is disposed only when disposing is true, and every one except
        /// components is then set to null. base.Dispose runs last.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            if (disposing && dSkinLinearGradientBrush1 != null)
            {
                dSkinLinearGradientBrush1.Dispose();
                this.dSkinLinearGradientBrush1 = null;
            }
            if (disposing && timer1 != null)
            {
                timer1.Dispose();
                this.timer1 = null;
            }

            if (disposing && ucInterviewContextMenuStrip_my != null)
            {
                ucInterviewContextMenuStrip_my.Dispose();
                this.ucInterviewContextMenuStrip_my = null;
            }

            if (disposing && noData != null)
            {
                noData.Dispose();
                this.noData = null;
            }

            if (disposing && ucEditInfo_my != null)
            {
                ucEditInfo_my.Dispose();
                ucEditInfo_my = null;
            }

            if (disposing && frmToolTip != null)
            {
                frmToolTip.Dispose();
                frmToolTip = null;
            }

            if (disposing && frmCerToolTip != null)
            {
                frmCerToolTip.Dispose();
                frmCerToolTip = null;
            }

            // Grid rows are disposed one by one (when disposing) before the base call tears down the grid itself.
            if (disposing && this.gridList_resume != null && this.gridList_resume.Rows.Count > 0)
            {
                for (int i = 0; i < this.gridList_resume.Rows.Count; i++)
                {
                    this.gridList_resume.Rows[i].Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
