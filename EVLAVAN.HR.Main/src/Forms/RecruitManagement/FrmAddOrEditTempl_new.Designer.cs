namespace EVLAVAN.HR.Main.Forms.RecruitManagement
{
    partial class FrmAddOrEditTempl_new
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAddOrEditTempl_new));
            this.pnl_main = new DSkin.Controls.DSkinPanel();
            this.dSkinPanel2 = new DSkin.Controls.DSkinPanel();
            this.pnl_right = new DSkin.Controls.DSkinPanel();
            this.lb_tootip_variable = new DSkin.Controls.DSkinLabel();
            this.dSkinBaseControl2 = new DSkin.Controls.DSkinBaseControl();
            this.pic_help = new DSkin.DirectUI.DuiPictureBox();
            this.kEditor1 = new Knote.Widgets.NewKEditor();
            this.dSkinLabel7 = new DSkin.Controls.DSkinLabel();
            this.ucTextBoxLable_Title = new EVLAVAN.HR.Main.usContrl.Common.ucTextBoxLable();
            this.dSkinLabel5 = new DSkin.Controls.DSkinLabel();
            this.pnl_variable_main = new DSkin.Controls.DSkinPanel();
            this.ScrollBar_variable = new DSkin.Controls.DSkinScrollBar();
            this.pnl_variable = new DSkin.Controls.DSkinFlowLayoutPanel();
            this.dSkinLabel4 = new DSkin.Controls.DSkinLabel();
            this.pnl_lef = new DSkin.Controls.DSkinPanel();
            this.dSkinBaseControl4 = new DSkin.Controls.DSkinBaseControl();
            this.ucSelect_copyTemplate = new EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList();
            this.lb_help = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel3 = new DSkin.Controls.DSkinLabel();
            this.cb_IsDefault = new DSkin.Controls.DSkinCheckBox();
            this.ucBaseControl1 = new EVLAVAN.HR.Main.usContrl.Common.ucBaseControl();
            this.duiTxt_Name = new DSkin.DirectUI.DuiTextBox();
            this.dui_name_water = new DSkin.DirectUI.DuiLabel();
            this.dSkinBaseControl1 = new DSkin.Controls.DSkinBaseControl();
            this.ucSelect_type = new EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel6 = new DSkin.Controls.DSkinLabel();
            this.dSkinPanel3 = new DSkin.Controls.DSkinPanel();
            this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
            this.pnl_Bottom = new DSkin.Controls.DSkinPanel();
            this.btn_save = new EVLAVAN.HR.Controls.SmButton();
            this.btn_cancel = new EVLAVAN.HR.Controls.SmButton();
            this.lbMsg = new DSkin.Controls.DSkinLabel();
            this.pnl_main.SuspendLayout();
            this.dSkinPanel2.SuspendLayout();
            this.pnl_right.SuspendLayout();
            this.pnl_variable_main.SuspendLayout();
            this.pnl_lef.SuspendLayout();
            this.ucSelect_copyTemplate.SuspendLayout();
            this.duiTxt_Name.SuspendLayout();
            this.ucSelect_type.SuspendLayout();
            this.dSkinPanel3.SuspendLayout();
            this.pnl_Bottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_main
            // 
            this.pnl_main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_main.BackColor = System.Drawing.Color.Transparent;
            this.pnl_main.Controls.Add(this.dSkinPanel2);
            this.pnl_main.Controls.Add(this.pnl_Bottom);
            this.pnl_main.Location = new System.Drawing.Point(0, 44);
            this.pnl_main.Name = "pnl_main";
            this.pnl_main.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_main.RightBottom")));
            this.pnl_main.Size = new System.Drawing.Size(940, 636);
            this.pnl_main.TabIndex = 0;
            this.pnl_main.Text = "dSkinPanel1";
            // 
            // dSkinPanel2
            // 
            this.dSkinPanel2.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel2.Controls.Add(this.pnl_right);
            this.dSkinPanel2.Controls.Add(this.pnl_lef);
            this.dSkinPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinPanel2.Location = new System.Drawing.Point(0, 0);
            this.dSkinPanel2.Name = "dSkinPanel2";
            this.dSkinPanel2.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel2.RightBottom")));
            this.dSkinPanel2.Size = new System.Drawing.Size(940, 566);
            this.dSkinPanel2.TabIndex = 0;
            this.dSkinPanel2.Text = "dSkinPanel2";
            // 
            // pnl_right
            // 
            this.pnl_right.BackColor = System.Drawing.Color.Transparent;
            this.pnl_right.Controls.Add(this.lb_tootip_variable);
            this.pnl_right.Controls.Add(this.dSkinBaseControl2);
            this.pnl_right.Controls.Add(this.kEditor1);
            this.pnl_right.Controls.Add(this.dSkinLabel7);
            this.pnl_right.Controls.Add(this.ucTextBoxLable_Title);
            this.pnl_right.Controls.Add(this.dSkinLabel5);
            this.pnl_right.Controls.Add(this.pnl_variable_main);
            this.pnl_right.Controls.Add(this.dSkinLabel4);
            this.pnl_right.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_right.Location = new System.Drawing.Point(243, 0);
            this.pnl_right.Name = "pnl_right";
            this.pnl_right.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_right.RightBottom")));
            this.pnl_right.Size = new System.Drawing.Size(697, 566);
            this.pnl_right.TabIndex = 1;
            this.pnl_right.Text = "pnl_right";
            // 
            // lb_tootip_variable
            // 
            this.lb_tootip_variable.AutoSize = false;
            this.lb_tootip_variable.BackColor = System.Drawing.Color.White;
            this.lb_tootip_variable.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.lb_tootip_variable.DuiBackgroundRender.RenderBorders = true;
            this.lb_tootip_variable.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_tootip_variable.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lb_tootip_variable.Location = new System.Drawing.Point(86, 35);
            this.lb_tootip_variable.Name = "lb_tootip_variable";
            this.lb_tootip_variable.Size = new System.Drawing.Size(232, 85);
            this.lb_tootip_variable.TabIndex = 159;
            this.lb_tootip_variable.Text = "";
            this.lb_tootip_variable.TextInnerPadding = new System.Windows.Forms.Padding(15);
            this.lb_tootip_variable.Visible = false;
            // 
            // dSkinBaseControl2
            // 
            this.dSkinBaseControl2.DUIControls.Add(this.pic_help);
            this.dSkinBaseControl2.Location = new System.Drawing.Point(84, 18);
            this.dSkinBaseControl2.Name = "dSkinBaseControl2";
            this.dSkinBaseControl2.Size = new System.Drawing.Size(14, 14);
            this.dSkinBaseControl2.TabIndex = 158;
            this.dSkinBaseControl2.Text = "dSkinBaseControl2";
            // 
            // pic_help
            // 
            this.pic_help.AutoSize = false;
            this.pic_help.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_help.Image = global::EVLAVAN.HR.Main.Properties.Resources.ic_help;
            this.pic_help.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.ic_help};
            this.pic_help.Location = new System.Drawing.Point(0, 0);
            this.pic_help.Name = "pic_help";
            this.pic_help.Size = new System.Drawing.Size(14, 14);
            this.pic_help.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pic_help.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.pic_help_MouseEnter);
            this.pic_help.MouseLeave += new System.EventHandler(this.pic_help_MouseLeave);
            // 
            // kEditor1
            // 
            this.kEditor1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kEditor1.BackColor = System.Drawing.Color.Transparent;
            this.kEditor1.BitmapCache = false;
            this.kEditor1.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.kEditor1.DuiBackgroundRender.Radius = 2;
            this.kEditor1.DuiBackgroundRender.RenderBorders = true;
            this.kEditor1.Html = null;
            this.kEditor1.IsDisable = false;
            this.kEditor1.Location = new System.Drawing.Point(20, 213);
            this.kEditor1.Name = "kEditor1";
            this.kEditor1.Padding = new System.Windows.Forms.Padding(1);
            this.kEditor1.RightBottom = ((System.Drawing.Image)(resources.GetObject("kEditor1.RightBottom")));
            this.kEditor1.Size = new System.Drawing.Size(658, 339);
            this.kEditor1.TabIndex = 157;
            // 
            // dSkinLabel7
            // 
            this.dSkinLabel7.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSkinLabel7.Location = new System.Drawing.Point(20, 191);
            this.dSkinLabel7.Name = "dSkinLabel7";
            this.dSkinLabel7.Size = new System.Drawing.Size(34, 21);
            this.dSkinLabel7.TabIndex = 156;
            this.dSkinLabel7.Text = "dSkinLabel7";
            // 
            // ucTextBoxLable_Title
            // 
            this.ucTextBoxLable_Title.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucTextBoxLable_Title.BackColor = System.Drawing.Color.White;
            this.ucTextBoxLable_Title.BitmapCache = false;
            this.ucTextBoxLable_Title.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.ucTextBoxLable_Title.DuiBackgroundRender.Radius = 4;
            this.ucTextBoxLable_Title.DuiBackgroundRender.RenderBorders = true;
            this.ucTextBoxLable_Title.EmptyTextWidth = 10;
            this.ucTextBoxLable_Title.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucTextBoxLable_Title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.ucTextBoxLable_Title.IsMultiline = false;
            this.ucTextBoxLable_Title.LineHeight = 36;
            this.ucTextBoxLable_Title.Location = new System.Drawing.Point(20, 138);
            this.ucTextBoxLable_Title.Margin = new System.Windows.Forms.Padding(0);
            this.ucTextBoxLable_Title.Name = "ucTextBoxLable_Title";
            this.ucTextBoxLable_Title.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.ucTextBoxLable_Title.RightBottom = ((System.Drawing.Image)(resources.GetObject("ucTextBoxLable_Title.RightBottom")));
            this.ucTextBoxLable_Title.Size = new System.Drawing.Size(657, 36);
            this.ucTextBoxLable_Title.TabIndex = 155;
            this.ucTextBoxLable_Title.Watermake = "";
            // 
            // dSkinLabel5
            // 
            this.dSkinLabel5.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSkinLabel5.Location = new System.Drawing.Point(20, 116);
            this.dSkinLabel5.Name = "dSkinLabel5";
            this.dSkinLabel5.Size = new System.Drawing.Size(63, 21);
            this.dSkinLabel5.TabIndex = 154;
            this.dSkinLabel5.Text = "dSkinLabel5";
            // 
            // pnl_variable_main
            // 
            this.pnl_variable_main.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_variable_main.BackColor = System.Drawing.Color.Transparent;
            this.pnl_variable_main.Controls.Add(this.ScrollBar_variable);
            this.pnl_variable_main.Controls.Add(this.pnl_variable);
            this.pnl_variable_main.Location = new System.Drawing.Point(20, 36);
            this.pnl_variable_main.Name = "pnl_variable_main";
            this.pnl_variable_main.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_variable_main.RightBottom")));
            this.pnl_variable_main.Size = new System.Drawing.Size(656, 68);
            this.pnl_variable_main.TabIndex = 153;
            this.pnl_variable_main.Text = "dSkinPanel1";
            // 
            // ScrollBar_variable
            // 
            this.ScrollBar_variable.ArrowHeight = 0;
            this.ScrollBar_variable.ArrowHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.ScrollBar_variable.ArrowNormalColor = System.Drawing.Color.Gray;
            this.ScrollBar_variable.ArrowPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.ScrollBar_variable.ArrowScrollBarGap = 0;
            this.ScrollBar_variable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(221)))));
            this.ScrollBar_variable.Dock = System.Windows.Forms.DockStyle.Right;
            this.ScrollBar_variable.Fillet = true;
            this.ScrollBar_variable.LargeChange = 10;
            this.ScrollBar_variable.Location = new System.Drawing.Point(648, 0);
            this.ScrollBar_variable.Maximum = 100;
            this.ScrollBar_variable.Minimum = 0;
            this.ScrollBar_variable.Name = "ScrollBar_variable";
            this.ScrollBar_variable.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.ScrollBar_variable.ScrollBarHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(221)))));
            this.ScrollBar_variable.ScrollBarHoverImage = null;
            this.ScrollBar_variable.ScrollBarLenght = 23;
            this.ScrollBar_variable.ScrollBarNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(221)))));
            this.ScrollBar_variable.ScrollBarNormalImage = null;
            this.ScrollBar_variable.ScrollBarPadding = 0;
            this.ScrollBar_variable.ScrollBarPartitionWidth = new System.Windows.Forms.Padding(5);
            this.ScrollBar_variable.ScrollBarPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(221)))));
            this.ScrollBar_variable.ScrollBarPressImage = null;
            this.ScrollBar_variable.ShowArrow = false;
            this.ScrollBar_variable.Size = new System.Drawing.Size(8, 68);
            this.ScrollBar_variable.SmallChange = 1;
            this.ScrollBar_variable.TabIndex = 153;
            this.ScrollBar_variable.Text = "ScrollBar_variable";
            this.ScrollBar_variable.Value = 0;
            this.ScrollBar_variable.ValueChanged += new System.EventHandler(this.ScrollBar_variable_ValueChanged);
            // 
            // pnl_variable
            // 
            this.pnl_variable.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_variable.BackColor = System.Drawing.Color.Transparent;
            this.pnl_variable.BitmapCache = false;
            this.pnl_variable.Location = new System.Drawing.Point(0, 0);
            this.pnl_variable.Name = "pnl_variable";
            this.pnl_variable.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_variable.RightBottom")));
            this.pnl_variable.Size = new System.Drawing.Size(648, 64);
            this.pnl_variable.TabIndex = 152;
            this.pnl_variable.EnabledChanged += new System.EventHandler(this.pnl_variable_EnabledChanged);
            this.pnl_variable.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.pnl_variable_MouseWheel);
            // 
            // dSkinLabel4
            // 
            this.dSkinLabel4.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSkinLabel4.Location = new System.Drawing.Point(20, 14);
            this.dSkinLabel4.Name = "dSkinLabel4";
            this.dSkinLabel4.Size = new System.Drawing.Size(63, 21);
            this.dSkinLabel4.TabIndex = 151;
            this.dSkinLabel4.Text = "dSkinLabel4";
            // 
            // pnl_lef
            // 
            this.pnl_lef.BackColor = System.Drawing.Color.Transparent;
            this.pnl_lef.Controls.Add(this.dSkinBaseControl4);
            this.pnl_lef.Controls.Add(this.lb_help);
            this.pnl_lef.Controls.Add(this.dSkinLabel3);
            this.pnl_lef.Controls.Add(this.cb_IsDefault);
            this.pnl_lef.Controls.Add(this.ucBaseControl1);
            this.pnl_lef.Controls.Add(this.dSkinBaseControl1);
            this.pnl_lef.Controls.Add(this.dSkinLabel2);
            this.pnl_lef.Controls.Add(this.dSkinLabel1);
            this.pnl_lef.Controls.Add(this.dSkinLabel6);
            this.pnl_lef.Controls.Add(this.dSkinPanel3);
            this.pnl_lef.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnl_lef.Location = new System.Drawing.Point(0, 0);
            this.pnl_lef.Name = "pnl_lef";
            this.pnl_lef.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_lef.RightBottom")));
            this.pnl_lef.Size = new System.Drawing.Size(243, 566);
            this.pnl_lef.TabIndex = 0;
            this.pnl_lef.Text = "pnl_lef";
            // 
            // dSkinBaseControl4
            // 
            this.dSkinBaseControl4.BackColor = System.Drawing.Color.White;
            this.dSkinBaseControl4.Borders.AllWidth = 0;
            this.dSkinBaseControl4.Borders.BottomWidth = 0;
            this.dSkinBaseControl4.Borders.LeftWidth = 0;
            this.dSkinBaseControl4.Borders.RightWidth = 0;
            this.dSkinBaseControl4.Borders.TopWidth = 0;
            this.dSkinBaseControl4.DuiBackgroundRender.BorderColor = System.Drawing.Color.Empty;
            this.dSkinBaseControl4.DuiBackgroundRender.Radius = 2;
            this.dSkinBaseControl4.DUIControls.Add(this.ucSelect_copyTemplate);
            this.dSkinBaseControl4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.dSkinBaseControl4.Location = new System.Drawing.Point(20, 107);
            this.dSkinBaseControl4.Name = "dSkinBaseControl4";
            this.dSkinBaseControl4.Size = new System.Drawing.Size(200, 26);
            this.dSkinBaseControl4.TabIndex = 158;
            this.dSkinBaseControl4.Text = "dSkinBaseControl4";
            // 
            // ucSelect_copyTemplate
            // 
            this.ucSelect_copyTemplate.AutoSize = false;
            this.ucSelect_copyTemplate.BackColor = System.Drawing.Color.White;
            this.ucSelect_copyTemplate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucSelect_copyTemplate.DataMember = "name";
            this.ucSelect_copyTemplate.DefaultText = "";
            this.ucSelect_copyTemplate.DesignModeCanMove = false;
            this.ucSelect_copyTemplate.DesignModeCanResize = false;
            this.ucSelect_copyTemplate.DisBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.ucSelect_copyTemplate.DisBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ucSelect_copyTemplate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSelect_copyTemplate.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucSelect_copyTemplate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.ucSelect_copyTemplate.HovBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.ucSelect_copyTemplate.Location = new System.Drawing.Point(0, 0);
            this.ucSelect_copyTemplate.Name = "ucSelect_copyTemplate";
            this.ucSelect_copyTemplate.NorBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.ucSelect_copyTemplate.ShowButton = false;
            this.ucSelect_copyTemplate.ShowSearch = false;
            this.ucSelect_copyTemplate.Size = new System.Drawing.Size(200, 26);
            this.ucSelect_copyTemplate.SelectChange += new System.EventHandler<EVLAVAN.HR.Controls.DropDownListSelectChangeEventArgs>(this.ucSelect_copyTemplate_SelectChange);
            // 
            // lb_help
            // 
            this.lb_help.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_help.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_help.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.lb_help.Location = new System.Drawing.Point(20, 536);
            this.lb_help.Name = "lb_help";
            this.lb_help.Size = new System.Drawing.Size(116, 18);
            this.lb_help.TabIndex = 157;
            this.lb_help.Text = "lb_help";
            this.lb_help.Click += new System.EventHandler(this.lb_help_Click);
            this.lb_help.MouseEnter += new System.EventHandler(this.lb_help_MouseEnter);
            this.lb_help.MouseLeave += new System.EventHandler(this.lb_help_MouseLeave);
            // 
            // dSkinLabel3
            // 
            this.dSkinLabel3.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.dSkinLabel3.Location = new System.Drawing.Point(19, 199);
            this.dSkinLabel3.Name = "dSkinLabel3";
            this.dSkinLabel3.Size = new System.Drawing.Size(215, 18);
            this.dSkinLabel3.TabIndex = 156;
            this.dSkinLabel3.Text = "dSkinLabel3";
            // 
            // cb_IsDefault
            // 
            this.cb_IsDefault.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cb_IsDefault.Checked = false;
            this.cb_IsDefault.CheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            this.cb_IsDefault.CheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            this.cb_IsDefault.CheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            this.cb_IsDefault.CheckFlagColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(151)))), ((int)(((byte)(2)))));
            this.cb_IsDefault.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.cb_IsDefault.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.cb_IsDefault.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(239)))), ((int)(((byte)(219)))));
            this.cb_IsDefault.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(239)))), ((int)(((byte)(219)))));
            this.cb_IsDefault.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(226)))), ((int)(((byte)(188)))));
            this.cb_IsDefault.CheckRectColor = System.Drawing.Color.DodgerBlue;
            this.cb_IsDefault.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.cb_IsDefault.CheckRectWidth = 15;
            this.cb_IsDefault.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.cb_IsDefault.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_IsDefault.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cb_IsDefault.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(153)))), ((int)(((byte)(170)))));
            this.cb_IsDefault.InnerPaddingWidth = 2;
            this.cb_IsDefault.InnerRectInflate = 3;
            this.cb_IsDefault.Location = new System.Drawing.Point(20, 228);
            this.cb_IsDefault.Name = "cb_IsDefault";
            this.cb_IsDefault.Size = new System.Drawing.Size(101, 21);
            this.cb_IsDefault.SpaceBetweenCheckMarkAndText = 3;
            this.cb_IsDefault.TabIndex = 155;
            this.cb_IsDefault.Text = "cb_IsDefault";
            this.cb_IsDefault.TextColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cb_IsDefault.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.cb_IsDefault.UncheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_hov;
            this.cb_IsDefault.UncheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_nor;
            this.cb_IsDefault.UncheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_hov;
            // 
            // ucBaseControl1
            // 
            this.ucBaseControl1.Borders.AllColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ucBaseControl1.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ucBaseControl1.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ucBaseControl1.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ucBaseControl1.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ucBaseControl1.DUIControls.Add(this.duiTxt_Name);
            this.ucBaseControl1.HoverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.ucBaseControl1.Location = new System.Drawing.Point(20, 166);
            this.ucBaseControl1.Name = "ucBaseControl1";
            this.ucBaseControl1.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.ucBaseControl1.Size = new System.Drawing.Size(200, 26);
            this.ucBaseControl1.TabIndex = 154;
            this.ucBaseControl1.Text = "ucBaseControl1";
            // 
            // duiTxt_Name
            // 
            this.duiTxt_Name.AutoSize = false;
            this.duiTxt_Name.Controls.Add(this.duiTxt_Name.InnerScrollBar);
            this.duiTxt_Name.Controls.Add(this.dui_name_water);
            this.duiTxt_Name.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.duiTxt_Name.DesignModeCanMove = false;
            this.duiTxt_Name.DesignModeCanResize = false;
            this.duiTxt_Name.Dock = System.Windows.Forms.DockStyle.Top;
            this.duiTxt_Name.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiTxt_Name.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.duiTxt_Name.Location = new System.Drawing.Point(10, 0);
            this.duiTxt_Name.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.duiTxt_Name.MaxLength = 25;
            this.duiTxt_Name.Name = "duiTxt_Name";
            this.duiTxt_Name.Size = new System.Drawing.Size(190, 26);
            this.duiTxt_Name.TextChanged += new System.EventHandler(this.duiTxt_Name_TextChanged);
            // 
            // dui_name_water
            // 
            this.dui_name_water.DesignModeCanMove = false;
            this.dui_name_water.DesignModeCanResize = false;
            this.dui_name_water.DesignModeCanSelect = false;
            this.dui_name_water.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dui_name_water.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dui_name_water.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.dui_name_water.Location = new System.Drawing.Point(0, 0);
            this.dui_name_water.Name = "dui_name_water";
            this.dui_name_water.Size = new System.Drawing.Size(190, 26);
            this.dui_name_water.Text = "";
            this.dui_name_water.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dui_name_water.Virtualization = true;
            // 
            // dSkinBaseControl1
            // 
            this.dSkinBaseControl1.DUIControls.Add(this.ucSelect_type);
            this.dSkinBaseControl1.Location = new System.Drawing.Point(20, 36);
            this.dSkinBaseControl1.Name = "dSkinBaseControl1";
            this.dSkinBaseControl1.Size = new System.Drawing.Size(200, 26);
            this.dSkinBaseControl1.TabIndex = 153;
            this.dSkinBaseControl1.Text = "dSkinBaseControl1";
            // 
            // ucSelect_type
            // 
            this.ucSelect_type.AutoSize = false;
            this.ucSelect_type.BackColor = System.Drawing.Color.White;
            this.ucSelect_type.ButtonText = "";
            this.ucSelect_type.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucSelect_type.DataMember = "name";
            this.ucSelect_type.DefaultText = "请选择模板类型";
            this.ucSelect_type.DesignModeCanMove = false;
            this.ucSelect_type.DesignModeCanResize = false;
            this.ucSelect_type.DisBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.ucSelect_type.DisBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ucSelect_type.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSelect_type.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucSelect_type.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.ucSelect_type.HovBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.ucSelect_type.Location = new System.Drawing.Point(0, 0);
            this.ucSelect_type.MaxHeight = 300;
            this.ucSelect_type.Name = "ucSelect_type";
            this.ucSelect_type.NorBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.ucSelect_type.ShowButton = true;
            this.ucSelect_type.ShowSearch = false;
            this.ucSelect_type.Size = new System.Drawing.Size(200, 26);
            this.ucSelect_type.ClickButton += new System.EventHandler(this.ucSelect_type_ClickButton);
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSkinLabel2.Location = new System.Drawing.Point(19, 144);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(63, 21);
            this.dSkinLabel2.TabIndex = 152;
            this.dSkinLabel2.Text = "dSkinLabel2";
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSkinLabel1.Location = new System.Drawing.Point(19, 80);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(106, 21);
            this.dSkinLabel1.TabIndex = 151;
            this.dSkinLabel1.Text = "dSkinLabel1";
            // 
            // dSkinLabel6
            // 
            this.dSkinLabel6.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSkinLabel6.Location = new System.Drawing.Point(19, 14);
            this.dSkinLabel6.Name = "dSkinLabel6";
            this.dSkinLabel6.Size = new System.Drawing.Size(63, 21);
            this.dSkinLabel6.TabIndex = 150;
            this.dSkinLabel6.Text = "dSkinLabel6";
            // 
            // dSkinPanel3
            // 
            this.dSkinPanel3.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel3.Controls.Add(this.dSkinPanel1);
            this.dSkinPanel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.dSkinPanel3.Location = new System.Drawing.Point(242, 0);
            this.dSkinPanel3.Margin = new System.Windows.Forms.Padding(3, 20, 3, 20);
            this.dSkinPanel3.Name = "dSkinPanel3";
            this.dSkinPanel3.Padding = new System.Windows.Forms.Padding(0, 20, 0, 20);
            this.dSkinPanel3.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel3.RightBottom")));
            this.dSkinPanel3.Size = new System.Drawing.Size(1, 566);
            this.dSkinPanel3.TabIndex = 0;
            this.dSkinPanel3.Text = "dSkinPanel3";
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.dSkinPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinPanel1.Location = new System.Drawing.Point(0, 20);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel1.RightBottom")));
            this.dSkinPanel1.Size = new System.Drawing.Size(1, 526);
            this.dSkinPanel1.TabIndex = 0;
            this.dSkinPanel1.Text = "dSkinPanel1";
            // 
            // pnl_Bottom
            // 
            this.pnl_Bottom.BackColor = System.Drawing.Color.White;
            this.pnl_Bottom.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.pnl_Bottom.Controls.Add(this.btn_save);
            this.pnl_Bottom.Controls.Add(this.btn_cancel);
            this.pnl_Bottom.Controls.Add(this.lbMsg);
            this.pnl_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_Bottom.Location = new System.Drawing.Point(0, 566);
            this.pnl_Bottom.Name = "pnl_Bottom";
            this.pnl_Bottom.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_Bottom.RightBottom")));
            this.pnl_Bottom.Size = new System.Drawing.Size(940, 70);
            this.pnl_Bottom.TabIndex = 159;
            this.pnl_Bottom.Text = "dSkinPanel1";
            // 
            // btn_save
            // 
            this.btn_save.AdaptImage = true;
            this.btn_save.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_save.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_save.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_save.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_save.ButtonBorderPenHov = null;
            this.btn_save.ButtonBorderWidth = 1;
            this.btn_save.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Normal;
            this.btn_save.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_save.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_save.DisIcon = null;
            this.btn_save.DisImage = null;
            this.btn_save.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_save.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_save.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_save.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.btn_save.HoverIcon = null;
            this.btn_save.HoverImage = null;
            this.btn_save.HoverIsShowButtonBorder = false;
            this.btn_save.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_save.HoverTextColor = System.Drawing.Color.White;
            this.btn_save.Icon = null;
            this.btn_save.IconLocationType = 1;
            this.btn_save.IconPadding = 0;
            this.btn_save.IconTopPadding = 0;
            this.btn_save.IconToTextPadding = 0;
            this.btn_save.IsAutoCreatButtonBorderPenNor = false;
            this.btn_save.IsDrawText = false;
            this.btn_save.IsIconLeftToRight = true;
            this.btn_save.IsShowText = true;
            this.btn_save.Location = new System.Drawing.Point(482, 19);
            this.btn_save.Name = "btn_save";
            this.btn_save.NormalImage = null;
            this.btn_save.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.btn_save.PressedIcon = null;
            this.btn_save.PressedImage = null;
            this.btn_save.PressedTextColor = System.Drawing.Color.White;
            this.btn_save.Radius = 32;
            this.btn_save.ShowButtonBorder = true;
            this.btn_save.Size = new System.Drawing.Size(80, 32);
            this.btn_save.TabIndex = 152;
            this.btn_save.Text = "保存";
            this.btn_save.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_save.TextPadding = 0;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.AdaptImage = true;
            this.btn_cancel.BackColor = System.Drawing.Color.White;
            this.btn_cancel.BaseColor = System.Drawing.Color.Transparent;
            this.btn_cancel.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_cancel.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.btn_cancel.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_cancel.ButtonBorderPenHov = null;
            this.btn_cancel.ButtonBorderWidth = 1;
            this.btn_cancel.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Normal;
            this.btn_cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_cancel.DisIcon = null;
            this.btn_cancel.DisImage = null;
            this.btn_cancel.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_cancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btn_cancel.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_cancel.HoverColor = System.Drawing.Color.White;
            this.btn_cancel.HoverIcon = null;
            this.btn_cancel.HoverImage = null;
            this.btn_cancel.HoverIsShowButtonBorder = true;
            this.btn_cancel.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_cancel.HoverTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_cancel.Icon = null;
            this.btn_cancel.IconLocationType = 1;
            this.btn_cancel.IconPadding = 0;
            this.btn_cancel.IconTopPadding = 0;
            this.btn_cancel.IconToTextPadding = 0;
            this.btn_cancel.IsAutoCreatButtonBorderPenNor = false;
            this.btn_cancel.IsDrawText = false;
            this.btn_cancel.IsIconLeftToRight = true;
            this.btn_cancel.IsShowText = true;
            this.btn_cancel.Location = new System.Drawing.Point(379, 19);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.NormalImage = null;
            this.btn_cancel.PressColor = System.Drawing.Color.White;
            this.btn_cancel.PressedIcon = null;
            this.btn_cancel.PressedImage = null;
            this.btn_cancel.PressedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_cancel.Radius = 32;
            this.btn_cancel.ShowButtonBorder = true;
            this.btn_cancel.Size = new System.Drawing.Size(80, 32);
            this.btn_cancel.TabIndex = 151;
            this.btn_cancel.Text = "btn_cancel";
            this.btn_cancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_cancel.TextPadding = 0;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancle_Click);
            // 
            // lbMsg
            // 
            this.lbMsg.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbMsg.ForeColor = System.Drawing.Color.Red;
            this.lbMsg.Location = new System.Drawing.Point(30, 26);
            this.lbMsg.Name = "lbMsg";
            this.lbMsg.Size = new System.Drawing.Size(41, 18);
            this.lbMsg.TabIndex = 150;
            this.lbMsg.Text = "lbMsg";
            this.lbMsg.Visible = false;
            // 
            // FrmAddOrEditTempl_new
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(940, 680);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("$this.CloseBox.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("$this.CloseBox.NormalImage")));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.pnl_main);
            this.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("$this.MaxBox.HoverImage")));
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("$this.MaxBox.NormalImage")));
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(37, 39);
            this.Name = "FrmAddOrEditTempl_new";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("$this.NormalBox.HoverImage")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("$this.NormalBox.NormalImage")));
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(37, 39);
            this.Text = "编辑模板";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmAddOrEditTempl_new_FormClosed);
            this.Load += new System.EventHandler(this.FrmAddOrEditTempl_new_Load);
            this.pnl_main.ResumeLayout(false);
            this.dSkinPanel2.ResumeLayout(false);
            this.pnl_right.ResumeLayout(false);
            this.pnl_right.PerformLayout();
            this.pnl_variable_main.ResumeLayout(false);
            this.pnl_lef.ResumeLayout(false);
            this.pnl_lef.PerformLayout();
            this.ucSelect_copyTemplate.ResumeLayout();
            this.duiTxt_Name.ResumeLayout();
            this.ucSelect_type.ResumeLayout();
            this.dSkinPanel3.ResumeLayout(false);
            this.pnl_Bottom.ResumeLayout(false);
            this.pnl_Bottom.PerformLayout();
            this.ResumeLayout(false);

        }

        private DSkin.Controls.DSkinPanel pnl_main;
        private DSkin.Controls.DSkinPanel dSkinPanel2;
        private DSkin.Controls.DSkinPanel pnl_Bottom;
        private DSkin.Controls.DSkinLabel lbMsg;
        private DSkin.Controls.DSkinPanel pnl_right;
        private DSkin.Controls.DSkinPanel pnl_lef;
        private DSkin.Controls.DSkinPanel dSkinPanel3;
        private DSkin.Controls.DSkinLabel dSkinLabel6;
        private DSkin.Controls.DSkinLabel dSkinLabel2;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl1;
        private EVLAVAN.HR.Main.usContrl.Common.ucBaseControl ucBaseControl1;
        private DSkin.DirectUI.DuiTextBox duiTxt_Name;
        private DSkin.Controls.DSkinLabel dSkinLabel3;
        private DSkin.Controls.DSkinLabel dSkinLabel4;
        private DSkin.Controls.DSkinFlowLayoutPanel pnl_variable;
        private DSkin.Controls.DSkinPanel pnl_variable_main;
        private DSkin.Controls.DSkinScrollBar ScrollBar_variable;
        private DSkin.Controls.DSkinLabel dSkinLabel5;
        private EVLAVAN.HR.Main.usContrl.Common.ucTextBoxLable ucTextBoxLable_Title;
        private DSkin.Controls.DSkinLabel dSkinLabel7;
        private Knote.Widgets.NewKEditor kEditor1;
        private DSkin.Controls.DSkinLabel lb_help;
        private DSkin.Controls.DSkinCheckBox cb_IsDefault;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl4;
        private DSkin.Controls.DSkinPanel dSkinPanel1;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl2;
        private DSkin.DirectUI.DuiPictureBox pic_help;
        private DSkin.Controls.DSkinLabel lb_tootip_variable;
        private DSkin.DirectUI.DuiLabel dui_name_water;
        private EVLAVAN.HR.Controls.SmButton btn_cancel;
        private EVLAVAN.HR.Controls.SmButton btn_save;
        private EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList ucSelect_type;
        private EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList ucSelect_copyTemplate;
    }
}
