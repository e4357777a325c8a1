namespace EVLAVAN.HR.Main.Forms.OpenPlatform
{
    partial class FrmDDSetting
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDDSetting));
            this.dSkinBaseControl1 = new DSkin.Controls.DSkinBaseControl();
            this.duiPictureBox1 = new DSkin.DirectUI.DuiPictureBox();
            this.lb_company = new DSkin.DirectUI.DuiLabel();
            this.base_acccount = new DSkin.Controls.DSkinBaseControl();
            this.lb_acccount = new DSkin.DirectUI.DuiLabel();
            this.lb_name = new DSkin.DirectUI.DuiLabel();
            this.lb_binding = new DSkin.DirectUI.DuiLabel();
            this.base_setting = new DSkin.Controls.DSkinBaseControl();
            this.duiLabel1 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel2 = new DSkin.DirectUI.DuiLabel();
            this.togbtn_demand = new EVLAVAN.HR.Controls.DirectUI.SmDuiToggleButton();
            this.btn_setting_demand = new EVLAVAN.HR.Controls.SmDuiButton();
            this.btn_setting_approve = new EVLAVAN.HR.Controls.SmDuiButton();
            this.togbtn_approve = new EVLAVAN.HR.Controls.DirectUI.SmDuiToggleButton();
            this.lb_togbtn_demand = new DSkin.DirectUI.DuiLabel();
            this.lb_togbtn_approve = new DSkin.DirectUI.DuiLabel();
            this.pnl_base = new DSkin.Controls.DSkinPanel();
            this.pnl_main = new DSkin.Controls.DSkinPanel();
            this.pnl_content = new DSkin.Controls.DSkinPanel();
            this.pnl_loading = new DSkin.Controls.DSkinPanel();
            this.lb_loading = new DSkin.Controls.DSkinLabel();
            this.pic_loading = new DSkin.Controls.DSkinPictureBox();
            this.pnl_base.SuspendLayout();
            this.pnl_main.SuspendLayout();
            this.pnl_content.SuspendLayout();
            this.pnl_loading.SuspendLayout();
            this.SuspendLayout();
            // 
            // dSkinBaseControl1
            // 
            this.dSkinBaseControl1.BackColor = System.Drawing.Color.FromArgb(248, 249, 251);
            this.dSkinBaseControl1.DUIControls.Add(this.duiPictureBox1);
            this.dSkinBaseControl1.DUIControls.Add(this.lb_company);
            this.dSkinBaseControl1.Location = new System.Drawing.Point(88, 32);
            this.dSkinBaseControl1.Name = "dSkinBaseControl1";
            this.dSkinBaseControl1.Size = new System.Drawing.Size(384, 130);
            this.dSkinBaseControl1.TabIndex = 1;
            this.dSkinBaseControl1.Text = "dSkinBaseControl1";
            // 
            // duiPictureBox1
            // 
            this.duiPictureBox1.AutoSize = false;
            this.duiPictureBox1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiPictureBox1.Image = global::EVLAVAN.HR.Main.Properties.Resources.钉钉logo;
            this.duiPictureBox1.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.钉钉logo};
            this.duiPictureBox1.Location = new System.Drawing.Point(143, 24);
            this.duiPictureBox1.Name = "duiPictureBox1";
            this.duiPictureBox1.Size = new System.Drawing.Size(95, 35);
            this.duiPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            // 
            // lb_company
            // 
            this.lb_company.AutoEllipsis = true;
            this.lb_company.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lb_company.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lb_company.Location = new System.Drawing.Point(0, 76);
            this.lb_company.Name = "lb_company";
            this.lb_company.Size = new System.Drawing.Size(381, 29);
            this.lb_company.Text = "公司名称";
            this.lb_company.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // base_acccount
            // 
            this.base_acccount.DUIControls.Add(this.lb_acccount);
            this.base_acccount.DUIControls.Add(this.lb_name);
            this.base_acccount.DUIControls.Add(this.lb_binding);
            this.base_acccount.Location = new System.Drawing.Point(88, 179);
            this.base_acccount.Name = "base_acccount";
            this.base_acccount.Size = new System.Drawing.Size(384, 25);
            this.base_acccount.TabIndex = 2;
            this.base_acccount.Text = "";
            // 
            // lb_acccount
            // 
            this.lb_acccount.AutoSize = true;
            this.lb_acccount.DesignModeCanResize = false;
            this.lb_acccount.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_acccount.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lb_acccount.Location = new System.Drawing.Point(39, 0);
            this.lb_acccount.Name = "lb_acccount";
            this.lb_acccount.Size = new System.Drawing.Size(77, 21);
            this.lb_acccount.Text = "钉钉账号：";
            // 
            // lb_name
            // 
            this.lb_name.AutoSize = true;
            this.lb_name.DesignModeCanResize = false;
            this.lb_name.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_name.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lb_name.Location = new System.Drawing.Point(124, 0);
            this.lb_name.Name = "lb_name";
            this.lb_name.Size = new System.Drawing.Size(87, 21);
            this.lb_name.Text = "未绑定";
            // 
            // lb_binding
            // 
            this.lb_binding.AutoSize = true;
            this.lb_binding.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_binding.DesignModeCanResize = false;
            this.lb_binding.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_binding.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.lb_binding.Location = new System.Drawing.Point(215, 0);
            this.lb_binding.Name = "lb_binding";
            this.lb_binding.Size = new System.Drawing.Size(45, 21);
            this.lb_binding.Text = "(已绑定)";
            this.lb_binding.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.lb_binding_MouseEnter);
            this.lb_binding.MouseLeave += new System.EventHandler(this.lb_binding_MouseLeave);
            this.lb_binding.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.lb_binding_MouseClick);
            // 
            // base_setting
            // 
            this.base_setting.Borders.TopColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.base_setting.DUIControls.Add(this.duiLabel1);
            this.base_setting.DUIControls.Add(this.duiLabel2);
            this.base_setting.DUIControls.Add(this.togbtn_demand);
            this.base_setting.DUIControls.Add(this.btn_setting_demand);
            this.base_setting.DUIControls.Add(this.btn_setting_approve);
            this.base_setting.DUIControls.Add(this.togbtn_approve);
            this.base_setting.DUIControls.Add(this.lb_togbtn_demand);
            this.base_setting.DUIControls.Add(this.lb_togbtn_approve);
            this.base_setting.Location = new System.Drawing.Point(30, 241);
            this.base_setting.Name = "base_setting";
            this.base_setting.Size = new System.Drawing.Size(500, 100);
            this.base_setting.TabIndex = 3;
            this.base_setting.Text = "";
            // 
            // duiLabel1
            // 
            this.duiLabel1.AutoSize = true;
            this.duiLabel1.DesignModeCanResize = false;
            this.duiLabel1.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel1.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.duiLabel1.Location = new System.Drawing.Point(0, 18);
            this.duiLabel1.Name = "duiLabel1";
            this.duiLabel1.Size = new System.Drawing.Size(92, 21);
            this.duiLabel1.Text = "用人需求审批";
            // 
            // duiLabel2
            // 
            this.duiLabel2.AutoSize = true;
            this.duiLabel2.DesignModeCanResize = false;
            this.duiLabel2.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel2.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.duiLabel2.Location = new System.Drawing.Point(0, 50);
            this.duiLabel2.Name = "duiLabel2";
            this.duiLabel2.Size = new System.Drawing.Size(106, 21);
            this.duiLabel2.Text = "入职申请审批";
            // 
            // togbtn_demand
            // 
            this.togbtn_demand.BaseColor = System.Drawing.Color.Transparent;
            this.togbtn_demand.CheckedHover = ((System.Drawing.Image)(resources.GetObject("togbtn_demand.CheckedHover")));
            this.togbtn_demand.CheckedNormal = ((System.Drawing.Image)(resources.GetObject("togbtn_demand.CheckedNormal")));
            this.togbtn_demand.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.togbtn_demand.HoverColor = System.Drawing.Color.Empty;
            this.togbtn_demand.HoverImage = ((System.Drawing.Image)(resources.GetObject("togbtn_demand.HoverImage")));
            this.togbtn_demand.Location = new System.Drawing.Point(360, 20);
            this.togbtn_demand.Name = "togbtn_demand";
            this.togbtn_demand.NormalImage = ((System.Drawing.Image)(resources.GetObject("togbtn_demand.NormalImage")));
            this.togbtn_demand.PressColor = System.Drawing.Color.Empty;
            this.togbtn_demand.PressedImage = ((System.Drawing.Image)(resources.GetObject("togbtn_demand.PressedImage")));
            this.togbtn_demand.Radius = 0;
            this.togbtn_demand.ShowBorder = false;
            this.togbtn_demand.ShowButtonBorder = false;
            this.togbtn_demand.Size = new System.Drawing.Size(32, 16);
            this.togbtn_demand.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.togbtn_demand.UncheckedHover = ((System.Drawing.Image)(resources.GetObject("togbtn_demand.UncheckedHover")));
            this.togbtn_demand.UncheckedNormal = ((System.Drawing.Image)(resources.GetObject("togbtn_demand.UncheckedNormal")));
            this.togbtn_demand.CheckedChanged += new System.EventHandler(this.togbtn_demand_CheckedChanged);
            // 
            // btn_setting_demand
            // 
            this.btn_setting_demand.BaseColor = System.Drawing.Color.Empty;
            this.btn_setting_demand.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_setting_demand.ButtonBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.btn_setting_demand.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_setting_demand.ButtonBorderPenHov = null;
            this.btn_setting_demand.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Default;
            this.btn_setting_demand.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_setting_demand.DisIcon = null;
            this.btn_setting_demand.DisImage = null;
            this.btn_setting_demand.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_setting_demand.ForeColor = System.Drawing.Color.FromArgb(254, 102, 102, 102);
            this.btn_setting_demand.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_setting_demand.HoverColor = System.Drawing.Color.White;
            this.btn_setting_demand.HoverIcon = null;
            this.btn_setting_demand.HoverIsShowButtonBorder = true;
            this.btn_setting_demand.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_setting_demand.HoverTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_setting_demand.Icon = null;
            this.btn_setting_demand.IconLocationType = 1;
            this.btn_setting_demand.IconPadding = 0;
            this.btn_setting_demand.IconTopPadding = 5;
            this.btn_setting_demand.IconToTextPadding = 0;
            this.btn_setting_demand.IsAutoCreatButtonBorderPenNor = false;
            this.btn_setting_demand.IsDisable = false;
            this.btn_setting_demand.IsDrawText = false;
            this.btn_setting_demand.IsIconLeftToRight = true;
            this.btn_setting_demand.IsShowText = true;
            this.btn_setting_demand.Location = new System.Drawing.Point(440, 14);
            this.btn_setting_demand.Name = "btn_setting_demand";
            this.btn_setting_demand.PressColor = System.Drawing.Color.White;
            this.btn_setting_demand.PressedIcon = null;
            this.btn_setting_demand.PressedTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_setting_demand.Radius = 8;
            this.btn_setting_demand.Size = new System.Drawing.Size(59, 26);
            this.btn_setting_demand.Text = "设置";
            this.btn_setting_demand.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_setting_demand.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.btn_setting_demand_MouseClick);
            // 
            // btn_setting_approve
            // 
            this.btn_setting_approve.BaseColor = System.Drawing.Color.Empty;
            this.btn_setting_approve.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_setting_approve.ButtonBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.btn_setting_approve.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_setting_approve.ButtonBorderPenHov = null;
            this.btn_setting_approve.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Default;
            this.btn_setting_approve.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_setting_approve.DisIcon = null;
            this.btn_setting_approve.DisImage = null;
            this.btn_setting_approve.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_setting_approve.ForeColor = System.Drawing.Color.FromArgb(254, 102, 102, 102);
            this.btn_setting_approve.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_setting_approve.HoverColor = System.Drawing.Color.White;
            this.btn_setting_approve.HoverIcon = null;
            this.btn_setting_approve.HoverIsShowButtonBorder = true;
            this.btn_setting_approve.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_setting_approve.HoverTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_setting_approve.Icon = null;
            this.btn_setting_approve.IconLocationType = 1;
            this.btn_setting_approve.IconPadding = 0;
            this.btn_setting_approve.IconTopPadding = 5;
            this.btn_setting_approve.IconToTextPadding = 0;
            this.btn_setting_approve.IsAutoCreatButtonBorderPenNor = false;
            this.btn_setting_approve.IsDisable = false;
            this.btn_setting_approve.IsDrawText = false;
            this.btn_setting_approve.IsIconLeftToRight = true;
            this.btn_setting_approve.IsShowText = true;
            this.btn_setting_approve.Location = new System.Drawing.Point(440, 46);
            this.btn_setting_approve.Name = "btn_setting_approve";
            this.btn_setting_approve.PressColor = System.Drawing.Color.White;
            this.btn_setting_approve.PressedIcon = null;
            this.btn_setting_approve.PressedTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_setting_approve.Radius = 8;
            this.btn_setting_approve.Size = new System.Drawing.Size(59, 26);
            this.btn_setting_approve.Text = "设置";
            this.btn_setting_approve.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_setting_approve.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.btn_setting_approve_MouseClick);
            // 
            // togbtn_approve
            // 
            this.togbtn_approve.BaseColor = System.Drawing.Color.Transparent;
            this.togbtn_approve.CheckedHover = ((System.Drawing.Image)(resources.GetObject("togbtn_approve.CheckedHover")));
            this.togbtn_approve.CheckedNormal = ((System.Drawing.Image)(resources.GetObject("togbtn_approve.CheckedNormal")));
            this.togbtn_approve.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.togbtn_approve.HoverColor = System.Drawing.Color.Empty;
            this.togbtn_approve.HoverImage = ((System.Drawing.Image)(resources.GetObject("togbtn_approve.HoverImage")));
            this.togbtn_approve.Location = new System.Drawing.Point(360, 52);
            this.togbtn_approve.Name = "togbtn_approve";
            this.togbtn_approve.NormalImage = ((System.Drawing.Image)(resources.GetObject("togbtn_approve.NormalImage")));
            this.togbtn_approve.PressColor = System.Drawing.Color.Empty;
            this.togbtn_approve.PressedImage = ((System.Drawing.Image)(resources.GetObject("togbtn_approve.PressedImage")));
            this.togbtn_approve.Radius = 0;
            this.togbtn_approve.ShowBorder = false;
            this.togbtn_approve.ShowButtonBorder = false;
            this.togbtn_approve.Size = new System.Drawing.Size(32, 16);
            this.togbtn_approve.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.togbtn_approve.UncheckedHover = ((System.Drawing.Image)(resources.GetObject("togbtn_approve.UncheckedHover")));
            this.togbtn_approve.UncheckedNormal = ((System.Drawing.Image)(resources.GetObject("togbtn_approve.UncheckedNormal")));
            this.togbtn_approve.CheckedChanged += new System.EventHandler(this.togbtn_approve_CheckedChanged);
            // 
            // lb_togbtn_demand
            // 
            this.lb_togbtn_demand.AutoSize = true;
            this.lb_togbtn_demand.DesignModeCanResize = false;
            this.lb_togbtn_demand.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_togbtn_demand.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lb_togbtn_demand.Location = new System.Drawing.Point(395, 20);
            this.lb_togbtn_demand.Name = "lb_togbtn_demand";
            this.lb_togbtn_demand.Size = new System.Drawing.Size(29, 18);
            this.lb_togbtn_demand.Text = "开启";
            // 
            // lb_togbtn_approve
            // 
            this.lb_togbtn_approve.AutoSize = true;
            this.lb_togbtn_approve.DesignModeCanResize = false;
            this.lb_togbtn_approve.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_togbtn_approve.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lb_togbtn_approve.Location = new System.Drawing.Point(395, 52);
            this.lb_togbtn_approve.Name = "lb_togbtn_approve";
            this.lb_togbtn_approve.Size = new System.Drawing.Size(29, 18);
            this.lb_togbtn_approve.Text = "开启";
            // 
            // pnl_base
            // 
            this.pnl_base.BackColor = System.Drawing.Color.Transparent;
            this.pnl_base.Controls.Add(this.pnl_main);
            this.pnl_base.Controls.Add(this.pnl_loading);
            this.pnl_base.Location = new System.Drawing.Point(0, 40);
            this.pnl_base.Name = "pnl_base";
            this.pnl_base.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_base.RightBottom")));
            this.pnl_base.Size = new System.Drawing.Size(560, 342);
            this.pnl_base.TabIndex = 4;
            this.pnl_base.Text = "";
            // 
            // pnl_main
            // 
            this.pnl_main.BackColor = System.Drawing.Color.White;
            this.pnl_main.Controls.Add(this.pnl_content);
            this.pnl_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_main.Location = new System.Drawing.Point(0, 0);
            this.pnl_main.Name = "pnl_main";
            this.pnl_main.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_main.RightBottom")));
            this.pnl_main.Size = new System.Drawing.Size(560, 342);
            this.pnl_main.TabIndex = 155;
            this.pnl_main.Text = "";
            // 
            // pnl_content
            // 
            this.pnl_content.BackColor = System.Drawing.Color.Transparent;
            this.pnl_content.Controls.Add(this.dSkinBaseControl1);
            this.pnl_content.Controls.Add(this.base_setting);
            this.pnl_content.Controls.Add(this.base_acccount);
            this.pnl_content.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_content.Location = new System.Drawing.Point(0, 0);
            this.pnl_content.Name = "pnl_content";
            this.pnl_content.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_content.RightBottom")));
            this.pnl_content.Size = new System.Drawing.Size(560, 342);
            this.pnl_content.TabIndex = 154;
            this.pnl_content.Text = "";
            // 
            // pnl_loading
            // 
            this.pnl_loading.BackColor = System.Drawing.Color.White;
            this.pnl_loading.Controls.Add(this.lb_loading);
            this.pnl_loading.Controls.Add(this.pic_loading);
            this.pnl_loading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_loading.Location = new System.Drawing.Point(0, 0);
            this.pnl_loading.Name = "pnl_loading";
            this.pnl_loading.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_loading.RightBottom")));
            this.pnl_loading.Size = new System.Drawing.Size(560, 342);
            this.pnl_loading.TabIndex = 156;
            this.pnl_loading.Text = "";
            this.pnl_loading.Visible = false;
            // 
            // lb_loading
            // 
            this.lb_loading.AutoSize = false;
            this.lb_loading.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_loading.ForeColor = System.Drawing.Color.FromArgb(248, 75, 52);
            this.lb_loading.Location = new System.Drawing.Point(130, 161);
            this.lb_loading.Name = "lb_loading";
            this.lb_loading.Size = new System.Drawing.Size(300, 21);
            this.lb_loading.TabIndex = 1;
            this.lb_loading.Text = "正在加载...";
            this.lb_loading.Visible = false;
            // 
            // pic_loading
            // 
            this.pic_loading.Image = global::EVLAVAN.HR.Main.Properties.Resources.loading_85;
            this.pic_loading.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.loading_85};
            this.pic_loading.Location = new System.Drawing.Point(240, 131);
            this.pic_loading.Name = "pic_loading";
            this.pic_loading.Size = new System.Drawing.Size(80, 80);
            this.pic_loading.TabIndex = 0;
            this.pic_loading.Text = "";
            // 
            // FrmDDSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 382);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmDDSetting.CloseBox.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmDDSetting.CloseBox.NormalImage")));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.pnl_base);
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmDDSetting.MaxBox.HoverImage")));
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmDDSetting.MaxBox.NormalImage")));
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(37, 39);
            this.Name = "FrmDDSetting";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmDDSetting.NormalBox.HoverImage")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmDDSetting.NormalBox.NormalImage")));
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(37, 39);
            this.Text = "钉钉设置";
            this.Load += new System.EventHandler(this.FrmDDSetting_Load);
            this.pnl_base.ResumeLayout(false);
            this.pnl_main.ResumeLayout(false);
            this.pnl_content.ResumeLayout(false);
            this.pnl_loading.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DSkin.Controls.DSkinBaseControl dSkinBaseControl1;
        private DSkin.DirectUI.DuiPictureBox duiPictureBox1;
        private DSkin.DirectUI.DuiLabel lb_company;
        private DSkin.Controls.DSkinBaseControl base_acccount;
        private DSkin.DirectUI.DuiLabel lb_acccount;
        private DSkin.DirectUI.DuiLabel lb_name;
        private DSkin.DirectUI.DuiLabel lb_binding;
        private DSkin.Controls.DSkinBaseControl base_setting;
        private DSkin.DirectUI.DuiLabel duiLabel1;
        private DSkin.DirectUI.DuiLabel duiLabel2;
        private EVLAVAN.HR.Controls.DirectUI.SmDuiToggleButton togbtn_demand;
        private EVLAVAN.HR.Controls.SmDuiButton btn_setting_demand;
        private EVLAVAN.HR.Controls.SmDuiButton btn_setting_approve;
        private EVLAVAN.HR.Controls.DirectUI.SmDuiToggleButton togbtn_approve;
        private DSkin.DirectUI.DuiLabel lb_togbtn_demand;
        private DSkin.DirectUI.DuiLabel lb_togbtn_approve;
        private DSkin.Controls.DSkinPanel pnl_base;
        private DSkin.Controls.DSkinPanel pnl_main;
        private DSkin.Controls.DSkinPanel pnl_content;
        private DSkin.Controls.DSkinPanel pnl_loading;
        private DSkin.Controls.DSkinLabel lb_loading;
        private DSkin.Controls.DSkinPictureBox pic_loading;
    }
}
