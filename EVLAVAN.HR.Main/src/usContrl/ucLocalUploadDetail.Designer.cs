namespace EVLAVAN.HR.Main.usContrl
{
    partial class ucLocalUploadDetail
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucLocalUploadDetail));
            this.pnl_main_Top = new DSkin.Controls.DSkinPanel();
            this.ucButton_Find = new EVLAVAN.HR.Controls.SmButton();
            this.ddl_Status = new DSkin.Controls.DSkinComboBox();
            this.btn_SetTime = new DSkin.Controls.DSkinBaseControl();
            this.duiDateTime_SetTime = new EVLAVAN.HR.Controls.DirectUI.SmDuiDateTimePicker();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.pnl_mian_upload = new DSkin.Controls.DSkinPanel();
            this.pnl_Upload = new DSkin.Controls.DSkinPanel();
            this.btn_help = new DSkin.Controls.DSkinButton();
            this.ucButton_AllReUpload = new EVLAVAN.HR.Controls.SmButton();
            this.pnl_Page = new DSkin.Controls.DSkinPanel();
            this.ucPage_Page = new ucPage();
            this.pnl_NormalFile = new DSkin.Controls.DSkinPanel();
            this.ListBox_Detail = new DSkin.Controls.DSkinListBox();
            this.dSkinPanel5 = new DSkin.Controls.DSkinPanel();
            this.dSkinLabel5 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel4 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel3 = new DSkin.Controls.DSkinLabel();
            this.lb_NormalCount = new DSkin.Controls.DSkinLabel();
            this.lb_UploadMsg = new DSkin.Controls.DSkinHtmlLabel();
            this.dSkinLabel6 = new DSkin.Controls.DSkinLabel();
            this.dSkinPictureBox2 = new DSkin.Controls.DSkinPictureBox();
            this.pnl_main.SuspendLayout();
            this.pnl_main_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddl_Status.InnerListBox)).BeginInit();
            this.duiDateTime_SetTime.SuspendLayout();
            this.pnl_mian_upload.SuspendLayout();
            this.pnl_Upload.SuspendLayout();
            this.pnl_Page.SuspendLayout();
            this.pnl_NormalFile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListBox_Detail)).BeginInit();
            this.dSkinPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_main
            // 
            this.pnl_main.Controls.Add(this.pnl_mian_upload);
            this.pnl_main.Controls.Add(this.pnl_main_Top);
            this.pnl_main.Size = new System.Drawing.Size(558, 594);
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(521, 0);
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // pnl_main_Top
            // 
            this.pnl_main_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.pnl_main_Top.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.pnl_main_Top.Controls.Add(this.ucButton_Find);
            this.pnl_main_Top.Controls.Add(this.ddl_Status);
            this.pnl_main_Top.Controls.Add(this.btn_SetTime);
            this.pnl_main_Top.Controls.Add(this.dSkinLabel2);
            this.pnl_main_Top.Controls.Add(this.dSkinLabel1);
            this.pnl_main_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_main_Top.Location = new System.Drawing.Point(0, 0);
            this.pnl_main_Top.Name = "pnl_main_Top";
            this.pnl_main_Top.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_main_Top.RightBottom")));
            this.pnl_main_Top.Size = new System.Drawing.Size(558, 54);
            this.pnl_main_Top.TabIndex = 3;
            this.pnl_main_Top.Text = "";
            // 
            // ucButton_Find
            // 
            this.ucButton_Find.AdaptImage = true;
            this.ucButton_Find.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.ucButton_Find.BaseColorDis = System.Drawing.Color.Empty;
            this.ucButton_Find.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.ucButton_Find.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.ucButton_Find.ButtonBorderPenHov = null;
            this.ucButton_Find.ButtonBorderWidth = 1;
            this.ucButton_Find.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Normal;
            this.ucButton_Find.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucButton_Find.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ucButton_Find.DisIcon = null;
            this.ucButton_Find.DisImage = null;
            this.ucButton_Find.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucButton_Find.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ucButton_Find.ForeColorDis = System.Drawing.Color.Empty;
            this.ucButton_Find.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.ucButton_Find.HoverIcon = null;
            this.ucButton_Find.HoverImage = null;
            this.ucButton_Find.HoverIsShowButtonBorder = false;
            this.ucButton_Find.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.ucButton_Find.HoverTextColor = System.Drawing.Color.Empty;
            this.ucButton_Find.Icon = null;
            this.ucButton_Find.IconLocationType = 1;
            this.ucButton_Find.IconPadding = 0;
            this.ucButton_Find.IconTopPadding = 5;
            this.ucButton_Find.IconToTextPadding = 0;
            this.ucButton_Find.IsAutoCreatButtonBorderPenNor = false;
            this.ucButton_Find.IsDrawText = false;
            this.ucButton_Find.IsIconLeftToRight = true;
            this.ucButton_Find.IsShowText = true;
            this.ucButton_Find.Location = new System.Drawing.Point(478, 14);
            this.ucButton_Find.Name = "ucButton_Find";
            this.ucButton_Find.NormalImage = null;
            this.ucButton_Find.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.ucButton_Find.PressedIcon = null;
            this.ucButton_Find.PressedImage = null;
            this.ucButton_Find.PressedTextColor = System.Drawing.Color.Empty;
            this.ucButton_Find.Radius = 2;
            this.ucButton_Find.ShowButtonBorder = false;
            this.ucButton_Find.Size = new System.Drawing.Size(60, 26);
            this.ucButton_Find.TabIndex = 144;
            this.ucButton_Find.Text = "";
            this.ucButton_Find.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ucButton_Find.TextPadding = 0;
            this.ucButton_Find.Click += new System.EventHandler(this.ucButton_Find_Click);
            // 
            // ddl_Status
            // 
            this.ddl_Status.AdaptImage = true;
            this.ddl_Status.AutoDrawSelecedItem = true;
            this.ddl_Status.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.ddl_Status.ButtonBorderWidth = 1;
            this.ddl_Status.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ddl_Status.DisplayMember = null;
            this.ddl_Status.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.ddl_Status.DuiBackgroundRender.Radius = 2;
            this.ddl_Status.DuiBackgroundRender.RenderBorders = true;
            this.ddl_Status.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ddl_Status.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.ddl_Status.HoverColor = System.Drawing.Color.Empty;
            this.ddl_Status.HoverImage = null;
            // 
            // 
            // 
            this.ddl_Status.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.ddl_Status.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.ddl_Status.InnerListBox.Name = "";
            this.ddl_Status.InnerListBox.ScrollBarWidth = 12;
            this.ddl_Status.InnerListBox.TabIndex = 0;
            this.ddl_Status.InnerListBox.Value = 0D;
            this.ddl_Status.IsDrawText = false;
            this.ddl_Status.ItemHoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.ddl_Status.Location = new System.Drawing.Point(300, 14);
            this.ddl_Status.Name = "ddl_Status";
            this.ddl_Status.NormalImage = null;
            this.ddl_Status.PaddingLeft = 8;
            this.ddl_Status.PressColor = System.Drawing.Color.White;
            this.ddl_Status.PressedImage = null;
            this.ddl_Status.Radius = 0;
            this.ddl_Status.SelectedIndex = -1;
            this.ddl_Status.ShowArrow = true;
            this.ddl_Status.ShowButtonBorder = true;
            this.ddl_Status.Size = new System.Drawing.Size(140, 26);
            this.ddl_Status.StringToItems = "";
            this.ddl_Status.TabIndex = 143;
            this.ddl_Status.Text = "";
            this.ddl_Status.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ddl_Status.TextInnerPadding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.ddl_Status.TextPadding = 3;
            // 
            // 
            // 
            this.ddl_Status.ToolStripDropDown.BackColor = System.Drawing.Color.White;
            this.ddl_Status.ToolStripDropDown.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.ddl_Status.ToolStripDropDown.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ddl_Status.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.ddl_Status.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.ddl_Status.ToolStripDropDown.Name = "";
            this.ddl_Status.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.ddl_Status.ToolStripDropDown.Resizable = false;
            this.ddl_Status.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.ddl_Status.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.ddl_Status.ToolStripDropDown.Size = new System.Drawing.Size(18, 18);
            this.ddl_Status.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
            this.ddl_Status.ValueMember = null;
            // 
            // btn_SetTime
            // 
            this.btn_SetTime.BackColor = System.Drawing.Color.White;
            this.btn_SetTime.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.btn_SetTime.DuiBackgroundRender.Radius = 2;
            this.btn_SetTime.DUIControls.Add(this.duiDateTime_SetTime);
            this.btn_SetTime.Location = new System.Drawing.Point(80, 14);
            this.btn_SetTime.Name = "btn_SetTime";
            this.btn_SetTime.Size = new System.Drawing.Size(140, 26);
            this.btn_SetTime.TabIndex = 141;
            this.btn_SetTime.Text = "";
            // 
            // duiDateTime_SetTime
            // 
            this.duiDateTime_SetTime.AutoSize = false;
            this.duiDateTime_SetTime.BackColor = System.Drawing.Color.White;
            this.duiDateTime_SetTime.Cursor = System.Windows.Forms.Cursors.Hand;
            this.duiDateTime_SetTime.DateTimeFormat = "";
            this.duiDateTime_SetTime.DefaultFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.duiDateTime_SetTime.DefaultText = "";
            this.duiDateTime_SetTime.DisBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.duiDateTime_SetTime.DisBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.duiDateTime_SetTime.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiDateTime_SetTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.duiDateTime_SetTime.HovBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.duiDateTime_SetTime.IconHov = global::EVLAVAN.HR.Main.Properties.Resources.ic_Date_hov;
            this.duiDateTime_SetTime.IconNor = global::EVLAVAN.HR.Main.Properties.Resources.ic_Date_nor;
            this.duiDateTime_SetTime.IsShowClear = true;
            this.duiDateTime_SetTime.IsShowDateTime = true;
            this.duiDateTime_SetTime.IsShowIcon = true;
            this.duiDateTime_SetTime.IsShowShortTime = false;
            this.duiDateTime_SetTime.Location = new System.Drawing.Point(0, 0);
            this.duiDateTime_SetTime.Name = "duiDateTime_SetTime";
            this.duiDateTime_SetTime.NorBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.duiDateTime_SetTime.Radius = 2;
            this.duiDateTime_SetTime.SelectDateTime = new System.DateTime(((long)(0)));
            this.duiDateTime_SetTime.SelectionRange = null;
            this.duiDateTime_SetTime.SelectMaxDay = 1;
            this.duiDateTime_SetTime.Size = new System.Drawing.Size(140, 26);
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.dSkinLabel2.Location = new System.Drawing.Point(17, 18);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(66, 18);
            this.dSkinLabel2.TabIndex = 107;
            this.dSkinLabel2.Text = "";
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.dSkinLabel1.Location = new System.Drawing.Point(239, 18);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(66, 18);
            this.dSkinLabel1.TabIndex = 142;
            this.dSkinLabel1.Text = "";
            // 
            // pnl_mian_upload
            // 
            this.pnl_mian_upload.BackColor = System.Drawing.Color.Transparent;
            this.pnl_mian_upload.Controls.Add(this.pnl_Upload);
            this.pnl_mian_upload.Controls.Add(this.dSkinLabel6);
            this.pnl_mian_upload.Controls.Add(this.dSkinPictureBox2);
            this.pnl_mian_upload.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_mian_upload.Location = new System.Drawing.Point(0, 54);
            this.pnl_mian_upload.Name = "pnl_mian_upload";
            this.pnl_mian_upload.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_mian_upload.RightBottom")));
            this.pnl_mian_upload.Size = new System.Drawing.Size(558, 540);
            this.pnl_mian_upload.TabIndex = 4;
            this.pnl_mian_upload.Text = "";
            // 
            // pnl_Upload
            // 
            this.pnl_Upload.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Upload.Controls.Add(this.btn_help);
            this.pnl_Upload.Controls.Add(this.ucButton_AllReUpload);
            this.pnl_Upload.Controls.Add(this.pnl_Page);
            this.pnl_Upload.Controls.Add(this.pnl_NormalFile);
            this.pnl_Upload.Controls.Add(this.lb_UploadMsg);
            this.pnl_Upload.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Upload.Location = new System.Drawing.Point(0, 0);
            this.pnl_Upload.Name = "pnl_Upload";
            this.pnl_Upload.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_Upload.RightBottom")));
            this.pnl_Upload.Size = new System.Drawing.Size(558, 540);
            this.pnl_Upload.TabIndex = 20;
            this.pnl_Upload.Text = "";
            // 
            // btn_help
            // 
            this.btn_help.ButtonBorderWidth = 1;
            this.btn_help.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_help.HoverColor = System.Drawing.Color.Empty;
            this.btn_help.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.提示hov;
            this.btn_help.IsDrawText = false;
            this.btn_help.Location = new System.Drawing.Point(376, 16);
            this.btn_help.Name = "btn_help";
            this.btn_help.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.提示nor;
            this.btn_help.PressColor = System.Drawing.Color.Empty;
            this.btn_help.PressedImage = null;
            this.btn_help.Radius = 10;
            this.btn_help.ShowButtonBorder = true;
            this.btn_help.Size = new System.Drawing.Size(16, 16);
            this.btn_help.TabIndex = 8;
            this.btn_help.Text = "";
            this.btn_help.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_help.TextPadding = 0;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // ucButton_AllReUpload
            // 
            this.ucButton_AllReUpload.AdaptImage = true;
            this.ucButton_AllReUpload.BaseColor = System.Drawing.Color.Empty;
            this.ucButton_AllReUpload.BaseColorDis = System.Drawing.Color.Empty;
            this.ucButton_AllReUpload.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.ucButton_AllReUpload.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.ucButton_AllReUpload.ButtonBorderPenHov = null;
            this.ucButton_AllReUpload.ButtonBorderWidth = 1;
            this.ucButton_AllReUpload.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Normal;
            this.ucButton_AllReUpload.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucButton_AllReUpload.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ucButton_AllReUpload.DisIcon = null;
            this.ucButton_AllReUpload.DisImage = null;
            this.ucButton_AllReUpload.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucButton_AllReUpload.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.ucButton_AllReUpload.ForeColorDis = System.Drawing.Color.Empty;
            this.ucButton_AllReUpload.HoverColor = System.Drawing.Color.White;
            this.ucButton_AllReUpload.HoverIcon = global::EVLAVAN.HR.Main.Properties.Resources.ic_re_upload;
            this.ucButton_AllReUpload.HoverImage = null;
            this.ucButton_AllReUpload.HoverIsShowButtonBorder = true;
            this.ucButton_AllReUpload.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.ucButton_AllReUpload.HoverTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(156)))), ((int)(((byte)(255)))));
            this.ucButton_AllReUpload.Icon = global::EVLAVAN.HR.Main.Properties.Resources.ic_re_upload;
            this.ucButton_AllReUpload.IconLocationType = 1;
            this.ucButton_AllReUpload.IconPadding = 14;
            this.ucButton_AllReUpload.IconTopPadding = 5;
            this.ucButton_AllReUpload.IconToTextPadding = 5;
            this.ucButton_AllReUpload.IsAutoCreatButtonBorderPenNor = false;
            this.ucButton_AllReUpload.IsDrawText = false;
            this.ucButton_AllReUpload.IsIconLeftToRight = true;
            this.ucButton_AllReUpload.IsShowText = true;
            this.ucButton_AllReUpload.Location = new System.Drawing.Point(419, 10);
            this.ucButton_AllReUpload.Name = "ucButton_AllReUpload";
            this.ucButton_AllReUpload.NormalImage = null;
            this.ucButton_AllReUpload.PressColor = System.Drawing.Color.White;
            this.ucButton_AllReUpload.PressedIcon = global::EVLAVAN.HR.Main.Properties.Resources.ic_re_upload;
            this.ucButton_AllReUpload.PressedImage = null;
            this.ucButton_AllReUpload.PressedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(156)))), ((int)(((byte)(255)))));
            this.ucButton_AllReUpload.Radius = 4;
            this.ucButton_AllReUpload.ShowButtonBorder = true;
            this.ucButton_AllReUpload.Size = new System.Drawing.Size(120, 26);
            this.ucButton_AllReUpload.TabIndex = 7;
            this.ucButton_AllReUpload.Text = "";
            this.ucButton_AllReUpload.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ucButton_AllReUpload.TextPadding = 0;
            this.ucButton_AllReUpload.Visible = false;
            this.ucButton_AllReUpload.Click += new System.EventHandler(this.ucButton_AllReUpload_Click);
            // 
            // pnl_Page
            // 
            this.pnl_Page.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Page.Controls.Add(this.ucPage_Page);
            this.pnl_Page.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_Page.Location = new System.Drawing.Point(0, 502);
            this.pnl_Page.Name = "pnl_Page";
            this.pnl_Page.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_Page.RightBottom")));
            this.pnl_Page.Size = new System.Drawing.Size(558, 38);
            this.pnl_Page.TabIndex = 4;
            this.pnl_Page.Text = "";
            // 
            // ucPage_Page
            // 
            this.ucPage_Page.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucPage_Page.BackColor = System.Drawing.Color.Transparent;
            this.ucPage_Page.BitmapCache = false;
            this.ucPage_Page.CurrentPage = 0;
            this.ucPage_Page.Location = new System.Drawing.Point(17, 6);
            this.ucPage_Page.Name = "ucPage_Page";
            this.ucPage_Page.Page = 0;
            this.ucPage_Page.PageSize = 50;
            this.ucPage_Page.RightBottom = ((System.Drawing.Image)(resources.GetObject("ucPage_Page.RightBottom")));
            this.ucPage_Page.Size = new System.Drawing.Size(524, 27);
            this.ucPage_Page.TabIndex = 1;
            this.ucPage_Page.TotalCount = 0;
            this.ucPage_Page.OnPageClick += new ucPage.OnPageClickEventHandler(this.ucPage_Page_OnPageClick);
            // 
            // pnl_NormalFile
            // 
            this.pnl_NormalFile.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_NormalFile.BackColor = System.Drawing.Color.Transparent;
            this.pnl_NormalFile.Controls.Add(this.ListBox_Detail);
            this.pnl_NormalFile.Controls.Add(this.dSkinPanel5);
            this.pnl_NormalFile.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.pnl_NormalFile.DuiBackgroundRender.RenderBorders = true;
            this.pnl_NormalFile.Location = new System.Drawing.Point(20, 46);
            this.pnl_NormalFile.Name = "pnl_NormalFile";
            this.pnl_NormalFile.Padding = new System.Windows.Forms.Padding(1);
            this.pnl_NormalFile.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_NormalFile.RightBottom")));
            this.pnl_NormalFile.Size = new System.Drawing.Size(518, 450);
            this.pnl_NormalFile.TabIndex = 1;
            this.pnl_NormalFile.Text = "dSkinPanel5";
            // 
            // ListBox_Detail
            // 
            this.ListBox_Detail.BackColor = System.Drawing.Color.White;
            this.ListBox_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListBox_Detail.Location = new System.Drawing.Point(1, 27);
            this.ListBox_Detail.Name = "ListBox_Detail";
            this.ListBox_Detail.ScrollBarWidth = 8;
            this.ListBox_Detail.Size = new System.Drawing.Size(516, 422);
            this.ListBox_Detail.TabIndex = 3;
            this.ListBox_Detail.Text = "";
            this.ListBox_Detail.Value = 0D;
            this.ListBox_Detail.MouseEnter += new System.EventHandler(this.ListBox_Detail_MouseEnter);
            // 
            // dSkinPanel5
            // 
            this.dSkinPanel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.dSkinPanel5.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.dSkinPanel5.Controls.Add(this.dSkinLabel5);
            this.dSkinPanel5.Controls.Add(this.dSkinLabel4);
            this.dSkinPanel5.Controls.Add(this.dSkinLabel3);
            this.dSkinPanel5.Controls.Add(this.lb_NormalCount);
            this.dSkinPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinPanel5.Location = new System.Drawing.Point(1, 1);
            this.dSkinPanel5.Name = "dSkinPanel5";
            this.dSkinPanel5.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel5.RightBottom")));
            this.dSkinPanel5.Size = new System.Drawing.Size(516, 26);
            this.dSkinPanel5.TabIndex = 1;
            this.dSkinPanel5.Text = "dSkinPanel5";
            // 
            // dSkinLabel5
            // 
            this.dSkinLabel5.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.dSkinLabel5.Location = new System.Drawing.Point(436, 4);
            this.dSkinLabel5.Name = "dSkinLabel5";
            this.dSkinLabel5.Size = new System.Drawing.Size(29, 18);
            this.dSkinLabel5.TabIndex = 4;
            this.dSkinLabel5.Text = "";
            // 
            // dSkinLabel4
            // 
            this.dSkinLabel4.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.dSkinLabel4.Location = new System.Drawing.Point(349, 4);
            this.dSkinLabel4.Name = "dSkinLabel4";
            this.dSkinLabel4.Size = new System.Drawing.Size(54, 18);
            this.dSkinLabel4.TabIndex = 3;
            this.dSkinLabel4.Text = "";
            // 
            // dSkinLabel3
            // 
            this.dSkinLabel3.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.dSkinLabel3.Location = new System.Drawing.Point(247, 4);
            this.dSkinLabel3.Name = "dSkinLabel3";
            this.dSkinLabel3.Size = new System.Drawing.Size(54, 18);
            this.dSkinLabel3.TabIndex = 2;
            this.dSkinLabel3.Text = "";
            // 
            // lb_NormalCount
            // 
            this.lb_NormalCount.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_NormalCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.lb_NormalCount.Location = new System.Drawing.Point(10, 4);
            this.lb_NormalCount.Name = "lb_NormalCount";
            this.lb_NormalCount.Size = new System.Drawing.Size(54, 18);
            this.lb_NormalCount.TabIndex = 1;
            this.lb_NormalCount.Text = "";
            // 
            // lb_UploadMsg
            // 
            this.lb_UploadMsg.AutoSize = false;
            this.lb_UploadMsg.BaseStylesheet = null;
            this.lb_UploadMsg.Location = new System.Drawing.Point(20, 15);
            this.lb_UploadMsg.Name = "lb_UploadMsg";
            this.lb_UploadMsg.Size = new System.Drawing.Size(349, 16);
            this.lb_UploadMsg.TabIndex = 0;
            this.lb_UploadMsg.Text = resources.GetString("lb_UploadMsg.Text");
            // 
            // dSkinLabel6
            // 
            this.dSkinLabel6.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(148)))), ((int)(((byte)(167)))));
            this.dSkinLabel6.Location = new System.Drawing.Point(225, 293);
            this.dSkinLabel6.Name = "dSkinLabel6";
            this.dSkinLabel6.Size = new System.Drawing.Size(116, 18);
            this.dSkinLabel6.TabIndex = 26;
            this.dSkinLabel6.Text = "";
            // 
            // dSkinPictureBox2
            // 
            this.dSkinPictureBox2.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_re_ill_13;
            this.dSkinPictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.dSkinPictureBox2.Image = null;
            this.dSkinPictureBox2.Images = null;
            this.dSkinPictureBox2.Location = new System.Drawing.Point(189, 223);
            this.dSkinPictureBox2.Name = "dSkinPictureBox2";
            this.dSkinPictureBox2.Size = new System.Drawing.Size(180, 62);
            this.dSkinPictureBox2.TabIndex = 25;
            this.dSkinPictureBox2.Text = "dSkinPictureBox2";
            // 
            // ucLocalUploadDetail
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "ucLocalUploadDetail";
            this.Size = new System.Drawing.Size(560, 635);
            this.Title = "";
            this.Load += new System.EventHandler(this.ucLocalUpload_Load);
            this.pnl_main.ResumeLayout(false);
            this.pnl_main_Top.ResumeLayout(false);
            this.pnl_main_Top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddl_Status.InnerListBox)).EndInit();
            this.duiDateTime_SetTime.ResumeLayout();
            this.pnl_mian_upload.ResumeLayout(false);
            this.pnl_mian_upload.PerformLayout();
            this.pnl_Upload.ResumeLayout(false);
            this.pnl_Page.ResumeLayout(false);
            this.pnl_NormalFile.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ListBox_Detail)).EndInit();
            this.dSkinPanel5.ResumeLayout(false);
            this.dSkinPanel5.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DSkin.Controls.DSkinPanel pnl_main_Top;
        private DSkin.Controls.DSkinPanel pnl_mian_upload;
        private DSkin.Controls.DSkinPanel pnl_Upload;
        private DSkin.Controls.DSkinLabel dSkinLabel2;
        private DSkin.Controls.DSkinHtmlLabel lb_UploadMsg;
        private DSkin.Controls.DSkinPanel pnl_NormalFile;
        private DSkin.Controls.DSkinPanel dSkinPanel5;
        private DSkin.Controls.DSkinLabel lb_NormalCount;
        private DSkin.Controls.DSkinListBox ListBox_Detail;
        private DSkin.Controls.DSkinPanel pnl_Page;
        private ucPage ucPage_Page;
        private DSkin.Controls.DSkinBaseControl btn_SetTime;
        private EVLAVAN.HR.Controls.DirectUI.SmDuiDateTimePicker duiDateTime_SetTime;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinComboBox ddl_Status;
        private EVLAVAN.HR.Controls.SmButton ucButton_Find;
        private EVLAVAN.HR.Controls.SmButton ucButton_AllReUpload;
        private DSkin.Controls.DSkinLabel dSkinLabel5;
        private DSkin.Controls.DSkinLabel dSkinLabel4;
        private DSkin.Controls.DSkinLabel dSkinLabel3;
        private DSkin.Controls.DSkinLabel dSkinLabel6;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox2;
        private DSkin.Controls.DSkinButton btn_help;
    }
}
