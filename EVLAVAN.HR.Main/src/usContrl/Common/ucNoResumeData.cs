/*
 * Shows an illustration with a panel of message labels above it, one of which, lb_resume, behaves
 * like a link. Hovering that label switches its font between underlined and regular, and clicking
 * it raises ResumeTab so the hosting screen can respond. The handler passes on the clicked label
 * as sender rather than this control. Every label's text is empty at construction.
 */
using System;
using System.ComponentModel;

namespace EVLAVAN.HR.Main.usContrl.Common
{
    /// <summary>
    /// 无简历数据提示界面
    /// </summary>
    public class ucNoResumeData : DSkin.Controls.DSkinUserControl
    {
        private IContainer components = null;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox1;
        private DSkin.Controls.DSkinPanel dSkinPanel1;
        private DSkin.Controls.DSkinLabel dSkinLabel2;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinLabel dSkinLabel4;
        private DSkin.Controls.DSkinLabel lb_resume;

        public ucNoResumeData()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 鼠标进入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Lab_resume_MouseEnter(object sender, EventArgs e)
        {
            // The cast throws if sender is not a DSkinLabel, so the null check only skips a null
            // sender.
            var dskinlabel = (DSkin.Controls.DSkinLabel)sender;
            if (dskinlabel != null)
            {
                // Keeps the designer's face and 14-pixel size and adds an underline as the hover
                // cue; MouseLeave puts back the Regular style.
                dskinlabel.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            }
        }

        /// <summary>
        /// 鼠标离开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Lab_resume_MouseLeave(object sender, EventArgs e)
        {
            var dskinlabel = (DSkin.Controls.DSkinLabel)sender;
            if (dskinlabel != null)
            {
                dskinlabel.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            }
        }

        #region 跳转简历库

        public delegate void ResumeTabEventHandler(object sender, EventArgs e);

        /// <summary>
        /// 跳转简历库
        /// </summary>
        [Description("跳转简历库")]
        public event ResumeTabEventHandler ResumeTab;

        /// <summary>
        /// “此按钮打开简历库” 点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lb_resume_Click(object sender, EventArgs e)
        {
            // With no subscriber a click does nothing.
            if (ResumeTab != null)
                ResumeTab(sender, e);
        }
        #endregion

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ucNoResumeData));
            dSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            dSkinPanel1 = new DSkin.Controls.DSkinPanel();
            dSkinLabel4 = new DSkin.Controls.DSkinLabel();
            lb_resume = new DSkin.Controls.DSkinLabel();
            dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            dSkinPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // dSkinPictureBox1
            // 
            dSkinPictureBox1.BackgroundImage = Properties.Resources.ill_21;
            dSkinPictureBox1.Image = null;
            dSkinPictureBox1.Images = null;
            dSkinPictureBox1.Location = new System.Drawing.Point(27, 99);
            dSkinPictureBox1.Name = "dSkinPictureBox1";
            dSkinPictureBox1.Size = new System.Drawing.Size(573, 321);
            dSkinPictureBox1.TabIndex = 0;
            dSkinPictureBox1.Text = "dSkinPictureBox1";
            // 
            // dSkinPanel1
            // 
            dSkinPanel1.BackColor = System.Drawing.Color.Transparent;
            dSkinPanel1.Controls.Add(dSkinLabel4);
            dSkinPanel1.Controls.Add(lb_resume);
            dSkinPanel1.Controls.Add(dSkinLabel2);
            dSkinPanel1.Controls.Add(dSkinLabel1);
            dSkinPanel1.Location = new System.Drawing.Point(62, 32);
            dSkinPanel1.Name = "dSkinPanel1";
            dSkinPanel1.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel1.RightBottom")));
            dSkinPanel1.Size = new System.Drawing.Size(475, 59);
            dSkinPanel1.TabIndex = 1;
            dSkinPanel1.Text = "dSkinPanel1";
            // 
            // dSkinLabel4
            // 
            dSkinLabel4.AutoSize = false;
            dSkinLabel4.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dSkinLabel4.ForeColor = System.Drawing.Color.FromArgb(139, 153, 170);
            dSkinLabel4.Location = new System.Drawing.Point(221, 29);
            dSkinLabel4.Name = "dSkinLabel4";
            dSkinLabel4.Size = new System.Drawing.Size(156, 21);
            dSkinLabel4.TabIndex = 3;
            dSkinLabel4.Text = "";
            // 
            // lb_resume
            // 
            lb_resume.Cursor = System.Windows.Forms.Cursors.Hand;
            lb_resume.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            lb_resume.ForeColor = System.Drawing.Color.FromArgb(76, 137, 251);
            lb_resume.Location = new System.Drawing.Point(177, 29);
            lb_resume.Name = "lb_resume";
            lb_resume.Size = new System.Drawing.Size(48, 21);
            lb_resume.TabIndex = 2;
            lb_resume.Text = "";
            lb_resume.Click += new EventHandler(lb_resume_Click);
            lb_resume.MouseEnter += new EventHandler(Lab_resume_MouseEnter);
            lb_resume.MouseLeave += new EventHandler(Lab_resume_MouseLeave);
            // 
            // dSkinLabel2
            // 
            dSkinLabel2.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dSkinLabel2.ForeColor = System.Drawing.Color.FromArgb(139, 153, 170);
            dSkinLabel2.Location = new System.Drawing.Point(101, 29);
            dSkinLabel2.Name = "dSkinLabel2";
            dSkinLabel2.Size = new System.Drawing.Size(77, 21);
            dSkinLabel2.TabIndex = 1;
            dSkinLabel2.Text = "";
            // 
            // dSkinLabel1
            // 
            dSkinLabel1.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(139, 153, 170);
            dSkinLabel1.Location = new System.Drawing.Point(180, 6);
            dSkinLabel1.Name = "dSkinLabel1";
            dSkinLabel1.Size = new System.Drawing.Size(149, 21);
            dSkinLabel1.TabIndex = 0;
            dSkinLabel1.Text = "";
            // 
            // ucNoResumeData
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(dSkinPanel1);
            Controls.Add(dSkinPictureBox1);
            Name = "ucNoResumeData";
            Size = new System.Drawing.Size(603, 424);
            dSkinPanel1.ResumeLayout(false);
            dSkinPanel1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
