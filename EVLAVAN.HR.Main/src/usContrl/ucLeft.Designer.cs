namespace EVLAVAN.HR.Main.usContrl
{
    partial class ucLeft
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucLeft));
            this.dpnl_Left = new DSkin.Controls.DSkinPanel();
            this.dSkinPictureBox4 = new DSkin.Controls.DSkinPictureBox();
            this.dbtn_MinLeft = new DSkin.Controls.DSkinButton();
            this.dskBc_RecycleBin = new DSkin.Controls.DSkinBaseControl();
            this.btn_AddResumes = new DSkin.Controls.DSkinButton();
            this.dSkinPictureBox5 = new DSkin.Controls.DSkinPictureBox();
            this.ucFolder1 = new EVLAVAN.HR.Main.usContrl.Folder.ucFolder();
            this.menu_AddJl = new DSkin.Controls.DSkinContextMenuStrip();
            this.本地上传 = new System.Windows.Forms.ToolStripMenuItem();
            this.excel批量导入 = new System.Windows.Forms.ToolStripMenuItem();
            this.创建新简历 = new System.Windows.Forms.ToolStripMenuItem();
            this.从招聘网站获取 = new System.Windows.Forms.ToolStripMenuItem();
            this.从邮箱获取 = new System.Windows.Forms.ToolStripMenuItem();
            this.dpnl_Left.SuspendLayout();
            this.menu_AddJl.SuspendLayout();
            this.SuspendLayout();
            // 
            // dpnl_Left
            // 
            this.dpnl_Left.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dpnl_Left.BackColor = System.Drawing.Color.FromArgb(249, 249, 251);
            this.dpnl_Left.Controls.Add(this.dSkinPictureBox4);
            this.dpnl_Left.Controls.Add(this.dbtn_MinLeft);
            this.dpnl_Left.Controls.Add(this.dskBc_RecycleBin);
            this.dpnl_Left.Controls.Add(this.btn_AddResumes);
            this.dpnl_Left.Controls.Add(this.dSkinPictureBox5);
            this.dpnl_Left.Controls.Add(this.ucFolder1);
            this.dpnl_Left.Location = new System.Drawing.Point(0, 0);
            this.dpnl_Left.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(466460);
            this.dpnl_Left.RightBottom = ((System.Drawing.Image)(resources.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(466482))));
            this.dpnl_Left.Size = new System.Drawing.Size(200, 660);
            this.dpnl_Left.TabIndex = 12;
            this.dpnl_Left.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51212);
            // 
            // dSkinPictureBox4
            // 
            this.dSkinPictureBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dSkinPictureBox4.BackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinPictureBox4.Image = null;
            this.dSkinPictureBox4.Images = null;
            this.dSkinPictureBox4.Location = new System.Drawing.Point(10, 620);
            this.dSkinPictureBox4.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(92802);
            this.dSkinPictureBox4.Size = new System.Drawing.Size(180, 1);
            this.dSkinPictureBox4.TabIndex = 11;
            this.dSkinPictureBox4.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(92802);
            // 
            // dbtn_MinLeft
            // 
            this.dbtn_MinLeft.AdaptImage = true;
            this.dbtn_MinLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dbtn_MinLeft.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.dbtn_MinLeft.BaseColor = System.Drawing.Color.FromArgb(50, 255, 255, 255);
            this.dbtn_MinLeft.ButtonBorderColor = System.Drawing.Color.Transparent;
            this.dbtn_MinLeft.ButtonBorderWidth = 1;
            this.dbtn_MinLeft.Cursor = System.Windows.Forms.Cursors.Default;
            this.dbtn_MinLeft.DialogResult = System.Windows.Forms.DialogResult.None;
            this.dbtn_MinLeft.HoverColor = System.Drawing.Color.Empty;
            this.dbtn_MinLeft.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.left_column_btn_collected_sel;
            this.dbtn_MinLeft.IsDrawText = false;
            this.dbtn_MinLeft.Location = new System.Drawing.Point(175, 203);
            this.dbtn_MinLeft.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(425422);
            this.dbtn_MinLeft.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.left_column_btn_collected_2x;
            this.dbtn_MinLeft.PressColor = System.Drawing.Color.Empty;
            this.dbtn_MinLeft.PressedImage = global::EVLAVAN.HR.Main.Properties.Resources.left_column_btn_collected_sel;
            this.dbtn_MinLeft.Radius = 10;
            this.dbtn_MinLeft.RoundStyle = DSkin.Common.RoundStyle.Left;
            this.dbtn_MinLeft.ShowButtonBorder = true;
            this.dbtn_MinLeft.Size = new System.Drawing.Size(16, 42);
            this.dbtn_MinLeft.TabIndex = 11;
            this.dbtn_MinLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dbtn_MinLeft.TextPadding = 0;
            this.dbtn_MinLeft.Visible = false;
            this.dbtn_MinLeft.Click += new System.EventHandler(this.dbtn_MinLeft_Click);
            // 
            // dskBc_RecycleBin
            // 
            this.dskBc_RecycleBin.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dskBc_RecycleBin.Location = new System.Drawing.Point(0, 620);
            this.dskBc_RecycleBin.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(466528);
            this.dskBc_RecycleBin.Size = new System.Drawing.Size(200, 40);
            this.dskBc_RecycleBin.TabIndex = 13;
            this.dskBc_RecycleBin.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(75100);
            this.dskBc_RecycleBin.MouseEnter += new System.EventHandler(this.dskBc_AllResumes_MouseEnter);
            this.dskBc_RecycleBin.MouseLeave += new System.EventHandler(this.dskBc_AllResumes_MouseLeave);
            this.dskBc_RecycleBin.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dskBc_RecycleBin_MouseUp);
            // 
            // btn_AddResumes
            // 
            this.btn_AddResumes.AdaptImage = true;
            this.btn_AddResumes.BaseColor = System.Drawing.Color.Transparent;
            this.btn_AddResumes.ButtonBorderColor = System.Drawing.Color.Gray;
            this.btn_AddResumes.ButtonBorderWidth = 0;
            this.btn_AddResumes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_AddResumes.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_AddResumes.HoverColor = System.Drawing.Color.Empty;
            this.btn_AddResumes.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.添加简历hov;
            this.btn_AddResumes.IsPureColor = false;
            this.btn_AddResumes.Location = new System.Drawing.Point(0, 22);
            this.btn_AddResumes.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(466564);
            this.btn_AddResumes.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.添加简历nor;
            this.btn_AddResumes.PressColor = System.Drawing.Color.Empty;
            this.btn_AddResumes.PressedImage = global::EVLAVAN.HR.Main.Properties.Resources.添加简历nor;
            this.btn_AddResumes.Radius = 10;
            this.btn_AddResumes.ShowButtonBorder = false;
            this.btn_AddResumes.Size = new System.Drawing.Size(200, 50);
            this.btn_AddResumes.TabIndex = 6;
            this.btn_AddResumes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_AddResumes.TextEffect = DSkin.DirectUI.TextEffects.Forme;
            this.btn_AddResumes.TextPadding = 0;
            this.btn_AddResumes.Click += new System.EventHandler(this.btn_AddResumes_Click);
            // 
            // dSkinPictureBox5
            // 
            this.dSkinPictureBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dSkinPictureBox5.Borders.AllWidth = 0;
            this.dSkinPictureBox5.Borders.BottomWidth = 0;
            this.dSkinPictureBox5.Borders.LeftWidth = 0;
            this.dSkinPictureBox5.Borders.RightWidth = 0;
            this.dSkinPictureBox5.Borders.TopWidth = 0;
            this.dSkinPictureBox5.Image = null;
            this.dSkinPictureBox5.Images = null;
            this.dSkinPictureBox5.Location = new System.Drawing.Point(0, 0);
            this.dSkinPictureBox5.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(92882);
            this.dSkinPictureBox5.Size = new System.Drawing.Size(200, 79);
            this.dSkinPictureBox5.TabIndex = 5;
            this.dSkinPictureBox5.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(92882);
            // 
            // ucFolder1
            // 
            this.ucFolder1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucFolder1.BackColor = System.Drawing.Color.FromArgb(248, 249, 251);
            this.ucFolder1.BitmapCache = false;
            this.ucFolder1.EnableDragFolder = true;
            this.ucFolder1.IsAllowDragFile = true;
            this.ucFolder1.IsAutoFocus = false;
            this.ucFolder1.IsChangeData = true;
            this.ucFolder1.IsShowOperate = true;
            this.ucFolder1.IsShowRemarks = false;
            this.ucFolder1.IsShowShareDirRight = false;
            this.ucFolder1.Location = new System.Drawing.Point(0, 80);
            this.ucFolder1.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(76378);
            this.ucFolder1.RightBottom = ((System.Drawing.Image)(resources.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(76400))));
            this.ucFolder1.SelectFolder = null;
            this.ucFolder1.Size = new System.Drawing.Size(202, 539);
            this.ucFolder1.TabIndex = 17;
            this.ucFolder1.AddResumesOfPath += new EVLAVAN.HR.Main.usContrl.Folder.ucFolder.AddResumesOfPathEventHandler(this.ucFolder1_AddResumesOfPath);
            this.ucFolder1.DragResumesed += new EVLAVAN.HR.Main.usContrl.Folder.ucFolder.DragResumesedEventHandler(this.ucFolder1_DragResumesed);
            this.ucFolder1.DragResumesGiveFeedback += new EVLAVAN.HR.Main.usContrl.Folder.ucFolder.DragResumesGiveFeedbackEventHandler(this.ucFolder1_DragResumesGiveFeedback);
            this.ucFolder1.FolderSelectChange += new System.EventHandler<FolderSelectChangeEventArgs>(this.ucFolder1_FolderSelectChange);
            this.ucFolder1.BindClick += new EVLAVAN.HR.Main.usContrl.Folder.ucFolder.BindClickEventHandler(this.ucFolder1_BindClick);
            // 
            // menu_AddJl
            // 
            this.menu_AddJl.Arrow = System.Drawing.Color.FromArgb(149, 149, 149);
            this.menu_AddJl.AutoSize = false;
            this.menu_AddJl.Back = System.Drawing.Color.White;
            this.menu_AddJl.BackColor = System.Drawing.Color.Transparent;
            this.menu_AddJl.BackRadius = 4;
            this.menu_AddJl.Base = System.Drawing.Color.White;
            this.menu_AddJl.CheckedImage = null;
            this.menu_AddJl.DropDownImageSeparator = System.Drawing.Color.FromArgb(217, 217, 217);
            this.menu_AddJl.DropShadowEnabled = false;
            this.menu_AddJl.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.menu_AddJl.Fore = System.Drawing.Color.FromArgb(51, 51, 51);
            this.menu_AddJl.HoverFore = System.Drawing.Color.White;
            this.menu_AddJl.ItemAnamorphosis = false;
            this.menu_AddJl.ItemBorder = System.Drawing.Color.FromArgb(241, 241, 241);
            this.menu_AddJl.ItemBorderShow = false;
            this.menu_AddJl.ItemHover = System.Drawing.Color.FromArgb(241, 241, 241);
            this.menu_AddJl.ItemPressed = System.Drawing.Color.FromArgb(241, 241, 241);
            this.menu_AddJl.ItemRadius = 1;
            this.menu_AddJl.ItemRadiusStyle = DSkin.Common.RoundStyle.None;
            this.menu_AddJl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.本地上传,
            this.excel批量导入,
            this.创建新简历,
            this.从招聘网站获取,
            this.从邮箱获取});
            this.menu_AddJl.ItemSplitter = System.Drawing.Color.FromArgb(241, 241, 241);
            this.menu_AddJl.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(146550);
            this.menu_AddJl.RadiusStyle = DSkin.Common.RoundStyle.All;
            this.menu_AddJl.Size = new System.Drawing.Size(180, 165);
            this.menu_AddJl.SkinAllColor = false;
            this.menu_AddJl.TitleAnamorphosis = false;
            this.menu_AddJl.TitleColor = System.Drawing.Color.Transparent;
            this.menu_AddJl.TitleRadius = 1;
            this.menu_AddJl.TitleRadiusStyle = DSkin.Common.RoundStyle.None;
            // 
            // 本地上传
            // 
            this.本地上传.AutoSize = false;
            this.本地上传.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.本地上传.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.本地上传.Image = global::EVLAVAN.HR.Main.Properties.Resources.ic_Local_upload;
            this.本地上传.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(217530);
            this.本地上传.Size = new System.Drawing.Size(180, 32);
            this.本地上传.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(217530);
            this.本地上传.Click += new System.EventHandler(this.本地上传_Click);
            // 
            // excel批量导入
            // 
            this.excel批量导入.AutoSize = false;
            this.excel批量导入.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.excel批量导入.Image = global::EVLAVAN.HR.Main.Properties.Resources.ic_excel_menu;
            this.excel批量导入.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(384688);
            this.excel批量导入.Size = new System.Drawing.Size(180, 32);
            this.excel批量导入.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(384710);
            this.excel批量导入.Click += new System.EventHandler(this.excel批量导入简历_Click);
            // 
            // 创建新简历
            // 
            this.创建新简历.AutoSize = false;
            this.创建新简历.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.创建新简历.Image = global::EVLAVAN.HR.Main.Properties.Resources.ic_increase;
            this.创建新简历.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(384726);
            this.创建新简历.Size = new System.Drawing.Size(180, 32);
            this.创建新简历.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(384726);
            this.创建新简历.Click += new System.EventHandler(this.手动编辑_Click);
            // 
            // 从招聘网站获取
            // 
            this.从招聘网站获取.AutoSize = false;
            this.从招聘网站获取.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.从招聘网站获取.Image = global::EVLAVAN.HR.Main.Properties.Resources.ic_Recruitment_website;
            this.从招聘网站获取.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(384740);
            this.从招聘网站获取.Size = new System.Drawing.Size(180, 32);
            this.从招聘网站获取.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(384740);
            this.从招聘网站获取.Click += new System.EventHandler(this.从招聘网站获取_Click);
            // 
            // 从邮箱获取
            // 
            this.从邮箱获取.AutoSize = false;
            this.从邮箱获取.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.从邮箱获取.Image = global::EVLAVAN.HR.Main.Properties.Resources.ic_从邮箱中获取;
            this.从邮箱获取.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(384758);
            this.从邮箱获取.Size = new System.Drawing.Size(180, 32);
            this.从邮箱获取.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(384758);
            this.从邮箱获取.Click += new System.EventHandler(this.从邮箱获取_Click);
            // 
            // ucLeft
            // 
            this.AllowDrop = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Borders.AllWidth = 0;
            this.Borders.BottomWidth = 0;
            this.Borders.LeftWidth = 0;
            this.Borders.RightWidth = 0;
            this.Borders.TopWidth = 0;
            this.Controls.Add(this.dpnl_Left);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(466596);
            this.Size = new System.Drawing.Size(200, 660);
            this.SizeChanged += new System.EventHandler(this.ucLeft_SizeChanged);
            this.dpnl_Left.ResumeLayout(false);
            this.menu_AddJl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DSkin.Controls.DSkinPanel dpnl_Left;
        private DSkin.Controls.DSkinBaseControl dskBc_RecycleBin;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox4;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox5;
        public DSkin.Controls.DSkinButton dbtn_MinLeft;
        public DSkin.Controls.DSkinButton btn_AddResumes;
        private DSkin.Controls.DSkinContextMenuStrip menu_AddJl;
        private System.Windows.Forms.ToolStripMenuItem 本地上传;
        private System.Windows.Forms.ToolStripMenuItem excel批量导入;
        public EVLAVAN.HR.Main.usContrl.Folder.ucFolder ucFolder1;
        private System.Windows.Forms.ToolStripMenuItem 创建新简历;
        private System.Windows.Forms.ToolStripMenuItem 从招聘网站获取;
        private System.Windows.Forms.ToolStripMenuItem 从邮箱获取;
    }
}
