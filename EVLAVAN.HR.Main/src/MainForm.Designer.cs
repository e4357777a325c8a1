namespace EVLAVAN.HR.Main
{
    partial class MainForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.nico_Main = new System.Windows.Forms.NotifyIcon(this.components);
            this.menu_Notify = new DSkin.Controls.DSkinContextMenuStrip();
            this.显示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolMenu_招聘机器人2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolMenu_显示悬浮窗2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.意见反馈toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.使用帮助ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.退出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dbtn_MaxLeft = new DSkin.Controls.DSkinButton();
            DSkin.Forms.SystemButton systemButton1 = new DSkin.Forms.SystemButton();
            this.tabCtrl_Main = new DSkin.Controls.DSkinTabControl();
            this.tabPag_HomePage = new DSkin.Controls.DSkinTabPage();
            this.ucWorkbench_my = new EVLAVAN.HR.Main.usContrl.Home.ucWorkbench();
            this.tabPag_MyResumes = new DSkin.Controls.DSkinTabPage();
            this.ucResumesDragPic_My = new EVLAVAN.HR.Main.usContrl.ucResumesDragPic();
            this.pnl_SplitterLeft = new DSkin.Controls.DSkinPanel();
            this.pnl_MyResumes = new DSkin.Controls.DSkinPanel();
            this.pnl_splitter = new DSkin.Controls.DSkinPanel();
            this.pnl_ResumesRight = new DSkin.Controls.DSkinPanel();
            this.ucMultiResume_my = new EVLAVAN.HR.Main.usContrl.ucMultiResume();
            this.dscrbar_Bottom = new DSkin.Controls.DSkinScrollBar();
            this.pnl_ResumesDetail = new DSkin.Controls.DSkinPanel();
            this.ucResumeDetail_my = new EVLAVAN.HR.Main.usContrl.ucResumeDetail_new();
            this.duiPictureBox2 = new DSkin.DirectUI.DuiPictureBox();
            this.pnl_ResumesList = new DSkin.Controls.DSkinPanel();
            this.ucHistoryKeyword1 = new EVLAVAN.HR.Main.usContrl.ucHistoryKeyword();
            this.ucKeyword1 = new EVLAVAN.HR.Main.usContrl.ucKeyword();
            this.ucResumesList_Detail = new EVLAVAN.HR.Main.usContrl.ucResumesList();
            this.ucSearch_Resumes = new EVLAVAN.HR.Main.usContrl.ucSearch();
            this.pnl_Left = new DSkin.Controls.DSkinPanel();
            this.ucLeft_My = new EVLAVAN.HR.Main.usContrl.ucLeft();
            this.ucCondition_new_My = new EVLAVAN.HR.Main.usContrl.ucCondition_new();
            this.tabPag_RecruitManagement = new DSkin.Controls.DSkinTabPage();
            this.ucRecruitManageMain_My = new EVLAVAN.HR.Main.WebUI.RecruitManagement.ucRecruitManageMain();
            this.dSkinTabPage2 = new DSkin.Controls.DSkinTabPage();
            this.pnl_forum = new DSkin.Controls.DSkinPanel();
            this.tabPag_PersonalCenter = new DSkin.Controls.DSkinTabPage();
            this.ucHtmlPersonalCenter_My = new EVLAVAN.HR.Main.WebUI.User.ucHtmlPersonalCenter();
            this.pen_Splitter = new DSkin.Controls.DSkinPen(this.components);
            this.menu_Head = new DSkin.Controls.DSkinContextMenuStrip();
            this.个人中心 = new System.Windows.Forms.ToolStripMenuItem();
            this.企业设置 = new System.Windows.Forms.ToolStripMenuItem();
            this.账户设置 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.注销登录 = new System.Windows.Forms.ToolStripMenuItem();
            this.TabBar_Menu = new DSkin.Controls.DSkinTabBar();
            this.tab_Home = new DSkin.Controls.DSkinTabItem();
            this.tab_Resume = new DSkin.Controls.DSkinTabItem();
            this.tab_RecruitManage = new DSkin.Controls.DSkinTabItem();
            this.tab_Forum = new DSkin.Controls.DSkinTabItem();
            this.tab_PersonalCenter = new DSkin.Controls.DSkinTabItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tabPag_Forum = new DSkin.Controls.DSkinTabItem();
            this.duiPic_Log = new DSkin.DirectUI.DuiPictureBox();
            this.关于2号招聘 = new System.Windows.Forms.ToolStripMenuItem();
            this.使用帮助 = new System.Windows.Forms.ToolStripMenuItem();
            this.在线升级 = new System.Windows.Forms.ToolStripMenuItem();
            this.pnl_Mask = new DSkin.Controls.DSkinPanel();
            this.设置 = new System.Windows.Forms.ToolStripMenuItem();
            this.退出 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_set = new DSkin.Controls.DSkinContextMenuStrip();
            this.toolMenu_招聘机器人 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolMenu_显示悬浮窗 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.开放平台 = new System.Windows.Forms.ToolStripMenuItem();
            this.系统修复 = new System.Windows.Forms.ToolStripMenuItem();
            this.timer_GC = new System.Windows.Forms.Timer(this.components);
            this.timer_my = new System.Windows.Forms.Timer(this.components);
            this.pnl_menu = new DSkin.Controls.DSkinPanel();
            this.lb_Team = new DSkin.Controls.DSkinLabel();
            this.dui_pic_group = new DSkin.DirectUI.DuiPictureBox();
            this.dui_lb_TeamName = new DSkin.DirectUI.DuiLabel();
            this.dui_pic_team_change = new DSkin.DirectUI.DuiPictureBox();
            this.dui_pic_up = new DSkin.DirectUI.DuiPictureBox();
            this.menu_Team = new DSkin.Controls.DSkinContextMenuStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.创建新团队 = new System.Windows.Forms.ToolStripMenuItem();
            this.加入团队 = new System.Windows.Forms.ToolStripMenuItem();
            this.团队管理 = new System.Windows.Forms.ToolStripMenuItem();
            this.ucMessage_my = new EVLAVAN.HR.Main.usContrl.ucMessage();
            this.ucBasePrompt_my = new EVLAVAN.HR.Main.usContrl.ucBasePrompt();
            this.ucSuspensionWindow_My = new EVLAVAN.HR.Main.usContrl.ucSuspensionWindow();
            this.ucUserHead_My = new EVLAVAN.HR.Main.usContrl.ucUserHead();
            this.ucPrompt1 = new EVLAVAN.HR.Main.usContrl.ucPrompt();
            this.menu_Notify.SuspendLayout();
            this.tabCtrl_Main.SuspendLayout();
            this.tabPag_HomePage.SuspendLayout();
            this.tabPag_MyResumes.SuspendLayout();
            this.pnl_MyResumes.SuspendLayout();
            this.pnl_ResumesRight.SuspendLayout();
            this.pnl_ResumesDetail.SuspendLayout();
            this.pnl_ResumesList.SuspendLayout();
            this.pnl_Left.SuspendLayout();
            this.tabPag_RecruitManagement.SuspendLayout();
            this.dSkinTabPage2.SuspendLayout();
            this.tabPag_PersonalCenter.SuspendLayout();
            this.menu_Head.SuspendLayout();
            this.menu_set.SuspendLayout();
            this.pnl_menu.SuspendLayout();
            this.menu_Team.SuspendLayout();
            this.SuspendLayout();
            // 
            // nico_Main
            // 
            nico_Main.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            nico_Main.BalloonTipText = "ff";
            nico_Main.ContextMenuStrip = menu_Notify;
            nico_Main.Icon = global::EVLAVAN.HR.Main.Properties.Resources.logo;
            nico_Main.Text = "三茅招聘";
            nico_Main.Visible = true;
            nico_Main.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nico_Main_MouseClick);
            // 
            // menu_Notify
            // 
            this.menu_Notify.Arrow = System.Drawing.Color.Black;
            this.menu_Notify.Back = System.Drawing.Color.White;
            this.menu_Notify.BackRadius = 4;
            this.menu_Notify.Base = System.Drawing.Color.White;
            this.menu_Notify.CheckedImage = null;
            this.menu_Notify.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.menu_Notify.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.menu_Notify.Fore = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.menu_Notify.HoverFore = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.menu_Notify.ItemAnamorphosis = false;
            this.menu_Notify.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.menu_Notify.ItemBorderShow = false;
            this.menu_Notify.ItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.menu_Notify.ItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.menu_Notify.ItemRadius = 4;
            this.menu_Notify.ItemRadiusStyle = DSkin.Common.RoundStyle.None;
            this.menu_Notify.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.显示ToolStripMenuItem,
            this.toolStripSeparator4,
            this.toolMenu_招聘机器人2,
            this.toolMenu_显示悬浮窗2,
            this.toolStripSeparator5,
            this.意见反馈toolStripMenuItem,
            this.使用帮助ToolStripMenuItem,
            this.退出ToolStripMenuItem});
            this.menu_Notify.ItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.menu_Notify.Name = "dSkinContextMenuStrip2";
            this.menu_Notify.RadiusStyle = DSkin.Common.RoundStyle.All;
            this.menu_Notify.ShowImageMargin = false;
            this.menu_Notify.Size = new System.Drawing.Size(112, 172);
            this.menu_Notify.SkinAllColor = true;
            this.menu_Notify.TitleAnamorphosis = true;
            this.menu_Notify.TitleColor = System.Drawing.Color.White;
            this.menu_Notify.TitleRadius = 1;
            this.menu_Notify.TitleRadiusStyle = DSkin.Common.RoundStyle.All;
            // 
            // 显示ToolStripMenuItem
            // 
            this.显示ToolStripMenuItem.AutoSize = false;
            this.显示ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.显示ToolStripMenuItem.Name = "显示ToolStripMenuItem";
            this.显示ToolStripMenuItem.Size = new System.Drawing.Size(127, 26);
            this.显示ToolStripMenuItem.Text = "显示";
            this.显示ToolStripMenuItem.Click += new System.EventHandler(this.显示ToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(108, 6);
            // 
            // toolMenu_招聘机器人2
            // 
            this.toolMenu_招聘机器人2.AutoSize = false;
            this.toolMenu_招聘机器人2.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.toolMenu_招聘机器人2.Name = "toolMenu_招聘机器人2";
            this.toolMenu_招聘机器人2.Size = new System.Drawing.Size(127, 26);
            this.toolMenu_招聘机器人2.Text = "关闭机器人";
            this.toolMenu_招聘机器人2.Click += new System.EventHandler(this.toolMenu_招聘机器人_Click);
            // 
            // toolMenu_显示悬浮窗2
            // 
            this.toolMenu_显示悬浮窗2.AutoSize = false;
            this.toolMenu_显示悬浮窗2.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.toolMenu_显示悬浮窗2.Name = "toolMenu_显示悬浮窗2";
            this.toolMenu_显示悬浮窗2.Size = new System.Drawing.Size(127, 26);
            this.toolMenu_显示悬浮窗2.Tag = "1";
            this.toolMenu_显示悬浮窗2.Text = "显示悬浮窗";
            this.toolMenu_显示悬浮窗2.Click += new System.EventHandler(this.toolMenu_显示悬浮窗_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(108, 6);
            // 
            // 意见反馈toolStripMenuItem
            // 
            this.意见反馈toolStripMenuItem.AutoSize = false;
            this.意见反馈toolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.意见反馈toolStripMenuItem.Name = "意见反馈toolStripMenuItem";
            this.意见反馈toolStripMenuItem.Size = new System.Drawing.Size(127, 26);
            this.意见反馈toolStripMenuItem.Text = "意见反馈";
            this.意见反馈toolStripMenuItem.Click += new System.EventHandler(this.意见反馈toolStripMenuItem_Click);
            // 
            // 使用帮助ToolStripMenuItem
            // 
            this.使用帮助ToolStripMenuItem.AutoSize = false;
            this.使用帮助ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.使用帮助ToolStripMenuItem.Name = "使用帮助ToolStripMenuItem";
            this.使用帮助ToolStripMenuItem.Size = new System.Drawing.Size(127, 26);
            this.使用帮助ToolStripMenuItem.Text = "使用帮助";
            this.使用帮助ToolStripMenuItem.Click += new System.EventHandler(this.使用帮助ToolStripMenuItem_Click);
            // 
            // 退出ToolStripMenuItem
            // 
            this.退出ToolStripMenuItem.AutoSize = false;
            this.退出ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.退出ToolStripMenuItem.Name = "退出ToolStripMenuItem";
            this.退出ToolStripMenuItem.Size = new System.Drawing.Size(127, 26);
            this.退出ToolStripMenuItem.Text = "退出";
            this.退出ToolStripMenuItem.Click += new System.EventHandler(this.退出ToolStripMenuItem_Click);
            // 
            // dbtn_MaxLeft
            // 
            this.dbtn_MaxLeft.AdaptImage = true;
            this.dbtn_MaxLeft.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.dbtn_MaxLeft.BaseColor = System.Drawing.Color.Transparent;
            this.dbtn_MaxLeft.ButtonBorderColor = System.Drawing.Color.Transparent;
            this.dbtn_MaxLeft.ButtonBorderWidth = 0;
            this.dbtn_MaxLeft.DialogResult = System.Windows.Forms.DialogResult.None;
            this.dbtn_MaxLeft.HoverColor = System.Drawing.Color.Empty;
            this.dbtn_MaxLeft.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.left_column_btn_spreads_sel;
            this.dbtn_MaxLeft.IsDrawText = false;
            this.dbtn_MaxLeft.Location = new System.Drawing.Point(0, 320);
            this.dbtn_MaxLeft.Name = "dbtn_MaxLeft";
            this.dbtn_MaxLeft.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.left_column_btn_spreads_2x;
            this.dbtn_MaxLeft.PressColor = System.Drawing.Color.Empty;
            this.dbtn_MaxLeft.PressedImage = global::EVLAVAN.HR.Main.Properties.Resources.left_column_btn_spreads_sel;
            this.dbtn_MaxLeft.Radius = 10;
            this.dbtn_MaxLeft.RoundStyle = DSkin.Common.RoundStyle.Right;
            this.dbtn_MaxLeft.ShowButtonBorder = true;
            this.dbtn_MaxLeft.Size = new System.Drawing.Size(16, 42);
            this.dbtn_MaxLeft.TabIndex = 13;
            this.dbtn_MaxLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dbtn_MaxLeft.TextPadding = 0;
            this.dbtn_MaxLeft.Visible = false;
            this.dbtn_MaxLeft.Click += new System.EventHandler(this.dbtn_MaxLeft_Click);
            // 
            // systemButton1
            // 
            systemButton1.HoverBackColor = System.Drawing.Color.Transparent;
            systemButton1.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.nac_ic_more_sel;
            systemButton1.NormalColor = System.Drawing.Color.Transparent;
            systemButton1.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.nac_ic_more_nor;
            systemButton1.PressBackColor = System.Drawing.Color.Transparent;
            systemButton1.PressColor = System.Drawing.Color.Transparent;
            systemButton1.PressImage = global::EVLAVAN.HR.Main.Properties.Resources.nac_ic_more_sel;
            systemButton1.Size = new System.Drawing.Size(32, 50);
            // 
            // tabCtrl_Main
            // 
            this.tabCtrl_Main.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tabCtrl_Main.BitmapCache = false;
            this.tabCtrl_Main.Borders.AllWidth = 0;
            this.tabCtrl_Main.Borders.BottomWidth = 0;
            this.tabCtrl_Main.Borders.LeftWidth = 0;
            this.tabCtrl_Main.Borders.RightWidth = 0;
            this.tabCtrl_Main.Borders.TopWidth = 0;
            this.tabCtrl_Main.Controls.Add(this.tabPag_HomePage);
            this.tabCtrl_Main.Controls.Add(this.tabPag_MyResumes);
            this.tabCtrl_Main.Controls.Add(this.tabPag_RecruitManagement);
            this.tabCtrl_Main.Controls.Add(this.dSkinTabPage2);
            this.tabCtrl_Main.Controls.Add(this.tabPag_PersonalCenter);
            this.tabCtrl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCtrl_Main.HoverBackColors = new System.Drawing.Color[] {
        System.Drawing.Color.Transparent,
        System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))))};
            this.tabCtrl_Main.ImgSize = new System.Drawing.Size(0, 0);
            this.tabCtrl_Main.ImgTxtSpace = 0;
            this.tabCtrl_Main.ItemBackgroundImage = null;
            this.tabCtrl_Main.ItemBackgroundImageHover = null;
            this.tabCtrl_Main.ItemBackgroundImageSelected = null;
            this.tabCtrl_Main.ItemSize = new System.Drawing.Size(1, 1);
            this.tabCtrl_Main.Location = new System.Drawing.Point(1, 71);
            this.tabCtrl_Main.Margin = new System.Windows.Forms.Padding(0);
            this.tabCtrl_Main.Name = "tabCtrl_Main";
            this.tabCtrl_Main.NormalBackColors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))))};
            this.tabCtrl_Main.Padding = new System.Drawing.Point(0, 0);
            this.tabCtrl_Main.PageImagePosition = DSkin.Controls.ePageImagePosition.Left;
            this.tabCtrl_Main.SelectedBackColors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))))};
            this.tabCtrl_Main.Size = new System.Drawing.Size(1278, 645);
            this.tabCtrl_Main.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabCtrl_Main.TabIndex = 18;
            this.tabCtrl_Main.UpdownBtnArrowNormalColor = System.Drawing.Color.Black;
            this.tabCtrl_Main.UpdownBtnArrowPressColor = System.Drawing.Color.Gray;
            this.tabCtrl_Main.UpdownBtnBackColor = System.Drawing.Color.White;
            this.tabCtrl_Main.UpdownBtnBorderColor = System.Drawing.Color.Black;
            // 
            // tabPag_HomePage
            // 
            this.tabPag_HomePage.BackColor = System.Drawing.Color.Transparent;
            this.tabPag_HomePage.Controls.Add(this.ucWorkbench_my);
            this.tabPag_HomePage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPag_HomePage.IsSelectTab = false;
            this.tabPag_HomePage.Location = new System.Drawing.Point(0, 1);
            this.tabPag_HomePage.Name = "tabPag_HomePage";
            this.tabPag_HomePage.Size = new System.Drawing.Size(1278, 644);
            this.tabPag_HomePage.TabIndex = 1;
            this.tabPag_HomePage.TabItemImage = null;
            this.tabPag_HomePage.Text = "工作台";
            // 
            // ucWorkbench_my
            // 
            this.ucWorkbench_my.BackColor = System.Drawing.Color.White;
            this.ucWorkbench_my.BitmapCache = false;
            this.ucWorkbench_my.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucWorkbench_my.Location = new System.Drawing.Point(0, 0);
            this.ucWorkbench_my.Name = "ucWorkbench_my";
            this.ucWorkbench_my.RightBottom = global::EVLAVAN.HR.Main.Properties.Resources.bgse22e2;
            this.ucWorkbench_my.Size = new System.Drawing.Size(1278, 644);
            this.ucWorkbench_my.TabIndex = 0;
            // 
            // tabPag_MyResumes
            // 
            this.tabPag_MyResumes.AllowDrop = true;
            this.tabPag_MyResumes.BackColor = System.Drawing.Color.Transparent;
            this.tabPag_MyResumes.Controls.Add(this.ucResumesDragPic_My);
            this.tabPag_MyResumes.Controls.Add(this.pnl_SplitterLeft);
            this.tabPag_MyResumes.Controls.Add(this.pnl_MyResumes);
            this.tabPag_MyResumes.Controls.Add(this.pnl_Left);
            this.tabPag_MyResumes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPag_MyResumes.IsSelectTab = false;
            this.tabPag_MyResumes.Location = new System.Drawing.Point(0, 1);
            this.tabPag_MyResumes.Margin = new System.Windows.Forms.Padding(0);
            this.tabPag_MyResumes.Name = "tabPag_MyResumes";
            this.tabPag_MyResumes.Size = new System.Drawing.Size(1278, 644);
            this.tabPag_MyResumes.TabIndex = 0;
            this.tabPag_MyResumes.TabItemImage = null;
            this.tabPag_MyResumes.Text = "我的简历";
            this.tabPag_MyResumes.UseVisualStyleBackColor = true;
            this.tabPag_MyResumes.Visible = false;
            // 
            // ucResumesDragPic_My
            // 
            this.ucResumesDragPic_My.BackColor = System.Drawing.Color.Transparent;
            this.ucResumesDragPic_My.BitmapCache = false;
            this.ucResumesDragPic_My.Location = new System.Drawing.Point(0, 0);
            this.ucResumesDragPic_My.Name = "ucResumesDragPic_My";
            this.ucResumesDragPic_My.RightBottom = global::EVLAVAN.HR.Main.Properties.Resources.bgse22e2;
            this.ucResumesDragPic_My.SelectCount = 0;
            this.ucResumesDragPic_My.Size = new System.Drawing.Size(66, 78);
            this.ucResumesDragPic_My.TabIndex = 20;
            this.ucResumesDragPic_My.Visible = false;
            // 
            // pnl_SplitterLeft
            // 
            this.pnl_SplitterLeft.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pnl_SplitterLeft.BackColor = System.Drawing.Color.Transparent;
            this.pnl_SplitterLeft.Cursor = System.Windows.Forms.Cursors.SizeWE;
            this.pnl_SplitterLeft.Location = new System.Drawing.Point(200, 0);
            this.pnl_SplitterLeft.Name = "pnl_SplitterLeft";
            this.pnl_SplitterLeft.RightBottom = global::EVLAVAN.HR.Main.Properties.Resources.crew3f358e;
            this.pnl_SplitterLeft.Size = new System.Drawing.Size(5, 618);
            this.pnl_SplitterLeft.TabIndex = 19;
            this.pnl_SplitterLeft.Text = "dSkinPanel3";
            this.pnl_SplitterLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnl_SplitterLeft_MouseDown);
            this.pnl_SplitterLeft.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnl_SplitterLeft_MouseMove);
            this.pnl_SplitterLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnl_SplitterLeft_MouseUp);
            // 
            // pnl_MyResumes
            // 
            this.pnl_MyResumes.BackColor = System.Drawing.Color.White;
            this.pnl_MyResumes.Borders.AllWidth = 0;
            this.pnl_MyResumes.Borders.BottomWidth = 0;
            this.pnl_MyResumes.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.pnl_MyResumes.Borders.LeftWidth = 0;
            this.pnl_MyResumes.Borders.RightWidth = 0;
            this.pnl_MyResumes.Borders.TopWidth = 0;
            this.pnl_MyResumes.Controls.Add(this.pnl_splitter);
            this.pnl_MyResumes.Controls.Add(this.dbtn_MaxLeft);
            this.pnl_MyResumes.Controls.Add(this.pnl_ResumesRight);
            this.pnl_MyResumes.Controls.Add(this.pnl_ResumesList);
            this.pnl_MyResumes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_MyResumes.Location = new System.Drawing.Point(200, 0);
            this.pnl_MyResumes.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_MyResumes.Name = "pnl_MyResumes";
            this.pnl_MyResumes.RightBottom = global::EVLAVAN.HR.Main.Properties.Resources.資源_52;
            this.pnl_MyResumes.Size = new System.Drawing.Size(1078, 644);
            this.pnl_MyResumes.TabIndex = 16;
            this.pnl_MyResumes.Text = "btft_main";
            this.pnl_MyResumes.SizeChanged += new System.EventHandler(this.pnl_MyResumes_SizeChanged);
            // 
            // pnl_splitter
            // 
            this.pnl_splitter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pnl_splitter.BackColor = System.Drawing.Color.Transparent;
            this.pnl_splitter.Cursor = System.Windows.Forms.Cursors.SizeWE;
            this.pnl_splitter.Location = new System.Drawing.Point(560, 0);
            this.pnl_splitter.Name = "pnl_splitter";
            this.pnl_splitter.RightBottom = global::EVLAVAN.HR.Main.Properties.Resources.crew3f358e;
            this.pnl_splitter.Size = new System.Drawing.Size(5, 644);
            this.pnl_splitter.TabIndex = 19;
            this.pnl_splitter.Text = "dSkinPanel3";
            this.pnl_splitter.Visible = false;
            this.pnl_splitter.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnl_splitter_MouseDown);
            this.pnl_splitter.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnl_splitter_MouseMove);
            this.pnl_splitter.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnl_splitter_MouseUp);
            // 
            // pnl_ResumesRight
            // 
            this.pnl_ResumesRight.BackColor = System.Drawing.Color.Transparent;
            this.pnl_ResumesRight.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.pnl_ResumesRight.Borders.LeftColor = System.Drawing.Color.Transparent;
            this.pnl_ResumesRight.Borders.LeftWidth = 0;
            this.pnl_ResumesRight.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.pnl_ResumesRight.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.pnl_ResumesRight.Controls.Add(this.ucMultiResume_my);
            this.pnl_ResumesRight.Controls.Add(this.dscrbar_Bottom);
            this.pnl_ResumesRight.Controls.Add(this.pnl_ResumesDetail);
            this.pnl_ResumesRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_ResumesRight.DUIControls.Add(this.duiPictureBox2);
            this.pnl_ResumesRight.Location = new System.Drawing.Point(370, 0);
            this.pnl_ResumesRight.Name = "pnl_ResumesRight";
            this.pnl_ResumesRight.RightBottom = global::EVLAVAN.HR.Main.Properties.Resources.bg66fc6e;
            this.pnl_ResumesRight.Size = new System.Drawing.Size(708, 644);
            this.pnl_ResumesRight.TabIndex = 18;
            this.pnl_ResumesRight.Text = "计算机科学123";
            this.pnl_ResumesRight.Resize += new System.EventHandler(this.pnl_ResumesRight_Resize);
            // 
            // ucMultiResume_my
            // 
            this.ucMultiResume_my.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucMultiResume_my.BackColor = System.Drawing.Color.White;
            this.ucMultiResume_my.BitmapCache = false;
            this.ucMultiResume_my.Location = new System.Drawing.Point(0, 0);
            this.ucMultiResume_my.Name = "ucMultiResume_my";
            this.ucMultiResume_my.Rid = null;
            this.ucMultiResume_my.RightBottom = global::EVLAVAN.HR.Main.Properties.Resources.bga4f347;
            this.ucMultiResume_my.SelectFolder = null;
            this.ucMultiResume_my.Size = new System.Drawing.Size(405, 644);
            this.ucMultiResume_my.TabIndex = 12;
            this.ucMultiResume_my.Visible = false;
            this.ucMultiResume_my.ReDataBind += new EVLAVAN.HR.Main.usContrl.ucMultiResume.ReDataBindEventHandler(this.ucResumesList_Detail_ReDataBind);
            this.ucMultiResume_my.ReLoadResumeListItem += new System.EventHandler<EVLAVAN.HR.Main.ReLoadResumeListItemEventArgs>(this.ucResumesList_Detail_ReLoadResumeListItem);
            // 
            // dscrbar_Bottom
            // 
            this.dscrbar_Bottom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dscrbar_Bottom.ArrowHeight = 12;
            this.dscrbar_Bottom.ArrowHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.dscrbar_Bottom.ArrowNormalColor = System.Drawing.Color.Gray;
            this.dscrbar_Bottom.ArrowPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.dscrbar_Bottom.ArrowScrollBarGap = 3;
            this.dscrbar_Bottom.BackColor = System.Drawing.Color.Transparent;
            this.dscrbar_Bottom.Borders.AllWidth = 0;
            this.dscrbar_Bottom.Borders.BottomWidth = 0;
            this.dscrbar_Bottom.Borders.LeftWidth = 0;
            this.dscrbar_Bottom.Borders.RightWidth = 0;
            this.dscrbar_Bottom.Borders.TopWidth = 0;
            this.dscrbar_Bottom.LargeChange = 10;
            this.dscrbar_Bottom.Location = new System.Drawing.Point(0, 636);
            this.dscrbar_Bottom.Maximum = 100;
            this.dscrbar_Bottom.Minimum = 0;
            this.dscrbar_Bottom.Name = "dscrbar_Bottom";
            this.dscrbar_Bottom.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.dscrbar_Bottom.ScrollBarHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(158)))), ((int)(((byte)(158)))));
            this.dscrbar_Bottom.ScrollBarHoverImage = null;
            this.dscrbar_Bottom.ScrollBarLenght = 100;
            this.dscrbar_Bottom.ScrollBarNormalColor = System.Drawing.Color.Gray;
            this.dscrbar_Bottom.ScrollBarNormalImage = null;
            this.dscrbar_Bottom.ScrollBarPadding = 0;
            this.dscrbar_Bottom.ScrollBarPartitionWidth = new System.Windows.Forms.Padding(5);
            this.dscrbar_Bottom.ScrollBarPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.dscrbar_Bottom.ScrollBarPressImage = null;
            this.dscrbar_Bottom.ShowArrow = false;
            this.dscrbar_Bottom.Size = new System.Drawing.Size(708, 8);
            this.dscrbar_Bottom.SmallChange = 1;
            this.dscrbar_Bottom.TabIndex = 10;
            this.dscrbar_Bottom.Text = "dSkinScrollBar1";
            this.dscrbar_Bottom.Value = 0;
            this.dscrbar_Bottom.ValueChanged += new System.EventHandler(this.dscrbar_Bottom_ValueChanged);
            // 
            // pnl_ResumesDetail
            // 
            this.pnl_ResumesDetail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pnl_ResumesDetail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.pnl_ResumesDetail.Controls.Add(this.ucResumeDetail_my);
            this.pnl_ResumesDetail.Location = new System.Drawing.Point(0, 0);
            this.pnl_ResumesDetail.Name = "pnl_ResumesDetail";
            this.pnl_ResumesDetail.RightBottom = global::EVLAVAN.HR.Main.Properties.Resources.bg45d4ec;
            this.pnl_ResumesDetail.Size = new System.Drawing.Size(169, 644);
            this.pnl_ResumesDetail.TabIndex = 11;
            this.pnl_ResumesDetail.Text = "dSkinPanel4";
            // 
            // ucResumeDetail_my
            // 
            this.ucResumeDetail_my.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucResumeDetail_my.BackColor = System.Drawing.Color.White;
            this.ucResumeDetail_my.BitmapCache = false;
            this.ucResumeDetail_my.Cate = 0;
            this.ucResumeDetail_my.Extension = null;
            this.ucResumeDetail_my.IsEditRecume = -1;
            this.ucResumeDetail_my.IsFullScreen = false;
            this.ucResumeDetail_my.IsPermission = true;
            this.ucResumeDetail_my.KeyWord = null;
            this.ucResumeDetail_my.Location = new System.Drawing.Point(0, 0);
            this.ucResumeDetail_my.Mode = EVLAVAN.HR.Common.Enums.EnumMode.New_Mail;
            this.ucResumeDetail_my.Name = "ucResumeDetail_my";
            this.ucResumeDetail_my.OptNum = 0;
            this.ucResumeDetail_my.Real_Sourse = 0;
            this.ucResumeDetail_my.Rid = 0;
            this.ucResumeDetail_my.RightBottom = global::EVLAVAN.HR.Main.Properties.Resources.bg45d4ec;
            this.ucResumeDetail_my.Size = new System.Drawing.Size(720, 644);
            this.ucResumeDetail_my.Sourse = 0;
            this.ucResumeDetail_my.SoursePath = null;
            this.ucResumeDetail_my.TabIndex = 0;
            this.ucResumeDetail_my.TabSelect = EVLAVAN.HR.Common.Enums.EnumResumeSelectTab.基本信息;
            this.ucResumeDetail_my.UpdateDate = null;
            // 
            // duiPictureBox2
            // 
            this.duiPictureBox2.AutoSize = false;
            this.duiPictureBox2.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.u72;
            this.duiPictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.duiPictureBox2.DesignModeCanMove = false;
            this.duiPictureBox2.DesignModeCanResize = false;
            this.duiPictureBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.duiPictureBox2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiPictureBox2.Images = null;
            this.duiPictureBox2.Location = new System.Drawing.Point(0, 0);
            this.duiPictureBox2.Name = "dui_Full";
            this.duiPictureBox2.Size = new System.Drawing.Size(708, 644);
            this.duiPictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            // 
            // pnl_ResumesList
            // 
            this.pnl_ResumesList.BackColor = System.Drawing.Color.Transparent;
            this.pnl_ResumesList.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.pnl_ResumesList.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.pnl_ResumesList.Controls.Add(this.ucHistoryKeyword1);
            this.pnl_ResumesList.Controls.Add(this.ucKeyword1);
            this.pnl_ResumesList.Controls.Add(this.ucResumesList_Detail);
            this.pnl_ResumesList.Controls.Add(this.ucSearch_Resumes);
            this.pnl_ResumesList.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnl_ResumesList.Location = new System.Drawing.Point(0, 0);
            this.pnl_ResumesList.Name = "pnl_ResumesList";
            this.pnl_ResumesList.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.pnl_ResumesList.RightBottom = global::EVLAVAN.HR.Main.Properties.Resources.bga4f347;
            this.pnl_ResumesList.Size = new System.Drawing.Size(370, 644);
            this.pnl_ResumesList.TabIndex = 16;
            this.pnl_ResumesList.Text = "btft_main";
            this.pnl_ResumesList.Resize += new System.EventHandler(this.pnl_ResumesList_Resize);
            // 
            // ucHistoryKeyword1
            // 
            this.ucHistoryKeyword1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucHistoryKeyword1.BackColor = System.Drawing.Color.Transparent;
            this.ucHistoryKeyword1.BitmapCache = false;
            this.ucHistoryKeyword1.KeyWord = "";
            this.ucHistoryKeyword1.Location = new System.Drawing.Point(28, 56);
            this.ucHistoryKeyword1.Name = "ucHistoryKeyword1";
            this.ucHistoryKeyword1.RightBottom = global::EVLAVAN.HR.Main.Properties.Resources.bg1b940a;
            this.ucHistoryKeyword1.Size = new System.Drawing.Size(187, 257);
            this.ucHistoryKeyword1.TabIndex = 9;
            this.ucHistoryKeyword1.Visible = false;
            this.ucHistoryKeyword1.SelectKeyWord += new EVLAVAN.HR.Main.usContrl.ucHistoryKeyword.SelectKeyWordEventHandler(this.ucHistoryKeyword1_SelectKeyWord);
            // 
            // ucKeyword1
            // 
            this.ucKeyword1.BackColor = System.Drawing.Color.Transparent;
            this.ucKeyword1.BitmapCache = false;
            this.ucKeyword1.KeyWord = "";
            this.ucKeyword1.Location = new System.Drawing.Point(35, 56);
            this.ucKeyword1.Name = "ucKeyword1";
            this.ucKeyword1.RightBottom = global::EVLAVAN.HR.Main.Properties.Resources.bgc13cfb;
            this.ucKeyword1.Size = new System.Drawing.Size(320, 257);
            this.ucKeyword1.TabIndex = 8;
            this.ucKeyword1.Visible = false;
            this.ucKeyword1.SelectKeyWord += new EVLAVAN.HR.Main.usContrl.ucKeyword.SelectKeyWordEventHandler(this.ucKeyword1_SelectKeyWord);
            // 
            // ucResumesList_Detail
            // 
            this.ucResumesList_Detail.AllResumeCount = 0;
            this.ucResumesList_Detail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(243)))), ((int)(((byte)(243)))));
            this.ucResumesList_Detail.BitmapCache = false;
            this.ucResumesList_Detail.Borders.AllWidth = 0;
            this.ucResumesList_Detail.Borders.BottomWidth = 0;
            this.ucResumesList_Detail.Borders.LeftWidth = 0;
            this.ucResumesList_Detail.Borders.RightWidth = 0;
            this.ucResumesList_Detail.Borders.TopWidth = 0;
            this.ucResumesList_Detail.Cate = 0;
            this.ucResumesList_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucResumesList_Detail.FolderId = "";
            this.ucResumesList_Detail.IsExCity = true;
            this.ucResumesList_Detail.IsLocationSerach = true;
            this.ucResumesList_Detail.KeyWord = "";
            this.ucResumesList_Detail.Location = new System.Drawing.Point(1, 99);
            this.ucResumesList_Detail.Margin = new System.Windows.Forms.Padding(0);
            this.ucResumesList_Detail.Mode = 1;
            this.ucResumesList_Detail.Name = "ucResumesList_Detail";
            this.ucResumesList_Detail.PageSize = 50;
            this.ucResumesList_Detail.RightBottom = global::EVLAVAN.HR.Main.Properties.Resources.bg9b4;
            this.ucResumesList_Detail.SelectFolder = null;
            this.ucResumesList_Detail.SelectRid = 0;
            this.ucResumesList_Detail.Size = new System.Drawing.Size(368, 545);
            this.ucResumesList_Detail.Source = 0;
            this.ucResumesList_Detail.SynchronCount = 0;
            this.ucResumesList_Detail.SynchronType = 0;
            this.ucResumesList_Detail.TabIndex = 6;
            this.ucResumesList_Detail.TimeSort = "-1";
            this.ucResumesList_Detail.TotalCount = 0;
            this.ucResumesList_Detail.Type = 0;
            this.ucResumesList_Detail.UcLeft_My = null;
            this.ucResumesList_Detail.OnPageClick += new EVLAVAN.HR.Main.usContrl.ucResumesList.OnPageClickEventHandler(this.ucResumesList_Detail_OnPageClick);
            this.ucResumesList_Detail.ExcludeReadedClick += new EVLAVAN.HR.Main.usContrl.ucResumesList.ExcludeReadedClickEventHandler(this.ucResumesList_Detail_ExcludeReadedClick);
            this.ucResumesList_Detail.ReDataBind += new EVLAVAN.HR.Main.usContrl.ucResumesList.ReDataBindEventHandler(this.ucResumesList_Detail_ReDataBind);
            this.ucResumesList_Detail.SelectResumed += new EVLAVAN.HR.Main.usContrl.ucResumesList.SelectResumedEventHandler(this.ucResumesList_Detail_SelectResumed);
            this.ucResumesList_Detail.FullScreenClick += new System.EventHandler(this.ucResumesList_Detail_FullScreenClick);
            this.ucResumesList_Detail.DragItemClick += new EVLAVAN.HR.Main.usContrl.ucResumesList.DragItemClickEventHandler(this.ucResumesList_Detail_DragItemClick);
            this.ucResumesList_Detail.DataBinded += new EVLAVAN.HR.Main.usContrl.ucResumesList.DataBindedEventHandler(this.ucResumesList_Detail_DataBinded);
            this.ucResumesList_Detail.EditClick += new System.EventHandler<EVLAVAN.HR.Main.ResumeEditEventArgs>(this.ucResumesList_Detail_EditClick);
            this.ucResumesList_Detail.AddResumesClick += new EVLAVAN.HR.Main.usContrl.ucResumesList.AddResumesClickEventHandler(this.ucLeft_My_AddResumesClick);
            this.ucResumesList_Detail.OnAccurateSearch += new EVLAVAN.HR.Main.usContrl.ucResumesList.OnAccurateSearchEventHandler(this.ucResumesList_Detail_TimeSequenceClick);
            this.ucResumesList_Detail.EditedLable += new EVLAVAN.HR.Main.usContrl.ucResumesList.EditedLableEventHandler(this.ucResumeDetail_my_EditedLable);
            this.ucResumesList_Detail.ManageChannelAccountClick += new System.EventHandler(this.ucCondition_new_My_ManageChannelAccount);
            this.ucResumesList_Detail.SearchConditionChange += new System.EventHandler(this.ucResumesList_Detail_SearchConditionChange);
            // 
            // ucSearch_Resumes
            // 
            this.ucSearch_Resumes.BackColor = System.Drawing.Color.White;
            this.ucSearch_Resumes.BitmapCache = false;
            this.ucSearch_Resumes.Borders.BottomColor = System.Drawing.Color.Transparent;
            this.ucSearch_Resumes.Borders.BottomWidth = 0;
            this.ucSearch_Resumes.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.ucSearch_Resumes.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.ucSearch_Resumes.Borders.TopColor = System.Drawing.Color.Transparent;
            this.ucSearch_Resumes.Borders.TopWidth = 0;
            this.ucSearch_Resumes.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucSearch_Resumes.KeyWord = "";
            this.ucSearch_Resumes.Location = new System.Drawing.Point(1, 0);
            this.ucSearch_Resumes.Name = "ucSearch_Resumes";
            this.ucSearch_Resumes.RightBottom = global::EVLAVAN.HR.Main.Properties.Resources.bg4047f6;
            this.ucSearch_Resumes.SearchResumeType = EVLAVAN.HR.Common.Enums.EnumSearchResumeType.Receive;
            this.ucSearch_Resumes.Size = new System.Drawing.Size(368, 99);
            this.ucSearch_Resumes.TabIndex = 4;
            this.ucSearch_Resumes.TabStop = false;
            this.ucSearch_Resumes.TextBoxWidth = 187;
            this.ucSearch_Resumes.Type = EVLAVAN.HR.Common.Enums.EnumSearchType.Resume;
            this.ucSearch_Resumes.OnSearchClick += new EVLAVAN.HR.Main.usContrl.ucSearch.OnSearchClickEventHandler(this.ucSearch_Resumes_OnSearchClick);
            this.ucSearch_Resumes.OnConditionClick += new EVLAVAN.HR.Main.usContrl.ucSearch.OnConditionClickEventHandler(this.ucSearch_Resumes_OnConditionClick);
            this.ucSearch_Resumes.ClearConditionClick += new EVLAVAN.HR.Main.usContrl.ucSearch.ClearConditionClickEventHandler(this.ucSearch_Resumes_ClearConditionClick);
            // 
            // pnl_Left
            // 
            this.pnl_Left.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Left.Controls.Add(this.ucLeft_My);
            this.pnl_Left.Controls.Add(this.ucCondition_new_My);
            this.pnl_Left.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnl_Left.Location = new System.Drawing.Point(0, 0);
            this.pnl_Left.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_Left.Name = "pnl_Left";
            this.pnl_Left.RightBottom = global::EVLAVAN.HR.Main.Properties.Resources.bg3eefcd;
            this.pnl_Left.Size = new System.Drawing.Size(200, 644);
            this.pnl_Left.TabIndex = 17;
            this.pnl_Left.Text = "btft_main";
            // 
            // ucLeft_My
            // 
            this.ucLeft_My.AllowDrop = true;
            this.ucLeft_My.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucLeft_My.BackColor = System.Drawing.Color.Transparent;
            this.ucLeft_My.BitmapCache = false;
            this.ucLeft_My.IsResumesDraging = false;
            this.ucLeft_My.Location = new System.Drawing.Point(0, 0);
            this.ucLeft_My.Margin = new System.Windows.Forms.Padding(0);
            this.ucLeft_My.Name = "ucLeft_My";
            this.ucLeft_My.RightBottom = global::EVLAVAN.HR.Main.Properties.Resources.bg216703;
            this.ucLeft_My.Size = new System.Drawing.Size(200, 645);
            this.ucLeft_My.TabIndex = 0;
            this.ucLeft_My.AddResumesClick += new EVLAVAN.HR.Main.usContrl.ucLeft.AddResumesClickEventHandler(this.ucLeft_My_AddResumesClick);
            this.ucLeft_My.DragResumesGiveFeedback += new EVLAVAN.HR.Main.usContrl.ucLeft.DragResumesGiveFeedbackEventHandler(this.ucLeft_My_DragResumesGiveFeedback);
            this.ucLeft_My.DragResumesed += new EVLAVAN.HR.Main.usContrl.ucLeft.DragResumesedEventHandler(this.ucLeft_My_DragResumesed);
            this.ucLeft_My.ShareFolder += new EVLAVAN.HR.Main.usContrl.ucLeft.ShareFolderEventHandler(this.ucLeft_My_ShareFolder);
            this.ucLeft_My.ClickItem += new EVLAVAN.HR.Main.usContrl.ucLeft.ClickItemEventHandler(this.ucLeft_My_ClickItem);
            this.ucLeft_My.MinLeft += new EVLAVAN.HR.Main.usContrl.ucLeft.MinLeftEventHandler(this.ucLeft_My_MinLeft);
            // 
            // ucCondition_new_My
            // 
            this.ucCondition_new_My.BackColor = System.Drawing.Color.Transparent;
            this.ucCondition_new_My.BitmapCache = false;
            this.ucCondition_new_My.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCondition_new_My.IsLoad = false;
            this.ucCondition_new_My.IsShowButtonLeft = true;
            this.ucCondition_new_My.IsShowChannleAccountButton = true;
            this.ucCondition_new_My.IsShowFolderDrop = true;
            this.ucCondition_new_My.IsShowNerwPanelScrollBar = true;
            this.ucCondition_new_My.IsShowShadowImg = true;
            this.ucCondition_new_My.List_City = null;
            this.ucCondition_new_My.List_De_job_title = null;
            this.ucCondition_new_My.List_Last_job_title = null;
            this.ucCondition_new_My.List_live = null;
            this.ucCondition_new_My.List_Source = null;
            this.ucCondition_new_My.List_Tag = null;
            this.ucCondition_new_My.Location = new System.Drawing.Point(0, 0);
            this.ucCondition_new_My.Name = "ucCondition_new_My";
            this.ucCondition_new_My.PanelMainBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.ucCondition_new_My.RightBottom = global::EVLAVAN.HR.Main.Properties.Resources.bg69c84c;
            this.ucCondition_new_My.SelectFolder = null;
            this.ucCondition_new_My.SelectTeamMembers = null;
            this.ucCondition_new_My.Size = new System.Drawing.Size(200, 644);
            this.ucCondition_new_My.TabIndex = 1;
            this.ucCondition_new_My.SelectConditionChange += new EVLAVAN.HR.Main.usContrl.ucCondition_new.SelectConditionChangeEventHandler(this.ucCondition_new_My_SelectConditionChange);
            this.ucCondition_new_My.CloseCondition += new EVLAVAN.HR.Main.usContrl.ucCondition_new.CloseConditionEventHandler(this.ucCondition_new_My_CloseCondition);
            this.ucCondition_new_My.SelectFolderChange += new System.EventHandler<EVLAVAN.HR.Main.FolderSelectChangeEventArgs>(this.ucCondition_new_My_SelectFolderChange);
            // 
            // tabPag_RecruitManagement
            // 
            this.tabPag_RecruitManagement.BackColor = System.Drawing.Color.Transparent;
            this.tabPag_RecruitManagement.Controls.Add(this.ucRecruitManageMain_My);
            this.tabPag_RecruitManagement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPag_RecruitManagement.IsSelectTab = false;
            this.tabPag_RecruitManagement.Location = new System.Drawing.Point(0, 1);
            this.tabPag_RecruitManagement.Name = "tabPag_RecruitManagement";
            this.tabPag_RecruitManagement.Size = new System.Drawing.Size(1278, 644);
            this.tabPag_RecruitManagement.TabIndex = 2;
            this.tabPag_RecruitManagement.TabItemImage = null;
            this.tabPag_RecruitManagement.Visible = false;
            // 
            // ucRecruitManageMain_My
            // 
            this.ucRecruitManageMain_My.BackColor = System.Drawing.Color.Transparent;
            this.ucRecruitManageMain_My.BitmapCache = false;
            this.ucRecruitManageMain_My.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucRecruitManageMain_My.GotoUrl = null;
            this.ucRecruitManageMain_My.IsLoaded = true;
            this.ucRecruitManageMain_My.Location = new System.Drawing.Point(0, 0);
            this.ucRecruitManageMain_My.Name = "ucRecruitManageMain_My";
            this.ucRecruitManageMain_My.RightBottom = null;
            this.ucRecruitManageMain_My.Size = new System.Drawing.Size(1278, 644);
            this.ucRecruitManageMain_My.TabIndex = 1;
            this.ucRecruitManageMain_My.OpenResumes += new EVLAVAN.HR.Main.WebUI.RecruitManagement.ucRecruitManageMain.OpenResumesEventHandler(this.ucRecruitManage_Main_My_OpenResumes);
            this.ucRecruitManageMain_My.EvaluationClick += new EVLAVAN.HR.Main.WebUI.RecruitManagement.ucRecruitManageMain.EvaluationHandler(this.ucRight_EvaluationClick);
            this.ucRecruitManageMain_My.EditClick += new System.EventHandler<EVLAVAN.HR.Main.ResumeEditEventArgs>(this.ucRight_EditClick);
            this.ucRecruitManageMain_My.ResumeTab += new EVLAVAN.HR.Main.WebUI.RecruitManagement.ucRecruitManageMain.ResumeTabEventHandler(this.ucRecruitManage_Main_My_ResumesTab);
            this.ucRecruitManageMain_My.CancelForwarded += new EVLAVAN.HR.Main.WebUI.RecruitManagement.ucRecruitManageMain.CancelForwardedEventHandler(this.ucRecruitManage_Main_My_CancelForwarded);
            this.ucRecruitManageMain_My.BindClick += new EVLAVAN.HR.Main.WebUI.RecruitManagement.ucRecruitManageMain.BindClickEventHandler(this.PersonalCenterForm_UnbindClick);
            this.ucRecruitManageMain_My.UpgradeTeamClick += new System.EventHandler(this.btn_UpgradeTeam_Click);
            this.ucRecruitManageMain_My.ChangeTeam += new System.EventHandler(this.RecruitManageChangeTeam_Click);
            this.ucRecruitManageMain_My.UnbindClick += new EVLAVAN.HR.Main.WebUI.RecruitManagement.ucRecruitManageMain.UnbindClickEventHandler(this.PersonalCenterForm_UnbindClick);
            this.ucRecruitManageMain_My.ReLogin += new EVLAVAN.HR.Main.WebUI.RecruitManagement.ucRecruitManageMain.ReLoginEventHandler(this.WebApi_ReLogin);
            this.ucRecruitManageMain_My.VeiwUnread += new EVLAVAN.HR.Main.WebUI.RecruitManagement.ucRecruitManageMain.VeiwUnreadEventHandler(this.ucRecruitManageMain_My_VeiwUnread);
            this.ucRecruitManageMain_My.CheckAccountIsException += new System.EventHandler<EVLAVAN.HR.Main.CheckAccountIsExceptionEventArgs>(this.ucRecruitManageMain_My_CheckAccountIsException);
            this.ucRecruitManageMain_My.RebindAccount += new System.EventHandler<EVLAVAN.HR.Main.ReBindAccountEventArgs>(this.ReBindAccount);
            // 
            // dSkinTabPage2
            // 
            this.dSkinTabPage2.BackColor = System.Drawing.Color.Transparent;
            this.dSkinTabPage2.Controls.Add(this.pnl_forum);
            this.dSkinTabPage2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinTabPage2.IsSelectTab = false;
            this.dSkinTabPage2.Location = new System.Drawing.Point(0, 1);
            this.dSkinTabPage2.Name = "tabPag_Forum";
            this.dSkinTabPage2.Size = new System.Drawing.Size(1278, 644);
            this.dSkinTabPage2.TabIndex = 3;
            this.dSkinTabPage2.TabItemImage = null;
            this.dSkinTabPage2.Visible = false;
            // 
            // pnl_forum
            // 
            this.pnl_forum.BackColor = System.Drawing.Color.Transparent;
            this.pnl_forum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_forum.Location = new System.Drawing.Point(0, 0);
            this.pnl_forum.Name = "pnl_forum";
            this.pnl_forum.RightBottom = global::EVLAVAN.HR.Main.Properties.Resources.crewe2412e;
            this.pnl_forum.Size = new System.Drawing.Size(1278, 644);
            this.pnl_forum.TabIndex = 0;
            this.pnl_forum.Text = "btft_main";
            // 
            // tabPag_PersonalCenter
            // 
            this.tabPag_PersonalCenter.BackColor = System.Drawing.Color.Transparent;
            this.tabPag_PersonalCenter.Controls.Add(this.ucHtmlPersonalCenter_My);
            this.tabPag_PersonalCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPag_PersonalCenter.Location = new System.Drawing.Point(0, 1);
            this.tabPag_PersonalCenter.Name = "tabPag_PersonalCenter";
            this.tabPag_PersonalCenter.Size = new System.Drawing.Size(1278, 644);
            this.tabPag_PersonalCenter.TabIndex = 4;
            this.tabPag_PersonalCenter.TabItemImage = null;
            this.tabPag_PersonalCenter.Visible = false;
            // 
            // ucHtmlPersonalCenter_My
            // 
            this.ucHtmlPersonalCenter_My.BackColor = System.Drawing.Color.Transparent;
            this.ucHtmlPersonalCenter_My.BitmapCache = false;
            this.ucHtmlPersonalCenter_My.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucHtmlPersonalCenter_My.GotoUrl = null;
            this.ucHtmlPersonalCenter_My.IsLoaded = true;
            this.ucHtmlPersonalCenter_My.Location = new System.Drawing.Point(0, 0);
            this.ucHtmlPersonalCenter_My.Name = "ucHtmlPersonalCenter_My";
            this.ucHtmlPersonalCenter_My.RightBottom = global::EVLAVAN.HR.Main.Properties.Resources.bgb70d46;
            this.ucHtmlPersonalCenter_My.Size = new System.Drawing.Size(1278, 644);
            this.ucHtmlPersonalCenter_My.TabIndex = 0;
            this.ucHtmlPersonalCenter_My.UpdateIHeadermage += new EVLAVAN.HR.Main.WebUI.User.ucHtmlPersonalCenter.UpdateIHeadermageEventHandler(this.UpdateIHeadermage);
            this.ucHtmlPersonalCenter_My.UpgradeTeamClick += new System.EventHandler(this.btn_UpgradeTeam_Click);
            // 
            // pen_Splitter
            // 
            this.pen_Splitter.CompoundArray = new float[0];
            this.pen_Splitter.DashPattern = new float[0];
            this.pen_Splitter.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            this.pen_Splitter.EndCap = System.Drawing.Drawing2D.LineCap.Square;
            // 
            // menu_Head
            // 
            this.menu_Head.Arrow = System.Drawing.Color.Black;
            this.menu_Head.Back = System.Drawing.Color.White;
            this.menu_Head.BackColor = System.Drawing.Color.White;
            this.menu_Head.BackRadius = 4;
            this.menu_Head.Base = System.Drawing.Color.White;
            this.menu_Head.CheckedImage = null;
            this.menu_Head.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.menu_Head.Fore = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.menu_Head.HoverFore = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.menu_Head.ItemAnamorphosis = false;
            this.menu_Head.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.menu_Head.ItemBorderShow = false;
            this.menu_Head.ItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.menu_Head.ItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.menu_Head.ItemRadius = 4;
            this.menu_Head.ItemRadiusStyle = DSkin.Common.RoundStyle.None;
            this.menu_Head.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.个人中心,
            this.企业设置,
            this.账户设置,
            this.toolStripSeparator2,
            this.注销登录});
            this.menu_Head.ItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.menu_Head.Name = "dSkinContextMenuStrip1";
            this.menu_Head.RadiusStyle = DSkin.Common.RoundStyle.All;
            this.menu_Head.ShowImageMargin = false;
            this.menu_Head.Size = new System.Drawing.Size(100, 98);
            this.menu_Head.SkinAllColor = true;
            this.menu_Head.TitleAnamorphosis = true;
            this.menu_Head.TitleColor = System.Drawing.Color.White;
            this.menu_Head.TitleLineColor = System.Drawing.Color.White;
            this.menu_Head.TitleRadius = 4;
            this.menu_Head.TitleRadiusStyle = DSkin.Common.RoundStyle.All;
            // 
            // 个人中心
            // 
            this.个人中心.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.个人中心.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.个人中心.Name = "个人中心";
            this.个人中心.Size = new System.Drawing.Size(99, 22);
            this.个人中心.Text = "个人中心";
            this.个人中心.Click += new System.EventHandler(this.个人中心_Click);
            // 
            // 企业设置
            // 
            this.企业设置.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.企业设置.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.企业设置.Name = "企业设置";
            this.企业设置.Size = new System.Drawing.Size(99, 22);
            this.企业设置.Text = "企业设置";
            this.企业设置.Click += new System.EventHandler(this.企业设置_Click);
            // 
            // 账户设置
            // 
            this.账户设置.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.账户设置.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.账户设置.Name = "账户设置";
            this.账户设置.Size = new System.Drawing.Size(99, 22);
            this.账户设置.Text = "账户设置";
            this.账户设置.Click += new System.EventHandler(this.账户设置_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.toolStripSeparator2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(96, 6);
            // 
            // 注销登录
            // 
            this.注销登录.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.注销登录.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.注销登录.Name = "注销登录";
            this.注销登录.Size = new System.Drawing.Size(99, 22);
            this.注销登录.Text = "注销登录";
            this.注销登录.Click += new System.EventHandler(this.注销登录_Click);
            // 
            // TabBar_Menu
            // 
            this.TabBar_Menu.EnabledLayoutContent = false;
            this.TabBar_Menu.Items.AddRange(new DSkin.DirectUI.DuiBaseControl[] {
            this.tab_Home,
            this.tab_Resume,
            this.tab_RecruitManage,
            this.tab_Forum,
            this.tab_PersonalCenter});
            this.TabBar_Menu.Location = new System.Drawing.Point(0, 0);
            this.TabBar_Menu.Name = "TabBar_Menu";
            this.TabBar_Menu.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.TabBar_Menu.Size = new System.Drawing.Size(450, 50);
            this.TabBar_Menu.TabControl = this.tabCtrl_Main;
            this.TabBar_Menu.TabIndex = 21;
            this.TabBar_Menu.Text = "duiTabBar1";
            this.TabBar_Menu.TabControlSelectedIndexChanged += new System.EventHandler<DSkin.Controls.DSkinTabBarEventArgs>(this.TabBar_Menu_TabControlSelectedIndexChanged);
            // 
            // tab_Home
            // 
            this.tab_Home.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tab_Home.HoverColor = System.Drawing.Color.Empty;
            this.tab_Home.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.nav_workbench_hov;
            this.tab_Home.IsDrawText = false;
            this.tab_Home.Location = new System.Drawing.Point(0, 0);
            this.tab_Home.Name = "tab_Home";
            this.tab_Home.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.nav_workbench_nor;
            this.tab_Home.PressColor = System.Drawing.Color.Empty;
            this.tab_Home.PressedImage = global::EVLAVAN.HR.Main.Properties.Resources.nav_workbench_sel;
            this.tab_Home.Size = new System.Drawing.Size(108, 50);
            this.tab_Home.TabPage = this.tabPag_HomePage;
            this.tab_Home.Text = "工作台";
            this.tab_Home.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tab_Resume
            // 
            this.tab_Resume.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tab_Resume.HoverColor = System.Drawing.Color.Empty;
            this.tab_Resume.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.nac_ic_mine_hor;
            this.tab_Resume.IsDrawText = false;
            this.tab_Resume.Location = new System.Drawing.Point(108, 0);
            this.tab_Resume.Name = "tab_Resume";
            this.tab_Resume.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.nac_ic_mine_nor;
            this.tab_Resume.PressColor = System.Drawing.Color.Empty;
            this.tab_Resume.PressedImage = global::EVLAVAN.HR.Main.Properties.Resources.nac_ic_mine_sel;
            this.tab_Resume.Size = new System.Drawing.Size(108, 50);
            this.tab_Resume.TabPage = this.tabPag_MyResumes;
            this.tab_Resume.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tab_RecruitManage
            // 
            this.tab_RecruitManage.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tab_RecruitManage.HoverColor = System.Drawing.Color.Empty;
            this.tab_RecruitManage.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.nac_ic_administration_hov;
            this.tab_RecruitManage.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tab_RecruitManage.IsDrawText = false;
            this.tab_RecruitManage.Location = new System.Drawing.Point(216, 0);
            this.tab_RecruitManage.Name = "tab_RecruitManage";
            this.tab_RecruitManage.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.nac_ic_administration_nor;
            this.tab_RecruitManage.PressColor = System.Drawing.Color.Empty;
            this.tab_RecruitManage.PressedImage = global::EVLAVAN.HR.Main.Properties.Resources.nac_ic_administration_sel;
            this.tab_RecruitManage.Size = new System.Drawing.Size(108, 50);
            this.tab_RecruitManage.TabPage = this.tabPag_RecruitManagement;
            this.tab_RecruitManage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tab_RecruitManage.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.tab_RecruitManage_MouseClick);
            // 
            // tab_Forum
            // 
            this.tab_Forum.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tab_Forum.HoverColor = System.Drawing.Color.Empty;
            this.tab_Forum.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.nac_ic_forum_hov;
            this.tab_Forum.IsDrawText = false;
            this.tab_Forum.Location = new System.Drawing.Point(336, 0);
            this.tab_Forum.Name = "tab_Forum";
            this.tab_Forum.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.nac_ic_forum_nor;
            this.tab_Forum.PressColor = System.Drawing.Color.Empty;
            this.tab_Forum.PressedImage = global::EVLAVAN.HR.Main.Properties.Resources.nac_ic_forum_sel;
            this.tab_Forum.Size = new System.Drawing.Size(108, 50);
            this.tab_Forum.TabPage = this.dSkinTabPage2;
            this.tab_Forum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tab_PersonalCenter
            // 
            this.tab_PersonalCenter.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tab_PersonalCenter.HoverColor = System.Drawing.Color.Empty;
            this.tab_PersonalCenter.Location = new System.Drawing.Point(0, 0);
            this.tab_PersonalCenter.Name = "tab_PersonalCenter";
            this.tab_PersonalCenter.PressColor = System.Drawing.Color.Empty;
            this.tab_PersonalCenter.Size = new System.Drawing.Size(10, 50);
            this.tab_PersonalCenter.TabPage = this.tabPag_PersonalCenter;
            this.tab_PersonalCenter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tab_PersonalCenter.Visible = false;
            // 
            // tabPag_Forum
            // 
            this.tabPag_Forum.AdaptImage = true;
            this.tabPag_Forum.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tabPag_Forum.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabPag_Forum.HoverColor = System.Drawing.Color.Empty;
            this.tabPag_Forum.Location = new System.Drawing.Point(251, 0);
            this.tabPag_Forum.Name = "P_tab_Forum";
            this.tabPag_Forum.PressColor = System.Drawing.Color.Empty;
            this.tabPag_Forum.ScaleSize = new System.Drawing.SizeF(2F, 1F);
            this.tabPag_Forum.Size = new System.Drawing.Size(84, 17);
            this.tabPag_Forum.TabPage = null;
            this.tabPag_Forum.Text = "社群裂变";
            this.tabPag_Forum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // duiPic_Log
            // 
            this.duiPic_Log.AutoSize = false;
            this.duiPic_Log.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.nav_bg_Color_block2;
            this.duiPic_Log.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.duiPic_Log.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiPic_Log.Images = null;
            this.duiPic_Log.Location = new System.Drawing.Point(0, 0);
            this.duiPic_Log.Name = "dui_Log";
            this.duiPic_Log.Size = new System.Drawing.Size(350, 50);
            this.duiPic_Log.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.duiPic_Log.Virtualization = true;
            // 
            // 关于2号招聘
            // 
            this.关于2号招聘.AutoSize = false;
            this.关于2号招聘.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.关于2号招聘.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.关于2号招聘.Name = "关于三茅招聘";
            this.关于2号招聘.Size = new System.Drawing.Size(127, 26);
            this.关于2号招聘.Text = "关于三茅招聘";
            this.关于2号招聘.Click += new System.EventHandler(this.关于三茅招聘_Click);
            // 
            // 使用帮助
            // 
            this.使用帮助.AutoSize = false;
            this.使用帮助.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.使用帮助.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.使用帮助.Name = "使用帮助";
            this.使用帮助.Size = new System.Drawing.Size(127, 26);
            this.使用帮助.Text = "使用帮助";
            this.使用帮助.Click += new System.EventHandler(this.使用帮助_Click);
            // 
            // 在线升级
            // 
            this.在线升级.AutoSize = false;
            this.在线升级.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.在线升级.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.在线升级.Name = "在线升级";
            this.在线升级.Size = new System.Drawing.Size(127, 26);
            this.在线升级.Text = "在线升级";
            this.在线升级.Click += new System.EventHandler(this.在线升级_Click);
            // 
            // pnl_Mask
            // 
            this.pnl_Mask.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_Mask.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pnl_Mask.Location = new System.Drawing.Point(0, 0);
            this.pnl_Mask.Name = "pnl_Mask";
            this.pnl_Mask.RightBottom = global::EVLAVAN.HR.Main.Properties.Resources.maald;
            this.pnl_Mask.Size = new System.Drawing.Size(220, 169);
            this.pnl_Mask.TabIndex = 22;
            this.pnl_Mask.Text = "palTopTools";
            this.pnl_Mask.Visible = false;
            this.pnl_Mask.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pnl_Mask_MouseDoubleClick);
            this.pnl_Mask.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnl_Mask_MouseDown);
            this.pnl_Mask.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnl_Mask_MouseMove);
            // 
            // 设置
            // 
            this.设置.AutoSize = false;
            this.设置.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.设置.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.设置.Name = "设置";
            this.设置.Size = new System.Drawing.Size(127, 26);
            this.设置.Text = "设置";
            this.设置.Click += new System.EventHandler(this.设置_Click);
            // 
            // 退出
            // 
            this.退出.AutoSize = false;
            this.退出.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.退出.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.退出.Name = "退出";
            this.退出.Size = new System.Drawing.Size(127, 26);
            this.退出.Text = "退出";
            this.退出.Click += new System.EventHandler(this.退出_Click);
            // 
            // menu_set
            // 
            this.menu_set.Arrow = System.Drawing.Color.Black;
            this.menu_set.Back = System.Drawing.Color.White;
            this.menu_set.BackRadius = 4;
            this.menu_set.Base = System.Drawing.Color.White;
            this.menu_set.CheckedImage = null;
            this.menu_set.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.menu_set.Fore = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.menu_set.HoverFore = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.menu_set.ItemAnamorphosis = false;
            this.menu_set.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.menu_set.ItemBorderShow = false;
            this.menu_set.ItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.menu_set.ItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.menu_set.ItemRadius = 4;
            this.menu_set.ItemRadiusStyle = DSkin.Common.RoundStyle.None;
            this.menu_set.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolMenu_招聘机器人,
            this.toolMenu_显示悬浮窗,
            this.toolStripSeparator3,
            this.关于2号招聘,
            this.使用帮助,
            this.开放平台,
            this.在线升级,
            this.系统修复,
            this.设置,
            this.退出});
            this.menu_set.ItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.menu_set.Name = "dSkinContextMenuStrip3";
            this.menu_set.RadiusStyle = DSkin.Common.RoundStyle.All;
            this.menu_set.ShowImageMargin = false;
            this.menu_set.Size = new System.Drawing.Size(128, 266);
            this.menu_set.SkinAllColor = true;
            this.menu_set.TitleAnamorphosis = true;
            this.menu_set.TitleColor = System.Drawing.Color.White;
            this.menu_set.TitleLineColor = System.Drawing.Color.White;
            this.menu_set.TitleRadius = 4;
            this.menu_set.TitleRadiusStyle = DSkin.Common.RoundStyle.All;
            // 
            // toolMenu_招聘机器人
            // 
            this.toolMenu_招聘机器人.AutoSize = false;
            this.toolMenu_招聘机器人.Name = "toolMenu_招聘机器人";
            this.toolMenu_招聘机器人.Size = new System.Drawing.Size(130, 26);
            this.toolMenu_招聘机器人.Text = "关闭机器人";
            this.toolMenu_招聘机器人.Click += new System.EventHandler(this.toolMenu_招聘机器人_Click);
            // 
            // toolMenu_显示悬浮窗
            // 
            this.toolMenu_显示悬浮窗.AutoSize = false;
            this.toolMenu_显示悬浮窗.Name = "toolMenu_显示悬浮窗";
            this.toolMenu_显示悬浮窗.Size = new System.Drawing.Size(127, 26);
            this.toolMenu_显示悬浮窗.Text = "显示悬浮窗";
            this.toolMenu_显示悬浮窗.Click += new System.EventHandler(this.toolMenu_显示悬浮窗_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.AutoSize = false;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(124, 6);
            // 
            // 开放平台
            // 
            this.开放平台.AutoSize = false;
            this.开放平台.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.开放平台.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.开放平台.Name = "开放平台";
            this.开放平台.Size = new System.Drawing.Size(127, 26);
            this.开放平台.Text = "开放平台";
            this.开放平台.Click += new System.EventHandler(this.开放平台_Click);
            // 
            // 系统修复
            // 
            this.系统修复.AutoSize = false;
            this.系统修复.BackColor = System.Drawing.Color.White;
            this.系统修复.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.系统修复.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.系统修复.Name = "系统修复";
            this.系统修复.Size = new System.Drawing.Size(127, 26);
            this.系统修复.Text = "系统自动修复";
            this.系统修复.Click += new System.EventHandler(this.系统修复_Click);
            // 
            // timer_GC
            // 
            this.timer_GC.Interval = 4000;
            this.timer_GC.Tick += new System.EventHandler(this.timer_GC_Tick);
            // 
            // timer_my
            // 
            this.timer_my.Interval = 500;
            this.timer_my.Tick += new System.EventHandler(this.timer_my_Tick);
            // 
            // pnl_menu
            // 
            this.pnl_menu.BackColor = System.Drawing.Color.Transparent;
            this.pnl_menu.Controls.Add(this.TabBar_Menu);
            this.pnl_menu.Location = new System.Drawing.Point(407, 0);
            this.pnl_menu.Name = "dSkinPanel2";
            this.pnl_menu.RightBottom = global::EVLAVAN.HR.Main.Properties.Resources.bgb0d644;
            this.pnl_menu.Size = new System.Drawing.Size(450, 50);
            this.pnl_menu.TabIndex = 26;
            this.pnl_menu.Text = "dSkinPanel3";
            this.pnl_menu.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pnl_Mask_MouseDoubleClick);
            this.pnl_menu.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnl_Mask_MouseDown);
            this.pnl_menu.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnl_Mask_MouseMove);
            // 
            // lb_Team
            // 
            this.lb_Team.AutoEllipsis = true;
            this.lb_Team.AutoSize = false;
            this.lb_Team.Cursor = System.Windows.Forms.Cursors.Default;
            this.lb_Team.DUIControls.Add(this.dui_pic_group);
            this.lb_Team.DUIControls.Add(this.dui_lb_TeamName);
            this.lb_Team.DUIControls.Add(this.dui_pic_team_change);
            this.lb_Team.DUIControls.Add(this.dui_pic_up);
            this.lb_Team.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_Team.ForeColor = System.Drawing.Color.White;
            this.lb_Team.Location = new System.Drawing.Point(178, 15);
            this.lb_Team.Name = "lb_Team";
            this.lb_Team.Size = new System.Drawing.Size(170, 22);
            this.lb_Team.TabIndex = 28;
            this.lb_Team.Visible = false;
            // 
            // dui_pic_group
            // 
            this.dui_pic_group.AutoSize = false;
            this.dui_pic_group.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_normal_verstion;
            this.dui_pic_group.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.dui_pic_group.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dui_pic_group.DesignModeCanMove = false;
            this.dui_pic_group.DesignModeCanResize = false;
            this.dui_pic_group.Dock = System.Windows.Forms.DockStyle.Left;
            this.dui_pic_group.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dui_pic_group.Images = new System.Drawing.Image[] {
        null};
            this.dui_pic_group.Location = new System.Drawing.Point(0, 0);
            this.dui_pic_group.Name = "dui_pic_group";
            this.dui_pic_group.Size = new System.Drawing.Size(20, 22);
            this.dui_pic_group.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.dui_pic_group.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.lb_Team_Click);
            // 
            // dui_lb_TeamName
            // 
            this.dui_lb_TeamName.AutoSize = true;
            this.dui_lb_TeamName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dui_lb_TeamName.DesignModeCanMove = false;
            this.dui_lb_TeamName.DesignModeCanResize = false;
            this.dui_lb_TeamName.Dock = System.Windows.Forms.DockStyle.Left;
            this.dui_lb_TeamName.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dui_lb_TeamName.ForeColor = System.Drawing.Color.White;
            this.dui_lb_TeamName.Location = new System.Drawing.Point(20, 0);
            this.dui_lb_TeamName.Name = "dui_lb_TeamName";
            this.dui_lb_TeamName.Size = new System.Drawing.Size(2, 19);
            this.dui_lb_TeamName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dui_lb_TeamName.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.lb_Team_Click);
            // 
            // dui_pic_team_change
            // 
            this.dui_pic_team_change.AutoSize = false;
            this.dui_pic_team_change.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dui_pic_team_change.DesignModeCanMove = false;
            this.dui_pic_team_change.DesignModeCanResize = false;
            this.dui_pic_team_change.Dock = System.Windows.Forms.DockStyle.Left;
            this.dui_pic_team_change.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dui_pic_team_change.Image = global::EVLAVAN.HR.Main.Properties.Resources.切换nor;
            this.dui_pic_team_change.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.切换nor};
            this.dui_pic_team_change.Location = new System.Drawing.Point(22, 0);
            this.dui_pic_team_change.Name = "dui_pic_team_change";
            this.dui_pic_team_change.Size = new System.Drawing.Size(14, 22);
            this.dui_pic_team_change.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.dui_pic_team_change.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.lb_Team_Click);
            // 
            // dui_pic_up
            // 
            this.dui_pic_up.AutoSize = false;
            this.dui_pic_up.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dui_pic_up.DesignModeCanMove = false;
            this.dui_pic_up.DesignModeCanResize = false;
            this.dui_pic_up.Dock = System.Windows.Forms.DockStyle.Left;
            this.dui_pic_up.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dui_pic_up.Image = global::EVLAVAN.HR.Main.Properties.Resources.ic_升级;
            this.dui_pic_up.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.ic_升级};
            this.dui_pic_up.Location = new System.Drawing.Point(41, 0);
            this.dui_pic_up.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.dui_pic_up.MouseEventBubble = false;
            this.dui_pic_up.Name = "dui_pic_up";
            this.dui_pic_up.Size = new System.Drawing.Size(13, 22);
            this.dui_pic_up.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.dui_pic_up.ToolTip = "版本有更新";
            this.dui_pic_up.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.dui_pic_up_MouseClick);
            // 
            // menu_Team
            // 
            this.menu_Team.Arrow = System.Drawing.Color.Black;
            this.menu_Team.AutoSize = false;
            this.menu_Team.Back = System.Drawing.Color.White;
            this.menu_Team.BackColor = System.Drawing.Color.White;
            this.menu_Team.BackRadius = 4;
            this.menu_Team.Base = System.Drawing.Color.White;
            this.menu_Team.CheckedImage = null;
            this.menu_Team.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.menu_Team.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.menu_Team.Fore = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.menu_Team.HoverFore = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.menu_Team.ItemAnamorphosis = false;
            this.menu_Team.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.menu_Team.ItemBorderShow = false;
            this.menu_Team.ItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.menu_Team.ItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.menu_Team.ItemRadius = 4;
            this.menu_Team.ItemRadiusStyle = DSkin.Common.RoundStyle.None;
            this.menu_Team.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator1,
            this.创建新团队,
            this.加入团队,
            this.团队管理});
            this.menu_Team.ItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.menu_Team.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Table;
            this.menu_Team.Name = "dSkinContextMenuStrip1";
            this.menu_Team.RadiusStyle = DSkin.Common.RoundStyle.All;
            this.menu_Team.Size = new System.Drawing.Size(225, 135);
            this.menu_Team.SkinAllColor = true;
            this.menu_Team.TitleAnamorphosis = true;
            this.menu_Team.TitleColor = System.Drawing.Color.White;
            this.menu_Team.TitleLineColor = System.Drawing.Color.White;
            this.menu_Team.TitleRadius = 4;
            this.menu_Team.TitleRadiusStyle = DSkin.Common.RoundStyle.All;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.AutoSize = false;
            this.toolStripSeparator1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.toolStripSeparator1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(221, 6);
            // 
            // 创建新团队
            // 
            this.创建新团队.AutoSize = false;
            this.创建新团队.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.创建新团队.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.创建新团队.Image = global::EVLAVAN.HR.Main.Properties.Resources.ic_set_up_team;
            this.创建新团队.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.创建新团队.Name = "创建新团队";
            this.创建新团队.Padding = new System.Windows.Forms.Padding(0);
            this.创建新团队.Size = new System.Drawing.Size(225, 26);
            this.创建新团队.Text = "创建新团队";
            this.创建新团队.Click += new System.EventHandler(this.创建新团队_Click);
            // 
            // 加入团队
            // 
            this.加入团队.AutoSize = false;
            this.加入团队.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.加入团队.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.加入团队.Image = global::EVLAVAN.HR.Main.Properties.Resources.ic_join_the_team;
            this.加入团队.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.加入团队.Name = "加入团队";
            this.加入团队.Size = new System.Drawing.Size(225, 26);
            this.加入团队.Text = "加入团队";
            this.加入团队.Click += new System.EventHandler(this.加入团队_Click);
            // 
            // 团队管理
            // 
            this.团队管理.AutoSize = false;
            this.团队管理.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.团队管理.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.团队管理.Image = global::EVLAVAN.HR.Main.Properties.Resources.ic_manage_team;
            this.团队管理.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.团队管理.Name = "团队管理";
            this.团队管理.Size = new System.Drawing.Size(225, 26);
            this.团队管理.Text = "团队管理";
            this.团队管理.Click += new System.EventHandler(this.团队管理_Click);
            // 
            // ucMessage_my
            // 
            this.ucMessage_my.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ucMessage_my.BackColor = System.Drawing.Color.Transparent;
            this.ucMessage_my.BiexuanCount = 0;
            this.ucMessage_my.BitmapCache = false;
            this.ucMessage_my.DataList = null;
            this.ucMessage_my.Location = new System.Drawing.Point(1030, 0);
            this.ucMessage_my.MsgCount = null;
            this.ucMessage_my.Name = "ucMessage_my";
            this.ucMessage_my.RightBottom = global::EVLAVAN.HR.Main.Properties.Resources.bgaf1dcb;
            this.ucMessage_my.Size = new System.Drawing.Size(120, 52);
            this.ucMessage_my.TabIndex = 25;
            // 
            // ucBasePrompt_my
            // 
            this.ucBasePrompt_my.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ucBasePrompt_my.BackColor = System.Drawing.Color.Transparent;
            this.ucBasePrompt_my.BitmapCache = false;
            this.ucBasePrompt_my.Location = new System.Drawing.Point(1017, 42);
            this.ucBasePrompt_my.Name = "ucBasePrompt_my";
            this.ucBasePrompt_my.RightBottom = global::EVLAVAN.HR.Main.Properties.Resources.bg12da85;
            this.ucBasePrompt_my.Size = new System.Drawing.Size(130, 79);
            this.ucBasePrompt_my.TabIndex = 27;
            this.ucBasePrompt_my.Visible = false;
            // 
            // ucSuspensionWindow_My
            // 
            this.ucSuspensionWindow_My.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ucSuspensionWindow_My.BackColor = System.Drawing.Color.Transparent;
            this.ucSuspensionWindow_My.BitmapCache = false;
            this.ucSuspensionWindow_My.Location = new System.Drawing.Point(1240, 530);
            this.ucSuspensionWindow_My.Name = "ucSuspensionWindow_My";
            this.ucSuspensionWindow_My.RightBottom = global::EVLAVAN.HR.Main.Properties.Resources.bg167f16;
            this.ucSuspensionWindow_My.Size = new System.Drawing.Size(40, 200);
            this.ucSuspensionWindow_My.TabIndex = 24;
            this.ucSuspensionWindow_My.FeedbackClick += new EVLAVAN.HR.Main.usContrl.ucSuspensionWindow.FeedbackClickEventHandler(this.ucSuspensionWindow_My_FeedbackClick);
            // 
            // ucUserHead_My
            // 
            this.ucUserHead_My.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ucUserHead_My.BackColor = System.Drawing.Color.Transparent;
            this.ucUserHead_My.BitmapCache = false;
            this.ucUserHead_My.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucUserHead_My.Location = new System.Drawing.Point(977, 10);
            this.ucUserHead_My.Name = "ucUserHead_My";
            this.ucUserHead_My.RightBottom = global::EVLAVAN.HR.Main.Properties.Resources.bg3eac85;
            this.ucUserHead_My.Size = new System.Drawing.Size(55, 28);
            this.ucUserHead_My.TabIndex = 19;
            this.ucUserHead_My.PicDownClick += new EVLAVAN.HR.Main.usContrl.ucUserHead.MyPicDownClickEventHandler(this.ucUserHead_My_PicDownClick);
            this.ucUserHead_My.Click += new System.EventHandler(this.ucUserHead_My_Click);
            // 
            // ucPrompt1
            // 
            this.ucPrompt1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.ucPrompt1.BitmapCache = false;
            this.ucPrompt1.CausesValidation = false;
            this.ucPrompt1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucPrompt1.IsNetWork = true;
            this.ucPrompt1.Location = new System.Drawing.Point(1, 49);
            this.ucPrompt1.Name = "ucPrompt1";
            this.ucPrompt1.RightBottom = global::EVLAVAN.HR.Main.Properties.Resources.bgb782c9;
            this.ucPrompt1.Size = new System.Drawing.Size(1278, 22);
            this.ucPrompt1.TabIndex = 29;
            // 
            // MainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.BorderWidth = 0;
            this.CaptionBackColors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(109)))), ((int)(((byte)(229)))))};
            this.CaptionHeight = 50;
            this.CaptionShowMode = DSkin.TextShowModes.Ordinary;
            this.ClientSize = new System.Drawing.Size(1280, 720);
            this.CloseBox.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.nac_ic_close_sel;
            this.CloseBox.ImageSize = new System.Drawing.Size(32, 50);
            this.CloseBox.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.nac_ic_close_nor;
            this.CloseBox.PressImage = global::EVLAVAN.HR.Main.Properties.Resources.nac_ic_close_sel;
            this.CloseBox.Size = new System.Drawing.Size(32, 50);
            this.Controls.Add(this.lb_Team);
            this.Controls.Add(this.ucMessage_my);
            this.Controls.Add(this.ucBasePrompt_my);
            this.Controls.Add(this.pnl_menu);
            this.Controls.Add(this.pnl_Mask);
            this.Controls.Add(this.ucSuspensionWindow_My);
            this.Controls.Add(this.tabCtrl_Main);
            this.Controls.Add(this.ucUserHead_My);
            this.Controls.Add(this.ucPrompt1);
            this.DragChangeBackImage = false;
            this.DrawIcon = false;
            this.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.DuiBackgroundRender.Radius = 10;
            this.DUIControls.Add(this.duiPic_Log);
            this.EnableAnimation = false;
            this.Icon = global::EVLAVAN.HR.Main.Properties.Resources.logo;
            this.MaxBox.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.nac_ic_maximization_hov;
            this.MaxBox.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.nac_ic_maximization_nor;
            this.MaxBox.PressImage = global::EVLAVAN.HR.Main.Properties.Resources.nac_ic_maximization_hov;
            this.MaxBox.Size = new System.Drawing.Size(32, 50);
            this.MinBox.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.nac_ic_minimize_sel;
            this.MinBox.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.nac_ic_minimize_nor;
            this.MinBox.PressImage = global::EVLAVAN.HR.Main.Properties.Resources.nac_ic_minimize_sel;
            this.MinBox.Size = new System.Drawing.Size(32, 50);
            this.MinimumSize = new System.Drawing.Size(1280, 720);
            this.Name = "MainForm";
            this.NormalBox.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.nac_ic_1minimize_sel;
            this.NormalBox.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.nac_ic_1minimize_nor;
            this.NormalBox.PressImage = global::EVLAVAN.HR.Main.Properties.Resources.nac_ic_1minimize_sel;
            this.NormalBox.Size = new System.Drawing.Size(32, 50);
            this.Padding = new System.Windows.Forms.Padding(-3, -1, -3, 0);
            this.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(80)))), ((int)(((byte)(98)))), ((int)(((byte)(142)))));
            this.ShadowWidth = 30;
            this.ShowShadow = true;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.SudokuPartitionWidth = new System.Windows.Forms.Padding(0);
            this.SystemButtons.Add(systemButton1);
            this.SystemButtonsOffset = new System.Drawing.Point(10, 0);
            this.Text = "三茅招聘";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.SystemButtonMouseClick += new System.EventHandler<DSkin.Forms.SystemButtonMouseClickEventArgs>(this.MainForm_SystemButtonMouseClick);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainRight_FormClosing);
            this.Load += new System.EventHandler(this.MainRight_Load);
            this.SizeChanged += new System.EventHandler(this.MainForm_SizeChanged);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MainForm_MouseMove);
            this.menu_Notify.ResumeLayout(false);
            this.tabCtrl_Main.ResumeLayout(false);
            this.tabPag_HomePage.ResumeLayout(false);
            this.tabPag_MyResumes.ResumeLayout(false);
            this.pnl_MyResumes.ResumeLayout(false);
            this.pnl_ResumesRight.ResumeLayout(false);
            this.pnl_ResumesDetail.ResumeLayout(false);
            this.pnl_ResumesList.ResumeLayout(false);
            this.pnl_Left.ResumeLayout(false);
            this.tabPag_RecruitManagement.ResumeLayout(false);
            this.dSkinTabPage2.ResumeLayout(false);
            this.tabPag_PersonalCenter.ResumeLayout(false);
            this.menu_Head.ResumeLayout(false);
            this.menu_set.ResumeLayout(false);
            this.pnl_menu.ResumeLayout(false);
            this.menu_Team.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.NotifyIcon nico_Main;
        private DSkin.Controls.DSkinContextMenuStrip menu_Notify;
        private System.Windows.Forms.ToolStripMenuItem 显示ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem toolMenu_招聘机器人2;
        private System.Windows.Forms.ToolStripMenuItem toolMenu_显示悬浮窗2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem 意见反馈toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 使用帮助ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 退出ToolStripMenuItem;
        private DSkin.Controls.DSkinButton dbtn_MaxLeft;
        private DSkin.Controls.DSkinTabControl tabCtrl_Main;
        private DSkin.Controls.DSkinTabPage tabPag_HomePage;
        private EVLAVAN.HR.Main.usContrl.Home.ucWorkbench ucWorkbench_my;
        private DSkin.Controls.DSkinTabPage tabPag_MyResumes;
        private EVLAVAN.HR.Main.usContrl.ucResumesDragPic ucResumesDragPic_My;
        private DSkin.Controls.DSkinPanel pnl_SplitterLeft;
        private DSkin.Controls.DSkinPanel pnl_MyResumes;
        private DSkin.Controls.DSkinPanel pnl_splitter;
        private DSkin.Controls.DSkinPanel pnl_ResumesRight;
        private EVLAVAN.HR.Main.usContrl.ucMultiResume ucMultiResume_my;
        private DSkin.Controls.DSkinScrollBar dscrbar_Bottom;
        private DSkin.Controls.DSkinPanel pnl_ResumesDetail;
        private EVLAVAN.HR.Main.usContrl.ucResumeDetail_new ucResumeDetail_my;
        private DSkin.DirectUI.DuiPictureBox duiPictureBox2;
        private DSkin.Controls.DSkinPanel pnl_ResumesList;
        private EVLAVAN.HR.Main.usContrl.ucHistoryKeyword ucHistoryKeyword1;
        private EVLAVAN.HR.Main.usContrl.ucKeyword ucKeyword1;
        private EVLAVAN.HR.Main.usContrl.ucResumesList ucResumesList_Detail;
        private EVLAVAN.HR.Main.usContrl.ucSearch ucSearch_Resumes;
        private DSkin.Controls.DSkinPanel pnl_Left;
        private EVLAVAN.HR.Main.usContrl.ucLeft ucLeft_My;
        private EVLAVAN.HR.Main.usContrl.ucCondition_new ucCondition_new_My;
        private DSkin.Controls.DSkinTabPage tabPag_RecruitManagement;
        private EVLAVAN.HR.Main.WebUI.RecruitManagement.ucRecruitManageMain ucRecruitManageMain_My;
        private DSkin.Controls.DSkinTabPage dSkinTabPage2;
        private DSkin.Controls.DSkinPanel pnl_forum;
        private DSkin.Controls.DSkinTabPage tabPag_PersonalCenter;
        private EVLAVAN.HR.Main.WebUI.User.ucHtmlPersonalCenter ucHtmlPersonalCenter_My;
        private DSkin.Controls.DSkinPen pen_Splitter;
        private DSkin.Controls.DSkinContextMenuStrip menu_Head;
        private System.Windows.Forms.ToolStripMenuItem 个人中心;
        private System.Windows.Forms.ToolStripMenuItem 企业设置;
        private System.Windows.Forms.ToolStripMenuItem 账户设置;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 注销登录;
        private DSkin.Controls.DSkinTabBar TabBar_Menu;
        private DSkin.Controls.DSkinTabItem tab_Home;
        private DSkin.Controls.DSkinTabItem tab_Resume;
        private DSkin.Controls.DSkinTabItem tab_RecruitManage;
        private DSkin.Controls.DSkinTabItem tab_Forum;
        private DSkin.Controls.DSkinTabItem tab_PersonalCenter;
        private System.Windows.Forms.Timer timer1;
        private DSkin.Controls.DSkinTabItem tabPag_Forum;
        private DSkin.DirectUI.DuiPictureBox duiPic_Log;
        private System.Windows.Forms.ToolStripMenuItem 关于2号招聘;
        private System.Windows.Forms.ToolStripMenuItem 使用帮助;
        private System.Windows.Forms.ToolStripMenuItem 在线升级;
        private DSkin.Controls.DSkinPanel pnl_Mask;
        private System.Windows.Forms.ToolStripMenuItem 设置;
        private System.Windows.Forms.ToolStripMenuItem 退出;
        private DSkin.Controls.DSkinContextMenuStrip menu_set;
        private System.Windows.Forms.ToolStripMenuItem toolMenu_招聘机器人;
        private System.Windows.Forms.ToolStripMenuItem toolMenu_显示悬浮窗;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem 开放平台;
        private System.Windows.Forms.ToolStripMenuItem 系统修复;
        private System.Windows.Forms.Timer timer_GC;
        private System.Windows.Forms.Timer timer_my;
        private DSkin.Controls.DSkinPanel pnl_menu;
        private DSkin.Controls.DSkinLabel lb_Team;
        private DSkin.DirectUI.DuiPictureBox dui_pic_group;
        private DSkin.DirectUI.DuiLabel dui_lb_TeamName;
        private DSkin.DirectUI.DuiPictureBox dui_pic_team_change;
        private DSkin.DirectUI.DuiPictureBox dui_pic_up;
        private DSkin.Controls.DSkinContextMenuStrip menu_Team;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 创建新团队;
        private System.Windows.Forms.ToolStripMenuItem 加入团队;
        private System.Windows.Forms.ToolStripMenuItem 团队管理;
        private EVLAVAN.HR.Main.usContrl.ucMessage ucMessage_my;
        private EVLAVAN.HR.Main.usContrl.ucBasePrompt ucBasePrompt_my;
        private EVLAVAN.HR.Main.usContrl.ucSuspensionWindow ucSuspensionWindow_My;
        private EVLAVAN.HR.Main.usContrl.ucUserHead ucUserHead_My;
        private EVLAVAN.HR.Main.usContrl.ucPrompt ucPrompt1;
    }
}
