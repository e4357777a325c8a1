namespace EVLAVAN.HR.Main.Forms.ThirdAccount
{
    partial class NotRelieveForm
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NotRelieveForm));
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.duiPictureBox1 = new DSkin.DirectUI.DuiPictureBox();
            this.duiPictureBox2 = new DSkin.DirectUI.DuiPictureBox();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.btn_guanlian = new DSkin.Controls.DSkinButton();
            this.btn_cancle = new DSkin.Controls.DSkinButton();
            this.SuspendLayout();
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.AutoSize = false;
            this.dSkinLabel1.DUIControls.Add(this.duiPictureBox1);
            this.dSkinLabel1.Font = new System.Drawing.Font("", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.dSkinLabel1.Location = new System.Drawing.Point(104, 50);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(140, 23);
            this.dSkinLabel1.TabIndex = 1;
            this.dSkinLabel1.Text = "";
            this.dSkinLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dSkinLabel1.TextInnerPadding = new System.Windows.Forms.Padding(17, 0, 0, 3);
            // 
            // duiPictureBox1
            // 
            this.duiPictureBox1.AutoSize = false;
            this.duiPictureBox1.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_prompt_2x;
            this.duiPictureBox1.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiPictureBox1.Images = null;
            this.duiPictureBox1.Location = new System.Drawing.Point(0, 3);
            this.duiPictureBox1.Name = "duiPictureBox1";
            this.duiPictureBox1.Size = new System.Drawing.Size(16, 16);
            this.duiPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            // 
            // duiPictureBox2
            // 
            this.duiPictureBox2.AutoSize = false;
            this.duiPictureBox2.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiPictureBox2.Images = null;
            this.duiPictureBox2.Location = new System.Drawing.Point(0, 0);
            this.duiPictureBox2.Name = "duiPictureBox2";
            this.duiPictureBox2.Size = new System.Drawing.Size(100, 100);
            this.duiPictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel2.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.dSkinLabel2.Location = new System.Drawing.Point(79, 78);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(190, 18);
            this.dSkinLabel2.TabIndex = 2;
            this.dSkinLabel2.Text = "";
            // 
            // btn_guanlian
            // 
            this.btn_guanlian.AdaptImage = true;
            this.btn_guanlian.BaseColor = System.Drawing.Color.Transparent;
            this.btn_guanlian.ButtonBorderColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.btn_guanlian.ButtonBorderWidth = 1;
            this.btn_guanlian.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_guanlian.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_guanlian.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_guanlian.ForeColor = System.Drawing.Color.White;
            this.btn_guanlian.HoverColor = System.Drawing.Color.Empty;
            this.btn_guanlian.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.btn_confirm_hov_80;
            this.btn_guanlian.IsPureColor = true;
            this.btn_guanlian.Location = new System.Drawing.Point(178, 116);
            this.btn_guanlian.Name = "btn_guanlian";
            this.btn_guanlian.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.btn_confirm_nor_80;
            this.btn_guanlian.PressColor = System.Drawing.Color.Empty;
            this.btn_guanlian.PressedImage = null;
            this.btn_guanlian.Radius = 2;
            this.btn_guanlian.ShowButtonBorder = true;
            this.btn_guanlian.Size = new System.Drawing.Size(80, 26);
            this.btn_guanlian.TabIndex = 1;
            this.btn_guanlian.Text = "";
            this.btn_guanlian.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_guanlian.TextPadding = 0;
            this.btn_guanlian.Click += new System.EventHandler(this.btn_guanlian_Click);
            // 
            // btn_cancle
            // 
            this.btn_cancle.AdaptImage = true;
            this.btn_cancle.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_textbox_1;
            this.btn_cancle.BaseColor = System.Drawing.Color.Transparent;
            this.btn_cancle.ButtonBorderColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.btn_cancle.ButtonBorderWidth = 1;
            this.btn_cancle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_cancle.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_cancle.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_cancle.ForeColor = System.Drawing.Color.FromArgb(139, 153, 170);
            this.btn_cancle.HoverColor = System.Drawing.Color.Empty;
            this.btn_cancle.HoverImage = null;
            this.btn_cancle.IsPureColor = true;
            this.btn_cancle.Location = new System.Drawing.Point(82, 116);
            this.btn_cancle.Name = "btn_cancle";
            this.btn_cancle.NormalImage = null;
            this.btn_cancle.PressColor = System.Drawing.Color.White;
            this.btn_cancle.PressedImage = null;
            this.btn_cancle.Radius = 2;
            this.btn_cancle.ShowButtonBorder = true;
            this.btn_cancle.Size = new System.Drawing.Size(80, 26);
            this.btn_cancle.TabIndex = 2;
            this.btn_cancle.Text = "";
            this.btn_cancle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_cancle.TextPadding = 0;
            this.btn_cancle.Click += new System.EventHandler(this.btn_cancle_Click);
            this.btn_cancle.MouseEnter += new System.EventHandler(this.btn_cancle_MouseEnter);
            this.btn_cancle.MouseLeave += new System.EventHandler(this.btn_cancle_MouseLeave);
            // 
            // NotRelieveForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.CanResize = false;
            this.ClientSize = new System.Drawing.Size(340, 180);
            this.CloseBox.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_close1_sel;
            this.CloseBox.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_close1_nor;
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.btn_guanlian);
            this.Controls.Add(this.btn_cancle);
            this.Controls.Add(this.dSkinLabel2);
            this.Controls.Add(this.dSkinLabel1);
            this.DoubleClickMaximized = false;
            this.EnableAnimation = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NotRelieveForm";
            this.ShadowColor = System.Drawing.Color.FromArgb(127, 0, 0, 0);
            this.ShadowWidth = 20;
            this.ShowInTaskbar = false;
            this.ShowShadow = true;
            this.Text = "";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.DirectUI.DuiPictureBox duiPictureBox1;
        private DSkin.DirectUI.DuiPictureBox duiPictureBox2;
        private DSkin.Controls.DSkinLabel dSkinLabel2;
        private DSkin.Controls.DSkinButton btn_guanlian;
        private DSkin.Controls.DSkinButton btn_cancle;
    }
}
