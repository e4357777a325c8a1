/*
 * Shows a small dismissible prompt: a rounded blue label holds a white message label and a close
 * button, and a 10x6 image sits in the 6-pixel strip above it. Callers set the text with
 * ReDataBind.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin.DirectUI;
using EVLAVAN.HR.Main.Properties;

namespace EVLAVAN.HR.Main.usContrl
{
    public class ucBasePrompt : DSkinUserControl
    {
        private System.ComponentModel.IContainer components = null;
        private DSkinLabel dSkinLabel1;
        private DuiLabel dui_lb_msg;
        private DuiButton dui_btn_close;
        private DSkinPictureBox dSkinPictureBox1;

        public ucBasePrompt()
        {

            InitializeComponent();
        }

        private void dui_btn_close_MouseClick(object sender, DuiMouseEventArgs e)
        {
            // Closing only hides the control and keeps it alive, so the same instance can be shown
            // again with a new message.
            this.Visible = false;
        }

        /// <summary>
        /// 重绑定Label
        /// </summary>
        /// <param name="msg"></param>
        public void ReDataBind(string msg)
        {
            dui_lb_msg.Text = msg;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dSkinLabel1 = new DSkinLabel();
            this.dui_lb_msg = new DuiLabel();
            this.dui_btn_close = new DuiButton();
            this.dSkinPictureBox1 = new DSkinPictureBox();
            this.SuspendLayout();
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.AutoSize = false;
            this.dSkinLabel1.BackColor = Color.FromArgb(216, 76, 137, 251);
            this.dSkinLabel1.DuiBackgroundRender.BorderColor = Color.FromArgb(216, 76, 137, 251);
            this.dSkinLabel1.DuiBackgroundRender.Radius = 6;
            this.dSkinLabel1.DuiBackgroundRender.RenderBorders = true;
            this.dSkinLabel1.DUIControls.Add(this.dui_lb_msg);
            this.dSkinLabel1.DUIControls.Add(this.dui_btn_close);
            this.dSkinLabel1.Location = new Point(0, 6);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new Size(130, 73);
            this.dSkinLabel1.TabIndex = 136;
            // 
            // dui_lb_msg
            // 
            this.dui_lb_msg.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dui_lb_msg.ForeColor = Color.White;
            this.dui_lb_msg.Location = new Point(20, 20);
            this.dui_lb_msg.Name = "dui_lb_msg";
            this.dui_lb_msg.Size = new Size(91, 34);
            this.dui_lb_msg.Text = "";
            // 
            // dui_btn_close
            // 
            this.dui_btn_close.Cursor = Cursors.Hand;
            this.dui_btn_close.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.dui_btn_close.HoverColor = Color.Empty;
            this.dui_btn_close.HoverImage = Resources.ic_close1_hov;
            this.dui_btn_close.Location = new Point(110, 0);
            this.dui_btn_close.Name = "dui_btn_close";
            this.dui_btn_close.NormalImage = Resources.ic_close1_def;
            this.dui_btn_close.PressColor = Color.Empty;
            this.dui_btn_close.PressedImage = Resources.ic_close1_hov;
            this.dui_btn_close.Size = new Size(20, 20);
            this.dui_btn_close.TextAlign = ContentAlignment.MiddleCenter;
            this.dui_btn_close.MouseClick += new EventHandler<DuiMouseEventArgs>(this.dui_btn_close_MouseClick);
            // 
            // dSkinPictureBox1
            // 
            this.dSkinPictureBox1.BackgroundImage = Resources.triangle;
            this.dSkinPictureBox1.Image = null;
            this.dSkinPictureBox1.Images = null;
            this.dSkinPictureBox1.Location = new Point(90, 0);
            this.dSkinPictureBox1.Name = "dSkinPictureBox1";
            this.dSkinPictureBox1.Size = new Size(10, 6);
            this.dSkinPictureBox1.TabIndex = 137;
            this.dSkinPictureBox1.Text = "dSkinPictureBox1";
            // 
            // ucBasePrompt
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.dSkinPictureBox1);
            this.Controls.Add(this.dSkinLabel1);
            this.Name = "ucBasePrompt";
            this.Size = new Size(130, 79);
            this.ResumeLayout(false);
        }

    }
}
