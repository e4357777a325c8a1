namespace EVLAVAN.HR.Main.usContrl.Home
{
    partial class ucWorkbench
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

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucWorkbench));
            this.pnl_left = new DSkin.Controls.DSkinPanel();
            this.tabBar_home = new DSkin.Controls.DSkinTabBar();
            this.tabItem_home = new DSkin.Controls.DSkinTabItem();
            this.tabItem_mail = new DSkin.Controls.DSkinTabItem();
            this.tabItem_report = new DSkin.Controls.DSkinTabItem();
            this.tabItem_schedule = new DSkin.Controls.DSkinTabItem();
            this.tabItem_apply = new DSkin.Controls.DSkinTabItem();
            this.tabCtrl_main = new DSkin.Controls.DSkinTabControl();
            this.tabPage_home = new DSkin.Controls.DSkinTabPage();
            this.ucHomeMain_new_my = new EVLAVAN.HR.Main.usContrl.Home.ucHomeMain_new();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.tabPage_mail = new DSkin.Controls.DSkinTabPage();
            this.ucEailMain1 = new EVLAVAN.HR.Main.usContrl.Email.ucEailMain();
            this.tabPage_report = new DSkin.Controls.DSkinTabPage();
            this.ucHtmlReport_my = new EVLAVAN.HR.Main.WebUI.Report.ucHtmlReport();
            this.tabPage_schedule = new DSkin.Controls.DSkinTabPage();
            this.ucHtmlSchedule_My = new EVLAVAN.HR.Main.WebUI.Schedule.ucHtmlSchedule();
            this.tabPage_apply = new DSkin.Controls.DSkinTabPage();
            this.ucHtmlAppList_my = new EVLAVAN.HR.Main.WebUI.App.ucHtmlAppList();
            this.pnl_content = new DSkin.Controls.DSkinPanel();
            this.pnl_left.SuspendLayout();
            this.tabCtrl_main.SuspendLayout();
            this.tabPage_home.SuspendLayout();
            this.tabPage_mail.SuspendLayout();
            this.tabPage_report.SuspendLayout();
            this.tabPage_schedule.SuspendLayout();
            this.tabPage_apply.SuspendLayout();
            this.pnl_content.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_left
            // 
            this.pnl_left.BackColor = System.Drawing.Color.Transparent;
            this.pnl_left.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.pnl_left.Controls.Add(this.tabBar_home);
            this.pnl_left.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnl_left.Location = new System.Drawing.Point(0, 0);
            this.pnl_left.Name = "pnl_left";
            this.pnl_left.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_left.RightBottom")));
            this.pnl_left.Size = new System.Drawing.Size(94, 584);
            this.pnl_left.TabIndex = 0;
            this.pnl_left.Text = "";
            // 
            // tabBar_home
            // 
            this.tabBar_home.BackColor = System.Drawing.Color.White;
            this.tabBar_home.Cursor = System.Windows.Forms.Cursors.Default;
            this.tabBar_home.EnabledLayoutContent = true;
            this.tabBar_home.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tabBar_home.ForeColor = System.Drawing.Color.White;
            this.tabBar_home.Items.AddRange(new DSkin.DirectUI.DuiBaseControl[] {
            this.tabItem_home,
            this.tabItem_mail,
            this.tabItem_report,
            this.tabItem_schedule,
            this.tabItem_apply});
            this.tabBar_home.Location = new System.Drawing.Point(10, 15);
            this.tabBar_home.Name = "tabBar_home";
            this.tabBar_home.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tabBar_home.Size = new System.Drawing.Size(80, 301);
            this.tabBar_home.TabControl = this.tabCtrl_main;
            this.tabBar_home.TabIndex = 151;
            this.tabBar_home.Text = "";
            this.tabBar_home.TabControlSelectedIndexChanged += new System.EventHandler<DSkin.Controls.DSkinTabBarEventArgs>(this.tabBar_home_TabControlSelectedIndexChanged);
            // 
            // tabItem_home
            // 
            this.tabItem_home.BaseColor = System.Drawing.Color.White;
            this.tabItem_home.ButtonBorderColor = System.Drawing.Color.White;
            this.tabItem_home.DrawDisabled = true;
            this.tabItem_home.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tabItem_home.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(27)))), ((int)(((byte)(69)))));
            this.tabItem_home.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.tabItem_home.Image = global::EVLAVAN.HR.Main.Properties.Resources.pic_home;
            this.tabItem_home.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tabItem_home.ImageOffset = new System.Drawing.Point(10, 0);
            this.tabItem_home.ImageSize = new System.Drawing.Size(16, 16);
            this.tabItem_home.Location = new System.Drawing.Point(0, 0);
            this.tabItem_home.Name = "tabItem_home";
            this.tabItem_home.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(226)))), ((int)(((byte)(255)))));
            this.tabItem_home.Radius = 8;
            this.tabItem_home.Size = new System.Drawing.Size(74, 40);
            this.tabItem_home.TabPage = null;
            this.tabItem_home.Text = "首页";
            this.tabItem_home.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tabItem_home.TextInnerPadding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            // 
            // tabItem_mail
            // 
            this.tabItem_mail.BaseColor = System.Drawing.Color.White;
            this.tabItem_mail.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tabItem_mail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(27)))), ((int)(((byte)(69)))));
            this.tabItem_mail.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.tabItem_mail.Image = global::EVLAVAN.HR.Main.Properties.Resources.pic_mail;
            this.tabItem_mail.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tabItem_mail.ImageOffset = new System.Drawing.Point(10, 0);
            this.tabItem_mail.ImageSize = new System.Drawing.Size(16, 16);
            this.tabItem_mail.Location = new System.Drawing.Point(0, 50);
            this.tabItem_mail.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.tabItem_mail.Name = "tabItem_mail";
            this.tabItem_mail.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(226)))), ((int)(((byte)(255)))));
            this.tabItem_mail.Radius = 8;
            this.tabItem_mail.Size = new System.Drawing.Size(74, 40);
            this.tabItem_mail.TabPage = null;
            this.tabItem_mail.Text = "邮件";
            this.tabItem_mail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tabItem_mail.TextInnerPadding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            // 
            // tabItem_report
            // 
            this.tabItem_report.BaseColor = System.Drawing.Color.White;
            this.tabItem_report.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tabItem_report.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(27)))), ((int)(((byte)(69)))));
            this.tabItem_report.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.tabItem_report.Image = global::EVLAVAN.HR.Main.Properties.Resources.pic_report;
            this.tabItem_report.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tabItem_report.ImageOffset = new System.Drawing.Point(10, 0);
            this.tabItem_report.ImageSize = new System.Drawing.Size(16, 16);
            this.tabItem_report.Location = new System.Drawing.Point(0, 100);
            this.tabItem_report.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.tabItem_report.Name = "tabItem_report";
            this.tabItem_report.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(226)))), ((int)(((byte)(255)))));
            this.tabItem_report.Radius = 8;
            this.tabItem_report.Size = new System.Drawing.Size(74, 40);
            this.tabItem_report.TabPage = null;
            this.tabItem_report.Text = "报表";
            this.tabItem_report.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tabItem_report.TextInnerPadding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            // 
            // tabItem_schedule
            // 
            this.tabItem_schedule.BaseColor = System.Drawing.Color.White;
            this.tabItem_schedule.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tabItem_schedule.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(27)))), ((int)(((byte)(69)))));
            this.tabItem_schedule.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.tabItem_schedule.Image = global::EVLAVAN.HR.Main.Properties.Resources.pic_schedule;
            this.tabItem_schedule.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tabItem_schedule.ImageOffset = new System.Drawing.Point(10, 0);
            this.tabItem_schedule.ImageSize = new System.Drawing.Size(16, 16);
            this.tabItem_schedule.Location = new System.Drawing.Point(0, 150);
            this.tabItem_schedule.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.tabItem_schedule.Name = "tabItem_schedule";
            this.tabItem_schedule.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(226)))), ((int)(((byte)(255)))));
            this.tabItem_schedule.Radius = 8;
            this.tabItem_schedule.Size = new System.Drawing.Size(74, 40);
            this.tabItem_schedule.TabPage = null;
            this.tabItem_schedule.Text = "日程";
            this.tabItem_schedule.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tabItem_schedule.TextInnerPadding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            // 
            // tabItem_apply
            // 
            this.tabItem_apply.BaseColor = System.Drawing.Color.White;
            this.tabItem_apply.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tabItem_apply.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(27)))), ((int)(((byte)(69)))));
            this.tabItem_apply.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.tabItem_apply.Image = global::EVLAVAN.HR.Main.Properties.Resources.pic_apply;
            this.tabItem_apply.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tabItem_apply.ImageOffset = new System.Drawing.Point(10, 0);
            this.tabItem_apply.ImageSize = new System.Drawing.Size(16, 16);
            this.tabItem_apply.Location = new System.Drawing.Point(0, 200);
            this.tabItem_apply.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.tabItem_apply.Name = "tabItem_apply";
            this.tabItem_apply.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(226)))), ((int)(((byte)(255)))));
            this.tabItem_apply.Radius = 8;
            this.tabItem_apply.Size = new System.Drawing.Size(74, 40);
            this.tabItem_apply.TabPage = null;
            this.tabItem_apply.Text = "应用";
            this.tabItem_apply.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tabItem_apply.TextInnerPadding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            // 
            // tabCtrl_main
            // 
            this.tabCtrl_main.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tabCtrl_main.BitmapCache = false;
            this.tabCtrl_main.Controls.Add(this.tabPage_home);
            this.tabCtrl_main.Controls.Add(this.tabPage_mail);
            this.tabCtrl_main.Controls.Add(this.tabPage_report);
            this.tabCtrl_main.Controls.Add(this.tabPage_schedule);
            this.tabCtrl_main.Controls.Add(this.tabPage_apply);
            this.tabCtrl_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCtrl_main.HoverBackColors = new System.Drawing.Color[] {
        System.Drawing.Color.Transparent,
        System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))))};
            this.tabCtrl_main.ImgSize = new System.Drawing.Size(0, 0);
            this.tabCtrl_main.ItemBackgroundImage = null;
            this.tabCtrl_main.ItemBackgroundImageHover = null;
            this.tabCtrl_main.ItemBackgroundImageSelected = null;
            this.tabCtrl_main.ItemSize = new System.Drawing.Size(1, 1);
            this.tabCtrl_main.Location = new System.Drawing.Point(0, 0);
            this.tabCtrl_main.Name = "tabCtrl_main";
            this.tabCtrl_main.NormalBackColors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))))};
            this.tabCtrl_main.Padding = new System.Drawing.Point(0, 0);
            this.tabCtrl_main.PageImagePosition = DSkin.Controls.ePageImagePosition.Left;
            this.tabCtrl_main.SelectedBackColors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))))};
            this.tabCtrl_main.Size = new System.Drawing.Size(846, 584);
            this.tabCtrl_main.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabCtrl_main.TabIndex = 0;
            this.tabCtrl_main.UpdownBtnArrowNormalColor = System.Drawing.Color.Black;
            this.tabCtrl_main.UpdownBtnArrowPressColor = System.Drawing.Color.Transparent;
            this.tabCtrl_main.UpdownBtnBackColor = System.Drawing.Color.White;
            this.tabCtrl_main.UpdownBtnBorderColor = System.Drawing.Color.Black;
            // 
            // tabPage_home
            // 
            this.tabPage_home.BackColor = System.Drawing.Color.Transparent;
            this.tabPage_home.Controls.Add(this.ucHomeMain_new_my);
            this.tabPage_home.Controls.Add(this.dSkinLabel1);
            this.tabPage_home.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPage_home.Location = new System.Drawing.Point(0, 1);
            this.tabPage_home.Name = "tabPage_home";
            this.tabPage_home.Size = new System.Drawing.Size(846, 583);
            this.tabPage_home.TabIndex = 0;
            this.tabPage_home.TabItemImage = null;
            this.tabPage_home.Visible = false;
            // 
            // ucHomeMain_new_my
            // 
            this.ucHomeMain_new_my.AllCount = 0;
            this.ucHomeMain_new_my.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucHomeMain_new_my.BackColor = System.Drawing.Color.White;
            this.ucHomeMain_new_my.BitmapCache = false;
            this.ucHomeMain_new_my.Location = new System.Drawing.Point(0, -1);
            this.ucHomeMain_new_my.Name = "ucHomeMain_new_my";
            this.ucHomeMain_new_my.RightBottom = ((System.Drawing.Image)(resources.GetObject("ucHomeMain_new_my.RightBottom")));
            this.ucHomeMain_new_my.Size = new System.Drawing.Size(846, 583);
            this.ucHomeMain_new_my.TabIndex = 1;
            this.ucHomeMain_new_my.AddSchedule += new System.EventHandler(this.ucHomeMain_new_my_AddSchedule);
            this.ucHomeMain_new_my.PendingSchedule += new System.EventHandler(this.ucHomeMain_new_my_PendingSchedule);
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Location = new System.Drawing.Point(287, 231);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(2, 14);
            this.dSkinLabel1.TabIndex = 0;
            // 
            // tabPage_mail
            // 
            this.tabPage_mail.BackColor = System.Drawing.Color.Transparent;
            this.tabPage_mail.Controls.Add(this.ucEailMain1);
            this.tabPage_mail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPage_mail.Location = new System.Drawing.Point(0, 1);
            this.tabPage_mail.Name = "tabPage_mail";
            this.tabPage_mail.Size = new System.Drawing.Size(846, 583);
            this.tabPage_mail.TabIndex = 1;
            this.tabPage_mail.TabItemImage = null;
            this.tabPage_mail.Visible = false;
            // 
            // ucEailMain1
            // 
            this.ucEailMain1.BackColor = System.Drawing.Color.Transparent;
            this.ucEailMain1.BitmapCache = false;
            this.ucEailMain1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucEailMain1.Location = new System.Drawing.Point(0, 0);
            this.ucEailMain1.Name = "ucEailMain1";
            this.ucEailMain1.RightBottom = ((System.Drawing.Image)(resources.GetObject("ucEailMain1.RightBottom")));
            this.ucEailMain1.Size = new System.Drawing.Size(846, 583);
            this.ucEailMain1.TabIndex = 0;
            // 
            // tabPage_report
            // 
            this.tabPage_report.BackColor = System.Drawing.Color.Transparent;
            this.tabPage_report.Controls.Add(this.ucHtmlReport_my);
            this.tabPage_report.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPage_report.Location = new System.Drawing.Point(0, 1);
            this.tabPage_report.Name = "tabPage_report";
            this.tabPage_report.Size = new System.Drawing.Size(846, 583);
            this.tabPage_report.TabIndex = 4;
            this.tabPage_report.TabItemImage = null;
            this.tabPage_report.Visible = false;
            // 
            // ucHtmlReport_my
            // 
            this.ucHtmlReport_my.BackColor = System.Drawing.Color.Transparent;
            this.ucHtmlReport_my.BitmapCache = false;
            this.ucHtmlReport_my.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucHtmlReport_my.GotoUrl = null;
            this.ucHtmlReport_my.IsLoaded = true;
            this.ucHtmlReport_my.Location = new System.Drawing.Point(0, 0);
            this.ucHtmlReport_my.Name = "ucHtmlReport_my";
            this.ucHtmlReport_my.RightBottom = ((System.Drawing.Image)(resources.GetObject("ucHtmlReport_my.RightBottom")));
            this.ucHtmlReport_my.Size = new System.Drawing.Size(846, 583);
            this.ucHtmlReport_my.TabIndex = 0;
            // 
            // tabPage_schedule
            // 
            this.tabPage_schedule.BackColor = System.Drawing.Color.Transparent;
            this.tabPage_schedule.Controls.Add(this.ucHtmlSchedule_My);
            this.tabPage_schedule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPage_schedule.Location = new System.Drawing.Point(0, 1);
            this.tabPage_schedule.Name = "tabPage_schedule";
            this.tabPage_schedule.Size = new System.Drawing.Size(846, 583);
            this.tabPage_schedule.TabIndex = 3;
            this.tabPage_schedule.TabItemImage = null;
            this.tabPage_schedule.Visible = false;
            // 
            // ucHtmlSchedule_My
            // 
            this.ucHtmlSchedule_My.BackColor = System.Drawing.Color.Transparent;
            this.ucHtmlSchedule_My.BitmapCache = false;
            this.ucHtmlSchedule_My.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucHtmlSchedule_My.IsLoaded = false;
            this.ucHtmlSchedule_My.LoadingFinish = false;
            this.ucHtmlSchedule_My.Location = new System.Drawing.Point(0, 0);
            this.ucHtmlSchedule_My.Name = "ucHtmlSchedule_My";
            this.ucHtmlSchedule_My.RightBottom = ((System.Drawing.Image)(resources.GetObject("ucHtmlSchedule_My.RightBottom")));
            this.ucHtmlSchedule_My.Size = new System.Drawing.Size(846, 583);
            this.ucHtmlSchedule_My.TabIndex = 0;
            // 
            // tabPage_apply
            // 
            this.tabPage_apply.BackColor = System.Drawing.Color.Transparent;
            this.tabPage_apply.Controls.Add(this.ucHtmlAppList_my);
            this.tabPage_apply.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPage_apply.Location = new System.Drawing.Point(0, 1);
            this.tabPage_apply.Name = "tabPage_apply";
            this.tabPage_apply.Size = new System.Drawing.Size(846, 583);
            this.tabPage_apply.TabIndex = 2;
            this.tabPage_apply.TabItemImage = null;
            this.tabPage_apply.Visible = false;
            // 
            // ucHtmlAppList_my
            // 
            this.ucHtmlAppList_my.BackColor = System.Drawing.Color.Transparent;
            this.ucHtmlAppList_my.BitmapCache = false;
            this.ucHtmlAppList_my.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucHtmlAppList_my.GotoUrl = null;
            this.ucHtmlAppList_my.IsLoaded = true;
            this.ucHtmlAppList_my.Location = new System.Drawing.Point(0, 0);
            this.ucHtmlAppList_my.Name = "ucHtmlAppList_my";
            this.ucHtmlAppList_my.RightBottom = ((System.Drawing.Image)(resources.GetObject("ucHtmlAppList_my.RightBottom")));
            this.ucHtmlAppList_my.Size = new System.Drawing.Size(846, 583);
            this.ucHtmlAppList_my.TabIndex = 0;
            // 
            // pnl_content
            // 
            this.pnl_content.BackColor = System.Drawing.Color.Transparent;
            this.pnl_content.Controls.Add(this.tabCtrl_main);
            this.pnl_content.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_content.Location = new System.Drawing.Point(94, 0);
            this.pnl_content.Name = "pnl_content";
            this.pnl_content.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_content.RightBottom")));
            this.pnl_content.Size = new System.Drawing.Size(846, 584);
            this.pnl_content.TabIndex = 1;
            this.pnl_content.Text = "";
            // 
            // ucWorkbench
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnl_content);
            this.Controls.Add(this.pnl_left);
            this.Name = "ucWorkbench";
            this.Size = new System.Drawing.Size(940, 584);
            this.Load += new System.EventHandler(this.ucWorkbench_Load);
            this.SizeChanged += new System.EventHandler(this.ucWorkbench_SizeChanged);
            this.pnl_left.ResumeLayout(false);
            this.tabCtrl_main.ResumeLayout(false);
            this.tabPage_home.ResumeLayout(false);
            this.tabPage_home.PerformLayout();
            this.tabPage_mail.ResumeLayout(false);
            this.tabPage_report.ResumeLayout(false);
            this.tabPage_schedule.ResumeLayout(false);
            this.tabPage_apply.ResumeLayout(false);
            this.pnl_content.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DSkin.Controls.DSkinPanel pnl_left;
        private DSkin.Controls.DSkinPanel pnl_content;
        private DSkin.Controls.DSkinTabBar tabBar_home;
        private DSkin.Controls.DSkinTabItem tabItem_home;
        private DSkin.Controls.DSkinTabItem tabItem_mail;
        private DSkin.Controls.DSkinTabItem tabItem_schedule;
        private DSkin.Controls.DSkinTabItem tabItem_report;
        private DSkin.Controls.DSkinTabControl tabCtrl_main;
        private DSkin.Controls.DSkinTabItem tabItem_apply;
        private DSkin.Controls.DSkinTabPage tabPage_home;
        private DSkin.Controls.DSkinTabPage tabPage_mail;
        private DSkin.Controls.DSkinTabPage tabPage_apply;
        private DSkin.Controls.DSkinTabPage tabPage_schedule;
        private DSkin.Controls.DSkinTabPage tabPage_report;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        internal ucHomeMain_new ucHomeMain_new_my;
        private EVLAVAN.HR.Main.usContrl.Email.ucEailMain ucEailMain1;
        internal EVLAVAN.HR.Main.WebUI.App.ucHtmlAppList ucHtmlAppList_my;
        private EVLAVAN.HR.Main.WebUI.Report.ucHtmlReport ucHtmlReport_my;
        private EVLAVAN.HR.Main.WebUI.Schedule.ucHtmlSchedule ucHtmlSchedule_My;
    }
}
