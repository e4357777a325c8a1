namespace EVLAVAN.HR.Main.Forms.Team
{
    partial class FrmEnterprCer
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEnterprCer));
            this.pnl_cer = new DSkin.Controls.DSkinPanel();
            this.pnl_main = new DSkin.Controls.DSkinPanel();
            this.pnl_add = new DSkin.Controls.DSkinPanel();
            this.fpnl_add = new DSkin.Controls.DSkinFlowLayoutPanel();
            this.txt_Name = new EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon();
            this.dSkinLabel8 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel7 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel6 = new DSkin.Controls.DSkinLabel();
            this.dSkinPanel2 = new DSkin.Controls.DSkinPanel();
            this.btn_cancel = new EVLAVAN.HR.Controls.SmButton();
            this.lb_msg = new System.Windows.Forms.Label();
            this.btn_confirm = new EVLAVAN.HR.Controls.SmButton();
            this.pnl_view = new DSkin.Controls.DSkinPanel();
            this.fpnl_view = new DSkin.Controls.DSkinFlowLayoutPanel();
            this.lb_enterping = new DSkin.Controls.DSkinLabel();
            this.lb_enterpr = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel11 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel10 = new DSkin.Controls.DSkinLabel();
            this.lb_enterprise = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel9 = new DSkin.Controls.DSkinLabel();
            this.pnl_loading = new DSkin.Controls.DSkinPanel();
            this.lb_loading = new DSkin.Controls.DSkinLabel();
            this.pic_loading = new DSkin.Controls.DSkinPictureBox();
            this.pnl_standard = new DSkin.Controls.DSkinPanel();
            this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
            this.dSkinLabel5 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel4 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel3 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.pnl_success = new DSkin.Controls.DSkinPanel();
            this.pnl_Qcode = new DSkin.Controls.DSkinPanel();
            this.pic_Qcode = new DSkin.Controls.DSkinPictureBox();
            this.dSkinLabel15 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel16 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel17 = new DSkin.Controls.DSkinLabel();
            this.dSkinPictureBox2 = new DSkin.Controls.DSkinPictureBox();
            this.pnl_noQcode = new DSkin.Controls.DSkinPanel();
            this.dSkinLabel14 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel13 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel12 = new DSkin.Controls.DSkinLabel();
            this.dSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.ucWxQRCode1 = new EVLAVAN.HR.Main.usContrl.Common.ucWxQRCode();
            this.pic_success = new DSkin.Controls.DSkinBaseControl();
            this.duiPictureBox1 = new DSkin.DirectUI.DuiPictureBox();
            this.duiLabel1 = new DSkin.DirectUI.DuiLabel();
            this.pnl_cer.SuspendLayout();
            this.pnl_main.SuspendLayout();
            this.pnl_add.SuspendLayout();
            this.dSkinPanel2.SuspendLayout();
            this.pnl_view.SuspendLayout();
            this.pnl_loading.SuspendLayout();
            this.pnl_standard.SuspendLayout();
            this.dSkinPanel1.SuspendLayout();
            this.pnl_success.SuspendLayout();
            this.pnl_Qcode.SuspendLayout();
            this.pnl_noQcode.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_cer
            // 
            this.pnl_cer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_cer.BackColor = System.Drawing.Color.White;
            this.pnl_cer.Controls.Add(this.pnl_main);
            this.pnl_cer.Controls.Add(this.pnl_standard);
            this.pnl_cer.Location = new System.Drawing.Point(0, 40);
            this.pnl_cer.Name = "pnl_cer";
            this.pnl_cer.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_cer.RightBottom")));
            this.pnl_cer.Size = new System.Drawing.Size(560, 460);
            this.pnl_cer.TabIndex = 0;
            this.pnl_cer.Text = "dSkinPanel1";
            // 
            // pnl_main
            // 
            this.pnl_main.BackColor = System.Drawing.Color.Transparent;
            this.pnl_main.Controls.Add(this.pnl_add);
            this.pnl_main.Controls.Add(this.pnl_view);
            this.pnl_main.Controls.Add(this.pnl_loading);
            this.pnl_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_main.Location = new System.Drawing.Point(0, 164);
            this.pnl_main.Name = "pnl_main";
            this.pnl_main.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_main.RightBottom")));
            this.pnl_main.Size = new System.Drawing.Size(560, 296);
            this.pnl_main.TabIndex = 155;
            this.pnl_main.Text = "";
            // 
            // pnl_add
            // 
            this.pnl_add.BackColor = System.Drawing.Color.Transparent;
            this.pnl_add.Controls.Add(this.fpnl_add);
            this.pnl_add.Controls.Add(this.txt_Name);
            this.pnl_add.Controls.Add(this.dSkinLabel8);
            this.pnl_add.Controls.Add(this.dSkinLabel7);
            this.pnl_add.Controls.Add(this.dSkinLabel6);
            this.pnl_add.Controls.Add(this.dSkinPanel2);
            this.pnl_add.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_add.Location = new System.Drawing.Point(0, 0);
            this.pnl_add.Name = "pnl_add";
            this.pnl_add.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_add.RightBottom")));
            this.pnl_add.Size = new System.Drawing.Size(560, 296);
            this.pnl_add.TabIndex = 154;
            this.pnl_add.Text = "dSkinPanel1";
            this.pnl_add.Visible = false;
            // 
            // fpnl_add
            // 
            this.fpnl_add.BackColor = System.Drawing.Color.Transparent;
            this.fpnl_add.BitmapCache = false;
            this.fpnl_add.Location = new System.Drawing.Point(30, 106);
            this.fpnl_add.Name = "fpnl_add";
            this.fpnl_add.RightBottom = ((System.Drawing.Image)(resources.GetObject("fpnl_add.RightBottom")));
            this.fpnl_add.Size = new System.Drawing.Size(513, 110);
            this.fpnl_add.TabIndex = 157;
            // 
            // txt_Name
            // 
            this.txt_Name.BitmapCache = false;
            this.txt_Name.ClearButtonHover = null;
            this.txt_Name.ClearButtonNor = null;
            this.txt_Name.ClearButtonWith = 0;
            this.txt_Name.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.txt_Name.DuiBackgroundRender.Radius = 4;
            this.txt_Name.DuiBackgroundRender.RenderBorders = true;
            this.txt_Name.Icon = null;
            this.txt_Name.IconDock = System.Windows.Forms.DockStyle.Left;
            this.txt_Name.IconHover = null;
            this.txt_Name.IconWidth = 0;
            this.txt_Name.IsShowClear = false;
            this.txt_Name.IsShowSplitters = false;
            this.txt_Name.Location = new System.Drawing.Point(30, 41);
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.RightBottom = ((System.Drawing.Image)(resources.GetObject("txt_Name.RightBottom")));
            this.txt_Name.Size = new System.Drawing.Size(500, 26);
            this.txt_Name.SplittersColor = System.Drawing.Color.Empty;
            this.txt_Name.SplittersHeight = 12;
            this.txt_Name.TabIndex = 156;
            this.txt_Name.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_Name.TextPadding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.txt_Name.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.txt_Name.WaterFont = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_Name.WaterText = "请输入公司的名称";
            // 
            // dSkinLabel8
            // 
            this.dSkinLabel8.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.dSkinLabel8.Location = new System.Drawing.Point(82, 82);
            this.dSkinLabel8.Name = "dSkinLabel8";
            this.dSkinLabel8.Size = new System.Drawing.Size(427, 18);
            this.dSkinLabel8.TabIndex = 155;
            this.dSkinLabel8.Text = "";
            // 
            // dSkinLabel7
            // 
            this.dSkinLabel7.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSkinLabel7.Location = new System.Drawing.Point(30, 82);
            this.dSkinLabel7.Name = "dSkinLabel7";
            this.dSkinLabel7.Size = new System.Drawing.Size(54, 18);
            this.dSkinLabel7.TabIndex = 154;
            this.dSkinLabel7.Text = "";
            // 
            // dSkinLabel6
            // 
            this.dSkinLabel6.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSkinLabel6.Location = new System.Drawing.Point(30, 17);
            this.dSkinLabel6.Name = "dSkinLabel6";
            this.dSkinLabel6.Size = new System.Drawing.Size(54, 18);
            this.dSkinLabel6.TabIndex = 153;
            this.dSkinLabel6.Text = "";
            // 
            // dSkinPanel2
            // 
            this.dSkinPanel2.BackColor = System.Drawing.Color.White;
            this.dSkinPanel2.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.dSkinPanel2.Controls.Add(this.btn_cancel);
            this.dSkinPanel2.Controls.Add(this.lb_msg);
            this.dSkinPanel2.Controls.Add(this.btn_confirm);
            this.dSkinPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dSkinPanel2.Location = new System.Drawing.Point(0, 226);
            this.dSkinPanel2.Name = "dSkinPanel2";
            this.dSkinPanel2.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel2.RightBottom")));
            this.dSkinPanel2.Size = new System.Drawing.Size(560, 70);
            this.dSkinPanel2.TabIndex = 152;
            this.dSkinPanel2.Text = "dSkinPanel2";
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
            this.btn_cancel.ButtonStyle = default(EVLAVAN.HR.Controls.ButtonStyle);
            this.btn_cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_cancel.DisIcon = null;
            this.btn_cancel.DisImage = null;
            this.btn_cancel.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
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
            this.btn_cancel.Location = new System.Drawing.Point(188, 19);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.NormalImage = null;
            this.btn_cancel.PressColor = System.Drawing.Color.White;
            this.btn_cancel.PressedIcon = null;
            this.btn_cancel.PressedImage = null;
            this.btn_cancel.PressedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_cancel.Radius = 32;
            this.btn_cancel.ShowButtonBorder = true;
            this.btn_cancel.Size = new System.Drawing.Size(80, 32);
            this.btn_cancel.TabIndex = 150;
            this.btn_cancel.Text = "";
            this.btn_cancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_cancel.TextPadding = 0;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // lb_msg
            // 
            this.lb_msg.AutoSize = true;
            this.lb_msg.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_msg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(75)))), ((int)(((byte)(52)))));
            this.lb_msg.Location = new System.Drawing.Point(383, 27);
            this.lb_msg.Name = "lb_msg";
            this.lb_msg.Size = new System.Drawing.Size(0, 17);
            this.lb_msg.TabIndex = 149;
            // 
            // btn_confirm
            // 
            this.btn_confirm.AdaptImage = true;
            this.btn_confirm.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_confirm.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_confirm.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_confirm.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_confirm.ButtonBorderPenHov = null;
            this.btn_confirm.ButtonBorderWidth = 1;
            this.btn_confirm.ButtonStyle = default(EVLAVAN.HR.Controls.ButtonStyle);
            this.btn_confirm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_confirm.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_confirm.DisIcon = null;
            this.btn_confirm.DisImage = null;
            this.btn_confirm.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_confirm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_confirm.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_confirm.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.btn_confirm.HoverIcon = null;
            this.btn_confirm.HoverImage = null;
            this.btn_confirm.HoverIsShowButtonBorder = false;
            this.btn_confirm.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_confirm.HoverTextColor = System.Drawing.Color.White;
            this.btn_confirm.Icon = null;
            this.btn_confirm.IconLocationType = 1;
            this.btn_confirm.IconPadding = 0;
            this.btn_confirm.IconTopPadding = 0;
            this.btn_confirm.IconToTextPadding = 0;
            this.btn_confirm.IsAutoCreatButtonBorderPenNor = false;
            this.btn_confirm.IsDrawText = false;
            this.btn_confirm.IsIconLeftToRight = true;
            this.btn_confirm.IsShowText = true;
            this.btn_confirm.Location = new System.Drawing.Point(285, 19);
            this.btn_confirm.Name = "btn_confirm";
            this.btn_confirm.NormalImage = null;
            this.btn_confirm.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.btn_confirm.PressedIcon = null;
            this.btn_confirm.PressedImage = null;
            this.btn_confirm.PressedTextColor = System.Drawing.Color.White;
            this.btn_confirm.Radius = 32;
            this.btn_confirm.ShowButtonBorder = true;
            this.btn_confirm.Size = new System.Drawing.Size(80, 32);
            this.btn_confirm.TabIndex = 147;
            this.btn_confirm.Text = "确定";
            this.btn_confirm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_confirm.TextPadding = 0;
            this.btn_confirm.Click += new System.EventHandler(this.btn_confirm_Click);
            // 
            // pnl_view
            // 
            this.pnl_view.BackColor = System.Drawing.Color.Transparent;
            this.pnl_view.Controls.Add(this.fpnl_view);
            this.pnl_view.Controls.Add(this.lb_enterping);
            this.pnl_view.Controls.Add(this.lb_enterpr);
            this.pnl_view.Controls.Add(this.dSkinLabel11);
            this.pnl_view.Controls.Add(this.dSkinLabel10);
            this.pnl_view.Controls.Add(this.lb_enterprise);
            this.pnl_view.Controls.Add(this.dSkinLabel9);
            this.pnl_view.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_view.Location = new System.Drawing.Point(0, 0);
            this.pnl_view.Name = "pnl_view";
            this.pnl_view.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_view.RightBottom")));
            this.pnl_view.Size = new System.Drawing.Size(560, 296);
            this.pnl_view.TabIndex = 156;
            this.pnl_view.Text = "";
            this.pnl_view.Visible = false;
            // 
            // fpnl_view
            // 
            this.fpnl_view.BackColor = System.Drawing.Color.Transparent;
            this.fpnl_view.BitmapCache = false;
            this.fpnl_view.Location = new System.Drawing.Point(95, 47);
            this.fpnl_view.Name = "fpnl_view";
            this.fpnl_view.RightBottom = ((System.Drawing.Image)(resources.GetObject("fpnl_view.RightBottom")));
            this.fpnl_view.Size = new System.Drawing.Size(399, 110);
            this.fpnl_view.TabIndex = 160;
            // 
            // lb_enterping
            // 
            this.lb_enterping.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_enterping.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.lb_enterping.Location = new System.Drawing.Point(132, 202);
            this.lb_enterping.Name = "lb_enterping";
            this.lb_enterping.Size = new System.Drawing.Size(160, 18);
            this.lb_enterping.TabIndex = 159;
            this.lb_enterping.Text = "";
            // 
            // lb_enterpr
            // 
            this.lb_enterpr.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_enterpr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lb_enterpr.Location = new System.Drawing.Point(95, 202);
            this.lb_enterpr.Name = "lb_enterpr";
            this.lb_enterpr.Size = new System.Drawing.Size(42, 18);
            this.lb_enterpr.TabIndex = 158;
            this.lb_enterpr.Text = "认证成功";
            // 
            // dSkinLabel11
            // 
            this.dSkinLabel11.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.dSkinLabel11.Location = new System.Drawing.Point(30, 202);
            this.dSkinLabel11.Name = "dSkinLabel11";
            this.dSkinLabel11.Size = new System.Drawing.Size(66, 18);
            this.dSkinLabel11.TabIndex = 157;
            this.dSkinLabel11.Text = "";
            // 
            // dSkinLabel10
            // 
            this.dSkinLabel10.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.dSkinLabel10.Location = new System.Drawing.Point(30, 50);
            this.dSkinLabel10.Name = "dSkinLabel10";
            this.dSkinLabel10.Size = new System.Drawing.Size(66, 18);
            this.dSkinLabel10.TabIndex = 156;
            this.dSkinLabel10.Text = "";
            // 
            // lb_enterprise
            // 
            this.lb_enterprise.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_enterprise.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lb_enterprise.Location = new System.Drawing.Point(95, 17);
            this.lb_enterprise.Name = "lb_enterprise";
            this.lb_enterprise.Size = new System.Drawing.Size(2, 16);
            this.lb_enterprise.TabIndex = 155;
            // 
            // dSkinLabel9
            // 
            this.dSkinLabel9.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.dSkinLabel9.Location = new System.Drawing.Point(30, 17);
            this.dSkinLabel9.Name = "dSkinLabel9";
            this.dSkinLabel9.Size = new System.Drawing.Size(66, 18);
            this.dSkinLabel9.TabIndex = 154;
            this.dSkinLabel9.Text = "";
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
            this.pnl_loading.Size = new System.Drawing.Size(560, 296);
            this.pnl_loading.TabIndex = 155;
            this.pnl_loading.Text = "";
            // 
            // lb_loading
            // 
            this.lb_loading.Font = new System.Drawing.Font("", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_loading.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(75)))), ((int)(((byte)(52)))));
            this.lb_loading.Location = new System.Drawing.Point(184, 138);
            this.lb_loading.Name = "lb_loading";
            this.lb_loading.Size = new System.Drawing.Size(193, 21);
            this.lb_loading.TabIndex = 1;
            this.lb_loading.Text = "";
            this.lb_loading.Visible = false;
            // 
            // pic_loading
            // 
            this.pic_loading.Image = global::EVLAVAN.HR.Main.Properties.Resources.loading_85;
            this.pic_loading.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.loading_85};
            this.pic_loading.Location = new System.Drawing.Point(240, 108);
            this.pic_loading.Name = "pic_loading";
            this.pic_loading.Size = new System.Drawing.Size(80, 80);
            this.pic_loading.TabIndex = 0;
            this.pic_loading.Text = "dSkinPictureBox1";
            // 
            // pnl_standard
            // 
            this.pnl_standard.BackColor = System.Drawing.Color.Transparent;
            this.pnl_standard.Controls.Add(this.dSkinPanel1);
            this.pnl_standard.Controls.Add(this.dSkinLabel1);
            this.pnl_standard.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_standard.Location = new System.Drawing.Point(0, 0);
            this.pnl_standard.Name = "pnl_standard";
            this.pnl_standard.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_standard.RightBottom")));
            this.pnl_standard.Size = new System.Drawing.Size(560, 164);
            this.pnl_standard.TabIndex = 153;
            this.pnl_standard.Text = "dSkinPanel1";
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(246)))), ((int)(((byte)(236)))));
            this.dSkinPanel1.Controls.Add(this.dSkinLabel5);
            this.dSkinPanel1.Controls.Add(this.dSkinLabel4);
            this.dSkinPanel1.Controls.Add(this.dSkinLabel3);
            this.dSkinPanel1.Controls.Add(this.dSkinLabel2);
            this.dSkinPanel1.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(236)))), ((int)(((byte)(216)))));
            this.dSkinPanel1.DuiBackgroundRender.Radius = 8;
            this.dSkinPanel1.DuiBackgroundRender.RenderBorders = true;
            this.dSkinPanel1.Location = new System.Drawing.Point(30, 43);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel1.RightBottom")));
            this.dSkinPanel1.Size = new System.Drawing.Size(500, 106);
            this.dSkinPanel1.TabIndex = 1;
            this.dSkinPanel1.Text = "dSkinPanel1";
            // 
            // dSkinLabel5
            // 
            this.dSkinLabel5.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(152)))), ((int)(((byte)(0)))));
            this.dSkinLabel5.Location = new System.Drawing.Point(14, 80);
            this.dSkinLabel5.Name = "dSkinLabel5";
            this.dSkinLabel5.Size = new System.Drawing.Size(382, 18);
            this.dSkinLabel5.TabIndex = 3;
            this.dSkinLabel5.Text = "";
            // 
            // dSkinLabel4
            // 
            this.dSkinLabel4.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(152)))), ((int)(((byte)(0)))));
            this.dSkinLabel4.Location = new System.Drawing.Point(14, 56);
            this.dSkinLabel4.Name = "dSkinLabel4";
            this.dSkinLabel4.Size = new System.Drawing.Size(345, 18);
            this.dSkinLabel4.TabIndex = 2;
            this.dSkinLabel4.Text = "";
            // 
            // dSkinLabel3
            // 
            this.dSkinLabel3.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(152)))), ((int)(((byte)(0)))));
            this.dSkinLabel3.Location = new System.Drawing.Point(14, 32);
            this.dSkinLabel3.Name = "dSkinLabel3";
            this.dSkinLabel3.Size = new System.Drawing.Size(197, 18);
            this.dSkinLabel3.TabIndex = 1;
            this.dSkinLabel3.Text = "";
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(152)))), ((int)(((byte)(0)))));
            this.dSkinLabel2.Location = new System.Drawing.Point(14, 9);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(345, 18);
            this.dSkinLabel2.TabIndex = 0;
            this.dSkinLabel2.Text = "";
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(152)))), ((int)(((byte)(0)))));
            this.dSkinLabel1.Location = new System.Drawing.Point(30, 20);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(116, 18);
            this.dSkinLabel1.TabIndex = 0;
            this.dSkinLabel1.Text = "";
            // 
            // pnl_success
            // 
            this.pnl_success.BackColor = System.Drawing.Color.White;
            this.pnl_success.Controls.Add(this.pnl_Qcode);
            this.pnl_success.Controls.Add(this.pnl_noQcode);
            this.pnl_success.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_success.Location = new System.Drawing.Point(4, 40);
            this.pnl_success.Name = "pnl_success";
            this.pnl_success.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_success.RightBottom")));
            this.pnl_success.Size = new System.Drawing.Size(552, 456);
            this.pnl_success.TabIndex = 1;
            this.pnl_success.Text = "";
            this.pnl_success.Visible = false;
            // 
            // pnl_Qcode
            // 
            this.pnl_Qcode.BackColor = System.Drawing.Color.White;
            this.pnl_Qcode.Controls.Add(this.pic_success);
            this.pnl_Qcode.Controls.Add(this.ucWxQRCode1);
            this.pnl_Qcode.Controls.Add(this.pic_Qcode);
            this.pnl_Qcode.Controls.Add(this.dSkinLabel15);
            this.pnl_Qcode.Controls.Add(this.dSkinLabel16);
            this.pnl_Qcode.Controls.Add(this.dSkinLabel17);
            this.pnl_Qcode.Controls.Add(this.dSkinPictureBox2);
            this.pnl_Qcode.Location = new System.Drawing.Point(38, 20);
            this.pnl_Qcode.Name = "pnl_Qcode";
            this.pnl_Qcode.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_Qcode.RightBottom")));
            this.pnl_Qcode.Size = new System.Drawing.Size(477, 414);
            this.pnl_Qcode.TabIndex = 1;
            this.pnl_Qcode.Text = "";
            this.pnl_Qcode.Visible = false;
            // 
            // pic_Qcode
            // 
            this.pic_Qcode.Image = null;
            this.pic_Qcode.Images = new System.Drawing.Image[] {
        null};
            this.pic_Qcode.Location = new System.Drawing.Point(168, 238);
            this.pic_Qcode.Name = "pic_Qcode";
            this.pic_Qcode.Size = new System.Drawing.Size(140, 140);
            this.pic_Qcode.TabIndex = 4;
            this.pic_Qcode.Text = "";
            // 
            // dSkinLabel15
            // 
            this.dSkinLabel15.Font = new System.Drawing.Font("", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSkinLabel15.Location = new System.Drawing.Point(198, 125);
            this.dSkinLabel15.Name = "dSkinLabel15";
            this.dSkinLabel15.Size = new System.Drawing.Size(81, 27);
            this.dSkinLabel15.TabIndex = 3;
            this.dSkinLabel15.Text = "";
            // 
            // dSkinLabel16
            // 
            this.dSkinLabel16.Font = new System.Drawing.Font("", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.dSkinLabel16.Location = new System.Drawing.Point(99, 192);
            this.dSkinLabel16.Name = "dSkinLabel16";
            this.dSkinLabel16.Size = new System.Drawing.Size(294, 21);
            this.dSkinLabel16.TabIndex = 2;
            this.dSkinLabel16.Text = "";
            // 
            // dSkinLabel17
            // 
            this.dSkinLabel17.Font = new System.Drawing.Font("", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.dSkinLabel17.Location = new System.Drawing.Point(27, 165);
            this.dSkinLabel17.Name = "dSkinLabel17";
            this.dSkinLabel17.Size = new System.Drawing.Size(423, 21);
            this.dSkinLabel17.TabIndex = 1;
            this.dSkinLabel17.Text = "";
            // 
            // dSkinPictureBox2
            // 
            this.dSkinPictureBox2.Image = global::EVLAVAN.HR.Main.Properties.Resources.成功;
            this.dSkinPictureBox2.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.成功};
            this.dSkinPictureBox2.Location = new System.Drawing.Point(185, 7);
            this.dSkinPictureBox2.Name = "dSkinPictureBox2";
            this.dSkinPictureBox2.Size = new System.Drawing.Size(107, 107);
            this.dSkinPictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.dSkinPictureBox2.TabIndex = 0;
            this.dSkinPictureBox2.Text = "dSkinPictureBox2";
            // 
            // pnl_noQcode
            // 
            this.pnl_noQcode.BackColor = System.Drawing.Color.White;
            this.pnl_noQcode.Controls.Add(this.dSkinLabel14);
            this.pnl_noQcode.Controls.Add(this.dSkinLabel13);
            this.pnl_noQcode.Controls.Add(this.dSkinLabel12);
            this.pnl_noQcode.Controls.Add(this.dSkinPictureBox1);
            this.pnl_noQcode.Location = new System.Drawing.Point(90, 76);
            this.pnl_noQcode.Name = "pnl_noQcode";
            this.pnl_noQcode.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_noQcode.RightBottom")));
            this.pnl_noQcode.Size = new System.Drawing.Size(372, 305);
            this.pnl_noQcode.TabIndex = 0;
            this.pnl_noQcode.Text = "";
            this.pnl_noQcode.Visible = false;
            // 
            // dSkinLabel14
            // 
            this.dSkinLabel14.Font = new System.Drawing.Font("", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSkinLabel14.Location = new System.Drawing.Point(146, 142);
            this.dSkinLabel14.Name = "dSkinLabel14";
            this.dSkinLabel14.Size = new System.Drawing.Size(81, 27);
            this.dSkinLabel14.TabIndex = 3;
            this.dSkinLabel14.Text = "";
            // 
            // dSkinLabel13
            // 
            this.dSkinLabel13.Font = new System.Drawing.Font("", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.dSkinLabel13.Location = new System.Drawing.Point(126, 209);
            this.dSkinLabel13.Name = "dSkinLabel13";
            this.dSkinLabel13.Size = new System.Drawing.Size(120, 21);
            this.dSkinLabel13.TabIndex = 2;
            this.dSkinLabel13.Text = "";
            // 
            // dSkinLabel12
            // 
            this.dSkinLabel12.Font = new System.Drawing.Font("", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.dSkinLabel12.Location = new System.Drawing.Point(54, 182);
            this.dSkinLabel12.Name = "dSkinLabel12";
            this.dSkinLabel12.Size = new System.Drawing.Size(265, 21);
            this.dSkinLabel12.TabIndex = 1;
            this.dSkinLabel12.Text = "";
            // 
            // dSkinPictureBox1
            // 
            this.dSkinPictureBox1.Image = global::EVLAVAN.HR.Main.Properties.Resources.成功;
            this.dSkinPictureBox1.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.成功};
            this.dSkinPictureBox1.Location = new System.Drawing.Point(133, 24);
            this.dSkinPictureBox1.Name = "dSkinPictureBox1";
            this.dSkinPictureBox1.Size = new System.Drawing.Size(107, 107);
            this.dSkinPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.dSkinPictureBox1.TabIndex = 0;
            this.dSkinPictureBox1.Text = "dSkinPictureBox1";
            // 
            // ucWxQRCode1
            // 
            this.ucWxQRCode1.BackColor = System.Drawing.Color.Transparent;
            this.ucWxQRCode1.BitmapCache = false;
            this.ucWxQRCode1.Image = null;
            this.ucWxQRCode1.Location = new System.Drawing.Point(168, 238);
            this.ucWxQRCode1.Name = "ucWxQRCode1";
            this.ucWxQRCode1.RightBottom = ((System.Drawing.Image)(resources.GetObject("ucWxQRCode1.RightBottom")));
            this.ucWxQRCode1.Size = new System.Drawing.Size(140, 140);
            this.ucWxQRCode1.TabIndex = 5;
            this.ucWxQRCode1.Url = null;
            this.ucWxQRCode1.QRCodeCallbacks += new System.EventHandler<SocketMessageEventArgs>(this.ucWxQRCode1_QRCodeCallbacks);
            // 
            // pic_success
            // 
            this.pic_success.DUIControls.Add(this.duiPictureBox1);
            this.pic_success.DUIControls.Add(this.duiLabel1);
            this.pic_success.Location = new System.Drawing.Point(168, 238);
            this.pic_success.Name = "pic_success";
            this.pic_success.Size = new System.Drawing.Size(148, 133);
            this.pic_success.TabIndex = 6;
            this.pic_success.Text = "";
            this.pic_success.Visible = false;
            // 
            // duiPictureBox1
            // 
            this.duiPictureBox1.AutoSize = false;
            this.duiPictureBox1.DesignModeCanMove = false;
            this.duiPictureBox1.DesignModeCanResize = false;
            this.duiPictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.duiPictureBox1.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiPictureBox1.Image = global::EVLAVAN.HR.Main.Properties.Resources.pic_big_relation;
            this.duiPictureBox1.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.pic_big_relation};
            this.duiPictureBox1.Location = new System.Drawing.Point(0, 0);
            this.duiPictureBox1.Name = "duiPictureBox1";
            this.duiPictureBox1.Size = new System.Drawing.Size(148, 103);
            this.duiPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            // 
            // duiLabel1
            // 
            this.duiLabel1.DesignModeCanMove = false;
            this.duiLabel1.DesignModeCanResize = false;
            this.duiLabel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.duiLabel1.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.duiLabel1.Location = new System.Drawing.Point(0, 103);
            this.duiLabel1.Name = "duiLabel1";
            this.duiLabel1.Size = new System.Drawing.Size(148, 30);
            this.duiLabel1.Text = "";
            this.duiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FrmEnterprCer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 500);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("$this.CloseBox.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("$this.CloseBox.NormalImage")));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.pnl_cer);
            this.Controls.Add(this.pnl_success);
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("$this.MaxBox.HoverImage")));
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("$this.MaxBox.NormalImage")));
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(37, 39);
            this.Name = "FrmEnterprCer";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("$this.NormalBox.HoverImage")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("$this.NormalBox.NormalImage")));
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(37, 39);
            this.Text = "";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmEnterprCer_FormClosed);
            this.Load += new System.EventHandler(this.FrmEnterprCer_Load);
            this.pnl_cer.ResumeLayout(false);
            this.pnl_main.ResumeLayout(false);
            this.pnl_add.ResumeLayout(false);
            this.pnl_add.PerformLayout();
            this.dSkinPanel2.ResumeLayout(false);
            this.dSkinPanel2.PerformLayout();
            this.pnl_view.ResumeLayout(false);
            this.pnl_view.PerformLayout();
            this.pnl_loading.ResumeLayout(false);
            this.pnl_loading.PerformLayout();
            this.pnl_standard.ResumeLayout(false);
            this.pnl_standard.PerformLayout();
            this.dSkinPanel1.ResumeLayout(false);
            this.dSkinPanel1.PerformLayout();
            this.pnl_success.ResumeLayout(false);
            this.pnl_Qcode.ResumeLayout(false);
            this.pnl_Qcode.PerformLayout();
            this.pnl_noQcode.ResumeLayout(false);
            this.pnl_noQcode.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DSkin.Controls.DSkinPanel pnl_cer;
        private DSkin.Controls.DSkinPanel dSkinPanel2;
        private EVLAVAN.HR.Controls.SmButton btn_cancel;
        private System.Windows.Forms.Label lb_msg;
        private EVLAVAN.HR.Controls.SmButton btn_confirm;
        private DSkin.Controls.DSkinPanel pnl_standard;
        private DSkin.Controls.DSkinPanel pnl_add;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinPanel dSkinPanel1;
        private DSkin.Controls.DSkinLabel dSkinLabel2;
        private DSkin.Controls.DSkinLabel dSkinLabel5;
        private DSkin.Controls.DSkinLabel dSkinLabel4;
        private DSkin.Controls.DSkinLabel dSkinLabel3;
        private DSkin.Controls.DSkinLabel dSkinLabel6;
        private DSkin.Controls.DSkinLabel dSkinLabel7;
        private DSkin.Controls.DSkinLabel dSkinLabel8;
        private EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon txt_Name;
        private DSkin.Controls.DSkinFlowLayoutPanel fpnl_add;
        private DSkin.Controls.DSkinPanel pnl_main;
        private DSkin.Controls.DSkinPanel pnl_loading;
        private DSkin.Controls.DSkinPictureBox pic_loading;
        private DSkin.Controls.DSkinLabel lb_loading;
        private DSkin.Controls.DSkinPanel pnl_view;
        private DSkin.Controls.DSkinLabel dSkinLabel9;
        private DSkin.Controls.DSkinLabel lb_enterprise;
        private DSkin.Controls.DSkinLabel dSkinLabel10;
        private DSkin.Controls.DSkinLabel dSkinLabel11;
        private DSkin.Controls.DSkinLabel lb_enterpr;
        private DSkin.Controls.DSkinLabel lb_enterping;
        private DSkin.Controls.DSkinFlowLayoutPanel fpnl_view;
        private DSkin.Controls.DSkinPanel pnl_success;
        private DSkin.Controls.DSkinPanel pnl_noQcode;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox1;
        private DSkin.Controls.DSkinLabel dSkinLabel12;
        private DSkin.Controls.DSkinLabel dSkinLabel13;
        private DSkin.Controls.DSkinLabel dSkinLabel14;
        private DSkin.Controls.DSkinPanel pnl_Qcode;
        private DSkin.Controls.DSkinLabel dSkinLabel15;
        private DSkin.Controls.DSkinLabel dSkinLabel16;
        private DSkin.Controls.DSkinLabel dSkinLabel17;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox2;
        private DSkin.Controls.DSkinPictureBox pic_Qcode;
        private EVLAVAN.HR.Main.usContrl.Common.ucWxQRCode ucWxQRCode1;
        private DSkin.Controls.DSkinBaseControl pic_success;
        private DSkin.DirectUI.DuiPictureBox duiPictureBox1;
        private DSkin.DirectUI.DuiLabel duiLabel1;
    }
}
