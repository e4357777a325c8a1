using EVLAVAN.HR.Main.usContrl.Folder;

namespace EVLAVAN.HR.Main.Forms.Resume
{
    partial class FrmSaveResume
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSaveResume));
            this.lb_point = new System.Windows.Forms.Label();
            this.pnl_treeView = new DSkin.Controls.DSkinPanel();
            this.ucFolder1 = new EVLAVAN.HR.Main.usContrl.Folder.ucFolder();
            this.label2 = new System.Windows.Forms.Label();
            this.dSkinPanel3 = new DSkin.Controls.DSkinPanel();
            this.btn_sure = new EVLAVAN.HR.Controls.SmButton();
            this.lb_title = new DSkin.DirectUI.DuiHtmlLabel();
            this.pnl_treeView.SuspendLayout();
            this.dSkinPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // lb_point
            // 
            this.lb_point.AutoEllipsis = true;
            this.lb_point.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_point.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lb_point.Location = new System.Drawing.Point(96, 58);
            this.lb_point.Name = "lb_point";
            this.lb_point.Size = new System.Drawing.Size(434, 20);
            this.lb_point.TabIndex = 4;
            // 
            // pnl_treeView
            // 
            this.pnl_treeView.BackColor = System.Drawing.Color.FromArgb(248, 249, 251);
            this.pnl_treeView.Controls.Add(this.ucFolder1);
            this.pnl_treeView.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.pnl_treeView.DuiBackgroundRender.Radius = 8;
            this.pnl_treeView.DuiBackgroundRender.RenderBorders = true;
            this.pnl_treeView.Location = new System.Drawing.Point(30, 90);
            this.pnl_treeView.Name = "pnl_treeView";
            this.pnl_treeView.Padding = new System.Windows.Forms.Padding(4);
            this.pnl_treeView.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_treeView.RightBottom")));
            this.pnl_treeView.Size = new System.Drawing.Size(500, 340);
            this.pnl_treeView.TabIndex = 5;
            this.pnl_treeView.Text = "dSkinPanel1";
            // 
            // ucFolder1
            // 
            this.ucFolder1.BackColor = System.Drawing.Color.Transparent;
            this.ucFolder1.BitmapCache = false;
            this.ucFolder1.CanntSelect.AddRange(new EVLAVAN.HR.Common.Enums.EnumFolderId[] {
            EVLAVAN.HR.Common.Enums.EnumFolderId.All,
            EVLAVAN.HR.Common.Enums.EnumFolderId.RecycleBin});
            this.ucFolder1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFolder1.EnableDragFolder = false;
            this.ucFolder1.IsAllowDragFile = false;
            this.ucFolder1.IsAutoFocus = true;
            this.ucFolder1.IsChangeData = false;
            this.ucFolder1.IsShowOperate = false;
            this.ucFolder1.IsShowRemarks = false;
            this.ucFolder1.IsShowShareDirRight = false;
            this.ucFolder1.Location = new System.Drawing.Point(4, 4);
            this.ucFolder1.Name = "ucFolder1";
            this.ucFolder1.RightBottom = ((System.Drawing.Image)(resources.GetObject("ucFolder1.RightBottom")));
            this.ucFolder1.SelectFolder = null;
            this.ucFolder1.ShowItem.AddRange(new EVLAVAN.HR.Common.Enums.EnumFolderCategory[] {
            EVLAVAN.HR.Common.Enums.EnumFolderCategory.Share,
            EVLAVAN.HR.Common.Enums.EnumFolderCategory.Personal});
            this.ucFolder1.Size = new System.Drawing.Size(492, 332);
            this.ucFolder1.TabIndex = 0;
            this.ucFolder1.FolderSelectChange += new System.EventHandler<FolderSelectChangeEventArgs>(this.ucFolder1_FolderSelectChange);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.label2.Location = new System.Drawing.Point(37, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 20);
            this.label2.TabIndex = 7;
            this.label2.Text = "保存到：";
            // 
            // dSkinPanel3
            // 
            this.dSkinPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dSkinPanel3.BackColor = System.Drawing.Color.White;
            this.dSkinPanel3.Borders.TopColor = System.Drawing.Color.FromArgb(248, 249, 251);
            this.dSkinPanel3.Controls.Add(this.btn_sure);
            this.dSkinPanel3.Location = new System.Drawing.Point(0, 429);
            this.dSkinPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.dSkinPanel3.Name = "dSkinPanel3";
            this.dSkinPanel3.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel3.RightBottom")));
            this.dSkinPanel3.Size = new System.Drawing.Size(560, 70);
            this.dSkinPanel3.TabIndex = 146;
            this.dSkinPanel3.Text = "dSkinPanel3";
            // 
            // btn_sure
            // 
            this.btn_sure.AdaptImage = true;
            this.btn_sure.BaseColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_sure.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_sure.ButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_sure.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_sure.ButtonBorderPenHov = null;
            this.btn_sure.ButtonBorderWidth = 1;
            this.btn_sure.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Normal;
            this.btn_sure.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_sure.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_sure.DisIcon = null;
            this.btn_sure.DisImage = null;
            this.btn_sure.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_sure.ForeColor = System.Drawing.Color.FromArgb(254, 255, 255, 255);
            this.btn_sure.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_sure.HoverColor = System.Drawing.Color.FromArgb(48, 116, 242);
            this.btn_sure.HoverIcon = null;
            this.btn_sure.HoverImage = null;
            this.btn_sure.HoverIsShowButtonBorder = false;
            this.btn_sure.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_sure.HoverTextColor = System.Drawing.Color.Empty;
            this.btn_sure.Icon = null;
            this.btn_sure.IconLocationType = 1;
            this.btn_sure.IconPadding = 0;
            this.btn_sure.IconTopPadding = 5;
            this.btn_sure.IconToTextPadding = 0;
            this.btn_sure.IsAutoCreatButtonBorderPenNor = false;
            this.btn_sure.IsDrawText = false;
            this.btn_sure.IsIconLeftToRight = true;
            this.btn_sure.IsShowText = true;
            this.btn_sure.Location = new System.Drawing.Point(235, 19);
            this.btn_sure.Name = "btn_sure";
            this.btn_sure.NormalImage = null;
            this.btn_sure.PressColor = System.Drawing.Color.FromArgb(48, 116, 242);
            this.btn_sure.PressedIcon = null;
            this.btn_sure.PressedImage = null;
            this.btn_sure.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_sure.Radius = 34;
            this.btn_sure.ShowButtonBorder = false;
            this.btn_sure.Size = new System.Drawing.Size(80, 32);
            this.btn_sure.TabIndex = 3;
            this.btn_sure.Text = "确定";
            this.btn_sure.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_sure.TextPadding = 0;
            this.btn_sure.Click += new System.EventHandler(this.dSkinbtnSure_Click);
            // 
            // lb_title
            // 
            this.lb_title.AutoSize = false;
            this.lb_title.BaseStylesheet = null;
            this.lb_title.CanFocus = true;
            this.lb_title.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_title.Location = new System.Drawing.Point(0, 10);
            this.lb_title.Name = "lb_title";
            this.lb_title.Size = new System.Drawing.Size(558, 38);
            this.lb_title.Text = null;
            this.lb_title.Virtualization = true;
            // 
            // FrmSaveResume
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(560, 500);
            this.CloseBox.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_close1_sel;
            this.CloseBox.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_close1_nor;
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.lb_point);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pnl_treeView);
            this.Controls.Add(this.dSkinPanel3);
            this.DUIControls.Add(this.lb_title);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("$this.MaxBox.HoverImage")));
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("$this.MaxBox.NormalImage")));
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(37, 39);
            this.Name = "FrmSaveResume";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("$this.NormalBox.HoverImage")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("$this.NormalBox.NormalImage")));
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(37, 39);
            this.ShowInTaskbar = false;
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmSaveResume_Load);
            this.pnl_treeView.ResumeLayout(false);
            this.dSkinPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lb_point;
        private DSkin.Controls.DSkinPanel pnl_treeView;
        private System.Windows.Forms.Label label2;
        private DSkin.Controls.DSkinPanel dSkinPanel3;
        private EVLAVAN.HR.Controls.SmButton btn_sure;
        private EVLAVAN.HR.Main.usContrl.Folder.ucFolder ucFolder1;
        private DSkin.DirectUI.DuiHtmlLabel lb_title;
    }
}
