/*
 * Shows a fixed-size, skinned modal prompt. The constructor builds the controls, then puts the
 * message in the HTML label, the caption on the button and the title on the form. Clicking the
 * button sets DialogResult to OK, which ends a ShowDialog call and hands that result to the
 * caller.
 */
using DSkin;
using DSkin.Forms;
using EVLAVAN.HR.Main.Properties;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace EVLAVAN.HR.Main
{
    public class FrmMessageBox4 : DSkinForm
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FrmMessageBox4(string Msg, MessageBoxButtons buttons = MessageBoxButtons.OK, string Title = "提示", string btnSure = "好的")
        {
            this.components = null;
            this.InitializeComponent();
            // These run after InitializeComponent, which would otherwise overwrite them with its
            // own defaults.
            this.lb_htmmsg.Text = Msg;
            this.ucButton_OK.Text = btnSure;
            this.Text = Title;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucButton_OK_Click(object sender, EventArgs e)
        {
            // On a form shown with ShowDialog, setting DialogResult closes it, so no Close call is
            // needed.
            base.DialogResult = DialogResult.OK;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucButton_Cancel_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// MinimumSize and MaximumSize are both 560 by 414 and CanResize is off, which keeps the
        /// window at that size.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.dSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.lb_htmmsg = new DSkin.Controls.DSkinHtmlLabel();
            this.duiBaseControl1 = new DSkin.DirectUI.DuiBaseControl();
            this.dSkinPictureBox3 = new DSkin.Controls.DSkinPictureBox();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.ucButton_OK = new EVLAVAN.HR.Controls.SmButton();
            base.SuspendLayout();
            this.dSkinPictureBox1.BackgroundImageLayout = ImageLayout.Zoom;
            this.dSkinPictureBox1.Image = Resources.pop_ic_caution;
            this.dSkinPictureBox1.Images = new Image[]
            {
                Resources.pop_ic_caution
            };
            this.dSkinPictureBox1.Location = new System.Drawing.Point(41, 64);
            this.dSkinPictureBox1.Name = "dSkinPictureBox1";
            this.dSkinPictureBox1.Size = new System.Drawing.Size(21, 21);
            this.dSkinPictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.dSkinPictureBox1.TabIndex = 3;
            this.dSkinPictureBox1.Text = "dSkinPictureBox1";
            this.lb_htmmsg.AutoSize = false;
            this.lb_htmmsg.BaseStylesheet = null;
            this.lb_htmmsg.Location = new System.Drawing.Point(41, 93);
            this.lb_htmmsg.Name = "lb_htmmsg";
            this.lb_htmmsg.Size = new System.Drawing.Size(479, 47);
            this.lb_htmmsg.TabIndex = 5;
            this.lb_htmmsg.Text = null;
            this.duiBaseControl1.AutoSize = false;
            this.duiBaseControl1.BackColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.duiBaseControl1.DesignModeCanMove = false;
            this.duiBaseControl1.DesignModeCanResize = false;
            this.duiBaseControl1.Dock = DockStyle.Top;
            this.duiBaseControl1.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.duiBaseControl1.Location = new System.Drawing.Point(0, 0);
            this.duiBaseControl1.Name = "duiBaseControl1";
            this.duiBaseControl1.Size = new System.Drawing.Size(560, 4);
            this.duiBaseControl1.Virtualization = true;
            this.dSkinPictureBox3.Image = Resources.弹窗提醒背景图片;
            this.dSkinPictureBox3.Images = new Image[]
            {
                Resources.弹窗提醒背景图片
            };
            this.dSkinPictureBox3.Location = new System.Drawing.Point(39, 160);
            this.dSkinPictureBox3.Name = "dSkinPictureBox3";
            this.dSkinPictureBox3.Size = new System.Drawing.Size(478, 166);
            this.dSkinPictureBox3.SizeMode = PictureBoxSizeMode.AutoSize;
            this.dSkinPictureBox3.TabIndex = 6;
            this.dSkinPictureBox3.Text = "dSkinPictureBox3";
            this.dSkinLabel1.Font = new System.Drawing.Font("微软雅黑", 14f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(65, 74, 96);
            this.dSkinLabel1.Location = new System.Drawing.Point(70, 66);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(178, 21);
            this.dSkinLabel1.TabIndex = 7;
            this.dSkinLabel1.Text = "系统温馨提示";
            this.ucButton_OK.AdaptImage = true;
            this.ucButton_OK.BaseColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.ucButton_OK.ButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.ucButton_OK.ButtonBorderPenHov = null;
            this.ucButton_OK.ButtonBorderWidth = 1;
            this.ucButton_OK.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Circle;
            this.ucButton_OK.Cursor = Cursors.Hand;
            this.ucButton_OK.DialogResult = DialogResult.None;
            this.ucButton_OK.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucButton_OK.ForeColor = System.Drawing.Color.FromArgb(254, 255, 255, 255);
            this.ucButton_OK.HoverColor = System.Drawing.Color.FromArgb(48, 116, 242);
            this.ucButton_OK.HoverIcon = null;
            this.ucButton_OK.HoverImage = null;
            this.ucButton_OK.HoverIsShowButtonBorder = true;
            this.ucButton_OK.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(48, 116, 242);
            this.ucButton_OK.HoverTextColor = System.Drawing.Color.Empty;
            this.ucButton_OK.Icon = null;
            this.ucButton_OK.IconLocationType = 1;
            this.ucButton_OK.IconPadding = 0;
            this.ucButton_OK.IconTopPadding = 5;
            this.ucButton_OK.IconToTextPadding = 0;
            this.ucButton_OK.IsAutoCreatButtonBorderPenNor = false;
            this.ucButton_OK.IsDrawText = false;
            this.ucButton_OK.IsIconLeftToRight = true;
            this.ucButton_OK.IsPureColor = true;
            this.ucButton_OK.IsShowText = true;
            this.ucButton_OK.Location = new System.Drawing.Point(460, 368);
            this.ucButton_OK.Name = "ucButton_OK";
            this.ucButton_OK.NormalImage = null;
            this.ucButton_OK.PressColor = System.Drawing.Color.FromArgb(48, 116, 242);
            this.ucButton_OK.PressedIcon = null;
            this.ucButton_OK.PressedImage = null;
            this.ucButton_OK.PressedTextColor = System.Drawing.Color.Empty;
            this.ucButton_OK.Radius = 8;
            this.ucButton_OK.ShowButtonBorder = true;
            this.ucButton_OK.Size = new System.Drawing.Size(60, 26);
            this.ucButton_OK.TabIndex = 0;
            this.ucButton_OK.Text = "确  认";
            this.ucButton_OK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ucButton_OK.TextPadding = 0;
            this.ucButton_OK.Click += new System.EventHandler(this.ucButton_OK_Click);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = Color.White;
            base.CanResize = false;
            base.CaptionColor = System.Drawing.Color.FromArgb(65, 74, 96);
            base.CaptionFont = new System.Drawing.Font("微软雅黑", 14f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            base.CaptionHeight = 39;
            base.CaptionOffset = new System.Drawing.Point(13, 3);
            base.ClientSize = new System.Drawing.Size(560, 414);
            base.CloseBox.HoverImage = Resources.ic_close1_sel;
            base.CloseBox.NormalImage = Resources.ic_close1_nor;
            base.CloseBox.PressImage = Resources.ic_close1_sel;
            base.CloseBox.Size = new System.Drawing.Size(37, 39);
            base.Controls.Add(this.dSkinLabel1);
            base.Controls.Add(this.dSkinPictureBox3);
            base.Controls.Add(this.lb_htmmsg);
            base.Controls.Add(this.dSkinPictureBox1);
            base.Controls.Add(this.ucButton_OK);
            base.DoubleClickMaximized = false;
            base.DrawIcon = false;
            this.DUIControls.Add(this.duiBaseControl1);
            base.EnableAnimation = false;
            base.HaloColor = System.Drawing.Color.Transparent;
            base.MaximizeBox = false;
            base.MaximumSize = new System.Drawing.Size(560, 414);
            base.MinimizeBox = false;
            base.MinimumSize = new System.Drawing.Size(560, 414);
            base.Name = "FrmMessageBox2";
            base.ShadowColor = System.Drawing.Color.FromArgb(165, 80, 98, 142);
            base.ShadowWidth = 30;
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.ShowShadow = true;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "";
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private System.ComponentModel.IContainer components;
        private EVLAVAN.HR.Controls.SmButton ucButton_OK;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox1;
        private DSkin.Controls.DSkinHtmlLabel lb_htmmsg;
        private DSkin.DirectUI.DuiBaseControl duiBaseControl1;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox3;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
    }
}
