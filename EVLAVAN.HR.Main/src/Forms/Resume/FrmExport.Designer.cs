namespace EVLAVAN.HR.Main.Forms.Resume
{
    partial class FrmExport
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmExport));
            this.duiBaseControl1 = new DSkin.DirectUI.DuiBaseControl();
            this.lb_msghtml = new DSkin.DirectUI.DuiHtmlLabel();
            this.ucButton_Cancel = new EVLAVAN.HR.Controls.SmButton();
            this.ucButton_OK = new EVLAVAN.HR.Controls.SmButton();
            this.pic_flag = new DSkin.Controls.DSkinPictureBox();
            this.baseCtrl_mail = new DSkin.Controls.DSkinBaseControl();
            this.dSkinFlowLayoutPanel1 = new DSkin.Controls.DSkinFlowLayoutPanel();
            this.pnl_loading = new DSkin.Controls.DSkinPanel();
            this.lb_loading = new DSkin.Controls.DSkinLabel();
            this.pic_loading = new DSkin.Controls.DSkinPictureBox();
            this.dSkinFlowLayoutPanel1.SuspendLayout();
            this.pnl_loading.SuspendLayout();
            this.SuspendLayout();
            // 
            // duiBaseControl1
            // 
            this.duiBaseControl1.AutoSize = false;
            this.duiBaseControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.duiBaseControl1.DesignModeCanMove = false;
            this.duiBaseControl1.DesignModeCanResize = false;
            this.duiBaseControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.duiBaseControl1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiBaseControl1.Location = new System.Drawing.Point(0, 0);
            this.duiBaseControl1.Name = "duiBaseControl1";
            this.duiBaseControl1.Size = new System.Drawing.Size(340, 4);
            this.duiBaseControl1.Virtualization = true;
            // 
            // lb_msghtml
            // 
            this.lb_msghtml.BaseStylesheet = null;
            this.lb_msghtml.CanFocus = true;
            this.lb_msghtml.DesignModeCanResize = false;
            this.lb_msghtml.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_msghtml.Location = new System.Drawing.Point(0, 0);
            this.lb_msghtml.MouseEventBubble = false;
            this.lb_msghtml.Name = "lb_msghtml";
            this.lb_msghtml.Size = new System.Drawing.Size(1, 1);
            this.lb_msghtml.Text = null;
            this.lb_msghtml.SizeChanged += new System.EventHandler(this.lb_msghtml_SizeChanged);
            // 
            // ucButton_Cancel
            // 
            this.ucButton_Cancel.AdaptImage = true;
            this.ucButton_Cancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ucButton_Cancel.BaseColor = System.Drawing.Color.Empty;
            this.ucButton_Cancel.BaseColorDis = System.Drawing.Color.Empty;
            this.ucButton_Cancel.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.ucButton_Cancel.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.ucButton_Cancel.ButtonBorderPenHov = null;
            this.ucButton_Cancel.ButtonBorderWidth = 1;
            this.ucButton_Cancel.ButtonStyle = default(EVLAVAN.HR.Controls.ButtonStyle);
            this.ucButton_Cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucButton_Cancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ucButton_Cancel.DisIcon = null;
            this.ucButton_Cancel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucButton_Cancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.ucButton_Cancel.ForeColorDis = System.Drawing.Color.Empty;
            this.ucButton_Cancel.HoverColor = System.Drawing.Color.White;
            this.ucButton_Cancel.HoverIcon = null;
            this.ucButton_Cancel.HoverImage = null;
            this.ucButton_Cancel.HoverIsShowButtonBorder = true;
            this.ucButton_Cancel.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.ucButton_Cancel.HoverTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.ucButton_Cancel.Icon = null;
            this.ucButton_Cancel.IconLocationType = 1;
            this.ucButton_Cancel.IconPadding = 0;
            this.ucButton_Cancel.IconTopPadding = 5;
            this.ucButton_Cancel.IconToTextPadding = 0;
            this.ucButton_Cancel.IsAutoCreatButtonBorderPenNor = false;
            this.ucButton_Cancel.IsDrawText = false;
            this.ucButton_Cancel.IsIconLeftToRight = true;
            this.ucButton_Cancel.IsShowText = true;
            this.ucButton_Cancel.Location = new System.Drawing.Point(185, 3);
            this.ucButton_Cancel.Margin = new System.Windows.Forms.Padding(3, 3, 5, 3);
            this.ucButton_Cancel.Name = "ucButton_Cancel";
            this.ucButton_Cancel.NormalImage = null;
            this.ucButton_Cancel.PressColor = System.Drawing.Color.White;
            this.ucButton_Cancel.PressedIcon = null;
            this.ucButton_Cancel.PressedImage = null;
            this.ucButton_Cancel.PressedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.ucButton_Cancel.Radius = 8;
            this.ucButton_Cancel.ShowButtonBorder = true;
            this.ucButton_Cancel.Size = new System.Drawing.Size(60, 26);
            this.ucButton_Cancel.TabIndex = 1;
            this.ucButton_Cancel.Text = "取消";
            this.ucButton_Cancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ucButton_Cancel.TextPadding = 0;
            this.ucButton_Cancel.TextChanged += new System.EventHandler(this.ucButton_Cancel_TextChanged);
            this.ucButton_Cancel.Click += new System.EventHandler(this.ucButton_Cancel_Click);
            // 
            // ucButton_OK
            // 
            this.ucButton_OK.AdaptImage = true;
            this.ucButton_OK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ucButton_OK.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.ucButton_OK.BaseColorDis = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.ucButton_OK.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.ucButton_OK.ButtonBorderColorDis = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.ucButton_OK.ButtonBorderPenHov = null;
            this.ucButton_OK.ButtonBorderWidth = 1;
            this.ucButton_OK.ButtonStyle = default(EVLAVAN.HR.Controls.ButtonStyle);
            this.ucButton_OK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucButton_OK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ucButton_OK.DisIcon = null;
            this.ucButton_OK.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucButton_OK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ucButton_OK.ForeColorDis = System.Drawing.Color.Empty;
            this.ucButton_OK.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.ucButton_OK.HoverIcon = null;
            this.ucButton_OK.HoverImage = null;
            this.ucButton_OK.HoverIsShowButtonBorder = true;
            this.ucButton_OK.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.ucButton_OK.HoverTextColor = System.Drawing.Color.Empty;
            this.ucButton_OK.Icon = null;
            this.ucButton_OK.IconLocationType = 1;
            this.ucButton_OK.IconPadding = 5;
            this.ucButton_OK.IconTopPadding = 5;
            this.ucButton_OK.IconToTextPadding = 5;
            this.ucButton_OK.IsAutoCreatButtonBorderPenNor = false;
            this.ucButton_OK.IsDrawText = false;
            this.ucButton_OK.IsIconLeftToRight = true;
            this.ucButton_OK.IsShowText = true;
            this.ucButton_OK.Location = new System.Drawing.Point(255, 3);
            this.ucButton_OK.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.ucButton_OK.Name = "ucButton_OK";
            this.ucButton_OK.NormalImage = null;
            this.ucButton_OK.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.ucButton_OK.PressedIcon = null;
            this.ucButton_OK.PressedImage = null;
            this.ucButton_OK.PressedTextColor = System.Drawing.Color.Empty;
            this.ucButton_OK.Radius = 8;
            this.ucButton_OK.ShowButtonBorder = true;
            this.ucButton_OK.Size = new System.Drawing.Size(60, 26);
            this.ucButton_OK.TabIndex = 0;
            this.ucButton_OK.Text = "确定";
            this.ucButton_OK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ucButton_OK.TextPadding = 0;
            this.ucButton_OK.TextChanged += new System.EventHandler(this.ucButton_OK_TextChanged);
            this.ucButton_OK.Click += new System.EventHandler(this.ucButton_OK_Click);
            // 
            // pic_flag
            // 
            this.pic_flag.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pic_flag.Image = global::EVLAVAN.HR.Main.Properties.Resources.警告提示;
            this.pic_flag.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.警告提示};
            this.pic_flag.Location = new System.Drawing.Point(40, 45);
            this.pic_flag.Name = "pic_flag";
            this.pic_flag.Size = new System.Drawing.Size(25, 25);
            this.pic_flag.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pic_flag.TabIndex = 4;
            this.pic_flag.Text = "dSkinPictureBox1";
            // 
            // baseCtrl_mail
            // 
            this.baseCtrl_mail.DUIControls.Add(this.lb_msghtml);
            this.baseCtrl_mail.Location = new System.Drawing.Point(75, 40);
            this.baseCtrl_mail.Name = "baseCtrl_mail";
            this.baseCtrl_mail.Size = new System.Drawing.Size(1, 1);
            this.baseCtrl_mail.TabIndex = 5;
            this.baseCtrl_mail.Text = "dSkinBaseControl1";
            // 
            // dSkinFlowLayoutPanel1
            // 
            this.dSkinFlowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dSkinFlowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.dSkinFlowLayoutPanel1.BitmapCache = false;
            this.dSkinFlowLayoutPanel1.Controls.Add(this.ucButton_OK);
            this.dSkinFlowLayoutPanel1.Controls.Add(this.ucButton_Cancel);
            this.dSkinFlowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.dSkinFlowLayoutPanel1.Location = new System.Drawing.Point(11, 130);
            this.dSkinFlowLayoutPanel1.Name = "dSkinFlowLayoutPanel1";
            this.dSkinFlowLayoutPanel1.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinFlowLayoutPanel1.RightBottom")));
            this.dSkinFlowLayoutPanel1.Size = new System.Drawing.Size(318, 35);
            this.dSkinFlowLayoutPanel1.TabIndex = 6;
            // 
            // pnl_loading
            // 
            this.pnl_loading.BackColor = System.Drawing.Color.White;
            this.pnl_loading.Controls.Add(this.lb_loading);
            this.pnl_loading.Controls.Add(this.pic_loading);
            this.pnl_loading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_loading.Location = new System.Drawing.Point(4, 43);
            this.pnl_loading.Name = "pnl_loading";
            this.pnl_loading.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_loading.RightBottom")));
            this.pnl_loading.Size = new System.Drawing.Size(332, 123);
            this.pnl_loading.TabIndex = 157;
            this.pnl_loading.Text = "dSkinPanel1";
            this.pnl_loading.Visible = false;
            // 
            // lb_loading
            // 
            this.lb_loading.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_loading.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(75)))), ((int)(((byte)(52)))));
            this.lb_loading.Location = new System.Drawing.Point(70, 51);
            this.lb_loading.Name = "lb_loading";
            this.lb_loading.Size = new System.Drawing.Size(193, 21);
            this.lb_loading.TabIndex = 1;
            this.lb_loading.Text = "加载中...";
            this.lb_loading.Visible = false;
            // 
            // pic_loading
            // 
            this.pic_loading.Image = global::EVLAVAN.HR.Main.Properties.Resources.loading_85;
            this.pic_loading.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.loading_85};
            this.pic_loading.Location = new System.Drawing.Point(126, 21);
            this.pic_loading.Name = "pic_loading";
            this.pic_loading.Size = new System.Drawing.Size(80, 80);
            this.pic_loading.TabIndex = 0;
            this.pic_loading.Text = "dSkinPictureBox1";
            // 
            // FrmExport
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CanResize = false;
            this.CaptionColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(74)))), ((int)(((byte)(96)))));
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.CaptionHeight = 39;
            this.CaptionOffset = new System.Drawing.Point(20, 3);
            this.ClientSize = new System.Drawing.Size(340, 170);
            this.CloseBox.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_close1_sel;
            this.CloseBox.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_close1_nor;
            this.CloseBox.PressImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_close1_sel;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.dSkinFlowLayoutPanel1);
            this.Controls.Add(this.baseCtrl_mail);
            this.Controls.Add(this.pic_flag);
            this.Controls.Add(this.pnl_loading);
            this.DoubleClickMaximized = false;
            this.DrawIcon = false;
            this.DUIControls.Add(this.duiBaseControl1);
            this.EnableAnimation = false;
            this.HaloColor = System.Drawing.Color.Transparent;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmExport";
            this.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(80)))), ((int)(((byte)(98)))), ((int)(((byte)(142)))));
            this.ShadowWidth = 30;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.ShowShadow = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "确认";
            this.Load += new System.EventHandler(this.FrmMessageBox_Load);
            this.dSkinFlowLayoutPanel1.ResumeLayout(false);
            this.pnl_loading.ResumeLayout(false);
            this.pnl_loading.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private EVLAVAN.HR.Controls.SmButton ucButton_OK;
        private EVLAVAN.HR.Controls.SmButton ucButton_Cancel;
        private DSkin.DirectUI.DuiBaseControl duiBaseControl1;
        private DSkin.DirectUI.DuiHtmlLabel lb_msghtml;
        private DSkin.Controls.DSkinPictureBox pic_flag;
        private DSkin.Controls.DSkinBaseControl baseCtrl_mail;
        private DSkin.Controls.DSkinFlowLayoutPanel dSkinFlowLayoutPanel1;
        private DSkin.Controls.DSkinPanel pnl_loading;
        private DSkin.Controls.DSkinLabel lb_loading;
        private DSkin.Controls.DSkinPictureBox pic_loading;
    }
}
