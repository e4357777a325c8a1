/*
 * Shows a small placeholder panel with an image above a centred message. The constructor sets a
 * default image, and then InitializeComponent builds the picture box and the label. The Load
 * handler copies Msg and PiImg into them, and ReLoad repeats that copy after later changes.
 */
using System;
using EVLAVAN.HR.Main.Properties;
using DSkin.Controls;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EVLAVAN.HR.Main.usContrl.Common
{
    public class ucSmallNoData : DSkinUserControl
    {
        private string msg;
        private Image piImg;

        private IContainer components = null;
        private DSkinPictureBox pb_dataImg;
        private DSkinLabel lb_msg;

        public string Msg
        {
            get{ return msg; }
            set{ msg=value; }
        }

        public Image PiImg
        {
            get{return piImg;}
            set{piImg=value;}
        }

        public ucSmallNoData()
        {
            // Set before InitializeComponent runs; a caller can replace it through PiImg at any
            // time before Load or ReLoad copies it into the picture box.
            this.piImg = Resources.ic_re_ill_13;
            InitializeComponent();
        }

        /// <summary>
        /// Msg reaches the label only here or through ReLoad, so changing it later needs ReLoad.
        /// Skipped in the designer.
        /// </summary>
        private void ucSmallNoData_Load(object sender, EventArgs e)
        {
            if (this.DesignMode) return;
            this.lb_msg.Text = this.msg;
            this.pb_dataImg.BackgroundImage = this.piImg;
            // Centers the label horizontally: a 210 wide control with a 54 wide label gives x =
            // 78.
            this.lb_msg.Location = new System.Drawing.Point((this.Width - this.lb_msg.Width) / 2, this.lb_msg.Location.Y);
        }

        public void ReLoad()
        {
            // The handler ignores its arguments, so null is passed.
            this.ucSmallNoData_Load(null, null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a 210 by 104 control with a 159 by 55 stretched image at (28, 14) and the label
        /// beneath it at y 77; Load later recomputes only the label's x.
        /// </summary>
        private void InitializeComponent()
        {
            this.pb_dataImg = new DSkinPictureBox();
            this.lb_msg = new DSkinLabel();
            this.SuspendLayout();
            // 
            // pb_dataImg
            // 
            this.pb_dataImg.BackgroundImage = Resources.ic_re_ill_13;
            this.pb_dataImg.BackgroundImageLayout = ImageLayout.Stretch;
            this.pb_dataImg.Image = null;
            this.pb_dataImg.Images = null;
            this.pb_dataImg.Location = new Point(28, 14);
            this.pb_dataImg.Name = "";
            this.pb_dataImg.Size = new Size(159, 55);
            this.pb_dataImg.TabIndex = 0;
            this.pb_dataImg.Text = "";
            // 
            // lb_msg
            // 
            this.lb_msg.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lb_msg.ForeColor = Color.FromArgb(139, 153, 170);
            this.lb_msg.Location = new Point(80, 77);
            this.lb_msg.Name = "";
            this.lb_msg.Size = new Size(54, 18);
            this.lb_msg.TabIndex = 1;
            this.lb_msg.Text = "";
            // 
            // ucSmallNoData
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.Controls.Add(this.lb_msg);
            this.Controls.Add(this.pb_dataImg);
            this.Name = "";
            this.Size = new Size(210, 104);
            this.Load += new EventHandler(this.ucSmallNoData_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
