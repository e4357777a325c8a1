/*
 * Adds a new contact or edits an existing one. When Id is above 0 the Load handler fills the
 * fields from the first record ContactsManage returns; otherwise the form starts empty. Confirming
 * checks the name and email, builds a ContactsModel and sends it to the server on a background
 * task. The local store is updated and the form closes with DialogResult.OK only when the server
 * reports success; otherwise a warning is shown and the form stays open. The selected sex is kept
 * in the Tag of the two sex buttons, which SetSex always sets to opposite values.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EVLAVAN.HR.Main.Common.Email;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR._2haoZP.Common;
using System.Threading.Tasks;
using System.Drawing;
using EVLAVAN.HR.Common;
using Newtonsoft.Json.Linq;

namespace EVLAVAN.HR.Main.Forms.RecruitManagement
{
    /// <summary>
    /// 新增编辑联系人
    /// </summary>
    public partial class FrmAddOrEditContact : BaseForm.FrmBaseForm
    {
        /// <summary>
        /// 0 means a new contact. After a successful add, the id returned by the server is written
        /// back here.
        /// </summary>
        private int id = 0;

        /// <summary>
        /// Set this before the form is shown, because the Load handler reads it once to choose
        /// between edit mode and add mode.
        /// </summary>
        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        public FrmAddOrEditContact()
        {
            InitializeComponent();
        }

        private void FrmAddOrEditContact_Load(object sender, EventArgs e)
        {
            try
            {
                // Skips the data lookup when the form is opened in the designer.
                if (DesignMode)
                {
                    return;
                }
                if (id > 0)
                {
                    Text = "编辑联系人";

                    // Only the first entry is used. A null or empty result leaves every field at
                    // its designer value while the title still reads as edit mode.
                    List<ContactsModel> list = ContactsManage.GetInstance().Query(id);
                    if (list != null && list.Count > 0)
                    {
                        ContactsModel tag = list[0];
                        txt_name.Text = tag.name;
                        // A stored sex of 1 selects male; any other value selects female.
                        SetSex(tag.sex == 1 ? true : false);
                        txt_mail.Text = tag.email;
                        txt_phone.Text = tag.phone;
                        txt_company.Text = tag.company;
                        txt_dept.Text = tag.department;
                        txt_position.Text = tag.position;
                        txt_remark.Text = tag.remark;
                    }
                }
                else
                {
                    Text = "新增联系人";
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("FrmAddOrEditContact_Load:" + ex.ToString());
            }
        }

        /// <summary>
        /// Shows a red border and the message label when isError is true. Otherwise it restores the
        /// grey border and hides the label. The message text is set in both cases.
        /// </summary>
        private void SetControl(DSkin.Controls.DSkinBaseControl baseCtrl, DSkin.Controls.DSkinLabel lb, string msg, bool isError)
        {
            if (isError)
            {
                baseCtrl.Borders.AllColor = Color.Red;
                lb.Text = msg;
                lb.Visible = true;
            }
            else
            {
                baseCtrl.Borders.AllColor = ColorTranslator.FromHtml("#D9D9D9");
                lb.Text = msg;
                lb.Visible = false;
            }
        }

        #region 性别

        private void btn_sex_man_Click(object sender, EventArgs e)
        {
            this.SetSex(true);
        }

        private void btn_sex_woman_Click(object sender, EventArgs e)
        {
            this.SetSex(false);
        }

        /// <summary>
        /// 设置性别
        /// </summary>
        /// <param name="isMan">是否是男</param>
        private void SetSex(bool isMan)
        {
            if (isMan)
            {
                // btn_sure_Click reads only btn_sex_man.Tag, so the two tags must stay opposite
                // for the saved sex to be right.
                btn_sex_man.Tag = true;
                btn_sex_man.Borders.AllColor = ColorTranslator.FromHtml("#4C89FB");
                btn_sex_man.ForeColor = ColorTranslator.FromHtml("#4C89FB");
                btn_sex_woman.Tag = false;
                btn_sex_woman.Borders.AllColor = ColorTranslator.FromHtml("#D9D9D9");
                btn_sex_woman.ForeColor = ColorTranslator.FromHtml("#666666");
            }
            else
            {
                btn_sex_woman.Tag = true;
                btn_sex_woman.Borders.AllColor = ColorTranslator.FromHtml("#4C89FB");
                btn_sex_woman.ForeColor = ColorTranslator.FromHtml("#4C89FB");
                btn_sex_man.Tag = false;
                btn_sex_man.Borders.AllColor = ColorTranslator.FromHtml("#D9D9D9");
                btn_sex_man.ForeColor = ColorTranslator.FromHtml("#666666");
            }
        }
        #endregion 性别

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //确定
        private void btn_sure_Click(object sender, EventArgs e)
        {
            try
            {
                // The checks run in order: name, empty email, then email format. The first failure
                // marks its field, gives it focus and returns, so each click shows at most one
                // error.
                if (string.IsNullOrEmpty(txt_name.Text.Trim()))
                {
                    SetControl(base_name, lb_error_name, "请输入联系人姓名!", true);
                    this.txt_name.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(txt_mail.Text.Trim()))
                {
                    SetControl(base_mail, lb_error_mail, "请输入邮箱账号!", true);
                    this.txt_mail.Focus();
                    return;
                }
                if (!Config.IsEmail(txt_mail.Text.Trim()))
                {
                    SetControl(base_mail, lb_error_mail, "邮箱格式不正确!", true);
                    this.txt_mail.Focus();
                    return;
                }

                ContactsModel model = new ContactsModel();
                model.id = id;
                model.name = txt_name.Text.Trim();
                // This Tag starts as the string "True" from the designer and becomes a bool once
                // SetSex runs. ToString plus bool.Parse handles both forms, so "True" or true
                // gives 1.
                model.sex = bool.Parse(btn_sex_man.Tag.ToString()) ? 1 : 0;
                model.email = txt_mail.Text.Trim();
                model.phone = txt_phone.Text.Trim();
                model.company = txt_company.Text.Trim();
                model.department = txt_dept.Text.Trim();
                model.position = txt_position.Text.Trim();
                model.remark = txt_remark.Text.Trim();

                // Disables the button while the request runs, which also blocks the Enter-key path
                // in the KeyDown handlers.
                IsSubmit(true);

                //请求接口，同步服务器数据
                Task task = new Task(() =>
                {

                    // This runs on a thread-pool thread, so every control change below goes
                    // through Invoke.
                    var result = WebApi.EditOutboxLinkman(model);
                    if (result["result"] != null && result["result"].Value<bool>())
                    {
                        string info = id > 0 ? "更新联系人成功!" : "添加联系人成功!";
                        if (id == 0)
                        {
                            // On an add, the server's "data" value becomes the new id. A value
                            // that does not parse leaves id at 0.
                            int.TryParse((result["data"]).ToString(), out id);
                            model.id = id;
                        }

                        // The local contact store is updated only after the server has accepted
                        // the change.
                        ContactsManage.GetInstance().Update(model);
                        this.Invoke(new MethodInvoker(() =>
                        {

                            IsSubmit(false);
                            ShowSuccess(info, true);
                            DialogResult = DialogResult.OK;
                            this.Close();
                        }));

                    }
                    else
                    {
                        // Re-enables the button so the user can retry after a failure.
                        this.Invoke(new MethodInvoker(() =>
                        {
                            IsSubmit(false);
                            string info = id > 0 ? "服务器更新失败!" : "服务器添加失败!";
                            ShowWarn(info, false);
                        }));
                    }
                });
                task.Start();
            }
            catch (Exception ex)
            {
                WebApi.Log("FrmAddOrEditContact.btn_sure_Click:" + ex.ToString());
            }
        }

        private void IsSubmit(bool isSubmit)
        {
            btn_sure.Enabled = !isSubmit;
            btn_sure.Text = isSubmit ? "正在保存..." : "确定";
        }

        /// <summary>
        /// Clears the name error as soon as any text is entered. Clearing the box does not flag the
        /// error again; only the confirm check does that.
        /// </summary>
        private void txt_name_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txt_name.Text))
            {
                SetControl(base_name, lb_error_name, "请输入联系人姓名!", false);
            }
        }

        private void txt_mail_TextChanged(object sender, EventArgs e)
        {
            // Checks the email format on every edit. An emptied box keeps whatever error state it
            // already had.
            if (!string.IsNullOrEmpty(txt_mail.Text))
            {
                if (!Config.IsEmail(txt_mail.Text.Trim()))
                {
                    SetControl(base_mail, lb_error_mail, "邮箱格式不正确!", true);
                }
                else
                {
                    SetControl(base_mail, lb_error_mail, "请输入邮箱账号!", false);
                }
            }
        }

        private void txt_name_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter reuses the confirm handler with null arguments, which that handler never
            // reads.
            if (e.KeyCode == Keys.Enter && btn_sure.Enabled)
            {
                btn_sure_Click(null, null);
            }
        }

        private void txt_mail_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && btn_sure.Enabled)
            {
                btn_sure_Click(null, null);
            }
        }
    }
}
