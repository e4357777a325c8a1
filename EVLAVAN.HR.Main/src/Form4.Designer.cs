namespace EVLAVAN.HR.Main
{
    partial class Form4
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form4));
            this.dSkinContextMenuStrip1 = new DSkin.Controls.DSkinContextMenuStrip();
            this.aaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bbToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.eeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.dSkinContextMenuStrip2 = new DSkin.Controls.DSkinContextMenuStrip();
            this.dddsfsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sdfsfsfToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fdsfsfsdfsdToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sdfsfToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fdsfdswerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fdsffsdfToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fsdfToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fsdfToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.dSkinButton4 = new DSkin.Controls.DSkinButton();
            this.dSkinButton3 = new DSkin.Controls.DSkinButton();
            this.dSkinButton2 = new DSkin.Controls.DSkinButton();
            this.dSkinButton1 = new DSkin.Controls.DSkinButton();
            this.dSkinButton6 = new DSkin.Controls.DSkinButton();
            this.ucContextMenuStripConfig1 = new EVLAVAN.HR.Main.usContrl.Common.ucDropDownSingle();
            this.ucDropDownCheckBox1 = new EVLAVAN.HR.Main.usContrl.Common.ucDropDownCheckBox();
            this.dSkinContextMenuStrip1.SuspendLayout();
            this.dSkinContextMenuStrip2.SuspendLayout();
            this.dSkinPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dSkinContextMenuStrip1
            // 
            this.dSkinContextMenuStrip1.Arrow = System.Drawing.Color.Black;
            this.dSkinContextMenuStrip1.Back = System.Drawing.Color.White;
            this.dSkinContextMenuStrip1.BackRadius = 4;
            this.dSkinContextMenuStrip1.Base = System.Drawing.Color.FromArgb(105, 200, 254);
            this.dSkinContextMenuStrip1.CheckedImage = null;
            this.dSkinContextMenuStrip1.DropDownImageSeparator = System.Drawing.Color.FromArgb(197, 197, 197);
            this.dSkinContextMenuStrip1.Fore = System.Drawing.Color.Black;
            this.dSkinContextMenuStrip1.HoverFore = System.Drawing.Color.White;
            this.dSkinContextMenuStrip1.ItemAnamorphosis = true;
            this.dSkinContextMenuStrip1.ItemBorder = System.Drawing.Color.FromArgb(60, 148, 212);
            this.dSkinContextMenuStrip1.ItemBorderShow = true;
            this.dSkinContextMenuStrip1.ItemHover = System.Drawing.Color.FromArgb(60, 148, 212);
            this.dSkinContextMenuStrip1.ItemPressed = System.Drawing.Color.FromArgb(60, 148, 212);
            this.dSkinContextMenuStrip1.ItemRadius = 4;
            this.dSkinContextMenuStrip1.ItemRadiusStyle = DSkin.Common.RoundStyle.All;
            this.dSkinContextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aaToolStripMenuItem,
            this.eeToolStripMenuItem});
            this.dSkinContextMenuStrip1.ItemSplitter = System.Drawing.Color.FromArgb(60, 148, 212);
            this.dSkinContextMenuStrip1.Name = "dSkinContextMenuStrip1";
            this.dSkinContextMenuStrip1.RadiusStyle = DSkin.Common.RoundStyle.All;
            this.dSkinContextMenuStrip1.Size = new System.Drawing.Size(91, 48);
            this.dSkinContextMenuStrip1.SkinAllColor = true;
            this.dSkinContextMenuStrip1.TitleAnamorphosis = true;
            this.dSkinContextMenuStrip1.TitleColor = System.Drawing.Color.FromArgb(209, 228, 236);
            this.dSkinContextMenuStrip1.TitleRadius = 4;
            this.dSkinContextMenuStrip1.TitleRadiusStyle = DSkin.Common.RoundStyle.All;
            // 
            // aaToolStripMenuItem
            // 
            this.aaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bbToolStripMenuItem,
            this.toolStripMenuItem4});
            this.aaToolStripMenuItem.Name = "aaToolStripMenuItem";
            this.aaToolStripMenuItem.Size = new System.Drawing.Size(90, 22);
            this.aaToolStripMenuItem.Text = "111111";
            // 
            // bbToolStripMenuItem
            // 
            this.bbToolStripMenuItem.Name = "bbToolStripMenuItem";
            this.bbToolStripMenuItem.Size = new System.Drawing.Size(104, 22);
            this.bbToolStripMenuItem.Text = "12222";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(104, 22);
            this.toolStripMenuItem4.Text = "12222";
            // 
            // eeToolStripMenuItem
            // 
            this.eeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.toolStripMenuItem3});
            this.eeToolStripMenuItem.Name = "eeToolStripMenuItem";
            this.eeToolStripMenuItem.Size = new System.Drawing.Size(90, 22);
            this.eeToolStripMenuItem.Text = "11111";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(104, 22);
            this.toolStripMenuItem2.Text = "12222";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(104, 22);
            this.toolStripMenuItem3.Text = "12222";
            // 
            // dSkinContextMenuStrip2
            // 
            this.dSkinContextMenuStrip2.Arrow = System.Drawing.Color.Black;
            this.dSkinContextMenuStrip2.AutoSize = false;
            this.dSkinContextMenuStrip2.Back = System.Drawing.Color.White;
            this.dSkinContextMenuStrip2.BackRadius = 4;
            this.dSkinContextMenuStrip2.Base = System.Drawing.Color.FromArgb(105, 200, 254);
            this.dSkinContextMenuStrip2.CheckedImage = null;
            this.dSkinContextMenuStrip2.DropDownImageSeparator = System.Drawing.Color.FromArgb(197, 197, 197);
            this.dSkinContextMenuStrip2.Fore = System.Drawing.Color.Black;
            this.dSkinContextMenuStrip2.HoverFore = System.Drawing.Color.White;
            this.dSkinContextMenuStrip2.ItemAnamorphosis = true;
            this.dSkinContextMenuStrip2.ItemBorder = System.Drawing.Color.FromArgb(60, 148, 212);
            this.dSkinContextMenuStrip2.ItemBorderShow = true;
            this.dSkinContextMenuStrip2.ItemHover = System.Drawing.Color.FromArgb(60, 148, 212);
            this.dSkinContextMenuStrip2.ItemPressed = System.Drawing.Color.FromArgb(60, 148, 212);
            this.dSkinContextMenuStrip2.ItemRadius = 4;
            this.dSkinContextMenuStrip2.ItemRadiusStyle = DSkin.Common.RoundStyle.All;
            this.dSkinContextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dddsfsToolStripMenuItem,
            this.sdfsfToolStripMenuItem,
            this.fsdfToolStripMenuItem,
            this.fsdfToolStripMenuItem1});
            this.dSkinContextMenuStrip2.ItemSplitter = System.Drawing.Color.FromArgb(60, 148, 212);
            this.dSkinContextMenuStrip2.Name = "dSkinContextMenuStrip2";
            this.dSkinContextMenuStrip2.RadiusStyle = DSkin.Common.RoundStyle.All;
            this.dSkinContextMenuStrip2.Size = new System.Drawing.Size(128, 114);
            this.dSkinContextMenuStrip2.SkinAllColor = true;
            this.dSkinContextMenuStrip2.TitleAnamorphosis = false;
            this.dSkinContextMenuStrip2.TitleColor = System.Drawing.Color.Transparent;
            this.dSkinContextMenuStrip2.TitleRadius = 1;
            this.dSkinContextMenuStrip2.TitleRadiusStyle = DSkin.Common.RoundStyle.All;
            // 
            // dddsfsToolStripMenuItem
            // 
            this.dddsfsToolStripMenuItem.AutoSize = false;
            this.dddsfsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sdfsfsfToolStripMenuItem,
            this.fdsfsfsdfsdToolStripMenuItem});
            this.dddsfsToolStripMenuItem.Image = global::EVLAVAN.HR.Main.Properties.Resources.pic_task_record;
            this.dddsfsToolStripMenuItem.Name = "dddsfsToolStripMenuItem";
            this.dddsfsToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
            this.dddsfsToolStripMenuItem.Text = "添加本地数据源";
            // 
            // sdfsfsfToolStripMenuItem
            // 
            this.sdfsfsfToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.sdfsfsfToolStripMenuItem.Name = "sdfsfsfToolStripMenuItem";
            this.sdfsfsfToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.sdfsfsfToolStripMenuItem.Text = "添加本地服务器";
            // 
            // fdsfsfsdfsdToolStripMenuItem
            // 
            this.fdsfsfsdfsdToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.fdsfsfsdfsdToolStripMenuItem.Name = "fdsfsfsdfsdToolStripMenuItem";
            this.fdsfsfsdfsdToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.fdsfsfsdfsdToolStripMenuItem.Text = "添加共享服务器";
            // 
            // sdfsfToolStripMenuItem
            // 
            this.sdfsfToolStripMenuItem.AutoSize = false;
            this.sdfsfToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fdsfdswerToolStripMenuItem,
            this.fdsffsdfToolStripMenuItem});
            this.sdfsfToolStripMenuItem.Name = "sdfsfToolStripMenuItem";
            this.sdfsfToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
            this.sdfsfToolStripMenuItem.Text = "新建数据源";
            // 
            // fdsfdswerToolStripMenuItem
            // 
            this.fdsfdswerToolStripMenuItem.Name = "fdsfdswerToolStripMenuItem";
            this.fdsfdswerToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.fdsfdswerToolStripMenuItem.Text = "新建本地数据分析";
            // 
            // fdsffsdfToolStripMenuItem
            // 
            this.fdsffsdfToolStripMenuItem.Name = "fdsffsdfToolStripMenuItem";
            this.fdsffsdfToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.fdsffsdfToolStripMenuItem.Text = "新建本地数据文档";
            // 
            // fsdfToolStripMenuItem
            // 
            this.fsdfToolStripMenuItem.AutoSize = false;
            this.fsdfToolStripMenuItem.Name = "fsdfToolStripMenuItem";
            this.fsdfToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
            this.fsdfToolStripMenuItem.Text = "选项";
            // 
            // fsdfToolStripMenuItem1
            // 
            this.fsdfToolStripMenuItem1.AutoSize = false;
            this.fsdfToolStripMenuItem1.Name = "fsdfToolStripMenuItem1";
            this.fsdfToolStripMenuItem1.Size = new System.Drawing.Size(128, 22);
            this.fsdfToolStripMenuItem1.Text = "选项";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel1.Controls.Add(this.dSkinLabel1);
            this.dSkinPanel1.DuiBackgroundRender.BorderColor = System.Drawing.Color.DarkRed;
            this.dSkinPanel1.DuiBackgroundRender.RenderBorders = true;
            this.dSkinPanel1.Location = new System.Drawing.Point(420, 214);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = global::EVLAVAN.HR.Main.Properties.Resources.pic_lr;
            this.dSkinPanel1.Size = new System.Drawing.Size(265, 162);
            this.dSkinPanel1.TabIndex = 196;
            this.dSkinPanel1.Text = "dSkinPanel1";
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.AutoSize = false;
            this.dSkinLabel1.BackColor = System.Drawing.Color.LightGray;
            this.dSkinLabel1.Location = new System.Drawing.Point(26, 77);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(162, 54);
            this.dSkinLabel1.TabIndex = 195;
            this.dSkinLabel1.Text = "dSkinLabel1";
            // 
            // dSkinButton4
            // 
            this.dSkinButton4.ButtonBorderWidth = 1;
            this.dSkinButton4.DialogResult = System.Windows.Forms.DialogResult.None;
            this.dSkinButton4.HoverColor = System.Drawing.Color.Empty;
            this.dSkinButton4.HoverImage = null;
            this.dSkinButton4.Location = new System.Drawing.Point(598, 54);
            this.dSkinButton4.Name = "dSkinButton4";
            this.dSkinButton4.NormalImage = null;
            this.dSkinButton4.PressColor = System.Drawing.Color.Empty;
            this.dSkinButton4.PressedImage = null;
            this.dSkinButton4.Radius = 10;
            this.dSkinButton4.ShowButtonBorder = true;
            this.dSkinButton4.Size = new System.Drawing.Size(100, 40);
            this.dSkinButton4.TabIndex = 194;
            this.dSkinButton4.Text = "合并表";
            this.dSkinButton4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dSkinButton4.TextPadding = 0;
            this.dSkinButton4.Click += new System.EventHandler(this.dSkinButton4_Click);
            // 
            // dSkinButton3
            // 
            this.dSkinButton3.ButtonBorderWidth = 1;
            this.dSkinButton3.DialogResult = System.Windows.Forms.DialogResult.None;
            this.dSkinButton3.HoverColor = System.Drawing.Color.Empty;
            this.dSkinButton3.HoverImage = null;
            this.dSkinButton3.Location = new System.Drawing.Point(455, 54);
            this.dSkinButton3.Name = "dSkinButton3";
            this.dSkinButton3.NormalImage = null;
            this.dSkinButton3.PressColor = System.Drawing.Color.Empty;
            this.dSkinButton3.PressedImage = null;
            this.dSkinButton3.Radius = 10;
            this.dSkinButton3.ShowButtonBorder = true;
            this.dSkinButton3.Size = new System.Drawing.Size(100, 40);
            this.dSkinButton3.TabIndex = 193;
            this.dSkinButton3.Text = "合并表";
            this.dSkinButton3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dSkinButton3.TextPadding = 0;
            this.dSkinButton3.Click += new System.EventHandler(this.dSkinButton3_Click);
            // 
            // dSkinButton2
            // 
            this.dSkinButton2.ButtonBorderWidth = 1;
            this.dSkinButton2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.dSkinButton2.HoverColor = System.Drawing.Color.Empty;
            this.dSkinButton2.HoverImage = null;
            this.dSkinButton2.Location = new System.Drawing.Point(322, 54);
            this.dSkinButton2.Name = "dSkinButton2";
            this.dSkinButton2.NormalImage = null;
            this.dSkinButton2.PressColor = System.Drawing.Color.Empty;
            this.dSkinButton2.PressedImage = null;
            this.dSkinButton2.Radius = 10;
            this.dSkinButton2.ShowButtonBorder = true;
            this.dSkinButton2.Size = new System.Drawing.Size(100, 40);
            this.dSkinButton2.TabIndex = 192;
            this.dSkinButton2.Text = "合并档案";
            this.dSkinButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dSkinButton2.TextPadding = 0;
            this.dSkinButton2.Click += new System.EventHandler(this.dSkinButton2_Click);
            // 
            // dSkinButton1
            // 
            this.dSkinButton1.ButtonBorderWidth = 1;
            this.dSkinButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.dSkinButton1.HoverColor = System.Drawing.Color.Empty;
            this.dSkinButton1.HoverImage = null;
            this.dSkinButton1.Location = new System.Drawing.Point(190, 54);
            this.dSkinButton1.Name = "dSkinButton1";
            this.dSkinButton1.NormalImage = null;
            this.dSkinButton1.PressColor = System.Drawing.Color.Empty;
            this.dSkinButton1.PressedImage = null;
            this.dSkinButton1.Radius = 10;
            this.dSkinButton1.ShowButtonBorder = true;
            this.dSkinButton1.Size = new System.Drawing.Size(100, 40);
            this.dSkinButton1.TabIndex = 191;
            this.dSkinButton1.Text = "合并档案";
            this.dSkinButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dSkinButton1.TextPadding = 0;
            this.dSkinButton1.Click += new System.EventHandler(this.dSkinButton1_Click);
            // 
            // dSkinButton6
            // 
            this.dSkinButton6.ButtonBorderWidth = 1;
            this.dSkinButton6.DialogResult = System.Windows.Forms.DialogResult.None;
            this.dSkinButton6.HoverColor = System.Drawing.Color.Empty;
            this.dSkinButton6.HoverImage = null;
            this.dSkinButton6.Location = new System.Drawing.Point(52, 54);
            this.dSkinButton6.Name = "dSkinButton6";
            this.dSkinButton6.NormalImage = null;
            this.dSkinButton6.PressColor = System.Drawing.Color.Empty;
            this.dSkinButton6.PressedImage = null;
            this.dSkinButton6.Radius = 10;
            this.dSkinButton6.ShowButtonBorder = true;
            this.dSkinButton6.Size = new System.Drawing.Size(100, 40);
            this.dSkinButton6.TabIndex = 190;
            this.dSkinButton6.Text = "发送提醒";
            this.dSkinButton6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dSkinButton6.TextPadding = 0;
            this.dSkinButton6.Click += new System.EventHandler(this.dSkinButton6_Click_1);
            // 
            // ucContextMenuStripConfig1
            // 
            this.ucContextMenuStripConfig1.Arrow = System.Drawing.Color.Black;
            this.ucContextMenuStripConfig1.Back = System.Drawing.Color.White;
            this.ucContextMenuStripConfig1.BackRadius = 4;
            this.ucContextMenuStripConfig1.Base = System.Drawing.Color.FromArgb(105, 200, 254);
            this.ucContextMenuStripConfig1.CheckedImage = null;
            this.ucContextMenuStripConfig1.DefaultText = "";
            this.ucContextMenuStripConfig1.DropDownImageSeparator = System.Drawing.Color.FromArgb(197, 197, 197);
            this.ucContextMenuStripConfig1.Fore = System.Drawing.Color.Black;
            this.ucContextMenuStripConfig1.HoverFore = System.Drawing.Color.White;
            this.ucContextMenuStripConfig1.IsAutoClose = true;
            this.ucContextMenuStripConfig1.IsAutoHeight = true;
            this.ucContextMenuStripConfig1.IsInsertDefaultItem = false;
            this.ucContextMenuStripConfig1.ItemAnamorphosis = true;
            this.ucContextMenuStripConfig1.ItemBorder = System.Drawing.Color.FromArgb(60, 148, 212);
            this.ucContextMenuStripConfig1.ItemBorderShow = true;
            this.ucContextMenuStripConfig1.ItemHover = System.Drawing.Color.FromArgb(60, 148, 212);
            this.ucContextMenuStripConfig1.ItemPressed = System.Drawing.Color.FromArgb(60, 148, 212);
            this.ucContextMenuStripConfig1.ItemRadius = 4;
            this.ucContextMenuStripConfig1.ItemRadiusStyle = DSkin.Common.RoundStyle.All;
            this.ucContextMenuStripConfig1.ItemSplitter = System.Drawing.Color.FromArgb(60, 148, 212);
            this.ucContextMenuStripConfig1.Name = "ucContextMenuStripConfig1";
            this.ucContextMenuStripConfig1.RadiusStyle = DSkin.Common.RoundStyle.All;
            this.ucContextMenuStripConfig1.ShowSearch = true;
            this.ucContextMenuStripConfig1.Size = new System.Drawing.Size(61, 4);
            this.ucContextMenuStripConfig1.SkinAllColor = true;
            this.ucContextMenuStripConfig1.TitleAnamorphosis = true;
            this.ucContextMenuStripConfig1.TitleColor = System.Drawing.Color.FromArgb(209, 228, 236);
            this.ucContextMenuStripConfig1.TitleRadius = 4;
            this.ucContextMenuStripConfig1.TitleRadiusStyle = DSkin.Common.RoundStyle.All;
            // 
            // ucDropDownCheckBox1
            // 
            this.ucDropDownCheckBox1.Arrow = System.Drawing.Color.Black;
            this.ucDropDownCheckBox1.Back = System.Drawing.Color.White;
            this.ucDropDownCheckBox1.BackRadius = 4;
            this.ucDropDownCheckBox1.Base = System.Drawing.Color.FromArgb(105, 200, 254);
            this.ucDropDownCheckBox1.CheckedImage = null;
            this.ucDropDownCheckBox1.DefaultText = "";
            this.ucDropDownCheckBox1.DropDownImageSeparator = System.Drawing.Color.FromArgb(197, 197, 197);
            this.ucDropDownCheckBox1.Fore = System.Drawing.Color.Black;
            this.ucDropDownCheckBox1.HoverFore = System.Drawing.Color.White;
            this.ucDropDownCheckBox1.IsAutoClose = true;
            this.ucDropDownCheckBox1.IsAutoHeight = true;
            this.ucDropDownCheckBox1.IsInsertDefaultItem = false;
            this.ucDropDownCheckBox1.ItemAnamorphosis = true;
            this.ucDropDownCheckBox1.ItemBorder = System.Drawing.Color.FromArgb(60, 148, 212);
            this.ucDropDownCheckBox1.ItemBorderShow = true;
            this.ucDropDownCheckBox1.ItemHover = System.Drawing.Color.FromArgb(60, 148, 212);
            this.ucDropDownCheckBox1.ItemPressed = System.Drawing.Color.FromArgb(60, 148, 212);
            this.ucDropDownCheckBox1.ItemRadius = 4;
            this.ucDropDownCheckBox1.ItemRadiusStyle = DSkin.Common.RoundStyle.All;
            this.ucDropDownCheckBox1.ItemSplitter = System.Drawing.Color.FromArgb(60, 148, 212);
            this.ucDropDownCheckBox1.Name = "ucDropDownCheckBox1";
            this.ucDropDownCheckBox1.RadiusStyle = DSkin.Common.RoundStyle.All;
            this.ucDropDownCheckBox1.ShowSearch = true;
            this.ucDropDownCheckBox1.Size = new System.Drawing.Size(61, 4);
            this.ucDropDownCheckBox1.SkinAllColor = true;
            this.ucDropDownCheckBox1.TitleAnamorphosis = true;
            this.ucDropDownCheckBox1.TitleColor = System.Drawing.Color.FromArgb(209, 228, 236);
            this.ucDropDownCheckBox1.TitleRadius = 4;
            this.ucDropDownCheckBox1.TitleRadiusStyle = DSkin.Common.RoundStyle.All;
            // 
            // Form4
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CaptionBackColors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(248, 249, 251)};
            this.ClientSize = new System.Drawing.Size(894, 548);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("resource.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("resource.NormalImage")));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.dSkinPanel1);
            this.Controls.Add(this.dSkinButton4);
            this.Controls.Add(this.dSkinButton3);
            this.Controls.Add(this.dSkinButton2);
            this.Controls.Add(this.dSkinButton1);
            this.Controls.Add(this.dSkinButton6);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.InnerBorderColor = System.Drawing.Color.Empty;
            this.IsLayeredWindowForm = false;
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("resource.HoverImage1")));
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("resource.NormalImage1")));
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(37, 39);
            this.Name = "Form4";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("resource.HoverImage2")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("resource.NormalImage2")));
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(37, 39);
            this.Text = "Form4";
            this.dSkinContextMenuStrip1.ResumeLayout(false);
            this.dSkinContextMenuStrip2.ResumeLayout(false);
            this.dSkinPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private usContrl.ucLeft ucLeft_new1;
        private EVLAVAN.HR.Controls.Helper.AnimationEffectPopup animationPopup;
        private DSkin.Controls.DSkinContextMenuStrip dSkinContextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem aaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bbToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem eeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private DSkin.Controls.DSkinContextMenuStrip dSkinContextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem dddsfsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sdfsfsfToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fdsfsfsdfsdToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sdfsfToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fdsfdswerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fdsffsdfToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fsdfToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fsdfToolStripMenuItem1;
        private usContrl.Common.ucDropDownSingle ucContextMenuStripConfig1;
        private usContrl.Common.ucDropDownCheckBox ucDropDownCheckBox1;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private DSkin.Controls.DSkinButton dSkinButton6;
        private DSkin.Controls.DSkinButton dSkinButton1;
        private DSkin.Controls.DSkinButton dSkinButton2;
        private DSkin.Controls.DSkinButton dSkinButton3;
        private DSkin.Controls.DSkinButton dSkinButton4;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinPanel dSkinPanel1;
    }
}
