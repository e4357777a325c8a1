namespace EVLAVAN.HR.Main
{
    partial class LoginForm_new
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoginForm_new));
            this.dSkinBaseControl2 = new DSkin.Controls.DSkinBaseControl();
            this.duiBaseControl1 = new DSkin.DirectUI.DuiBaseControl();
            this.duiBaseControl2 = new DSkin.DirectUI.DuiBaseControl();
            this.txtUserName = new DSkin.Controls.DSkinTextBox();
            this.btnLogin = new DSkin.Controls.DSkinButton();
            this.dSkinBaseControl1 = new DSkin.Controls.DSkinBaseControl();
            this.txtPwd = new DSkin.Controls.DSkinTextBox();
            this.base_Msg = new DSkin.Controls.DSkinBaseControl();
            this.dui_msg = new DSkin.DirectUI.DuiHtmlLabel();
            this.dSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.dSkinPictureBox3 = new DSkin.Controls.DSkinPictureBox();
            this.dSkinPictureBox4 = new DSkin.Controls.DSkinPictureBox();
            this.cbkRemberPwd = new DSkin.Controls.DSkinCheckBox();
            this.dSkinPictureBox2 = new DSkin.Controls.DSkinPictureBox();
            this.dSkinPictureBox8 = new DSkin.Controls.DSkinPictureBox();
            this.pnl_zhanghao = new DSkin.Controls.DSkinPanel();
            this.btn_phone = new DSkin.Controls.DSkinButton();
            this.btn_QQ = new DSkin.Controls.DSkinButton();
            this.pnl_mobile = new DSkin.Controls.DSkinPanel();
            this.btn_refresh = new DSkin.Controls.DSkinButton();
            this.btn_getSMSCode = new DSkin.Controls.DSkinButton();
            this.txt_SMS = new DSkin.Controls.DSkinTextBox();
            this.txt_Mobile = new DSkin.Controls.DSkinTextBox();
            this.dSkinBaseControl3 = new DSkin.Controls.DSkinBaseControl();
            this.txt_Code = new DSkin.Controls.DSkinTextBox();
            this.pb_codeImg = new DSkin.Controls.DSkinPictureBox();
            this.dSkinBaseControl4 = new DSkin.Controls.DSkinBaseControl();
            this.dSkinBaseControl5 = new DSkin.Controls.DSkinBaseControl();
            this.timerSetTime = new System.Windows.Forms.Timer(this.components);
            this.link_LabRegist = new DSkin.Controls.DSkinLabel();
            this.link_zhangHaoLogin = new DSkin.Controls.DSkinLabel();
            this.duiPictureBox1 = new DSkin.DirectUI.DuiPictureBox();
            this.lbl_forgotPwd = new DSkin.Controls.DSkinLabel();
            this.pnl_Mask = new DSkin.Controls.DSkinPanel();
            this.lb_step_msg = new DSkin.Controls.DSkinLabel();
            this.pnl_zhanghao.SuspendLayout();
            this.pnl_mobile.SuspendLayout();
            this.SuspendLayout();
            // 
            // dSkinBaseControl2
            // 
            this.dSkinBaseControl2.Borders.BottomColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl2.Borders.LeftColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl2.Borders.RightColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl2.Borders.TopColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl2.ForeColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl2.Location = new System.Drawing.Point(34, 77);
            this.dSkinBaseControl2.Name = "dSkinBaseControl2";
            this.dSkinBaseControl2.Size = new System.Drawing.Size(300, 46);
            this.dSkinBaseControl2.TabIndex = 17;
            this.dSkinBaseControl2.Text = "dSkinBaseControl2";
            // 
            // duiBaseControl1
            // 
            this.duiBaseControl1.AutoSize = false;
            this.duiBaseControl1.BackColor = System.Drawing.Color.LightSkyBlue;
            this.duiBaseControl1.DesignModeCanMove = false;
            this.duiBaseControl1.DesignModeCanResize = false;
            this.duiBaseControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.duiBaseControl1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiBaseControl1.Location = new System.Drawing.Point(-15, -4);
            this.duiBaseControl1.Name = "duiBaseControl1";
            this.duiBaseControl1.Size = new System.Drawing.Size(480, 5);
            this.duiBaseControl1.Virtualization = true;
            // 
            // duiBaseControl2
            // 
            this.duiBaseControl2.AutoSize = false;
            this.duiBaseControl2.BackColor = System.Drawing.Color.FromArgb(58, 58, 58);
            this.duiBaseControl2.DesignModeCanMove = false;
            this.duiBaseControl2.DesignModeCanResize = false;
            this.duiBaseControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.duiBaseControl2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiBaseControl2.Location = new System.Drawing.Point(-15, 1);
            this.duiBaseControl2.Name = "duiBaseControl2";
            this.duiBaseControl2.Size = new System.Drawing.Size(480, 75);
            this.duiBaseControl2.Virtualization = true;
            // 
            // txtUserName
            // 
            this.txtUserName.BackColor = System.Drawing.Color.White;
            this.txtUserName.BitmapCache = false;
            this.txtUserName.BorderColor = System.Drawing.Color.Transparent;
            this.txtUserName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtUserName.FocusedBorderColor = System.Drawing.Color.Transparent;
            this.txtUserName.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtUserName.HoverBorderColor = System.Drawing.Color.Transparent;
            this.txtUserName.Location = new System.Drawing.Point(82, 27);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(240, 16);
            this.txtUserName.TabIndex = 1;
            this.txtUserName.TransparencyKey = System.Drawing.Color.Empty;
            this.txtUserName.WaterColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.txtUserName.WaterFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtUserName.WaterText = "请输入账户名";
            this.txtUserName.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.txtUserName.TextChanged += new System.EventHandler(this.txtUserName_TextChanged);
            this.txtUserName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPwd_KeyDown);
            // 
            // btnLogin
            // 
            this.btnLogin.AdaptImage = true;
            this.btnLogin.BaseColor = System.Drawing.Color.Transparent;
            this.btnLogin.ButtonBorderColor = System.Drawing.Color.Transparent;
            this.btnLogin.ButtonBorderWidth = 1;
            this.btnLogin.ButtonStyle = DSkin.DirectUI.ButtonStyles.Style3;
            this.btnLogin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLogin.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnLogin.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnLogin.ForeColor = System.Drawing.Color.White;
            this.btnLogin.HoverColor = System.Drawing.Color.Empty;
            this.btnLogin.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.login_btn_hov;
            this.btnLogin.IsPureColor = false;
            this.btnLogin.Location = new System.Drawing.Point(257, 251);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.btn_2x;
            this.btnLogin.PressColor = System.Drawing.Color.Empty;
            this.btnLogin.PressedImage = null;
            this.btnLogin.Radius = 0;
            this.btnLogin.ShowButtonBorder = true;
            this.btnLogin.Size = new System.Drawing.Size(300, 46);
            this.btnLogin.TabIndex = 18;
            this.btnLogin.Text = "登陆";
            this.btnLogin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLogin.TextPadding = 0;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // dSkinBaseControl1
            // 
            this.dSkinBaseControl1.Borders.BottomColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl1.Borders.LeftColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl1.Borders.RightColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl1.Borders.TopColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl1.ForeColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl1.Location = new System.Drawing.Point(34, 12);
            this.dSkinBaseControl1.Name = "dSkinBaseControl1";
            this.dSkinBaseControl1.Size = new System.Drawing.Size(300, 46);
            this.dSkinBaseControl1.TabIndex = 16;
            this.dSkinBaseControl1.Text = "dSkinBaseControl1";
            // 
            // txtPwd
            // 
            this.txtPwd.BackColor = System.Drawing.Color.White;
            this.txtPwd.BitmapCache = false;
            this.txtPwd.BorderColor = System.Drawing.Color.Transparent;
            this.txtPwd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPwd.FocusedBorderColor = System.Drawing.Color.Transparent;
            this.txtPwd.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPwd.HoverBorderColor = System.Drawing.Color.Transparent;
            this.txtPwd.Location = new System.Drawing.Point(82, 92);
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.PasswordChar = '*';
            this.txtPwd.Size = new System.Drawing.Size(240, 16);
            this.txtPwd.TabIndex = 2;
            this.txtPwd.TransparencyKey = System.Drawing.Color.Empty;
            this.txtPwd.WaterColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.txtPwd.WaterFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPwd.WaterText = "请输入密码";
            this.txtPwd.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.txtPwd.TextChanged += new System.EventHandler(this.txtPwd_TextChanged);
            this.txtPwd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPwd_KeyDown);
            // 
            // base_Msg
            // 
            this.base_Msg.DUIControls.Add(this.dui_msg);
            this.base_Msg.ForeColor = System.Drawing.Color.OrangeRed;
            this.base_Msg.Location = new System.Drawing.Point(298, 45);
            this.base_Msg.Name = "base_Msg";
            this.base_Msg.Size = new System.Drawing.Size(250, 18);
            this.base_Msg.TabIndex = 25;
            // 
            // dui_msg
            // 
            this.dui_msg.AutoSize = false;
            this.dui_msg.BaseStylesheet = null;
            this.dui_msg.CanFocus = true;
            this.dui_msg.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dui_msg.Location = new System.Drawing.Point(0, 0);
            this.dui_msg.Name = "dui_msg";
            this.dui_msg.Size = new System.Drawing.Size(250, 18);
            this.dui_msg.Text = null;
            this.dui_msg.LinkClicked += new System.EventHandler<DSkin.Html.Core.Entities.HtmlLinkClickedEventArgs>(this.lblMsg_LinkClicked);
            // 
            // dSkinPictureBox1
            // 
            this.dSkinPictureBox1.Image = global::EVLAVAN.HR.Main.Properties.Resources.Sign_in_ic_name_2x;
            this.dSkinPictureBox1.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.Sign_in_ic_name_2x};
            this.dSkinPictureBox1.Location = new System.Drawing.Point(42, 22);
            this.dSkinPictureBox1.Name = "dSkinPictureBox1";
            this.dSkinPictureBox1.Size = new System.Drawing.Size(26, 26);
            this.dSkinPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.dSkinPictureBox1.TabIndex = 26;
            this.dSkinPictureBox1.Text = "dSkinPictureBox1";
            // 
            // dSkinPictureBox3
            // 
            this.dSkinPictureBox3.Image = global::EVLAVAN.HR.Main.Properties.Resources.ic_password1_2x;
            this.dSkinPictureBox3.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.ic_password1_2x};
            this.dSkinPictureBox3.Location = new System.Drawing.Point(45, 89);
            this.dSkinPictureBox3.Name = "dSkinPictureBox3";
            this.dSkinPictureBox3.Size = new System.Drawing.Size(20, 20);
            this.dSkinPictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.dSkinPictureBox3.TabIndex = 27;
            this.dSkinPictureBox3.Text = "dSkinPictureBox3";
            // 
            // dSkinPictureBox4
            // 
            this.dSkinPictureBox4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dSkinPictureBox4.Image = global::EVLAVAN.HR.Main.Properties.Resources.ic_wechat;
            this.dSkinPictureBox4.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.ic_wechat};
            this.dSkinPictureBox4.Location = new System.Drawing.Point(439, 309);
            this.dSkinPictureBox4.Name = "dSkinPictureBox4";
            this.dSkinPictureBox4.Size = new System.Drawing.Size(18, 18);
            this.dSkinPictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.dSkinPictureBox4.TabIndex = 28;
            this.dSkinPictureBox4.Text = "dSkinPictureBox4";
            this.dSkinPictureBox4.Visible = false;
            // 
            // cbkRemberPwd
            // 
            this.cbkRemberPwd.Borders.BottomColor = System.Drawing.Color.Transparent;
            this.cbkRemberPwd.Borders.LeftColor = System.Drawing.Color.Transparent;
            this.cbkRemberPwd.Borders.RightColor = System.Drawing.Color.Transparent;
            this.cbkRemberPwd.Borders.TopColor = System.Drawing.Color.Transparent;
            this.cbkRemberPwd.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbkRemberPwd.Checked = false;
            this.cbkRemberPwd.CheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            this.cbkRemberPwd.CheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            this.cbkRemberPwd.CheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            this.cbkRemberPwd.CheckFlagColor = System.Drawing.Color.White;
            this.cbkRemberPwd.CheckFlagColorDisabled = System.Drawing.Color.Transparent;
            this.cbkRemberPwd.CheckRectBackColorDisabled = System.Drawing.Color.Transparent;
            this.cbkRemberPwd.CheckRectBackColorHighLight = System.Drawing.Color.Transparent;
            this.cbkRemberPwd.CheckRectBackColorNormal = System.Drawing.Color.Transparent;
            this.cbkRemberPwd.CheckRectBackColorPressed = System.Drawing.Color.Transparent;
            this.cbkRemberPwd.CheckRectColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.cbkRemberPwd.CheckRectColorDisabled = System.Drawing.Color.Transparent;
            this.cbkRemberPwd.CheckRectWidth = 16;
            this.cbkRemberPwd.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.cbkRemberPwd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbkRemberPwd.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cbkRemberPwd.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.cbkRemberPwd.InnerPaddingWidth = 2;
            this.cbkRemberPwd.InnerRectInflate = 3;
            this.cbkRemberPwd.Location = new System.Drawing.Point(32, 141);
            this.cbkRemberPwd.Name = "cbkRemberPwd";
            this.cbkRemberPwd.Size = new System.Drawing.Size(77, 21);
            this.cbkRemberPwd.SpaceBetweenCheckMarkAndText = 3;
            this.cbkRemberPwd.TabIndex = 19;
            this.cbkRemberPwd.Text = "记住密码";
            this.cbkRemberPwd.TextColorDisabled = System.Drawing.Color.Gray;
            this.cbkRemberPwd.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.cbkRemberPwd.UncheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_hov;
            this.cbkRemberPwd.UncheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_nor;
            this.cbkRemberPwd.UncheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_hov;
            // 
            // dSkinPictureBox2
            // 
            this.dSkinPictureBox2.Image = global::EVLAVAN.HR.Main.Properties.Resources.line_3_2x;
            this.dSkinPictureBox2.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.line_3_2x};
            this.dSkinPictureBox2.Location = new System.Drawing.Point(76, 13);
            this.dSkinPictureBox2.Name = "dSkinPictureBox2";
            this.dSkinPictureBox2.Size = new System.Drawing.Size(1, 44);
            this.dSkinPictureBox2.TabIndex = 34;
            this.dSkinPictureBox2.Text = "dSkinPictureBox2";
            // 
            // dSkinPictureBox8
            // 
            this.dSkinPictureBox8.Image = global::EVLAVAN.HR.Main.Properties.Resources.line_3_2x;
            this.dSkinPictureBox8.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.line_3_2x};
            this.dSkinPictureBox8.Location = new System.Drawing.Point(76, 78);
            this.dSkinPictureBox8.Name = "dSkinPictureBox8";
            this.dSkinPictureBox8.Size = new System.Drawing.Size(1, 44);
            this.dSkinPictureBox8.TabIndex = 35;
            this.dSkinPictureBox8.Text = "dSkinPictureBox8";
            // 
            // pnl_zhanghao
            // 
            this.pnl_zhanghao.BackColor = System.Drawing.Color.Transparent;
            this.pnl_zhanghao.Controls.Add(this.txtPwd);
            this.pnl_zhanghao.Controls.Add(this.txtUserName);
            this.pnl_zhanghao.Controls.Add(this.dSkinPictureBox8);
            this.pnl_zhanghao.Controls.Add(this.dSkinPictureBox2);
            this.pnl_zhanghao.Controls.Add(this.dSkinPictureBox1);
            this.pnl_zhanghao.Controls.Add(this.dSkinPictureBox3);
            this.pnl_zhanghao.Controls.Add(this.cbkRemberPwd);
            this.pnl_zhanghao.Controls.Add(this.dSkinBaseControl1);
            this.pnl_zhanghao.Controls.Add(this.dSkinBaseControl2);
            this.pnl_zhanghao.Controls.Add(this.btn_phone);
            this.pnl_zhanghao.Controls.Add(this.btn_QQ);
            this.pnl_zhanghao.Location = new System.Drawing.Point(218, 69);
            this.pnl_zhanghao.Name = "pnl_zhanghao";
            this.pnl_zhanghao.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_zhanghao.RightBottom")));
            this.pnl_zhanghao.Size = new System.Drawing.Size(377, 170);
            this.pnl_zhanghao.TabIndex = 40;
            this.pnl_zhanghao.Text = "dSkinPanel1";
            // 
            // btn_phone
            // 
            this.btn_phone.AdaptImage = true;
            this.btn_phone.BaseColor = System.Drawing.Color.FromArgb(133, 186, 233);
            this.btn_phone.ButtonBorderColor = System.Drawing.Color.Gray;
            this.btn_phone.ButtonBorderWidth = 1;
            this.btn_phone.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_phone.Enabled = false;
            this.btn_phone.HoverColor = System.Drawing.Color.Empty;
            this.btn_phone.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_phone_2_hov;
            this.btn_phone.Location = new System.Drawing.Point(308, 139);
            this.btn_phone.Name = "btn_phone";
            this.btn_phone.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_phone_2;
            this.btn_phone.PressColor = System.Drawing.Color.Empty;
            this.btn_phone.PressedImage = null;
            this.btn_phone.Radius = 10;
            this.btn_phone.ShowButtonBorder = true;
            this.btn_phone.Size = new System.Drawing.Size(26, 26);
            this.btn_phone.TabIndex = 71;
            this.btn_phone.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_phone.TextPadding = 0;
            this.btn_phone.Click += new System.EventHandler(this.btn_phone_Click);
            // 
            // btn_QQ
            // 
            this.btn_QQ.AdaptImage = true;
            this.btn_QQ.BaseColor = System.Drawing.Color.FromArgb(133, 186, 233);
            this.btn_QQ.ButtonBorderColor = System.Drawing.Color.Gray;
            this.btn_QQ.ButtonBorderWidth = 1;
            this.btn_QQ.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_QQ.Enabled = false;
            this.btn_QQ.HoverColor = System.Drawing.Color.Empty;
            this.btn_QQ.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_qq_3_hov;
            this.btn_QQ.Location = new System.Drawing.Point(273, 139);
            this.btn_QQ.Name = "btn_QQ";
            this.btn_QQ.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_qq_3;
            this.btn_QQ.PressColor = System.Drawing.Color.Empty;
            this.btn_QQ.PressedImage = null;
            this.btn_QQ.Radius = 10;
            this.btn_QQ.ShowButtonBorder = true;
            this.btn_QQ.Size = new System.Drawing.Size(26, 26);
            this.btn_QQ.TabIndex = 70;
            this.btn_QQ.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_QQ.TextPadding = 0;
            this.btn_QQ.Click += new System.EventHandler(this.btn_QQ_Click);
            // 
            // pnl_mobile
            // 
            this.pnl_mobile.BackColor = System.Drawing.Color.Transparent;
            this.pnl_mobile.Controls.Add(this.btn_refresh);
            this.pnl_mobile.Controls.Add(this.btn_getSMSCode);
            this.pnl_mobile.Controls.Add(this.txt_SMS);
            this.pnl_mobile.Controls.Add(this.txt_Mobile);
            this.pnl_mobile.Controls.Add(this.dSkinBaseControl3);
            this.pnl_mobile.Controls.Add(this.txt_Code);
            this.pnl_mobile.Controls.Add(this.pb_codeImg);
            this.pnl_mobile.Controls.Add(this.dSkinBaseControl4);
            this.pnl_mobile.Controls.Add(this.dSkinBaseControl5);
            this.pnl_mobile.Location = new System.Drawing.Point(221, 49);
            this.pnl_mobile.Name = "pnl_mobile";
            this.pnl_mobile.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_mobile.RightBottom")));
            this.pnl_mobile.Size = new System.Drawing.Size(372, 196);
            this.pnl_mobile.TabIndex = 64;
            this.pnl_mobile.Text = "dSkinPanel1";
            this.pnl_mobile.Visible = false;
            // 
            // btn_refresh
            // 
            this.btn_refresh.AdaptImage = true;
            this.btn_refresh.BaseColor = System.Drawing.Color.FromArgb(133, 186, 233);
            this.btn_refresh.ButtonBorderColor = System.Drawing.Color.Gray;
            this.btn_refresh.ButtonBorderWidth = 1;
            this.btn_refresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_refresh.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_refresh.HoverColor = System.Drawing.Color.Empty;
            this.btn_refresh.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_refresh_1;
            this.btn_refresh.IsPureColor = false;
            this.btn_refresh.Location = new System.Drawing.Point(323, 98);
            this.btn_refresh.Name = "btn_refresh";
            this.btn_refresh.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_refresh_1;
            this.btn_refresh.PressColor = System.Drawing.Color.Empty;
            this.btn_refresh.PressedImage = null;
            this.btn_refresh.Radius = 10;
            this.btn_refresh.ShowButtonBorder = true;
            this.btn_refresh.Size = new System.Drawing.Size(16, 16);
            this.btn_refresh.TabIndex = 63;
            this.btn_refresh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_refresh.TextPadding = 0;
            this.btn_refresh.Click += new System.EventHandler(this.btn_refresh_Click);
            // 
            // btn_getSMSCode
            // 
            this.btn_getSMSCode.AdaptImage = true;
            this.btn_getSMSCode.BaseColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.btn_getSMSCode.ButtonBorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.btn_getSMSCode.ButtonBorderWidth = 1;
            this.btn_getSMSCode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_getSMSCode.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_getSMSCode.DuiBackgroundRender.BorderWidth = 10;
            this.btn_getSMSCode.Enabled = false;
            this.btn_getSMSCode.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_getSMSCode.ForeColor = System.Drawing.Color.White;
            this.btn_getSMSCode.HoverColor = System.Drawing.Color.Empty;
            this.btn_getSMSCode.HoverImage = null;
            this.btn_getSMSCode.Location = new System.Drawing.Point(208, 142);
            this.btn_getSMSCode.Name = "btn_getSMSCode";
            this.btn_getSMSCode.NormalImage = null;
            this.btn_getSMSCode.PressColor = System.Drawing.Color.Empty;
            this.btn_getSMSCode.PressedImage = null;
            this.btn_getSMSCode.Radius = 10;
            this.btn_getSMSCode.ShowButtonBorder = true;
            this.btn_getSMSCode.Size = new System.Drawing.Size(130, 34);
            this.btn_getSMSCode.TabIndex = 62;
            this.btn_getSMSCode.Text = "获取验证码";
            this.btn_getSMSCode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_getSMSCode.TextPadding = 0;
            this.btn_getSMSCode.Click += new System.EventHandler(this.btn_getSMSCode_Click);
            // 
            // txt_SMS
            // 
            this.txt_SMS.BackColor = System.Drawing.Color.White;
            this.txt_SMS.BitmapCache = false;
            this.txt_SMS.BorderColor = System.Drawing.Color.Transparent;
            this.txt_SMS.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_SMS.FocusedBorderColor = System.Drawing.Color.Transparent;
            this.txt_SMS.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_SMS.HoverBorderColor = System.Drawing.Color.Transparent;
            this.txt_SMS.Location = new System.Drawing.Point(51, 151);
            this.txt_SMS.Name = "txt_SMS";
            this.txt_SMS.Size = new System.Drawing.Size(136, 16);
            this.txt_SMS.TabIndex = 3;
            this.txt_SMS.TransparencyKey = System.Drawing.Color.Empty;
            this.txt_SMS.WaterColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.txt_SMS.WaterFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_SMS.WaterText = "请输入短信验证码";
            this.txt_SMS.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.txt_SMS.TextChanged += new System.EventHandler(this.txt_SMS_TextChanged);
            this.txt_SMS.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPwd_KeyDown);
            // 
            // txt_Mobile
            // 
            this.txt_Mobile.BackColor = System.Drawing.Color.White;
            this.txt_Mobile.BitmapCache = false;
            this.txt_Mobile.BorderColor = System.Drawing.Color.Transparent;
            this.txt_Mobile.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_Mobile.FocusedBorderColor = System.Drawing.Color.Transparent;
            this.txt_Mobile.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Mobile.HoverBorderColor = System.Drawing.Color.Transparent;
            this.txt_Mobile.Location = new System.Drawing.Point(51, 37);
            this.txt_Mobile.Name = "txt_Mobile";
            this.txt_Mobile.Size = new System.Drawing.Size(240, 16);
            this.txt_Mobile.TabIndex = 1;
            this.txt_Mobile.TransparencyKey = System.Drawing.Color.Empty;
            this.txt_Mobile.WaterColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.txt_Mobile.WaterFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Mobile.WaterText = "请输入手机号码";
            this.txt_Mobile.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.txt_Mobile.TextChanged += new System.EventHandler(this.txt_Mobile_TextChanged);
            this.txt_Mobile.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPwd_KeyDown);
            // 
            // dSkinBaseControl3
            // 
            this.dSkinBaseControl3.Borders.BottomColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl3.Borders.LeftColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl3.Borders.RightColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl3.Borders.TopColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl3.ForeColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl3.Location = new System.Drawing.Point(32, 136);
            this.dSkinBaseControl3.Name = "dSkinBaseControl3";
            this.dSkinBaseControl3.Size = new System.Drawing.Size(166, 46);
            this.dSkinBaseControl3.TabIndex = 59;
            this.dSkinBaseControl3.Text = "dSkinBaseControl3";
            // 
            // txt_Code
            // 
            this.txt_Code.BackColor = System.Drawing.Color.White;
            this.txt_Code.BitmapCache = false;
            this.txt_Code.BorderColor = System.Drawing.Color.Transparent;
            this.txt_Code.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_Code.FocusedBorderColor = System.Drawing.Color.Transparent;
            this.txt_Code.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Code.HoverBorderColor = System.Drawing.Color.Transparent;
            this.txt_Code.Location = new System.Drawing.Point(51, 94);
            this.txt_Code.Name = "txt_Code";
            this.txt_Code.Size = new System.Drawing.Size(136, 16);
            this.txt_Code.TabIndex = 2;
            this.txt_Code.TransparencyKey = System.Drawing.Color.Empty;
            this.txt_Code.WaterColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.txt_Code.WaterFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Code.WaterText = "请输入图片验证码";
            this.txt_Code.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.txt_Code.TextChanged += new System.EventHandler(this.txt_Code_TextChanged);
            this.txt_Code.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPwd_KeyDown);
            // 
            // pb_codeImg
            // 
            this.pb_codeImg.Image = null;
            this.pb_codeImg.Images = new System.Drawing.Image[] {
        null};
            this.pb_codeImg.Location = new System.Drawing.Point(207, 82);
            this.pb_codeImg.Name = "pb_codeImg";
            this.pb_codeImg.Size = new System.Drawing.Size(106, 40);
            this.pb_codeImg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pb_codeImg.TabIndex = 58;
            this.pb_codeImg.Text = "dSkinPictureBox4";
            // 
            // dSkinBaseControl4
            // 
            this.dSkinBaseControl4.Borders.BottomColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl4.Borders.LeftColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl4.Borders.RightColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl4.Borders.TopColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl4.ForeColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl4.Location = new System.Drawing.Point(32, 22);
            this.dSkinBaseControl4.Name = "dSkinBaseControl4";
            this.dSkinBaseControl4.Size = new System.Drawing.Size(306, 46);
            this.dSkinBaseControl4.TabIndex = 40;
            this.dSkinBaseControl4.Text = "dSkinBaseControl4";
            // 
            // dSkinBaseControl5
            // 
            this.dSkinBaseControl5.Borders.BottomColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl5.Borders.LeftColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl5.Borders.RightColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl5.Borders.TopColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl5.ForeColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl5.Location = new System.Drawing.Point(32, 79);
            this.dSkinBaseControl5.Name = "dSkinBaseControl5";
            this.dSkinBaseControl5.Size = new System.Drawing.Size(166, 46);
            this.dSkinBaseControl5.TabIndex = 41;
            this.dSkinBaseControl5.Text = "dSkinBaseControl5";
            // 
            // timerSetTime
            // 
            this.timerSetTime.Interval = 1000;
            this.timerSetTime.Tick += new System.EventHandler(this.timerSetTime_Tick);
            // 
            // link_LabRegist
            // 
            this.link_LabRegist.Cursor = System.Windows.Forms.Cursors.Hand;
            this.link_LabRegist.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.link_LabRegist.ForeColor = System.Drawing.Color.FromArgb(64, 137, 251);
            this.link_LabRegist.Location = new System.Drawing.Point(257, 312);
            this.link_LabRegist.Name = "link_LabRegist";
            this.link_LabRegist.Size = new System.Drawing.Size(106, 21);
            this.link_LabRegist.TabIndex = 66;
            this.link_LabRegist.Text = "注册新账号";
            this.link_LabRegist.Click += new System.EventHandler(this.link_LabRegist_Click);
            this.link_LabRegist.MouseEnter += new System.EventHandler(this.link_LabRegist_MouseEnter);
            this.link_LabRegist.MouseLeave += new System.EventHandler(this.link_LabRegist_MouseLeave);
            // 
            // link_zhangHaoLogin
            // 
            this.link_zhangHaoLogin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.link_zhangHaoLogin.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.link_zhangHaoLogin.ForeColor = System.Drawing.Color.FromArgb(64, 137, 251);
            this.link_zhangHaoLogin.Location = new System.Drawing.Point(458, 312);
            this.link_zhangHaoLogin.Name = "link_zhangHaoLogin";
            this.link_zhangHaoLogin.Size = new System.Drawing.Size(92, 21);
            this.link_zhangHaoLogin.TabIndex = 67;
            this.link_zhangHaoLogin.Text = "账号密码登录";
            this.link_zhangHaoLogin.Visible = false;
            this.link_zhangHaoLogin.Click += new System.EventHandler(this.link_zhangHaoLogin_Click);
            this.link_zhangHaoLogin.MouseEnter += new System.EventHandler(this.link_zhangHaoLogin_MouseEnter);
            this.link_zhangHaoLogin.MouseLeave += new System.EventHandler(this.link_zhangHaoLogin_MouseLeave);
            // 
            // duiPictureBox1
            // 
            this.duiPictureBox1.AutoSize = false;
            this.duiPictureBox1.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.login_box_logo;
            this.duiPictureBox1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiPictureBox1.Images = null;
            this.duiPictureBox1.Location = new System.Drawing.Point(66, 81);
            this.duiPictureBox1.Name = "duiPictureBox1";
            this.duiPictureBox1.Size = new System.Drawing.Size(100, 120);
            this.duiPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.duiPictureBox1.Virtualization = true;
            // 
            // lbl_forgotPwd
            // 
            this.lbl_forgotPwd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_forgotPwd.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbl_forgotPwd.ForeColor = System.Drawing.Color.FromArgb(64, 137, 251);
            this.lbl_forgotPwd.Location = new System.Drawing.Point(483, 312);
            this.lbl_forgotPwd.Name = "lbl_forgotPwd";
            this.lbl_forgotPwd.Size = new System.Drawing.Size(77, 21);
            this.lbl_forgotPwd.TabIndex = 68;
            this.lbl_forgotPwd.Text = "忘记密码";
            this.lbl_forgotPwd.Click += new System.EventHandler(this.lbl_forgotPwd_Click);
            this.lbl_forgotPwd.MouseEnter += new System.EventHandler(this.link_LabRegist_MouseEnter);
            this.lbl_forgotPwd.MouseLeave += new System.EventHandler(this.link_LabRegist_MouseLeave);
            // 
            // pnl_Mask
            // 
            this.pnl_Mask.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Mask.Location = new System.Drawing.Point(221, 52);
            this.pnl_Mask.Name = "pnl_Mask";
            this.pnl_Mask.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_Mask.RightBottom")));
            this.pnl_Mask.Size = new System.Drawing.Size(377, 292);
            this.pnl_Mask.TabIndex = 69;
            this.pnl_Mask.Text = "dSkinPanel1";
            this.pnl_Mask.Visible = false;
            // 
            // lb_step_msg
            // 
            this.lb_step_msg.AutoSize = false;
            this.lb_step_msg.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_step_msg.ForeColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.lb_step_msg.Location = new System.Drawing.Point(0, 344);
            this.lb_step_msg.Name = "lb_step_msg";
            this.lb_step_msg.Size = new System.Drawing.Size(600, 14);
            this.lb_step_msg.TabIndex = 70;
            this.lb_step_msg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lb_step_msg.TextInnerPadding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            // 
            // LoginForm_new
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.bg_2x_2;
            this.BorderWidth = 0;
            this.CanResize = false;
            this.CaptionShowMode = DSkin.TextShowModes.None;
            this.ClientSize = new System.Drawing.Size(600, 360);
            this.CloseBox.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_close1_sel;
            this.CloseBox.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_close1_nor;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.pnl_Mask);
            this.Controls.Add(this.pnl_mobile);
            this.Controls.Add(this.lb_step_msg);
            this.Controls.Add(this.lbl_forgotPwd);
            this.Controls.Add(this.link_zhangHaoLogin);
            this.Controls.Add(this.link_LabRegist);
            this.Controls.Add(this.pnl_zhanghao);
            this.Controls.Add(this.dSkinPictureBox4);
            this.Controls.Add(this.base_Msg);
            this.Controls.Add(this.btnLogin);
            this.DoubleClickMaximized = false;
            this.DrawIcon = false;
            this.DUIControls.Add(this.duiPictureBox1);
            this.EnableAnimation = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoginForm_new";
            this.ShadowColor = System.Drawing.Color.FromArgb(165, 80, 98, 142);
            this.ShadowWidth = 30;
            this.ShowShadow = true;
            this.Text = "登录";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LoginForm_FormClosing);
            this.Load += new System.EventHandler(this.LoginForm_Load);
            this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.LoginForm_MouseDoubleClick);
            this.pnl_zhanghao.ResumeLayout(false);
            this.pnl_zhanghao.PerformLayout();
            this.pnl_mobile.ResumeLayout(false);
            this.pnl_mobile.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DSkin.Controls.DSkinBaseControl dSkinBaseControl2;
        private DSkin.DirectUI.DuiBaseControl duiBaseControl1;
        private DSkin.DirectUI.DuiBaseControl duiBaseControl2;
        private DSkin.Controls.DSkinTextBox txtUserName;
        private DSkin.Controls.DSkinButton btnLogin;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl1;
        private DSkin.Controls.DSkinTextBox txtPwd;
        private DSkin.Controls.DSkinBaseControl base_Msg;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox1;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox3;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox4;
        private DSkin.Controls.DSkinCheckBox cbkRemberPwd;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox2;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox8;
        private DSkin.Controls.DSkinPanel pnl_zhanghao;
        private DSkin.Controls.DSkinPanel pnl_mobile;
        private DSkin.Controls.DSkinButton btn_getSMSCode;
        private DSkin.Controls.DSkinTextBox txt_SMS;
        private DSkin.Controls.DSkinTextBox txt_Mobile;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl3;
        private DSkin.Controls.DSkinTextBox txt_Code;
        private DSkin.Controls.DSkinPictureBox pb_codeImg;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl4;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl5;
        private DSkin.Controls.DSkinButton btn_refresh;
        private System.Windows.Forms.Timer timerSetTime;
        private DSkin.Controls.DSkinLabel link_LabRegist;
        private DSkin.Controls.DSkinLabel link_zhangHaoLogin;
        private DSkin.DirectUI.DuiPictureBox duiPictureBox1;
        private DSkin.Controls.DSkinButton btn_QQ;
        private DSkin.Controls.DSkinButton btn_phone;
        private DSkin.Controls.DSkinLabel lbl_forgotPwd;
        private DSkin.Controls.DSkinPanel pnl_Mask;
        private DSkin.Controls.DSkinLabel lb_step_msg;
        private DSkin.DirectUI.DuiHtmlLabel dui_msg;
    }
}
