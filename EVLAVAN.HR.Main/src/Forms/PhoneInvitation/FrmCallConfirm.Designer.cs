namespace EVLAVAN.HR.Main.Forms.PhoneInvitation
{
    partial class FrmCallConfirm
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
            this.dSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.lb_title = new DSkin.Controls.DSkinLabel();
            this.ucButton_OK = new EVLAVAN.HR.Controls.SmButton();
            this.ucButton_Cancel = new EVLAVAN.HR.Controls.SmButton();
            this.lb_phoneNum = new DSkin.Controls.DSkinLabel();
            this.SuspendLayout();
            // 
            // dSkinPictureBox1
            // 
            this.dSkinPictureBox1.Image = global::EVLAVAN.HR.Main.Properties.Resources.呼叫;
            this.dSkinPictureBox1.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.呼叫};
            this.dSkinPictureBox1.Location = new System.Drawing.Point(55, 48);
            this.dSkinPictureBox1.Name = "dSkinPictureBox1";
            this.dSkinPictureBox1.Size = new System.Drawing.Size(25, 25);
            this.dSkinPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.dSkinPictureBox1.TabIndex = 0;
            this.dSkinPictureBox1.Text = "dSkinPictureBox1";
            // 
            // lb_title
            // 
            this.lb_title.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_title.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lb_title.Location = new System.Drawing.Point(85, 50);
            this.lb_title.Name = "lb_title";
            this.lb_title.Size = new System.Drawing.Size(147, 24);
            this.lb_title.TabIndex = 1;
            this.lb_title.Text = "确认拨打邀请";
            // 
            // ucButton_OK
            // 
            this.ucButton_OK.AdaptImage = true;
            this.ucButton_OK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ucButton_OK.BaseColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.ucButton_OK.BaseColorDis = System.Drawing.Color.FromArgb(125, 76, 137, 251);
            this.ucButton_OK.ButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.ucButton_OK.ButtonBorderColorDis = System.Drawing.Color.FromArgb(125, 76, 137, 251);
            this.ucButton_OK.ButtonBorderPenHov = null;
            this.ucButton_OK.ButtonBorderWidth = 1;
            this.ucButton_OK.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Normal;
            this.ucButton_OK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucButton_OK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ucButton_OK.DisIcon = null;
            this.ucButton_OK.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucButton_OK.ForeColor = System.Drawing.Color.FromArgb(254, 255, 255, 255);
            this.ucButton_OK.ForeColorDis = System.Drawing.Color.Empty;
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
            this.ucButton_OK.Location = new System.Drawing.Point(176, 126);
            this.ucButton_OK.Name = "ucButton_OK";
            this.ucButton_OK.NormalImage = null;
            this.ucButton_OK.PressColor = System.Drawing.Color.FromArgb(48, 116, 242);
            this.ucButton_OK.PressedIcon = null;
            this.ucButton_OK.PressedImage = null;
            this.ucButton_OK.PressedTextColor = System.Drawing.Color.Empty;
            this.ucButton_OK.Radius = 8;
            this.ucButton_OK.ShowButtonBorder = true;
            this.ucButton_OK.Size = new System.Drawing.Size(60, 26);
            this.ucButton_OK.TabIndex = 2;
            this.ucButton_OK.Text = "呼叫";
            this.ucButton_OK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ucButton_OK.TextPadding = 0;
            this.ucButton_OK.Click += new System.EventHandler(this.ucButton_OK_Click);
            // 
            // ucButton_Cancel
            // 
            this.ucButton_Cancel.AdaptImage = true;
            this.ucButton_Cancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ucButton_Cancel.BaseColor = System.Drawing.Color.White;
            this.ucButton_Cancel.BaseColorDis = System.Drawing.Color.Empty;
            this.ucButton_Cancel.ButtonBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.ucButton_Cancel.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.ucButton_Cancel.ButtonBorderPenHov = null;
            this.ucButton_Cancel.ButtonBorderWidth = 1;
            this.ucButton_Cancel.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Normal;
            this.ucButton_Cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucButton_Cancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ucButton_Cancel.DisIcon = null;
            this.ucButton_Cancel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucButton_Cancel.ForeColor = System.Drawing.Color.FromArgb(254, 102, 102, 102);
            this.ucButton_Cancel.ForeColorDis = System.Drawing.Color.Empty;
            this.ucButton_Cancel.HoverColor = System.Drawing.Color.White;
            this.ucButton_Cancel.HoverIcon = null;
            this.ucButton_Cancel.HoverImage = null;
            this.ucButton_Cancel.HoverIsShowButtonBorder = true;
            this.ucButton_Cancel.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.ucButton_Cancel.HoverTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.ucButton_Cancel.Icon = null;
            this.ucButton_Cancel.IconLocationType = 1;
            this.ucButton_Cancel.IconPadding = 0;
            this.ucButton_Cancel.IconTopPadding = 5;
            this.ucButton_Cancel.IconToTextPadding = 0;
            this.ucButton_Cancel.IsAutoCreatButtonBorderPenNor = false;
            this.ucButton_Cancel.IsDrawText = false;
            this.ucButton_Cancel.IsIconLeftToRight = true;
            this.ucButton_Cancel.IsPureColor = true;
            this.ucButton_Cancel.IsShowText = true;
            this.ucButton_Cancel.Location = new System.Drawing.Point(105, 126);
            this.ucButton_Cancel.Name = "ucButton_Cancel";
            this.ucButton_Cancel.NormalImage = null;
            this.ucButton_Cancel.PressColor = System.Drawing.Color.White;
            this.ucButton_Cancel.PressedIcon = null;
            this.ucButton_Cancel.PressedImage = null;
            this.ucButton_Cancel.PressedTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.ucButton_Cancel.Radius = 8;
            this.ucButton_Cancel.ShowButtonBorder = true;
            this.ucButton_Cancel.Size = new System.Drawing.Size(60, 26);
            this.ucButton_Cancel.TabIndex = 3;
            this.ucButton_Cancel.Text = "取消";
            this.ucButton_Cancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ucButton_Cancel.TextPadding = 0;
            this.ucButton_Cancel.Click += new System.EventHandler(this.ucButton_Cancel_Click);
            // 
            // lb_phoneNum
            // 
            this.lb_phoneNum.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_phoneNum.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.lb_phoneNum.Location = new System.Drawing.Point(115, 84);
            this.lb_phoneNum.Name = "lb_phoneNum";
            this.lb_phoneNum.Size = new System.Drawing.Size(119, 21);
            this.lb_phoneNum.TabIndex = 4;
            this.lb_phoneNum.Text = "手机号";
            // 
            // FrmCallConfirm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CanResize = false;
            this.CaptionHeight = 40;
            this.ClientSize = new System.Drawing.Size(340, 170);
            this.CloseBox.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_close1_sel;
            this.CloseBox.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_close1_nor;
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.lb_title);
            this.Controls.Add(this.lb_phoneNum);
            this.Controls.Add(this.ucButton_OK);
            this.Controls.Add(this.ucButton_Cancel);
            this.Controls.Add(this.dSkinPictureBox1);
            this.DoubleClickMaximized = false;
            this.DrawIcon = false;
            this.EnableAnimation = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaxBox.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_maximization_2_sel;
            this.MaxBox.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_maximization_2_nor;
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(37, 39);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCallConfirm";
            this.NormalBox.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_maximization_1_sel;
            this.NormalBox.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_maximization_1_nor;
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(37, 39);
            this.Padding = new System.Windows.Forms.Padding(0);
            this.ShadowColor = System.Drawing.Color.FromArgb(165, 80, 98, 142);
            this.ShadowWidth = 30;
            this.ShowShadow = true;
            this.SystemButtonsGap = 5;
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmCallConfirm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DSkin.Controls.DSkinPictureBox dSkinPictureBox1;
        private DSkin.Controls.DSkinLabel lb_title;
        private EVLAVAN.HR.Controls.SmButton ucButton_OK;
        private EVLAVAN.HR.Controls.SmButton ucButton_Cancel;
        private DSkin.Controls.DSkinLabel lb_phoneNum;
    }
}
