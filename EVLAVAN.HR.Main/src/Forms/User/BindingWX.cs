/*
 * Binds the logged-in user's WeChat account by showing a QR code in a dialog that closes with
 * DialogResult.OK once binding is confirmed. On load, a background task checks the current binding
 * status through WebApi, and the QR control is pointed at a login URL that carries the encoded
 * user id. Scan results arrive as JSON through the QR control's callback. A verified scan updates
 * the shared UserToken, swaps the QR code for a success panel and closes the dialog; any other
 * status shows the server's message. Both paths run off the UI thread, so every control change is
 * posted with BeginInvoke.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin.DirectUI;
using DSkin.Forms;
using Newtonsoft.Json.Linq;
using EVLAVAN.HR._2haoZP.Common; 
using System.Web;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.usContrl.Common;

namespace EVLAVAN.HR.Main.Forms.User
{
    public class BindingWX : FrmBaseForm
    {
        private string _title;
        private bool _isStop;

        private System.ComponentModel.IContainer components = null;
        private DSkinLabel lb_tip;
        private ucWxQRCode ucWxQRCode1;
        private DSkinBaseControl pic_success;
        private DuiPictureBox duiPictureBox1;
        private DuiLabel duiLabel1;
        private DSkinLabel lb_msg;

        /// <summary>
        /// The setter changes the label only for a non-empty value, so null or "" leaves the
        /// designer's default prompt in place.
        /// </summary>
        public string Title
        {
            get { return _title; }
            set
            {
                _title = value;
                if (!string.IsNullOrEmpty(_title))
                {
                    lb_tip.Text = _title;
                }
            }
        }

        public BindingWX()
        {
            InitializeComponent();
            _title = string.Empty;
            _isStop = true;
        }

        private void BindingWX_Load(object sender, EventArgs e)
        {
            //检测微信验证状态
            Task task_0 = new Task(new Action(OpenWxCodeRun));
            // The status check starts before the QR URL is assigned, so the two run at the same
            // time.
            task_0.Start();
            // The id is Base64-encoded and then URL-encoded, because Base64 output can contain
            // '+', '/' and '=', which a query string would otherwise alter.
            var str = HttpUtility.UrlEncode(Base64.EncodeBase64(UserToken.UserId.ToString()));
            ucWxQRCode1.Url = string.Format(@"{0}/general/wexinLogin/login?userId={1}", UrlManage.apiDomainName, str);
        }
        /// <summary>
        /// Parsing happens on a pool task, and any malformed message or missing key lands in the
        /// catch and is logged, leaving the dialog open.
        /// </summary>
        private void ucWxQRCode1_QRCodeCallbacks(object sender, SocketMessageEventArgs e)
        {
            Task.Factory.StartNew(() =>
            {
                try
                {
                    MethodInvoker mi = new MethodInvoker(() =>
                    {
                        lb_msg.Text = string.Empty;
                    });
                    // Clears the previous error before this message is evaluated.
                    BeginInvoke(mi);

                    JObject msgEntry = JObject.Parse(e.Data);

                    // Only messages with result true, a data object and type "scanVerify" are
                    // acted on; all others are ignored silently.
                    if (msgEntry["result"].Value<bool>()
                        && null != msgEntry["data"]
                        && msgEntry["data"]["type"].Value<string>() == "scanVerify")
                    {
                        if (msgEntry["data"]["status"].Value<int>() == 1)
                        {
                            UserToken.wexin = 1;
                            UserToken.wexinNickName = msgEntry["data"]["nickname"].Value<string>();

                            MethodInvoker show = () =>
                            {
                                pic_success.Visible = true;
                                ucWxQRCode1.Visible = false;
                                lb_tip.Visible = false;
                            };
                            // BeginInvoke throws if the window handle is gone, so posting is
                            // skipped once the form is closing or disposed.
                            if (IsHandleCreated && !IsDisposed && !Disposing) BeginInvoke(show);

                            // Keeps the success panel visible for about a second; this sleeps the
                            // background task, not the UI thread.
                            Thread.Sleep(1000);

                            //关闭窗口
                            MethodInvoker close = () => { DialogResult = System.Windows.Forms.DialogResult.OK; };
                            // Setting DialogResult on a modal form closes it.
                            if (IsHandleCreated && !IsDisposed && !Disposing) BeginInvoke(close);
                        }
                        else
                        {
                            MethodInvoker hint = () => { lb_msg.Text = msgEntry["data"]["msg"].Value<string>(); };
                            BeginInvoke(hint);
                        }
                    }
                }
                catch (Exception ex)
                {
                    WebApi.Log("读取授权码失败：" + ex.ToString());
                }
            });
        }

        private void BindingWX_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            _isStop = true;
        }
        /// <summary>
        /// 检测微信绑定状态
        /// </summary>
        private void OpenWxCodeRun()
        {
            // Runs a single status query with no polling. If the account is already bound, the
            // dialog closes without a scan.
            var jobCheck = WebApi.CheckWXStatus();
            if (jobCheck["result"].Value<bool>() && jobCheck["data"]["status"].Value<int>() == 1)
            {
                UserToken.wexin = 1;
                UserToken.wexinNickName = jobCheck["data"]["nickname"].Value<string>();
                //关闭窗口
                MethodInvoker close = CloseWindow;
                if (IsHandleCreated && !IsDisposed && !Disposing) BeginInvoke(close);
            }
        }

        /// <summary>
        /// Runs on the UI thread via BeginInvoke; it calls ShowSuccess first, then sets
        /// DialogResult, which closes the dialog.
        /// </summary>
        private void CloseWindow()
        {
            ShowSuccess("绑定成功", true);
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// pic_success sits at the same point as the QR control and starts hidden, so showing it
        /// replaces the QR code in place.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BindingWX));
            this.lb_tip = new DSkin.Controls.DSkinLabel();
            this.ucWxQRCode1 = new EVLAVAN.HR.Main.usContrl.Common.ucWxQRCode();
            this.pic_success = new DSkin.Controls.DSkinBaseControl();
            this.duiLabel1 = new DSkin.DirectUI.DuiLabel();
            this.duiPictureBox1 = new DSkin.DirectUI.DuiPictureBox();
            this.lb_msg = new DSkin.Controls.DSkinLabel();
            this.SuspendLayout();
            // 
            // lb_tip
            // 
            this.lb_tip.AutoSize = false;
            this.lb_tip.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_tip.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lb_tip.Location = new System.Drawing.Point(7, 70);
            this.lb_tip.Name = "lb_tip";
            this.lb_tip.Size = new System.Drawing.Size(546, 44);
            this.lb_tip.TabIndex = 1;
            this.lb_tip.Text = "请使用微信扫描二维码进行绑定";
            this.lb_tip.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ucWxQRCode1
            // 
            this.ucWxQRCode1.BackColor = System.Drawing.Color.Transparent;
            this.ucWxQRCode1.BitmapCache = false;
            this.ucWxQRCode1.Image = ((System.Drawing.Image)(resources.GetObject("ucWxQRCode1.Image")));
            this.ucWxQRCode1.IsLoadedImage = false;
            this.ucWxQRCode1.Location = new System.Drawing.Point(210, 124);
            this.ucWxQRCode1.Name = "ucWxQRCode1";
            this.ucWxQRCode1.RightBottom = ((System.Drawing.Image)(resources.GetObject("ucWxQRCode1.RightBottom")));
            this.ucWxQRCode1.Size = new System.Drawing.Size(140, 140);
            this.ucWxQRCode1.TabIndex = 3;
            this.ucWxQRCode1.Url = null;
            this.ucWxQRCode1.QRCodeCallbacks += new System.EventHandler<SocketMessageEventArgs>(this.ucWxQRCode1_QRCodeCallbacks);
            // 
            // pic_success
            // 
            this.pic_success.DUIControls.Add(this.duiLabel1);
            this.pic_success.DUIControls.Add(this.duiPictureBox1);
            this.pic_success.Location = new System.Drawing.Point(210, 124);
            this.pic_success.Name = "pic_success";
            this.pic_success.Size = new System.Drawing.Size(148, 133);
            this.pic_success.TabIndex = 4;
            this.pic_success.Text = "dSkinBaseControl1";
            this.pic_success.Visible = false;
            // 
            // duiLabel1
            // 
            this.duiLabel1.DesignModeCanMove = false;
            this.duiLabel1.DesignModeCanResize = false;
            this.duiLabel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.duiLabel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel1.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.duiLabel1.Location = new System.Drawing.Point(0, 103);
            this.duiLabel1.Name = "duiLabel1";
            this.duiLabel1.Size = new System.Drawing.Size(148, 30);
            this.duiLabel1.Text = "扫描成功";
            this.duiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // duiPictureBox1
            // 
            this.duiPictureBox1.AutoSize = false;
            this.duiPictureBox1.DesignModeCanMove = false;
            this.duiPictureBox1.DesignModeCanResize = false;
            this.duiPictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.duiPictureBox1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiPictureBox1.Image = EVLAVAN.HR.Main.Properties.Resources.pic_big_relation;
            this.duiPictureBox1.Images = new System.Drawing.Image[] {
        EVLAVAN.HR.Main.Properties.Resources.pic_big_relation};
            this.duiPictureBox1.Location = new System.Drawing.Point(0, 0);
            this.duiPictureBox1.Name = "duiPictureBox1";
            this.duiPictureBox1.Size = new System.Drawing.Size(148, 103);
            this.duiPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            // 
            // lb_msg
            // 
            this.lb_msg.AutoSize = false;
            this.lb_msg.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_msg.ForeColor = System.Drawing.Color.FromArgb(248, 75, 52);
            this.lb_msg.Location = new System.Drawing.Point(30, 274);
            this.lb_msg.Name = "lb_msg";
            this.lb_msg.Size = new System.Drawing.Size(500, 14);
            this.lb_msg.TabIndex = 150;
            this.lb_msg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BindingWX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 314);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("$this.CloseBox.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("$this.CloseBox.NormalImage")));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.lb_msg);
            this.Controls.Add(this.pic_success);
            this.Controls.Add(this.ucWxQRCode1);
            this.Controls.Add(this.lb_tip);
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("$this.MaxBox.HoverImage")));
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("$this.MaxBox.NormalImage")));
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(37, 39);
            this.Name = "BindingWX";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("$this.NormalBox.HoverImage")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("$this.NormalBox.NormalImage")));
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(37, 39);
            this.Text = "绑定微信";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BindingWX_FormClosing);
            this.Load += new System.EventHandler(this.BindingWX_Load);
            this.ResumeLayout(false);
        }
    }
}
