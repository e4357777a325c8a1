namespace EVLAVAN.HR.Main.Forms.Resume
{
    partial class FrmDownLoad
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDownLoad));
            this.pnl_base = new DSkin.Controls.DSkinPanel();
            this.pnl_main = new DSkin.Controls.DSkinPanel();
            this.pnl_content = new DSkin.Controls.DSkinPanel();
            this.pnl_downloading = new DSkin.Controls.DSkinPanel();
            this.pb_DownLoad = new DSkin.Controls.DSkinProgressBar();
            this.lb_loadMsg = new DSkin.Controls.DSkinLabel();
            this.btn_File = new DSkin.Controls.DSkinButton();
            this.dSkinBaseControl1 = new DSkin.Controls.DSkinBaseControl();
            this.ddl_resume_type = new EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList();
            this.ddl_file_type = new EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList();
            this.duiLabel2 = new DSkin.DirectUI.DuiLabel();
            this.lb_wanning = new EVLAVAN.HR.Controls.DirectUI.SmDuiLableButton();
            this.btn_detail = new EVLAVAN.HR.Controls.SmDuiButton();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.txt_save_path = new EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon();
            this.pnl_Bottom = new DSkin.Controls.DSkinPanel();
            this.btn_openFolder = new DSkin.Controls.DSkinLabel();
            this.btn_ok = new EVLAVAN.HR.Controls.SmButton();
            this.btn_cancel = new EVLAVAN.HR.Controls.SmButton();
            this.lb_msg = new DSkin.Controls.DSkinLabel();
            this.pnl_loading = new DSkin.Controls.DSkinPanel();
            this.lb_loading = new DSkin.Controls.DSkinLabel();
            this.pic_loading = new DSkin.Controls.DSkinPictureBox();
            this.pnl_base.SuspendLayout();
            this.pnl_main.SuspendLayout();
            this.pnl_content.SuspendLayout();
            this.pnl_downloading.SuspendLayout();
            this.ddl_resume_type.SuspendLayout();
            this.ddl_file_type.SuspendLayout();
            this.lb_wanning.SuspendLayout();
            this.pnl_Bottom.SuspendLayout();
            this.pnl_loading.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_base
            // 
            this.pnl_base.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_base.BackColor = System.Drawing.Color.Transparent;
            this.pnl_base.Controls.Add(this.pnl_main);
            this.pnl_base.Controls.Add(this.pnl_loading);
            this.pnl_base.Location = new System.Drawing.Point(0, 40);
            this.pnl_base.Name = "pnl_base";
            this.pnl_base.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_base.RightBottom")));
            this.pnl_base.Size = new System.Drawing.Size(560, 280);
            this.pnl_base.TabIndex = 152;
            this.pnl_base.Text = "dSkinPanel1";
            // 
            // pnl_main
            // 
            this.pnl_main.BackColor = System.Drawing.Color.White;
            this.pnl_main.Controls.Add(this.pnl_content);
            this.pnl_main.Controls.Add(this.pnl_Bottom);
            this.pnl_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_main.Location = new System.Drawing.Point(0, 0);
            this.pnl_main.Name = "pnl_main";
            this.pnl_main.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_main.RightBottom")));
            this.pnl_main.Size = new System.Drawing.Size(560, 280);
            this.pnl_main.TabIndex = 155;
            this.pnl_main.Text = "dSkinPanel1";
            this.pnl_main.Visible = false;
            // 
            // pnl_content
            // 
            this.pnl_content.BackColor = System.Drawing.Color.Transparent;
            this.pnl_content.Controls.Add(this.pnl_downloading);
            this.pnl_content.Controls.Add(this.btn_File);
            this.pnl_content.Controls.Add(this.dSkinBaseControl1);
            this.pnl_content.Controls.Add(this.dSkinLabel2);
            this.pnl_content.Controls.Add(this.txt_save_path);
            this.pnl_content.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_content.Location = new System.Drawing.Point(0, 0);
            this.pnl_content.Name = "pnl_content";
            this.pnl_content.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_content.RightBottom")));
            this.pnl_content.Size = new System.Drawing.Size(560, 210);
            this.pnl_content.TabIndex = 154;
            this.pnl_content.Text = "dSkinPanel2";
            // 
            // pnl_downloading
            // 
            this.pnl_downloading.BackColor = System.Drawing.Color.White;
            this.pnl_downloading.Controls.Add(this.pb_DownLoad);
            this.pnl_downloading.Controls.Add(this.lb_loadMsg);
            this.pnl_downloading.Location = new System.Drawing.Point(8, 3);
            this.pnl_downloading.Name = "pnl_downloading";
            this.pnl_downloading.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_downloading.RightBottom")));
            this.pnl_downloading.Size = new System.Drawing.Size(545, 201);
            this.pnl_downloading.TabIndex = 5;
            this.pnl_downloading.Text = "dSkinPanel1";
            this.pnl_downloading.Visible = false;
            // 
            // pb_DownLoad
            // 
            this.pb_DownLoad.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pb_DownLoad.AutoSize = false;
            this.pb_DownLoad.BackColor = System.Drawing.Color.FromArgb(225, 230, 234);
            this.pb_DownLoad.Borders.AllWidth = 0;
            this.pb_DownLoad.Borders.BottomWidth = 0;
            this.pb_DownLoad.Borders.LeftWidth = 0;
            this.pb_DownLoad.Borders.RightWidth = 0;
            this.pb_DownLoad.Borders.TopWidth = 0;
            this.pb_DownLoad.DuiBackgroundRender.BorderColor = System.Drawing.Color.White;
            this.pb_DownLoad.DuiBackgroundRender.Radius = 8;
            this.pb_DownLoad.DuiBackgroundRender.RenderBorders = true;
            this.pb_DownLoad.ForeColor = System.Drawing.Color.White;
            this.pb_DownLoad.ForeColors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(76, 137, 251),
        System.Drawing.Color.FromArgb(76, 228, 251)};
            this.pb_DownLoad.ForeColorsAngle = 0F;
            this.pb_DownLoad.Location = new System.Drawing.Point(82, 84);
            this.pb_DownLoad.Name = "pb_DownLoad";
            this.pb_DownLoad.Size = new System.Drawing.Size(380, 8);
            this.pb_DownLoad.TabIndex = 21;
            this.pb_DownLoad.Text = "dSkinProgressBar1";
            this.pb_DownLoad.TextInnerPadding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            // 
            // lb_loadMsg
            // 
            this.lb_loadMsg.AutoSize = false;
            this.lb_loadMsg.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_loadMsg.ForeColor = System.Drawing.Color.FromArgb(146, 148, 167);
            this.lb_loadMsg.Location = new System.Drawing.Point(82, 99);
            this.lb_loadMsg.Name = "lb_loadMsg";
            this.lb_loadMsg.Size = new System.Drawing.Size(380, 48);
            this.lb_loadMsg.TabIndex = 22;
            this.lb_loadMsg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_File
            // 
            this.btn_File.AdaptImage = true;
            this.btn_File.BaseColor = System.Drawing.Color.FromArgb(133, 186, 233);
            this.btn_File.ButtonBorderColor = System.Drawing.Color.Gray;
            this.btn_File.ButtonBorderWidth = 1;
            this.btn_File.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_File.HoverColor = System.Drawing.Color.Empty;
            this.btn_File.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_route_hov;
            this.btn_File.IsPureColor = false;
            this.btn_File.Location = new System.Drawing.Point(480, 124);
            this.btn_File.Name = "btn_File";
            this.btn_File.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_route_nor;
            this.btn_File.PressColor = System.Drawing.Color.Empty;
            this.btn_File.PressedImage = null;
            this.btn_File.Radius = 10;
            this.btn_File.ShowButtonBorder = true;
            this.btn_File.Size = new System.Drawing.Size(40, 40);
            this.btn_File.TabIndex = 4;
            this.btn_File.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_File.TextPadding = 0;
            this.btn_File.Click += new System.EventHandler(this.btn_File_Click);
            // 
            // dSkinBaseControl1
            // 
            this.dSkinBaseControl1.DUIControls.Add(this.ddl_resume_type);
            this.dSkinBaseControl1.DUIControls.Add(this.ddl_file_type);
            this.dSkinBaseControl1.DUIControls.Add(this.duiLabel2);
            this.dSkinBaseControl1.DUIControls.Add(this.lb_wanning);
            this.dSkinBaseControl1.DUIControls.Add(this.btn_detail);
            this.dSkinBaseControl1.Location = new System.Drawing.Point(40, 60);
            this.dSkinBaseControl1.Name = "dSkinBaseControl1";
            this.dSkinBaseControl1.Size = new System.Drawing.Size(513, 64);
            this.dSkinBaseControl1.TabIndex = 1;
            this.dSkinBaseControl1.Text = "dSkinBaseControl1";
            // 
            // ddl_resume_type
            // 
            this.ddl_resume_type.AutoSize = false;
            this.ddl_resume_type.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ddl_resume_type.DefaultFontColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.ddl_resume_type.DefaultText = "请选择";
            this.ddl_resume_type.DisBackColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.ddl_resume_type.DisBorderColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.ddl_resume_type.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ddl_resume_type.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.ddl_resume_type.HovBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.ddl_resume_type.IconHov = null;
            this.ddl_resume_type.IconNor = null;
            this.ddl_resume_type.IsButton = false;
            this.ddl_resume_type.IsInsertDefaultItem = true;
            this.ddl_resume_type.Location = new System.Drawing.Point(104, 0);
            this.ddl_resume_type.Name = "ddl_resume_type";
            this.ddl_resume_type.NorBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.ddl_resume_type.SearchText = "";
            this.ddl_resume_type.ShowButton = false;
            this.ddl_resume_type.ShowSearch = false;
            this.ddl_resume_type.Size = new System.Drawing.Size(320, 36);
            this.ddl_resume_type.TextInnerPadding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.ddl_resume_type.SelectChange += new System.EventHandler<EVLAVAN.HR.Controls.DropDownListSelectChangeEventArgs>(this.ddl_resume_type_SelectChange);
            this.ddl_resume_type.SelectBefore += new System.EventHandler<EVLAVAN.HR.Controls.DropDownListSelectBeforeEventArgs>(this.ddl_resume_type_SelectBefore);
            // 
            // ddl_file_type
            // 
            this.ddl_file_type.AutoSize = false;
            this.ddl_file_type.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ddl_file_type.DefaultFontColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.ddl_file_type.DefaultText = "";
            this.ddl_file_type.DisBackColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.ddl_file_type.DisBorderColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.ddl_file_type.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ddl_file_type.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.ddl_file_type.HovBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.ddl_file_type.IconHov = null;
            this.ddl_file_type.IconNor = null;
            this.ddl_file_type.IsButton = false;
            this.ddl_file_type.IsInsertDefaultItem = false;
            this.ddl_file_type.Location = new System.Drawing.Point(434, 0);
            this.ddl_file_type.Name = "ddl_file_type";
            this.ddl_file_type.NorBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.ddl_file_type.SearchText = "";
            this.ddl_file_type.ShowButton = false;
            this.ddl_file_type.ShowSearch = false;
            this.ddl_file_type.Size = new System.Drawing.Size(55, 36);
            this.ddl_file_type.TextInnerPadding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.ddl_file_type.Visible = false;
            this.ddl_file_type.SelectChange += new System.EventHandler<EVLAVAN.HR.Controls.DropDownListSelectChangeEventArgs>(this.ddl_file_type_SelectChange);
            // 
            // duiLabel2
            // 
            this.duiLabel2.AutoSize = true;
            this.duiLabel2.DesignModeCanResize = false;
            this.duiLabel2.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel2.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.duiLabel2.Location = new System.Drawing.Point(0, 9);
            this.duiLabel2.Name = "duiLabel2";
            this.duiLabel2.Size = new System.Drawing.Size(63, 21);
            this.duiLabel2.Text = "下载类型";
            // 
            // lb_wanning
            // 
            this.lb_wanning.AutoEllipsis = true;
            this.lb_wanning.AutoSize = false;
            this.lb_wanning.AutoWidith = true;
            this.lb_wanning.ButtonHov = null;
            this.lb_wanning.ButtonMargin = new System.Windows.Forms.Padding(0);
            this.lb_wanning.ButtonNor = null;
            this.lb_wanning.ButtonSize = new System.Drawing.Size(1, 26);
            this.lb_wanning.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_wanning.ForeColor = System.Drawing.Color.FromArgb(251, 76, 77);
            this.lb_wanning.HoverColor = System.Drawing.Color.FromArgb(251, 76, 77);
            this.lb_wanning.ImageHov = global::EVLAVAN.HR.Main.Properties.Resources.pic_task_yichang;
            this.lb_wanning.ImageMargin = new System.Windows.Forms.Padding(0);
            this.lb_wanning.ImageNor = global::EVLAVAN.HR.Main.Properties.Resources.pic_task_yichang;
            this.lb_wanning.ImageSize = new System.Drawing.Size(20, 26);
            this.lb_wanning.ImageSizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.lb_wanning.IsShowImage = true;
            this.lb_wanning.Location = new System.Drawing.Point(104, 38);
            this.lb_wanning.Name = "lb_wanning";
            this.lb_wanning.Size = new System.Drawing.Size(132, 26);
            this.lb_wanning.Text = "部分人员没有报告";
            this.lb_wanning.Visible = false;
            // 
            // btn_detail
            // 
            this.btn_detail.BaseColor = System.Drawing.Color.FromArgb(233, 243, 255);
            this.btn_detail.BaseColorDis = System.Drawing.Color.FromArgb(248, 249, 251);
            this.btn_detail.ButtonBorderColor = System.Drawing.Color.FromArgb(233, 243, 255);
            this.btn_detail.ButtonBorderColorDis = System.Drawing.Color.FromArgb(217, 217, 217);
            this.btn_detail.ButtonBorderPenHov = null;
            this.btn_detail.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Default;
            this.btn_detail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_detail.DisIcon = null;
            this.btn_detail.DisImage = null;
            this.btn_detail.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_detail.ForeColor = System.Drawing.Color.FromArgb(254, 76, 137, 251);
            this.btn_detail.ForeColorDis = System.Drawing.Color.FromArgb(187, 187, 187);
            this.btn_detail.HoverColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_detail.HoverIcon = null;
            this.btn_detail.HoverIsShowButtonBorder = true;
            this.btn_detail.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_detail.HoverTextColor = System.Drawing.Color.White;
            this.btn_detail.Icon = null;
            this.btn_detail.IconLocationType = 1;
            this.btn_detail.IconPadding = 5;
            this.btn_detail.IconTopPadding = 5;
            this.btn_detail.IconToTextPadding = 5;
            this.btn_detail.IsAutoCreatButtonBorderPenNor = false;
            this.btn_detail.IsDisable = false;
            this.btn_detail.IsDrawText = false;
            this.btn_detail.IsIconLeftToRight = true;
            this.btn_detail.IsShowText = true;
            this.btn_detail.Location = new System.Drawing.Point(235, 42);
            this.btn_detail.Name = "btn_detail";
            this.btn_detail.PressColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_detail.PressedIcon = null;
            this.btn_detail.PressedTextColor = System.Drawing.Color.White;
            this.btn_detail.Radius = 8;
            this.btn_detail.Size = new System.Drawing.Size(58, 20);
            this.btn_detail.Text = "查看详情";
            this.btn_detail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_detail.Visible = false;
            this.btn_detail.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.btn_detail_MouseClick);
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel2.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel2.Location = new System.Drawing.Point(40, 134);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(48, 21);
            this.dSkinLabel2.TabIndex = 2;
            this.dSkinLabel2.Text = "保存到";
            // 
            // txt_save_path
            // 
            this.txt_save_path.BitmapCache = false;
            this.txt_save_path.ClearButtonHover = null;
            this.txt_save_path.ClearButtonNor = null;
            this.txt_save_path.ClearButtonWith = 30;
            this.txt_save_path.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.txt_save_path.DuiBackgroundRender.RenderBorders = true;
            this.txt_save_path.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_save_path.Icon = null;
            this.txt_save_path.IconDock = System.Windows.Forms.DockStyle.None;
            this.txt_save_path.IconHover = null;
            this.txt_save_path.IconWidth = 0;
            this.txt_save_path.IsShowClear = false;
            this.txt_save_path.IsShowSplitters = false;
            this.txt_save_path.Location = new System.Drawing.Point(144, 126);
            this.txt_save_path.Name = "txt_save_path";
            this.txt_save_path.RightBottom = ((System.Drawing.Image)(resources.GetObject("txt_save_path.RightBottom")));
            this.txt_save_path.Size = new System.Drawing.Size(320, 36);
            this.txt_save_path.SplittersColor = System.Drawing.Color.Empty;
            this.txt_save_path.SplittersHeight = 12;
            this.txt_save_path.TabIndex = 3;
            this.txt_save_path.Text = "C:\\";
            this.txt_save_path.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_save_path.TextPadding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.txt_save_path.WaterColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.txt_save_path.WaterFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_save_path.WaterText = null;
            // 
            // pnl_Bottom
            // 
            this.pnl_Bottom.BackColor = System.Drawing.Color.White;
            this.pnl_Bottom.Borders.TopColor = System.Drawing.Color.FromArgb(248, 249, 251);
            this.pnl_Bottom.Controls.Add(this.btn_openFolder);
            this.pnl_Bottom.Controls.Add(this.btn_ok);
            this.pnl_Bottom.Controls.Add(this.btn_cancel);
            this.pnl_Bottom.Controls.Add(this.lb_msg);
            this.pnl_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_Bottom.Location = new System.Drawing.Point(0, 210);
            this.pnl_Bottom.Name = "pnl_Bottom";
            this.pnl_Bottom.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_Bottom.RightBottom")));
            this.pnl_Bottom.Size = new System.Drawing.Size(560, 70);
            this.pnl_Bottom.TabIndex = 153;
            this.pnl_Bottom.Text = "dSkinPanel3";
            // 
            // btn_openFolder
            // 
            this.btn_openFolder.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_openFolder.ForeColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_openFolder.Location = new System.Drawing.Point(390, 28);
            this.btn_openFolder.Name = "btn_openFolder";
            this.btn_openFolder.Size = new System.Drawing.Size(66, 18);
            this.btn_openFolder.TabIndex = 152;
            this.btn_openFolder.Text = "打开文件夹";
            this.btn_openFolder.Visible = false;
            this.btn_openFolder.Click += new System.EventHandler(this.btn_openFolder_Click);
            this.btn_openFolder.MouseEnter += new System.EventHandler(this.btn_openFolder_MouseEnter);
            this.btn_openFolder.MouseLeave += new System.EventHandler(this.btn_openFolder_MouseLeave);
            // 
            // btn_ok
            // 
            this.btn_ok.AdaptImage = true;
            this.btn_ok.BaseColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_ok.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_ok.ButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_ok.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_ok.ButtonBorderPenHov = null;
            this.btn_ok.ButtonBorderWidth = 1;
            this.btn_ok.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Default;
            this.btn_ok.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_ok.DisIcon = null;
            this.btn_ok.DisImage = null;
            this.btn_ok.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_ok.ForeColor = System.Drawing.Color.FromArgb(254, 255, 255, 255);
            this.btn_ok.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_ok.HoverColor = System.Drawing.Color.FromArgb(48, 116, 242);
            this.btn_ok.HoverIcon = null;
            this.btn_ok.HoverImage = null;
            this.btn_ok.HoverIsShowButtonBorder = true;
            this.btn_ok.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(48, 116, 242);
            this.btn_ok.HoverTextColor = System.Drawing.Color.Empty;
            this.btn_ok.Icon = null;
            this.btn_ok.IconLocationType = 1;
            this.btn_ok.IconPadding = 0;
            this.btn_ok.IconTopPadding = 0;
            this.btn_ok.IconToTextPadding = 0;
            this.btn_ok.IsAutoCreatButtonBorderPenNor = false;
            this.btn_ok.IsDrawText = false;
            this.btn_ok.IsIconLeftToRight = true;
            this.btn_ok.IsShowText = true;
            this.btn_ok.Location = new System.Drawing.Point(290, 19);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.NormalImage = null;
            this.btn_ok.PressColor = System.Drawing.Color.FromArgb(48, 116, 242);
            this.btn_ok.PressedIcon = null;
            this.btn_ok.PressedImage = null;
            this.btn_ok.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_ok.Radius = 32;
            this.btn_ok.ShowButtonBorder = true;
            this.btn_ok.Size = new System.Drawing.Size(80, 32);
            this.btn_ok.TabIndex = 149;
            this.btn_ok.Text = "确定";
            this.btn_ok.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_ok.TextPadding = 0;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.AdaptImage = true;
            this.btn_cancel.BaseColor = System.Drawing.Color.Empty;
            this.btn_cancel.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_cancel.ButtonBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.btn_cancel.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_cancel.ButtonBorderPenHov = null;
            this.btn_cancel.ButtonBorderWidth = 1;
            this.btn_cancel.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Default;
            this.btn_cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_cancel.DisIcon = null;
            this.btn_cancel.DisImage = null;
            this.btn_cancel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_cancel.ForeColor = System.Drawing.Color.FromArgb(254, 102, 102, 102);
            this.btn_cancel.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_cancel.HoverColor = System.Drawing.Color.White;
            this.btn_cancel.HoverIcon = null;
            this.btn_cancel.HoverImage = null;
            this.btn_cancel.HoverIsShowButtonBorder = true;
            this.btn_cancel.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_cancel.HoverTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_cancel.Icon = null;
            this.btn_cancel.IconLocationType = 1;
            this.btn_cancel.IconPadding = 0;
            this.btn_cancel.IconTopPadding = 0;
            this.btn_cancel.IconToTextPadding = 0;
            this.btn_cancel.IsAutoCreatButtonBorderPenNor = false;
            this.btn_cancel.IsDrawText = false;
            this.btn_cancel.IsIconLeftToRight = true;
            this.btn_cancel.IsShowText = true;
            this.btn_cancel.Location = new System.Drawing.Point(191, 19);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.NormalImage = null;
            this.btn_cancel.PressColor = System.Drawing.Color.White;
            this.btn_cancel.PressedIcon = null;
            this.btn_cancel.PressedImage = null;
            this.btn_cancel.PressedTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_cancel.Radius = 32;
            this.btn_cancel.ShowButtonBorder = true;
            this.btn_cancel.Size = new System.Drawing.Size(80, 32);
            this.btn_cancel.TabIndex = 150;
            this.btn_cancel.Text = "取消";
            this.btn_cancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_cancel.TextPadding = 0;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // lb_msg
            // 
            this.lb_msg.AutoSize = false;
            this.lb_msg.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_msg.ForeColor = System.Drawing.Color.FromArgb(248, 75, 52);
            this.lb_msg.Location = new System.Drawing.Point(7, 3);
            this.lb_msg.Name = "lb_msg";
            this.lb_msg.Size = new System.Drawing.Size(546, 14);
            this.lb_msg.TabIndex = 151;
            this.lb_msg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.pnl_loading.Size = new System.Drawing.Size(560, 280);
            this.pnl_loading.TabIndex = 156;
            this.pnl_loading.Text = "dSkinPanel2";
            // 
            // lb_loading
            // 
            this.lb_loading.AutoSize = false;
            this.lb_loading.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_loading.ForeColor = System.Drawing.Color.FromArgb(248, 75, 52);
            this.lb_loading.Location = new System.Drawing.Point(130, 130);
            this.lb_loading.Name = "lb_loading";
            this.lb_loading.Size = new System.Drawing.Size(300, 21);
            this.lb_loading.TabIndex = 1;
            this.lb_loading.Text = "数据加载失败，请关闭后重试";
            this.lb_loading.Visible = false;
            // 
            // pic_loading
            // 
            this.pic_loading.Image = global::EVLAVAN.HR.Main.Properties.Resources.loading_85;
            this.pic_loading.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.loading_85};
            this.pic_loading.Location = new System.Drawing.Point(240, 100);
            this.pic_loading.Name = "pic_loading";
            this.pic_loading.Size = new System.Drawing.Size(80, 80);
            this.pic_loading.TabIndex = 0;
            this.pic_loading.Text = "dSkinPictureBox1";
            // 
            // FrmDownLoad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 320);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmDownLoad.CloseBox.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmDownLoad.CloseBox.NormalImage")));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.pnl_base);
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmDownLoad.MaxBox.HoverImage")));
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmDownLoad.MaxBox.NormalImage")));
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(37, 39);
            this.Name = "FrmDownLoad";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmDownLoad.NormalBox.HoverImage")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmDownLoad.NormalBox.NormalImage")));
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(37, 39);
            this.Text = "确定";
            this.Load += new System.EventHandler(this.FrmDownLoad_Load);
            this.pnl_base.ResumeLayout(false);
            this.pnl_main.ResumeLayout(false);
            this.pnl_content.ResumeLayout(false);
            this.pnl_content.PerformLayout();
            this.pnl_downloading.ResumeLayout(false);
            this.ddl_resume_type.ResumeLayout();
            this.ddl_file_type.ResumeLayout();
            this.lb_wanning.ResumeLayout();
            this.pnl_Bottom.ResumeLayout(false);
            this.pnl_Bottom.PerformLayout();
            this.pnl_loading.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DSkin.Controls.DSkinBaseControl dSkinBaseControl1;
        private EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList ddl_resume_type;
        private EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList ddl_file_type;
        private EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon txt_save_path;
        private DSkin.Controls.DSkinButton btn_File;
        private EVLAVAN.HR.Controls.SmButton btn_cancel;
        private EVLAVAN.HR.Controls.SmButton btn_ok;
        private DSkin.Controls.DSkinLabel lb_msg;
        private DSkin.Controls.DSkinPanel pnl_base;
        private DSkin.Controls.DSkinPanel pnl_main;
        private DSkin.Controls.DSkinPanel pnl_content;
        private DSkin.Controls.DSkinPanel pnl_Bottom;
        private DSkin.Controls.DSkinPanel pnl_loading;
        private DSkin.Controls.DSkinLabel lb_loading;
        private DSkin.Controls.DSkinPictureBox pic_loading;
        private DSkin.DirectUI.DuiLabel duiLabel2;
        private DSkin.Controls.DSkinLabel dSkinLabel2;
        private DSkin.Controls.DSkinPanel pnl_downloading;
        private DSkin.Controls.DSkinLabel lb_loadMsg;
        private DSkin.Controls.DSkinProgressBar pb_DownLoad;
        private DSkin.Controls.DSkinLabel btn_openFolder;
        private EVLAVAN.HR.Controls.DirectUI.SmDuiLableButton lb_wanning;
        private EVLAVAN.HR.Controls.SmDuiButton btn_detail;
    }
}
