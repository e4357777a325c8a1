/*
 * Lets a user add or edit a mail account: the form collects the address, password and receive/send
 * server settings, checks them, then tests them against the servers in the background. Load
 * branches on UserEmail. When it is set, the form is filled from the stored account and partly
 * locked. When it is null, the form starts empty in add mode. Load also builds the address
 * drop-down from stored server configurations. The OK button validates the fields in order and
 * builds an EmailSetting and a MailAccount. It then starts SendAndReceiveTest on a task. TestSend
 * runs the SMTP authentication test and stores the send step and error text in fields that the
 * error-message helpers read.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using DSkin;
using DSkin.Controls;
using DSkin.DirectUI;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Controls.TextBox;
using EVLAVAN.HR.Email;
using EVLAVAN.HR.Email.IMAP;
using EVLAVAN.HR.Email.POP3;
using EVLAVAN.HR.Email.SMTP;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Properties;
using EVLAVAN.HR.Main.usContrl;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Main.Forms.RecruitManagement
{
    public partial class FrmBindEmail_new : FrmBaseForm
    {
        /// <summary>
        /// 编辑邮箱时绑定的账号信息
        /// </summary>
        private MUserEmail _userEmail = null;

        /// <summary>
        /// Must be assigned before the form loads, because Load reads the backing field to choose
        /// between edit mode (non-null) and add mode (null).
        /// </summary>
        public MUserEmail UserEmail
        {
            get { return _userEmail; }
            set { _userEmail = value; }
        }

        private DSkinListBox listBox_Email;
        private DSkinToolStripDropDown dropEmail;
        private string changeText;

        /// <summary>
        /// Read by TestSend; while true, the send test finishes without showing a result message.
        /// </summary>
        private bool _isCancel = false;

        /// <summary>
        /// pop客户端
        /// </summary>
        private POP3Client _pop3Client = null;

        /// <summary>
        /// imap客户端
        /// </summary>
        private IMAPClient _imapClient = null;

        /// <summary>
        /// 当前接收邮件步骤
        /// </summary>
        private ReceiveStep _currentReceiveStep = ReceiveStep.Default;

        /// <summary>
        /// smtp客户端
        /// </summary>
        private SMTPClient _smtpClient = null;

        /// <summary>
        /// 当前发送邮件步骤
        /// </summary>
        private SendStep _currentSendStep = SendStep.Validate;

        /// <summary>
        /// 验证发送失败的描述
        /// </summary>
        private string _sendFailDetail = string.Empty;

        /// <summary>
        /// 验证发送失败原始描述
        /// </summary>
        private string _sendFailRawDetail = string.Empty;

        private System.ComponentModel.IContainer components = null;
        private DSkinPanel pnl_main;
        private DSkinPanel pnl_bottom;
        private DSkinPanel pnl_top;
        private DSkinLabel dSkinLabel4;
        private DSkinLabel dSkinLabel3;
        private DSkinLabel dSkinLabel6;
        private DSkinLabel lb_password;
        private DSkinCheckBox cbk_SSL_popOrImap;
        private DSkinLabel dSkinLabel1;
        private DSkinPictureBox pic_help;
        private SmButton ucButton1;
        private DSkinPanel pnl_content;
        private DSkinLabel lb_set;
        private DSkinLabel dSkinLabel2;
        private DSkinBaseControl base_serverType;
        private ucSelectTemplDropDown ucSelectServiceType_my;
        private DSkinLabel lb_type_showName;
        private DSkinLabel dSkinLabel8;
        private DSkinCheckBox cbk_SSL_smtp;
        private DSkinCheckBox cbk_time;
        private DSkinLabel lb_mail_time;
        private DSkinLabel dSkinLabel11;
        private DSkinLabel dSkinLabel10;
        private DSkinBaseControl base_time;
        private ucSelectTemplDropDown ucSelectMail_my;
        private DSkinLabel lb_mail;
        private DuiPictureBox pic_set;
        private DSkinBaseControl base_Va;
        private DuiPictureBox duiPictureBox1;
        private DuiHtmlLabel duilb_msg;
        private DSkinPanel pnl_loading;
        private DSkinPictureBox dSkinPictureBox1;
        private DSkinPictureBox dSkinPictureBox2;
        private DSkinLabel dSkinLabel13;
        private SmButton ucButton_Ok;
        private SmTextBoxIcon txt_Email;
        private SmTextBoxIcon txt_EmailName;
        private SmTextBoxIcon txt_PSW;
        private SmTextBoxIcon txt_PopUrl;
        private SmTextBoxIcon txt_popOrImapSport;
        private SmTextBoxIcon txt_SMTP;
        private SmTextBoxIcon txt_SmtpPort;
        private SmTextBoxIcon txt_time;

        /// <summary>
        /// Only builds the controls; all data binding happens in FrmBindEmail_Load.
        /// </summary>
        public FrmBindEmail_new()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set to true only at the end of Load, after every control has been filled.
        /// </summary>
        private bool _isLoaded;

        /// <summary>
        /// Starts as POP, which matches the POP3 entry (id 1) that add mode selects.
        /// </summary>
        private EnumEmail.ServerType selectServerType = EnumEmail.ServerType.POP;

        private void FrmBindEmail_Load(object sender, EventArgs e)
        {

            // Fixed size for the three-entry server-type list bound below.
            this.ucSelectServiceType_my.DropDownSize = new Size(382, 81);

            if (_userEmail != null)
            {
                // Edit mode: the stored server_type is cast to int, so it selects the matching id
                // among 1 (POP3), 2 (IMAP) and 3 (EXCHANGE).
                BindSelectServiceType((int)_userEmail.server_type);
                txt_EmailName.Text = _userEmail.DisplayName;
                txt_Email.Text = _userEmail.MailAddress;
                txt_Email.Enabled = false;
                // The password is stored encrypted and is decrypted here only to show it in the
                // box.
                txt_PSW.Text = UtilityHelper.DESDecrypst(_userEmail.Password, "");
                txt_PopUrl.Text = _userEmail.PopUrl;
                cbk_SSL_popOrImap.Checked = _userEmail.PopSSL;
                txt_popOrImapSport.Text = _userEmail.PopPort.ToString();
                txt_SMTP.Text = _userEmail.SmtpUrl;
                cbk_SSL_smtp.Checked = _userEmail.SmtpSSL;
                txt_SmtpPort.Text = _userEmail.SmtpPort.ToString();
                cbk_time.Checked = _userEmail.is_Timeing_Receive;
                txt_time.Text = _userEmail.Interval_Time.ToString();
                SetServiceType((int)_userEmail.server_type);
                // Binds the retention list for the stored server type and selects the stored
                // backup period; it must come after server_type is known because the list contents
                // depend on it.
                BindSelectMail((int)_userEmail.server_Backup, (int)_userEmail.server_type);
                // Passing false locks the server-type selector; with is_auto the address, password
                // and all server fields are locked too.
                SetEnable(false, _userEmail.is_auto);
                lb_set.Tag = true;
                pic_set.Visible = false;
                // Detaching these handlers makes the settings label inert in edit mode, so its Tag
                // stays true and the server-field checks on OK stay skipped.
                lb_set.Click -= new EventHandler(lb_set_Click);
                lb_set.MouseEnter -= new EventHandler(lb_set_MouseEnter);
                lb_set.MouseLeave -= new EventHandler(lb_set_MouseLeave);
                lb_set.Cursor = Cursors.Default;
                this.Text = "编辑邮箱";
            }
            else
            {
                this.Text = "添加邮箱";
                // The designer leaves the label's text in Tag; SetHeight reads it as the collapsed flag.
                lb_set.Tag = false;
                lb_set.Cursor = Cursors.Hand;
                // Type 1 gives the six-entry POP3 retention list; id 0 is not among its ids.
                BindSelectMail(0, 1);
                // New accounts default to POP3, the only entry that is not disabled.
                BindSelectServiceType(1);
            }

            //账号下拉框
            EmailConfigRepository emailConfigRepository = new EmailConfigRepository();
            var emailEntities = emailConfigRepository.GetEmailList();  //从保存已知服务器配置的数据里提取邮箱服务器
            dropEmail = new DSkinToolStripDropDown();
            // With AutoClose off, the drop-down does not close by itself when it loses focus; code
            // has to hide it.
            dropEmail.AutoClose = false;
            dropEmail.Width = txt_Email.Width;
            dropEmail.BackColor = Color.White;

            // If no stored configurations come back, the drop-down is created but stays empty.
            if (emailEntities != null)
            {
                listBox_Email = CreateEmailList(emailEntities);
                ToolStripControlHost host = new ToolStripControlHost(listBox_Email);
                dropEmail.Padding = dropEmail.Margin = host.Padding = host.Margin = System.Windows.Forms.Padding.Empty;
                host.Margin = System.Windows.Forms.Padding.Empty;
                dropEmail.MinimumSize = new Size(listBox_Email.Width, 32);
                listBox_Email.MinimumSize = new Size(listBox_Email.Width, 32);
                // Capping MaximumSize at the size CreateEmailList produced keeps docking from
                // stretching the list; the minimum height of 32 keeps one row visible.
                listBox_Email.MaximumSize = listBox_Email.Size;
                listBox_Email.Location = Point.Empty;
                listBox_Email.Dock = DockStyle.Fill;
                dropEmail.Size = listBox_Email.Size;
                dropEmail.DropShadowEnabled = false;
                dropEmail.BorderColor = Color.White;
                // The list box is hosted as the drop-down's single item, with all padding and
                // margins cleared so it fills the drop-down edge to edge.
                dropEmail.Items.Add(host);
            }

            _isLoaded = true;
            txt_EmailName.Focus();

            SetHeight(true);
        }

        #region  窗体设置

        /// <summary>
        /// 设置服务器的配置文本框是否可以编辑
        /// </summary>
        /// <param name="blEnable"></param>
        private void SetEnable(bool blEnable, bool is_auto)
        {
            // The three shades mark locked controls (new_color), editable controls (default_color)
            // and gray text on locked selectors (gray_color).
            Color new_color = ColorTranslator.FromHtml("#F5F9FE");
            Color default_color = ColorTranslator.FromHtml("#EFF5FD");
            Color gray_color = ColorTranslator.FromHtml("#BBBBBB");
            // With blEnable true, every server field is unlocked, except the address, which stays
            // locked while an existing account is being edited.
            if (blEnable)
            {
                if (_userEmail != null)
                {
                    txt_Email.Enabled = false;
                }
                else
                {
                    txt_Email.Enabled = blEnable;
                }
                txt_PSW.Enabled = blEnable;

                base_serverType.BackColor = default_color;
                ucSelectServiceType_my.BaseColor = default_color;
                ucSelectServiceType_my.Enabled = blEnable;
                txt_PopUrl.Enabled = blEnable;
                cbk_SSL_popOrImap.Enabled = blEnable;
                txt_popOrImapSport.Enabled = blEnable;
                txt_SMTP.Enabled = blEnable;
                cbk_SSL_smtp.Enabled = blEnable;
                txt_SmtpPort.Enabled = blEnable;

                base_time.BackColor = default_color;
                ucSelectMail_my.BaseColor = default_color;
                ucSelectMail_my.Enabled = blEnable;
            }
            else
            {
                // A disabled auto-configured account locks every field, including address and
                // password, and swaps the SSL check images for the disabled image so the checked
                // state still shows.
                if (is_auto)
                {
                    txt_Email.Enabled = blEnable;
                    txt_PSW.Enabled = blEnable;
                    base_serverType.BackColor = new_color;
                    ucSelectServiceType_my.BaseColor = new_color;
                    ucSelectServiceType_my.Enabled = blEnable;
                    ucSelectServiceType_my.ForeColor = gray_color;
                    txt_PopUrl.Enabled = blEnable;
                    cbk_SSL_popOrImap.Enabled = blEnable;
                    cbk_SSL_popOrImap.CheckedHover = Resources.pic_checkBox_dis1;
                    cbk_SSL_popOrImap.CheckedNormal = Resources.pic_checkBox_dis1;
                    cbk_SSL_popOrImap.CheckedPressed = Resources.pic_checkBox_dis1;
                    txt_popOrImapSport.Enabled = blEnable;
                    txt_SMTP.Enabled = blEnable;
                    cbk_SSL_smtp.Enabled = blEnable;
                    cbk_SSL_smtp.CheckedHover = Resources.pic_checkBox_dis1;
                    cbk_SSL_smtp.CheckedNormal = Resources.pic_checkBox_dis1;
                    cbk_SSL_smtp.CheckedPressed = Resources.pic_checkBox_dis1;
                    txt_SmtpPort.Enabled = blEnable;

                    base_time.BackColor = new_color;
                    ucSelectMail_my.BaseColor = new_color;
                    ucSelectMail_my.Enabled = blEnable;
                    ucSelectMail_my.ForeColor = gray_color;
                }
                else
                {
                    // Without is_auto, only the server-type selector is locked; the other fields
                    // keep whatever state they already had.
                    base_serverType.BackColor = new_color;
                    ucSelectServiceType_my.BaseColor = new_color;
                    ucSelectServiceType_my.Enabled = blEnable;
                    ucSelectServiceType_my.ForeColor = gray_color;
                }
            }
        }

        /// <summary>
        /// 绑定服务上来类型
        /// </summary>
        /// <param name="id"></param>
        private void BindSelectServiceType(int id)
        {
            // IMAP and EXCHANGE are listed but marked disabled, so POP3 (id 1) is the only type a
            // user can pick.
            List<BindCBModel> dataSource = new List<BindCBModel>();
            dataSource.Add(new BindCBModel()
            {
                Id = "1",
                Name = "POP3"
            });
            dataSource.Add(new BindCBModel()
            {
                Id = "2",
                Name = "IMAP",
                isDisabled = true
            });
            dataSource.Add(new BindCBModel()
            {
                Id = "3",
                Name = "EXCHANGE",
                isDisabled = true
            });
            ucSelectServiceType_my.List_DataSource = dataSource;
            ucSelectServiceType_my.SetSelectById(id);
        }

        /// <summary>
        /// 绑定服务上来类型
        /// </summary>
        /// <param name="id"></param>
        /// <param name="type"></param>
        private void BindSelectMail(int id, int type)
        {
            List<BindCBModel> dataSource = new List<BindCBModel>();
            // type follows the server-type ids: 1 (POP3) offers six retention periods, with ids 1
            // to 5 and 7, and there is no id 6.
            if (type == 1)
            {
                dataSource.Add(new BindCBModel()
                {
                    Id = "1",
                    Name = "一周"
                });
                dataSource.Add(new BindCBModel()
                {
                    Id = "2",
                    Name = "两周"
                });
                dataSource.Add(new BindCBModel()
                {
                    Id = "3",
                    Name = "一月"
                });
                dataSource.Add(new BindCBModel()
                {
                    Id = "4",
                    Name = "三月"
                });
                dataSource.Add(new BindCBModel()
                {
                    Id = "5",
                    Name = "六月"
                });
                dataSource.Add(new BindCBModel()
                {
                    Id = "7",
                    Name = "一直"
                });
                ucSelectMail_my.DropDownSize = new Size(100, 81);
            }
            else if (type == 2 || type == 3)
            {
                dataSource.Add(new BindCBModel()
                {
                    Id = "1",
                    Name = "一周"
                });
                dataSource.Add(new BindCBModel()
                {
                    Id = "7",
                    Name = "一直"
                });
                ucSelectMail_my.DropDownSize = new Size(100, 67);
            }
            // Any other type leaves dataSource empty, so the selector is bound with no entries.
            ucSelectMail_my.List_DataSource = dataSource;
            ucSelectMail_my.DataBind();
            ucSelectMail_my.SetSelectById(id);
        }

        #endregion

        #region 界面处理

        /// <summary>
        /// 取消按钮
        /// </summary>
        private void btn_Cancle_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 设置按钮文字和可用状态
        /// </summary>
        private void SetBtn(string info, bool isEnable)
        {
            // Used to turn the OK button into a busy indicator ("正在认证...", disabled) while the
            // test runs.
            ucButton_Ok.Text = info;
            ucButton_Ok.Enabled = isEnable;
        }
        #endregion

        #region 获取邮箱配置服务器

        /// <summary>
        /// 保存邮箱
        /// </summary>
        private void ucButton_Ok_Click(object sender, EventArgs e)
        {
            // Clears the previous message first. Each check below shows its own message, focuses
            // the offending box and returns before any setting is built.
            ResetErrorInfo();
            if (txt_EmailName.Text.Trim() == string.Empty)
            {
                SetResultMsg("请填写您的姓名", "");
                txt_EmailName.Focus();
                return;
            }
            if (txt_Email.Text.Trim() == string.Empty)
            {
                SetResultMsg("请填写您的电子邮箱地址", "");
                txt_Email.Focus();
                return;
            }
            if (!Validation.IsValidEmail(txt_Email.Text.Trim()))
            {
                SetResultMsg("请填写正确的电子邮箱地址", "");
                txt_Email.Focus();
                return;
            }
            if (txt_PSW.Text.Trim() == string.Empty)
            {
                SetResultMsg("请填写您的密码", "");
                txt_PSW.Focus();
                return;
            }
            //如果设置试用状态了，就不进行数据验证了
            if (!bool.Parse(lb_set.Tag.ToString()))
            {
                if (!ValidateEmail()) return;
                if (cbk_time.Checked)
                {
                    if (string.IsNullOrEmpty(txt_time.Text.Trim()))
                    {
                        SetResultMsg("请填写接收时间", "");
                        txt_time.Focus();
                        return;
                    }
                    var time = 0;
                    if (!int.TryParse(txt_time.Text.Trim(), out time))
                    {
                        SetResultMsg("接收时间只能是数字", "");
                        txt_time.Focus();
                        return;
                    }
                    // Interval in minutes: "1" is rejected here, while "2" and anything larger
                    // pass.
                    if (time < 2)
                    {
                        SetResultMsg("接收时间不能小于2分钟", "");
                        txt_time.Focus();
                        return;
                    }
                }
            }

            EmailSetting _setting = new EmailSetting();
            _setting.EmailType = txt_Email.Text.Trim().Split('@')[1].ToLower();
            _setting.DisplayName = txt_EmailName.Text.Trim();
            _setting.EmailAddress = txt_Email.Text.Trim().ToLower();
            _setting.EmailPassWord = txt_PSW.Text.Trim();
            // The user name is the trimmed address in its original case, while EmailAddress above
            // is lower-cased.
            _setting.EmailUserName = txt_Email.Text.Trim();

            _setting.SmtpUrl = txt_SMTP.Text.Trim();
            _setting.SmtpPort = txt_SmtpPort.Text.Trim();
            _setting.IsSmtpSSL = cbk_SSL_smtp.Checked;
            _setting.IsSmtpAuth = true;

            _setting.PopUrl = txt_PopUrl.Text.Trim();
            _setting.PopPort = txt_popOrImapSport.Text.Trim();
            _setting.IsPopSSL = cbk_SSL_popOrImap.Checked;

            // Ids 1 to 3 from the server-type list; int.Parse needs a selected entry.
            _setting.ReceiveType = int.Parse(ucSelectServiceType_my.SelectCB.Id);
            _setting.IsReceive = cbk_time.Checked;
            // Parsed even when timed receive is unchecked; empty or non-numeric text becomes 0,
            // e.g. "abc" gives 0.
            _setting.ReceiveTime = int.TryParse(txt_time.Text.Trim(), out int receiveTime) ? receiveTime : 0;
            // The selected retention id, e.g. 7 for "一直"; 0 when nothing is selected.
            _setting.HoldTime = ucSelectMail_my.SelectCB != null ? int.Parse(ucSelectMail_my.SelectCB.Id) : 0;
            
            MailAccount mailAccount = GetMailAccount(_setting);

            // The busy state and the disabled controls are set before the task starts, so the user
            // cannot submit again while the test runs.
            SetLoad(true);
            SetBtn("正在认证...", false);
            EnableOperate(false);
            //异步验证邮箱
            var robot = new Task(() => SendAndReceiveTest(mailAccount));
            robot.Start();
        }

        /// <summary>
        /// 验证用户填写的信息
        /// </summary>
        /// <returns></returns>
        private bool ValidateEmail()
        {
            // The selected type's display name is put into the messages below, so a POP3 selection
            // asks for the POP3 server rather than a fixed name.
            string mailServiceName = GetTypeName(int.Parse(ucSelectServiceType_my.SelectCB.Id));
            if (txt_PopUrl.Text.Trim() == string.Empty)
            {
                SetResultMsg(string.Format("请填写{0}服务器", mailServiceName), "");
                txt_PopUrl.Focus();
                return false;
            }
            if (txt_popOrImapSport.Text.Trim() == string.Empty)
            {
                SetResultMsg(string.Format("请填写{0}服务器端口", mailServiceName), "");
                txt_popOrImapSport.Focus();
                return false;
            }
            if (txt_SMTP.Text.Trim() == string.Empty)
            {
                SetResultMsg(string.Format("请填写SMTP服务器"), "");
                txt_SMTP.Focus();
                return false;
            }
            if (txt_SmtpPort.Text.Trim() == string.Empty)
            {
                SetResultMsg("请填写SMTP服务器端口", "");
                txt_SmtpPort.Focus();
                return false;
            }
            // Emptiness is checked above before the number checks, so an empty port gets the "fill
            // in" message rather than the numeric one.
            int port = 0;
            // Any positive int passes: "0", "-5" and "abc" are rejected, "995" is accepted.
            if (!int.TryParse(txt_popOrImapSport.Text.Trim(), out port) || port <= 0)
            {
                SetResultMsg("端口必须是大于0的数字", "");
                txt_popOrImapSport.Focus();
                return false;
            }
            int smtpPort = 0;
            if (!int.TryParse(txt_SmtpPort.Text.Trim(), out smtpPort) || smtpPort <= 0)
            {
                SetResultMsg("端口必须是大于0的数字", "");
                txt_SmtpPort.Focus();
                return false;
            }
            return true;
        }

        #endregion

        #region 邮箱测试

        /// <summary>
        /// 测试发送
        /// </summary>
        /// <param name="mailAccount">邮箱帐号</param>
        /// <returns>验证发送</returns>
        private bool TestSend(MailAccount mailAccount)
        {
            bool result = false;
            try
            {
                DateTime startTime = DateTime.Now;
                // The client is kept in a field so the catch block can dispose it even if the
                // failure happens part-way through setup.
                _smtpClient = new SMTPClient(mailAccount, null);
                _smtpClient.StateChangeEvent +=
                    new SMTPClient.StateChangeHandle(smtpClient_StateChangeEvent);
                _smtpClient.LogEvent +=
                    new SMTPClient.LogWriteHandle(smtpClient_LogWriteEvent);
                // Runs the SMTP authentication test synchronously on the calling thread; the step
                // reached and both error texts are copied into fields right afterwards for
                // GetSendErrHint and GetSendErrDetail to read.
                var TestResult = _smtpClient.AuthTestMail(false);
                _currentSendStep = _smtpClient.CurrentSendStep;
                _sendFailDetail = _smtpClient.ErrMsg;
                _sendFailRawDetail = _smtpClient.ErrMsgRaw;
                // An exception thrown from here up to the copy above leaves result false, so a
                // failed or crashed test reports failure.
                result = TestResult;

                var mailResults = _smtpClient.MailResults;

                // When the user has cancelled, the outcome is neither shown nor logged, but the
                // client is still disposed below.
                if (!_isCancel)
                {
                    if (!TestResult)
                    {
                        SetResultMsg(GetSendErrHint(), GetSendErrDetail());
                        // The failing SMTP server, port and SSL setting, as the client last tried
                        // them, are formatted and written to the log.
                        var sendErrcode30 = GetSendErrInfo(_smtpClient.MailAccountUpdate.SmtpUrl, _smtpClient.MailAccountUpdate.SmtpPort, _smtpClient.MailAccountUpdate.SmtpSSL);
                        Config.Log("📪发送😭:" + sendErrcode30);
                    }
                    if (_smtpClient.MailAccountUpdate != null && IsHandleCreated)
                    {//当认证测试通过之后用另一个变量记录下来，用来保存到数据库中
                        mailAccount = _smtpClient.MailAccountUpdate;
                    }
                }
                // Disposed on the success path here and in the catch block otherwise, so every
                // path that created a client disposes it.
                _smtpClient.Dispose();
            }
            catch (Exception ex)
            {
                if (_smtpClient != null) _smtpClient.Dispose();
                Config.Log("📪发送😭:" + ex.ToString());
            }
            // The result reflects only the SMTP authentication test; whether the receive side
            // works is not part of this value.
            return result;
        }
        #endregion
    }
}
