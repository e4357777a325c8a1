using DSkin.Controls;
using DSkin.DirectUI;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Controls.DirectUI;
using EVLAVAN.HR.Main.WebUI.Resume;

namespace EVLAVAN.HR.Main.usContrl
{
    public partial class ucResumeDetail_new
    {
        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucResumeDetail_new));
            this.menu_Copy = new DSkin.Controls.DSkinContextMenuStrip();
            this.复制 = new System.Windows.Forms.ToolStripMenuItem();
            this.ucBasePromp_my = new EVLAVAN.HR.Main.usContrl.ucBasePrompt();
            this.pnl_main = new DSkin.Controls.DSkinPanel();
            this.tbCtrl_Main = new DSkin.Controls.DSkinTabControl();
            this.tabPage_Local = new DSkin.Controls.DSkinTabPage();
            this.scrbar_Local = new DSkin.Controls.DSkinScrollBar();
            this.pnl_Scr_Local = new DSkin.Controls.DSkinPanel();
            this.pnl_Local = new DSkin.Controls.DSkinPanel();
            this.pnl_info_Local = new DSkin.Controls.DSkinPanel();
            this.tabPage_Source = new DSkin.Controls.DSkinTabPage();
            this.scrbar_Source = new DSkin.Controls.DSkinScrollBar();
            this.pnl_Scr_Source = new DSkin.Controls.DSkinPanel();
            this.pnl_source = new DSkin.Controls.DSkinPanel();
            this.pnl_browser = new DSkin.Controls.DSkinPanel();
            this.brows_Source = new BelriRio.DSkinBlinkBrowserClient();
            this.tb_File_Source = new DSkin.Controls.DSkinTableLayoutPanel();
            this.pic_Iocn = new DSkin.Controls.DSkinPictureBox();
            this.lb_Title = new DSkin.Controls.DSkinLabel();
            this.ucPDFView_Source = new ucPDFView();
            this.pnl_info_source = new DSkin.Controls.DSkinPanel();
            this.ucResumeInfo_my = new ucResumeInfo_new();
            this.tabPage_report = new DSkin.Controls.DSkinTabPage();
            this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
            this.brows_Report = new BelriRio.DSkinBlinkBrowserClient();
            this.dSkinBaseControl1 = new DSkin.Controls.DSkinBaseControl();
            this.duiPictureBox1 = new DSkin.DirectUI.DuiPictureBox();
            this.duiLabel1 = new DSkin.DirectUI.DuiLabel();
            this.ddl_RecommReport = new EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList();
            this.btn_edit_resume_report = new EVLAVAN.HR.Controls.DirectUI.SmDuiLableButton();
            this.tab_Page_interview = new DSkin.Controls.DSkinTabPage();
            this.pnl_interview = new DSkin.Controls.DSkinPanel();
            this.dSkinPanel2 = new DSkin.Controls.DSkinPanel();
            this._ucHtmlInterview = new EVLAVAN.HR.Main.WebUI.Resume.ucHtmlInterview();
            this.tabPage_evaluation = new DSkin.Controls.DSkinTabPage();
            this.pnl_content = new DSkin.Controls.DSkinPanel();
            this.ucEvaluationRecords1 = new ucEvaluationRecords();
            this.tabPage_optRecords = new DSkin.Controls.DSkinTabPage();
            this.ucOptRecords_List = new EVLAVAN.HR.Main.usContrl.ucOptRecords();
            this.pnl_tab = new DSkin.Controls.DSkinPanel();
            this.pnl_SystemButton = new DSkin.Controls.DSkinPanel();
            this.pnl_sysButton = new DSkin.Controls.DSkinPanel();
            this.btn_download = new EVLAVAN.HR.Controls.SmButton();
            this.btn_print = new EVLAVAN.HR.Controls.SmButton();
            this.btn_delete = new EVLAVAN.HR.Controls.SmButton();
            this.pnl_Full = new DSkin.Controls.DSkinPanel();
            this.btn_fullscreen = new EVLAVAN.HR.Controls.SmButton();
            this.dSkinPictureBox4 = new DSkin.Controls.DSkinPictureBox();
            this.tabBar_resume = new DSkin.Controls.DSkinTabBar();
            this.tabItem_standerd = new DSkin.Controls.DSkinTabItem();
            this.tabItem_originalFile = new DSkin.Controls.DSkinTabItem();
            this.dui_pic_dropdown = new DSkin.DirectUI.DuiPictureBox();
            this.tabItem_Report = new DSkin.Controls.DSkinTabItem();
            this.tabItem_interview = new DSkin.Controls.DSkinTabItem();
            this.tabItem_evaluate = new DSkin.Controls.DSkinTabItem();
            this.tabItem_optRecords = new DSkin.Controls.DSkinTabItem();
            this.ucResumeDetailTop_my = new EVLAVAN.HR.Main.usContrl.ucResumeDetailTop_new();
            this.brows_Local = new BelriRio.DSkinBlinkBrowserClient();
            this.menu_Copy.SuspendLayout();
            this.pnl_main.SuspendLayout();
            this.tbCtrl_Main.SuspendLayout();
            this.tabPage_Local.SuspendLayout();
            this.pnl_Scr_Local.SuspendLayout();
            this.tabPage_Source.SuspendLayout();
            this.pnl_Scr_Source.SuspendLayout();
            this.pnl_source.SuspendLayout();
            this.tb_File_Source.SuspendLayout();
            this.pnl_info_source.SuspendLayout();
            this.tabPage_report.SuspendLayout();
            this.dSkinPanel1.SuspendLayout();
            this.ddl_RecommReport.SuspendLayout();
            this.btn_edit_resume_report.SuspendLayout();
            this.tab_Page_interview.SuspendLayout();
            this.pnl_interview.SuspendLayout();
            this.dSkinPanel2.SuspendLayout();
            this.tabPage_evaluation.SuspendLayout();
            this.pnl_content.SuspendLayout();
            this.tabPage_optRecords.SuspendLayout();
            this.pnl_tab.SuspendLayout();
            this.pnl_SystemButton.SuspendLayout();
            this.pnl_sysButton.SuspendLayout();
            this.pnl_Full.SuspendLayout();
            this.tabItem_originalFile.SuspendLayout();
            this.SuspendLayout();
            // 
            // menu_Copy
            // 
            this.menu_Copy.Arrow = System.Drawing.Color.Black;
            this.menu_Copy.Back = System.Drawing.Color.White;
            this.menu_Copy.BackColor = System.Drawing.Color.White;
            this.menu_Copy.BackRadius = 5;
            this.menu_Copy.Base = System.Drawing.Color.Transparent;
            this.menu_Copy.CheckedImage = null;
            this.menu_Copy.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.menu_Copy.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.menu_Copy.Fore = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.menu_Copy.HoverFore = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.menu_Copy.ItemAnamorphosis = false;
            this.menu_Copy.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.menu_Copy.ItemBorderShow = false;
            this.menu_Copy.ItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.menu_Copy.ItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.menu_Copy.ItemRadius = 1;
            this.menu_Copy.ItemRadiusStyle = DSkin.Common.RoundStyle.None;
            this.menu_Copy.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.复制});
            this.menu_Copy.ItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.menu_Copy.Name = "menu_Browse";
            this.menu_Copy.RadiusStyle = DSkin.Common.RoundStyle.All;
            this.menu_Copy.ShowImageMargin = false;
            this.menu_Copy.Size = new System.Drawing.Size(137, 30);
            this.menu_Copy.SkinAllColor = false;
            this.menu_Copy.TitleAnamorphosis = false;
            this.menu_Copy.TitleColor = System.Drawing.Color.Transparent;
            this.menu_Copy.TitleRadius = 1;
            this.menu_Copy.TitleRadiusStyle = DSkin.Common.RoundStyle.None;
            // 
            // 复制
            // 
            this.复制.AutoSize = false;
            this.复制.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.复制.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.复制.Name = "复制";
            this.复制.Size = new System.Drawing.Size(160, 26);
            this.复制.Text = "复制";
            this.复制.Click += new System.EventHandler(this.复制_Click);
            // 
            // ucBasePromp_my
            // 
            this.ucBasePromp_my.BackColor = System.Drawing.Color.Transparent;
            this.ucBasePromp_my.BitmapCache = false;
            this.ucBasePromp_my.Location = new System.Drawing.Point(597, 57);
            this.ucBasePromp_my.Name = "ucBasePromp_my";
            this.ucBasePromp_my.RightBottom = ((System.Drawing.Image)(resources.GetObject("ucBasePromp_my.RightBottom")));
            this.ucBasePromp_my.Size = new System.Drawing.Size(130, 78);
            this.ucBasePromp_my.TabIndex = 3;
            // 
            // pnl_main
            // 
            this.pnl_main.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.pnl_main.Controls.Add(this.tbCtrl_Main);
            this.pnl_main.Controls.Add(this.pnl_tab);
            this.pnl_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_main.Location = new System.Drawing.Point(0, 66);
            this.pnl_main.Name = "pnl_main";
            this.pnl_main.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_main.RightBottom")));
            this.pnl_main.Size = new System.Drawing.Size(760, 528);
            this.pnl_main.TabIndex = 2;
            this.pnl_main.Text = "dSkinPanel2";
            // 
            // tbCtrl_Main
            // 
            this.tbCtrl_Main.BitmapCache = false;
            this.tbCtrl_Main.Borders.AllColor = System.Drawing.Color.Transparent;
            this.tbCtrl_Main.Borders.AllWidth = 0;
            this.tbCtrl_Main.Borders.BottomColor = System.Drawing.Color.Transparent;
            this.tbCtrl_Main.Borders.BottomWidth = 0;
            this.tbCtrl_Main.Borders.LeftColor = System.Drawing.Color.Transparent;
            this.tbCtrl_Main.Borders.LeftWidth = 0;
            this.tbCtrl_Main.Borders.RightColor = System.Drawing.Color.Transparent;
            this.tbCtrl_Main.Borders.RightWidth = 0;
            this.tbCtrl_Main.Borders.TopColor = System.Drawing.Color.Transparent;
            this.tbCtrl_Main.Borders.TopWidth = 0;
            this.tbCtrl_Main.Controls.Add(this.tabPage_Local);
            this.tbCtrl_Main.Controls.Add(this.tabPage_Source);
            this.tbCtrl_Main.Controls.Add(this.tabPage_report);
            this.tbCtrl_Main.Controls.Add(this.tab_Page_interview);
            this.tbCtrl_Main.Controls.Add(this.tabPage_evaluation);
            this.tbCtrl_Main.Controls.Add(this.tabPage_optRecords);
            this.tbCtrl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbCtrl_Main.HoverBackColors = new System.Drawing.Color[] {
        System.Drawing.Color.Transparent,
        System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))))};
            this.tbCtrl_Main.ImgSize = new System.Drawing.Size(20, 0);
            this.tbCtrl_Main.ImgTxtSpace = 0;
            this.tbCtrl_Main.ItemBackgroundImage = null;
            this.tbCtrl_Main.ItemBackgroundImageHover = null;
            this.tbCtrl_Main.ItemBackgroundImageSelected = null;
            this.tbCtrl_Main.ItemSize = new System.Drawing.Size(57, 1);
            this.tbCtrl_Main.Location = new System.Drawing.Point(0, 48);
            this.tbCtrl_Main.Multiline = true;
            this.tbCtrl_Main.Name = "tbCtrl_Main";
            this.tbCtrl_Main.NormalBackColors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))))};
            this.tbCtrl_Main.Padding = new System.Drawing.Point(0, 0);
            this.tbCtrl_Main.PageImagePosition = DSkin.Controls.ePageImagePosition.Left;
            this.tbCtrl_Main.SelectedBackColors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))))};
            this.tbCtrl_Main.Size = new System.Drawing.Size(760, 480);
            this.tbCtrl_Main.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tbCtrl_Main.TabIndex = 18;
            this.tbCtrl_Main.UpdownBtnArrowNormalColor = System.Drawing.Color.Black;
            this.tbCtrl_Main.UpdownBtnArrowPressColor = System.Drawing.Color.Gray;
            this.tbCtrl_Main.UpdownBtnBackColor = System.Drawing.Color.White;
            this.tbCtrl_Main.UpdownBtnBorderColor = System.Drawing.Color.Black;
            // 
            // tabPage_Local
            // 
            this.tabPage_Local.BackColor = System.Drawing.Color.Transparent;
            this.tabPage_Local.CloseButtonVisble = false;
            this.tabPage_Local.Controls.Add(this.scrbar_Local);
            this.tabPage_Local.Controls.Add(this.pnl_Scr_Local);
            this.tabPage_Local.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPage_Local.Location = new System.Drawing.Point(0, 1);
            this.tabPage_Local.Name = "tabPage_Local";
            this.tabPage_Local.Size = new System.Drawing.Size(760, 479);
            this.tabPage_Local.TabIndex = 2;
            this.tabPage_Local.TabItemImage = null;
            this.tabPage_Local.Text = "原始简历";
            this.tabPage_Local.SizeChanged += new System.EventHandler(this.tabPage_Local_SizeChanged);
            // 
            // scrbar_Local
            // 
            this.scrbar_Local.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.scrbar_Local.ArrowHeight = 12;
            this.scrbar_Local.ArrowHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.scrbar_Local.ArrowNormalColor = System.Drawing.Color.Gray;
            this.scrbar_Local.ArrowPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.scrbar_Local.ArrowScrollBarGap = 3;
            this.scrbar_Local.Borders.AllWidth = 0;
            this.scrbar_Local.Borders.BottomWidth = 0;
            this.scrbar_Local.Borders.LeftWidth = 0;
            this.scrbar_Local.Borders.RightWidth = 0;
            this.scrbar_Local.Borders.TopWidth = 0;
            this.scrbar_Local.LargeChange = 10;
            this.scrbar_Local.Location = new System.Drawing.Point(752, 0);
            this.scrbar_Local.Maximum = 100;
            this.scrbar_Local.Minimum = 0;
            this.scrbar_Local.Name = "scrbar_Local";
            this.scrbar_Local.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.scrbar_Local.ScrollBarHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(158)))), ((int)(((byte)(158)))));
            this.scrbar_Local.ScrollBarHoverImage = null;
            this.scrbar_Local.ScrollBarLenght = 100;
            this.scrbar_Local.ScrollBarNormalColor = System.Drawing.Color.Gray;
            this.scrbar_Local.ScrollBarNormalImage = null;
            this.scrbar_Local.ScrollBarPadding = 0;
            this.scrbar_Local.ScrollBarPartitionWidth = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.scrbar_Local.ScrollBarPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.scrbar_Local.ScrollBarPressImage = null;
            this.scrbar_Local.ShowArrow = false;
            this.scrbar_Local.Size = new System.Drawing.Size(8, 513);
            this.scrbar_Local.SmallChange = 1;
            this.scrbar_Local.TabIndex = 14;
            this.scrbar_Local.Text = "dSkinScrollBar2";
            this.scrbar_Local.Value = 0;
            this.scrbar_Local.ValueChanged += new System.EventHandler(this.scrbar_Local_ValueChanged);
            // 
            // pnl_Scr_Local
            // 
            this.pnl_Scr_Local.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_Scr_Local.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Scr_Local.Controls.Add(this.pnl_Local);
            this.pnl_Scr_Local.Controls.Add(this.pnl_info_Local);
            this.pnl_Scr_Local.Location = new System.Drawing.Point(0, 0);
            this.pnl_Scr_Local.Name = "pnl_Scr_Local";
            this.pnl_Scr_Local.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_Scr_Local.RightBottom")));
            this.pnl_Scr_Local.Size = new System.Drawing.Size(760, 513);
            this.pnl_Scr_Local.TabIndex = 15;
            this.pnl_Scr_Local.Text = "dSkinPanel1";
            // 
            // pnl_Local
            // 
            this.pnl_Local.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Local.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Local.Location = new System.Drawing.Point(0, 154);
            this.pnl_Local.Name = "pnl_Local";
            this.pnl_Local.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_Local.RightBottom")));
            this.pnl_Local.Size = new System.Drawing.Size(760, 359);
            this.pnl_Local.TabIndex = 1;
            this.pnl_Local.Text = "dSkinPanel1";
            // 
            // pnl_info_Local
            // 
            this.pnl_info_Local.BackColor = System.Drawing.Color.Transparent;
            this.pnl_info_Local.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_info_Local.Location = new System.Drawing.Point(0, 0);
            this.pnl_info_Local.Name = "pnl_info_Local";
            this.pnl_info_Local.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_info_Local.RightBottom")));
            this.pnl_info_Local.Size = new System.Drawing.Size(760, 154);
            this.pnl_info_Local.TabIndex = 0;
            this.pnl_info_Local.Text = "dSkinPanel1";
            // 
            // tabPage_Source
            // 
            this.tabPage_Source.BackColor = System.Drawing.Color.Transparent;
            this.tabPage_Source.CloseButtonVisble = false;
            this.tabPage_Source.Controls.Add(this.scrbar_Source);
            this.tabPage_Source.Controls.Add(this.pnl_Scr_Source);
            this.tabPage_Source.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPage_Source.IsSelectTab = false;
            this.tabPage_Source.Location = new System.Drawing.Point(0, 1);
            this.tabPage_Source.Name = "tabPage_Source";
            this.tabPage_Source.Size = new System.Drawing.Size(760, 479);
            this.tabPage_Source.TabIndex = 1;
            this.tabPage_Source.TabItemImage = null;
            this.tabPage_Source.Text = "原始版简历";
            this.tabPage_Source.SizeChanged += new System.EventHandler(this.tabPage_Source_SizeChanged);
            // 
            // scrbar_Source
            // 
            this.scrbar_Source.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.scrbar_Source.ArrowHeight = 12;
            this.scrbar_Source.ArrowHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.scrbar_Source.ArrowNormalColor = System.Drawing.Color.Gray;
            this.scrbar_Source.ArrowPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.scrbar_Source.ArrowScrollBarGap = 3;
            this.scrbar_Source.Borders.AllWidth = 0;
            this.scrbar_Source.Borders.BottomWidth = 0;
            this.scrbar_Source.Borders.LeftWidth = 0;
            this.scrbar_Source.Borders.RightWidth = 0;
            this.scrbar_Source.Borders.TopWidth = 0;
            this.scrbar_Source.LargeChange = 10;
            this.scrbar_Source.Location = new System.Drawing.Point(752, 0);
            this.scrbar_Source.Maximum = 100;
            this.scrbar_Source.Minimum = 0;
            this.scrbar_Source.Name = "scrbar_Source";
            this.scrbar_Source.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.scrbar_Source.ScrollBarHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(158)))), ((int)(((byte)(158)))));
            this.scrbar_Source.ScrollBarHoverImage = null;
            this.scrbar_Source.ScrollBarLenght = 100;
            this.scrbar_Source.ScrollBarNormalColor = System.Drawing.Color.Gray;
            this.scrbar_Source.ScrollBarNormalImage = null;
            this.scrbar_Source.ScrollBarPadding = 0;
            this.scrbar_Source.ScrollBarPartitionWidth = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.scrbar_Source.ScrollBarPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.scrbar_Source.ScrollBarPressImage = null;
            this.scrbar_Source.ShowArrow = false;
            this.scrbar_Source.Size = new System.Drawing.Size(8, 479);
            this.scrbar_Source.SmallChange = 1;
            this.scrbar_Source.TabIndex = 14;
            this.scrbar_Source.Text = "dSkinScrollBar2";
            this.scrbar_Source.Value = 0;
            this.scrbar_Source.Visible = false;
            this.scrbar_Source.ValueChanged += new System.EventHandler(this.scrbar_Source_ValueChanged);
            // 
            // pnl_Scr_Source
            // 
            this.pnl_Scr_Source.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_Scr_Source.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Scr_Source.Controls.Add(this.pnl_source);
            this.pnl_Scr_Source.Controls.Add(this.pnl_info_source);
            this.pnl_Scr_Source.Location = new System.Drawing.Point(0, 0);
            this.pnl_Scr_Source.Name = "pnl_Scr_Source";
            this.pnl_Scr_Source.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_Scr_Source.RightBottom")));
            this.pnl_Scr_Source.Size = new System.Drawing.Size(760, 479);
            this.pnl_Scr_Source.TabIndex = 18;
            this.pnl_Scr_Source.Text = "dSkinPanel2";
            // 
            // pnl_source
            // 
            this.pnl_source.BackColor = System.Drawing.Color.Transparent;
            this.pnl_source.Controls.Add(this.pnl_browser);
            this.pnl_source.Controls.Add(this.brows_Source);
            this.pnl_source.Controls.Add(this.tb_File_Source);
            this.pnl_source.Controls.Add(this.ucPDFView_Source);
            this.pnl_source.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_source.Location = new System.Drawing.Point(0, 66);
            this.pnl_source.Name = "pnl_source";
            this.pnl_source.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_source.RightBottom")));
            this.pnl_source.Size = new System.Drawing.Size(760, 413);
            this.pnl_source.TabIndex = 17;
            this.pnl_source.Text = "dSkinPanel1";
            // 
            // pnl_browser
            // 
            this.pnl_browser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_browser.BackColor = System.Drawing.Color.Transparent;
            this.pnl_browser.Location = new System.Drawing.Point(0, 0);
            this.pnl_browser.Name = "pnl_browser";
            this.pnl_browser.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_browser.RightBottom")));
            this.pnl_browser.Size = new System.Drawing.Size(760, 413);
            this.pnl_browser.TabIndex = 17;
            this.pnl_browser.Text = "dSkinPanel2";
            this.pnl_browser.MouseEnter += new System.EventHandler(this.pnl_browser_MouseEnter);
            // 
            // brows_Source
            // 
            this.brows_Source.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.brows_Source.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.brows_Source.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.brows_Source.IsAutoFocus = true;
            this.brows_Source.IsCanZoom = true;
            this.brows_Source.Location = new System.Drawing.Point(0, 0);
            this.brows_Source.Name = "brows_Source";
            this.brows_Source.Size = new System.Drawing.Size(700, 413);
            this.brows_Source.TabIndex = 16;
            this.brows_Source.UserAgent = "Mozilla/5.0 (Windows NT 10.0; WOW64) AppleWebKit/537.36 (KHTML, like Gecko) Chrome" +
                "/55.0.2883.95 Safari/537.36";
            this.brows_Source.ZoomFactor = 1F;
            this.brows_Source.LoadingFinish += new System.EventHandler<BelriRio.LoadingFinishEventArgs>(this.brows_Source_DocumentCompleted);
            this.brows_Source.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kBrowser1_KeyDown);
            // 
            // tb_File_Source
            // 
            this.tb_File_Source.BackColor = System.Drawing.Color.Transparent;
            this.tb_File_Source.BitmapCache = false;
            this.tb_File_Source.ColumnCount = 1;
            this.tb_File_Source.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tb_File_Source.Controls.Add(this.pic_Iocn, 0, 0);
            this.tb_File_Source.Controls.Add(this.lb_Title, 0, 1);
            this.tb_File_Source.Location = new System.Drawing.Point(0, 10);
            this.tb_File_Source.Name = "tb_File_Source";
            this.tb_File_Source.RightBottom = ((System.Drawing.Image)(resources.GetObject("tb_File_Source.RightBottom")));
            this.tb_File_Source.RowCount = 3;
            this.tb_File_Source.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tb_File_Source.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tb_File_Source.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tb_File_Source.Size = new System.Drawing.Size(512, 285);
            this.tb_File_Source.TabIndex = 14;
            this.tb_File_Source.Visible = false;
            // 
            // pic_Iocn
            // 
            this.pic_Iocn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pic_Iocn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pic_Iocn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_Iocn.Image = null;
            this.pic_Iocn.Images = null;
            this.pic_Iocn.Location = new System.Drawing.Point(3, 3);
            this.pic_Iocn.Name = "pic_Iocn";
            this.pic_Iocn.Size = new System.Drawing.Size(506, 160);
            this.pic_Iocn.TabIndex = 0;
            this.pic_Iocn.Text = "dSkinPictureBox1";
            // 
            // lb_Title
            // 
            this.lb_Title.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_Title.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_Title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(153)))), ((int)(((byte)(170)))));
            this.lb_Title.Location = new System.Drawing.Point(3, 203);
            this.lb_Title.Name = "lb_Title";
            this.lb_Title.Size = new System.Drawing.Size(506, 19);
            this.lb_Title.TabIndex = 1;
            this.lb_Title.Text = "没有找到按名称或 ID 的文件。";
            this.lb_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ucPDFView_Source
            // 
            this.ucPDFView_Source.BackColor = System.Drawing.Color.White;
            this.ucPDFView_Source.BitmapCache = false;
            this.ucPDFView_Source.FilePath = null;
            this.ucPDFView_Source.IsAutoScr = false;
            this.ucPDFView_Source.Location = new System.Drawing.Point(0, 0);
            this.ucPDFView_Source.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ucPDFView_Source.Name = "ucPDFView_Source";
            this.ucPDFView_Source.RightBottom = ((System.Drawing.Image)(resources.GetObject("ucPDFView_Source.RightBottom")));
            this.ucPDFView_Source.Size = new System.Drawing.Size(700, 340);
            this.ucPDFView_Source.TabIndex = 16;
            this.ucPDFView_Source.TempDirectory = null;
            this.ucPDFView_Source.Visible = false;
            this.ucPDFView_Source.PDFLoadCompleted += new ucPDFView.PDFLoadCompletedEventHandler(this.ucPDFView_Source_PDFLoadCompleted);
            // 
            // pnl_info_source
            // 
            this.pnl_info_source.BackColor = System.Drawing.Color.Transparent;
            this.pnl_info_source.Controls.Add(this.ucResumeInfo_my);
            this.pnl_info_source.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_info_source.Location = new System.Drawing.Point(0, 0);
            this.pnl_info_source.Name = "pnl_info_source";
            this.pnl_info_source.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_info_source.RightBottom")));
            this.pnl_info_source.Size = new System.Drawing.Size(760, 66);
            this.pnl_info_source.TabIndex = 18;
            this.pnl_info_source.Text = "dSkinPanel2";
            // 
            // ucResumeInfo_my
            // 
            this.ucResumeInfo_my.BackColor = System.Drawing.Color.White;
            this.ucResumeInfo_my.BitmapCache = false;
            this.ucResumeInfo_my.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.ucResumeInfo_my.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.ucResumeInfo_my.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.ucResumeInfo_my.IsFullScreen = false;
            this.ucResumeInfo_my.JobTitle = null;
            this.ucResumeInfo_my.ListTag = null;
            this.ucResumeInfo_my.Location = new System.Drawing.Point(0, 0);
            this.ucResumeInfo_my.Name = "ucResumeInfo_my";
            this.ucResumeInfo_my.Rid = 0;
            this.ucResumeInfo_my.RightBottom = ((System.Drawing.Image)(resources.GetObject("ucResumeInfo_my.RightBottom")));
            this.ucResumeInfo_my.Size = new System.Drawing.Size(760, 66);
            this.ucResumeInfo_my.Status = 0;
            this.ucResumeInfo_my.TabIndex = 0;
            this.ucResumeInfo_my.SizeChanged += new System.EventHandler(this.ucResumeInfo_my_SizeChanged);
            // 
            // tabPage_report
            // 
            this.tabPage_report.BackColor = System.Drawing.Color.Transparent;
            this.tabPage_report.CloseButtonVisble = false;
            this.tabPage_report.Controls.Add(this.dSkinPanel1);
            this.tabPage_report.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPage_report.IsSelectTab = false;
            this.tabPage_report.Location = new System.Drawing.Point(0, 1);
            this.tabPage_report.Name = "tabPage_report";
            this.tabPage_report.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.tabPage_report.Size = new System.Drawing.Size(760, 479);
            this.tabPage_report.TabIndex = 4;
            this.tabPage_report.TabItemImage = null;
            this.tabPage_report.Text = "推荐报告";
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.BackColor = System.Drawing.Color.White;
            this.dSkinPanel1.Controls.Add(this.brows_Report);
            this.dSkinPanel1.Controls.Add(this.dSkinBaseControl1);
            this.dSkinPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinPanel1.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.dSkinPanel1.DuiBackgroundRender.RenderBorders = true;
            this.dSkinPanel1.Location = new System.Drawing.Point(10, 0);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.dSkinPanel1.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel1.RightBottom")));
            this.dSkinPanel1.Size = new System.Drawing.Size(740, 479);
            this.dSkinPanel1.TabIndex = 0;
            this.dSkinPanel1.Text = "dSkinPanel1";
            // 
            // brows_Report
            // 
            this.brows_Report.Borders.AllWidth = 0;
            this.brows_Report.Borders.BottomWidth = 0;
            this.brows_Report.Borders.LeftWidth = 0;
            this.brows_Report.Borders.RightWidth = 0;
            this.brows_Report.Borders.TopWidth = 0;
            this.brows_Report.Dock = System.Windows.Forms.DockStyle.Fill;
            this.brows_Report.IsAutoFocus = true;
            this.brows_Report.IsCanZoom = true;
            this.brows_Report.Location = new System.Drawing.Point(1, 40);
            this.brows_Report.Name = "brows_Report";
            this.brows_Report.Size = new System.Drawing.Size(738, 439);
            this.brows_Report.TabIndex = 17;
            this.brows_Report.UserAgent = "Mozilla/5.0 (Windows NT 10.0; WOW64) AppleWebKit/537.36 (KHTML, like Gecko) Chrome" +
                "/55.0.2883.95 Safari/537.36";
            this.brows_Report.Visible = false;
            this.brows_Report.ZoomFactor = 1F;
            // 
            // dSkinBaseControl1
            // 
            this.dSkinBaseControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinBaseControl1.DUIControls.Add(this.duiPictureBox1);
            this.dSkinBaseControl1.DUIControls.Add(this.duiLabel1);
            this.dSkinBaseControl1.DUIControls.Add(this.ddl_RecommReport);
            this.dSkinBaseControl1.DUIControls.Add(this.btn_edit_resume_report);
            this.dSkinBaseControl1.Location = new System.Drawing.Point(1, 0);
            this.dSkinBaseControl1.Name = "dSkinBaseControl1";
            this.dSkinBaseControl1.Size = new System.Drawing.Size(738, 40);
            this.dSkinBaseControl1.TabIndex = 0;
            this.dSkinBaseControl1.Text = "dSkinBaseControl1";
            // 
            // duiPictureBox1
            // 
            this.duiPictureBox1.AutoSize = false;
            this.duiPictureBox1.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_divider_dash;
            this.duiPictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.duiPictureBox1.DesignModeCanMove = false;
            this.duiPictureBox1.DesignModeCanResize = false;
            this.duiPictureBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.duiPictureBox1.Font = new System.Drawing.Font("'Microsoft YaHei UI'", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiPictureBox1.Images = null;
            this.duiPictureBox1.Location = new System.Drawing.Point(0, 39);
            this.duiPictureBox1.Name = "duiPictureBox1";
            this.duiPictureBox1.Size = new System.Drawing.Size(738, 1);
            this.duiPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            // 
            // duiLabel1
            // 
            this.duiLabel1.AutoSize = true;
            this.duiLabel1.DesignModeCanResize = false;
            this.duiLabel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(153)))), ((int)(((byte)(170)))));
            this.duiLabel1.Location = new System.Drawing.Point(20, 11);
            this.duiLabel1.Name = "duiLabel1";
            this.duiLabel1.Size = new System.Drawing.Size(91, 18);
            this.duiLabel1.Text = "选择推荐报告";
            // 
            // ddl_RecommReport
            // 
            this.ddl_RecommReport.AutoSize = false;
            this.ddl_RecommReport.BackColor = System.Drawing.Color.Transparent;
            this.ddl_RecommReport.ButtonText = "";
            this.ddl_RecommReport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ddl_RecommReport.DefaultFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.ddl_RecommReport.DefaultText = "请选择";
            this.ddl_RecommReport.DisBackColor = System.Drawing.Color.Transparent;
            this.ddl_RecommReport.DisBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ddl_RecommReport.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ddl_RecommReport.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.ddl_RecommReport.HovBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.ddl_RecommReport.IconHov = null;
            this.ddl_RecommReport.IconNor = null;
            this.ddl_RecommReport.IsButton = false;
            this.ddl_RecommReport.IsInsertDefaultItem = false;
            this.ddl_RecommReport.Location = new System.Drawing.Point(108, 7);
            this.ddl_RecommReport.Name = "ddl_RecommReport";
            this.ddl_RecommReport.NorBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.ddl_RecommReport.RenderBorders = false;
            this.ddl_RecommReport.SearchText = "";
            this.ddl_RecommReport.ShowButton = true;
            this.ddl_RecommReport.ShowSearch = false;
            this.ddl_RecommReport.Size = new System.Drawing.Size(200, 26);
            this.ddl_RecommReport.TextInnerPadding = new System.Windows.Forms.Padding(0);
            this.ddl_RecommReport.ClickButton += new System.EventHandler(this.ddl_RecommReport_ClickButton);
            this.ddl_RecommReport.SelectChange += new System.EventHandler<EVLAVAN.HR.Controls.DropDownListSelectChangeEventArgs>(this.ddl_RecommReport_SelectChange);
            // 
            // btn_edit_resume_report
            // 
            this.btn_edit_resume_report.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_edit_resume_report.AutoEllipsis = true;
            this.btn_edit_resume_report.AutoSize = false;
            this.btn_edit_resume_report.AutoWidith = true;
            this.btn_edit_resume_report.ButtonHov = null;
            this.btn_edit_resume_report.ButtonMargin = new System.Windows.Forms.Padding(0);
            this.btn_edit_resume_report.ButtonNor = null;
            this.btn_edit_resume_report.ButtonSize = new System.Drawing.Size(14, 26);
            this.btn_edit_resume_report.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_edit_resume_report.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_edit_resume_report.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(153)))), ((int)(((byte)(170)))));
            this.btn_edit_resume_report.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_edit_resume_report.ImageHov = global::EVLAVAN.HR.Main.Properties.Resources.pic_edit_task_hov;
            this.btn_edit_resume_report.ImageMargin = new System.Windows.Forms.Padding(0);
            this.btn_edit_resume_report.ImageNor = global::EVLAVAN.HR.Main.Properties.Resources.pic_edit_task_nor;
            this.btn_edit_resume_report.ImageSize = new System.Drawing.Size(20, 26);
            this.btn_edit_resume_report.ImageSizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btn_edit_resume_report.IsShowImage = true;
            this.btn_edit_resume_report.Location = new System.Drawing.Point(671, 7);
            this.btn_edit_resume_report.Name = "btn_edit_resume_report";
            this.btn_edit_resume_report.Size = new System.Drawing.Size(63, 26);
            this.btn_edit_resume_report.Text = "编辑";
            this.btn_edit_resume_report.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.btn_edit_resume_report_MouseClick);
            // 
            // tab_Page_interview
            // 
            this.tab_Page_interview.BackColor = System.Drawing.Color.Transparent;
            this.tab_Page_interview.Controls.Add(this.pnl_interview);
            this.tab_Page_interview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab_Page_interview.Location = new System.Drawing.Point(0, 1);
            this.tab_Page_interview.Name = "tab_Page_interview";
            this.tab_Page_interview.Size = new System.Drawing.Size(760, 479);
            this.tab_Page_interview.TabIndex = 5;
            this.tab_Page_interview.TabItemImage = null;
            this.tab_Page_interview.Text = "邀请面试";
            this.tab_Page_interview.Visible = false;
            // 
            // pnl_interview
            // 
            this.pnl_interview.BackColor = System.Drawing.Color.Transparent;
            this.pnl_interview.Controls.Add(this.dSkinPanel2);
            this.pnl_interview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_interview.Location = new System.Drawing.Point(0, 0);
            this.pnl_interview.Name = "pnl_interview";
            this.pnl_interview.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_interview.RightBottom")));
            this.pnl_interview.Size = new System.Drawing.Size(760, 479);
            this.pnl_interview.TabIndex = 0;
            this.pnl_interview.Text = "dSkinPanel2";
            // 
            // dSkinPanel2
            // 
            this.dSkinPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dSkinPanel2.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel2.Borders.AllColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.dSkinPanel2.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.dSkinPanel2.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.dSkinPanel2.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.dSkinPanel2.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.dSkinPanel2.Controls.Add(this._ucHtmlInterview);
            this.dSkinPanel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dSkinPanel2.Location = new System.Drawing.Point(10, 0);
            this.dSkinPanel2.Name = "dSkinPanel2";
            this.dSkinPanel2.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel2.RightBottom")));
            this.dSkinPanel2.Size = new System.Drawing.Size(740, 476);
            this.dSkinPanel2.TabIndex = 1;
            this.dSkinPanel2.Text = "dSkinPanel2";
            // 
            // _ucHtmlInterview
            // 
            this._ucHtmlInterview.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._ucHtmlInterview.BackColor = System.Drawing.Color.Transparent;
            this._ucHtmlInterview.BitmapCache = false;
            this._ucHtmlInterview.Location = new System.Drawing.Point(1, 1);
            this._ucHtmlInterview.Name = "_ucHtmlInterview";
            this._ucHtmlInterview.RightBottom = ((System.Drawing.Image)(resources.GetObject("_ucHtmlInterview.RightBottom")));
            this._ucHtmlInterview.Size = new System.Drawing.Size(738, 474);
            this._ucHtmlInterview.TabIndex = 0;
            // 
            // tabPage_evaluation
            // 
            this.tabPage_evaluation.BackColor = System.Drawing.Color.Transparent;
            this.tabPage_evaluation.Controls.Add(this.pnl_content);
            this.tabPage_evaluation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPage_evaluation.Location = new System.Drawing.Point(0, 1);
            this.tabPage_evaluation.Name = "tabPage_evaluation";
            this.tabPage_evaluation.Size = new System.Drawing.Size(760, 479);
            this.tabPage_evaluation.TabIndex = 3;
            this.tabPage_evaluation.TabItemImage = null;
            this.tabPage_evaluation.Visible = false;
            // 
            // pnl_content
            // 
            this.pnl_content.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_content.BackColor = System.Drawing.Color.Transparent;
            this.pnl_content.Controls.Add(this.ucEvaluationRecords1);
            this.pnl_content.Location = new System.Drawing.Point(0, 0);
            this.pnl_content.Name = "pnl_content";
            this.pnl_content.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_content.RightBottom")));
            this.pnl_content.Size = new System.Drawing.Size(760, 479);
            this.pnl_content.TabIndex = 115;
            this.pnl_content.Text = "dSkinPanel1";
            // 
            // ucEvaluationRecords1
            // 
            this.ucEvaluationRecords1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucEvaluationRecords1.BackColor = System.Drawing.Color.White;
            this.ucEvaluationRecords1.BitmapCache = false;
            this.ucEvaluationRecords1.Location = new System.Drawing.Point(10, 0);
            this.ucEvaluationRecords1.Name = "ucEvaluationRecords1";
            this.ucEvaluationRecords1.Rid = 0;
            this.ucEvaluationRecords1.RightBottom = ((System.Drawing.Image)(resources.GetObject("ucEvaluationRecords1.RightBottom")));
            this.ucEvaluationRecords1.Size = new System.Drawing.Size(740, 476);
            this.ucEvaluationRecords1.TabIndex = 0;
            // 
            // tabPage_optRecords
            // 
            this.tabPage_optRecords.BackColor = System.Drawing.Color.Transparent;
            this.tabPage_optRecords.Controls.Add(this.ucOptRecords_List);
            this.tabPage_optRecords.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPage_optRecords.Location = new System.Drawing.Point(0, 1);
            this.tabPage_optRecords.Name = "tabPage_optRecords";
            this.tabPage_optRecords.Size = new System.Drawing.Size(760, 479);
            this.tabPage_optRecords.TabIndex = 2;
            this.tabPage_optRecords.TabItemImage = null;
            this.tabPage_optRecords.Visible = false;
            // 
            // ucOptRecords_List
            // 
            this.ucOptRecords_List.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucOptRecords_List.BackColor = System.Drawing.Color.White;
            this.ucOptRecords_List.BitmapCache = false;
            this.ucOptRecords_List.Location = new System.Drawing.Point(10, 0);
            this.ucOptRecords_List.Name = "ucOptRecords_List";
            this.ucOptRecords_List.Rid = 0;
            this.ucOptRecords_List.RightBottom = ((System.Drawing.Image)(resources.GetObject("ucOptRecords_List.RightBottom")));
            this.ucOptRecords_List.Size = new System.Drawing.Size(740, 476);
            this.ucOptRecords_List.TabIndex = 17;
            // 
            // pnl_tab
            // 
            this.pnl_tab.BackColor = System.Drawing.Color.Transparent;
            this.pnl_tab.Controls.Add(this.pnl_SystemButton);
            this.pnl_tab.Controls.Add(this.tabBar_resume);
            this.pnl_tab.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_tab.Location = new System.Drawing.Point(0, 0);
            this.pnl_tab.Name = "pnl_tab";
            this.pnl_tab.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_tab.RightBottom")));
            this.pnl_tab.Size = new System.Drawing.Size(760, 48);
            this.pnl_tab.TabIndex = 19;
            this.pnl_tab.Text = "dSkinPanel1";
            // 
            // pnl_SystemButton
            // 
            this.pnl_SystemButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_SystemButton.BackColor = System.Drawing.Color.Transparent;
            this.pnl_SystemButton.Controls.Add(this.pnl_sysButton);
            this.pnl_SystemButton.Controls.Add(this.pnl_Full);
            this.pnl_SystemButton.Location = new System.Drawing.Point(540, 1);
            this.pnl_SystemButton.Name = "pnl_SystemButton";
            this.pnl_SystemButton.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_SystemButton.RightBottom")));
            this.pnl_SystemButton.Size = new System.Drawing.Size(217, 46);
            this.pnl_SystemButton.TabIndex = 103;
            this.pnl_SystemButton.Text = "dSkinPanel2";
            // 
            // pnl_sysButton
            // 
            this.pnl_sysButton.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_sysButton.BackColor = System.Drawing.Color.Transparent;
            this.pnl_sysButton.Controls.Add(this.btn_download);
            this.pnl_sysButton.Controls.Add(this.btn_print);
            this.pnl_sysButton.Controls.Add(this.btn_delete);
            this.pnl_sysButton.Location = new System.Drawing.Point(0, 0);
            this.pnl_sysButton.Name = "pnl_sysButton";
            this.pnl_sysButton.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_sysButton.RightBottom")));
            this.pnl_sysButton.Size = new System.Drawing.Size(164, 46);
            this.pnl_sysButton.TabIndex = 103;
            this.pnl_sysButton.Text = "dSkinPanel1";
            // 
            // btn_download
            // 
            this.btn_download.AdaptImage = true;
            this.btn_download.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_download.BaseColor = System.Drawing.Color.Transparent;
            this.btn_download.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_download.Borders.AllColor = System.Drawing.Color.Transparent;
            this.btn_download.Borders.BottomColor = System.Drawing.Color.Transparent;
            this.btn_download.Borders.LeftColor = System.Drawing.Color.Transparent;
            this.btn_download.Borders.RightColor = System.Drawing.Color.Transparent;
            this.btn_download.Borders.TopColor = System.Drawing.Color.Transparent;
            this.btn_download.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.btn_download.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_download.ButtonBorderPenHov = null;
            this.btn_download.ButtonBorderWidth = 0;
            this.btn_download.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.已发布;
            this.btn_download.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_download.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_download.DisIcon = null;
            this.btn_download.DisImage = null;
            this.btn_download.DrawDisabled = true;
            this.btn_download.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_download.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btn_download.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_download.HoverColor = System.Drawing.Color.Empty;
            this.btn_download.HoverIcon = global::EVLAVAN.HR.Main.Properties.Resources.ic_download2_nor;
            this.btn_download.HoverImage = null;
            this.btn_download.HoverIsShowButtonBorder = true;
            this.btn_download.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_download.HoverTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(156)))), ((int)(((byte)(255)))));
            this.btn_download.Icon = global::EVLAVAN.HR.Main.Properties.Resources.ic_download2_nor;
            this.btn_download.IconLocationType = 1;
            this.btn_download.IconPadding = 7;
            this.btn_download.IconTopPadding = 5;
            this.btn_download.IconToTextPadding = 1;
            this.btn_download.IsAutoCreatButtonBorderPenNor = false;
            this.btn_download.IsDrawText = false;
            this.btn_download.IsIconLeftToRight = true;
            this.btn_download.IsShowText = false;
            this.btn_download.Location = new System.Drawing.Point(125, 8);
            this.btn_download.Name = "btn_download";
            this.btn_download.NormalImage = null;
            this.btn_download.PressColor = System.Drawing.Color.White;
            this.btn_download.PressedIcon = null;
            this.btn_download.PressedImage = null;
            this.btn_download.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_download.Radius = 8;
            this.btn_download.ShowButtonBorder = true;
            this.btn_download.Size = new System.Drawing.Size(30, 30);
            this.btn_download.TabIndex = 97;
            this.btn_download.Tag = "下载简历";
            this.btn_download.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_download.TextPadding = 0;
            this.btn_download.Click += new System.EventHandler(this.btn_download_Click);
            this.btn_download.MouseEnter += new System.EventHandler(this.btn_delete_MouseEnter);
            this.btn_download.MouseLeave += new System.EventHandler(this.btn_delete_MouseLeave);
            // 
            // btn_print
            // 
            this.btn_print.AdaptImage = true;
            this.btn_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_print.BaseColor = System.Drawing.Color.Transparent;
            this.btn_print.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_print.Borders.AllColor = System.Drawing.Color.Transparent;
            this.btn_print.Borders.BottomColor = System.Drawing.Color.Transparent;
            this.btn_print.Borders.LeftColor = System.Drawing.Color.Transparent;
            this.btn_print.Borders.RightColor = System.Drawing.Color.Transparent;
            this.btn_print.Borders.TopColor = System.Drawing.Color.Transparent;
            this.btn_print.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.btn_print.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_print.ButtonBorderPenHov = null;
            this.btn_print.ButtonBorderWidth = 0;
            this.btn_print.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.已发布;
            this.btn_print.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_print.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_print.DisIcon = null;
            this.btn_print.DisImage = null;
            this.btn_print.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_print.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btn_print.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_print.HoverColor = System.Drawing.Color.Empty;
            this.btn_print.HoverIcon = global::EVLAVAN.HR.Main.Properties.Resources.ic_print;
            this.btn_print.HoverImage = null;
            this.btn_print.HoverIsShowButtonBorder = true;
            this.btn_print.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_print.HoverTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(156)))), ((int)(((byte)(255)))));
            this.btn_print.Icon = global::EVLAVAN.HR.Main.Properties.Resources.ic_print;
            this.btn_print.IconLocationType = 1;
            this.btn_print.IconPadding = 7;
            this.btn_print.IconTopPadding = 5;
            this.btn_print.IconToTextPadding = 1;
            this.btn_print.IsAutoCreatButtonBorderPenNor = false;
            this.btn_print.IsDrawText = false;
            this.btn_print.IsIconLeftToRight = true;
            this.btn_print.IsShowText = false;
            this.btn_print.Location = new System.Drawing.Point(89, 8);
            this.btn_print.Name = "btn_print";
            this.btn_print.NormalImage = null;
            this.btn_print.PressColor = System.Drawing.Color.White;
            this.btn_print.PressedIcon = null;
            this.btn_print.PressedImage = null;
            this.btn_print.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_print.Radius = 8;
            this.btn_print.ShowButtonBorder = true;
            this.btn_print.Size = new System.Drawing.Size(30, 30);
            this.btn_print.TabIndex = 96;
            this.btn_print.Tag = "打印简历";
            this.btn_print.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_print.TextPadding = 0;
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            this.btn_print.MouseEnter += new System.EventHandler(this.btn_delete_MouseEnter);
            this.btn_print.MouseLeave += new System.EventHandler(this.btn_delete_MouseLeave);
            // 
            // btn_delete
            // 
            this.btn_delete.AdaptImage = true;
            this.btn_delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_delete.BaseColor = System.Drawing.Color.Transparent;
            this.btn_delete.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_delete.Borders.AllColor = System.Drawing.Color.Transparent;
            this.btn_delete.Borders.BottomColor = System.Drawing.Color.Transparent;
            this.btn_delete.Borders.LeftColor = System.Drawing.Color.Transparent;
            this.btn_delete.Borders.RightColor = System.Drawing.Color.Transparent;
            this.btn_delete.Borders.TopColor = System.Drawing.Color.Transparent;
            this.btn_delete.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.btn_delete.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_delete.ButtonBorderPenHov = null;
            this.btn_delete.ButtonBorderWidth = 0;
            this.btn_delete.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.已发布;
            this.btn_delete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_delete.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_delete.DisIcon = null;
            this.btn_delete.DisImage = null;
            this.btn_delete.DuiBackgroundRender.BorderColor = System.Drawing.Color.Transparent;
            this.btn_delete.DuiBackgroundRender.Radius = 8;
            this.btn_delete.DuiBackgroundRender.RenderBorders = true;
            this.btn_delete.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_delete.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btn_delete.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_delete.HoverColor = System.Drawing.Color.Empty;
            this.btn_delete.HoverIcon = global::EVLAVAN.HR.Main.Properties.Resources.ic_delete_1;
            this.btn_delete.HoverImage = null;
            this.btn_delete.HoverIsShowButtonBorder = true;
            this.btn_delete.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_delete.HoverTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(156)))), ((int)(((byte)(255)))));
            this.btn_delete.Icon = global::EVLAVAN.HR.Main.Properties.Resources.ic_delete_1;
            this.btn_delete.IconLocationType = 1;
            this.btn_delete.IconPadding = 7;
            this.btn_delete.IconTopPadding = 5;
            this.btn_delete.IconToTextPadding = 1;
            this.btn_delete.IsAutoCreatButtonBorderPenNor = false;
            this.btn_delete.IsDrawText = false;
            this.btn_delete.IsIconLeftToRight = true;
            this.btn_delete.IsShowText = false;
            this.btn_delete.Location = new System.Drawing.Point(53, 8);
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.NormalImage = null;
            this.btn_delete.PressColor = System.Drawing.Color.White;
            this.btn_delete.PressedIcon = null;
            this.btn_delete.PressedImage = null;
            this.btn_delete.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_delete.Radius = 0;
            this.btn_delete.ShowButtonBorder = false;
            this.btn_delete.Size = new System.Drawing.Size(30, 30);
            this.btn_delete.TabIndex = 95;
            this.btn_delete.Tag = "删除简历";
            this.btn_delete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_delete.TextPadding = 0;
            this.btn_delete.Click += new System.EventHandler(this.btn_delete_Click);
            this.btn_delete.MouseEnter += new System.EventHandler(this.btn_delete_MouseEnter);
            this.btn_delete.MouseLeave += new System.EventHandler(this.btn_delete_MouseLeave);
            // 
            // pnl_Full
            // 
            this.pnl_Full.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Full.Controls.Add(this.btn_fullscreen);
            this.pnl_Full.Controls.Add(this.dSkinPictureBox4);
            this.pnl_Full.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnl_Full.Location = new System.Drawing.Point(164, 0);
            this.pnl_Full.Name = "pnl_Full";
            this.pnl_Full.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_Full.RightBottom")));
            this.pnl_Full.Size = new System.Drawing.Size(53, 46);
            this.pnl_Full.TabIndex = 101;
            this.pnl_Full.Text = "dSkinPanel1";
            // 
            // btn_fullscreen
            // 
            this.btn_fullscreen.AdaptImage = true;
            this.btn_fullscreen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_fullscreen.BaseColor = System.Drawing.Color.Transparent;
            this.btn_fullscreen.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_fullscreen.Borders.AllColor = System.Drawing.Color.Transparent;
            this.btn_fullscreen.Borders.BottomColor = System.Drawing.Color.Transparent;
            this.btn_fullscreen.Borders.LeftColor = System.Drawing.Color.Transparent;
            this.btn_fullscreen.Borders.RightColor = System.Drawing.Color.Transparent;
            this.btn_fullscreen.Borders.TopColor = System.Drawing.Color.Transparent;
            this.btn_fullscreen.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.btn_fullscreen.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_fullscreen.ButtonBorderPenHov = null;
            this.btn_fullscreen.ButtonBorderWidth = 0;
            this.btn_fullscreen.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.已发布;
            this.btn_fullscreen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_fullscreen.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_fullscreen.DisIcon = null;
            this.btn_fullscreen.DisImage = null;
            this.btn_fullscreen.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_fullscreen.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btn_fullscreen.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_fullscreen.HoverColor = System.Drawing.Color.Empty;
            this.btn_fullscreen.HoverIcon = global::EVLAVAN.HR.Main.Properties.Resources.ic_fullscreen_nor;
            this.btn_fullscreen.HoverImage = null;
            this.btn_fullscreen.HoverIsShowButtonBorder = true;
            this.btn_fullscreen.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_fullscreen.HoverTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(156)))), ((int)(((byte)(255)))));
            this.btn_fullscreen.Icon = global::EVLAVAN.HR.Main.Properties.Resources.ic_fullscreen_nor;
            this.btn_fullscreen.IconLocationType = 1;
            this.btn_fullscreen.IconPadding = 7;
            this.btn_fullscreen.IconTopPadding = 5;
            this.btn_fullscreen.IconToTextPadding = 1;
            this.btn_fullscreen.IsAutoCreatButtonBorderPenNor = false;
            this.btn_fullscreen.IsDrawText = false;
            this.btn_fullscreen.IsIconLeftToRight = true;
            this.btn_fullscreen.IsShowText = false;
            this.btn_fullscreen.Location = new System.Drawing.Point(9, 8);
            this.btn_fullscreen.Name = "btn_fullscreen";
            this.btn_fullscreen.NormalImage = null;
            this.btn_fullscreen.PressColor = System.Drawing.Color.White;
            this.btn_fullscreen.PressedIcon = null;
            this.btn_fullscreen.PressedImage = null;
            this.btn_fullscreen.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_fullscreen.Radius = 8;
            this.btn_fullscreen.ShowButtonBorder = true;
            this.btn_fullscreen.Size = new System.Drawing.Size(30, 30);
            this.btn_fullscreen.TabIndex = 99;
            this.btn_fullscreen.Tag = "全屏";
            this.btn_fullscreen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_fullscreen.TextPadding = 0;
            this.btn_fullscreen.Click += new System.EventHandler(this.btn_fullscreen_Click);
            this.btn_fullscreen.MouseEnter += new System.EventHandler(this.btn_delete_MouseEnter);
            this.btn_fullscreen.MouseLeave += new System.EventHandler(this.btn_delete_MouseLeave);
            // 
            // dSkinPictureBox4
            // 
            this.dSkinPictureBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dSkinPictureBox4.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.line_4_2x;
            this.dSkinPictureBox4.Image = null;
            this.dSkinPictureBox4.Images = new System.Drawing.Image[] {
        null};
            this.dSkinPictureBox4.Location = new System.Drawing.Point(0, 12);
            this.dSkinPictureBox4.Name = "dSkinPictureBox4";
            this.dSkinPictureBox4.Size = new System.Drawing.Size(1, 20);
            this.dSkinPictureBox4.TabIndex = 98;
            this.dSkinPictureBox4.Text = "dSkinPictureBox4";
            // 
            // tabBar_resume
            // 
            this.tabBar_resume.EnabledLayoutContent = true;
            this.tabBar_resume.Items.AddRange(new DSkin.DirectUI.DuiBaseControl[] {
            this.tabItem_standerd,
            this.tabItem_originalFile,
            this.tabItem_Report,
            this.tabItem_interview,
            this.tabItem_evaluate,
            this.tabItem_optRecords});
            this.tabBar_resume.Location = new System.Drawing.Point(10, 8);
            this.tabBar_resume.Name = "tabBar_resume";
            this.tabBar_resume.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.tabBar_resume.Size = new System.Drawing.Size(680, 32);
            this.tabBar_resume.TabControl = this.tbCtrl_Main;
            this.tabBar_resume.TabIndex = 5;
            this.tabBar_resume.Text = "dSkinTabBar1";
            this.tabBar_resume.TabControlSelectedIndexChanged += new System.EventHandler<DSkin.Controls.DSkinTabBarEventArgs>(this.tabBar_resume_TabControlSelectedIndexChanged);
            // 
            // tabItem_standerd
            // 
            this.tabItem_standerd.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tabItem_standerd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.tabItem_standerd.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.tabItem_standerd.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.tab_standard_nor;
            this.tabItem_standerd.Location = new System.Drawing.Point(0, 0);
            this.tabItem_standerd.Name = "tabItem_standerd";
            this.tabItem_standerd.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.tab_standard_nor;
            this.tabItem_standerd.PressColor = System.Drawing.Color.Empty;
            this.tabItem_standerd.PressedImage = global::EVLAVAN.HR.Main.Properties.Resources.tab_standard_hov;
            this.tabItem_standerd.Size = new System.Drawing.Size(65, 32);
            this.tabItem_standerd.TabPage = this.tabPage_Local;
            this.tabItem_standerd.Tag = "mb";
            this.tabItem_standerd.Text = "标准简历";
            this.tabItem_standerd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tabItem_standerd.TextInnerPadding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.tabItem_standerd.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.tabItem_standerd_MouseEnter);
            this.tabItem_standerd.MouseLeave += new System.EventHandler(this.tabItem_standerd_MouseLeave);
            // 
            // tabItem_originalFile
            // 
            this.tabItem_originalFile.AutoEllipsis = true;
            this.tabItem_originalFile.Controls.Add(this.dui_pic_dropdown);
            this.tabItem_originalFile.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tabItem_originalFile.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.tabItem_originalFile.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.tabItem_originalFile.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.tab_originalFile_nor;
            this.tabItem_originalFile.Location = new System.Drawing.Point(73, 0);
            this.tabItem_originalFile.Margin = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.tabItem_originalFile.Name = "tabItem_originalFile";
            this.tabItem_originalFile.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.tab_originalFile_nor;
            this.tabItem_originalFile.PressColor = System.Drawing.Color.Empty;
            this.tabItem_originalFile.PressedImage = global::EVLAVAN.HR.Main.Properties.Resources.tab_originalFile_hov;
            this.tabItem_originalFile.ShowBorder = false;
            this.tabItem_originalFile.Size = new System.Drawing.Size(200, 32);
            this.tabItem_originalFile.TabPage = this.tabPage_Source;
            this.tabItem_originalFile.Tag = "ys";
            this.tabItem_originalFile.Text = "原始版简历（pdf/doc/jpg/png/ceb）";
            this.tabItem_originalFile.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tabItem_originalFile.TextInnerPadding = new System.Windows.Forms.Padding(0, 3, 8, 6);
            this.tabItem_originalFile.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.tabItem_standerd_MouseEnter);
            this.tabItem_originalFile.MouseLeave += new System.EventHandler(this.tabItem_standerd_MouseLeave);
            // 
            // dui_pic_dropdown
            // 
            this.dui_pic_dropdown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.dui_pic_dropdown.AutoSize = false;
            this.dui_pic_dropdown.Font = new System.Drawing.Font("'Microsoft YaHei UI'", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dui_pic_dropdown.Image = global::EVLAVAN.HR.Main.Properties.Resources.ic_left_column_down;
            this.dui_pic_dropdown.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.ic_left_column_down};
            this.dui_pic_dropdown.Location = new System.Drawing.Point(186, 0);
            this.dui_pic_dropdown.Name = "dui_pic_dropdown";
            this.dui_pic_dropdown.Size = new System.Drawing.Size(20, 32);
            this.dui_pic_dropdown.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.dui_pic_dropdown.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.dui_pic_dropdown_MouseClick);
            // 
            // tabItem_Report
            // 
            this.tabItem_Report.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tabItem_Report.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.tabItem_Report.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.tabItem_Report.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.tab_standard_nor;
            this.tabItem_Report.Location = new System.Drawing.Point(273, 0);
            this.tabItem_Report.Name = "tabItem_Report";
            this.tabItem_Report.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.tab_originalFile_nor;
            this.tabItem_Report.PressColor = System.Drawing.Color.Empty;
            this.tabItem_Report.PressedImage = global::EVLAVAN.HR.Main.Properties.Resources.tab_standard_hov;
            this.tabItem_Report.Size = new System.Drawing.Size(100, 32);
            this.tabItem_Report.TabPage = this.tabPage_report;
            this.tabItem_Report.Tag = "bg";
            this.tabItem_Report.Text = "推荐报告";
            this.tabItem_Report.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tabItem_Report.TextInnerPadding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.tabItem_Report.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.tabItem_standerd_MouseEnter);
            this.tabItem_Report.MouseLeave += new System.EventHandler(this.tabItem_standerd_MouseLeave);
            // 
            // tabItem_interview
            // 
            this.tabItem_interview.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tabItem_interview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.tabItem_interview.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.tabItem_interview.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.tab_standard_nor;
            this.tabItem_interview.Location = new System.Drawing.Point(373, 0);
            this.tabItem_interview.Name = "tabItem_interview";
            this.tabItem_interview.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.tab_standard_nor;
            this.tabItem_interview.PressColor = System.Drawing.Color.Empty;
            this.tabItem_interview.PressedImage = global::EVLAVAN.HR.Main.Properties.Resources.tab_standard_hov;
            this.tabItem_interview.Size = new System.Drawing.Size(90, 32);
            this.tabItem_interview.TabPage = this.tab_Page_interview;
            this.tabItem_interview.Tag = "yq";
            this.tabItem_interview.Text = "邀请面试";
            this.tabItem_interview.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tabItem_interview.TextInnerPadding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.tabItem_interview.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.tabItem_standerd_MouseEnter);
            this.tabItem_interview.MouseLeave += new System.EventHandler(this.tabItem_standerd_MouseLeave);
            // 
            // tabItem_evaluate
            // 
            this.tabItem_evaluate.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tabItem_evaluate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.tabItem_evaluate.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.tabItem_evaluate.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.tab_pingjia_nor;
            this.tabItem_evaluate.Location = new System.Drawing.Point(471, 0);
            this.tabItem_evaluate.Margin = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.tabItem_evaluate.Name = "tabItem_evaluate";
            this.tabItem_evaluate.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.tab_pingjia_nor;
            this.tabItem_evaluate.PressColor = System.Drawing.Color.Empty;
            this.tabItem_evaluate.PressedImage = global::EVLAVAN.HR.Main.Properties.Resources.tab_pingjia_hov;
            this.tabItem_evaluate.Size = new System.Drawing.Size(100, 32);
            this.tabItem_evaluate.TabPage = this.tabPage_evaluation;
            this.tabItem_evaluate.Tag = "pj";
            this.tabItem_evaluate.Text = "评价反馈";
            this.tabItem_evaluate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tabItem_evaluate.TextInnerPadding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.tabItem_evaluate.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.tabItem_standerd_MouseEnter);
            this.tabItem_evaluate.MouseLeave += new System.EventHandler(this.tabItem_standerd_MouseLeave);
            // 
            // tabItem_optRecords
            // 
            this.tabItem_optRecords.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tabItem_optRecords.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.tabItem_optRecords.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.tabItem_optRecords.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.tab_pingjia_nor;
            this.tabItem_optRecords.Location = new System.Drawing.Point(579, 0);
            this.tabItem_optRecords.Margin = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.tabItem_optRecords.Name = "tabItem_optRecords";
            this.tabItem_optRecords.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.tab_pingjia_nor;
            this.tabItem_optRecords.PressColor = System.Drawing.Color.Empty;
            this.tabItem_optRecords.PressedImage = global::EVLAVAN.HR.Main.Properties.Resources.tab_pingjia_hov;
            this.tabItem_optRecords.Size = new System.Drawing.Size(100, 32);
            this.tabItem_optRecords.TabPage = this.tabPage_optRecords;
            this.tabItem_optRecords.Tag = "zlcz";
            this.tabItem_optRecords.Text = "转交记录";
            this.tabItem_optRecords.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tabItem_optRecords.TextInnerPadding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.tabItem_optRecords.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.tabItem_standerd_MouseEnter);
            this.tabItem_optRecords.MouseLeave += new System.EventHandler(this.tabItem_standerd_MouseLeave);
            // 
            // ucResumeDetailTop_my
            // 
            this.ucResumeDetailTop_my.BackColor = System.Drawing.Color.Transparent;
            this.ucResumeDetailTop_my.BitmapCache = false;
            this.ucResumeDetailTop_my.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.ucResumeDetailTop_my.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucResumeDetailTop_my.IsPermission = true;
            this.ucResumeDetailTop_my.Location = new System.Drawing.Point(0, 0);
            this.ucResumeDetailTop_my.Name = "ucResumeDetailTop_my";
            this.ucResumeDetailTop_my.OptNum = 0;
            this.ucResumeDetailTop_my.Rid = 0;
            this.ucResumeDetailTop_my.RightBottom = ((System.Drawing.Image)(resources.GetObject("ucResumeDetailTop_my.RightBottom")));
            this.ucResumeDetailTop_my.Size = new System.Drawing.Size(760, 66);
            this.ucResumeDetailTop_my.Status = 0;
            this.ucResumeDetailTop_my.TabIndex = 0;
            this.ucResumeDetailTop_my.TagNum = 0;
            this.ucResumeDetailTop_my.EditBeforeClick += new EVLAVAN.HR.Main.usContrl.ucResumeDetailTop_new.EditBeforeClickEventHandler(this.ucResumeDetailTop_my_EditBeforeClick);
            this.ucResumeDetailTop_my.OnCreateRecomReport += new System.EventHandler(this.ucResumeDetailTop_my_OnCreateRecomReport);
            this.ucResumeDetailTop_my.OnDonwLoad += new System.EventHandler(this.ucResumeDetailTop_my_OnDonwLoad);
            // 
            // brows_Local
            // 
            this.brows_Local.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.brows_Local.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.brows_Local.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.brows_Local.ContextMenuStrip = this.menu_Copy;
            this.brows_Local.IsAutoFocus = true;
            this.brows_Local.IsCanZoom = false;
            this.brows_Local.Location = new System.Drawing.Point(0, 0);
            this.brows_Local.Name = "brows_Local";
            this.brows_Local.Size = new System.Drawing.Size(700, 302);
            this.brows_Local.TabIndex = 15;
            this.brows_Local.UserAgent = "Mozilla/5.0 (Windows NT 10.0; WOW64) AppleWebKit/537.36 (KHTML, like Gecko) Chrome" +
                "/55.0.2883.95 Safari/537.36";
            this.brows_Local.ZoomFactor = 1F;
            this.brows_Local.MouseEnter += new System.EventHandler(this.brows_Local_MouseEnter);
            this.brows_Local.MouseLeave += new System.EventHandler(this.brows_Local_MouseLeave);
            this.brows_Local.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.brows_Local_MouseWheel);
            // 
            // ucResumeDetail_new
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.ucBasePromp_my);
            this.Controls.Add(this.pnl_main);
            this.Controls.Add(this.ucResumeDetailTop_my);
            this.Name = "ucResumeDetail_new";
            this.Size = new System.Drawing.Size(760, 594);
            this.Load += new System.EventHandler(this.ucResumeDetail_Load);
            this.SizeChanged += new System.EventHandler(this.ucResumeDetail_SizeChanged);
            this.menu_Copy.ResumeLayout(false);
            this.pnl_main.ResumeLayout(false);
            this.tbCtrl_Main.ResumeLayout(false);
            this.tabPage_Local.ResumeLayout(false);
            this.pnl_Scr_Local.ResumeLayout(false);
            this.tabPage_Source.ResumeLayout(false);
            this.pnl_Scr_Source.ResumeLayout(false);
            this.pnl_source.ResumeLayout(false);
            this.tb_File_Source.ResumeLayout(false);
            this.tb_File_Source.PerformLayout();
            this.pnl_info_source.ResumeLayout(false);
            this.tabPage_report.ResumeLayout(false);
            this.dSkinPanel1.ResumeLayout(false);
            this.ddl_RecommReport.ResumeLayout();
            this.btn_edit_resume_report.ResumeLayout();
            this.tab_Page_interview.ResumeLayout(false);
            this.pnl_interview.ResumeLayout(false);
            this.dSkinPanel2.ResumeLayout(false);
            this.tabPage_evaluation.ResumeLayout(false);
            this.pnl_content.ResumeLayout(false);
            this.tabPage_optRecords.ResumeLayout(false);
            this.pnl_tab.ResumeLayout(false);
            this.pnl_SystemButton.ResumeLayout(false);
            this.pnl_sysButton.ResumeLayout(false);
            this.pnl_Full.ResumeLayout(false);
            this.tabItem_originalFile.ResumeLayout();
            this.ResumeLayout(false);

        }
    }
}
