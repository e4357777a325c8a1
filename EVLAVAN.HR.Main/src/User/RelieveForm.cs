/*
 * Confirmation dialog that removes the binding of one external job-channel account. Clicking the
 * confirm button sends the delete request on a background task and locks the button. The outcome
 * arrives later through the SocketManage DeleteAccount event, which the form subscribes to on Load
 * and drops on FormClosing, so replies only reach an open form. On a true result the matching
 * publisher is stopped, its cached user info in MainForm is cleared, and the account is unbound.
 * The owning FrmChannelAcccount and UnbindClick listeners are then told with bind state -1; any
 * other result only restores the button.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms;
using EVLAVAN.HR.Model;
using DSkin.Controls;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using EVLAVAN.HR.Main.Forms.Resume;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main.User
{
    public class RelieveForm : Forms.BaseForm.FrmBase
    {
        #region 成员
        #region 事件
        /// <summary>
        /// Handlers receive the account type and a bind state, and the unbind path in this form
        /// always passes -1.
        /// </summary>
        public delegate void UnbindClickEventHandler(EVLAVAN.HR.Common.Enums.EnumAccountType accountType, int bindState);
        public event UnbindClickEventHandler UnbindClick;
        #endregion
        /// <summary>
        /// 业务接口
        /// </summary>
        private Zp_accountBLL apAccountBLL = new Zp_accountBLL();
        /// <summary>
        /// 上传账号
        /// </summary>
        private FrmChannelAcccount pc;
        /// <summary>
        /// 账号类型
        /// </summary>
        private int accountType = 0;
        /// <summary>
        /// 获取或设置账号类型
        /// </summary>
        public int AccountType { get { return accountType; } set { accountType = value; } }
        private bool IsStop = false;

        private System.ComponentModel.IContainer components = null;
        private DSkinLabel dSkinLabel1;
        private DSkinButton btn_cancle;
        private DSkinButton btn_sure;
        private DSkinLabel dSkinLabel2;
        #endregion

        #region 构造
        /// <param name="type">账号类型 1 前程 2 智联 3 猎聘</param>
        public RelieveForm(int type, FrmChannelAcccount _pc)
        {
            InitializeComponent();
            accountType = type;
            // May be null, which is why the callback checks it before calling ThridAccountBind.
            this.pc = _pc;
        }
        #endregion

        #region 事件
        /// <summary>
        /// 点击取消按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dSkinBtnCancle_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 点击解绑确定按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dSkinbtnSure_Click(object sender, EventArgs e)
        {

            // The button stays disabled and the system buttons hidden until the socket callback
            // restores them, so the request cannot be resent or the dialog closed while waiting.
            this.btn_sure.Text = "解绑中..";
            this.btn_sure.Enabled = false;
            this.ShowSystemButtons = false;
            // The request runs off the UI thread and nothing waits on the task; the reply is
            // handled in socketManage_DeleteAccount, not here.
            Task t = new Task(() =>
            {
                WebApi.Delete_account(accountType);
            });
            t.Start();

        }

        private void RelieveForm_Load(object sender, EventArgs e)
        {
            SocketManage socketManage = SocketManage.GetInstance();
            // SocketManage is a shared instance, so this handler must be removed in
            // RelieveForm_FormClosing or the closed form would keep receiving replies.
            socketManage.DeleteAccount += socketManage_DeleteAccount;
        }
        /// <summary>
        /// 删除账户回调
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="data"></param>
        void socketManage_DeleteAccount(object sender, string data)
        {
            try
            {
                // A null payload throws here and lands in the catch block, which restores the
                // button; a blank payload returns without touching the UI.
                if (data.Trim() == String.Empty)
                {
                    return;
                }
                JObject jsonObj = JObject.Parse(data);

                if (jsonObj != null)
                {

                    // A missing result key or a false value goes to the else branch, which only
                    // re-enables the button.
                    if (jsonObj[Consts.RESULT] != null && (bool)jsonObj[Consts.RESULT] == true)
                    {
                        IsStop = true;
                        switch (accountType)
                        {
                            case (int)EVLAVAN.HR.Common.Enums.EnumAccountType.AccountQCWY:
                                //停止前程发布
                                IpcApi.Stop51(Consts.STOP_NOT_REFRESH);
                                //清除单例缓存
                                MainForm.qcwyUserInfo = null;
                                break;
                            case (int)EVLAVAN.HR.Common.Enums.EnumAccountType.AccountZLZP:
                                //停止智联发布
                                IpcApi.StopZ(Consts.STOP_NOT_REFRESH);
                                //清除单例缓存
                                MainForm.zlzpUserInfo = null;
                                break;
                            case (int)EVLAVAN.HR.Common.Enums.EnumAccountType.AccountWbtc:
                                //停止58发布
                                IpcApi.StopT(Consts.STOP_NOT_REFRESH);
                                //清除单例缓存
                                MainForm.wbtcUserInfo = null;
                                break;
                            case (int)EVLAVAN.HR.Common.Enums.EnumAccountType.AccountLPW:
                                //停止猎聘发布
                                IpcApi.StopP(Consts.STOP_NOT_REFRESH);
                                //清除单例缓存
                                MainForm.lpwUserInfo = null;
                                break;
                        }
                        // Runs for every account type and before the disposed check, so the unbind
                        // happens even if the dialog was closed in the meantime.
                        BindAccountManage.GetInstance().UnbindAccount(accountType);
                        // Invoke on a disposed form would throw, and returning here also skips
                        // notifying pc and UnbindClick.
                        if (this.IsDisposed)
                            return;
                        // Control changes are marshalled to the form's thread through Invoke,
                        // which waits until they have run before the notifications below.
                        this.Invoke(new Action(() =>
                            {
                                this.ShowSuccess("解绑成功", true);
                                this.btn_sure.Text = "确定";
                                this.btn_sure.Enabled = true;
                                this.ShowSystemButtons = true;
                            }
                        ));
                        this.DialogResult = DialogResult.OK;
                        if (this.pc != null)
                        {
                            // Passes -1 as the bind state, the same value later sent to
                            // UnbindClick listeners.
                            this.pc.ThridAccountBind((EVLAVAN.HR.Common.Enums.EnumAccountType)this.accountType, -1);
                        }
                        if (this.UnbindClick != null)
                        {
                            this.UnbindClick((EVLAVAN.HR.Common.Enums.EnumAccountType)this.accountType, -1);
                        }
                    }
                    else
                    {
                        if (this.IsDisposed)
                            return;
                        this.Invoke(new Action(() =>
                            {
                                this.btn_sure.Text = "确定";
                                this.btn_sure.Enabled = true;
                                this.ShowSystemButtons = true;
                            }
                        ));
                    }
                }
            }
            catch (Exception ex)
            {
                if (this.IsDisposed)
                    return;
                this.Invoke(new Action(() =>
                    {
                        this.btn_sure.Text = "确定";
                        this.btn_sure.Enabled = true;
                        this.ShowSystemButtons = true;
                    }
                ));
                // The full exception text is logged after the button has been restored.
                WebApi.Log("停止账号[RelieveForm]异常:" + ex.ToString());
            }
        }

        private void RelieveForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            SocketManage socketManage = SocketManage.GetInstance();
            socketManage.DeleteAccount -= socketManage_DeleteAccount;
        }

        /// <summary>
        /// Wired in InitializeComponent to btn_sure only, despite its name; it turns the text blue
        /// while the pointer is over the button.
        /// </summary>
        private void dSkinBtnCancle_MouseEnter(object sender, EventArgs e)
        {
            DSkinButton btn = (DSkinButton)sender;
            if (btn != null)
            {
                btn.ForeColor = ColorTranslator.FromHtml("#007AFF");
            }
        }

        /// <summary>
        /// Sets a grey-blue text colour when the pointer leaves btn_sure, which differs slightly
        /// from the colour the button starts with.
        /// </summary>
        private void dSkinBtnCancle_MouseLeave(object sender, EventArgs e)
        {
            DSkinButton btn = (DSkinButton)sender;
            if (btn != null)
            {
                btn.ForeColor = Color.FromArgb(146, 148, 167);
            }
        }
        #endregion

        /// <summary>
        /// Standard designer disposal: frees the component container only on an explicit dispose,
        /// then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the 340x180 borderless, non-resizable dialog with two labels and two buttons, and
        /// wires the Click, hover, Load and FormClosing handlers. The Load and FormClosing wiring
        /// is what ties the socket subscription to the form's lifetime.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RelieveForm));
            this.dSkinLabel1 = new DSkinLabel();
            this.btn_cancle = new DSkinButton();
            this.btn_sure = new DSkinButton();
            this.dSkinLabel2 = new DSkinLabel();
            this.SuspendLayout();
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = Color.FromArgb(85, 85, 85);
            this.dSkinLabel1.Location = new Point(72, 78);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new Size(215, 18);
            this.dSkinLabel1.TabIndex = 0;
            this.dSkinLabel1.Text = "";
            // 
            // btn_cancle
            // 
            this.btn_cancle.AdaptImage = true;
            this.btn_cancle.BaseColor = Color.Transparent;
            this.btn_cancle.ButtonBorderColor = Color.Transparent;
            this.btn_cancle.ButtonBorderWidth = 0;
            this.btn_cancle.Cursor = Cursors.Hand;
            this.btn_cancle.DialogResult = DialogResult.None;
            this.btn_cancle.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btn_cancle.ForeColor = Color.White;
            this.btn_cancle.HoverColor = Color.Empty;
            this.btn_cancle.HoverImage = Properties.Resources.btn_confirm_sel;
            this.btn_cancle.IsPureColor = true;
            this.btn_cancle.Location = new Point(175, 116);
            this.btn_cancle.Name = "btn_cancle";
            this.btn_cancle.NormalImage = Properties.Resources.btn_confirm_nor;
            this.btn_cancle.PressColor = Color.Empty;
            this.btn_cancle.PressedImage = null;
            this.btn_cancle.Radius = 2;
            this.btn_cancle.ShowButtonBorder = true;
            this.btn_cancle.Size = new Size(60, 26);
            this.btn_cancle.TabIndex = 2;
            this.btn_cancle.Text = "";
            this.btn_cancle.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_cancle.TextPadding = 0;
            this.btn_cancle.Click += new EventHandler(this.dSkinBtnCancle_Click);
            // 
            // btn_sure
            // 
            this.btn_sure.AdaptImage = true;
            this.btn_sure.BackgroundImage = Properties.Resources.btn_multiselect_nor;
            this.btn_sure.BaseColor = Color.Transparent;
            this.btn_sure.ButtonBorderColor = Color.FromArgb(229, 229, 229);
            this.btn_sure.ButtonBorderWidth = 1;
            this.btn_sure.Cursor = Cursors.Hand;
            this.btn_sure.DialogResult = DialogResult.None;
            this.btn_sure.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btn_sure.ForeColor = Color.FromArgb(139, 153, 170);
            this.btn_sure.HoverColor = Color.Empty;
            this.btn_sure.HoverImage = null;
            this.btn_sure.IsPureColor = true;
            this.btn_sure.Location = new Point(105, 116);
            this.btn_sure.Name = "btn_sure";
            this.btn_sure.NormalImage = null;
            this.btn_sure.PressColor = Color.White;
            this.btn_sure.PressedImage = null;
            this.btn_sure.Radius = 2;
            this.btn_sure.ShowButtonBorder = true;
            this.btn_sure.Size = new Size(60, 26);
            this.btn_sure.TabIndex = 1;
            this.btn_sure.Text = "确定";
            this.btn_sure.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_sure.TextPadding = 0;
            this.btn_sure.Click += new EventHandler(this.dSkinbtnSure_Click);
            this.btn_sure.MouseEnter += new EventHandler(this.dSkinBtnCancle_MouseEnter);
            this.btn_sure.MouseLeave += new EventHandler(this.dSkinBtnCancle_MouseLeave);
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.Font = new Font("", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dSkinLabel2.ForeColor = Color.FromArgb(85, 85, 85);
            this.dSkinLabel2.Location = new Point(116, 51);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new Size(113, 21);
            this.dSkinLabel2.TabIndex = 8;
            this.dSkinLabel2.Text = "";
            // 
            // RelieveForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.BorderColor = Color.FromArgb(187, 187, 187);
            this.CanResize = false;
            this.ClientSize = new Size(340, 180);
            this.CloseBox.HoverImage = Properties.Resources.ic_close1_sel;
            this.CloseBox.NormalImage = Properties.Resources.ic_close1_nor;
            this.CloseBox.Size = new Size(37, 39);
            this.Controls.Add(this.dSkinLabel2);
            this.Controls.Add(this.btn_cancle);
            this.Controls.Add(this.btn_sure);
            this.Controls.Add(this.dSkinLabel1);
            this.DoubleClickMaximized = false;
            this.EnableAnimation = false;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RelieveForm";
            this.Radius = 4;
            this.ShadowColor = Color.FromArgb(127, 0, 0, 0);
            this.ShadowWidth = 20;
            this.ShowInTaskbar = false;
            this.ShowShadow = true;
            this.Text = "";
            this.FormClosing += new FormClosingEventHandler(this.RelieveForm_FormClosing);
            this.Load += new EventHandler(this.RelieveForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
