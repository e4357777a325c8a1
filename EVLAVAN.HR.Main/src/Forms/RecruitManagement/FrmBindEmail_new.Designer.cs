namespace EVLAVAN.HR.Main.Forms.RecruitManagement
{
    public partial class FrmBindEmail_new : EVLAVAN.HR.Main.Forms.BaseForm.FrmBaseForm
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBindEmail_new));
            this.pnl_main = new DSkin.Controls.DSkinPanel();
            this.pnl_content = new DSkin.Controls.DSkinPanel();
            this.txt_time = new EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon();
            this.txt_SmtpPort = new EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon();
            this.txt_SMTP = new EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon();
            this.txt_popOrImapSport = new EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon();
            this.txt_PopUrl = new EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon();
            this.lb_mail = new DSkin.Controls.DSkinLabel();
            this.base_time = new DSkin.Controls.DSkinBaseControl();
            this.ucSelectMail_my = new EVLAVAN.HR.Main.usContrl.ucSelectTemplDropDown();
            this.dSkinLabel11 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel10 = new DSkin.Controls.DSkinLabel();
            this.lb_mail_time = new DSkin.Controls.DSkinLabel();
            this.cbk_time = new DSkin.Controls.DSkinCheckBox();
            this.dSkinLabel8 = new DSkin.Controls.DSkinLabel();
            this.cbk_SSL_smtp = new DSkin.Controls.DSkinCheckBox();
            this.lb_type_showName = new DSkin.Controls.DSkinLabel();
            this.base_serverType = new DSkin.Controls.DSkinBaseControl();
            this.ucSelectServiceType_my = new EVLAVAN.HR.Main.usContrl.ucSelectTemplDropDown();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel6 = new DSkin.Controls.DSkinLabel();
            this.cbk_SSL_popOrImap = new DSkin.Controls.DSkinCheckBox();
            this.pnl_top = new DSkin.Controls.DSkinPanel();
            this.txt_PSW = new EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon();
            this.txt_EmailName = new EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon();
            this.txt_Email = new EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon();
            this.lb_set = new DSkin.Controls.DSkinLabel();
            this.pic_set = new DSkin.DirectUI.DuiPictureBox();
            this.dSkinLabel4 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel3 = new DSkin.Controls.DSkinLabel();
            this.lb_password = new DSkin.Controls.DSkinLabel();
            this.pnl_bottom = new DSkin.Controls.DSkinPanel();
            this.base_Va = new DSkin.Controls.DSkinBaseControl();
            this.duiPictureBox1 = new DSkin.DirectUI.DuiPictureBox();
            this.duilb_msg = new DSkin.DirectUI.DuiHtmlLabel();
            this.ucButton1 = new EVLAVAN.HR.Controls.SmButton();
            this.ucButton_Ok = new EVLAVAN.HR.Controls.SmButton();
            this.pic_help = new DSkin.Controls.DSkinPictureBox();
            this.pnl_loading = new DSkin.Controls.DSkinPanel();
            this.dSkinLabel13 = new DSkin.Controls.DSkinLabel();
            this.dSkinPictureBox2 = new DSkin.Controls.DSkinPictureBox();
            this.dSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.pnl_main.SuspendLayout();
            this.pnl_content.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucSelectMail_my.InnerListBox)).BeginInit();
            this.ucSelectMail_my.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucSelectServiceType_my.InnerListBox)).BeginInit();
            this.ucSelectServiceType_my.SuspendLayout();
            this.pnl_top.SuspendLayout();
            this.pnl_bottom.SuspendLayout();
            this.pnl_loading.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_main
            // 
            this.pnl_main.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnl_main.BackColor = System.Drawing.Color.Transparent;
            this.pnl_main.Controls.Add(this.pnl_content);
            this.pnl_main.Controls.Add(this.pnl_top);
            this.pnl_main.Controls.Add(this.pnl_bottom);
            this.pnl_main.Location = new System.Drawing.Point(0, 41);
            this.pnl_main.Name = "pnl_main";
            this.pnl_main.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_main.RightBottom")));
            this.pnl_main.Size = new System.Drawing.Size(560, 505);
            this.pnl_main.TabIndex = 92;
            this.pnl_main.Text = "dSkinPanel3";
            // 
            // pnl_content
            // 
            this.pnl_content.BackColor = System.Drawing.Color.Transparent;
            this.pnl_content.Controls.Add(this.txt_time);
            this.pnl_content.Controls.Add(this.txt_SmtpPort);
            this.pnl_content.Controls.Add(this.txt_SMTP);
            this.pnl_content.Controls.Add(this.txt_popOrImapSport);
            this.pnl_content.Controls.Add(this.txt_PopUrl);
            this.pnl_content.Controls.Add(this.lb_mail);
            this.pnl_content.Controls.Add(this.base_time);
            this.pnl_content.Controls.Add(this.dSkinLabel11);
            this.pnl_content.Controls.Add(this.dSkinLabel10);
            this.pnl_content.Controls.Add(this.lb_mail_time);
            this.pnl_content.Controls.Add(this.cbk_time);
            this.pnl_content.Controls.Add(this.dSkinLabel8);
            this.pnl_content.Controls.Add(this.cbk_SSL_smtp);
            this.pnl_content.Controls.Add(this.lb_type_showName);
            this.pnl_content.Controls.Add(this.base_serverType);
            this.pnl_content.Controls.Add(this.dSkinLabel2);
            this.pnl_content.Controls.Add(this.dSkinLabel1);
            this.pnl_content.Controls.Add(this.dSkinLabel6);
            this.pnl_content.Controls.Add(this.cbk_SSL_popOrImap);
            this.pnl_content.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_content.Location = new System.Drawing.Point(0, 190);
            this.pnl_content.Name = "pnl_content";
            this.pnl_content.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_content.RightBottom")));
            this.pnl_content.Size = new System.Drawing.Size(560, 245);
            this.pnl_content.TabIndex = 95;
            this.pnl_content.Text = "dSkinPanel1";
            this.pnl_content.Visible = false;
            // 
            // txt_time
            // 
            this.txt_time.BackColor = System.Drawing.Color.White;
            this.txt_time.BitmapCache = false;
            this.txt_time.ClearButtonHover = null;
            this.txt_time.ClearButtonNor = null;
            this.txt_time.ClearButtonWith = 30;
            this.txt_time.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.txt_time.DuiBackgroundRender.Radius = 4;
            this.txt_time.DuiBackgroundRender.RenderBorders = true;
            this.txt_time.Icon = null;
            this.txt_time.IconCursor = System.Windows.Forms.Cursors.Default;
            this.txt_time.IconDock = System.Windows.Forms.DockStyle.None;
            this.txt_time.IconHover = null;
            this.txt_time.IconWidth = 0;
            this.txt_time.IsShowClear = false;
            this.txt_time.IsShowSplitters = false;
            this.txt_time.Location = new System.Drawing.Point(289, 144);
            this.txt_time.Name = "txt_time";
            this.txt_time.RightBottom = ((System.Drawing.Image)(resources.GetObject("txt_time.RightBottom")));
            this.txt_time.Size = new System.Drawing.Size(40, 26);
            this.txt_time.SplittersColor = System.Drawing.Color.Empty;
            this.txt_time.SplittersHeight = 12;
            this.txt_time.TabIndex = 11;
            this.txt_time.Text = "20";
            this.txt_time.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_time.TextPadding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.txt_time.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.txt_time.WaterFont = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_time.WaterText = null;
            this.txt_time.KeyPress += new System.EventHandler<System.Windows.Forms.KeyPressEventArgs>(this.txt_time_KeyPress);
            // 
            // txt_SmtpPort
            // 
            this.txt_SmtpPort.BackColor = System.Drawing.Color.White;
            this.txt_SmtpPort.BitmapCache = false;
            this.txt_SmtpPort.ClearButtonHover = null;
            this.txt_SmtpPort.ClearButtonNor = null;
            this.txt_SmtpPort.ClearButtonWith = 30;
            this.txt_SmtpPort.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.txt_SmtpPort.DuiBackgroundRender.Radius = 4;
            this.txt_SmtpPort.DuiBackgroundRender.RenderBorders = true;
            this.txt_SmtpPort.Icon = null;
            this.txt_SmtpPort.IconCursor = System.Windows.Forms.Cursors.Default;
            this.txt_SmtpPort.IconDock = System.Windows.Forms.DockStyle.None;
            this.txt_SmtpPort.IconHover = null;
            this.txt_SmtpPort.IconWidth = 0;
            this.txt_SmtpPort.IsShowClear = false;
            this.txt_SmtpPort.IsShowSplitters = false;
            this.txt_SmtpPort.Location = new System.Drawing.Point(471, 97);
            this.txt_SmtpPort.Name = "txt_SmtpPort";
            this.txt_SmtpPort.RightBottom = ((System.Drawing.Image)(resources.GetObject("txt_SmtpPort.RightBottom")));
            this.txt_SmtpPort.Size = new System.Drawing.Size(60, 26);
            this.txt_SmtpPort.SplittersColor = System.Drawing.Color.Empty;
            this.txt_SmtpPort.SplittersHeight = 12;
            this.txt_SmtpPort.TabIndex = 9;
            this.txt_SmtpPort.Text = "465";
            this.txt_SmtpPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_SmtpPort.TextPadding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.txt_SmtpPort.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.txt_SmtpPort.WaterFont = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_SmtpPort.WaterText = null;
            this.txt_SmtpPort.KeyPress += new System.EventHandler<System.Windows.Forms.KeyPressEventArgs>(this.txt_time_KeyPress);
            // 
            // txt_SMTP
            // 
            this.txt_SMTP.BackColor = System.Drawing.Color.White;
            this.txt_SMTP.BitmapCache = false;
            this.txt_SMTP.ClearButtonHover = null;
            this.txt_SMTP.ClearButtonNor = null;
            this.txt_SMTP.ClearButtonWith = 30;
            this.txt_SMTP.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.txt_SMTP.DuiBackgroundRender.Radius = 4;
            this.txt_SMTP.DuiBackgroundRender.RenderBorders = true;
            this.txt_SMTP.Icon = null;
            this.txt_SMTP.IconCursor = System.Windows.Forms.Cursors.Default;
            this.txt_SMTP.IconDock = System.Windows.Forms.DockStyle.None;
            this.txt_SMTP.IconHover = null;
            this.txt_SMTP.IconWidth = 0;
            this.txt_SMTP.IsShowClear = false;
            this.txt_SMTP.IsShowSplitters = false;
            this.txt_SMTP.Location = new System.Drawing.Point(149, 97);
            this.txt_SMTP.Name = "txt_SMTP";
            this.txt_SMTP.RightBottom = ((System.Drawing.Image)(resources.GetObject("txt_SMTP.RightBottom")));
            this.txt_SMTP.Size = new System.Drawing.Size(180, 26);
            this.txt_SMTP.SplittersColor = System.Drawing.Color.Empty;
            this.txt_SMTP.SplittersHeight = 12;
            this.txt_SMTP.TabIndex = 7;
            this.txt_SMTP.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_SMTP.TextPadding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.txt_SMTP.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.txt_SMTP.WaterFont = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_SMTP.WaterText = null;
            // 
            // txt_popOrImapSport
            // 
            this.txt_popOrImapSport.BackColor = System.Drawing.Color.White;
            this.txt_popOrImapSport.BitmapCache = false;
            this.txt_popOrImapSport.ClearButtonHover = null;
            this.txt_popOrImapSport.ClearButtonNor = null;
            this.txt_popOrImapSport.ClearButtonWith = 30;
            this.txt_popOrImapSport.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.txt_popOrImapSport.DuiBackgroundRender.Radius = 4;
            this.txt_popOrImapSport.DuiBackgroundRender.RenderBorders = true;
            this.txt_popOrImapSport.Icon = null;
            this.txt_popOrImapSport.IconCursor = System.Windows.Forms.Cursors.Default;
            this.txt_popOrImapSport.IconDock = System.Windows.Forms.DockStyle.None;
            this.txt_popOrImapSport.IconHover = null;
            this.txt_popOrImapSport.IconWidth = 0;
            this.txt_popOrImapSport.IsShowClear = false;
            this.txt_popOrImapSport.IsShowSplitters = false;
            this.txt_popOrImapSport.Location = new System.Drawing.Point(471, 51);
            this.txt_popOrImapSport.Name = "txt_popOrImapSport";
            this.txt_popOrImapSport.RightBottom = ((System.Drawing.Image)(resources.GetObject("txt_popOrImapSport.RightBottom")));
            this.txt_popOrImapSport.Size = new System.Drawing.Size(60, 26);
            this.txt_popOrImapSport.SplittersColor = System.Drawing.Color.Empty;
            this.txt_popOrImapSport.SplittersHeight = 12;
            this.txt_popOrImapSport.TabIndex = 6;
            this.txt_popOrImapSport.Text = "995";
            this.txt_popOrImapSport.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_popOrImapSport.TextPadding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.txt_popOrImapSport.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.txt_popOrImapSport.WaterFont = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_popOrImapSport.WaterText = null;
            this.txt_popOrImapSport.KeyPress += new System.EventHandler<System.Windows.Forms.KeyPressEventArgs>(this.txt_time_KeyPress);
            // 
            // txt_PopUrl
            // 
            this.txt_PopUrl.BackColor = System.Drawing.Color.White;
            this.txt_PopUrl.BitmapCache = false;
            this.txt_PopUrl.ClearButtonHover = null;
            this.txt_PopUrl.ClearButtonNor = null;
            this.txt_PopUrl.ClearButtonWith = 30;
            this.txt_PopUrl.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.txt_PopUrl.DuiBackgroundRender.Radius = 4;
            this.txt_PopUrl.DuiBackgroundRender.RenderBorders = true;
            this.txt_PopUrl.Icon = null;
            this.txt_PopUrl.IconCursor = System.Windows.Forms.Cursors.Default;
            this.txt_PopUrl.IconDock = System.Windows.Forms.DockStyle.None;
            this.txt_PopUrl.IconHover = null;
            this.txt_PopUrl.IconWidth = 0;
            this.txt_PopUrl.IsShowClear = false;
            this.txt_PopUrl.IsShowSplitters = false;
            this.txt_PopUrl.Location = new System.Drawing.Point(149, 51);
            this.txt_PopUrl.Name = "txt_PopUrl";
            this.txt_PopUrl.RightBottom = ((System.Drawing.Image)(resources.GetObject("txt_PopUrl.RightBottom")));
            this.txt_PopUrl.Size = new System.Drawing.Size(180, 26);
            this.txt_PopUrl.SplittersColor = System.Drawing.Color.Empty;
            this.txt_PopUrl.SplittersHeight = 12;
            this.txt_PopUrl.TabIndex = 4;
            this.txt_PopUrl.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_PopUrl.TextPadding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.txt_PopUrl.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.txt_PopUrl.WaterFont = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_PopUrl.WaterText = null;
            // 
            // lb_mail
            // 
            this.lb_mail.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_mail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lb_mail.Location = new System.Drawing.Point(241, 197);
            this.lb_mail.Name = "lb_mail";
            this.lb_mail.Size = new System.Drawing.Size(106, 21);
            this.lb_mail.TabIndex = 166;
            this.lb_mail.Text = "@qq.com";
            this.lb_mail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // base_time
            // 
            this.base_time.DUIControls.Add(this.ucSelectMail_my);
            this.base_time.Location = new System.Drawing.Point(136, 195);
            this.base_time.Name = "base_time";
            this.base_time.Size = new System.Drawing.Size(100, 26);
            this.base_time.TabIndex = 165;
            this.base_time.Text = "dSkinBaseControl1";
            // 
            // ucSelectMail_my
            // 
            this.ucSelectMail_my.AutoDrawSelecedItem = false;
            this.ucSelectMail_my.AutoEllipsis = true;
            this.ucSelectMail_my.BackColor = System.Drawing.Color.White;
            this.ucSelectMail_my.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ucSelectMail_my.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucSelectMail_my.DefaultText = "";
            this.ucSelectMail_my.DisplayMember = null;
            this.ucSelectMail_my.DropDownSize = new System.Drawing.Size(300, 81);
            this.ucSelectMail_my.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucSelectMail_my.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.ucSelectMail_my.HoverColor = System.Drawing.Color.White;
            // 
            // ucSelectMail_my.InnerListBox
            // 
            this.ucSelectMail_my.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.ucSelectMail_my.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.ucSelectMail_my.InnerListBox.Margin = new System.Windows.Forms.Padding(0);
            this.ucSelectMail_my.InnerListBox.Name = "";
            this.ucSelectMail_my.InnerListBox.ScrollBarWidth = 12;
            this.ucSelectMail_my.InnerListBox.ShowScrollBar = false;
            this.ucSelectMail_my.InnerListBox.Size = new System.Drawing.Size(0, 25);
            this.ucSelectMail_my.InnerListBox.TabIndex = 0;
            this.ucSelectMail_my.InnerListBox.Value = 0D;
            this.ucSelectMail_my.List_DataSource = null;
            this.ucSelectMail_my.Location = new System.Drawing.Point(0, 0);
            this.ucSelectMail_my.Name = "ucSelectMail_my";
            this.ucSelectMail_my.PressColor = System.Drawing.Color.White;
            this.ucSelectMail_my.Radius = 4;
            this.ucSelectMail_my.SelectCB = null;
            this.ucSelectMail_my.ShowArrow = false;
            this.ucSelectMail_my.Size = new System.Drawing.Size(100, 26);
            this.ucSelectMail_my.TabIndex = 12;
            this.ucSelectMail_my.TextInnerPadding = new System.Windows.Forms.Padding(18, 0, 0, 0);
            // 
            // ucSelectMail_my.ToolStripDropDown
            // 
            this.ucSelectMail_my.ToolStripDropDown.BackColor = System.Drawing.Color.White;
            this.ucSelectMail_my.ToolStripDropDown.BorderColor = System.Drawing.Color.White;
            this.ucSelectMail_my.ToolStripDropDown.DropShadowEnabled = false;
            this.ucSelectMail_my.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.ucSelectMail_my.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.ucSelectMail_my.ToolStripDropDown.Name = "toolStripDropDown1";
            this.ucSelectMail_my.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.ucSelectMail_my.ToolStripDropDown.Resizable = false;
            this.ucSelectMail_my.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.White;
            this.ucSelectMail_my.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.ucSelectMail_my.ToolStripDropDown.Size = new System.Drawing.Size(18, 25);
            this.ucSelectMail_my.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
            this.ucSelectMail_my.ValueMember = null;
            // 
            // dSkinLabel11
            // 
            this.dSkinLabel11.AutoSize = false;
            this.dSkinLabel11.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSkinLabel11.Location = new System.Drawing.Point(333, 149);
            this.dSkinLabel11.Name = "dSkinLabel11";
            this.dSkinLabel11.Size = new System.Drawing.Size(36, 15);
            this.dSkinLabel11.TabIndex = 164;
            this.dSkinLabel11.Text = "条/秒";
            this.dSkinLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dSkinLabel10
            // 
            this.dSkinLabel10.AutoSize = false;
            this.dSkinLabel10.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSkinLabel10.Location = new System.Drawing.Point(255, 149);
            this.dSkinLabel10.Name = "dSkinLabel10";
            this.dSkinLabel10.Size = new System.Drawing.Size(29, 15);
            this.dSkinLabel10.TabIndex = 163;
            this.dSkinLabel10.Text = "每隔";
            this.dSkinLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb_mail_time
            // 
            this.lb_mail_time.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_mail_time.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lb_mail_time.Location = new System.Drawing.Point(30, 197);
            this.lb_mail_time.Name = "lb_mail_time";
            this.lb_mail_time.Size = new System.Drawing.Size(106, 21);
            this.lb_mail_time.TabIndex = 161;
            this.lb_mail_time.Text = "收件时间";
            this.lb_mail_time.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbk_time
            // 
            this.cbk_time.Borders.BottomColor = System.Drawing.Color.Transparent;
            this.cbk_time.Borders.LeftColor = System.Drawing.Color.Transparent;
            this.cbk_time.Borders.RightColor = System.Drawing.Color.Transparent;
            this.cbk_time.Borders.TopColor = System.Drawing.Color.Transparent;
            this.cbk_time.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbk_time.Checked = true;
            this.cbk_time.CheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            this.cbk_time.CheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            this.cbk_time.CheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            this.cbk_time.CheckFlagColor = System.Drawing.Color.White;
            this.cbk_time.CheckFlagColorDisabled = System.Drawing.Color.Transparent;
            this.cbk_time.CheckRectBackColorDisabled = System.Drawing.Color.Transparent;
            this.cbk_time.CheckRectBackColorHighLight = System.Drawing.Color.Transparent;
            this.cbk_time.CheckRectBackColorNormal = System.Drawing.Color.Transparent;
            this.cbk_time.CheckRectBackColorPressed = System.Drawing.Color.Transparent;
            this.cbk_time.CheckRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.cbk_time.CheckRectColorDisabled = System.Drawing.Color.Transparent;
            this.cbk_time.CheckRectWidth = 16;
            this.cbk_time.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbk_time.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbk_time.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cbk_time.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.cbk_time.InnerPaddingWidth = 2;
            this.cbk_time.InnerRectInflate = 3;
            this.cbk_time.Location = new System.Drawing.Point(148, 146);
            this.cbk_time.Name = "cbk_time";
            this.cbk_time.Size = new System.Drawing.Size(102, 21);
            this.cbk_time.SpaceBetweenCheckMarkAndText = 3;
            this.cbk_time.TabIndex = 10;
            this.cbk_time.Text = "上次连接时间";
            this.cbk_time.TextColorDisabled = System.Drawing.Color.Gray;
            this.cbk_time.TextOffset = new System.Drawing.Point(5, 0);
            this.cbk_time.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.cbk_time.UncheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_hov;
            this.cbk_time.UncheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_nor;
            this.cbk_time.UncheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_hov;
            // 
            // dSkinLabel8
            // 
            this.dSkinLabel8.AutoSize = false;
            this.dSkinLabel8.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSkinLabel8.Location = new System.Drawing.Point(436, 102);
            this.dSkinLabel8.Name = "dSkinLabel8";
            this.dSkinLabel8.Size = new System.Drawing.Size(33, 15);
            this.dSkinLabel8.TabIndex = 159;
            this.dSkinLabel8.Text = "端口";
            this.dSkinLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbk_SSL_smtp
            // 
            this.cbk_SSL_smtp.Borders.BottomColor = System.Drawing.Color.Transparent;
            this.cbk_SSL_smtp.Borders.LeftColor = System.Drawing.Color.Transparent;
            this.cbk_SSL_smtp.Borders.RightColor = System.Drawing.Color.Transparent;
            this.cbk_SSL_smtp.Borders.TopColor = System.Drawing.Color.Transparent;
            this.cbk_SSL_smtp.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbk_SSL_smtp.Checked = false;
            this.cbk_SSL_smtp.CheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            this.cbk_SSL_smtp.CheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            this.cbk_SSL_smtp.CheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            this.cbk_SSL_smtp.CheckFlagColor = System.Drawing.Color.White;
            this.cbk_SSL_smtp.CheckFlagColorDisabled = System.Drawing.Color.Transparent;
            this.cbk_SSL_smtp.CheckRectBackColorDisabled = System.Drawing.Color.Transparent;
            this.cbk_SSL_smtp.CheckRectBackColorHighLight = System.Drawing.Color.Transparent;
            this.cbk_SSL_smtp.CheckRectBackColorNormal = System.Drawing.Color.Transparent;
            this.cbk_SSL_smtp.CheckRectBackColorPressed = System.Drawing.Color.Transparent;
            this.cbk_SSL_smtp.CheckRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.cbk_SSL_smtp.CheckRectColorDisabled = System.Drawing.Color.Transparent;
            this.cbk_SSL_smtp.CheckRectWidth = 16;
            this.cbk_SSL_smtp.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.cbk_SSL_smtp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbk_SSL_smtp.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cbk_SSL_smtp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.cbk_SSL_smtp.InnerPaddingWidth = 2;
            this.cbk_SSL_smtp.InnerRectInflate = 3;
            this.cbk_SSL_smtp.Location = new System.Drawing.Point(358, 98);
            this.cbk_SSL_smtp.Name = "cbk_SSL_smtp";
            this.cbk_SSL_smtp.Size = new System.Drawing.Size(52, 24);
            this.cbk_SSL_smtp.SpaceBetweenCheckMarkAndText = 3;
            this.cbk_SSL_smtp.TabIndex = 8;
            this.cbk_SSL_smtp.Text = "SSL";
            this.cbk_SSL_smtp.TextColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.cbk_SSL_smtp.TextOffset = new System.Drawing.Point(5, 0);
            this.cbk_SSL_smtp.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.cbk_SSL_smtp.UncheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_hov;
            this.cbk_SSL_smtp.UncheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_nor;
            this.cbk_SSL_smtp.UncheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_hov;
            this.cbk_SSL_smtp.CheckedChanged += new System.EventHandler(this.cbk_SSL_smtp_CheckedChanged);
            // 
            // lb_type_showName
            // 
            this.lb_type_showName.AutoSize = false;
            this.lb_type_showName.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_type_showName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lb_type_showName.Location = new System.Drawing.Point(30, 56);
            this.lb_type_showName.Name = "lb_type_showName";
            this.lb_type_showName.Size = new System.Drawing.Size(76, 15);
            this.lb_type_showName.TabIndex = 156;
            this.lb_type_showName.Text = "POP3/IMAP";
            this.lb_type_showName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // base_serverType
            // 
            this.base_serverType.DUIControls.Add(this.ucSelectServiceType_my);
            this.base_serverType.Location = new System.Drawing.Point(149, 5);
            this.base_serverType.Name = "base_serverType";
            this.base_serverType.Size = new System.Drawing.Size(382, 26);
            this.base_serverType.TabIndex = 154;
            this.base_serverType.Text = "dSkinBaseControl1";
            // 
            // ucSelectServiceType_my
            // 
            this.ucSelectServiceType_my.AutoDrawSelecedItem = false;
            this.ucSelectServiceType_my.AutoEllipsis = true;
            this.ucSelectServiceType_my.BackColor = System.Drawing.Color.White;
            this.ucSelectServiceType_my.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ucSelectServiceType_my.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucSelectServiceType_my.DefaultText = "请选择邮箱服务器";
            this.ucSelectServiceType_my.DisplayMember = null;
            this.ucSelectServiceType_my.DropDownSize = new System.Drawing.Size(300, 81);
            this.ucSelectServiceType_my.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucSelectServiceType_my.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.ucSelectServiceType_my.HoverColor = System.Drawing.Color.White;
            // 
            // ucSelectServiceType_my.InnerListBox
            // 
            this.ucSelectServiceType_my.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.ucSelectServiceType_my.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.ucSelectServiceType_my.InnerListBox.Margin = new System.Windows.Forms.Padding(0);
            this.ucSelectServiceType_my.InnerListBox.Name = "";
            this.ucSelectServiceType_my.InnerListBox.ScrollBarWidth = 12;
            this.ucSelectServiceType_my.InnerListBox.ShowScrollBar = false;
            this.ucSelectServiceType_my.InnerListBox.Size = new System.Drawing.Size(0, 25);
            this.ucSelectServiceType_my.InnerListBox.TabIndex = 0;
            this.ucSelectServiceType_my.InnerListBox.Value = 0D;
            this.ucSelectServiceType_my.List_DataSource = null;
            this.ucSelectServiceType_my.Location = new System.Drawing.Point(0, 0);
            this.ucSelectServiceType_my.Name = "ucSelectServiceType_my";
            this.ucSelectServiceType_my.PressColor = System.Drawing.Color.White;
            this.ucSelectServiceType_my.Radius = 4;
            this.ucSelectServiceType_my.SelectCB = null;
            this.ucSelectServiceType_my.ShowArrow = false;
            this.ucSelectServiceType_my.Size = new System.Drawing.Size(382, 26);
            this.ucSelectServiceType_my.TextInnerPadding = new System.Windows.Forms.Padding(18, 0, 0, 0);
            // 
            // ucSelectServiceType_my.ToolStripDropDown
            // 
            this.ucSelectServiceType_my.ToolStripDropDown.BackColor = System.Drawing.Color.White;
            this.ucSelectServiceType_my.ToolStripDropDown.BorderColor = System.Drawing.Color.White;
            this.ucSelectServiceType_my.ToolStripDropDown.DropShadowEnabled = false;
            this.ucSelectServiceType_my.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.ucSelectServiceType_my.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.ucSelectServiceType_my.ToolStripDropDown.Name = "toolStripDropDown1";
            this.ucSelectServiceType_my.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.ucSelectServiceType_my.ToolStripDropDown.Resizable = false;
            this.ucSelectServiceType_my.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.White;
            this.ucSelectServiceType_my.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.ucSelectServiceType_my.ToolStripDropDown.Size = new System.Drawing.Size(18, 25);
            this.ucSelectServiceType_my.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
            this.ucSelectServiceType_my.ValueMember = null;
            this.ucSelectServiceType_my.SelectChange += new EVLAVAN.HR.Main.usContrl.ucSelectTemplDropDown.SelectChangeEventHandler(this.ucSelectServiceType_my_SelectChange);
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.AutoSize = false;
            this.dSkinLabel2.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSkinLabel2.Location = new System.Drawing.Point(30, 10);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(101, 15);
            this.dSkinLabel2.TabIndex = 113;
            this.dSkinLabel2.Text = "邮箱服务器类型";
            this.dSkinLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.AutoSize = false;
            this.dSkinLabel1.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSkinLabel1.Location = new System.Drawing.Point(435, 56);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(33, 15);
            this.dSkinLabel1.TabIndex = 112;
            this.dSkinLabel1.Text = "端口";
            this.dSkinLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dSkinLabel6
            // 
            this.dSkinLabel6.AutoSize = false;
            this.dSkinLabel6.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSkinLabel6.Location = new System.Drawing.Point(30, 102);
            this.dSkinLabel6.Name = "dSkinLabel6";
            this.dSkinLabel6.Size = new System.Drawing.Size(76, 15);
            this.dSkinLabel6.TabIndex = 104;
            this.dSkinLabel6.Text = "SMTP服务器";
            this.dSkinLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbk_SSL_popOrImap
            // 
            this.cbk_SSL_popOrImap.Borders.BottomColor = System.Drawing.Color.Transparent;
            this.cbk_SSL_popOrImap.Borders.LeftColor = System.Drawing.Color.Transparent;
            this.cbk_SSL_popOrImap.Borders.RightColor = System.Drawing.Color.Transparent;
            this.cbk_SSL_popOrImap.Borders.TopColor = System.Drawing.Color.Transparent;
            this.cbk_SSL_popOrImap.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbk_SSL_popOrImap.Checked = false;
            this.cbk_SSL_popOrImap.CheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            this.cbk_SSL_popOrImap.CheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            this.cbk_SSL_popOrImap.CheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            this.cbk_SSL_popOrImap.CheckFlagColor = System.Drawing.Color.White;
            this.cbk_SSL_popOrImap.CheckFlagColorDisabled = System.Drawing.Color.Transparent;
            this.cbk_SSL_popOrImap.CheckRectBackColorDisabled = System.Drawing.Color.Transparent;
            this.cbk_SSL_popOrImap.CheckRectBackColorHighLight = System.Drawing.Color.Transparent;
            this.cbk_SSL_popOrImap.CheckRectBackColorNormal = System.Drawing.Color.Transparent;
            this.cbk_SSL_popOrImap.CheckRectBackColorPressed = System.Drawing.Color.Transparent;
            this.cbk_SSL_popOrImap.CheckRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.cbk_SSL_popOrImap.CheckRectColorDisabled = System.Drawing.Color.Transparent;
            this.cbk_SSL_popOrImap.CheckRectWidth = 16;
            this.cbk_SSL_popOrImap.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.cbk_SSL_popOrImap.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbk_SSL_popOrImap.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cbk_SSL_popOrImap.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.cbk_SSL_popOrImap.InnerPaddingWidth = 2;
            this.cbk_SSL_popOrImap.InnerRectInflate = 3;
            this.cbk_SSL_popOrImap.Location = new System.Drawing.Point(358, 52);
            this.cbk_SSL_popOrImap.Name = "cbk_SSL_popOrImap";
            this.cbk_SSL_popOrImap.Size = new System.Drawing.Size(52, 24);
            this.cbk_SSL_popOrImap.SpaceBetweenCheckMarkAndText = 3;
            this.cbk_SSL_popOrImap.TabIndex = 5;
            this.cbk_SSL_popOrImap.Text = "SSL";
            this.cbk_SSL_popOrImap.TextColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.cbk_SSL_popOrImap.TextOffset = new System.Drawing.Point(5, 0);
            this.cbk_SSL_popOrImap.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.cbk_SSL_popOrImap.UncheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_hov;
            this.cbk_SSL_popOrImap.UncheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_nor;
            this.cbk_SSL_popOrImap.UncheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_hov;
            this.cbk_SSL_popOrImap.CheckedChanged += new System.EventHandler(this.cbk_SSL_popOrImap_CheckedChanged);
            // 
            // pnl_top
            // 
            this.pnl_top.BackColor = System.Drawing.Color.Transparent;
            this.pnl_top.Controls.Add(this.txt_PSW);
            this.pnl_top.Controls.Add(this.txt_EmailName);
            this.pnl_top.Controls.Add(this.txt_Email);
            this.pnl_top.Controls.Add(this.lb_set);
            this.pnl_top.Controls.Add(this.dSkinLabel4);
            this.pnl_top.Controls.Add(this.dSkinLabel3);
            this.pnl_top.Controls.Add(this.lb_password);
            this.pnl_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_top.Location = new System.Drawing.Point(0, 0);
            this.pnl_top.Name = "pnl_top";
            this.pnl_top.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_top.RightBottom")));
            this.pnl_top.Size = new System.Drawing.Size(560, 190);
            this.pnl_top.TabIndex = 94;
            this.pnl_top.Text = "dSkinPanel1";
            // 
            // txt_PSW
            // 
            this.txt_PSW.BackColor = System.Drawing.Color.White;
            this.txt_PSW.BitmapCache = false;
            this.txt_PSW.ClearButtonHover = null;
            this.txt_PSW.ClearButtonNor = null;
            this.txt_PSW.ClearButtonWith = 30;
            this.txt_PSW.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.txt_PSW.DuiBackgroundRender.Radius = 4;
            this.txt_PSW.DuiBackgroundRender.RenderBorders = true;
            this.txt_PSW.Icon = null;
            this.txt_PSW.IconCursor = System.Windows.Forms.Cursors.Default;
            this.txt_PSW.IconDock = System.Windows.Forms.DockStyle.None;
            this.txt_PSW.IconHover = null;
            this.txt_PSW.IconWidth = 0;
            this.txt_PSW.IsShowClear = false;
            this.txt_PSW.IsShowSplitters = false;
            this.txt_PSW.Location = new System.Drawing.Point(149, 122);
            this.txt_PSW.Name = "txt_PSW";
            this.txt_PSW.PasswordChar = '*';
            this.txt_PSW.RightBottom = ((System.Drawing.Image)(resources.GetObject("txt_PSW.RightBottom")));
            this.txt_PSW.Size = new System.Drawing.Size(382, 26);
            this.txt_PSW.SplittersColor = System.Drawing.Color.Empty;
            this.txt_PSW.SplittersHeight = 12;
            this.txt_PSW.TabIndex = 3;
            this.txt_PSW.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_PSW.TextPadding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.txt_PSW.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.txt_PSW.WaterFont = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_PSW.WaterText = null;
            this.txt_PSW.TextChanged += new System.EventHandler(this.txt_PSW_TextChanged);
            this.txt_PSW.KeyDown += new System.EventHandler<System.Windows.Forms.KeyEventArgs>(this.txt_PSW_KeyDown);
            // 
            // txt_EmailName
            // 
            this.txt_EmailName.BackColor = System.Drawing.Color.White;
            this.txt_EmailName.BitmapCache = false;
            this.txt_EmailName.ClearButtonHover = null;
            this.txt_EmailName.ClearButtonNor = null;
            this.txt_EmailName.ClearButtonWith = 30;
            this.txt_EmailName.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.txt_EmailName.DuiBackgroundRender.Radius = 4;
            this.txt_EmailName.DuiBackgroundRender.RenderBorders = true;
            this.txt_EmailName.Icon = null;
            this.txt_EmailName.IconCursor = System.Windows.Forms.Cursors.Default;
            this.txt_EmailName.IconDock = System.Windows.Forms.DockStyle.None;
            this.txt_EmailName.IconHover = null;
            this.txt_EmailName.IconWidth = 0;
            this.txt_EmailName.IsShowClear = false;
            this.txt_EmailName.IsShowSplitters = false;
            this.txt_EmailName.Location = new System.Drawing.Point(149, 30);
            this.txt_EmailName.Name = "txt_EmailName";
            this.txt_EmailName.RightBottom = ((System.Drawing.Image)(resources.GetObject("txt_EmailName.RightBottom")));
            this.txt_EmailName.Size = new System.Drawing.Size(382, 26);
            this.txt_EmailName.SplittersColor = System.Drawing.Color.Empty;
            this.txt_EmailName.SplittersHeight = 12;
            this.txt_EmailName.TabIndex = 1;
            this.txt_EmailName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_EmailName.TextPadding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.txt_EmailName.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.txt_EmailName.WaterFont = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_EmailName.WaterText = "请输入您在邮箱系统绑定的名称";
            this.txt_EmailName.TextChanged += new System.EventHandler(this.txt_EmailName_TextChanged);
            this.txt_EmailName.KeyDown += new System.EventHandler<System.Windows.Forms.KeyEventArgs>(this.txt_EmailName_KeyDown);
            // 
            // txt_Email
            // 
            this.txt_Email.BackColor = System.Drawing.Color.White;
            this.txt_Email.BitmapCache = false;
            this.txt_Email.ClearButtonHover = null;
            this.txt_Email.ClearButtonNor = null;
            this.txt_Email.ClearButtonWith = 30;
            this.txt_Email.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.txt_Email.DuiBackgroundRender.Radius = 4;
            this.txt_Email.DuiBackgroundRender.RenderBorders = true;
            this.txt_Email.Icon = null;
            this.txt_Email.IconCursor = System.Windows.Forms.Cursors.Default;
            this.txt_Email.IconDock = System.Windows.Forms.DockStyle.None;
            this.txt_Email.IconHover = null;
            this.txt_Email.IconWidth = 0;
            this.txt_Email.IsShowClear = false;
            this.txt_Email.IsShowSplitters = false;
            this.txt_Email.Location = new System.Drawing.Point(149, 76);
            this.txt_Email.Name = "txt_Email";
            this.txt_Email.RightBottom = ((System.Drawing.Image)(resources.GetObject("txt_Email.RightBottom")));
            this.txt_Email.Size = new System.Drawing.Size(382, 26);
            this.txt_Email.SplittersColor = System.Drawing.Color.Empty;
            this.txt_Email.SplittersHeight = 12;
            this.txt_Email.TabIndex = 2;
            this.txt_Email.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_Email.TextPadding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.txt_Email.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.txt_Email.WaterFont = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_Email.WaterText = "";
            this.txt_Email.TextChanged += new System.EventHandler(this.txt_Email_TextChanged);
            this.txt_Email.KeyDown += new System.EventHandler<System.Windows.Forms.KeyEventArgs>(this.txt_Email_KeyDown);
            // 
            // lb_set
            // 
            this.lb_set.AutoSize = false;
            this.lb_set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_set.DUIControls.Add(this.pic_set);
            this.lb_set.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_set.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.lb_set.Location = new System.Drawing.Point(30, 166);
            this.lb_set.Name = "lb_set";
            this.lb_set.Size = new System.Drawing.Size(74, 18);
            this.lb_set.TabIndex = 110;
            this.lb_set.Tag = "或手动设置";
            this.lb_set.Text = "或手动设置";
            this.lb_set.Click += new System.EventHandler(this.lb_set_Click);
            this.lb_set.MouseEnter += new System.EventHandler(this.lb_set_MouseEnter);
            this.lb_set.MouseLeave += new System.EventHandler(this.lb_set_MouseLeave);
            // 
            // pic_set
            // 
            this.pic_set.AutoSize = false;
            this.pic_set.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_set.Image = global::EVLAVAN.HR.Main.Properties.Resources.pic_spread_nor;
            this.pic_set.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.pic_spread_nor};
            this.pic_set.Location = new System.Drawing.Point(55, 7);
            this.pic_set.Name = "pic_set";
            this.pic_set.Size = new System.Drawing.Size(7, 4);
            this.pic_set.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            // 
            // dSkinLabel4
            // 
            this.dSkinLabel4.AutoSize = false;
            this.dSkinLabel4.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSkinLabel4.Location = new System.Drawing.Point(30, 35);
            this.dSkinLabel4.Name = "dSkinLabel4";
            this.dSkinLabel4.Size = new System.Drawing.Size(65, 15);
            this.dSkinLabel4.TabIndex = 108;
            this.dSkinLabel4.Text = "邮箱名称";
            this.dSkinLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dSkinLabel3
            // 
            this.dSkinLabel3.AutoSize = false;
            this.dSkinLabel3.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSkinLabel3.Location = new System.Drawing.Point(30, 80);
            this.dSkinLabel3.Name = "dSkinLabel3";
            this.dSkinLabel3.Size = new System.Drawing.Size(74, 15);
            this.dSkinLabel3.TabIndex = 106;
            this.dSkinLabel3.Text = "电子邮箱";
            this.dSkinLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb_password
            // 
            this.lb_password.AutoSize = false;
            this.lb_password.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_password.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lb_password.Location = new System.Drawing.Point(30, 126);
            this.lb_password.Name = "lb_password";
            this.lb_password.Size = new System.Drawing.Size(51, 15);
            this.lb_password.TabIndex = 102;
            this.lb_password.Text = "授权码";
            this.lb_password.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_bottom
            // 
            this.pnl_bottom.BackColor = System.Drawing.Color.White;
            this.pnl_bottom.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.pnl_bottom.Controls.Add(this.base_Va);
            this.pnl_bottom.Controls.Add(this.ucButton1);
            this.pnl_bottom.Controls.Add(this.ucButton_Ok);
            this.pnl_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_bottom.Location = new System.Drawing.Point(0, 435);
            this.pnl_bottom.Name = "pnl_bottom";
            this.pnl_bottom.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_bottom.RightBottom")));
            this.pnl_bottom.Size = new System.Drawing.Size(560, 70);
            this.pnl_bottom.TabIndex = 93;
            this.pnl_bottom.Text = "pnl_bottom";
            // 
            // base_Va
            // 
            this.base_Va.DUIControls.Add(this.duiPictureBox1);
            this.base_Va.DUIControls.Add(this.duilb_msg);
            this.base_Va.Location = new System.Drawing.Point(3, 0);
            this.base_Va.Margin = new System.Windows.Forms.Padding(0);
            this.base_Va.Name = "base_Va";
            this.base_Va.Size = new System.Drawing.Size(553, 30);
            this.base_Va.TabIndex = 154;
            this.base_Va.Text = "dSkinBaseControl1";
            this.base_Va.Visible = false;
            // 
            // duiPictureBox1
            // 
            this.duiPictureBox1.AutoSize = false;
            this.duiPictureBox1.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_caution_small;
            this.duiPictureBox1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiPictureBox1.Images = null;
            this.duiPictureBox1.Location = new System.Drawing.Point(28, 0);
            this.duiPictureBox1.Name = "duiPictureBox1";
            this.duiPictureBox1.Size = new System.Drawing.Size(14, 14);
            this.duiPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            // 
            // duilb_msg
            // 
            this.duilb_msg.AutoSize = false;
            this.duilb_msg.BaseStylesheet = null;
            this.duilb_msg.CanFocus = true;
            this.duilb_msg.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duilb_msg.Location = new System.Drawing.Point(45, 0);
            this.duilb_msg.Name = "duilb_msg";
            this.duilb_msg.Size = new System.Drawing.Size(490, 30);
            this.duilb_msg.Text = null;
            this.duilb_msg.LinkClicked += new System.EventHandler<DSkin.Html.Core.Entities.HtmlLinkClickedEventArgs>(this.duilb_msg_LinkClicked);
            // 
            // ucButton1
            // 
            this.ucButton1.AdaptImage = true;
            this.ucButton1.BaseColorDis = System.Drawing.Color.Empty;
            this.ucButton1.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.ucButton1.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.ucButton1.ButtonBorderPenHov = null;
            this.ucButton1.ButtonBorderWidth = 1;
            this.ucButton1.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.WriteWhite;
            this.ucButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ucButton1.DisIcon = null;
            this.ucButton1.DisImage = null;
            this.ucButton1.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucButton1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.ucButton1.ForeColorDis = System.Drawing.Color.Empty;
            this.ucButton1.HoverColor = System.Drawing.Color.White;
            this.ucButton1.HoverIcon = null;
            this.ucButton1.HoverImage = null;
            this.ucButton1.HoverIsShowButtonBorder = true;
            this.ucButton1.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.ucButton1.HoverTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.ucButton1.Icon = null;
            this.ucButton1.IconLocationType = EVLAVAN.HR.Controls.IconLocationType.Center;
            this.ucButton1.IconPadding = 0;
            this.ucButton1.IconTopPadding = 0;
            this.ucButton1.IconToTextPadding = 0;
            this.ucButton1.IsAutoCreatButtonBorderPenNor = false;
            this.ucButton1.IsDrawText = false;
            this.ucButton1.IsIconLeftToRight = true;
            this.ucButton1.IsShowText = true;
            this.ucButton1.Location = new System.Drawing.Point(190, 31);
            this.ucButton1.Name = "ucButton1";
            this.ucButton1.NormalImage = null;
            this.ucButton1.PressColor = System.Drawing.Color.White;
            this.ucButton1.PressedIcon = null;
            this.ucButton1.PressedImage = null;
            this.ucButton1.PressedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.ucButton1.Radius = 32;
            this.ucButton1.ShowButtonBorder = true;
            this.ucButton1.Size = new System.Drawing.Size(80, 32);
            this.ucButton1.TabIndex = 13;
            this.ucButton1.Text = "取消";
            this.ucButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ucButton1.TextPadding = 0;
            this.ucButton1.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // ucButton_Ok
            // 
            this.ucButton_Ok.AdaptImage = true;
            this.ucButton_Ok.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.ucButton_Ok.BaseColorDis = System.Drawing.Color.Empty;
            this.ucButton_Ok.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.ucButton_Ok.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.ucButton_Ok.ButtonBorderPenHov = null;
            this.ucButton_Ok.ButtonBorderWidth = 1;
            this.ucButton_Ok.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.BlueWhite;
            this.ucButton_Ok.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucButton_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ucButton_Ok.DisIcon = null;
            this.ucButton_Ok.DisImage = null;
            this.ucButton_Ok.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucButton_Ok.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ucButton_Ok.ForeColorDis = System.Drawing.Color.Empty;
            this.ucButton_Ok.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.ucButton_Ok.HoverIcon = null;
            this.ucButton_Ok.HoverImage = null;
            this.ucButton_Ok.HoverIsShowButtonBorder = true;
            this.ucButton_Ok.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.ucButton_Ok.HoverTextColor = System.Drawing.Color.Empty;
            this.ucButton_Ok.Icon = null;
            this.ucButton_Ok.IconLocationType = EVLAVAN.HR.Controls.IconLocationType.Center;
            this.ucButton_Ok.IconPadding = 0;
            this.ucButton_Ok.IconTopPadding = 0;
            this.ucButton_Ok.IconToTextPadding = 0;
            this.ucButton_Ok.IsAutoCreatButtonBorderPenNor = false;
            this.ucButton_Ok.IsDrawText = false;
            this.ucButton_Ok.IsIconLeftToRight = true;
            this.ucButton_Ok.IsShowText = true;
            this.ucButton_Ok.Location = new System.Drawing.Point(290, 31);
            this.ucButton_Ok.Name = "ucButton_Ok";
            this.ucButton_Ok.NormalImage = null;
            this.ucButton_Ok.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.ucButton_Ok.PressedIcon = null;
            this.ucButton_Ok.PressedImage = null;
            this.ucButton_Ok.PressedTextColor = System.Drawing.Color.Empty;
            this.ucButton_Ok.Radius = 32;
            this.ucButton_Ok.ShowButtonBorder = true;
            this.ucButton_Ok.Size = new System.Drawing.Size(80, 32);
            this.ucButton_Ok.TabIndex = 14;
            this.ucButton_Ok.Text = "确定";
            this.ucButton_Ok.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ucButton_Ok.TextPadding = 0;
            this.ucButton_Ok.Click += new System.EventHandler(this.ucButton_Ok_Click);
            // 
            // pic_help
            // 
            this.pic_help.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_help;
            this.pic_help.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_help.Image = null;
            this.pic_help.Images = null;
            this.pic_help.Location = new System.Drawing.Point(507, 13);
            this.pic_help.Name = "pic_help";
            this.pic_help.Size = new System.Drawing.Size(14, 14);
            this.pic_help.TabIndex = 65;
            this.pic_help.Click += new System.EventHandler(this.pic_help_Click);
            // 
            // pnl_loading
            // 
            this.pnl_loading.BackColor = System.Drawing.Color.White;
            this.pnl_loading.Controls.Add(this.dSkinLabel13);
            this.pnl_loading.Controls.Add(this.dSkinPictureBox2);
            this.pnl_loading.Controls.Add(this.dSkinPictureBox1);
            this.pnl_loading.Location = new System.Drawing.Point(0, 41);
            this.pnl_loading.Name = "pnl_loading";
            this.pnl_loading.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_loading.RightBottom")));
            this.pnl_loading.Size = new System.Drawing.Size(557, 279);
            this.pnl_loading.TabIndex = 111;
            this.pnl_loading.Text = "dSkinPanel3";
            this.pnl_loading.Visible = false;
            // 
            // dSkinLabel13
            // 
            this.dSkinLabel13.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSkinLabel13.Location = new System.Drawing.Point(227, 171);
            this.dSkinLabel13.Name = "dSkinLabel13";
            this.dSkinLabel13.Size = new System.Drawing.Size(112, 18);
            this.dSkinLabel13.TabIndex = 2;
            this.dSkinLabel13.Text = "正在连接邮箱服务器";
            // 
            // dSkinPictureBox2
            // 
            this.dSkinPictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.dSkinPictureBox2.Image = global::EVLAVAN.HR.Main.Properties.Resources.pic_loading;
            this.dSkinPictureBox2.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.pic_loading};
            this.dSkinPictureBox2.Location = new System.Drawing.Point(233, 76);
            this.dSkinPictureBox2.Name = "dSkinPictureBox2";
            this.dSkinPictureBox2.Size = new System.Drawing.Size(85, 85);
            this.dSkinPictureBox2.TabIndex = 1;
            this.dSkinPictureBox2.Text = "dSkinPictureBox2";
            // 
            // dSkinPictureBox1
            // 
            this.dSkinPictureBox1.Image = null;
            this.dSkinPictureBox1.Images = null;
            this.dSkinPictureBox1.Location = new System.Drawing.Point(149, 35);
            this.dSkinPictureBox1.Name = "dSkinPictureBox1";
            this.dSkinPictureBox1.Size = new System.Drawing.Size(100, 100);
            this.dSkinPictureBox1.TabIndex = 0;
            this.dSkinPictureBox1.Text = "dSkinPictureBox1";
            // 
            // FrmBindEmail_new
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CaptionBackColors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))))};
            this.ClientSize = new System.Drawing.Size(560, 545);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmBindEmail.CloseBox.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmBindEmail.CloseBox.NormalImage")));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.pnl_main);
            this.Controls.Add(this.pic_help);
            this.Controls.Add(this.pnl_loading);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmBindEmail.MaxBox.HoverImage")));
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmBindEmail.MaxBox.NormalImage")));
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(37, 39);
            this.Name = "FrmBindEmail";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmBindEmail.NormalBox.HoverImage")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmBindEmail.NormalBox.NormalImage")));
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(37, 39);
            this.ShowInTaskbar = false;
            this.Text = "添加邮箱";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmBindEmail_FormClosing);
            this.Load += new System.EventHandler(this.FrmBindEmail_Load);
            this.pnl_main.ResumeLayout(false);
            this.pnl_content.ResumeLayout(false);
            this.pnl_content.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucSelectMail_my.InnerListBox)).EndInit();
            this.ucSelectMail_my.ResumeLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucSelectServiceType_my.InnerListBox)).EndInit();
            this.ucSelectServiceType_my.ResumeLayout();
            this.pnl_top.ResumeLayout(false);
            this.pnl_bottom.ResumeLayout(false);
            this.pnl_loading.ResumeLayout(false);
            this.pnl_loading.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
