/*
 * Shows which company account is currently bound and lets the user remove that binding. The caller
 * sets Company_name, and the setter writes it into the centered label. Clicking the button asks
 * for confirmation, then runs the unbind web call on a background task so the form stays
 * responsive. The JSON result comes back to the UI thread through BeginInvoke. On success the
 * dialog closes with DialogResult.OK; on failure the button is restored so the user can try again.
 */
using DSkin.Forms;

using Newtonsoft.Json.Linq;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using EVLAVAN.HR.Main.Forms.BaseForm;

namespace EVLAVAN.HR.Main.Forms.OpenPlatform
{
    public class Frm2HaoSetting : FrmBaseForm
    {
        private IContainer components = null;
        private DSkin.Controls.DSkinPanel dSkinPanel2;
        private EVLAVAN.HR.Controls.SmButton btn_cancel;
        private Label lb_msg;
        private DSkin.Controls.DSkinPanel dSkinPanel1;
        private DSkin.Controls.DSkinPanel dSkinPanel3;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox1;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinLabel lb_company_name;

        public Frm2HaoSetting()
        {
            InitializeComponent();
        }

        private string _company_name;
        public string Company_name
        {
            get => _company_name;
            set
            {
                // The label is only written when the value actually changes, so assigning the same
                // name twice does nothing.
                if(_company_name != value)
                {
                    _company_name = value;
                    lb_company_name.Text = _company_name;
                }
            }
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            FrmMessageBox frmMessageBox = new FrmMessageBox("你确定要取消绑定二号人才网公司账号吗？",
                 MessageBoxButtons.OKCancel,
                 "温馨提示",
                 "确定",
                 "取消",
                 MessageBoxIcon.Warning);
            // Cancel skips the unbind entirely; in both branches the confirmation box is disposed
            // afterwards, because ShowDialog does not dispose it.
            if (frmMessageBox.ShowDialog(this) == DialogResult.OK)
            {
                btn_cancel.Text = "正在取消…";
                btn_cancel.Enabled = false;
                // Disabling the button first prevents a second click from starting a second unbind
                // request while this one is in flight.
                Task task = new Task(new Action(() =>
                {
                    JObject job =_2haoZP.Common.WebApi.Unbind2hrCompany();
                    // Controls may only be touched on the UI thread, so the result is handled
                    // there through BeginInvoke.
                    BeginInvoke(new MethodInvoker(() =>
                    {
                        if(job["Success"].Value<bool>())
                        {
                            // Setting DialogResult on a modal form closes it and hands OK back to
                            // whoever opened it.
                            DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            btn_cancel.Text = "取消绑定";
                            btn_cancel.Enabled = true;
                        }
                    }));
                }));
                task.Start();
            }
            frmMessageBox.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Frm2HaoSetting));
            this.dSkinPanel2 = new DSkin.Controls.DSkinPanel();
            this.btn_cancel = new EVLAVAN.HR.Controls.SmButton();
            this.lb_msg = new Label();
            this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
            this.lb_company_name = new DSkin.Controls.DSkinLabel();
            this.dSkinPanel3 = new DSkin.Controls.DSkinPanel();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.dSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.dSkinPanel2.SuspendLayout();
            this.dSkinPanel1.SuspendLayout();
            this.dSkinPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // dSkinPanel2
            // 
            this.dSkinPanel2.BackColor = Color.White;
            this.dSkinPanel2.Borders.TopColor = Color.FromArgb(248, 249, 251);
            this.dSkinPanel2.Controls.Add(this.btn_cancel);
            this.dSkinPanel2.Controls.Add(this.lb_msg);
            this.dSkinPanel2.Dock = DockStyle.Bottom;
            this.dSkinPanel2.Location = new Point(0, 250);
            this.dSkinPanel2.Name = "dSkinPanel2";
            this.dSkinPanel2.RightBottom = (Image)resources.GetObject("dSkinPanel2.RightBottom");
            this.dSkinPanel2.Size = new Size(560, 70);
            this.dSkinPanel2.TabIndex = 153;
            this.dSkinPanel2.Text = "dSkinPanel2";
            // 
            // btn_cancel
            // 
            this.btn_cancel.AdaptImage = true;
            this.btn_cancel.BackColor = Color.White;
            this.btn_cancel.BaseColor = Color.Transparent;
            this.btn_cancel.ButtonBorderColor = Color.FromArgb(217, 217, 217);
            this.btn_cancel.ButtonBorderWidth = 1;
            this.btn_cancel.Cursor = Cursors.Hand;
            this.btn_cancel.DialogResult = DialogResult.None;
            this.btn_cancel.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btn_cancel.ForeColor = Color.FromArgb(254, 102, 102, 102);
            this.btn_cancel.HoverColor = Color.White;
            this.btn_cancel.HoverIcon = null;
            this.btn_cancel.HoverImage = null;
            this.btn_cancel.HoverIsShowButtonBorder = true;
            this.btn_cancel.HoverShowButtonBorderColor = Color.FromArgb(76, 137, 251);
            this.btn_cancel.HoverTextColor = Color.FromArgb(76, 137, 251);
            this.btn_cancel.Icon = null;
            this.btn_cancel.IconLocationType = 1;
            this.btn_cancel.IconPadding = 0;
            this.btn_cancel.IconTopPadding = 0;
            this.btn_cancel.IconToTextPadding = 0;
            this.btn_cancel.IsDrawText = false;
            this.btn_cancel.IsIconLeftToRight = true;
            this.btn_cancel.IsPureColor = true;
            this.btn_cancel.IsShowText = true;
            this.btn_cancel.Location = new Point(230, 19);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.NormalImage = null;
            this.btn_cancel.PressColor = Color.White;
            this.btn_cancel.PressedIcon = null;
            this.btn_cancel.PressedImage = null;
            this.btn_cancel.PressedTextColor = Color.FromArgb(76, 137, 251);
            this.btn_cancel.Radius = 32;
            this.btn_cancel.ShowButtonBorder = true;
            this.btn_cancel.Size = new Size(100, 32);
            this.btn_cancel.TabIndex = 150;
            this.btn_cancel.Text = "取消绑定";
            this.btn_cancel.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_cancel.TextPadding = 0;
            this.btn_cancel.Click += new EventHandler(this.btn_cancel_Click);
            // 
            // lb_msg
            // 
            this.lb_msg.AutoSize = true;
            this.lb_msg.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lb_msg.ForeColor = Color.FromArgb(248, 75, 52);
            this.lb_msg.Location = new Point(383, 27);
            this.lb_msg.Name = "lb_msg";
            this.lb_msg.Size = new Size(0, 17);
            this.lb_msg.TabIndex = 149;
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dSkinPanel1.BackColor = Color.Transparent;
            this.dSkinPanel1.Controls.Add(this.lb_company_name);
            this.dSkinPanel1.Controls.Add(this.dSkinPanel3);
            this.dSkinPanel1.Controls.Add(this.dSkinPanel2);
            this.dSkinPanel1.Location = new Point(0, 40);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = (Image)resources.GetObject("dSkinPanel1.RightBottom");
            this.dSkinPanel1.Size = new Size(560, 320);
            this.dSkinPanel1.TabIndex = 154;
            this.dSkinPanel1.Text = "dSkinPanel1";
            // 
            // lb_company_name
            // 
            this.lb_company_name.AutoSize = false;
            this.lb_company_name.Font = new Font("微软雅黑", 20F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lb_company_name.ForeColor = Color.FromArgb(51, 51, 51);
            this.lb_company_name.Location = new Point(27, 187);
            this.lb_company_name.Name = "lb_company_name";
            this.lb_company_name.Size = new Size(506, 29);
            this.lb_company_name.TabIndex = 156;
            this.lb_company_name.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // dSkinPanel3
            // 
            this.dSkinPanel3.BackColor = Color.FromArgb(248, 249, 251);
            this.dSkinPanel3.Controls.Add(this.dSkinLabel1);
            this.dSkinPanel3.Controls.Add(this.dSkinPictureBox1);
            this.dSkinPanel3.Location = new Point(88, 50);
            this.dSkinPanel3.Name = "dSkinPanel3";
            this.dSkinPanel3.RightBottom = (Image)resources.GetObject("dSkinPanel3.RightBottom");
            this.dSkinPanel3.Size = new Size(384, 120);
            this.dSkinPanel3.TabIndex = 155;
            this.dSkinPanel3.Text = "dSkinPanel3";
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Font = new Font("微软雅黑", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = Color.FromArgb(51, 51, 51);
            this.dSkinLabel1.Location = new Point(61, 75);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new Size(263, 24);
            this.dSkinLabel1.TabIndex = 155;
            this.dSkinLabel1.Text = "已绑定的二号人才网公司账号";
            // 
            // dSkinPictureBox1
            // 
            this.dSkinPictureBox1.Image = EVLAVAN.HR.Main.Properties.Resources._2号;
            this.dSkinPictureBox1.Images = new Image[] { EVLAVAN.HR.Main.Properties.Resources._2号 };
            this.dSkinPictureBox1.Location = new Point(110, 21);
            this.dSkinPictureBox1.Name = "dSkinPictureBox1";
            this.dSkinPictureBox1.Size = new Size(140, 34);
            this.dSkinPictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            this.dSkinPictureBox1.TabIndex = 154;
            this.dSkinPictureBox1.Text = "dSkinPictureBox1";
            // 
            // Frm2HaoSetting
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(560, 360);
            this.Controls.Add(this.dSkinPanel1);
            this.Name = "Frm2HaoSetting";
            this.Text = "二号人才网设置";
            this.dSkinPanel2.ResumeLayout(false);
            this.dSkinPanel2.PerformLayout();
            this.dSkinPanel1.ResumeLayout(false);
            this.dSkinPanel3.ResumeLayout(false);
            this.dSkinPanel3.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
