namespace EVLAVAN.HR.Main.Forms.Resume
{
    partial class FrmCertification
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCertification));
            this.dSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.ucButton_OK = new EVLAVAN.HR.Controls.SmButton();
            this.SuspendLayout();
            // 
            // dSkinPictureBox1
            // 
            this.dSkinPictureBox1.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_cer_info;
            this.dSkinPictureBox1.Image = null;
            this.dSkinPictureBox1.Images = null;
            this.dSkinPictureBox1.Location = new System.Drawing.Point(0, 0);
            this.dSkinPictureBox1.Name = "dSkinPictureBox1";
            this.dSkinPictureBox1.Size = new System.Drawing.Size(206, 115);
            this.dSkinPictureBox1.TabIndex = 0;
            this.dSkinPictureBox1.Text = "dSkinPictureBox1";
            // 
            // ucButton_OK
            // 
            this.ucButton_OK.AdaptImage = true;
            this.ucButton_OK.BaseColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.ucButton_OK.ButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.ucButton_OK.ButtonBorderWidth = 1;
            this.ucButton_OK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucButton_OK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ucButton_OK.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucButton_OK.ForeColor = System.Drawing.Color.FromArgb(254, 255, 255, 255);
            this.ucButton_OK.HoverColor = System.Drawing.Color.FromArgb(48, 116, 242);
            this.ucButton_OK.HoverIcon = null;
            this.ucButton_OK.HoverImage = null;
            this.ucButton_OK.HoverIsShowButtonBorder = false;
            this.ucButton_OK.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.ucButton_OK.HoverTextColor = System.Drawing.Color.Empty;
            this.ucButton_OK.Icon = null;
            this.ucButton_OK.IconLocationType = 1;
            this.ucButton_OK.IconPadding = 0;
            this.ucButton_OK.IconTopPadding = 5;
            this.ucButton_OK.IconToTextPadding = 0;
            this.ucButton_OK.IsDrawText = false;
            this.ucButton_OK.IsIconLeftToRight = true;
            this.ucButton_OK.IsPureColor = true;
            this.ucButton_OK.IsShowText = true;
            this.ucButton_OK.Location = new System.Drawing.Point(20, 76);
            this.ucButton_OK.Name = "ucButton_OK";
            this.ucButton_OK.NormalImage = null;
            this.ucButton_OK.PressColor = System.Drawing.Color.FromArgb(48, 116, 242);
            this.ucButton_OK.PressedIcon = null;
            this.ucButton_OK.PressedImage = null;
            this.ucButton_OK.PressedTextColor = System.Drawing.Color.Empty;
            this.ucButton_OK.Radius = 4;
            this.ucButton_OK.ShowButtonBorder = false;
            this.ucButton_OK.Size = new System.Drawing.Size(170, 26);
            this.ucButton_OK.TabIndex = 1;
            this.ucButton_OK.Text = "OK";
            this.ucButton_OK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ucButton_OK.TextPadding = 0;
            this.ucButton_OK.Click += new System.EventHandler(this.ucButton_OK_Click);
            // 
            // FrmCertification
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.CanResize = false;
            this.ClientSize = new System.Drawing.Size(206, 115);
            this.Controls.Add(this.ucButton_OK);
            this.Controls.Add(this.dSkinPictureBox1);
            this.DoubleClickMaximized = false;
            this.EnableAnimation = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCertification";
            this.ShadowColor = System.Drawing.Color.FromArgb(237, 237, 237);
            this.ShadowWidth = 1;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.ShowSystemButtons = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "";
            this.ResumeLayout(false);
        }

        private DSkin.Controls.DSkinPictureBox dSkinPictureBox1;
        private EVLAVAN.HR.Controls.SmButton ucButton_OK;
    }
}
