namespace EVLAVAN.HR.Main.Forms.RecruitManagement
{
    partial class AddOrEditCollaboraForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing"></param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddOrEditCollaboraForm));
            this.cb_quanxian = new DSkin.Controls.DSkinComboBox();
            this.btn_quanxian = new EVLAVAN.HR.Controls.SmButton();
            this.lb_email = new DSkin.Controls.DSkinLabel();
            this.lb_phone = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel5 = new DSkin.Controls.DSkinLabel();
            this.txt_email = new DSkin.Controls.DSkinTextBox();
            this.dSkinBaseControl4 = new DSkin.Controls.DSkinBaseControl();
            this.dSkinLabel4 = new DSkin.Controls.DSkinLabel();
            this.txt_phone = new DSkin.Controls.DSkinTextBox();
            this.dSkinBaseControl2 = new DSkin.Controls.DSkinBaseControl();
            this.dSkinLabel3 = new DSkin.Controls.DSkinLabel();
            this.txt_name = new DSkin.Controls.DSkinTextBox();
            this.dSkinBaseControl1 = new DSkin.Controls.DSkinBaseControl();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
            this.btn_sure = new EVLAVAN.HR.Controls.SmButton();
            this.btn_Cancle = new EVLAVAN.HR.Controls.SmButton();
            this.txt_dpName = new DSkin.Controls.DSkinTextBox();
            this.base_depName = new DSkin.Controls.DSkinBaseControl();
            this.pnl_content = new DSkin.Controls.DSkinPanel();
            this.lb_name_msg = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel9 = new DSkin.Controls.DSkinLabel();
            this.lb_msg = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel8 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel7 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel6 = new DSkin.Controls.DSkinLabel();
            this.pic_arrow = new DSkin.DirectUI.DuiPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.cb_quanxian.InnerListBox)).BeginInit();
            this.dSkinPanel1.SuspendLayout();
            this.pnl_content.SuspendLayout();
            this.SuspendLayout();
            // 
            // cb_quanxian
            // 
            this.cb_quanxian.AdaptImage = true;
            this.cb_quanxian.AutoClose = false;
            this.cb_quanxian.AutoDrawSelecedItem = false;
            this.cb_quanxian.AutoEllipsis = true;
            this.cb_quanxian.BaseColor = System.Drawing.Color.White;
            this.cb_quanxian.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.cb_quanxian.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.cb_quanxian.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.cb_quanxian.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.cb_quanxian.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.cb_quanxian.ButtonBorderWidth = 1;
            this.cb_quanxian.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cb_quanxian.DUIControls.Add(this.pic_arrow);
            this.cb_quanxian.Font = new System.Drawing.Font("Adobe 黑体 Std R", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cb_quanxian.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.cb_quanxian.HoverColor = System.Drawing.Color.Empty;
            this.cb_quanxian.HoverImage = null;
            this.cb_quanxian.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.cb_quanxian.InnerListBox.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.cb_quanxian.InnerListBox.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.cb_quanxian.InnerListBox.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.cb_quanxian.InnerListBox.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.cb_quanxian.InnerListBox.Borders.TopWidth = 0;
            this.cb_quanxian.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.cb_quanxian.InnerListBox.Name = "";
            this.cb_quanxian.InnerListBox.ScrollBarWidth = 12;
            this.cb_quanxian.InnerListBox.TabIndex = 0;
            this.cb_quanxian.InnerListBox.Value = 0D;
            this.cb_quanxian.IsPureColor = true;
            this.cb_quanxian.ItemHoverBackColor = System.Drawing.Color.White;
            this.cb_quanxian.Location = new System.Drawing.Point(57, 70);
            this.cb_quanxian.Name = "cb_quanxian";
            this.cb_quanxian.NormalImage = null;
            this.cb_quanxian.PaddingLeft = 2;
            this.cb_quanxian.PressColor = System.Drawing.Color.White;
            this.cb_quanxian.PressedImage = null;
            this.cb_quanxian.Radius = 0;
            this.cb_quanxian.SelectedIndex = -1;
            this.cb_quanxian.ShowArrow = false;
            this.cb_quanxian.ShowButtonBorder = true;
            this.cb_quanxian.Size = new System.Drawing.Size(170, 26);
            this.cb_quanxian.TabIndex = 1;
            this.cb_quanxian.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cb_quanxian.TextPadding = 3;
            this.cb_quanxian.ToolStripDropDown.AutoClose = false;
            this.cb_quanxian.ToolStripDropDown.BackColor = System.Drawing.Color.Transparent;
            this.cb_quanxian.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
            this.cb_quanxian.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.cb_quanxian.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.cb_quanxian.ToolStripDropDown.Name = "";
            this.cb_quanxian.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.cb_quanxian.ToolStripDropDown.Resizable = false;
            this.cb_quanxian.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.White;
            this.cb_quanxian.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.cb_quanxian.ToolStripDropDown.Size = new System.Drawing.Size(18, 18);
            this.cb_quanxian.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
            // 
            // btn_quanxian
            // 
            this.btn_quanxian.AdaptImage = true;
            this.btn_quanxian.BaseColor = System.Drawing.Color.White;
            this.btn_quanxian.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.btn_quanxian.ButtonBorderPenHov = null;
            this.btn_quanxian.ButtonBorderWidth = 1;
            this.btn_quanxian.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Normal;
            this.btn_quanxian.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_quanxian.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_quanxian.Font = new System.Drawing.Font("Adobe 黑体 Std R", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_quanxian.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.btn_quanxian.HoverColor = System.Drawing.Color.Empty;
            this.btn_quanxian.HoverIcon = null;
            this.btn_quanxian.HoverImage = null;
            this.btn_quanxian.HoverIsShowButtonBorder = true;
            this.btn_quanxian.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_quanxian.HoverTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(156)))), ((int)(((byte)(255)))));
            this.btn_quanxian.Icon = global::EVLAVAN.HR.Main.Properties.Resources.ic_jurisdiction;
            this.btn_quanxian.IconLocationType = 1;
            this.btn_quanxian.IconPadding = 5;
            this.btn_quanxian.IconTopPadding = 5;
            this.btn_quanxian.IconToTextPadding = 1;
            this.btn_quanxian.IsAutoCreatButtonBorderPenNor = false;
            this.btn_quanxian.IsDrawText = false;
            this.btn_quanxian.IsIconLeftToRight = true;
            this.btn_quanxian.IsPureColor = true;
            this.btn_quanxian.IsShowText = true;
            this.btn_quanxian.Location = new System.Drawing.Point(237, 70);
            this.btn_quanxian.Name = "btn_quanxian";
            this.btn_quanxian.NormalImage = null;
            this.btn_quanxian.PressColor = System.Drawing.Color.White;
            this.btn_quanxian.PressedIcon = null;
            this.btn_quanxian.PressedImage = null;
            this.btn_quanxian.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_quanxian.Radius = 8;
            this.btn_quanxian.ShowButtonBorder = true;
            this.btn_quanxian.Size = new System.Drawing.Size(80, 26);
            this.btn_quanxian.TabIndex = 90;
            this.btn_quanxian.Text = "权限设置";
            this.btn_quanxian.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_quanxian.TextPadding = 0;
            this.btn_quanxian.Click += new System.EventHandler(this.btn_quanxian_Click);
            // 
            // lb_email
            // 
            this.lb_email.Font = new System.Drawing.Font("Adobe 黑体 Std R", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_email.ForeColor = System.Drawing.Color.Red;
            this.lb_email.Location = new System.Drawing.Point(229, 225);
            this.lb_email.Name = "lb_email";
            this.lb_email.Size = new System.Drawing.Size(79, 18);
            this.lb_email.TabIndex = 89;
            this.lb_email.Text = "*email不能为空";
            this.lb_email.Visible = false;
            // 
            // lb_phone
            // 
            this.lb_phone.AutoSize = false;
            this.lb_phone.Font = new System.Drawing.Font("Adobe 黑体 Std R", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_phone.ForeColor = System.Drawing.Color.Red;
            this.lb_phone.Location = new System.Drawing.Point(228, 187);
            this.lb_phone.Name = "lb_phone";
            this.lb_phone.Size = new System.Drawing.Size(114, 18);
            this.lb_phone.TabIndex = 89;
            this.lb_phone.Text = "*手机号格式有误";
            this.lb_phone.Visible = false;
            // 
            // dSkinLabel5
            // 
            this.dSkinLabel5.AutoSize = false;
            this.dSkinLabel5.Font = new System.Drawing.Font("Adobe 黑体 Std R", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel5.ForeColor = System.Drawing.Color.Red;
            this.dSkinLabel5.Location = new System.Drawing.Point(46, 228);
            this.dSkinLabel5.Name = "dSkinLabel5";
            this.dSkinLabel5.Size = new System.Drawing.Size(10, 15);
            this.dSkinLabel5.TabIndex = 88;
            this.dSkinLabel5.Text = "*";
            // 
            // txt_email
            // 
            this.txt_email.BackColor = System.Drawing.Color.White;
            this.txt_email.BitmapCache = false;
            this.txt_email.BorderColor = System.Drawing.Color.Transparent;
            this.txt_email.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_email.FocusedBorderColor = System.Drawing.Color.Transparent;
            this.txt_email.Font = new System.Drawing.Font("Adobe 黑体 Std R", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_email.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.txt_email.HoverBorderColor = System.Drawing.Color.Transparent;
            this.txt_email.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_email.Location = new System.Drawing.Point(66, 226);
            this.txt_email.Name = "txt_email";
            this.txt_email.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_email.Size = new System.Drawing.Size(160, 16);
            this.txt_email.TabIndex = 5;
            this.txt_email.TransparencyKey = System.Drawing.Color.Empty;
            this.txt_email.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.txt_email.WaterFont = new System.Drawing.Font("Adobe 黑体 Std R", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_email.WaterText = "";
            this.txt_email.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.txt_email.TextChanged += new System.EventHandler(this.txt_email_TextChanged);
            this.txt_email.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_name_KeyDown);
            // 
            // dSkinBaseControl4
            // 
            this.dSkinBaseControl4.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.dSkinBaseControl4.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.dSkinBaseControl4.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.dSkinBaseControl4.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.dSkinBaseControl4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.dSkinBaseControl4.Location = new System.Drawing.Point(57, 221);
            this.dSkinBaseControl4.Name = "dSkinBaseControl4";
            this.dSkinBaseControl4.Size = new System.Drawing.Size(170, 26);
            this.dSkinBaseControl4.TabIndex = 100;
            this.dSkinBaseControl4.Text = "dSkinBaseControl4";
            // 
            // dSkinLabel4
            // 
            this.dSkinLabel4.AutoSize = false;
            this.dSkinLabel4.Font = new System.Drawing.Font("Adobe 黑体 Std R", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(153)))), ((int)(((byte)(170)))));
            this.dSkinLabel4.Location = new System.Drawing.Point(20, 226);
            this.dSkinLabel4.Name = "dSkinLabel4";
            this.dSkinLabel4.Size = new System.Drawing.Size(30, 16);
            this.dSkinLabel4.TabIndex = 73;
            this.dSkinLabel4.Text = "邮箱";
            // 
            // txt_phone
            // 
            this.txt_phone.BackColor = System.Drawing.Color.White;
            this.txt_phone.BitmapCache = false;
            this.txt_phone.BorderColor = System.Drawing.Color.Transparent;
            this.txt_phone.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_phone.FocusedBorderColor = System.Drawing.Color.Transparent;
            this.txt_phone.Font = new System.Drawing.Font("Adobe 黑体 Std R", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_phone.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.txt_phone.HoverBorderColor = System.Drawing.Color.Transparent;
            this.txt_phone.Location = new System.Drawing.Point(66, 187);
            this.txt_phone.MaxLength = 11;
            this.txt_phone.Name = "txt_phone";
            this.txt_phone.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_phone.Size = new System.Drawing.Size(160, 16);
            this.txt_phone.TabIndex = 3;
            this.txt_phone.TransparencyKey = System.Drawing.Color.Empty;
            this.txt_phone.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.txt_phone.WaterFont = new System.Drawing.Font("Adobe 黑体 Std R", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_phone.WaterText = "";
            this.txt_phone.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.txt_phone.TextChanged += new System.EventHandler(this.txt_phone_TextChanged);
            // 
            // dSkinBaseControl2
            // 
            this.dSkinBaseControl2.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.dSkinBaseControl2.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.dSkinBaseControl2.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.dSkinBaseControl2.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.dSkinBaseControl2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.dSkinBaseControl2.Location = new System.Drawing.Point(57, 182);
            this.dSkinBaseControl2.Name = "dSkinBaseControl2";
            this.dSkinBaseControl2.Size = new System.Drawing.Size(170, 26);
            this.dSkinBaseControl2.TabIndex = 3;
            this.dSkinBaseControl2.Text = "dSkinBaseControl2";
            // 
            // dSkinLabel3
            // 
            this.dSkinLabel3.AutoSize = false;
            this.dSkinLabel3.Font = new System.Drawing.Font("Adobe 黑体 Std R", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(153)))), ((int)(((byte)(170)))));
            this.dSkinLabel3.Location = new System.Drawing.Point(20, 187);
            this.dSkinLabel3.Name = "dSkinLabel3";
            this.dSkinLabel3.Size = new System.Drawing.Size(30, 16);
            this.dSkinLabel3.TabIndex = 70;
            this.dSkinLabel3.Text = "手机";
            // 
            // txt_name
            // 
            this.txt_name.BackColor = System.Drawing.Color.White;
            this.txt_name.BitmapCache = false;
            this.txt_name.BorderColor = System.Drawing.Color.Transparent;
            this.txt_name.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_name.FocusedBorderColor = System.Drawing.Color.Transparent;
            this.txt_name.Font = new System.Drawing.Font("Adobe 黑体 Std R", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_name.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.txt_name.HoverBorderColor = System.Drawing.Color.Transparent;
            this.txt_name.Location = new System.Drawing.Point(66, 112);
            this.txt_name.MaxLength = 10;
            this.txt_name.Name = "txt_name";
            this.txt_name.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_name.Size = new System.Drawing.Size(160, 16);
            this.txt_name.TabIndex = 2;
            this.txt_name.TransparencyKey = System.Drawing.Color.Empty;
            this.txt_name.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.txt_name.WaterFont = new System.Drawing.Font("Adobe 黑体 Std R", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_name.WaterText = "";
            this.txt_name.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.txt_name.TextChanged += new System.EventHandler(this.txt_name_TextChanged);
            this.txt_name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_name_KeyDown);
            // 
            // dSkinBaseControl1
            // 
            this.dSkinBaseControl1.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.dSkinBaseControl1.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.dSkinBaseControl1.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.dSkinBaseControl1.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.dSkinBaseControl1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.dSkinBaseControl1.Location = new System.Drawing.Point(57, 107);
            this.dSkinBaseControl1.Name = "dSkinBaseControl1";
            this.dSkinBaseControl1.Size = new System.Drawing.Size(170, 26);
            this.dSkinBaseControl1.TabIndex = 69;
            this.dSkinBaseControl1.Text = "dSkinBaseControl1";
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.AutoSize = false;
            this.dSkinLabel1.Font = new System.Drawing.Font("Adobe 黑体 Std R", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(153)))), ((int)(((byte)(170)))));
            this.dSkinLabel1.Location = new System.Drawing.Point(20, 112);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(29, 16);
            this.dSkinLabel1.TabIndex = 67;
            this.dSkinLabel1.Text = "姓名";
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.AutoSize = false;
            this.dSkinLabel2.Font = new System.Drawing.Font("Adobe 黑体 Std R", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(153)))), ((int)(((byte)(170)))));
            this.dSkinLabel2.Location = new System.Drawing.Point(20, 75);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(30, 16);
            this.dSkinLabel2.TabIndex = 64;
            this.dSkinLabel2.Text = "权限";
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.dSkinPanel1.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.dSkinPanel1.Controls.Add(this.btn_sure);
            this.dSkinPanel1.Controls.Add(this.btn_Cancle);
            this.dSkinPanel1.Location = new System.Drawing.Point(0, 295);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel1.RightBottom")));
            this.dSkinPanel1.Size = new System.Drawing.Size(340, 46);
            this.dSkinPanel1.TabIndex = 93;
            this.dSkinPanel1.Text = "dSkinPanel1";
            // 
            // btn_sure
            // 
            this.btn_sure.AdaptImage = true;
            this.btn_sure.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_sure.ButtonBorderColor = System.Drawing.Color.Gray;
            this.btn_sure.ButtonBorderPenHov = null;
            this.btn_sure.ButtonBorderWidth = 0;
            this.btn_sure.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Normal;
            this.btn_sure.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_sure.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_sure.Font = new System.Drawing.Font("Adobe 黑体 Std R", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_sure.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_sure.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(156)))), ((int)(((byte)(255)))));
            this.btn_sure.HoverIcon = null;
            this.btn_sure.HoverImage = null;
            this.btn_sure.HoverIsShowButtonBorder = false;
            this.btn_sure.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_sure.HoverTextColor = System.Drawing.Color.Empty;
            this.btn_sure.Icon = null;
            this.btn_sure.IconLocationType = 1;
            this.btn_sure.IconPadding = 0;
            this.btn_sure.IconTopPadding = 5;
            this.btn_sure.IconToTextPadding = 0;
            this.btn_sure.IsAutoCreatButtonBorderPenNor = false;
            this.btn_sure.IsDrawText = false;
            this.btn_sure.IsIconLeftToRight = true;
            this.btn_sure.IsPureColor = true;
            this.btn_sure.IsShowText = true;
            this.btn_sure.Location = new System.Drawing.Point(263, 10);
            this.btn_sure.Name = "btn_sure";
            this.btn_sure.NormalImage = null;
            this.btn_sure.PressColor = System.Drawing.Color.Empty;
            this.btn_sure.PressedIcon = null;
            this.btn_sure.PressedImage = null;
            this.btn_sure.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_sure.Radius = 2;
            this.btn_sure.ShowButtonBorder = false;
            this.btn_sure.Size = new System.Drawing.Size(60, 26);
            this.btn_sure.TabIndex = 6;
            this.btn_sure.Text = "保存";
            this.btn_sure.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_sure.TextPadding = 0;
            this.btn_sure.Click += new System.EventHandler(this.btn_sure_Click);
            // 
            // btn_Cancle
            // 
            this.btn_Cancle.AdaptImage = true;
            this.btn_Cancle.BaseColor = System.Drawing.Color.White;
            this.btn_Cancle.Borders.AllColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.btn_Cancle.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.btn_Cancle.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.btn_Cancle.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.btn_Cancle.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.btn_Cancle.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.btn_Cancle.ButtonBorderPenHov = null;
            this.btn_Cancle.ButtonBorderWidth = 1;
            this.btn_Cancle.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Normal;
            this.btn_Cancle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Cancle.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Cancle.Font = new System.Drawing.Font("Adobe 黑体 Std R", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_Cancle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))), ((int)(((byte)(167)))));
            this.btn_Cancle.HoverColor = System.Drawing.Color.Empty;
            this.btn_Cancle.HoverIcon = null;
            this.btn_Cancle.HoverImage = null;
            this.btn_Cancle.HoverIsShowButtonBorder = false;
            this.btn_Cancle.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_Cancle.HoverTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_Cancle.Icon = null;
            this.btn_Cancle.IconLocationType = 1;
            this.btn_Cancle.IconPadding = 0;
            this.btn_Cancle.IconTopPadding = 5;
            this.btn_Cancle.IconToTextPadding = 0;
            this.btn_Cancle.IsAutoCreatButtonBorderPenNor = false;
            this.btn_Cancle.IsDrawText = false;
            this.btn_Cancle.IsIconLeftToRight = true;
            this.btn_Cancle.IsPureColor = true;
            this.btn_Cancle.IsShowText = true;
            this.btn_Cancle.Location = new System.Drawing.Point(193, 10);
            this.btn_Cancle.Name = "btn_Cancle";
            this.btn_Cancle.NormalImage = null;
            this.btn_Cancle.PressColor = System.Drawing.Color.White;
            this.btn_Cancle.PressedIcon = null;
            this.btn_Cancle.PressedImage = null;
            this.btn_Cancle.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_Cancle.Radius = 0;
            this.btn_Cancle.ShowButtonBorder = false;
            this.btn_Cancle.Size = new System.Drawing.Size(60, 26);
            this.btn_Cancle.TabIndex = 7;
            this.btn_Cancle.Text = "取消";
            this.btn_Cancle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Cancle.TextPadding = 0;
            this.btn_Cancle.Click += new System.EventHandler(this.btn_Cancle_Click);
            // 
            // txt_dpName
            // 
            this.txt_dpName.BackColor = System.Drawing.Color.White;
            this.txt_dpName.BitmapCache = false;
            this.txt_dpName.BorderColor = System.Drawing.Color.Transparent;
            this.txt_dpName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_dpName.FocusedBorderColor = System.Drawing.Color.Transparent;
            this.txt_dpName.Font = new System.Drawing.Font("Adobe 黑体 Std R", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_dpName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.txt_dpName.HoverBorderColor = System.Drawing.Color.Transparent;
            this.txt_dpName.Location = new System.Drawing.Point(66, 150);
            this.txt_dpName.MaxLength = 20;
            this.txt_dpName.Name = "txt_dpName";
            this.txt_dpName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_dpName.Size = new System.Drawing.Size(160, 16);
            this.txt_dpName.TabIndex = 95;
            this.txt_dpName.TransparencyKey = System.Drawing.Color.Empty;
            this.txt_dpName.WaterFont = new System.Drawing.Font("Adobe 黑体 Std R", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_dpName.WaterText = "";
            this.txt_dpName.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.txt_dpName.Click += new System.EventHandler(this.txt_dpName_Click);
            this.txt_dpName.TextChanged += new System.EventHandler(this.txt_dpName_TextChanged);
            this.txt_dpName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_dpName_KeyUp);
            // 
            // base_depName
            // 
            this.base_depName.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.base_depName.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.base_depName.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.base_depName.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.base_depName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.base_depName.Location = new System.Drawing.Point(57, 145);
            this.base_depName.Name = "base_depName";
            this.base_depName.Size = new System.Drawing.Size(170, 26);
            this.base_depName.TabIndex = 96;
            this.base_depName.Text = "dSkinBaseControl2";
            // 
            // pnl_content
            // 
            this.pnl_content.BackColor = System.Drawing.Color.Transparent;
            this.pnl_content.Controls.Add(this.lb_name_msg);
            this.pnl_content.Controls.Add(this.dSkinLabel9);
            this.pnl_content.Controls.Add(this.lb_msg);
            this.pnl_content.Controls.Add(this.dSkinLabel8);
            this.pnl_content.Controls.Add(this.dSkinLabel7);
            this.pnl_content.Controls.Add(this.dSkinLabel6);
            this.pnl_content.Location = new System.Drawing.Point(0, 47);
            this.pnl_content.Name = "pnl_content";
            this.pnl_content.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_content.RightBottom")));
            this.pnl_content.Size = new System.Drawing.Size(340, 291);
            this.pnl_content.TabIndex = 92;
            this.pnl_content.Text = "dSkinPanel1";
            this.pnl_content.Click += new System.EventHandler(this.pnl_content_Click);
            // 
            // lb_name_msg
            // 
            this.lb_name_msg.Font = new System.Drawing.Font("Adobe 黑体 Std R", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_name_msg.ForeColor = System.Drawing.Color.Red;
            this.lb_name_msg.Location = new System.Drawing.Point(229, 66);
            this.lb_name_msg.Name = "lb_name_msg";
            this.lb_name_msg.Size = new System.Drawing.Size(79, 18);
            this.lb_name_msg.TabIndex = 98;
            this.lb_name_msg.Text = "*姓名不能为空";
            this.lb_name_msg.Visible = false;
            // 
            // dSkinLabel9
            // 
            this.dSkinLabel9.AutoSize = false;
            this.dSkinLabel9.Font = new System.Drawing.Font("Adobe 黑体 Std R", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel9.ForeColor = System.Drawing.Color.Red;
            this.dSkinLabel9.Location = new System.Drawing.Point(47, 67);
            this.dSkinLabel9.Name = "dSkinLabel9";
            this.dSkinLabel9.Size = new System.Drawing.Size(10, 15);
            this.dSkinLabel9.TabIndex = 97;
            this.dSkinLabel9.Text = "*";
            // 
            // lb_msg
            // 
            this.lb_msg.AutoSize = false;
            this.lb_msg.Font = new System.Drawing.Font("Adobe 黑体 Std R", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_msg.ForeColor = System.Drawing.Color.Red;
            this.lb_msg.Location = new System.Drawing.Point(55, 225);
            this.lb_msg.Name = "lb_msg";
            this.lb_msg.Size = new System.Drawing.Size(248, 18);
            this.lb_msg.TabIndex = 96;
            this.lb_msg.Visible = false;
            // 
            // dSkinLabel8
            // 
            this.dSkinLabel8.AutoSize = false;
            this.dSkinLabel8.Font = new System.Drawing.Font("Adobe 黑体 Std R", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel8.ForeColor = System.Drawing.Color.Red;
            this.dSkinLabel8.Location = new System.Drawing.Point(113, 136);
            this.dSkinLabel8.Name = "dSkinLabel8";
            this.dSkinLabel8.Size = new System.Drawing.Size(114, 18);
            this.dSkinLabel8.TabIndex = 95;
            this.dSkinLabel8.Text = "*手机号格式有误";
            this.dSkinLabel8.Visible = false;
            // 
            // dSkinLabel7
            // 
            this.dSkinLabel7.AutoSize = false;
            this.dSkinLabel7.Font = new System.Drawing.Font("Adobe 黑体 Std R", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.dSkinLabel7.Location = new System.Drawing.Point(56, 203);
            this.dSkinLabel7.Name = "dSkinLabel7";
            this.dSkinLabel7.Size = new System.Drawing.Size(142, 16);
            this.dSkinLabel7.TabIndex = 94;
            this.dSkinLabel7.Text = "邮箱将作为登录账号";
            // 
            // dSkinLabel6
            // 
            this.dSkinLabel6.AutoSize = false;
            this.dSkinLabel6.Font = new System.Drawing.Font("Adobe 黑体 Std R", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(153)))), ((int)(((byte)(170)))));
            this.dSkinLabel6.Location = new System.Drawing.Point(20, 101);
            this.dSkinLabel6.Name = "dSkinLabel6";
            this.dSkinLabel6.Size = new System.Drawing.Size(30, 17);
            this.dSkinLabel6.TabIndex = 90;
            this.dSkinLabel6.Text = "部门";
            // 
            // pic_arrow
            // 
            this.pic_arrow.AutoSize = false;
            this.pic_arrow.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_arrow.Image = global::EVLAVAN.HR.Main.Properties.Resources.pic_putong_xiala;
            this.pic_arrow.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.pic_putong_xiala};
            this.pic_arrow.Location = new System.Drawing.Point(150, 4);
            this.pic_arrow.Name = "pic_arrow";
            this.pic_arrow.Size = new System.Drawing.Size(16, 26);
            this.pic_arrow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.pic_arrow.Virtualization = true;
            // 
            // AddOrEditCollaboraForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(340, 341);
            this.CloseBox.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_close1_sel;
            this.CloseBox.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_close1_nor;
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.cb_quanxian);
            this.Controls.Add(this.btn_quanxian);
            this.Controls.Add(this.lb_email);
            this.Controls.Add(this.lb_phone);
            this.Controls.Add(this.dSkinLabel5);
            this.Controls.Add(this.txt_email);
            this.Controls.Add(this.dSkinBaseControl4);
            this.Controls.Add(this.dSkinLabel4);
            this.Controls.Add(this.txt_phone);
            this.Controls.Add(this.dSkinBaseControl2);
            this.Controls.Add(this.dSkinLabel3);
            this.Controls.Add(this.txt_name);
            this.Controls.Add(this.dSkinBaseControl1);
            this.Controls.Add(this.dSkinLabel1);
            this.Controls.Add(this.dSkinLabel2);
            this.Controls.Add(this.dSkinPanel1);
            this.Controls.Add(this.txt_dpName);
            this.Controls.Add(this.base_depName);
            this.Controls.Add(this.pnl_content);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AddOrEditCollaboraForm";
            this.ShowInTaskbar = false;
            this.Text = "新增协作人";
            this.Load += new System.EventHandler(this.AddOrEditCollaboraForm_Load);
            this.Move += new System.EventHandler(this.AddOrEditCollaboraForm_Move);
            ((System.ComponentModel.ISupportInitialize)(this.cb_quanxian.InnerListBox)).EndInit();
            this.dSkinPanel1.ResumeLayout(false);
            this.pnl_content.ResumeLayout(false);
            this.pnl_content.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DSkin.Controls.DSkinLabel dSkinLabel2;
        private DSkin.Controls.DSkinTextBox txt_name;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl1;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinTextBox txt_phone;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl2;
        private DSkin.Controls.DSkinLabel dSkinLabel3;
        private DSkin.Controls.DSkinTextBox txt_email;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl4;
        private DSkin.Controls.DSkinLabel dSkinLabel4;
        private EVLAVAN.HR.Controls.SmButton btn_sure;
        private EVLAVAN.HR.Controls.SmButton btn_Cancle;
        private DSkin.Controls.DSkinLabel dSkinLabel5;
        private DSkin.Controls.DSkinLabel lb_email;
        private DSkin.Controls.DSkinLabel lb_phone;
        private EVLAVAN.HR.Controls.SmButton btn_quanxian;
        private DSkin.Controls.DSkinComboBox cb_quanxian;
        private DSkin.Controls.DSkinPanel pnl_content;
        private DSkin.Controls.DSkinPanel dSkinPanel1;
        private DSkin.Controls.DSkinLabel dSkinLabel6;
        private DSkin.Controls.DSkinLabel dSkinLabel7;
        private DSkin.Controls.DSkinTextBox txt_dpName;
        private DSkin.Controls.DSkinBaseControl base_depName;
        private DSkin.Controls.DSkinLabel lb_msg;
        private DSkin.Controls.DSkinLabel dSkinLabel8;
        private DSkin.Controls.DSkinLabel dSkinLabel9;
        private DSkin.Controls.DSkinLabel lb_name_msg;
        private DSkin.DirectUI.DuiPictureBox pic_arrow;
    }
}
