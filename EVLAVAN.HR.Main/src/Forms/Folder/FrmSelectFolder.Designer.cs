namespace EVLAVAN.HR.Main.Forms.Folder
{
    partial class FrmSelectFolder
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSelectFolder));
            this.pnl_base = new DSkin.Controls.DSkinPanel();
            this.pnl_main = new DSkin.Controls.DSkinPanel();
            this.pnl_content = new DSkin.Controls.DSkinPanel();
            this.dSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.lb_action = new DSkin.Controls.DSkinLabel();
            this.dSkinPanel4 = new DSkin.Controls.DSkinPanel();
            this.ucFolder1 = new EVLAVAN.HR.Main.usContrl.Folder.ucFolder();
            this.pnl_Bottom = new DSkin.Controls.DSkinPanel();
            this.btn_cancel = new EVLAVAN.HR.Controls.SmButton();
            this.lb_msg = new DSkin.Controls.DSkinLabel();
            this.btn_ok = new EVLAVAN.HR.Controls.SmButton();
            this.pnl_loading = new DSkin.Controls.DSkinPanel();
            this.lb_loading = new DSkin.Controls.DSkinLabel();
            this.pic_loading = new DSkin.Controls.DSkinPictureBox();
            this.pnl_base.SuspendLayout();
            this.pnl_main.SuspendLayout();
            this.pnl_content.SuspendLayout();
            this.dSkinPanel4.SuspendLayout();
            this.pnl_Bottom.SuspendLayout();
            this.pnl_loading.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_base
            // 
            this.pnl_base.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_base.BackColor = System.Drawing.Color.Transparent;
            this.pnl_base.Controls.Add(this.pnl_main);
            this.pnl_base.Controls.Add(this.pnl_loading);
            this.pnl_base.Location = new System.Drawing.Point(0, 40);
            this.pnl_base.Name = "pnl_base";
            this.pnl_base.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_base.RightBottom")));
            this.pnl_base.Size = new System.Drawing.Size(560, 500);
            this.pnl_base.TabIndex = 2;
            // 
            // pnl_main
            // 
            this.pnl_main.BackColor = System.Drawing.Color.White;
            this.pnl_main.Controls.Add(this.pnl_content);
            this.pnl_main.Controls.Add(this.pnl_Bottom);
            this.pnl_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_main.Location = new System.Drawing.Point(0, 0);
            this.pnl_main.Name = "pnl_main";
            this.pnl_main.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_main.RightBottom")));
            this.pnl_main.Size = new System.Drawing.Size(560, 500);
            this.pnl_main.TabIndex = 155;
            this.pnl_main.Visible = false;
            // 
            // pnl_content
            // 
            this.pnl_content.BackColor = System.Drawing.Color.Transparent;
            this.pnl_content.Controls.Add(this.dSkinPictureBox1);
            this.pnl_content.Controls.Add(this.dSkinLabel1);
            this.pnl_content.Controls.Add(this.lb_action);
            this.pnl_content.Controls.Add(this.dSkinPanel4);
            this.pnl_content.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_content.Location = new System.Drawing.Point(0, 0);
            this.pnl_content.Name = "pnl_content";
            this.pnl_content.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_content.RightBottom")));
            this.pnl_content.Size = new System.Drawing.Size(560, 430);
            this.pnl_content.TabIndex = 154;
            // 
            // dSkinPictureBox1
            // 
            this.dSkinPictureBox1.Image = global::EVLAVAN.HR.Main.Properties.Resources.ic_status_tips_small;
            this.dSkinPictureBox1.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.ic_status_tips_small};
            this.dSkinPictureBox1.Location = new System.Drawing.Point(32, 400);
            this.dSkinPictureBox1.Name = "dSkinPictureBox1";
            this.dSkinPictureBox1.Size = new System.Drawing.Size(16, 16);
            this.dSkinPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.dSkinPictureBox1.TabIndex = 5;
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(139, 153, 170);
            this.dSkinLabel1.Location = new System.Drawing.Point(50, 400);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(392, 18);
            this.dSkinLabel1.TabIndex = 4;
            // 
            // lb_action
            // 
            this.lb_action.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_action.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.lb_action.Location = new System.Drawing.Point(29, 23);
            this.lb_action.Name = "lb_action";
            this.lb_action.Size = new System.Drawing.Size(149, 21);
            this.lb_action.TabIndex = 3;
            // 
            // dSkinPanel4
            // 
            this.dSkinPanel4.BackColor = System.Drawing.Color.FromArgb(248, 249, 251);
            this.dSkinPanel4.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.暂无简历;
            this.dSkinPanel4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.dSkinPanel4.Controls.Add(this.ucFolder1);
            this.dSkinPanel4.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.dSkinPanel4.DuiBackgroundRender.Radius = 8;
            this.dSkinPanel4.DuiBackgroundRender.RenderBorders = true;
            this.dSkinPanel4.Location = new System.Drawing.Point(29, 51);
            this.dSkinPanel4.Name = "dSkinPanel4";
            this.dSkinPanel4.Padding = new System.Windows.Forms.Padding(4);
            this.dSkinPanel4.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel4.RightBottom")));
            this.dSkinPanel4.Size = new System.Drawing.Size(500, 343);
            this.dSkinPanel4.TabIndex = 2;
            this.dSkinPanel4.Text = "dSkinPanel4";
            // 
            // ucFolder1
            // 
            this.ucFolder1.BackColor = System.Drawing.Color.FromArgb(248, 249, 251);
            this.ucFolder1.BitmapCache = false;
            this.ucFolder1.CanntSelect.AddRange(new EVLAVAN.HR.Common.Enums.EnumFolderId[] {
            EVLAVAN.HR.Common.Enums.EnumFolderId.RecycleBin,
            EVLAVAN.HR.Common.Enums.EnumFolderId.All});
            this.ucFolder1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFolder1.EnableDragFolder = false;
            this.ucFolder1.IsAllowDragFile = false;
            this.ucFolder1.IsAutoFocus = true;
            this.ucFolder1.IsChangeData = true;
            this.ucFolder1.IsShowOperate = true;
            this.ucFolder1.IsShowRemarks = true;
            this.ucFolder1.IsShowShareDirRight = false;
            this.ucFolder1.Location = new System.Drawing.Point(4, 4);
            this.ucFolder1.Name = "ucFolder1";
            this.ucFolder1.RightBottom = ((System.Drawing.Image)(resources.GetObject("ucFolder1.RightBottom")));
            this.ucFolder1.SelectFolder = null;
            this.ucFolder1.ShowItem.AddRange(new EVLAVAN.HR.Common.Enums.EnumFolderCategory[] {
            EVLAVAN.HR.Common.Enums.EnumFolderCategory.Share,
            EVLAVAN.HR.Common.Enums.EnumFolderCategory.Personal});
            this.ucFolder1.Size = new System.Drawing.Size(492, 335);
            this.ucFolder1.TabIndex = 0;
            this.ucFolder1.FolderSelectChange += new System.EventHandler<FolderSelectChangeEventArgs>(this.ucFolder1_FolderSelectChange);
            // 
            // pnl_Bottom
            // 
            this.pnl_Bottom.BackColor = System.Drawing.Color.White;
            this.pnl_Bottom.Borders.TopColor = System.Drawing.Color.FromArgb(248, 249, 251);
            this.pnl_Bottom.Controls.Add(this.btn_cancel);
            this.pnl_Bottom.Controls.Add(this.lb_msg);
            this.pnl_Bottom.Controls.Add(this.btn_ok);
            this.pnl_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_Bottom.Location = new System.Drawing.Point(0, 430);
            this.pnl_Bottom.Name = "pnl_Bottom";
            this.pnl_Bottom.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_Bottom.RightBottom")));
            this.pnl_Bottom.Size = new System.Drawing.Size(560, 70);
            this.pnl_Bottom.TabIndex = 153;
            // 
            // btn_cancel
            // 
            this.btn_cancel.AdaptImage = true;
            this.btn_cancel.BaseColor = System.Drawing.Color.Empty;
            this.btn_cancel.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_cancel.ButtonBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.btn_cancel.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_cancel.ButtonBorderPenHov = null;
            this.btn_cancel.ButtonBorderWidth = 1;
            this.btn_cancel.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Normal;
            this.btn_cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_cancel.DisIcon = null;
            this.btn_cancel.DisImage = null;
            this.btn_cancel.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_cancel.ForeColor = System.Drawing.Color.FromArgb(254, 102, 102, 102);
            this.btn_cancel.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_cancel.HoverColor = System.Drawing.Color.White;
            this.btn_cancel.HoverIcon = null;
            this.btn_cancel.HoverImage = null;
            this.btn_cancel.HoverIsShowButtonBorder = true;
            this.btn_cancel.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_cancel.HoverTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_cancel.Icon = null;
            this.btn_cancel.IconLocationType = 1;
            this.btn_cancel.IconPadding = 0;
            this.btn_cancel.IconTopPadding = 0;
            this.btn_cancel.IconToTextPadding = 0;
            this.btn_cancel.IsAutoCreatButtonBorderPenNor = false;
            this.btn_cancel.IsDrawText = false;
            this.btn_cancel.IsIconLeftToRight = true;
            this.btn_cancel.IsShowText = true;
            this.btn_cancel.Location = new System.Drawing.Point(190, 19);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.NormalImage = null;
            this.btn_cancel.PressColor = System.Drawing.Color.White;
            this.btn_cancel.PressedIcon = null;
            this.btn_cancel.PressedImage = null;
            this.btn_cancel.PressedTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_cancel.Radius = 32;
            this.btn_cancel.ShowButtonBorder = true;
            this.btn_cancel.Size = new System.Drawing.Size(80, 32);
            this.btn_cancel.TabIndex = 150;
            this.btn_cancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_cancel.TextPadding = 0;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // lb_msg
            // 
            this.lb_msg.AutoSize = false;
            this.lb_msg.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_msg.ForeColor = System.Drawing.Color.FromArgb(248, 75, 52);
            this.lb_msg.Location = new System.Drawing.Point(31, 1);
            this.lb_msg.Name = "lb_msg";
            this.lb_msg.Size = new System.Drawing.Size(498, 14);
            this.lb_msg.TabIndex = 149;
            this.lb_msg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_ok
            // 
            this.btn_ok.AdaptImage = true;
            this.btn_ok.BaseColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_ok.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_ok.ButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_ok.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_ok.ButtonBorderPenHov = null;
            this.btn_ok.ButtonBorderWidth = 1;
            this.btn_ok.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Normal;
            this.btn_ok.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_ok.DisIcon = null;
            this.btn_ok.DisImage = null;
            this.btn_ok.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_ok.ForeColor = System.Drawing.Color.FromArgb(254, 255, 255, 255);
            this.btn_ok.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_ok.HoverColor = System.Drawing.Color.FromArgb(48, 116, 242);
            this.btn_ok.HoverIcon = null;
            this.btn_ok.HoverImage = null;
            this.btn_ok.HoverIsShowButtonBorder = true;
            this.btn_ok.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(48, 116, 242);
            this.btn_ok.HoverTextColor = System.Drawing.Color.Empty;
            this.btn_ok.Icon = null;
            this.btn_ok.IconLocationType = 1;
            this.btn_ok.IconPadding = 0;
            this.btn_ok.IconTopPadding = 0;
            this.btn_ok.IconToTextPadding = 0;
            this.btn_ok.IsAutoCreatButtonBorderPenNor = false;
            this.btn_ok.IsDrawText = false;
            this.btn_ok.IsIconLeftToRight = true;
            this.btn_ok.IsShowText = true;
            this.btn_ok.Location = new System.Drawing.Point(290, 19);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.NormalImage = null;
            this.btn_ok.PressColor = System.Drawing.Color.FromArgb(48, 116, 242);
            this.btn_ok.PressedIcon = null;
            this.btn_ok.PressedImage = null;
            this.btn_ok.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_ok.Radius = 32;
            this.btn_ok.ShowButtonBorder = true;
            this.btn_ok.Size = new System.Drawing.Size(80, 32);
            this.btn_ok.TabIndex = 147;
            this.btn_ok.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_ok.TextPadding = 0;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // pnl_loading
            // 
            this.pnl_loading.BackColor = System.Drawing.Color.White;
            this.pnl_loading.Controls.Add(this.lb_loading);
            this.pnl_loading.Controls.Add(this.pic_loading);
            this.pnl_loading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_loading.Location = new System.Drawing.Point(0, 0);
            this.pnl_loading.Name = "pnl_loading";
            this.pnl_loading.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_loading.RightBottom")));
            this.pnl_loading.Size = new System.Drawing.Size(560, 500);
            this.pnl_loading.TabIndex = 156;
            // 
            // lb_loading
            // 
            this.lb_loading.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_loading.ForeColor = System.Drawing.Color.FromArgb(248, 75, 52);
            this.lb_loading.Location = new System.Drawing.Point(180, 168);
            this.lb_loading.Name = "lb_loading";
            this.lb_loading.Size = new System.Drawing.Size(193, 21);
            this.lb_loading.TabIndex = 1;
            this.lb_loading.Visible = false;
            // 
            // pic_loading
            // 
            this.pic_loading.Image = global::EVLAVAN.HR.Main.Properties.Resources.loading_85;
            this.pic_loading.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.loading_85};
            this.pic_loading.Location = new System.Drawing.Point(236, 138);
            this.pic_loading.Name = "pic_loading";
            this.pic_loading.Size = new System.Drawing.Size(80, 80);
            this.pic_loading.TabIndex = 0;
            // 
            // FrmSelectFolder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CaptionBackColors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(248, 249, 251)};
            this.ClientSize = new System.Drawing.Size(560, 540);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmSelectFolder.CloseBox.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmSelectFolder.CloseBox.NormalImage")));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.pnl_base);
            this.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmSelectFolder.MaxBox.HoverImage")));
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmSelectFolder.MaxBox.NormalImage")));
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(37, 39);
            this.Name = "FrmSelectFolder";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmSelectFolder.NormalBox.HoverImage")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmSelectFolder.NormalBox.NormalImage")));
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(37, 39);
            this.Load += new System.EventHandler(this.FrmMoveResumes_Load);
            this.pnl_base.ResumeLayout(false);
            this.pnl_main.ResumeLayout(false);
            this.pnl_content.ResumeLayout(false);
            this.pnl_content.PerformLayout();
            this.dSkinPanel4.ResumeLayout(false);
            this.pnl_Bottom.ResumeLayout(false);
            this.pnl_loading.ResumeLayout(false);
            this.pnl_loading.PerformLayout();
            this.ResumeLayout(false);

        }

        private DSkin.Controls.DSkinPanel pnl_base;
        private DSkin.Controls.DSkinPanel pnl_main;
        private DSkin.Controls.DSkinPanel pnl_content;
        private DSkin.Controls.DSkinPanel pnl_Bottom;
        private DSkin.Controls.DSkinLabel lb_msg;
        private EVLAVAN.HR.Controls.SmButton btn_ok;
        private DSkin.Controls.DSkinPanel pnl_loading;
        private DSkin.Controls.DSkinLabel lb_loading;
        private DSkin.Controls.DSkinPictureBox pic_loading;
        private DSkin.Controls.DSkinPanel dSkinPanel4;
        private EVLAVAN.HR.Main.usContrl.Folder.ucFolder ucFolder1;
        private DSkin.Controls.DSkinLabel lb_action;
        private EVLAVAN.HR.Controls.SmButton btn_cancel;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox1;
    }
}
