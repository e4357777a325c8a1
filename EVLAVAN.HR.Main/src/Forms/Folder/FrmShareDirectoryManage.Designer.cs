namespace EVLAVAN.HR.Main.Forms.Folder
{
    partial class FrmShareDirectoryManage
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmShareDirectoryManage));
            this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
            this.dSkinPanel3 = new DSkin.Controls.DSkinPanel();
            this.dSkinPanel4 = new DSkin.Controls.DSkinPanel();
            this.ucFolder1 = new EVLAVAN.HR.Main.usContrl.Folder.ucFolder();
            this.dSkinPanel2 = new DSkin.Controls.DSkinPanel();
            this.dSkinFlowLayoutPanel1 = new DSkin.Controls.DSkinFlowLayoutPanel();
            this.btn_CreateShareDir = new EVLAVAN.HR.Controls.SmButton();
            this.btn_SetShareDir = new EVLAVAN.HR.Controls.SmButton();
            this.pic_line1 = new DSkin.Controls.DSkinPictureBox();
            this.btn_CreateFolder = new EVLAVAN.HR.Controls.SmButton();
            this.btn_CreateSubFolder = new EVLAVAN.HR.Controls.SmButton();
            this.pic_line2 = new DSkin.Controls.DSkinPictureBox();
            this.btn_ReName = new EVLAVAN.HR.Controls.SmButton();
            this.btn_DelFolder = new EVLAVAN.HR.Controls.SmButton();
            this.dSkinFlowLayoutPanel2 = new DSkin.Controls.DSkinFlowLayoutPanel();
            this.smButton6 = new EVLAVAN.HR.Controls.SmButton();
            this.smButton7 = new EVLAVAN.HR.Controls.SmButton();
            this.dSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.smButton8 = new EVLAVAN.HR.Controls.SmButton();
            this.smButton9 = new EVLAVAN.HR.Controls.SmButton();
            this.dSkinPictureBox2 = new DSkin.Controls.DSkinPictureBox();
            this.smButton10 = new EVLAVAN.HR.Controls.SmButton();
            this.dSkinPanel1.SuspendLayout();
            this.dSkinPanel3.SuspendLayout();
            this.dSkinPanel4.SuspendLayout();
            this.dSkinPanel2.SuspendLayout();
            this.dSkinFlowLayoutPanel1.SuspendLayout();
            this.dSkinFlowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel1.Controls.Add(this.dSkinPanel3);
            this.dSkinPanel1.Controls.Add(this.dSkinPanel2);
            this.dSkinPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinPanel1.Location = new System.Drawing.Point(4, 40);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel1.RightBottom")));
            this.dSkinPanel1.Size = new System.Drawing.Size(752, 436);
            this.dSkinPanel1.TabIndex = 0;
            this.dSkinPanel1.Text = "dSkinPanel1";
            // 
            // dSkinPanel3
            // 
            this.dSkinPanel3.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel3.Controls.Add(this.dSkinPanel4);
            this.dSkinPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinPanel3.Location = new System.Drawing.Point(0, 71);
            this.dSkinPanel3.Name = "dSkinPanel3";
            this.dSkinPanel3.Padding = new System.Windows.Forms.Padding(30, 2, 30, 40);
            this.dSkinPanel3.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel3.RightBottom")));
            this.dSkinPanel3.Size = new System.Drawing.Size(752, 365);
            this.dSkinPanel3.TabIndex = 1;
            this.dSkinPanel3.Text = "dSkinPanel3";
            // 
            // dSkinPanel4
            // 
            this.dSkinPanel4.BackColor = System.Drawing.Color.FromArgb(248, 249, 251);
            this.dSkinPanel4.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.暂无简历;
            this.dSkinPanel4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.dSkinPanel4.Controls.Add(this.ucFolder1);
            this.dSkinPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinPanel4.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.dSkinPanel4.DuiBackgroundRender.Radius = 8;
            this.dSkinPanel4.DuiBackgroundRender.RenderBorders = true;
            this.dSkinPanel4.Location = new System.Drawing.Point(30, 2);
            this.dSkinPanel4.Name = "dSkinPanel4";
            this.dSkinPanel4.Padding = new System.Windows.Forms.Padding(4);
            this.dSkinPanel4.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel4.RightBottom")));
            this.dSkinPanel4.Size = new System.Drawing.Size(692, 323);
            this.dSkinPanel4.TabIndex = 1;
            this.dSkinPanel4.Text = "dSkinPanel4";
            // 
            // ucFolder1
            // 
            this.ucFolder1.BackColor = System.Drawing.Color.FromArgb(248, 249, 251);
            this.ucFolder1.BitmapCache = false;
            this.ucFolder1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFolder1.EnableDragFolder = false;
            this.ucFolder1.IsAllowDragFile = false;
            this.ucFolder1.IsAutoFocus = false;
            this.ucFolder1.IsChangeData = false;
            this.ucFolder1.IsShowOperate = false;
            this.ucFolder1.IsShowRemarks = true;
            this.ucFolder1.IsShowShareDirRight = true;
            this.ucFolder1.Location = new System.Drawing.Point(4, 4);
            this.ucFolder1.Name = "ucFolder1";
            this.ucFolder1.RightBottom = ((System.Drawing.Image)(resources.GetObject("ucFolder1.RightBottom")));
            this.ucFolder1.SelectFolder = null;
            this.ucFolder1.ShowItem.AddRange(new EVLAVAN.HR.Common.Enums.EnumFolderCategory[] {
            EVLAVAN.HR.Common.Enums.EnumFolderCategory.ShareDir});
            this.ucFolder1.Size = new System.Drawing.Size(684, 315);
            this.ucFolder1.TabIndex = 0;
            this.ucFolder1.FolderSelectChange += new System.EventHandler<FolderSelectChangeEventArgs>(this.ucFolder1_FolderSelectChange);
            this.ucFolder1.NodesItemChange += new System.EventHandler(this.ucFolder1_NodesItemChange);
            // 
            // dSkinPanel2
            // 
            this.dSkinPanel2.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel2.Controls.Add(this.dSkinFlowLayoutPanel1);
            this.dSkinPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinPanel2.Location = new System.Drawing.Point(0, 0);
            this.dSkinPanel2.Name = "dSkinPanel2";
            this.dSkinPanel2.Padding = new System.Windows.Forms.Padding(30, 25, 30, 0);
            this.dSkinPanel2.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel2.RightBottom")));
            this.dSkinPanel2.Size = new System.Drawing.Size(752, 71);
            this.dSkinPanel2.TabIndex = 0;
            this.dSkinPanel2.Text = "dSkinPanel2";
            // 
            // dSkinFlowLayoutPanel1
            // 
            this.dSkinFlowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.dSkinFlowLayoutPanel1.BitmapCache = false;
            this.dSkinFlowLayoutPanel1.Controls.Add(this.btn_CreateShareDir);
            this.dSkinFlowLayoutPanel1.Controls.Add(this.btn_SetShareDir);
            this.dSkinFlowLayoutPanel1.Controls.Add(this.pic_line1);
            this.dSkinFlowLayoutPanel1.Controls.Add(this.btn_CreateFolder);
            this.dSkinFlowLayoutPanel1.Controls.Add(this.btn_CreateSubFolder);
            this.dSkinFlowLayoutPanel1.Controls.Add(this.pic_line2);
            this.dSkinFlowLayoutPanel1.Controls.Add(this.btn_ReName);
            this.dSkinFlowLayoutPanel1.Controls.Add(this.btn_DelFolder);
            this.dSkinFlowLayoutPanel1.Controls.Add(this.dSkinFlowLayoutPanel2);
            this.dSkinFlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinFlowLayoutPanel1.Location = new System.Drawing.Point(30, 25);
            this.dSkinFlowLayoutPanel1.Margin = new System.Windows.Forms.Padding(5);
            this.dSkinFlowLayoutPanel1.Name = "dSkinFlowLayoutPanel1";
            this.dSkinFlowLayoutPanel1.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinFlowLayoutPanel1.RightBottom")));
            this.dSkinFlowLayoutPanel1.Size = new System.Drawing.Size(692, 46);
            this.dSkinFlowLayoutPanel1.TabIndex = 0;
            // 
            // btn_CreateShareDir
            // 
            this.btn_CreateShareDir.AdaptImage = true;
            this.btn_CreateShareDir.BaseColorDis = System.Drawing.Color.FromArgb(248, 249, 251);
            this.btn_CreateShareDir.ButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_CreateShareDir.ButtonBorderColorDis = System.Drawing.Color.FromArgb(217, 217, 217);
            this.btn_CreateShareDir.ButtonBorderPenHov = null;
            this.btn_CreateShareDir.ButtonBorderWidth = 1;
            this.btn_CreateShareDir.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Normal;
            this.btn_CreateShareDir.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_CreateShareDir.DisIcon = global::EVLAVAN.HR.Main.Properties.Resources.新建文件夹dis;
            this.btn_CreateShareDir.DisImage = null;
            this.btn_CreateShareDir.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_CreateShareDir.ForeColor = System.Drawing.Color.FromArgb(254, 76, 137, 251);
            this.btn_CreateShareDir.ForeColorDis = System.Drawing.Color.FromArgb(187, 187, 187);
            this.btn_CreateShareDir.HoverColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_CreateShareDir.HoverIcon = global::EVLAVAN.HR.Main.Properties.Resources.新建共享目录hov;
            this.btn_CreateShareDir.HoverImage = null;
            this.btn_CreateShareDir.HoverIsShowButtonBorder = true;
            this.btn_CreateShareDir.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_CreateShareDir.HoverTextColor = System.Drawing.Color.White;
            this.btn_CreateShareDir.Icon = global::EVLAVAN.HR.Main.Properties.Resources.新建共享目录nor;
            this.btn_CreateShareDir.IconLocationType = 1;
            this.btn_CreateShareDir.IconPadding = 5;
            this.btn_CreateShareDir.IconTopPadding = 5;
            this.btn_CreateShareDir.IconToTextPadding = 5;
            this.btn_CreateShareDir.IsAutoCreatButtonBorderPenNor = false;
            this.btn_CreateShareDir.IsDrawText = false;
            this.btn_CreateShareDir.IsIconLeftToRight = true;
            this.btn_CreateShareDir.IsShowText = true;
            this.btn_CreateShareDir.Location = new System.Drawing.Point(0, 5);
            this.btn_CreateShareDir.Margin = new System.Windows.Forms.Padding(0, 5, 5, 5);
            this.btn_CreateShareDir.Name = "btn_CreateShareDir";
            this.btn_CreateShareDir.NormalImage = null;
            this.btn_CreateShareDir.PressColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_CreateShareDir.PressedIcon = global::EVLAVAN.HR.Main.Properties.Resources.新建共享目录hov;
            this.btn_CreateShareDir.PressedImage = null;
            this.btn_CreateShareDir.PressedTextColor = System.Drawing.Color.White;
            this.btn_CreateShareDir.Radius = 8;
            this.btn_CreateShareDir.ShowButtonBorder = true;
            this.btn_CreateShareDir.Size = new System.Drawing.Size(120, 26);
            this.btn_CreateShareDir.TabIndex = 0;
            this.btn_CreateShareDir.Text = "";
            this.btn_CreateShareDir.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_CreateShareDir.TextPadding = 0;
            this.btn_CreateShareDir.Click += new System.EventHandler(this.btn_CreateShareDir_Click);
            // 
            // btn_SetShareDir
            // 
            this.btn_SetShareDir.AdaptImage = true;
            this.btn_SetShareDir.BaseColorDis = System.Drawing.Color.FromArgb(248, 249, 251);
            this.btn_SetShareDir.ButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_SetShareDir.ButtonBorderColorDis = System.Drawing.Color.FromArgb(217, 217, 217);
            this.btn_SetShareDir.ButtonBorderPenHov = null;
            this.btn_SetShareDir.ButtonBorderWidth = 1;
            this.btn_SetShareDir.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Normal;
            this.btn_SetShareDir.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_SetShareDir.DisIcon = global::EVLAVAN.HR.Main.Properties.Resources.设置dis;
            this.btn_SetShareDir.DisImage = null;
            this.btn_SetShareDir.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_SetShareDir.ForeColor = System.Drawing.Color.FromArgb(254, 76, 137, 251);
            this.btn_SetShareDir.ForeColorDis = System.Drawing.Color.FromArgb(187, 187, 187);
            this.btn_SetShareDir.HoverColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_SetShareDir.HoverIcon = global::EVLAVAN.HR.Main.Properties.Resources.设置hov;
            this.btn_SetShareDir.HoverImage = null;
            this.btn_SetShareDir.HoverIsShowButtonBorder = true;
            this.btn_SetShareDir.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_SetShareDir.HoverTextColor = System.Drawing.Color.White;
            this.btn_SetShareDir.Icon = global::EVLAVAN.HR.Main.Properties.Resources.设置nor;
            this.btn_SetShareDir.IconLocationType = 1;
            this.btn_SetShareDir.IconPadding = 13;
            this.btn_SetShareDir.IconTopPadding = 5;
            this.btn_SetShareDir.IconToTextPadding = 4;
            this.btn_SetShareDir.IsAutoCreatButtonBorderPenNor = false;
            this.btn_SetShareDir.IsDrawText = false;
            this.btn_SetShareDir.IsIconLeftToRight = true;
            this.btn_SetShareDir.IsShowText = true;
            this.btn_SetShareDir.Location = new System.Drawing.Point(130, 5);
            this.btn_SetShareDir.Margin = new System.Windows.Forms.Padding(5);
            this.btn_SetShareDir.Name = "btn_SetShareDir";
            this.btn_SetShareDir.NormalImage = null;
            this.btn_SetShareDir.PressColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_SetShareDir.PressedIcon = global::EVLAVAN.HR.Main.Properties.Resources.设置hov;
            this.btn_SetShareDir.PressedImage = null;
            this.btn_SetShareDir.PressedTextColor = System.Drawing.Color.White;
            this.btn_SetShareDir.Radius = 8;
            this.btn_SetShareDir.ShowButtonBorder = true;
            this.btn_SetShareDir.Size = new System.Drawing.Size(120, 26);
            this.btn_SetShareDir.TabIndex = 1;
            this.btn_SetShareDir.Text = "";
            this.btn_SetShareDir.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_SetShareDir.TextPadding = 0;
            this.btn_SetShareDir.Click += new System.EventHandler(this.btn_SetShareDir_Click);
            // 
            // pic_line1
            // 
            this.pic_line1.BackColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.pic_line1.Image = null;
            this.pic_line1.Images = null;
            this.pic_line1.Location = new System.Drawing.Point(258, 5);
            this.pic_line1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.pic_line1.Name = "pic_line1";
            this.pic_line1.Size = new System.Drawing.Size(1, 26);
            this.pic_line1.TabIndex = 2;
            this.pic_line1.Text = "dSkinPictureBox1";
            // 
            // btn_CreateFolder
            // 
            this.btn_CreateFolder.AdaptImage = true;
            this.btn_CreateFolder.BaseColorDis = System.Drawing.Color.FromArgb(248, 249, 251);
            this.btn_CreateFolder.ButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_CreateFolder.ButtonBorderColorDis = System.Drawing.Color.FromArgb(217, 217, 217);
            this.btn_CreateFolder.ButtonBorderPenHov = null;
            this.btn_CreateFolder.ButtonBorderWidth = 1;
            this.btn_CreateFolder.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Normal;
            this.btn_CreateFolder.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_CreateFolder.DisIcon = global::EVLAVAN.HR.Main.Properties.Resources.新建文件夹dis;
            this.btn_CreateFolder.DisImage = null;
            this.btn_CreateFolder.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_CreateFolder.ForeColor = System.Drawing.Color.FromArgb(254, 76, 137, 251);
            this.btn_CreateFolder.ForeColorDis = System.Drawing.Color.FromArgb(187, 187, 187);
            this.btn_CreateFolder.HoverColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_CreateFolder.HoverIcon = global::EVLAVAN.HR.Main.Properties.Resources.新建文件夹hov;
            this.btn_CreateFolder.HoverImage = null;
            this.btn_CreateFolder.HoverIsShowButtonBorder = true;
            this.btn_CreateFolder.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_CreateFolder.HoverTextColor = System.Drawing.Color.White;
            this.btn_CreateFolder.Icon = global::EVLAVAN.HR.Main.Properties.Resources.新建文件夹nor;
            this.btn_CreateFolder.IconLocationType = 1;
            this.btn_CreateFolder.IconPadding = 13;
            this.btn_CreateFolder.IconTopPadding = 5;
            this.btn_CreateFolder.IconToTextPadding = 4;
            this.btn_CreateFolder.IsAutoCreatButtonBorderPenNor = false;
            this.btn_CreateFolder.IsDrawText = false;
            this.btn_CreateFolder.IsIconLeftToRight = true;
            this.btn_CreateFolder.IsShowText = true;
            this.btn_CreateFolder.Location = new System.Drawing.Point(267, 5);
            this.btn_CreateFolder.Margin = new System.Windows.Forms.Padding(5);
            this.btn_CreateFolder.Name = "btn_CreateFolder";
            this.btn_CreateFolder.NormalImage = null;
            this.btn_CreateFolder.PressColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_CreateFolder.PressedIcon = global::EVLAVAN.HR.Main.Properties.Resources.新建文件夹hov;
            this.btn_CreateFolder.PressedImage = null;
            this.btn_CreateFolder.PressedTextColor = System.Drawing.Color.White;
            this.btn_CreateFolder.Radius = 8;
            this.btn_CreateFolder.ShowButtonBorder = true;
            this.btn_CreateFolder.Size = new System.Drawing.Size(110, 26);
            this.btn_CreateFolder.TabIndex = 3;
            this.btn_CreateFolder.Text = "";
            this.btn_CreateFolder.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_CreateFolder.TextPadding = 0;
            this.btn_CreateFolder.Click += new System.EventHandler(this.btn_CreateFolder_Click);
            // 
            // btn_CreateSubFolder
            // 
            this.btn_CreateSubFolder.AdaptImage = true;
            this.btn_CreateSubFolder.BaseColorDis = System.Drawing.Color.FromArgb(248, 249, 251);
            this.btn_CreateSubFolder.ButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_CreateSubFolder.ButtonBorderColorDis = System.Drawing.Color.FromArgb(217, 217, 217);
            this.btn_CreateSubFolder.ButtonBorderPenHov = null;
            this.btn_CreateSubFolder.ButtonBorderWidth = 1;
            this.btn_CreateSubFolder.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Normal;
            this.btn_CreateSubFolder.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_CreateSubFolder.DisIcon = global::EVLAVAN.HR.Main.Properties.Resources.新建文件夹dis;
            this.btn_CreateSubFolder.DisImage = null;
            this.btn_CreateSubFolder.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_CreateSubFolder.ForeColor = System.Drawing.Color.FromArgb(254, 76, 137, 251);
            this.btn_CreateSubFolder.ForeColorDis = System.Drawing.Color.FromArgb(187, 187, 187);
            this.btn_CreateSubFolder.HoverColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_CreateSubFolder.HoverIcon = global::EVLAVAN.HR.Main.Properties.Resources.新建文件夹hov;
            this.btn_CreateSubFolder.HoverImage = null;
            this.btn_CreateSubFolder.HoverIsShowButtonBorder = true;
            this.btn_CreateSubFolder.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_CreateSubFolder.HoverTextColor = System.Drawing.Color.White;
            this.btn_CreateSubFolder.Icon = global::EVLAVAN.HR.Main.Properties.Resources.新建文件夹nor;
            this.btn_CreateSubFolder.IconLocationType = 1;
            this.btn_CreateSubFolder.IconPadding = 13;
            this.btn_CreateSubFolder.IconTopPadding = 5;
            this.btn_CreateSubFolder.IconToTextPadding = 4;
            this.btn_CreateSubFolder.IsAutoCreatButtonBorderPenNor = false;
            this.btn_CreateSubFolder.IsDrawText = false;
            this.btn_CreateSubFolder.IsIconLeftToRight = true;
            this.btn_CreateSubFolder.IsShowText = true;
            this.btn_CreateSubFolder.Location = new System.Drawing.Point(387, 5);
            this.btn_CreateSubFolder.Margin = new System.Windows.Forms.Padding(5);
            this.btn_CreateSubFolder.Name = "btn_CreateSubFolder";
            this.btn_CreateSubFolder.NormalImage = null;
            this.btn_CreateSubFolder.PressColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_CreateSubFolder.PressedIcon = global::EVLAVAN.HR.Main.Properties.Resources.新建文件夹hov;
            this.btn_CreateSubFolder.PressedImage = null;
            this.btn_CreateSubFolder.PressedTextColor = System.Drawing.Color.White;
            this.btn_CreateSubFolder.Radius = 8;
            this.btn_CreateSubFolder.ShowButtonBorder = true;
            this.btn_CreateSubFolder.Size = new System.Drawing.Size(120, 26);
            this.btn_CreateSubFolder.TabIndex = 4;
            this.btn_CreateSubFolder.Text = "";
            this.btn_CreateSubFolder.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_CreateSubFolder.TextPadding = 0;
            this.btn_CreateSubFolder.Click += new System.EventHandler(this.btn_CreateSubFolder_Click);
            // 
            // pic_line2
            // 
            this.pic_line2.BackColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.pic_line2.Image = null;
            this.pic_line2.Images = null;
            this.pic_line2.Location = new System.Drawing.Point(515, 5);
            this.pic_line2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.pic_line2.Name = "pic_line2";
            this.pic_line2.Size = new System.Drawing.Size(1, 26);
            this.pic_line2.TabIndex = 5;
            this.pic_line2.Text = "dSkinPictureBox1";
            // 
            // btn_ReName
            // 
            this.btn_ReName.AdaptImage = true;
            this.btn_ReName.BaseColorDis = System.Drawing.Color.FromArgb(248, 249, 251);
            this.btn_ReName.ButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_ReName.ButtonBorderColorDis = System.Drawing.Color.FromArgb(217, 217, 217);
            this.btn_ReName.ButtonBorderPenHov = null;
            this.btn_ReName.ButtonBorderWidth = 1;
            this.btn_ReName.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Custom;
            this.btn_ReName.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_ReName.DisIcon = global::EVLAVAN.HR.Main.Properties.Resources.命名dis;
            this.btn_ReName.DisImage = null;
            this.btn_ReName.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_ReName.ForeColor = System.Drawing.Color.FromArgb(254, 76, 137, 251);
            this.btn_ReName.ForeColorDis = System.Drawing.Color.FromArgb(187, 187, 187);
            this.btn_ReName.HoverColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_ReName.HoverIcon = global::EVLAVAN.HR.Main.Properties.Resources.命名hov;
            this.btn_ReName.HoverImage = null;
            this.btn_ReName.HoverIsShowButtonBorder = true;
            this.btn_ReName.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_ReName.HoverTextColor = System.Drawing.Color.White;
            this.btn_ReName.Icon = global::EVLAVAN.HR.Main.Properties.Resources.命名nor;
            this.btn_ReName.IconLocationType = 1;
            this.btn_ReName.IconPadding = 10;
            this.btn_ReName.IconTopPadding = 5;
            this.btn_ReName.IconToTextPadding = 4;
            this.btn_ReName.IsAutoCreatButtonBorderPenNor = false;
            this.btn_ReName.IsDrawText = false;
            this.btn_ReName.IsIconLeftToRight = true;
            this.btn_ReName.IsShowText = true;
            this.btn_ReName.Location = new System.Drawing.Point(524, 5);
            this.btn_ReName.Margin = new System.Windows.Forms.Padding(5);
            this.btn_ReName.Name = "btn_ReName";
            this.btn_ReName.NormalImage = null;
            this.btn_ReName.PressColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_ReName.PressedIcon = global::EVLAVAN.HR.Main.Properties.Resources.命名hov;
            this.btn_ReName.PressedImage = null;
            this.btn_ReName.PressedTextColor = System.Drawing.Color.White;
            this.btn_ReName.Radius = 8;
            this.btn_ReName.ShowButtonBorder = true;
            this.btn_ReName.Size = new System.Drawing.Size(80, 26);
            this.btn_ReName.TabIndex = 6;
            this.btn_ReName.Text = "";
            this.btn_ReName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_ReName.TextPadding = 0;
            this.btn_ReName.Click += new System.EventHandler(this.btn_ReName_Click);
            // 
            // btn_DelFolder
            // 
            this.btn_DelFolder.AdaptImage = true;
            this.btn_DelFolder.BaseColorDis = System.Drawing.Color.FromArgb(248, 249, 251);
            this.btn_DelFolder.ButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_DelFolder.ButtonBorderColorDis = System.Drawing.Color.FromArgb(217, 217, 217);
            this.btn_DelFolder.ButtonBorderPenHov = null;
            this.btn_DelFolder.ButtonBorderWidth = 1;
            this.btn_DelFolder.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Normal;
            this.btn_DelFolder.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_DelFolder.DisIcon = global::EVLAVAN.HR.Main.Properties.Resources.删除dis;
            this.btn_DelFolder.DisImage = null;
            this.btn_DelFolder.Enabled = false;
            this.btn_DelFolder.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_DelFolder.ForeColor = System.Drawing.Color.FromArgb(254, 76, 137, 251);
            this.btn_DelFolder.ForeColorDis = System.Drawing.Color.FromArgb(187, 187, 187);
            this.btn_DelFolder.HoverColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_DelFolder.HoverIcon = global::EVLAVAN.HR.Main.Properties.Resources.删除hov;
            this.btn_DelFolder.HoverImage = null;
            this.btn_DelFolder.HoverIsShowButtonBorder = true;
            this.btn_DelFolder.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_DelFolder.HoverTextColor = System.Drawing.Color.White;
            this.btn_DelFolder.Icon = global::EVLAVAN.HR.Main.Properties.Resources.删除nor;
            this.btn_DelFolder.IconLocationType = 1;
            this.btn_DelFolder.IconPadding = 10;
            this.btn_DelFolder.IconTopPadding = 5;
            this.btn_DelFolder.IconToTextPadding = 4;
            this.btn_DelFolder.IsAutoCreatButtonBorderPenNor = false;
            this.btn_DelFolder.IsDrawText = false;
            this.btn_DelFolder.IsIconLeftToRight = true;
            this.btn_DelFolder.IsShowText = true;
            this.btn_DelFolder.Location = new System.Drawing.Point(614, 5);
            this.btn_DelFolder.Margin = new System.Windows.Forms.Padding(5, 5, 0, 5);
            this.btn_DelFolder.Name = "btn_DelFolder";
            this.btn_DelFolder.NormalImage = null;
            this.btn_DelFolder.PressColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_DelFolder.PressedIcon = global::EVLAVAN.HR.Main.Properties.Resources.删除hov;
            this.btn_DelFolder.PressedImage = null;
            this.btn_DelFolder.PressedTextColor = System.Drawing.Color.White;
            this.btn_DelFolder.Radius = 8;
            this.btn_DelFolder.ShowButtonBorder = true;
            this.btn_DelFolder.Size = new System.Drawing.Size(75, 26);
            this.btn_DelFolder.TabIndex = 8;
            this.btn_DelFolder.Text = "";
            this.btn_DelFolder.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_DelFolder.TextPadding = 0;
            this.btn_DelFolder.Click += new System.EventHandler(this.btn_DelFolder_Click);
            // 
            // dSkinFlowLayoutPanel2
            // 
            this.dSkinFlowLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.dSkinFlowLayoutPanel2.BitmapCache = false;
            this.dSkinFlowLayoutPanel2.Controls.Add(this.smButton6);
            this.dSkinFlowLayoutPanel2.Controls.Add(this.smButton7);
            this.dSkinFlowLayoutPanel2.Controls.Add(this.dSkinPictureBox1);
            this.dSkinFlowLayoutPanel2.Controls.Add(this.smButton8);
            this.dSkinFlowLayoutPanel2.Controls.Add(this.smButton9);
            this.dSkinFlowLayoutPanel2.Controls.Add(this.dSkinPictureBox2);
            this.dSkinFlowLayoutPanel2.Controls.Add(this.smButton10);
            this.dSkinFlowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinFlowLayoutPanel2.Location = new System.Drawing.Point(5, 41);
            this.dSkinFlowLayoutPanel2.Margin = new System.Windows.Forms.Padding(5);
            this.dSkinFlowLayoutPanel2.Name = "dSkinFlowLayoutPanel2";
            this.dSkinFlowLayoutPanel2.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinFlowLayoutPanel2.RightBottom")));
            this.dSkinFlowLayoutPanel2.Size = new System.Drawing.Size(692, 0);
            this.dSkinFlowLayoutPanel2.TabIndex = 7;
            // 
            // smButton6
            // 
            this.smButton6.AdaptImage = true;
            this.smButton6.BaseColorDis = System.Drawing.Color.Empty;
            this.smButton6.ButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.smButton6.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.smButton6.ButtonBorderPenHov = null;
            this.smButton6.ButtonBorderWidth = 1;
            this.smButton6.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Normal;
            this.smButton6.DialogResult = System.Windows.Forms.DialogResult.None;
            this.smButton6.DisIcon = null;
            this.smButton6.DisImage = null;
            this.smButton6.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.smButton6.ForeColor = System.Drawing.Color.FromArgb(254, 76, 137, 251);
            this.smButton6.ForeColorDis = System.Drawing.Color.Empty;
            this.smButton6.HoverColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.smButton6.HoverIcon = global::EVLAVAN.HR.Main.Properties.Resources.新建共享目录hov;
            this.smButton6.HoverImage = null;
            this.smButton6.HoverIsShowButtonBorder = true;
            this.smButton6.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.smButton6.HoverTextColor = System.Drawing.Color.White;
            this.smButton6.Icon = global::EVLAVAN.HR.Main.Properties.Resources.新建共享目录nor;
            this.smButton6.IconLocationType = 1;
            this.smButton6.IconPadding = 13;
            this.smButton6.IconTopPadding = 5;
            this.smButton6.IconToTextPadding = 4;
            this.smButton6.IsAutoCreatButtonBorderPenNor = false;
            this.smButton6.IsDrawText = false;
            this.smButton6.IsIconLeftToRight = true;
            this.smButton6.IsShowText = true;
            this.smButton6.Location = new System.Drawing.Point(5, 5);
            this.smButton6.Margin = new System.Windows.Forms.Padding(5);
            this.smButton6.Name = "smButton6";
            this.smButton6.NormalImage = null;
            this.smButton6.PressColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.smButton6.PressedIcon = global::EVLAVAN.HR.Main.Properties.Resources.新建共享目录hov;
            this.smButton6.PressedImage = null;
            this.smButton6.PressedTextColor = System.Drawing.Color.White;
            this.smButton6.Radius = 8;
            this.smButton6.ShowButtonBorder = true;
            this.smButton6.Size = new System.Drawing.Size(120, 26);
            this.smButton6.TabIndex = 0;
            this.smButton6.Text = "";
            this.smButton6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.smButton6.TextPadding = 0;
            // 
            // smButton7
            // 
            this.smButton7.AdaptImage = true;
            this.smButton7.BaseColorDis = System.Drawing.Color.Empty;
            this.smButton7.ButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.smButton7.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.smButton7.ButtonBorderPenHov = null;
            this.smButton7.ButtonBorderWidth = 1;
            this.smButton7.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Normal;
            this.smButton7.DialogResult = System.Windows.Forms.DialogResult.None;
            this.smButton7.DisIcon = null;
            this.smButton7.DisImage = null;
            this.smButton7.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.smButton7.ForeColor = System.Drawing.Color.FromArgb(254, 76, 137, 251);
            this.smButton7.ForeColorDis = System.Drawing.Color.Empty;
            this.smButton7.HoverColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.smButton7.HoverIcon = global::EVLAVAN.HR.Main.Properties.Resources.设置hov;
            this.smButton7.HoverImage = null;
            this.smButton7.HoverIsShowButtonBorder = true;
            this.smButton7.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.smButton7.HoverTextColor = System.Drawing.Color.White;
            this.smButton7.Icon = global::EVLAVAN.HR.Main.Properties.Resources.设置nor;
            this.smButton7.IconLocationType = 1;
            this.smButton7.IconPadding = 13;
            this.smButton7.IconTopPadding = 5;
            this.smButton7.IconToTextPadding = 4;
            this.smButton7.IsAutoCreatButtonBorderPenNor = false;
            this.smButton7.IsDrawText = false;
            this.smButton7.IsIconLeftToRight = true;
            this.smButton7.IsShowText = true;
            this.smButton7.Location = new System.Drawing.Point(135, 5);
            this.smButton7.Margin = new System.Windows.Forms.Padding(5);
            this.smButton7.Name = "smButton7";
            this.smButton7.NormalImage = null;
            this.smButton7.PressColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.smButton7.PressedIcon = global::EVLAVAN.HR.Main.Properties.Resources.设置hov;
            this.smButton7.PressedImage = null;
            this.smButton7.PressedTextColor = System.Drawing.Color.White;
            this.smButton7.Radius = 8;
            this.smButton7.ShowButtonBorder = true;
            this.smButton7.Size = new System.Drawing.Size(120, 26);
            this.smButton7.TabIndex = 1;
            this.smButton7.Text = "";
            this.smButton7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.smButton7.TextPadding = 0;
            // 
            // dSkinPictureBox1
            // 
            this.dSkinPictureBox1.BackColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.dSkinPictureBox1.Image = null;
            this.dSkinPictureBox1.Images = null;
            this.dSkinPictureBox1.Location = new System.Drawing.Point(263, 5);
            this.dSkinPictureBox1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.dSkinPictureBox1.Name = "dSkinPictureBox1";
            this.dSkinPictureBox1.Size = new System.Drawing.Size(1, 26);
            this.dSkinPictureBox1.TabIndex = 2;
            this.dSkinPictureBox1.Text = "dSkinPictureBox1";
            // 
            // smButton8
            // 
            this.smButton8.AdaptImage = true;
            this.smButton8.BaseColorDis = System.Drawing.Color.Empty;
            this.smButton8.ButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.smButton8.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.smButton8.ButtonBorderPenHov = null;
            this.smButton8.ButtonBorderWidth = 1;
            this.smButton8.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Normal;
            this.smButton8.DialogResult = System.Windows.Forms.DialogResult.None;
            this.smButton8.DisIcon = null;
            this.smButton8.DisImage = null;
            this.smButton8.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.smButton8.ForeColor = System.Drawing.Color.FromArgb(254, 76, 137, 251);
            this.smButton8.ForeColorDis = System.Drawing.Color.Empty;
            this.smButton8.HoverColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.smButton8.HoverIcon = global::EVLAVAN.HR.Main.Properties.Resources.设置hov;
            this.smButton8.HoverImage = null;
            this.smButton8.HoverIsShowButtonBorder = true;
            this.smButton8.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.smButton8.HoverTextColor = System.Drawing.Color.White;
            this.smButton8.Icon = global::EVLAVAN.HR.Main.Properties.Resources.设置nor;
            this.smButton8.IconLocationType = 1;
            this.smButton8.IconPadding = 13;
            this.smButton8.IconTopPadding = 5;
            this.smButton8.IconToTextPadding = 4;
            this.smButton8.IsAutoCreatButtonBorderPenNor = false;
            this.smButton8.IsDrawText = false;
            this.smButton8.IsIconLeftToRight = true;
            this.smButton8.IsShowText = true;
            this.smButton8.Location = new System.Drawing.Point(272, 5);
            this.smButton8.Margin = new System.Windows.Forms.Padding(5);
            this.smButton8.Name = "smButton8";
            this.smButton8.NormalImage = null;
            this.smButton8.PressColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.smButton8.PressedIcon = global::EVLAVAN.HR.Main.Properties.Resources.设置hov;
            this.smButton8.PressedImage = null;
            this.smButton8.PressedTextColor = System.Drawing.Color.White;
            this.smButton8.Radius = 8;
            this.smButton8.ShowButtonBorder = true;
            this.smButton8.Size = new System.Drawing.Size(110, 26);
            this.smButton8.TabIndex = 3;
            this.smButton8.Text = "";
            this.smButton8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.smButton8.TextPadding = 0;
            // 
            // smButton9
            // 
            this.smButton9.AdaptImage = true;
            this.smButton9.BaseColorDis = System.Drawing.Color.Empty;
            this.smButton9.ButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.smButton9.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.smButton9.ButtonBorderPenHov = null;
            this.smButton9.ButtonBorderWidth = 1;
            this.smButton9.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Normal;
            this.smButton9.DialogResult = System.Windows.Forms.DialogResult.None;
            this.smButton9.DisIcon = null;
            this.smButton9.DisImage = null;
            this.smButton9.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.smButton9.ForeColor = System.Drawing.Color.FromArgb(254, 76, 137, 251);
            this.smButton9.ForeColorDis = System.Drawing.Color.Empty;
            this.smButton9.HoverColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.smButton9.HoverIcon = global::EVLAVAN.HR.Main.Properties.Resources.设置hov;
            this.smButton9.HoverImage = null;
            this.smButton9.HoverIsShowButtonBorder = true;
            this.smButton9.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.smButton9.HoverTextColor = System.Drawing.Color.White;
            this.smButton9.Icon = global::EVLAVAN.HR.Main.Properties.Resources.设置nor;
            this.smButton9.IconLocationType = 1;
            this.smButton9.IconPadding = 13;
            this.smButton9.IconTopPadding = 5;
            this.smButton9.IconToTextPadding = 4;
            this.smButton9.IsAutoCreatButtonBorderPenNor = false;
            this.smButton9.IsDrawText = false;
            this.smButton9.IsIconLeftToRight = true;
            this.smButton9.IsShowText = true;
            this.smButton9.Location = new System.Drawing.Point(392, 5);
            this.smButton9.Margin = new System.Windows.Forms.Padding(5);
            this.smButton9.Name = "smButton9";
            this.smButton9.NormalImage = null;
            this.smButton9.PressColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.smButton9.PressedIcon = global::EVLAVAN.HR.Main.Properties.Resources.设置hov;
            this.smButton9.PressedImage = null;
            this.smButton9.PressedTextColor = System.Drawing.Color.White;
            this.smButton9.Radius = 8;
            this.smButton9.ShowButtonBorder = true;
            this.smButton9.Size = new System.Drawing.Size(120, 26);
            this.smButton9.TabIndex = 4;
            this.smButton9.Text = "";
            this.smButton9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.smButton9.TextPadding = 0;
            // 
            // dSkinPictureBox2
            // 
            this.dSkinPictureBox2.BackColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.dSkinPictureBox2.Image = null;
            this.dSkinPictureBox2.Images = null;
            this.dSkinPictureBox2.Location = new System.Drawing.Point(520, 5);
            this.dSkinPictureBox2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.dSkinPictureBox2.Name = "dSkinPictureBox2";
            this.dSkinPictureBox2.Size = new System.Drawing.Size(1, 26);
            this.dSkinPictureBox2.TabIndex = 5;
            this.dSkinPictureBox2.Text = "dSkinPictureBox1";
            // 
            // smButton10
            // 
            this.smButton10.AdaptImage = true;
            this.smButton10.BaseColorDis = System.Drawing.Color.Empty;
            this.smButton10.ButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.smButton10.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.smButton10.ButtonBorderPenHov = null;
            this.smButton10.ButtonBorderWidth = 1;
            this.smButton10.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Normal;
            this.smButton10.DialogResult = System.Windows.Forms.DialogResult.None;
            this.smButton10.DisIcon = null;
            this.smButton10.DisImage = null;
            this.smButton10.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.smButton10.ForeColor = System.Drawing.Color.FromArgb(254, 76, 137, 251);
            this.smButton10.ForeColorDis = System.Drawing.Color.Empty;
            this.smButton10.HoverColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.smButton10.HoverIcon = global::EVLAVAN.HR.Main.Properties.Resources.设置hov;
            this.smButton10.HoverImage = null;
            this.smButton10.HoverIsShowButtonBorder = true;
            this.smButton10.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.smButton10.HoverTextColor = System.Drawing.Color.White;
            this.smButton10.Icon = global::EVLAVAN.HR.Main.Properties.Resources.设置nor;
            this.smButton10.IconLocationType = 1;
            this.smButton10.IconPadding = 13;
            this.smButton10.IconTopPadding = 5;
            this.smButton10.IconToTextPadding = 4;
            this.smButton10.IsAutoCreatButtonBorderPenNor = false;
            this.smButton10.IsDrawText = false;
            this.smButton10.IsIconLeftToRight = true;
            this.smButton10.IsShowText = true;
            this.smButton10.Location = new System.Drawing.Point(529, 5);
            this.smButton10.Margin = new System.Windows.Forms.Padding(5);
            this.smButton10.Name = "smButton10";
            this.smButton10.NormalImage = null;
            this.smButton10.PressColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.smButton10.PressedIcon = global::EVLAVAN.HR.Main.Properties.Resources.设置hov;
            this.smButton10.PressedImage = null;
            this.smButton10.PressedTextColor = System.Drawing.Color.White;
            this.smButton10.Radius = 8;
            this.smButton10.ShowButtonBorder = true;
            this.smButton10.Size = new System.Drawing.Size(80, 26);
            this.smButton10.TabIndex = 6;
            this.smButton10.Text = "";
            this.smButton10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.smButton10.TextPadding = 0;
            // 
            // FrmShareDirectoryManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CaptionBackColors = new System.Drawing.Color[] {
            System.Drawing.Color.FromArgb(248, 249, 251)};
            this.ClientSize = new System.Drawing.Size(760, 480);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("$this.CloseBox.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("$this.CloseBox.NormalImage")));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.dSkinPanel1);
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("$this.MaxBox.HoverImage")));
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("$this.MaxBox.NormalImage")));
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(37, 39);
            this.Name = "FrmShareDirectoryManage";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("$this.NormalBox.HoverImage")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("$this.NormalBox.NormalImage")));
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(37, 39);
            this.Text = "";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmShareDirectoryManage_FormClosed);
            this.Load += new System.EventHandler(this.FrmShareDirectoryManage_Load);
            this.dSkinPanel1.ResumeLayout(false);
            this.dSkinPanel3.ResumeLayout(false);
            this.dSkinPanel4.ResumeLayout(false);
            this.dSkinPanel2.ResumeLayout(false);
            this.dSkinFlowLayoutPanel1.ResumeLayout(false);
            this.dSkinFlowLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DSkin.Controls.DSkinPanel dSkinPanel1;
        private DSkin.Controls.DSkinPanel dSkinPanel3;
        private DSkin.Controls.DSkinPanel dSkinPanel2;
        private DSkin.Controls.DSkinFlowLayoutPanel dSkinFlowLayoutPanel1;
        private EVLAVAN.HR.Controls.SmButton btn_CreateShareDir;
        private EVLAVAN.HR.Controls.SmButton btn_SetShareDir;
        private DSkin.Controls.DSkinPictureBox pic_line1;
        private EVLAVAN.HR.Controls.SmButton btn_CreateFolder;
        private EVLAVAN.HR.Controls.SmButton btn_CreateSubFolder;
        private DSkin.Controls.DSkinPictureBox pic_line2;
        private EVLAVAN.HR.Controls.SmButton btn_ReName;
        private DSkin.Controls.DSkinFlowLayoutPanel dSkinFlowLayoutPanel2;
        private EVLAVAN.HR.Controls.SmButton smButton6;
        private EVLAVAN.HR.Controls.SmButton smButton7;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox1;
        private EVLAVAN.HR.Controls.SmButton smButton8;
        private EVLAVAN.HR.Controls.SmButton smButton9;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox2;
        private EVLAVAN.HR.Controls.SmButton smButton10;
        private EVLAVAN.HR.Controls.SmButton btn_DelFolder;
        private DSkin.Controls.DSkinPanel dSkinPanel4;
        private EVLAVAN.HR.Main.usContrl.Folder.ucFolder ucFolder1;
    }
}
