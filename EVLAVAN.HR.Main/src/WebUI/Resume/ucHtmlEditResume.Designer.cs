namespace EVLAVAN.HR.Main.WebUI.Resume
{
    partial class ucHtmlEditResume
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && mb_browser != null)
            {
                mb_browser.Dispose();
            }
            if (disposing && ucContextMenuStrip_My != null)
            {
                ucContextMenuStrip_My.Dispose();
                ucContextMenuStrip_My = null;
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucHtmlEditResume));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.scrbar_Bottom = new DSkin.Controls.DSkinScrollBar();
            this.scrbar_Right = new DSkin.Controls.DSkinScrollBar();
            this.pnl_scr = new DSkin.Controls.DSkinPanel();
            this.pnl_main = new DSkin.Controls.DSkinPanel();
            this.tbCtrl_Main = new DSkin.Controls.DSkinTabControl();
            this.tabPage_standard = new DSkin.Controls.DSkinTabPage();
            this.tabPage_blank = new DSkin.Controls.DSkinTabPage();
            this.newKEditor1 = new Knote.Widgets.NewKEditor();
            this.tabBar_resume = new DSkin.Controls.DSkinTabBar();
            this.tabItem_standard = new DSkin.Controls.DSkinTabItem();
            this.tabItem_blank = new DSkin.Controls.DSkinTabItem();
            this.dui_lb_load = new DSkin.DirectUI.DuiLabel();
            this.pnl_top = new DSkin.Controls.DSkinPanel();
            this.dSkinBaseControl4 = new DSkin.Controls.DSkinBaseControl();
            this.dt_UpdateTime = new EVLAVAN.HR.Main.usContrl.Common.ucDuiDropDowSchedule();
            this.dSkinLabel4 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel3 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.ucButton_SetStatus = new EVLAVAN.HR.Controls.SmButton();
            this.ucButton_SetPosition = new EVLAVAN.HR.Controls.SmButton();
            this.baseCtrl_Select = new DSkin.Controls.DSkinBaseControl();
            this.cb_Path = new EVLAVAN.HR.Main.usContrl.ucConditionFolderDropUp();
            this.ddl_Source = new EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList();
            this.txt_de_job_title = new EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon();
            this.ucContextMenuStrip_My = new EVLAVAN.HR.Main.usContrl.Common.ucSetContextMenuStrip();
            this.pnl_scr.SuspendLayout();
            this.pnl_main.SuspendLayout();
            this.tbCtrl_Main.SuspendLayout();
            this.tabPage_blank.SuspendLayout();
            this.pnl_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dt_UpdateTime.InnerListBox)).BeginInit();
            this.dt_UpdateTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Path.InnerListBox)).BeginInit();
            this.cb_Path.SuspendLayout();
            this.ddl_Source.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 200;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // scrbar_Bottom
            // 
            this.scrbar_Bottom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.scrbar_Bottom.ArrowHeight = 12;
            this.scrbar_Bottom.ArrowHoverColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.scrbar_Bottom.ArrowNormalColor = System.Drawing.Color.Gray;
            this.scrbar_Bottom.ArrowPressColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.scrbar_Bottom.ArrowScrollBarGap = 3;
            this.scrbar_Bottom.BackColor = System.Drawing.Color.WhiteSmoke;
            this.scrbar_Bottom.Borders.AllWidth = 0;
            this.scrbar_Bottom.Borders.BottomWidth = 0;
            this.scrbar_Bottom.Borders.LeftWidth = 0;
            this.scrbar_Bottom.Borders.RightWidth = 0;
            this.scrbar_Bottom.Borders.TopWidth = 0;
            this.scrbar_Bottom.LargeChange = 10;
            this.scrbar_Bottom.Location = new System.Drawing.Point(0, 409);
            this.scrbar_Bottom.Maximum = 2;
            this.scrbar_Bottom.Minimum = 0;
            this.scrbar_Bottom.Name = "scrbar_Bottom";
            this.scrbar_Bottom.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.scrbar_Bottom.ScrollBarHoverColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.scrbar_Bottom.ScrollBarHoverImage = null;
            this.scrbar_Bottom.ScrollBarLenght = 200;
            this.scrbar_Bottom.ScrollBarNormalColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.scrbar_Bottom.ScrollBarNormalImage = null;
            this.scrbar_Bottom.ScrollBarPadding = 0;
            this.scrbar_Bottom.ScrollBarPartitionWidth = new System.Windows.Forms.Padding(5);
            this.scrbar_Bottom.ScrollBarPressColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.scrbar_Bottom.ScrollBarPressImage = null;
            this.scrbar_Bottom.ShowArrow = false;
            this.scrbar_Bottom.Size = new System.Drawing.Size(760, 8);
            this.scrbar_Bottom.SmallChange = 1;
            this.scrbar_Bottom.TabIndex = 16;
            this.scrbar_Bottom.Text = "";
            this.scrbar_Bottom.Value = 0;
            this.scrbar_Bottom.Visible = false;
            this.scrbar_Bottom.ValueChanged += new System.EventHandler(this.scrbar_Bottom_ValueChanged);
            // 
            // scrbar_Right
            // 
            this.scrbar_Right.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.scrbar_Right.ArrowHeight = 12;
            this.scrbar_Right.ArrowHoverColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.scrbar_Right.ArrowNormalColor = System.Drawing.Color.Gray;
            this.scrbar_Right.ArrowPressColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.scrbar_Right.ArrowScrollBarGap = 3;
            this.scrbar_Right.BackColor = System.Drawing.Color.WhiteSmoke;
            this.scrbar_Right.Borders.AllWidth = 0;
            this.scrbar_Right.Borders.BottomWidth = 0;
            this.scrbar_Right.Borders.LeftWidth = 0;
            this.scrbar_Right.Borders.RightWidth = 0;
            this.scrbar_Right.Borders.TopWidth = 0;
            this.scrbar_Right.LargeChange = 10;
            this.scrbar_Right.Location = new System.Drawing.Point(752, 0);
            this.scrbar_Right.Maximum = 100;
            this.scrbar_Right.Minimum = 0;
            this.scrbar_Right.Name = "scrbar_Right";
            this.scrbar_Right.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.scrbar_Right.ScrollBarHoverColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.scrbar_Right.ScrollBarHoverImage = null;
            this.scrbar_Right.ScrollBarLenght = 100;
            this.scrbar_Right.ScrollBarNormalColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.scrbar_Right.ScrollBarNormalImage = null;
            this.scrbar_Right.ScrollBarPadding = 0;
            this.scrbar_Right.ScrollBarPartitionWidth = new System.Windows.Forms.Padding(5);
            this.scrbar_Right.ScrollBarPressColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.scrbar_Right.ScrollBarPressImage = null;
            this.scrbar_Right.ShowArrow = false;
            this.scrbar_Right.Size = new System.Drawing.Size(8, 417);
            this.scrbar_Right.SmallChange = 1;
            this.scrbar_Right.TabIndex = 15;
            this.scrbar_Right.Text = "";
            this.scrbar_Right.Value = 0;
            this.scrbar_Right.Visible = false;
            this.scrbar_Right.ValueChanged += new System.EventHandler(this.scrbar_Right_ValueChanged);
            // 
            // pnl_scr
            // 
            this.pnl_scr.BackColor = System.Drawing.Color.Transparent;
            this.pnl_scr.Controls.Add(this.pnl_main);
            this.pnl_scr.Controls.Add(this.pnl_top);
            this.pnl_scr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_scr.Location = new System.Drawing.Point(0, 0);
            this.pnl_scr.Name = "pnl_scr";
            this.pnl_scr.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_scr.RightBottom")));
            this.pnl_scr.Size = new System.Drawing.Size(760, 417);
            this.pnl_scr.TabIndex = 0;
            this.pnl_scr.Text = "";
            // 
            // pnl_main
            // 
            this.pnl_main.BackColor = System.Drawing.Color.White;
            this.pnl_main.Controls.Add(this.tbCtrl_Main);
            this.pnl_main.Controls.Add(this.tabBar_resume);
            this.pnl_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_main.DUIControls.Add(this.dui_lb_load);
            this.pnl_main.Location = new System.Drawing.Point(0, 130);
            this.pnl_main.Name = "pnl_main";
            this.pnl_main.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_main.RightBottom")));
            this.pnl_main.Size = new System.Drawing.Size(760, 287);
            this.pnl_main.TabIndex = 1;
            this.pnl_main.Text = "";
            // 
            // tbCtrl_Main
            // 
            this.tbCtrl_Main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbCtrl_Main.BitmapCache = false;
            this.tbCtrl_Main.Controls.Add(this.tabPage_standard);
            this.tbCtrl_Main.Controls.Add(this.tabPage_blank);
            this.tbCtrl_Main.HoverBackColors = new System.Drawing.Color[] {
        System.Drawing.Color.Transparent,
        System.Drawing.Color.FromArgb(100, 255, 255, 255)};
            this.tbCtrl_Main.ItemBackgroundImage = null;
            this.tbCtrl_Main.ItemBackgroundImageHover = null;
            this.tbCtrl_Main.ItemBackgroundImageSelected = null;
            this.tbCtrl_Main.ItemSize = new System.Drawing.Size(100, 1);
            this.tbCtrl_Main.Location = new System.Drawing.Point(0, 62);
            this.tbCtrl_Main.Multiline = true;
            this.tbCtrl_Main.Name = "tbCtrl_Main";
            this.tbCtrl_Main.NormalBackColors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(100, 128, 128, 128),
        System.Drawing.Color.FromArgb(100, 255, 255, 255)};
            this.tbCtrl_Main.Padding = new System.Drawing.Point(0, 0);
            this.tbCtrl_Main.PageImagePosition = DSkin.Controls.ePageImagePosition.Left;
            this.tbCtrl_Main.SelectedBackColors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(100, 255, 255, 255),
        System.Drawing.Color.FromArgb(200, 255, 255, 255)};
            this.tbCtrl_Main.Size = new System.Drawing.Size(750, 215);
            this.tbCtrl_Main.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tbCtrl_Main.TabIndex = 152;
            this.tbCtrl_Main.UpdownBtnArrowNormalColor = System.Drawing.Color.Black;
            this.tbCtrl_Main.UpdownBtnArrowPressColor = System.Drawing.Color.Transparent;
            this.tbCtrl_Main.UpdownBtnBackColor = System.Drawing.Color.White;
            this.tbCtrl_Main.UpdownBtnBorderColor = System.Drawing.Color.Black;
            // 
            // tabPage_standard
            // 
            this.tabPage_standard.BackColor = System.Drawing.Color.Transparent;
            this.tabPage_standard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPage_standard.Location = new System.Drawing.Point(0, 1);
            this.tabPage_standard.Name = "tabPage_standard";
            this.tabPage_standard.Size = new System.Drawing.Size(750, 214);
            this.tabPage_standard.TabIndex = 0;
            this.tabPage_standard.TabItemImage = null;
            this.tabPage_standard.Visible = false;
            // 
            // tabPage_blank
            // 
            this.tabPage_blank.BackColor = System.Drawing.Color.Transparent;
            this.tabPage_blank.Controls.Add(this.newKEditor1);
            this.tabPage_blank.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPage_blank.Location = new System.Drawing.Point(0, 1);
            this.tabPage_blank.Name = "tabPage_blank";
            this.tabPage_blank.Size = new System.Drawing.Size(750, 214);
            this.tabPage_blank.TabIndex = 1;
            this.tabPage_blank.TabItemImage = null;
            this.tabPage_blank.Visible = false;
            // 
            // newKEditor1
            // 
            this.newKEditor1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.newKEditor1.BackColor = System.Drawing.Color.Transparent;
            this.newKEditor1.BitmapCache = false;
            this.newKEditor1.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.newKEditor1.DuiBackgroundRender.Radius = 2;
            this.newKEditor1.DuiBackgroundRender.RenderBorders = true;
            this.newKEditor1.Html = null;
            this.newKEditor1.IsDisable = false;
            this.newKEditor1.Location = new System.Drawing.Point(30, 0);
            this.newKEditor1.Name = "newKEditor1";
            this.newKEditor1.Padding = new System.Windows.Forms.Padding(1);
            this.newKEditor1.RightBottom = ((System.Drawing.Image)(resources.GetObject("newKEditor1.RightBottom")));
            this.newKEditor1.Size = new System.Drawing.Size(700, 214);
            this.newKEditor1.TabIndex = 0;
            // 
            // tabBar_resume
            // 
            this.tabBar_resume.BackColor = System.Drawing.Color.White;
            this.tabBar_resume.Cursor = System.Windows.Forms.Cursors.Default;
            this.tabBar_resume.EnabledLayoutContent = true;
            this.tabBar_resume.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tabBar_resume.ForeColor = System.Drawing.Color.White;
            this.tabBar_resume.Items.AddRange(new DSkin.DirectUI.DuiBaseControl[] {
            this.tabItem_standard,
            this.tabItem_blank});
            this.tabBar_resume.Location = new System.Drawing.Point(280, 20);
            this.tabBar_resume.Name = "tabBar_resume";
            this.tabBar_resume.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.tabBar_resume.Size = new System.Drawing.Size(253, 26);
            this.tabBar_resume.TabControl = this.tbCtrl_Main;
            this.tabBar_resume.TabIndex = 151;
            this.tabBar_resume.Text = "";
            this.tabBar_resume.TabControlSelectedIndexChanged += new System.EventHandler<DSkin.Controls.DSkinTabBarEventArgs>(this.tabBar_resume_TabControlSelectedIndexChanged);
            // 
            // tabItem_standard
            // 
            this.tabItem_standard.BaseColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.tabItem_standard.ButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.tabItem_standard.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tabItem_standard.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.tabItem_standard.HoverColor = System.Drawing.Color.White;
            this.tabItem_standard.Location = new System.Drawing.Point(0, 0);
            this.tabItem_standard.Name = "tabItem_standard";
            this.tabItem_standard.PressColor = System.Drawing.Color.White;
            this.tabItem_standard.Radius = 4;
            this.tabItem_standard.RoundStyle = DSkin.Common.RoundStyle.Left;
            this.tabItem_standard.ShowButtonBorder = true;
            this.tabItem_standard.Size = new System.Drawing.Size(100, 26);
            this.tabItem_standard.TabPage = null;
            this.tabItem_standard.Tag = "0";
            this.tabItem_standard.Text = "标准简历";
            this.tabItem_standard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tabItem_standard.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.tabItem_standerd_MouseEnter);
            this.tabItem_standard.MouseLeave += new System.EventHandler(this.tabItem_standerd_MouseLeave);
            // 
            // tabItem_blank
            // 
            this.tabItem_blank.ButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.tabItem_blank.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tabItem_blank.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.tabItem_blank.HoverColor = System.Drawing.Color.White;
            this.tabItem_blank.Location = new System.Drawing.Point(100, 0);
            this.tabItem_blank.Name = "tabItem_blank";
            this.tabItem_blank.PressColor = System.Drawing.Color.White;
            this.tabItem_blank.Radius = 4;
            this.tabItem_blank.RoundStyle = DSkin.Common.RoundStyle.Right;
            this.tabItem_blank.ShowButtonBorder = true;
            this.tabItem_blank.Size = new System.Drawing.Size(100, 26);
            this.tabItem_blank.TabPage = null;
            this.tabItem_blank.Tag = "1";
            this.tabItem_blank.Text = "空白简历";
            this.tabItem_blank.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tabItem_blank.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.tabItem_standerd_MouseEnter);
            this.tabItem_blank.MouseLeave += new System.EventHandler(this.tabItem_standerd_MouseLeave);
            // 
            // dui_lb_load
            // 
            this.dui_lb_load.DesignModeCanMove = false;
            this.dui_lb_load.DesignModeCanResize = false;
            this.dui_lb_load.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dui_lb_load.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dui_lb_load.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.dui_lb_load.Location = new System.Drawing.Point(0, 0);
            this.dui_lb_load.Name = "dui_lb_load";
            this.dui_lb_load.Size = new System.Drawing.Size(760, 287);
            this.dui_lb_load.Text = "加载中...";
            this.dui_lb_load.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dui_lb_load.Virtualization = true;
            // 
            // pnl_top
            // 
            this.pnl_top.BackColor = System.Drawing.Color.FromArgb(248, 249, 251);
            this.pnl_top.Controls.Add(this.dSkinBaseControl4);
            this.pnl_top.Controls.Add(this.dSkinLabel4);
            this.pnl_top.Controls.Add(this.dSkinLabel3);
            this.pnl_top.Controls.Add(this.dSkinLabel2);
            this.pnl_top.Controls.Add(this.dSkinLabel1);
            this.pnl_top.Controls.Add(this.ucButton_SetStatus);
            this.pnl_top.Controls.Add(this.ucButton_SetPosition);
            this.pnl_top.Controls.Add(this.baseCtrl_Select);
            this.pnl_top.Controls.Add(this.txt_de_job_title);
            this.pnl_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_top.Location = new System.Drawing.Point(0, 0);
            this.pnl_top.Name = "pnl_top";
            this.pnl_top.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_top.RightBottom")));
            this.pnl_top.Size = new System.Drawing.Size(760, 130);
            this.pnl_top.TabIndex = 0;
            this.pnl_top.Text = "";
            this.pnl_top.MouseEnter += new System.EventHandler(this.pnl_top_MouseEnter);
            // 
            // dSkinBaseControl4
            // 
            this.dSkinBaseControl4.DUIControls.Add(this.dt_UpdateTime);
            this.dSkinBaseControl4.Location = new System.Drawing.Point(35, 90);
            this.dSkinBaseControl4.Name = "dSkinBaseControl4";
            this.dSkinBaseControl4.Size = new System.Drawing.Size(152, 26);
            this.dSkinBaseControl4.TabIndex = 122;
            this.dSkinBaseControl4.Text = "dSkinBaseControl4";
            // 
            // dt_UpdateTime
            // 
            this.dt_UpdateTime.BackColor = System.Drawing.Color.White;
            this.dt_UpdateTime.ButtonBorderColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.dt_UpdateTime.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dt_UpdateTime.DateTimeFormat = "yyyy-MM-dd";
            this.dt_UpdateTime.DefaultText = "请选择时间";
            this.dt_UpdateTime.DisableIcon = null;
            this.dt_UpdateTime.DisplayMember = null;
            this.dt_UpdateTime.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dt_UpdateTime.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dt_UpdateTime.HoverColor = System.Drawing.Color.Empty;
            this.dt_UpdateTime.HoverIcon = ((System.Drawing.Image)(resources.GetObject("dt_UpdateTime.HoverIcon")));
            this.dt_UpdateTime.HoverText = System.Drawing.Color.FromArgb(76, 137, 251);
            this.dt_UpdateTime.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dt_UpdateTime.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.dt_UpdateTime.InnerListBox.Borders.AllColor = System.Drawing.Color.Silver;
            this.dt_UpdateTime.InnerListBox.Borders.BottomColor = System.Drawing.Color.Silver;
            this.dt_UpdateTime.InnerListBox.Borders.LeftColor = System.Drawing.Color.Silver;
            this.dt_UpdateTime.InnerListBox.Borders.RightColor = System.Drawing.Color.Silver;
            this.dt_UpdateTime.InnerListBox.Borders.TopColor = System.Drawing.Color.Silver;
            this.dt_UpdateTime.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.dt_UpdateTime.InnerListBox.Name = "";
            this.dt_UpdateTime.InnerListBox.ScrollBarWidth = 12;
            this.dt_UpdateTime.InnerListBox.TabIndex = 0;
            this.dt_UpdateTime.InnerListBox.Value = 0D;
            this.dt_UpdateTime.IsShowDateTime = true;
            this.dt_UpdateTime.IsShowPbImg = true;
            this.dt_UpdateTime.IsShowShortTime = false;
            this.dt_UpdateTime.IsShowTime = false;
            this.dt_UpdateTime.IsShowWeek = false;
            this.dt_UpdateTime.Location = new System.Drawing.Point(0, 0);
            this.dt_UpdateTime.Name = "dt_UpdateTime";
            this.dt_UpdateTime.NormalIcon = ((System.Drawing.Image)(resources.GetObject("dt_UpdateTime.NormalIcon")));
            this.dt_UpdateTime.PressColor = System.Drawing.Color.White;
            this.dt_UpdateTime.Radius = 2;
            this.dt_UpdateTime.SelectDateTime = new System.DateTime(((long)(0)));
            this.dt_UpdateTime.ShowArrow = false;
            this.dt_UpdateTime.Size = new System.Drawing.Size(150, 26);
            this.dt_UpdateTime.Text = "请选择时间";
            this.dt_UpdateTime.TextInnerPadding = new System.Windows.Forms.Padding(26, 0, 0, 0);
            this.dt_UpdateTime.ToolStripDropDown.BackColor = System.Drawing.Color.DarkOrange;
            this.dt_UpdateTime.ToolStripDropDown.BorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.dt_UpdateTime.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.dt_UpdateTime.ToolStripDropDown.MinimumSize = new System.Drawing.Size(0, 0);
            this.dt_UpdateTime.ToolStripDropDown.Name = "";
            this.dt_UpdateTime.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.dt_UpdateTime.ToolStripDropDown.Resizable = false;
            this.dt_UpdateTime.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(125, 125, 125);
            this.dt_UpdateTime.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.dt_UpdateTime.ToolStripDropDown.Size = new System.Drawing.Size(0, 0);
            this.dt_UpdateTime.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
            this.dt_UpdateTime.ValueMember = null;
            // 
            // dSkinLabel4
            // 
            this.dSkinLabel4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel4.ForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.dSkinLabel4.Location = new System.Drawing.Point(37, 72);
            this.dSkinLabel4.Name = "dSkinLabel4";
            this.dSkinLabel4.Size = new System.Drawing.Size(54, 18);
            this.dSkinLabel4.TabIndex = 120;
            this.dSkinLabel4.Text = "更新时间";
            // 
            // dSkinLabel3
            // 
            this.dSkinLabel3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel3.ForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.dSkinLabel3.Location = new System.Drawing.Point(574, 72);
            this.dSkinLabel3.Name = "dSkinLabel3";
            this.dSkinLabel3.Size = new System.Drawing.Size(54, 18);
            this.dSkinLabel3.TabIndex = 119;
            this.dSkinLabel3.Text = "简历状态";
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel2.ForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.dSkinLabel2.Location = new System.Drawing.Point(395, 72);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(54, 18);
            this.dSkinLabel2.TabIndex = 118;
            this.dSkinLabel2.Text = "目标职位";
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.dSkinLabel1.Location = new System.Drawing.Point(216, 72);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(54, 18);
            this.dSkinLabel1.TabIndex = 117;
            this.dSkinLabel1.Text = "应聘职位";
            // 
            // ucButton_SetStatus
            // 
            this.ucButton_SetStatus.AdaptImage = true;
            this.ucButton_SetStatus.AutoEllipsis = true;
            this.ucButton_SetStatus.BaseColor = System.Drawing.Color.Empty;
            this.ucButton_SetStatus.BaseColorDis = System.Drawing.Color.Empty;
            this.ucButton_SetStatus.ButtonBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.ucButton_SetStatus.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.ucButton_SetStatus.ButtonBorderPenHov = null;
            this.ucButton_SetStatus.ButtonBorderWidth = 1;
            this.ucButton_SetStatus.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Normal;
            this.ucButton_SetStatus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucButton_SetStatus.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ucButton_SetStatus.DisIcon = null;
            this.ucButton_SetStatus.DisImage = null;
            this.ucButton_SetStatus.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucButton_SetStatus.ForeColor = System.Drawing.Color.FromArgb(254, 51, 51, 51);
            this.ucButton_SetStatus.ForeColorDis = System.Drawing.Color.Empty;
            this.ucButton_SetStatus.HoverColor = System.Drawing.Color.White;
            this.ucButton_SetStatus.HoverIcon = global::EVLAVAN.HR.Main.Properties.Resources.pic_putong_xiala;
            this.ucButton_SetStatus.HoverImage = null;
            this.ucButton_SetStatus.HoverIsShowButtonBorder = true;
            this.ucButton_SetStatus.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.ucButton_SetStatus.HoverTextColor = System.Drawing.Color.FromArgb(102, 156, 255);
            this.ucButton_SetStatus.Icon = global::EVLAVAN.HR.Main.Properties.Resources.pic_putong_xiala;
            this.ucButton_SetStatus.IconLocationType = 1;
            this.ucButton_SetStatus.IconPadding = 10;
            this.ucButton_SetStatus.IconTopPadding = 5;
            this.ucButton_SetStatus.IconToTextPadding = 17;
            this.ucButton_SetStatus.IsAutoCreatButtonBorderPenNor = false;
            this.ucButton_SetStatus.IsDrawText = false;
            this.ucButton_SetStatus.IsIconLeftToRight = false;
            this.ucButton_SetStatus.IsShowText = true;
            this.ucButton_SetStatus.Location = new System.Drawing.Point(574, 90);
            this.ucButton_SetStatus.Name = "ucButton_SetStatus";
            this.ucButton_SetStatus.NormalImage = null;
            this.ucButton_SetStatus.PressColor = System.Drawing.Color.White;
            this.ucButton_SetStatus.PressedIcon = global::EVLAVAN.HR.Main.Properties.Resources.pic_putong_xiala;
            this.ucButton_SetStatus.PressedImage = null;
            this.ucButton_SetStatus.PressedTextColor = System.Drawing.Color.FromArgb(102, 156, 255);
            this.ucButton_SetStatus.Radius = 4;
            this.ucButton_SetStatus.ShowButtonBorder = true;
            this.ucButton_SetStatus.Size = new System.Drawing.Size(150, 26);
            this.ucButton_SetStatus.TabIndex = 114;
            this.ucButton_SetStatus.Text = "＋设置状态";
            this.ucButton_SetStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ucButton_SetStatus.TextPadding = 0;
            this.ucButton_SetStatus.Click += new System.EventHandler(this.ucButton_SetStatus_Click);
            // 
            // ucButton_SetPosition
            // 
            this.ucButton_SetPosition.AdaptImage = true;
            this.ucButton_SetPosition.BaseColor = System.Drawing.Color.Empty;
            this.ucButton_SetPosition.BaseColorDis = System.Drawing.Color.Empty;
            this.ucButton_SetPosition.ButtonBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.ucButton_SetPosition.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.ucButton_SetPosition.ButtonBorderPenHov = null;
            this.ucButton_SetPosition.ButtonBorderWidth = 1;
            this.ucButton_SetPosition.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Normal;
            this.ucButton_SetPosition.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucButton_SetPosition.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ucButton_SetPosition.DisIcon = null;
            this.ucButton_SetPosition.DisImage = null;
            this.ucButton_SetPosition.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucButton_SetPosition.ForeColor = System.Drawing.Color.FromArgb(254, 51, 51, 51);
            this.ucButton_SetPosition.ForeColorDis = System.Drawing.Color.Empty;
            this.ucButton_SetPosition.HoverColor = System.Drawing.Color.White;
            this.ucButton_SetPosition.HoverIcon = global::EVLAVAN.HR.Main.Properties.Resources.pic_putong_xiala;
            this.ucButton_SetPosition.HoverImage = null;
            this.ucButton_SetPosition.HoverIsShowButtonBorder = true;
            this.ucButton_SetPosition.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.ucButton_SetPosition.HoverTextColor = System.Drawing.Color.FromArgb(102, 156, 255);
            this.ucButton_SetPosition.Icon = global::EVLAVAN.HR.Main.Properties.Resources.pic_putong_xiala;
            this.ucButton_SetPosition.IconLocationType = 1;
            this.ucButton_SetPosition.IconPadding = 10;
            this.ucButton_SetPosition.IconTopPadding = 5;
            this.ucButton_SetPosition.IconToTextPadding = 17;
            this.ucButton_SetPosition.IsAutoCreatButtonBorderPenNor = false;
            this.ucButton_SetPosition.IsDrawText = false;
            this.ucButton_SetPosition.IsIconLeftToRight = false;
            this.ucButton_SetPosition.IsShowText = true;
            this.ucButton_SetPosition.Location = new System.Drawing.Point(395, 90);
            this.ucButton_SetPosition.Name = "ucButton_SetPosition";
            this.ucButton_SetPosition.NormalImage = null;
            this.ucButton_SetPosition.PressColor = System.Drawing.Color.White;
            this.ucButton_SetPosition.PressedIcon = global::EVLAVAN.HR.Main.Properties.Resources.pic_putong_xiala;
            this.ucButton_SetPosition.PressedImage = null;
            this.ucButton_SetPosition.PressedTextColor = System.Drawing.Color.FromArgb(102, 156, 255);
            this.ucButton_SetPosition.Radius = 4;
            this.ucButton_SetPosition.ShowButtonBorder = true;
            this.ucButton_SetPosition.Size = new System.Drawing.Size(150, 26);
            this.ucButton_SetPosition.TabIndex = 113;
            this.ucButton_SetPosition.Text = "＋添加职位";
            this.ucButton_SetPosition.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ucButton_SetPosition.TextPadding = 0;
            this.ucButton_SetPosition.Click += new System.EventHandler(this.ucButton_SetPosition_Click);
            // 
            // baseCtrl_Select
            // 
            this.baseCtrl_Select.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.baseCtrl_Select.Cursor = System.Windows.Forms.Cursors.Hand;
            this.baseCtrl_Select.DUIControls.Add(this.cb_Path);
            this.baseCtrl_Select.DUIControls.Add(this.ddl_Source);
            this.baseCtrl_Select.Location = new System.Drawing.Point(35, 16);
            this.baseCtrl_Select.Name = "baseCtrl_Select";
            this.baseCtrl_Select.Size = new System.Drawing.Size(691, 26);
            this.baseCtrl_Select.TabIndex = 112;
            this.baseCtrl_Select.Text = "";
            // 
            // cb_Path
            // 
            this.cb_Path.AutoDrawSelecedItem = false;
            this.cb_Path.AutoEllipsis = true;
            this.cb_Path.BackColor = System.Drawing.Color.White;
            this.cb_Path.ButtonBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.cb_Path.CanntSelect.AddRange(new EVLAVAN.HR.Common.Enums.EnumFolderId[] {
            EVLAVAN.HR.Common.Enums.EnumFolderId.Unclassified,
            EVLAVAN.HR.Common.Enums.EnumFolderId.RecycleBin});
            this.cb_Path.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_Path.DefaultText = "请选择文件夹";
            this.cb_Path.DisplayMember = null;
            this.cb_Path.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cb_Path.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.cb_Path.HoverColor = System.Drawing.Color.White;
            this.cb_Path.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.cb_Path.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.cb_Path.InnerListBox.Name = "";
            this.cb_Path.InnerListBox.ScrollBarWidth = 12;
            this.cb_Path.InnerListBox.TabIndex = 0;
            this.cb_Path.InnerListBox.Value = 0D;
            this.cb_Path.IsShowAddFolderButton = true;
            this.cb_Path.IsShowIcon = true;
            this.cb_Path.List_Chanel = null;
            this.cb_Path.Location = new System.Drawing.Point(0, 0);
            this.cb_Path.Name = "cb_Path";
            this.cb_Path.PressColor = System.Drawing.Color.White;
            this.cb_Path.Radius = 4;
            this.cb_Path.SelectFolder = null;
            this.cb_Path.ShowArrow = false;
            this.cb_Path.ShowItem.AddRange(new EVLAVAN.HR.Common.Enums.EnumFolderCategory[] {
            EVLAVAN.HR.Common.Enums.EnumFolderCategory.Personal,
            EVLAVAN.HR.Common.Enums.EnumFolderCategory.Shared});
            this.cb_Path.Size = new System.Drawing.Size(331, 26);
            this.cb_Path.Text = "";
            this.cb_Path.TextInnerPadding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.cb_Path.TitlePrefix = "保存位置：";
            this.cb_Path.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
            this.cb_Path.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.cb_Path.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.cb_Path.ToolStripDropDown.Name = "";
            this.cb_Path.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.cb_Path.ToolStripDropDown.Resizable = false;
            this.cb_Path.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(125, 125, 125);
            this.cb_Path.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.cb_Path.ToolStripDropDown.Size = new System.Drawing.Size(18, 18);
            this.cb_Path.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
            this.cb_Path.ValueMember = null;
            // 
            // ddl_Source
            // 
            this.ddl_Source.AutoSize = false;
            this.ddl_Source.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ddl_Source.DefaultFontColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.ddl_Source.DefaultText = "请选择简历来源";
            this.ddl_Source.DisBackColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.ddl_Source.DisBorderColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.ddl_Source.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ddl_Source.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.ddl_Source.HovBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.ddl_Source.IconHov = global::EVLAVAN.HR.Main.Properties.Resources.ic_resume_source1;
            this.ddl_Source.IconNor = global::EVLAVAN.HR.Main.Properties.Resources.ic_resume_source1;
            this.ddl_Source.IsInsertDefaultItem = false;
            this.ddl_Source.IsShowIcon = true;
            this.ddl_Source.Location = new System.Drawing.Point(360, 0);
            this.ddl_Source.Name = "ddl_Source";
            this.ddl_Source.NorBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.ddl_Source.SearchText = "";
            this.ddl_Source.ShowButton = false;
            this.ddl_Source.ShowSearch = true;
            this.ddl_Source.Size = new System.Drawing.Size(330, 26);
            this.ddl_Source.TextFormat = "简历来源：{0}";
            this.ddl_Source.TextInnerPadding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            // 
            // txt_de_job_title
            // 
            this.txt_de_job_title.BackColor = System.Drawing.Color.White;
            this.txt_de_job_title.BitmapCache = false;
            this.txt_de_job_title.ClearButtonHover = null;
            this.txt_de_job_title.ClearButtonNor = null;
            this.txt_de_job_title.ClearButtonWith = 30;
            this.txt_de_job_title.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.txt_de_job_title.DuiBackgroundRender.Radius = 4;
            this.txt_de_job_title.DuiBackgroundRender.RenderBorders = true;
            this.txt_de_job_title.Icon = null;
            this.txt_de_job_title.IconDock = System.Windows.Forms.DockStyle.None;
            this.txt_de_job_title.IconHover = null;
            this.txt_de_job_title.IconWidth = 0;
            this.txt_de_job_title.IsShowClear = false;
            this.txt_de_job_title.IsShowSplitters = false;
            this.txt_de_job_title.Location = new System.Drawing.Point(216, 90);
            this.txt_de_job_title.MaxLength = 50;
            this.txt_de_job_title.Name = "txt_de_job_title";
            this.txt_de_job_title.RightBottom = ((System.Drawing.Image)(resources.GetObject("txt_de_job_title.RightBottom")));
            this.txt_de_job_title.Size = new System.Drawing.Size(150, 26);
            this.txt_de_job_title.SplittersColor = System.Drawing.Color.Empty;
            this.txt_de_job_title.SplittersHeight = 12;
            this.txt_de_job_title.TabIndex = 121;
            this.txt_de_job_title.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_de_job_title.TextPadding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.txt_de_job_title.WaterColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.txt_de_job_title.WaterFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_de_job_title.WaterText = "请输入";
            // 
            // ucContextMenuStrip_My
            // 
            this.ucContextMenuStrip_My.Arrow = System.Drawing.Color.FromArgb(149, 149, 149);
            this.ucContextMenuStrip_My.Back = System.Drawing.Color.White;
            this.ucContextMenuStrip_My.BackRadius = 4;
            this.ucContextMenuStrip_My.Base = System.Drawing.Color.White;
            this.ucContextMenuStrip_My.CheckedImage = null;
            this.ucContextMenuStrip_My.DropDownImageSeparator = System.Drawing.Color.FromArgb(217, 217, 217);
            this.ucContextMenuStrip_My.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucContextMenuStrip_My.Fore = System.Drawing.Color.FromArgb(149, 149, 149);
            this.ucContextMenuStrip_My.HoverFore = System.Drawing.Color.White;
            this.ucContextMenuStrip_My.ItemAnamorphosis = false;
            this.ucContextMenuStrip_My.ItemBorder = System.Drawing.Color.FromArgb(241, 241, 241);
            this.ucContextMenuStrip_My.ItemBorderShow = false;
            this.ucContextMenuStrip_My.ItemHover = System.Drawing.Color.FromArgb(241, 241, 241);
            this.ucContextMenuStrip_My.ItemPressed = System.Drawing.Color.FromArgb(241, 241, 241);
            this.ucContextMenuStrip_My.ItemRadius = 1;
            this.ucContextMenuStrip_My.ItemRadiusStyle = DSkin.Common.RoundStyle.None;
            this.ucContextMenuStrip_My.ItemSplitter = System.Drawing.Color.FromArgb(241, 241, 241);
            this.ucContextMenuStrip_My.Name = "ucContextMenuStrip_My";
            this.ucContextMenuStrip_My.RadiusStyle = DSkin.Common.RoundStyle.All;
            this.ucContextMenuStrip_My.Size = new System.Drawing.Size(61, 4);
            this.ucContextMenuStrip_My.SkinAllColor = false;
            this.ucContextMenuStrip_My.TitleAnamorphosis = false;
            this.ucContextMenuStrip_My.TitleColor = System.Drawing.Color.Transparent;
            this.ucContextMenuStrip_My.TitleRadius = 1;
            this.ucContextMenuStrip_My.TitleRadiusStyle = DSkin.Common.RoundStyle.None;
            this.ucContextMenuStrip_My.RecruitManageStatusItem_Click += new EVLAVAN.HR.Main.usContrl.Common.ucSetContextMenuStrip.MenuEvent(this.ucContextMenuStrip_My_RecruitManageStatusItem_Click);
            // 
            // ucHtmlEditResume
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.scrbar_Bottom);
            this.Controls.Add(this.scrbar_Right);
            this.Controls.Add(this.pnl_scr);
            this.Name = "ucHtmlEditResume";
            this.Size = new System.Drawing.Size(760, 417);
            this.Load += new System.EventHandler(this.ucHtmlEditResume_Load);
            this.SizeChanged += new System.EventHandler(this.ucHtmlEditResume_SizeChanged);
            this.pnl_scr.ResumeLayout(false);
            this.pnl_main.ResumeLayout(false);
            this.tbCtrl_Main.ResumeLayout(false);
            this.tabPage_blank.ResumeLayout(false);
            this.pnl_top.ResumeLayout(false);
            this.pnl_top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dt_UpdateTime.InnerListBox)).EndInit();
            this.dt_UpdateTime.ResumeLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Path.InnerListBox)).EndInit();
            this.cb_Path.ResumeLayout();
            this.ddl_Source.ResumeLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DSkin.Controls.DSkinPanel pnl_scr;
        private DSkin.Controls.DSkinScrollBar scrbar_Right;
        private DSkin.Controls.DSkinScrollBar scrbar_Bottom;
        private DSkin.Controls.DSkinPanel pnl_main;
        private DSkin.Controls.DSkinPanel pnl_top;
        private System.Windows.Forms.Timer timer1;
        private DSkin.DirectUI.DuiLabel dui_lb_load;
        private EVLAVAN.HR.Main.usContrl.ucConditionFolderDropUp cb_Path;
        private DSkin.Controls.DSkinBaseControl baseCtrl_Select;
        private EVLAVAN.HR.Controls.SmButton ucButton_SetPosition;
        private EVLAVAN.HR.Controls.SmButton ucButton_SetStatus;
        private DSkin.Controls.DSkinLabel dSkinLabel3;
        private DSkin.Controls.DSkinLabel dSkinLabel2;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinLabel dSkinLabel4;
        private EVLAVAN.HR.Main.usContrl.Common.ucSetContextMenuStrip ucContextMenuStrip_My;
        private DSkin.Controls.DSkinTabItem tabItem_standard;
        private DSkin.Controls.DSkinTabItem tabItem_blank;
        private DSkin.Controls.DSkinTabControl tbCtrl_Main;
        private DSkin.Controls.DSkinTabPage tabPage_standard;
        private DSkin.Controls.DSkinTabPage tabPage_blank;
        private Knote.Widgets.NewKEditor newKEditor1;
        private EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList ddl_Source;
        private EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon txt_de_job_title;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl4;
        private EVLAVAN.HR.Main.usContrl.Common.ucDuiDropDowSchedule dt_UpdateTime;
        public DSkin.Controls.DSkinTabBar tabBar_resume;
    }
}
