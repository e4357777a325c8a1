namespace EVLAVAN.HR.Main.Forms.Email
{
    partial class FrmWriteEmailByTpl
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
            if (disposing && _ucMailDropDownList != null)
            {
                _ucMailDropDownList.Dispose();
                _ucMailDropDownList = null;
            }
            if (disposing && _writeMailDropDownList != null)
            {
                _writeMailDropDownList.Dispose();
                _writeMailDropDownList = null;
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmWriteEmailByTpl));
            this.pnl_base = new DSkin.Controls.DSkinPanel();
            this.pnl_main = new DSkin.Controls.DSkinPanel();
            this.pnl_content = new DSkin.Controls.DSkinPanel();
            this.pnl_top = new DSkin.Controls.DSkinPanel();
            this.pnl_theme = new DSkin.Controls.DSkinPanel();
            this.ucTextBoxLable_title = new EVLAVAN.HR.Main.usContrl.Common.ucTextBoxLable();
            this.dSkinLabel3 = new DSkin.Controls.DSkinLabel();
            this.pnl_copyTo = new DSkin.Controls.DSkinPanel();
            this.txt_copyTo = new EVLAVAN.HR.Main.usContrl.Common.ucTextBoxMailLable();
            this.lb_chaoSong = new DSkin.Controls.DSkinLabel();
            this.pnl_recipient = new DSkin.Controls.DSkinPanel();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.dSkinBaseControl3 = new DSkin.Controls.DSkinBaseControl();
            this.smddl_EmailTpl = new EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList();
            this.pnl_bottom = new DSkin.Controls.DSkinPanel();
            this.pnl_send_bottom = new DSkin.Controls.DSkinPanel();
            this.dSkinBaseControl2 = new DSkin.Controls.DSkinBaseControl();
            this.ddl_SendEmail = new EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList();
            this.btn_preview = new EVLAVAN.HR.Controls.SmButton();
            this.dSkinLabel4 = new DSkin.Controls.DSkinLabel();
            this.lb_msg = new DSkin.Controls.DSkinLabel();
            this.btn_cancle = new EVLAVAN.HR.Controls.SmButton();
            this.btn_send = new EVLAVAN.HR.Controls.SmButton();
            this.pnl_loading = new DSkin.Controls.DSkinPanel();
            this.lb_loading = new DSkin.Controls.DSkinLabel();
            this.pic_loading = new DSkin.Controls.DSkinPictureBox();
            this.ucEmailAttachAdd_my = new EVLAVAN.HR.Main.usContrl.Email.ucEmailAttachAdd();
            this.pnl_base.SuspendLayout();
            this.pnl_main.SuspendLayout();
            this.pnl_top.SuspendLayout();
            this.pnl_theme.SuspendLayout();
            this.pnl_copyTo.SuspendLayout();
            this.pnl_recipient.SuspendLayout();
            this.smddl_EmailTpl.SuspendLayout();
            this.pnl_bottom.SuspendLayout();
            this.pnl_send_bottom.SuspendLayout();
            this.ddl_SendEmail.SuspendLayout();
            this.pnl_loading.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_base
            // 
            this.pnl_base.BackColor = System.Drawing.Color.Transparent;
            this.pnl_base.Controls.Add(this.pnl_main);
            this.pnl_base.Controls.Add(this.pnl_loading);
            this.pnl_base.Location = new System.Drawing.Point(0, 40);
            this.pnl_base.Name = "pnl_base";
            this.pnl_base.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_base.RightBottom")));
            this.pnl_base.Size = new System.Drawing.Size(940, 669);
            this.pnl_base.TabIndex = 1;
            this.pnl_base.Text = "dSkinPanel1";
            // 
            // pnl_main
            // 
            this.pnl_main.BackColor = System.Drawing.Color.Transparent;
            this.pnl_main.Controls.Add(this.pnl_content);
            this.pnl_main.Controls.Add(this.pnl_top);
            this.pnl_main.Controls.Add(this.pnl_bottom);
            this.pnl_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_main.Location = new System.Drawing.Point(0, 0);
            this.pnl_main.Name = "pnl_main";
            this.pnl_main.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_main.RightBottom")));
            this.pnl_main.Size = new System.Drawing.Size(940, 669);
            this.pnl_main.TabIndex = 0;
            this.pnl_main.Text = "dSkinPanel1";
            // 
            // pnl_content
            // 
            this.pnl_content.BackColor = System.Drawing.Color.Transparent;
            this.pnl_content.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_content.Location = new System.Drawing.Point(0, 155);
            this.pnl_content.Name = "pnl_content";
            this.pnl_content.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_content.RightBottom")));
            this.pnl_content.Size = new System.Drawing.Size(940, 379);
            this.pnl_content.TabIndex = 0;
            this.pnl_content.Text = "dSkinPanel1";
            // 
            // pnl_top
            // 
            this.pnl_top.BackColor = System.Drawing.Color.Transparent;
            this.pnl_top.Controls.Add(this.pnl_theme);
            this.pnl_top.Controls.Add(this.pnl_copyTo);
            this.pnl_top.Controls.Add(this.pnl_recipient);
            this.pnl_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_top.Location = new System.Drawing.Point(0, 0);
            this.pnl_top.Name = "pnl_top";
            this.pnl_top.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_top.RightBottom")));
            this.pnl_top.Size = new System.Drawing.Size(940, 155);
            this.pnl_top.TabIndex = 1;
            this.pnl_top.Text = "dSkinPanel1";
            // 
            // pnl_theme
            // 
            this.pnl_theme.BackColor = System.Drawing.Color.Transparent;
            this.pnl_theme.Controls.Add(this.ucTextBoxLable_title);
            this.pnl_theme.Controls.Add(this.dSkinLabel3);
            this.pnl_theme.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_theme.Location = new System.Drawing.Point(0, 100);
            this.pnl_theme.Name = "pnl_theme";
            this.pnl_theme.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_theme.RightBottom")));
            this.pnl_theme.Size = new System.Drawing.Size(940, 51);
            this.pnl_theme.TabIndex = 183;
            this.pnl_theme.Text = "dSkinPanel3";
            // 
            // ucTextBoxLable_title
            // 
            this.ucTextBoxLable_title.BackColor = System.Drawing.Color.White;
            this.ucTextBoxLable_title.BitmapCache = false;
            this.ucTextBoxLable_title.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.ucTextBoxLable_title.DuiBackgroundRender.Radius = 1;
            this.ucTextBoxLable_title.DuiBackgroundRender.RenderBorders = true;
            this.ucTextBoxLable_title.EmptyTextWidth = 10;
            this.ucTextBoxLable_title.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucTextBoxLable_title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.ucTextBoxLable_title.IsMultiline = false;
            this.ucTextBoxLable_title.LineHeight = 26;
            this.ucTextBoxLable_title.Location = new System.Drawing.Point(92, 10);
            this.ucTextBoxLable_title.Margin = new System.Windows.Forms.Padding(0);
            this.ucTextBoxLable_title.Name = "ucTextBoxLable_title";
            this.ucTextBoxLable_title.RightBottom = ((System.Drawing.Image)(resources.GetObject("ucTextBoxLable_title.RightBottom")));
            this.ucTextBoxLable_title.Size = new System.Drawing.Size(823, 26);
            this.ucTextBoxLable_title.TabIndex = 181;
            this.ucTextBoxLable_title.Watermake = "";
            // 
            // dSkinLabel3
            // 
            this.dSkinLabel3.AutoSize = false;
            this.dSkinLabel3.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSkinLabel3.Location = new System.Drawing.Point(30, 14);
            this.dSkinLabel3.Name = "dSkinLabel3";
            this.dSkinLabel3.Size = new System.Drawing.Size(42, 20);
            this.dSkinLabel3.TabIndex = 174;
            this.dSkinLabel3.Text = "主题";
            // 
            // pnl_copyTo
            // 
            this.pnl_copyTo.BackColor = System.Drawing.Color.Transparent;
            this.pnl_copyTo.Controls.Add(this.txt_copyTo);
            this.pnl_copyTo.Controls.Add(this.lb_chaoSong);
            this.pnl_copyTo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_copyTo.Location = new System.Drawing.Point(0, 62);
            this.pnl_copyTo.Name = "pnl_copyTo";
            this.pnl_copyTo.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_copyTo.RightBottom")));
            this.pnl_copyTo.Size = new System.Drawing.Size(940, 38);
            this.pnl_copyTo.TabIndex = 181;
            this.pnl_copyTo.Tag = "2";
            this.pnl_copyTo.Text = "dSkinPanel2";
            // 
            // txt_copyTo
            // 
            this.txt_copyTo.BackColor = System.Drawing.Color.White;
            this.txt_copyTo.BitmapCache = false;
            this.txt_copyTo.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.txt_copyTo.DuiBackgroundRender.Radius = 2;
            this.txt_copyTo.DuiBackgroundRender.RenderBorders = true;
            this.txt_copyTo.EmptyTextWidth = 5;
            this.txt_copyTo.IsMultiline = true;
            this.txt_copyTo.LineHeight = 26;
            this.txt_copyTo.Location = new System.Drawing.Point(90, 6);
            this.txt_copyTo.Margin = new System.Windows.Forms.Padding(0);
            this.txt_copyTo.Name = "txt_copyTo";
            this.txt_copyTo.RightBottom = ((System.Drawing.Image)(resources.GetObject("txt_copyTo.RightBottom")));
            this.txt_copyTo.Size = new System.Drawing.Size(823, 26);
            this.txt_copyTo.TabIndex = 178;
            this.txt_copyTo.Tag = "2";
            this.txt_copyTo.Watermake = "";
            this.txt_copyTo.SizeChanged += new System.EventHandler(this.txt_receiver_SizeChanged);
            // 
            // lb_chaoSong
            // 
            this.lb_chaoSong.AutoSize = false;
            this.lb_chaoSong.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_chaoSong.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lb_chaoSong.Location = new System.Drawing.Point(30, 8);
            this.lb_chaoSong.Name = "lb_chaoSong";
            this.lb_chaoSong.Size = new System.Drawing.Size(42, 20);
            this.lb_chaoSong.TabIndex = 171;
            this.lb_chaoSong.Text = "抄送";
            // 
            // pnl_recipient
            // 
            this.pnl_recipient.BackColor = System.Drawing.Color.Transparent;
            this.pnl_recipient.Controls.Add(this.dSkinLabel1);
            this.pnl_recipient.Controls.Add(this.dSkinBaseControl3);
            this.pnl_recipient.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_recipient.Location = new System.Drawing.Point(0, 0);
            this.pnl_recipient.Name = "pnl_recipient";
            this.pnl_recipient.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_recipient.RightBottom")));
            this.pnl_recipient.Size = new System.Drawing.Size(940, 62);
            this.pnl_recipient.TabIndex = 180;
            this.pnl_recipient.Tag = "0";
            this.pnl_recipient.Text = "dSkinPanel1";
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.AutoSize = false;
            this.dSkinLabel1.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSkinLabel1.Location = new System.Drawing.Point(30, 31);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(42, 20);
            this.dSkinLabel1.TabIndex = 178;
            this.dSkinLabel1.Text = "模板";
            // 
            // dSkinBaseControl3
            // 
            this.dSkinBaseControl3.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.dSkinBaseControl3.DuiBackgroundRender.Radius = 2;
            this.dSkinBaseControl3.DuiBackgroundRender.RenderBorders = true;
            this.dSkinBaseControl3.DUIControls.Add(this.smddl_EmailTpl);
            this.dSkinBaseControl3.Location = new System.Drawing.Point(90, 28);
            this.dSkinBaseControl3.Name = "dSkinBaseControl3";
            this.dSkinBaseControl3.Size = new System.Drawing.Size(823, 26);
            this.dSkinBaseControl3.TabIndex = 179;
            this.dSkinBaseControl3.Text = "dSkinBaseControl3";
            // 
            // smddl_EmailTpl
            // 
            this.smddl_EmailTpl.AutoSize = false;
            this.smddl_EmailTpl.ButtonText = "新增模板";
            this.smddl_EmailTpl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.smddl_EmailTpl.DataMember = "name";
            this.smddl_EmailTpl.DefaultFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.smddl_EmailTpl.DefaultText = "请选择邮件模板";
            this.smddl_EmailTpl.DesignModeCanMove = false;
            this.smddl_EmailTpl.DesignModeCanResize = false;
            this.smddl_EmailTpl.DisBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.smddl_EmailTpl.DisBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.smddl_EmailTpl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.smddl_EmailTpl.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.smddl_EmailTpl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.smddl_EmailTpl.HovBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.smddl_EmailTpl.IconHov = null;
            this.smddl_EmailTpl.IconNor = null;
            this.smddl_EmailTpl.IsButton = false;
            this.smddl_EmailTpl.IsInsertDefaultItem = false;
            this.smddl_EmailTpl.Location = new System.Drawing.Point(0, 0);
            this.smddl_EmailTpl.MaxHeight = 200;
            this.smddl_EmailTpl.Name = "smddl_EmailTpl";
            this.smddl_EmailTpl.NorBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.smddl_EmailTpl.SearchText = "";
            this.smddl_EmailTpl.ShowButton = true;
            this.smddl_EmailTpl.ShowSearch = false;
            this.smddl_EmailTpl.Size = new System.Drawing.Size(823, 26);
            this.smddl_EmailTpl.ClickButton += new System.EventHandler(this.smddl_EmailTpl_ClickButton);
            this.smddl_EmailTpl.SelectChange += new System.EventHandler<EVLAVAN.HR.Controls.DropDownListSelectChangeEventArgs>(this.smddl_EmailTpl_SelectChange);
            // 
            // pnl_bottom
            // 
            this.pnl_bottom.BackColor = System.Drawing.Color.Transparent;
            this.pnl_bottom.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.pnl_bottom.Controls.Add(this.ucEmailAttachAdd_my);
            this.pnl_bottom.Controls.Add(this.pnl_send_bottom);
            this.pnl_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_bottom.Location = new System.Drawing.Point(0, 534);
            this.pnl_bottom.Name = "pnl_bottom";
            this.pnl_bottom.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_bottom.RightBottom")));
            this.pnl_bottom.Size = new System.Drawing.Size(940, 135);
            this.pnl_bottom.TabIndex = 95;
            this.pnl_bottom.Text = "dSkinPanel1";
            // 
            // pnl_send_bottom
            // 
            this.pnl_send_bottom.BackColor = System.Drawing.Color.White;
            this.pnl_send_bottom.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.pnl_send_bottom.Controls.Add(this.dSkinBaseControl2);
            this.pnl_send_bottom.Controls.Add(this.btn_preview);
            this.pnl_send_bottom.Controls.Add(this.dSkinLabel4);
            this.pnl_send_bottom.Controls.Add(this.lb_msg);
            this.pnl_send_bottom.Controls.Add(this.btn_cancle);
            this.pnl_send_bottom.Controls.Add(this.btn_send);
            this.pnl_send_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_send_bottom.Location = new System.Drawing.Point(0, 65);
            this.pnl_send_bottom.Name = "pnl_send_bottom";
            this.pnl_send_bottom.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_send_bottom.RightBottom")));
            this.pnl_send_bottom.Size = new System.Drawing.Size(940, 70);
            this.pnl_send_bottom.TabIndex = 94;
            this.pnl_send_bottom.Text = "dSkinPanel1";
            // 
            // dSkinBaseControl2
            // 
            this.dSkinBaseControl2.DUIControls.Add(this.ddl_SendEmail);
            this.dSkinBaseControl2.Location = new System.Drawing.Point(90, 24);
            this.dSkinBaseControl2.Name = "dSkinBaseControl2";
            this.dSkinBaseControl2.Size = new System.Drawing.Size(210, 26);
            this.dSkinBaseControl2.TabIndex = 170;
            this.dSkinBaseControl2.Text = "dSkinBaseControl2";
            // 
            // ddl_SendEmail
            // 
            this.ddl_SendEmail.AutoSize = false;
            this.ddl_SendEmail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ddl_SendEmail.DefaultFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.ddl_SendEmail.DefaultText = "请选择";
            this.ddl_SendEmail.DisBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.ddl_SendEmail.DisBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ddl_SendEmail.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ddl_SendEmail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.ddl_SendEmail.HovBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.ddl_SendEmail.IconHov = null;
            this.ddl_SendEmail.IconNor = null;
            this.ddl_SendEmail.IsButton = false;
            this.ddl_SendEmail.IsInsertDefaultItem = true;
            this.ddl_SendEmail.Location = new System.Drawing.Point(0, 0);
            this.ddl_SendEmail.Name = "ddl_SendEmail";
            this.ddl_SendEmail.NorBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.ddl_SendEmail.SearchText = "";
            this.ddl_SendEmail.ShowButton = false;
            this.ddl_SendEmail.ShowSearch = false;
            this.ddl_SendEmail.Size = new System.Drawing.Size(200, 26);
            // 
            // btn_preview
            // 
            this.btn_preview.AdaptImage = true;
            this.btn_preview.BaseColor = System.Drawing.Color.Empty;
            this.btn_preview.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_preview.ButtonBorderColor = System.Drawing.Color.Gray;
            this.btn_preview.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_preview.ButtonBorderPenHov = null;
            this.btn_preview.ButtonBorderWidth = 1;
            this.btn_preview.ButtonStyle = default(EVLAVAN.HR.Controls.ButtonStyle);
            this.btn_preview.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_preview.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_preview.DisIcon = null;
            this.btn_preview.DisImage = null;
            this.btn_preview.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.btn_preview.DuiBackgroundRender.Radius = 32;
            this.btn_preview.DuiBackgroundRender.RenderBorders = true;
            this.btn_preview.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_preview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_preview.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_preview.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.btn_preview.HoverIcon = null;
            this.btn_preview.HoverImage = null;
            this.btn_preview.HoverIsShowButtonBorder = false;
            this.btn_preview.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_preview.HoverTextColor = System.Drawing.Color.White;
            this.btn_preview.Icon = null;
            this.btn_preview.IconLocationType = 1;
            this.btn_preview.IconPadding = 0;
            this.btn_preview.IconTopPadding = 5;
            this.btn_preview.IconToTextPadding = 0;
            this.btn_preview.IsAutoCreatButtonBorderPenNor = false;
            this.btn_preview.IsDrawText = false;
            this.btn_preview.IsIconLeftToRight = true;
            this.btn_preview.IsShowText = true;
            this.btn_preview.Location = new System.Drawing.Point(430, 19);
            this.btn_preview.Name = "btn_preview";
            this.btn_preview.NormalImage = null;
            this.btn_preview.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.btn_preview.PressedIcon = null;
            this.btn_preview.PressedImage = null;
            this.btn_preview.PressedTextColor = System.Drawing.Color.White;
            this.btn_preview.Radius = 32;
            this.btn_preview.ShowButtonBorder = false;
            this.btn_preview.Size = new System.Drawing.Size(80, 32);
            this.btn_preview.TabIndex = 156;
            this.btn_preview.Text = "预览";
            this.btn_preview.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_preview.TextPadding = 0;
            this.btn_preview.Click += new System.EventHandler(this.btn_preview_Click);
            // 
            // dSkinLabel4
            // 
            this.dSkinLabel4.AutoSize = false;
            this.dSkinLabel4.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSkinLabel4.Location = new System.Drawing.Point(33, 26);
            this.dSkinLabel4.Name = "dSkinLabel4";
            this.dSkinLabel4.Size = new System.Drawing.Size(51, 20);
            this.dSkinLabel4.TabIndex = 169;
            this.dSkinLabel4.Text = "发件人";
            // 
            // lb_msg
            // 
            this.lb_msg.AutoEllipsis = true;
            this.lb_msg.AutoSize = false;
            this.lb_msg.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_msg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(76)))), ((int)(((byte)(77)))));
            this.lb_msg.Location = new System.Drawing.Point(1, -1);
            this.lb_msg.Name = "lb_msg";
            this.lb_msg.Size = new System.Drawing.Size(323, 20);
            this.lb_msg.TabIndex = 155;
            this.lb_msg.Text = "提示信息";
            this.lb_msg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lb_msg.Visible = false;
            // 
            // btn_cancle
            // 
            this.btn_cancle.AdaptImage = true;
            this.btn_cancle.BackColor = System.Drawing.Color.White;
            this.btn_cancle.BaseColor = System.Drawing.Color.Transparent;
            this.btn_cancle.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_cancle.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.btn_cancle.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_cancle.ButtonBorderPenHov = null;
            this.btn_cancle.ButtonBorderWidth = 1;
            this.btn_cancle.ButtonStyle = default(EVLAVAN.HR.Controls.ButtonStyle);
            this.btn_cancle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_cancle.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_cancle.DisIcon = null;
            this.btn_cancle.DisImage = null;
            this.btn_cancle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_cancle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btn_cancle.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_cancle.HoverColor = System.Drawing.Color.White;
            this.btn_cancle.HoverIcon = null;
            this.btn_cancle.HoverImage = null;
            this.btn_cancle.HoverIsShowButtonBorder = true;
            this.btn_cancle.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_cancle.HoverTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_cancle.Icon = null;
            this.btn_cancle.IconLocationType = 1;
            this.btn_cancle.IconPadding = 0;
            this.btn_cancle.IconTopPadding = 0;
            this.btn_cancle.IconToTextPadding = 0;
            this.btn_cancle.IsAutoCreatButtonBorderPenNor = false;
            this.btn_cancle.IsDrawText = false;
            this.btn_cancle.IsIconLeftToRight = true;
            this.btn_cancle.IsShowText = true;
            this.btn_cancle.Location = new System.Drawing.Point(330, 19);
            this.btn_cancle.Name = "btn_cancle";
            this.btn_cancle.NormalImage = null;
            this.btn_cancle.PressColor = System.Drawing.Color.White;
            this.btn_cancle.PressedIcon = null;
            this.btn_cancle.PressedImage = null;
            this.btn_cancle.PressedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_cancle.Radius = 32;
            this.btn_cancle.ShowButtonBorder = true;
            this.btn_cancle.Size = new System.Drawing.Size(80, 32);
            this.btn_cancle.TabIndex = 153;
            this.btn_cancle.Text = "确定";
            this.btn_cancle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_cancle.TextPadding = 0;
            this.btn_cancle.Click += new System.EventHandler(this.btn_cancle_Click);
            // 
            // btn_send
            // 
            this.btn_send.AdaptImage = true;
            this.btn_send.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_send.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_send.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_send.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_send.ButtonBorderPenHov = null;
            this.btn_send.ButtonBorderWidth = 1;
            this.btn_send.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Primary;
            this.btn_send.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_send.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_send.DisIcon = null;
            this.btn_send.DisImage = null;
            this.btn_send.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_send.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_send.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_send.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.btn_send.HoverIcon = null;
            this.btn_send.HoverImage = null;
            this.btn_send.HoverIsShowButtonBorder = true;
            this.btn_send.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.btn_send.HoverTextColor = System.Drawing.Color.Empty;
            this.btn_send.Icon = null;
            this.btn_send.IconLocationType = 1;
            this.btn_send.IconPadding = 0;
            this.btn_send.IconTopPadding = 5;
            this.btn_send.IconToTextPadding = 0;
            this.btn_send.IsAutoCreatButtonBorderPenNor = false;
            this.btn_send.IsDrawText = false;
            this.btn_send.IsIconLeftToRight = true;
            this.btn_send.IsShowText = true;
            this.btn_send.Location = new System.Drawing.Point(530, 19);
            this.btn_send.Name = "btn_send";
            this.btn_send.NormalImage = null;
            this.btn_send.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.btn_send.PressedIcon = null;
            this.btn_send.PressedImage = null;
            this.btn_send.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_send.Radius = 32;
            this.btn_send.ShowButtonBorder = true;
            this.btn_send.Size = new System.Drawing.Size(80, 32);
            this.btn_send.TabIndex = 8;
            this.btn_send.Text = "发送";
            this.btn_send.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_send.TextPadding = 0;
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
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
            this.pnl_loading.Size = new System.Drawing.Size(940, 669);
            this.pnl_loading.TabIndex = 157;
            this.pnl_loading.Text = "dSkinPanel4";
            this.pnl_loading.Visible = false;
            // 
            // lb_loading
            // 
            this.lb_loading.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_loading.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(75)))), ((int)(((byte)(52)))));
            this.lb_loading.Location = new System.Drawing.Point(374, 324);
            this.lb_loading.Name = "lb_loading";
            this.lb_loading.Size = new System.Drawing.Size(193, 21);
            this.lb_loading.TabIndex = 1;
            this.lb_loading.Text = "页面加载失败，请关闭后重试";
            this.lb_loading.Visible = false;
            // 
            // pic_loading
            // 
            this.pic_loading.Image = global::EVLAVAN.HR.Main.Properties.Resources.loading_85;
            this.pic_loading.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.loading_85};
            this.pic_loading.Location = new System.Drawing.Point(430, 294);
            this.pic_loading.Name = "pic_loading";
            this.pic_loading.Size = new System.Drawing.Size(80, 80);
            this.pic_loading.TabIndex = 0;
            this.pic_loading.Text = "dSkinPictureBox1";
            // 
            // ucEmailAttachAdd_my
            // 
            this.ucEmailAttachAdd_my.BackColor = System.Drawing.Color.Transparent;
            this.ucEmailAttachAdd_my.BitmapCache = false;
            this.ucEmailAttachAdd_my.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucEmailAttachAdd_my.List_attach = null;
            this.ucEmailAttachAdd_my.Location = new System.Drawing.Point(0, 0);
            this.ucEmailAttachAdd_my.Name = "ucEmailAttachAdd_my";
            this.ucEmailAttachAdd_my.RightBottom = ((System.Drawing.Image)(resources.GetObject("ucEmailAttachAdd_my.RightBottom")));
            this.ucEmailAttachAdd_my.Size = new System.Drawing.Size(940, 65);
            this.ucEmailAttachAdd_my.TabIndex = 95;
            // 
            // FrmWriteEmailByTpl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(940, 713);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmWriteEmailByTpl.CloseBox.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmWriteEmailByTpl.CloseBox.NormalImage")));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.pnl_base);
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmWriteEmailByTpl.MaxBox.HoverImage")));
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmWriteEmailByTpl.MaxBox.NormalImage")));
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(37, 39);
            this.Name = "FrmWriteEmailByTpl";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmWriteEmailByTpl.NormalBox.HoverImage")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmWriteEmailByTpl.NormalBox.NormalImage")));
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(37, 39);
            this.Text = "邀请录用邮件";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmWriteEmail_FormClosing);
            this.Load += new System.EventHandler(this.FrmWriteEmail_Load);
            this.pnl_base.ResumeLayout(false);
            this.pnl_main.ResumeLayout(false);
            this.pnl_top.ResumeLayout(false);
            this.pnl_theme.ResumeLayout(false);
            this.pnl_copyTo.ResumeLayout(false);
            this.pnl_recipient.ResumeLayout(false);
            this.smddl_EmailTpl.ResumeLayout();
            this.pnl_bottom.ResumeLayout(false);
            this.pnl_send_bottom.ResumeLayout(false);
            this.ddl_SendEmail.ResumeLayout();
            this.pnl_loading.ResumeLayout(false);
            this.pnl_loading.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DSkin.Controls.DSkinPanel pnl_main;
        private DSkin.Controls.DSkinPanel pnl_top;
        private DSkin.Controls.DSkinPanel pnl_content;
        private DSkin.Controls.DSkinPanel pnl_bottom;
        private DSkin.Controls.DSkinLabel dSkinLabel4;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl2;
        private DSkin.Controls.DSkinLabel lb_chaoSong;
        private EVLAVAN.HR.Main.usContrl.Common.ucTextBoxMailLable txt_copyTo;
        private DSkin.Controls.DSkinPanel pnl_recipient;
        private DSkin.Controls.DSkinPanel pnl_copyTo;
        private DSkin.Controls.DSkinPanel pnl_theme;
        private DSkin.Controls.DSkinLabel dSkinLabel3;
        private DSkin.Controls.DSkinPanel pnl_send_bottom;
        private DSkin.Controls.DSkinLabel lb_msg;
        private EVLAVAN.HR.Controls.SmButton btn_cancle;
        private EVLAVAN.HR.Controls.SmButton btn_send;
        private DSkin.Controls.DSkinPanel pnl_base;
        private DSkin.Controls.DSkinPanel pnl_loading;
        private DSkin.Controls.DSkinLabel lb_loading;
        private DSkin.Controls.DSkinPictureBox pic_loading;
        private EVLAVAN.HR.Controls.SmButton btn_preview;
        private EVLAVAN.HR.Main.usContrl.Common.ucTextBoxLable ucTextBoxLable_title;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl3;
        private EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList smddl_EmailTpl;
        private EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList ddl_SendEmail;
        private EVLAVAN.HR.Main.usContrl.Email.ucEmailAttachAdd ucEmailAttachAdd_my;
    }
}
