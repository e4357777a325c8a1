namespace EVLAVAN.HR.Main.Forms.Email
{
    partial class FrmEditEmail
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

            if (disposing && _writeMailDropDownList != null)
            {
                this._writeMailDropDownList.Dispose();
                _writeMailDropDownList = null;
            }
            if (disposing && writeDropEmail != null)
            {
                this.writeDropEmail.Dispose();
                writeDropEmail = null;
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEditEmail));
            this.pnl_mail = new DSkin.Controls.DSkinPanel();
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
            this.dSkinBaseControl4 = new DSkin.Controls.DSkinBaseControl();
            this.ucMailTemplateDropDown_my = new EVLAVAN.HR.Main.usContrl.ucMailTemplateDropDown();
            this.pnl_bottom = new DSkin.Controls.DSkinPanel();
            this.pnl_send_bottom = new DSkin.Controls.DSkinPanel();
            this.dSkinBaseControl2 = new DSkin.Controls.DSkinBaseControl();
            this.ddl_SendEmail = new EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList();
            this.lb_msg = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel4 = new DSkin.Controls.DSkinLabel();
            this.btn_preview = new EVLAVAN.HR.Controls.SmButton();
            this.btn_cancle = new EVLAVAN.HR.Controls.SmButton();
            this.btn_send = new EVLAVAN.HR.Controls.SmButton();
            this.ucSelect_template = new EVLAVAN.HR.Main.usContrl.ucSelectTemplDropDown();
            this.ucEmailAttachAdd_my = new EVLAVAN.HR.Main.usContrl.Email.ucEmailAttachAdd();
            this.pnl_mail.SuspendLayout();
            this.pnl_top.SuspendLayout();
            this.pnl_theme.SuspendLayout();
            this.pnl_copyTo.SuspendLayout();
            this.pnl_recipient.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucMailTemplateDropDown_my.InnerListBox)).BeginInit();
            this.ucMailTemplateDropDown_my.SuspendLayout();
            this.pnl_bottom.SuspendLayout();
            this.pnl_send_bottom.SuspendLayout();
            this.ddl_SendEmail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucSelect_template.InnerListBox)).BeginInit();
            this.ucSelect_template.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_mail
            // 
            this.pnl_mail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_mail.BackColor = System.Drawing.Color.Transparent;
            this.pnl_mail.Controls.Add(this.pnl_content);
            this.pnl_mail.Controls.Add(this.pnl_top);
            this.pnl_mail.Controls.Add(this.pnl_bottom);
            this.pnl_mail.Location = new System.Drawing.Point(0, 40);
            this.pnl_mail.Name = "pnl_mail";
            this.pnl_mail.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_mail.RightBottom")));
            this.pnl_mail.Size = new System.Drawing.Size(940, 673);
            this.pnl_mail.TabIndex = 0;
            this.pnl_mail.Text = "dSkinPanel2";
            // 
            // pnl_content
            // 
            this.pnl_content.BackColor = System.Drawing.Color.Transparent;
            this.pnl_content.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_content.Location = new System.Drawing.Point(0, 155);
            this.pnl_content.Name = "pnl_content";
            this.pnl_content.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_content.RightBottom")));
            this.pnl_content.Size = new System.Drawing.Size(940, 401);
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
            this.pnl_theme.Text = "dSkinPanel2";
            // 
            // ucTextBoxLable_title
            // 
            this.ucTextBoxLable_title.BackColor = System.Drawing.Color.White;
            this.ucTextBoxLable_title.BitmapCache = false;
            this.ucTextBoxLable_title.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.ucTextBoxLable_title.DuiBackgroundRender.Radius = 1;
            this.ucTextBoxLable_title.DuiBackgroundRender.RenderBorders = true;
            this.ucTextBoxLable_title.EmptyTextWidth = 10;
            this.ucTextBoxLable_title.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucTextBoxLable_title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.ucTextBoxLable_title.IsMultiline = false;
            this.ucTextBoxLable_title.LineHeight = 26;
            this.ucTextBoxLable_title.Location = new System.Drawing.Point(90, 9);
            this.ucTextBoxLable_title.Margin = new System.Windows.Forms.Padding(0);
            this.ucTextBoxLable_title.Name = "ucTextBoxLable_title";
            this.ucTextBoxLable_title.RightBottom = ((System.Drawing.Image)(resources.GetObject("ucTextBoxLable_title.RightBottom")));
            this.ucTextBoxLable_title.Size = new System.Drawing.Size(823, 26);
            this.ucTextBoxLable_title.TabIndex = 180;
            this.ucTextBoxLable_title.Watermake = "";
            // 
            // dSkinLabel3
            // 
            this.dSkinLabel3.AutoSize = false;
            this.dSkinLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSkinLabel3.Location = new System.Drawing.Point(30, 10);
            this.dSkinLabel3.Name = "dSkinLabel3";
            this.dSkinLabel3.Size = new System.Drawing.Size(42, 20);
            this.dSkinLabel3.TabIndex = 174;
            this.dSkinLabel3.Text = "邮件标题";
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
            this.lb_chaoSong.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_chaoSong.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lb_chaoSong.Location = new System.Drawing.Point(30, 8);
            this.lb_chaoSong.Name = "lb_chaoSong";
            this.lb_chaoSong.Size = new System.Drawing.Size(42, 20);
            this.lb_chaoSong.TabIndex = 171;
            this.lb_chaoSong.Text = "抄送人";
            // 
            // pnl_recipient
            // 
            this.pnl_recipient.BackColor = System.Drawing.Color.Transparent;
            this.pnl_recipient.Controls.Add(this.dSkinLabel1);
            this.pnl_recipient.Controls.Add(this.dSkinBaseControl4);
            this.pnl_recipient.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_recipient.Location = new System.Drawing.Point(0, 0);
            this.pnl_recipient.Name = "pnl_recipient";
            this.pnl_recipient.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_recipient.RightBottom")));
            this.pnl_recipient.Size = new System.Drawing.Size(940, 62);
            this.pnl_recipient.TabIndex = 180;
            this.pnl_recipient.Tag = "1";
            this.pnl_recipient.Text = "dSkinPanel2";
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.dSkinLabel1.AutoSize = false;
            this.dSkinLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSkinLabel1.Location = new System.Drawing.Point(30, 29);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(42, 20);
            this.dSkinLabel1.TabIndex = 178;
            this.dSkinLabel1.Text = "收件人";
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
            this.dSkinBaseControl4.DUIControls.Add(this.ucMailTemplateDropDown_my);
            this.dSkinBaseControl4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.dSkinBaseControl4.Location = new System.Drawing.Point(90, 27);
            this.dSkinBaseControl4.Name = "dSkinBaseControl4";
            this.dSkinBaseControl4.Size = new System.Drawing.Size(823, 26);
            this.dSkinBaseControl4.TabIndex = 179;
            this.dSkinBaseControl4.Text = "dSkinBaseControl4";
            // 
            // ucMailTemplateDropDown_my
            // 
            this.ucMailTemplateDropDown_my.AutoDrawSelecedItem = false;
            this.ucMailTemplateDropDown_my.AutoEllipsis = true;
            this.ucMailTemplateDropDown_my.BackColor = System.Drawing.Color.White;
            this.ucMailTemplateDropDown_my.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ucMailTemplateDropDown_my.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucMailTemplateDropDown_my.DefaultText = "";
            this.ucMailTemplateDropDown_my.DisplayMember = null;
            this.ucMailTemplateDropDown_my.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucMailTemplateDropDown_my.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.ucMailTemplateDropDown_my.HoverColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.ucMailTemplateDropDown_my.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.ucMailTemplateDropDown_my.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.ucMailTemplateDropDown_my.InnerListBox.Margin = new System.Windows.Forms.Padding(0);
            this.ucMailTemplateDropDown_my.InnerListBox.Name = "";
            this.ucMailTemplateDropDown_my.InnerListBox.ScrollBarWidth = 12;
            this.ucMailTemplateDropDown_my.InnerListBox.ShowScrollBar = false;
            this.ucMailTemplateDropDown_my.InnerListBox.Size = new System.Drawing.Size(0, 25);
            this.ucMailTemplateDropDown_my.InnerListBox.TabIndex = 0;
            this.ucMailTemplateDropDown_my.InnerListBox.Value = 0D;
            this.ucMailTemplateDropDown_my.List_DataSource = null;
            this.ucMailTemplateDropDown_my.Location = new System.Drawing.Point(0, 0);
            this.ucMailTemplateDropDown_my.Name = "ucMailTemplateDropDown_my";
            this.ucMailTemplateDropDown_my.PressColor = System.Drawing.Color.White;
            this.ucMailTemplateDropDown_my.Radius = 2;
            this.ucMailTemplateDropDown_my.SelectCB = null;
            this.ucMailTemplateDropDown_my.ShowArrow = false;
            this.ucMailTemplateDropDown_my.Size = new System.Drawing.Size(823, 26);
            this.ucMailTemplateDropDown_my.TextInnerPadding = new System.Windows.Forms.Padding(18, 0, 0, 0);
            // 
            // ucMailTemplateDropDown_my.ToolStripDropDown
            // 
            this.ucMailTemplateDropDown_my.ToolStripDropDown.BackColor = System.Drawing.Color.White;
            this.ucMailTemplateDropDown_my.ToolStripDropDown.BorderColor = System.Drawing.Color.White;
            this.ucMailTemplateDropDown_my.ToolStripDropDown.DropShadowEnabled = false;
            this.ucMailTemplateDropDown_my.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.ucMailTemplateDropDown_my.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.ucMailTemplateDropDown_my.ToolStripDropDown.Name = "";
            this.ucMailTemplateDropDown_my.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.ucMailTemplateDropDown_my.ToolStripDropDown.Resizable = false;
            this.ucMailTemplateDropDown_my.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.White;
            this.ucMailTemplateDropDown_my.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.ucMailTemplateDropDown_my.ToolStripDropDown.Size = new System.Drawing.Size(18, 25);
            this.ucMailTemplateDropDown_my.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
            this.ucMailTemplateDropDown_my.ValueMember = null;
            // 
            // pnl_bottom
            // 
            this.pnl_bottom.BackColor = System.Drawing.Color.Transparent;
            this.pnl_bottom.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.pnl_bottom.Controls.Add(this.ucEmailAttachAdd_my);
            this.pnl_bottom.Controls.Add(this.pnl_send_bottom);
            this.pnl_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_bottom.Location = new System.Drawing.Point(0, 556);
            this.pnl_bottom.Name = "pnl_bottom";
            this.pnl_bottom.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_bottom.RightBottom")));
            this.pnl_bottom.Size = new System.Drawing.Size(940, 117);
            this.pnl_bottom.TabIndex = 95;
            this.pnl_bottom.Text = "dSkinPanel2";
            // 
            // pnl_send_bottom
            // 
            this.pnl_send_bottom.BackColor = System.Drawing.Color.White;
            this.pnl_send_bottom.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.pnl_send_bottom.Controls.Add(this.dSkinBaseControl2);
            this.pnl_send_bottom.Controls.Add(this.lb_msg);
            this.pnl_send_bottom.Controls.Add(this.dSkinLabel4);
            this.pnl_send_bottom.Controls.Add(this.btn_preview);
            this.pnl_send_bottom.Controls.Add(this.btn_cancle);
            this.pnl_send_bottom.Controls.Add(this.btn_send);
            this.pnl_send_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_send_bottom.Location = new System.Drawing.Point(0, 47);
            this.pnl_send_bottom.Name = "pnl_send_bottom";
            this.pnl_send_bottom.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_send_bottom.RightBottom")));
            this.pnl_send_bottom.Size = new System.Drawing.Size(940, 70);
            this.pnl_send_bottom.TabIndex = 94;
            this.pnl_send_bottom.Text = "dSkinPanel2";
            // 
            // dSkinBaseControl2
            // 
            this.dSkinBaseControl2.DUIControls.Add(this.ddl_SendEmail);
            this.dSkinBaseControl2.Location = new System.Drawing.Point(87, 22);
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
            this.ddl_SendEmail.DefaultText = "请选择发件箱";
            this.ddl_SendEmail.DisBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.ddl_SendEmail.DisBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ddl_SendEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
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
            // lb_msg
            // 
            this.lb_msg.AutoEllipsis = true;
            this.lb_msg.AutoSize = false;
            this.lb_msg.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_msg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(76)))), ((int)(((byte)(77)))));
            this.lb_msg.Location = new System.Drawing.Point(4, 3);
            this.lb_msg.Name = "lb_msg";
            this.lb_msg.Size = new System.Drawing.Size(932, 14);
            this.lb_msg.TabIndex = 155;
            this.lb_msg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lb_msg.Visible = false;
            // 
            // dSkinLabel4
            // 
            this.dSkinLabel4.AutoSize = false;
            this.dSkinLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSkinLabel4.Location = new System.Drawing.Point(30, 24);
            this.dSkinLabel4.Name = "dSkinLabel4";
            this.dSkinLabel4.Size = new System.Drawing.Size(51, 20);
            this.dSkinLabel4.TabIndex = 169;
            this.dSkinLabel4.Text = "发件人";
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
            this.btn_preview.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Nomal;
            this.btn_preview.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_preview.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_preview.DisIcon = null;
            this.btn_preview.DisImage = null;
            this.btn_preview.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.btn_preview.DuiBackgroundRender.Radius = 32;
            this.btn_preview.DuiBackgroundRender.RenderBorders = true;
            this.btn_preview.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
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
            this.btn_preview.TabIndex = 154;
            this.btn_preview.Text = "预览";
            this.btn_preview.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_preview.TextPadding = 0;
            this.btn_preview.Click += new System.EventHandler(this.btn_preview_Click);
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
            this.btn_cancle.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Nomal;
            this.btn_cancle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_cancle.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_cancle.DisIcon = null;
            this.btn_cancle.DisImage = null;
            this.btn_cancle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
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
            this.btn_cancle.Text = "关闭";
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
            this.btn_send.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.FillStyle;
            this.btn_send.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_send.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_send.DisIcon = null;
            this.btn_send.DisImage = null;
            this.btn_send.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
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
            // ucSelect_template
            // 
            this.ucSelect_template.AutoDrawSelecedItem = false;
            this.ucSelect_template.AutoEllipsis = true;
            this.ucSelect_template.BackColor = System.Drawing.Color.White;
            this.ucSelect_template.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.ucSelect_template.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucSelect_template.DefaultText = "请选择模板";
            this.ucSelect_template.DesignModeCanMove = false;
            this.ucSelect_template.DesignModeCanResize = false;
            this.ucSelect_template.DisplayMember = null;
            this.ucSelect_template.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSelect_template.DropDownSize = new System.Drawing.Size(200, 162);
            this.ucSelect_template.Enabled = false;
            this.ucSelect_template.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucSelect_template.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.ucSelect_template.HoverColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.ucSelect_template.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.ucSelect_template.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.ucSelect_template.InnerListBox.Margin = new System.Windows.Forms.Padding(0);
            this.ucSelect_template.InnerListBox.Name = "";
            this.ucSelect_template.InnerListBox.ScrollBarWidth = 12;
            this.ucSelect_template.InnerListBox.ShowScrollBar = false;
            this.ucSelect_template.InnerListBox.Size = new System.Drawing.Size(0, 25);
            this.ucSelect_template.InnerListBox.TabIndex = 0;
            this.ucSelect_template.InnerListBox.Value = 0D;
            this.ucSelect_template.List_DataSource = null;
            this.ucSelect_template.Location = new System.Drawing.Point(0, 0);
            this.ucSelect_template.Name = "ucSelect_template";
            this.ucSelect_template.PressColor = System.Drawing.Color.Transparent;
            this.ucSelect_template.Radius = 2;
            this.ucSelect_template.SelectCB = null;
            this.ucSelect_template.ShowArrow = false;
            this.ucSelect_template.Size = new System.Drawing.Size(823, 26);
            this.ucSelect_template.TextInnerPadding = new System.Windows.Forms.Padding(18, 0, 0, 0);
            // 
            // ucSelect_template.ToolStripDropDown
            // 
            this.ucSelect_template.ToolStripDropDown.BackColor = System.Drawing.Color.White;
            this.ucSelect_template.ToolStripDropDown.BorderColor = System.Drawing.Color.White;
            this.ucSelect_template.ToolStripDropDown.DropShadowEnabled = false;
            this.ucSelect_template.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.ucSelect_template.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.ucSelect_template.ToolStripDropDown.Name = "";
            this.ucSelect_template.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.ucSelect_template.ToolStripDropDown.Resizable = false;
            this.ucSelect_template.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.White;
            this.ucSelect_template.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.ucSelect_template.ToolStripDropDown.Size = new System.Drawing.Size(18, 25);
            this.ucSelect_template.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
            this.ucSelect_template.ValueMember = null;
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
            this.ucEmailAttachAdd_my.Size = new System.Drawing.Size(940, 47);
            this.ucEmailAttachAdd_my.TabIndex = 95;
            // 
            // FrmEditEmail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(940, 713);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmEditEmail.CloseBox.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmEditEmail.CloseBox.NormalImage")));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.pnl_mail);
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmEditEmail.MaxBox.HoverImage")));
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmEditEmail.MaxBox.NormalImage")));
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(37, 39);
            this.Name = "FrmEditEmail";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmEditEmail.NormalBox.HoverImage")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmEditEmail.NormalBox.NormalImage")));
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(37, 39);
            this.Text = "预览";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmWriteEmail_FormClosing);
            this.Load += new System.EventHandler(this.FrmWriteEmail_Load);
            this.pnl_mail.ResumeLayout(false);
            this.pnl_top.ResumeLayout(false);
            this.pnl_theme.ResumeLayout(false);
            this.pnl_copyTo.ResumeLayout(false);
            this.pnl_recipient.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ucMailTemplateDropDown_my.InnerListBox)).EndInit();
            this.ucMailTemplateDropDown_my.ResumeLayout();
            this.pnl_bottom.ResumeLayout(false);
            this.pnl_send_bottom.ResumeLayout(false);
            this.ddl_SendEmail.ResumeLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucSelect_template.InnerListBox)).EndInit();
            this.ucSelect_template.ResumeLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DSkin.Controls.DSkinPanel pnl_mail;
        private DSkin.Controls.DSkinPanel pnl_top;
        private DSkin.Controls.DSkinPanel pnl_content;
        private DSkin.Controls.DSkinPanel pnl_bottom;
        private DSkin.Controls.DSkinLabel dSkinLabel4;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl2;
        private DSkin.Controls.DSkinLabel lb_chaoSong;
        private usContrl.Common.ucTextBoxMailLable txt_copyTo;
        private DSkin.Controls.DSkinPanel pnl_recipient;
        private DSkin.Controls.DSkinPanel pnl_copyTo;

        private DSkin.Controls.DSkinPanel pnl_theme;
        private DSkin.Controls.DSkinLabel dSkinLabel3;
        private DSkin.Controls.DSkinPanel pnl_send_bottom;
        private DSkin.Controls.DSkinLabel lb_msg;
        private Controls.SmButton btn_preview;
        private Controls.SmButton btn_cancle;
        private Controls.SmButton btn_send;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl4;

        #region 模板添加控件
        private usContrl.ucMailTemplateDropDown ucMailTemplateDropDown_my;
        #endregion

        private usContrl.ucSelectTemplDropDown ucSelect_template;
        private usContrl.Common.ucTextBoxLable ucTextBoxLable_title;
        private Controls.DirectUI.SmDuiDropDownList ddl_SendEmail;
        private usContrl.Email.ucEmailAttachAdd ucEmailAttachAdd_my;
    }
}
