namespace EVLAVAN.HR.Main.usContrl
{
    partial class ucResumeGrabRecord
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                listbox_All.Dispose();
                listbox_Grabbing.Dispose();
                listbox_todo.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucResumeGrabRecord));
            this.dSkinTabBar1 = new DSkin.Controls.DSkinTabBar();
            this.dSkinTabItem1 = new DSkin.Controls.DSkinTabItem();
            this.TabItem_Grabbing = new DSkin.Controls.DSkinTabItem();
            this.html_lab_saving = new DSkin.DirectUI.DuiHtmlLabel();
            this.TabItem_Todo = new DSkin.Controls.DSkinTabItem();
            this.html_lab_doing = new DSkin.DirectUI.DuiHtmlLabel();
            this.dSkinTabControl1 = new DSkin.Controls.DSkinTabControl();
            this.dSkinTabPage1 = new DSkin.Controls.DSkinTabPage();
            this.listbox_All = new DSkin.Controls.DSkinListBox();
            this.dSkinTabPage2 = new DSkin.Controls.DSkinTabPage();
            this.listbox_Grabbing = new DSkin.Controls.DSkinListBox();
            this.dSkinTabPage3 = new DSkin.Controls.DSkinTabPage();
            this.listbox_todo = new DSkin.Controls.DSkinListBox();
            this.pnl_top = new DSkin.Controls.DSkinPanel();
            this.pnl_veiw = new DSkin.Controls.DSkinPanel();
            this.btn_close = new DSkin.Controls.DSkinButton();
            this.lb_ViewInResume = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.pnl_main = new DSkin.Controls.DSkinPanel();
            this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
            this.TabItem_Todo.SuspendLayout();
            this.dSkinTabControl1.SuspendLayout();
            this.dSkinTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listbox_All)).BeginInit();
            this.dSkinTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listbox_Grabbing)).BeginInit();
            this.dSkinTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listbox_todo)).BeginInit();
            this.pnl_top.SuspendLayout();
            this.pnl_veiw.SuspendLayout();
            this.pnl_main.SuspendLayout();
            this.dSkinPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dSkinTabBar1
            // 
            this.dSkinTabBar1.Borders.BottomColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.dSkinTabBar1.Cursor = System.Windows.Forms.Cursors.Default;
            this.dSkinTabBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinTabBar1.EnabledLayoutContent = true;
            this.dSkinTabBar1.Items.AddRange(new DSkin.DirectUI.DuiBaseControl[] {
            this.dSkinTabItem1,
            this.TabItem_Grabbing,
            this.TabItem_Todo});
            this.dSkinTabBar1.Location = new System.Drawing.Point(10, 0);
            this.dSkinTabBar1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dSkinTabBar1.Name = "dSkinTabBar1";
            this.dSkinTabBar1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.dSkinTabBar1.Size = new System.Drawing.Size(234, 36);
            this.dSkinTabBar1.TabControl = this.dSkinTabControl1;
            this.dSkinTabBar1.TabIndex = 1;
            this.dSkinTabBar1.Text = "dSkinTabBar1";
            this.dSkinTabBar1.TabControlSelectedIndexChanged += new System.EventHandler<DSkin.Controls.DSkinTabBarEventArgs>(this.dSkinTabBar1_TabControlSelectedIndexChanged);
            // 
            // dSkinTabItem1
            // 
            this.dSkinTabItem1.BackColor = System.Drawing.Color.White;
            this.dSkinTabItem1.BaseColor = System.Drawing.Color.White;
            this.dSkinTabItem1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinTabItem1.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.dSkinTabItem1.HoverColor = System.Drawing.Color.FromArgb(65, 74, 96);
            this.dSkinTabItem1.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.option_sel;
            this.dSkinTabItem1.Location = new System.Drawing.Point(0, 0);
            this.dSkinTabItem1.Name = "dSkinTabItem1";
            this.dSkinTabItem1.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.option_nor;
            this.dSkinTabItem1.PressColor = System.Drawing.Color.Empty;
            this.dSkinTabItem1.PressedImage = global::EVLAVAN.HR.Main.Properties.Resources.option_sel;
            this.dSkinTabItem1.Size = new System.Drawing.Size(72, 36);
            this.dSkinTabItem1.TabPage = null;
            this.dSkinTabItem1.Text = "";
            this.dSkinTabItem1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TabItem_Grabbing
            // 
            this.TabItem_Grabbing.Controls.Add(this.html_lab_saving);
            this.TabItem_Grabbing.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.TabItem_Grabbing.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.TabItem_Grabbing.HoverColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.TabItem_Grabbing.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.option_sel;
            this.TabItem_Grabbing.Location = new System.Drawing.Point(72, 0);
            this.TabItem_Grabbing.Name = "TabItem_Grabbing";
            this.TabItem_Grabbing.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.option_nor;
            this.TabItem_Grabbing.PressColor = System.Drawing.Color.Empty;
            this.TabItem_Grabbing.PressedImage = global::EVLAVAN.HR.Main.Properties.Resources.option_sel;
            this.TabItem_Grabbing.Size = new System.Drawing.Size(78, 36);
            this.TabItem_Grabbing.TabPage = null;
            this.TabItem_Grabbing.Tag = "";
            this.TabItem_Grabbing.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // html_lab_saving
            // 
            this.html_lab_saving.BaseStylesheet = null;
            this.html_lab_saving.CanFocus = true;
            this.html_lab_saving.DesignModeCanResize = false;
            this.html_lab_saving.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.html_lab_saving.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.html_lab_saving.IsSelectionEnabled = false;
            this.html_lab_saving.Location = new System.Drawing.Point(0, 0);
            this.html_lab_saving.Name = "html_lab_saving";
            this.html_lab_saving.ShowBorder = false;
            this.html_lab_saving.Size = new System.Drawing.Size(78, 42);
            this.html_lab_saving.Text = "";
            this.html_lab_saving.Virtualization = true;
            // 
            // TabItem_Todo
            // 
            this.TabItem_Todo.Controls.Add(this.html_lab_doing);
            this.TabItem_Todo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.TabItem_Todo.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.TabItem_Todo.HoverColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.TabItem_Todo.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.option_sel;
            this.TabItem_Todo.Location = new System.Drawing.Point(150, 0);
            this.TabItem_Todo.Name = "TabItem_Todo";
            this.TabItem_Todo.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.option_nor;
            this.TabItem_Todo.PressColor = System.Drawing.Color.Empty;
            this.TabItem_Todo.PressedImage = global::EVLAVAN.HR.Main.Properties.Resources.option_sel;
            this.TabItem_Todo.Radius = 0;
            this.TabItem_Todo.Size = new System.Drawing.Size(84, 36);
            this.TabItem_Todo.TabPage = null;
            this.TabItem_Todo.Tag = "";
            this.TabItem_Todo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // html_lab_doing
            // 
            this.html_lab_doing.BaseStylesheet = null;
            this.html_lab_doing.CanFocus = true;
            this.html_lab_doing.DesignModeCanMove = false;
            this.html_lab_doing.DesignModeCanResize = false;
            this.html_lab_doing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.html_lab_doing.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.html_lab_doing.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.html_lab_doing.IsSelectionEnabled = false;
            this.html_lab_doing.Location = new System.Drawing.Point(0, 0);
            this.html_lab_doing.Name = "html_lab_doing";
            this.html_lab_doing.Size = new System.Drawing.Size(78, 42);
            this.html_lab_doing.Text = "";
            this.html_lab_doing.Virtualization = true;
            // 
            // dSkinTabControl1
            // 
            this.dSkinTabControl1.BitmapCache = false;
            this.dSkinTabControl1.Controls.Add(this.dSkinTabPage1);
            this.dSkinTabControl1.Controls.Add(this.dSkinTabPage2);
            this.dSkinTabControl1.Controls.Add(this.dSkinTabPage3);
            this.dSkinTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinTabControl1.HoverBackColors = new System.Drawing.Color[] {
        System.Drawing.Color.Transparent,
        System.Drawing.Color.FromArgb(100, 255, 255, 255)};
            this.dSkinTabControl1.ImgSize = new System.Drawing.Size(20, 1);
            this.dSkinTabControl1.ItemBackgroundImage = null;
            this.dSkinTabControl1.ItemBackgroundImageHover = null;
            this.dSkinTabControl1.ItemBackgroundImageSelected = null;
            this.dSkinTabControl1.ItemSize = new System.Drawing.Size(10, 1);
            this.dSkinTabControl1.Location = new System.Drawing.Point(0, 27);
            this.dSkinTabControl1.Margin = new System.Windows.Forms.Padding(0);
            this.dSkinTabControl1.Name = "dSkinTabControl1";
            this.dSkinTabControl1.NormalBackColors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(100, 128, 128, 128),
        System.Drawing.Color.FromArgb(100, 255, 255, 255)};
            this.dSkinTabControl1.PageImagePosition = DSkin.Controls.ePageImagePosition.Left;
            this.dSkinTabControl1.SelectedBackColors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(100, 255, 255, 255),
        System.Drawing.Color.FromArgb(200, 255, 255, 255)};
            this.dSkinTabControl1.Size = new System.Drawing.Size(254, 149);
            this.dSkinTabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.dSkinTabControl1.TabIndex = 0;
            this.dSkinTabControl1.UpdownBtnArrowNormalColor = System.Drawing.Color.Black;
            this.dSkinTabControl1.UpdownBtnArrowPressColor = System.Drawing.Color.Gray;
            this.dSkinTabControl1.UpdownBtnBackColor = System.Drawing.Color.White;
            this.dSkinTabControl1.UpdownBtnBorderColor = System.Drawing.Color.Black;
            // 
            // dSkinTabPage1
            // 
            this.dSkinTabPage1.BackColor = System.Drawing.Color.Transparent;
            this.dSkinTabPage1.Controls.Add(this.listbox_All);
            this.dSkinTabPage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinTabPage1.Location = new System.Drawing.Point(0, 1);
            this.dSkinTabPage1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dSkinTabPage1.Name = "dSkinTabPage1";
            this.dSkinTabPage1.Size = new System.Drawing.Size(254, 148);
            this.dSkinTabPage1.TabIndex = 0;
            this.dSkinTabPage1.TabItemImage = null;
            this.dSkinTabPage1.Text = "dSkinTabPage1";
            // 
            // listbox_All
            // 
            this.listbox_All.BackColor = System.Drawing.Color.White;
            this.listbox_All.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listbox_All.Location = new System.Drawing.Point(0, 0);
            this.listbox_All.Name = "listbox_All";
            this.listbox_All.ScrollBarWidth = 12;
            this.listbox_All.Size = new System.Drawing.Size(254, 148);
            this.listbox_All.TabIndex = 0;
            this.listbox_All.Tag = "";
            this.listbox_All.Text = "";
            this.listbox_All.Value = 0D;
            this.listbox_All.DataSourceChanged += new System.EventHandler(this.listbox_All_DataSourceChanged);
            this.listbox_All.ValueChanged += new System.EventHandler(this.listbox_All_ValueChanged);
            this.listbox_All.ItemAdded += new System.EventHandler<DSkin.DirectUI.DuiControlEventArgs>(this.listbox_All_ItemAdded);
            this.listbox_All.ItemRemoved += new System.EventHandler<DSkin.DirectUI.DuiControlEventArgs>(this.listbox_All_ItemRemoved);
            this.listbox_All.MouseEnter += new System.EventHandler(this.listbox_All_MouseEnter);
            // 
            // dSkinTabPage2
            // 
            this.dSkinTabPage2.BackColor = System.Drawing.Color.Transparent;
            this.dSkinTabPage2.Controls.Add(this.listbox_Grabbing);
            this.dSkinTabPage2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinTabPage2.Location = new System.Drawing.Point(0, 1);
            this.dSkinTabPage2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dSkinTabPage2.Name = "dSkinTabPage2";
            this.dSkinTabPage2.Size = new System.Drawing.Size(254, 148);
            this.dSkinTabPage2.TabIndex = 1;
            this.dSkinTabPage2.TabItemImage = null;
            this.dSkinTabPage2.Text = "dSkinTabPage2";
            // 
            // listbox_Grabbing
            // 
            this.listbox_Grabbing.BackColor = System.Drawing.Color.White;
            this.listbox_Grabbing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listbox_Grabbing.Location = new System.Drawing.Point(0, 0);
            this.listbox_Grabbing.Name = "listbox_Grabbing";
            this.listbox_Grabbing.ScrollBarWidth = 12;
            this.listbox_Grabbing.Size = new System.Drawing.Size(254, 148);
            this.listbox_Grabbing.TabIndex = 1;
            this.listbox_Grabbing.Tag = "";
            this.listbox_Grabbing.Text = "";
            this.listbox_Grabbing.Value = 0D;
            this.listbox_Grabbing.DataSourceChanged += new System.EventHandler(this.listbox_All_DataSourceChanged);
            this.listbox_Grabbing.ItemAdded += new System.EventHandler<DSkin.DirectUI.DuiControlEventArgs>(this.listbox_All_ItemAdded);
            this.listbox_Grabbing.ItemRemoved += new System.EventHandler<DSkin.DirectUI.DuiControlEventArgs>(this.listbox_All_ItemRemoved);
            this.listbox_Grabbing.MouseEnter += new System.EventHandler(this.listbox_All_MouseEnter);
            // 
            // dSkinTabPage3
            // 
            this.dSkinTabPage3.BackColor = System.Drawing.Color.Transparent;
            this.dSkinTabPage3.Controls.Add(this.listbox_todo);
            this.dSkinTabPage3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinTabPage3.Location = new System.Drawing.Point(0, 1);
            this.dSkinTabPage3.Name = "dSkinTabPage3";
            this.dSkinTabPage3.Size = new System.Drawing.Size(254, 148);
            this.dSkinTabPage3.TabIndex = 2;
            this.dSkinTabPage3.TabItemImage = null;
            this.dSkinTabPage3.Text = "dSkinTabPage3";
            // 
            // listbox_todo
            // 
            this.listbox_todo.BackColor = System.Drawing.Color.White;
            this.listbox_todo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listbox_todo.Location = new System.Drawing.Point(0, 0);
            this.listbox_todo.Name = "listbox_todo";
            this.listbox_todo.ScrollBarWidth = 12;
            this.listbox_todo.Size = new System.Drawing.Size(254, 148);
            this.listbox_todo.TabIndex = 2;
            this.listbox_todo.Tag = "";
            this.listbox_todo.Text = "";
            this.listbox_todo.Value = 0D;
            this.listbox_todo.DataSourceChanged += new System.EventHandler(this.listbox_All_DataSourceChanged);
            this.listbox_todo.ItemAdded += new System.EventHandler<DSkin.DirectUI.DuiControlEventArgs>(this.listbox_All_ItemAdded);
            this.listbox_todo.ItemRemoved += new System.EventHandler<DSkin.DirectUI.DuiControlEventArgs>(this.listbox_All_ItemRemoved);
            this.listbox_todo.MouseEnter += new System.EventHandler(this.listbox_All_MouseEnter);
            // 
            // pnl_top
            // 
            this.pnl_top.BackColor = System.Drawing.Color.Transparent;
            this.pnl_top.Controls.Add(this.dSkinTabBar1);
            this.pnl_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_top.Location = new System.Drawing.Point(0, 0);
            this.pnl_top.Name = "pnl_top";
            this.pnl_top.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.pnl_top.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_top.RightBottom")));
            this.pnl_top.Size = new System.Drawing.Size(254, 36);
            this.pnl_top.TabIndex = 2;
            this.pnl_top.Text = "dSkinPanel1";
            // 
            // pnl_veiw
            // 
            this.pnl_veiw.BackColor = System.Drawing.Color.FromArgb(255, 239, 214);
            this.pnl_veiw.Controls.Add(this.btn_close);
            this.pnl_veiw.Controls.Add(this.lb_ViewInResume);
            this.pnl_veiw.Controls.Add(this.dSkinLabel1);
            this.pnl_veiw.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_veiw.Location = new System.Drawing.Point(0, 0);
            this.pnl_veiw.Name = "pnl_veiw";
            this.pnl_veiw.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_veiw.RightBottom")));
            this.pnl_veiw.Size = new System.Drawing.Size(254, 27);
            this.pnl_veiw.TabIndex = 3;
            this.pnl_veiw.Text = "dSkinPanel1";
            // 
            // btn_close
            // 
            this.btn_close.AdaptImage = true;
            this.btn_close.BaseColor = System.Drawing.Color.Transparent;
            this.btn_close.ButtonBorderColor = System.Drawing.Color.Gray;
            this.btn_close.ButtonBorderWidth = 0;
            this.btn_close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_close.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_close.HoverColor = System.Drawing.Color.Empty;
            this.btn_close.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_close_hov;
            this.btn_close.IsDrawText = false;
            this.btn_close.Location = new System.Drawing.Point(233, 8);
            this.btn_close.Name = "btn_close";
            this.btn_close.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_close_def;
            this.btn_close.PressColor = System.Drawing.Color.Empty;
            this.btn_close.PressedImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_close_hov;
            this.btn_close.Radius = 0;
            this.btn_close.ShowButtonBorder = true;
            this.btn_close.Size = new System.Drawing.Size(10, 10);
            this.btn_close.TabIndex = 2;
            this.btn_close.Text = "";
            this.btn_close.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_close.TextPadding = 0;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // lb_ViewInResume
            // 
            this.lb_ViewInResume.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_ViewInResume.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel);
            this.lb_ViewInResume.ForeColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.lb_ViewInResume.Location = new System.Drawing.Point(114, 5);
            this.lb_ViewInResume.Name = "lb_ViewInResume";
            this.lb_ViewInResume.Size = new System.Drawing.Size(91, 18);
            this.lb_ViewInResume.TabIndex = 1;
            this.lb_ViewInResume.Text = "";
            this.lb_ViewInResume.Click += new System.EventHandler(this.lb_ViewInResume_Click);
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(248, 152, 0);
            this.dSkinLabel1.Location = new System.Drawing.Point(10, 5);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(103, 18);
            this.dSkinLabel1.TabIndex = 0;
            this.dSkinLabel1.Text = "";
            // 
            // pnl_main
            // 
            this.pnl_main.BackColor = System.Drawing.Color.Transparent;
            this.pnl_main.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_sczq;
            this.pnl_main.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pnl_main.Controls.Add(this.dSkinTabControl1);
            this.pnl_main.Controls.Add(this.pnl_veiw);
            this.pnl_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_main.Location = new System.Drawing.Point(0, 0);
            this.pnl_main.Name = "pnl_main";
            this.pnl_main.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_main.RightBottom")));
            this.pnl_main.Size = new System.Drawing.Size(254, 176);
            this.pnl_main.TabIndex = 4;
            this.pnl_main.Text = "dSkinPanel1";
            this.pnl_main.Visible = false;
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel1.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_sczq;
            this.dSkinPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.dSkinPanel1.Controls.Add(this.pnl_main);
            this.dSkinPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinPanel1.Location = new System.Drawing.Point(0, 36);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel1.RightBottom")));
            this.dSkinPanel1.Size = new System.Drawing.Size(254, 176);
            this.dSkinPanel1.TabIndex = 5;
            this.dSkinPanel1.Text = "dSkinPanel1";
            // 
            // ucResumeGrabRecord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.dSkinPanel1);
            this.Controls.Add(this.pnl_top);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ucResumeGrabRecord";
            this.Size = new System.Drawing.Size(254, 212);
            this.Load += new System.EventHandler(this.ucResumeGrabRecord_Load);
            this.TabItem_Todo.ResumeLayout();
            this.dSkinTabControl1.ResumeLayout(false);
            this.dSkinTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listbox_All)).EndInit();
            this.dSkinTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listbox_Grabbing)).EndInit();
            this.dSkinTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listbox_todo)).EndInit();
            this.pnl_top.ResumeLayout(false);
            this.pnl_veiw.ResumeLayout(false);
            this.pnl_veiw.PerformLayout();
            this.pnl_main.ResumeLayout(false);
            this.dSkinPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DSkin.Controls.DSkinTabBar dSkinTabBar1;
        private DSkin.Controls.DSkinTabItem dSkinTabItem1;
        private DSkin.Controls.DSkinTabItem TabItem_Grabbing;
        private DSkin.Controls.DSkinTabItem TabItem_Todo;
        private DSkin.Controls.DSkinPanel pnl_top;
        private DSkin.Controls.DSkinPanel pnl_veiw;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinLabel lb_ViewInResume;
        private DSkin.Controls.DSkinButton btn_close;
        private DSkin.Controls.DSkinPanel pnl_main;
        private DSkin.Controls.DSkinTabControl dSkinTabControl1;
        private DSkin.Controls.DSkinTabPage dSkinTabPage1;
        private DSkin.Controls.DSkinListBox listbox_All;
        private DSkin.Controls.DSkinTabPage dSkinTabPage2;
        private DSkin.Controls.DSkinTabPage dSkinTabPage3;
        private DSkin.Controls.DSkinListBox listbox_Grabbing;
        private DSkin.Controls.DSkinListBox listbox_todo;
        private DSkin.Controls.DSkinPanel dSkinPanel1;
        private DSkin.DirectUI.DuiHtmlLabel html_lab_saving;
        private DSkin.DirectUI.DuiHtmlLabel html_lab_doing;
    }
}
