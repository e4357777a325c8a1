namespace EVLAVAN.HR.Main.Forms.Resume
{
    partial class ForwardResumeForm1
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ForwardResumeForm1));
            this.duiButton1 = new DSkin.DirectUI.DuiButton();
            this.dSk_PanelEmail = new DSkin.Controls.DSkinPanel();
            this.dSkinPanel3 = new DSkin.Controls.DSkinPanel();
            this.dSk_lblPrompt = new DSkin.Controls.DSkinLabel();
            this.btn_EamilOK = new EVLAVAN.HR.Controls.SmButton();
            this.btn_EmailCanel = new EVLAVAN.HR.Controls.SmButton();
            this.pnl_email_content_main = new DSkin.Controls.DSkinPanel();
            this.dSk_CheckEmailHideSalary = new DSkin.Controls.DSkinCheckBox();
            this.dSk_btnPreview = new DSkin.Controls.DSkinLabel();
            this.dSkinButton1 = new DSkin.Controls.DSkinButton();
            this.dSk_btnPreview1 = new EVLAVAN.HR.Controls.SmButton();
            this.dSk_lblEmailEncryDes = new DSkin.Controls.DSkinLabel();
            this.dSk_CheckEmailProcess = new DSkin.Controls.DSkinCheckBox();
            this.dSkinLabel23 = new DSkin.Controls.DSkinLabel();
            this.Custom_Editor = new Knote.Widgets.NewKEditor();
            this.pnl_email_content = new DSkin.Controls.DSkinPanel();
            this.ucBaseControl2 = new EVLAVAN.HR.Main.usContrl.Common.ucBaseControl();
            this.ucIndustryDropDown3 = new EVLAVAN.HR.Main.usContrl.Team.ucIndustryDropDown();
            this.dSkinLabel9 = new DSkin.Controls.DSkinLabel();
            this.dSk_txtInsideEmailTitle = new DSkin.Controls.DSkinTextBox();
            this.dSkinLabel5 = new DSkin.Controls.DSkinLabel();
            this.dSk_txtOutTitle = new DSkin.Controls.DSkinTextBox();
            this.pnl_email_top2 = new DSkin.Controls.DSkinPanel();
            this.txt_EmailCopy = new EVLAVAN.HR.Main.usContrl.Common.ucTextBoxMailLable();
            this.dSkinLabel4 = new DSkin.Controls.DSkinLabel();
            this.pnl_email_top1 = new DSkin.Controls.DSkinPanel();
            this.dSkinLabel11 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel10 = new DSkin.Controls.DSkinLabel();
            this.txt_EmailAddress = new EVLAVAN.HR.Main.usContrl.Common.ucTextBoxMailLable();
            this.dSk_ComboBoxSender = new DSkin.Controls.DSkinBaseControl();
            this.ddl_SendEmail = new EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.dSk_WXPanel = new DSkin.Controls.DSkinPanel();
            this.dSk_CheckVXHideSalary = new DSkin.Controls.DSkinCheckBox();
            this.dSK_btnSetUp2 = new DSkin.Controls.DSkinButton();
            this.dSk_lblVXEncryDes = new DSkin.Controls.DSkinLabel();
            this.dSk_CheckVXProcess = new DSkin.Controls.DSkinCheckBox();
            this.dSkinLabel13 = new DSkin.Controls.DSkinLabel();
            this.ucBaseControl3 = new EVLAVAN.HR.Main.usContrl.Common.ucBaseControl();
            this.ucIndustryDropDown2 = new EVLAVAN.HR.Main.usContrl.Team.ucIndustryDropDown();
            this.dSkinLabel8 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel14 = new DSkin.Controls.DSkinLabel();
            this.dSkinPanel6 = new DSkin.Controls.DSkinPanel();
            this.dSk_txtWxMsg = new DSkin.Controls.DSkinTextBox();
            this.dui_lblWater = new DSkin.DirectUI.DuiLabel();
            this.dSk_PicBox = new DSkin.Controls.DSkinPictureBox();
            this.dSkinLabel6 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel7 = new DSkin.Controls.DSkinLabel();
            this.dSk_LinkPanel = new DSkin.Controls.DSkinPanel();
            this.dSk_CheckLinkHideSalary = new DSkin.Controls.DSkinCheckBox();
            this.dSkinButton2 = new DSkin.Controls.DSkinButton();
            this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
            this.dSk_txtLink = new DSkin.Controls.DSkinTextBox();
            this.dSk_lblLinkEncryDes = new DSkin.Controls.DSkinLabel();
            this.dSk_lblLinkResumeUrl = new DSkin.Controls.DSkinLabel();
            this.ucBaseControl1 = new EVLAVAN.HR.Main.usContrl.Common.ucBaseControl();
            this.ucIndustryDropDown4 = new EVLAVAN.HR.Main.usContrl.Team.ucIndustryDropDown();
            this.dSk_CheckLinkProcess = new DSkin.Controls.DSkinCheckBox();
            this.dSkinLabel12 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel15 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel20 = new DSkin.Controls.DSkinLabel();
            this.uc_Loading = new EVLAVAN.HR.Main.usContrl.Common.ucLoading();
            this.dSk_btnCopyUrl = new DSkin.Controls.DSkinButton();
            this.dSk_PanelTitle = new DSkin.Controls.DSkinPanel();
            this.dSk_PicLine = new DSkin.Controls.DSkinPictureBox();
            this.dSk_EmailLine = new DSkin.Controls.DSkinPictureBox();
            this.dSk_WxLine = new DSkin.Controls.DSkinPictureBox();
            this.dSk_LinkLine = new DSkin.Controls.DSkinPictureBox();
            this.dSk_btnWxForward = new EVLAVAN.HR.Controls.SmButton();
            this.dSk_btnEmailForward = new EVLAVAN.HR.Controls.SmButton();
            this.dSk_btnLinkForward = new EVLAVAN.HR.Controls.SmButton();
            this.dSk_panelForward = new DSkin.Controls.DSkinPanel();
            this.dSkin_PanlForward = new DSkin.Controls.DSkinPanel();
            this.dSk_PanResumeType = new DSkin.Controls.DSkinPanel();
            this.dSk_PicReportError = new DSkin.Controls.DSkinPictureBox();
            this.dSk_lblReportMsg = new DSkin.Controls.DSkinLabel();
            this.dSk_lblReportDetail = new DSkin.Controls.DSkinLabel();
            this.dSk_RadioReportResume = new DSkin.Controls.DSkinRadioButton();
            this.dSkinLabel18 = new DSkin.Controls.DSkinLabel();
            this.dSk_RadioStandardResume = new DSkin.Controls.DSkinRadioButton();
            this.dSk_RadioResume = new DSkin.Controls.DSkinRadioButton();
            this.pnl_guide = new DSkin.Controls.DSkinPanel();
            this.ucGuideTask_my = new EVLAVAN.HR.Main.usContrl.Robot.ucGuideTask();
            this.dSk_PanelEmail.SuspendLayout();
            this.dSkinPanel3.SuspendLayout();
            this.pnl_email_content_main.SuspendLayout();
            this.pnl_email_content.SuspendLayout();
            this.ucIndustryDropDown3.InnerListBox.BeginInit();
            this.ucIndustryDropDown3.SuspendLayout();
            this.pnl_email_top2.SuspendLayout();
            this.pnl_email_top1.SuspendLayout();
            this.ddl_SendEmail.SuspendLayout();
            this.dSk_WXPanel.SuspendLayout();
            this.ucIndustryDropDown2.InnerListBox.BeginInit();
            this.ucIndustryDropDown2.SuspendLayout();
            this.dSkinPanel6.SuspendLayout();
            this.dSk_LinkPanel.SuspendLayout();
            this.dSkinPanel1.SuspendLayout();
            this.ucIndustryDropDown4.InnerListBox.BeginInit();
            this.ucIndustryDropDown4.SuspendLayout();
            this.dSk_PanelTitle.SuspendLayout();
            this.dSk_panelForward.SuspendLayout();
            this.dSkin_PanlForward.SuspendLayout();
            this.dSk_PanResumeType.SuspendLayout();
            this.pnl_guide.SuspendLayout();
            this.SuspendLayout();
            // 
            // duiButton1
            // 
            this.duiButton1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiButton1.HoverColor = System.Drawing.Color.Empty;
            this.duiButton1.Location = new System.Drawing.Point(0, 0);
            this.duiButton1.Name = "duiButton1";
            this.duiButton1.PressColor = System.Drawing.Color.Empty;
            this.duiButton1.Size = new System.Drawing.Size(100, 50);
            this.duiButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dSk_PanelEmail
            // 
            this.dSk_PanelEmail.BackColor = System.Drawing.Color.Transparent;
            this.dSk_PanelEmail.Controls.Add(this.dSkinPanel3);
            this.dSk_PanelEmail.Controls.Add(this.pnl_email_content_main);
            this.dSk_PanelEmail.Controls.Add(this.pnl_email_content);
            this.dSk_PanelEmail.Controls.Add(this.pnl_email_top2);
            this.dSk_PanelEmail.Controls.Add(this.pnl_email_top1);
            this.dSk_PanelEmail.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSk_PanelEmail.Location = new System.Drawing.Point(0, 511);
            this.dSk_PanelEmail.Name = "dSk_PanelEmail";
            this.dSk_PanelEmail.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSk_PanelEmail.RightBottom")));
            this.dSk_PanelEmail.Size = new System.Drawing.Size(700, 500);
            this.dSk_PanelEmail.TabIndex = 118;
            this.dSk_PanelEmail.Text = "dSkinPanel1";
            this.dSk_PanelEmail.Visible = false;
            // 
            // dSkinPanel3
            // 
            this.dSkinPanel3.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel3.Controls.Add(this.dSk_lblPrompt);
            this.dSkinPanel3.Controls.Add(this.btn_EamilOK);
            this.dSkinPanel3.Controls.Add(this.btn_EmailCanel);
            this.dSkinPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dSkinPanel3.Location = new System.Drawing.Point(0, 426);
            this.dSkinPanel3.Name = "dSkinPanel3";
            this.dSkinPanel3.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel3.RightBottom")));
            this.dSkinPanel3.Size = new System.Drawing.Size(700, 74);
            this.dSkinPanel3.TabIndex = 148;
            this.dSkinPanel3.Text = "dSkinPanel3";
            // 
            // dSk_lblPrompt
            // 
            this.dSk_lblPrompt.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSk_lblPrompt.ForeColor = System.Drawing.Color.Red;
            this.dSk_lblPrompt.Location = new System.Drawing.Point(3, 27);
            this.dSk_lblPrompt.Name = "dSk_lblPrompt";
            this.dSk_lblPrompt.Size = new System.Drawing.Size(200, 16);
            this.dSk_lblPrompt.TabIndex = 164;
            // 
            // btn_EamilOK
            // 
            this.btn_EamilOK.AdaptImage = true;
            this.btn_EamilOK.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(186)))), ((int)(((byte)(233)))));
            this.btn_EamilOK.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_EamilOK.ButtonBorderColor = System.Drawing.Color.Gray;
            this.btn_EamilOK.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_EamilOK.ButtonBorderPenHov = null;
            this.btn_EamilOK.ButtonBorderWidth = 1;
            this.btn_EamilOK.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.简洁型;
            this.btn_EamilOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_EamilOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_EamilOK.DisIcon = null;
            this.btn_EamilOK.DisImage = null;
            this.btn_EamilOK.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_EamilOK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_EamilOK.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_EamilOK.HoverColor = System.Drawing.Color.Empty;
            this.btn_EamilOK.HoverIcon = null;
            this.btn_EamilOK.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_bottom_hov;
            this.btn_EamilOK.HoverIsShowButtonBorder = false;
            this.btn_EamilOK.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_EamilOK.HoverTextColor = System.Drawing.Color.Empty;
            this.btn_EamilOK.Icon = null;
            this.btn_EamilOK.IconLocationType = EVLAVAN.HR.Controls.IconTextLocation.水平;
            this.btn_EamilOK.IconPadding = 0;
            this.btn_EamilOK.IconTopPadding = 5;
            this.btn_EamilOK.IconToTextPadding = 0;
            this.btn_EamilOK.IsAutoCreatButtonBorderPenNor = false;
            this.btn_EamilOK.IsDrawText = false;
            this.btn_EamilOK.IsIconLeftToRight = true;
            this.btn_EamilOK.IsShowText = true;
            this.btn_EamilOK.Location = new System.Drawing.Point(359, 22);
            this.btn_EamilOK.Name = "btn_EamilOK";
            this.btn_EamilOK.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_bottom_nor;
            this.btn_EamilOK.PressColor = System.Drawing.Color.Empty;
            this.btn_EamilOK.PressedIcon = null;
            this.btn_EamilOK.PressedImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_bottom_hov;
            this.btn_EamilOK.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_EamilOK.Radius = 10;
            this.btn_EamilOK.ShowButtonBorder = false;
            this.btn_EamilOK.Size = new System.Drawing.Size(80, 32);
            this.btn_EamilOK.TabIndex = 148;
            this.btn_EamilOK.Text = "确 定";
            this.btn_EamilOK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_EamilOK.TextPadding = 0;
            this.btn_EamilOK.Click += new System.EventHandler(this.btn_EamilOK_Click);
            // 
            // btn_EmailCanel
            // 
            this.btn_EmailCanel.AdaptImage = true;
            this.btn_EmailCanel.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(186)))), ((int)(((byte)(233)))));
            this.btn_EmailCanel.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_EmailCanel.ButtonBorderColor = System.Drawing.Color.Gray;
            this.btn_EmailCanel.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_EmailCanel.ButtonBorderPenHov = null;
            this.btn_EmailCanel.ButtonBorderWidth = 1;
            this.btn_EmailCanel.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.简洁型;
            this.btn_EmailCanel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_EmailCanel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_EmailCanel.DisIcon = null;
            this.btn_EmailCanel.DisImage = null;
            this.btn_EmailCanel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_EmailCanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_EmailCanel.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_EmailCanel.HoverColor = System.Drawing.Color.Empty;
            this.btn_EmailCanel.HoverIcon = null;
            this.btn_EmailCanel.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_bottom_nor;
            this.btn_EmailCanel.HoverIsShowButtonBorder = false;
            this.btn_EmailCanel.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_EmailCanel.HoverTextColor = System.Drawing.Color.White;
            this.btn_EmailCanel.Icon = null;
            this.btn_EmailCanel.IconLocationType = EVLAVAN.HR.Controls.IconTextLocation.水平;
            this.btn_EmailCanel.IconPadding = 0;
            this.btn_EmailCanel.IconTopPadding = 5;
            this.btn_EmailCanel.IconToTextPadding = 0;
            this.btn_EmailCanel.IsAutoCreatButtonBorderPenNor = false;
            this.btn_EmailCanel.IsDrawText = false;
            this.btn_EmailCanel.IsIconLeftToRight = true;
            this.btn_EmailCanel.IsShowText = true;
            this.btn_EmailCanel.Location = new System.Drawing.Point(259, 22);
            this.btn_EmailCanel.Name = "btn_EmailCanel";
            this.btn_EmailCanel.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_bottom_nor_80;
            this.btn_EmailCanel.PressColor = System.Drawing.Color.Empty;
            this.btn_EmailCanel.PressedIcon = null;
            this.btn_EmailCanel.PressedImage = null;
            this.btn_EmailCanel.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_EmailCanel.Radius = 10;
            this.btn_EmailCanel.ShowButtonBorder = false;
            this.btn_EmailCanel.Size = new System.Drawing.Size(80, 32);
            this.btn_EmailCanel.TabIndex = 147;
            this.btn_EmailCanel.Text = "取 消";
            this.btn_EmailCanel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_EmailCanel.TextPadding = 0;
            this.btn_EmailCanel.Click += new System.EventHandler(this.btn_EmailCanel_Click);
            // 
            // pnl_email_content_main
            // 
            this.pnl_email_content_main.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnl_email_content_main.BackColor = System.Drawing.Color.Transparent;
            this.pnl_email_content_main.Controls.Add(this.dSk_CheckEmailHideSalary);
            this.pnl_email_content_main.Controls.Add(this.dSk_btnPreview);
            this.pnl_email_content_main.Controls.Add(this.dSkinButton1);
            this.pnl_email_content_main.Controls.Add(this.dSk_btnPreview1);
            this.pnl_email_content_main.Controls.Add(this.dSk_lblEmailEncryDes);
            this.pnl_email_content_main.Controls.Add(this.dSk_CheckEmailProcess);
            this.pnl_email_content_main.Controls.Add(this.dSkinLabel23);
            this.pnl_email_content_main.Controls.Add(this.Custom_Editor);
            this.pnl_email_content_main.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_email_content_main.Location = new System.Drawing.Point(0, 132);
            this.pnl_email_content_main.Name = "pnl_email_content_main";
            this.pnl_email_content_main.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_email_content_main.RightBottom")));
            this.pnl_email_content_main.Size = new System.Drawing.Size(700, 295);
            this.pnl_email_content_main.TabIndex = 191;
            this.pnl_email_content_main.Text = "dSkinPanel1";
            // 
            // dSk_CheckEmailHideSalary
            // 
            this.dSk_CheckEmailHideSalary.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dSk_CheckEmailHideSalary.Checked = false;
            this.dSk_CheckEmailHideSalary.CheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            this.dSk_CheckEmailHideSalary.CheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            this.dSk_CheckEmailHideSalary.CheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            this.dSk_CheckEmailHideSalary.CheckFlagColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(151)))), ((int)(((byte)(2)))));
            this.dSk_CheckEmailHideSalary.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.dSk_CheckEmailHideSalary.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.dSk_CheckEmailHideSalary.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(239)))), ((int)(((byte)(219)))));
            this.dSk_CheckEmailHideSalary.CheckRectBackColorNormal = System.Drawing.Color.White;
            this.dSk_CheckEmailHideSalary.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.dSk_CheckEmailHideSalary.CheckRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.dSk_CheckEmailHideSalary.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.dSk_CheckEmailHideSalary.CheckRectWidth = 14;
            this.dSk_CheckEmailHideSalary.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.dSk_CheckEmailHideSalary.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dSk_CheckEmailHideSalary.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSk_CheckEmailHideSalary.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.dSk_CheckEmailHideSalary.InnerPaddingWidth = 2;
            this.dSk_CheckEmailHideSalary.InnerRectInflate = 3;
            this.dSk_CheckEmailHideSalary.Location = new System.Drawing.Point(183, 243);
            this.dSk_CheckEmailHideSalary.Name = "dSk_CheckEmailHideSalary";
            this.dSk_CheckEmailHideSalary.Size = new System.Drawing.Size(100, 21);
            this.dSk_CheckEmailHideSalary.SpaceBetweenCheckMarkAndText = 3;
            this.dSk_CheckEmailHideSalary.TabIndex = 222;
            this.dSk_CheckEmailHideSalary.Text = "隐藏薪资信息";
            this.dSk_CheckEmailHideSalary.TextColorDisabled = System.Drawing.Color.Gray;
            this.dSk_CheckEmailHideSalary.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.dSk_CheckEmailHideSalary.UncheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_nor;
            this.dSk_CheckEmailHideSalary.UncheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_nor;
            this.dSk_CheckEmailHideSalary.UncheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_nor;
            this.dSk_CheckEmailHideSalary.Visible = false;
            this.dSk_CheckEmailHideSalary.CheckedChanged += new System.EventHandler(this.dSk_CheckVXHideSalary_CheckedChanged);
            // 
            // dSk_btnPreview
            // 
            this.dSk_btnPreview.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dSk_btnPreview.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSk_btnPreview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.dSk_btnPreview.Location = new System.Drawing.Point(669, 216);
            this.dSk_btnPreview.Name = "dSk_btnPreview";
            this.dSk_btnPreview.Size = new System.Drawing.Size(29, 18);
            this.dSk_btnPreview.TabIndex = 235;
            this.dSk_btnPreview.Text = "更改";
            this.dSk_btnPreview.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dSk_btnPreview.Click += new System.EventHandler(this.dSk_btnPreview_Click);
            // 
            // dSkinButton1
            // 
            this.dSkinButton1.ButtonBorderWidth = 1;
            this.dSkinButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dSkinButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.dSkinButton1.HoverColor = System.Drawing.Color.Empty;
            this.dSkinButton1.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_change_dir_hov;
            this.dSkinButton1.Location = new System.Drawing.Point(235, 221);
            this.dSkinButton1.Name = "dSkinButton1";
            this.dSkinButton1.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_change_dir_nor;
            this.dSkinButton1.PressColor = System.Drawing.Color.Empty;
            this.dSkinButton1.PressedImage = null;
            this.dSkinButton1.Radius = 10;
            this.dSkinButton1.ShowButtonBorder = true;
            this.dSkinButton1.Size = new System.Drawing.Size(15, 15);
            this.dSkinButton1.TabIndex = 234;
            this.dSkinButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dSkinButton1.TextPadding = 0;
            this.dSkinButton1.Click += new System.EventHandler(this.dSK_lblSetUp_Click);
            // 
            // dSk_btnPreview1
            // 
            this.dSk_btnPreview1.AdaptImage = true;
            this.dSk_btnPreview1.BaseColor = System.Drawing.Color.Transparent;
            this.dSk_btnPreview1.BaseColorDis = System.Drawing.Color.Empty;
            this.dSk_btnPreview1.ButtonBorderColor = System.Drawing.Color.Gray;
            this.dSk_btnPreview1.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.dSk_btnPreview1.ButtonBorderPenHov = null;
            this.dSk_btnPreview1.ButtonBorderWidth = 1;
            this.dSk_btnPreview1.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.简洁型;
            this.dSk_btnPreview1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dSk_btnPreview1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.dSk_btnPreview1.DisIcon = null;
            this.dSk_btnPreview1.DisImage = null;
            this.dSk_btnPreview1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSk_btnPreview1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.dSk_btnPreview1.ForeColorDis = System.Drawing.Color.Empty;
            this.dSk_btnPreview1.HoverColor = System.Drawing.Color.White;
            this.dSk_btnPreview1.HoverIcon = null;
            this.dSk_btnPreview1.HoverImage = null;
            this.dSk_btnPreview1.HoverIsShowButtonBorder = false;
            this.dSk_btnPreview1.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.dSk_btnPreview1.HoverTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.dSk_btnPreview1.Icon = null;
            this.dSk_btnPreview1.IconLocationType = EVLAVAN.HR.Controls.IconTextLocation.水平;
            this.dSk_btnPreview1.IconPadding = 1;
            this.dSk_btnPreview1.IconTopPadding = 5;
            this.dSk_btnPreview1.IconToTextPadding = 3;
            this.dSk_btnPreview1.IsAutoCreatButtonBorderPenNor = false;
            this.dSk_btnPreview1.IsDrawText = false;
            this.dSk_btnPreview1.IsIconLeftToRight = true;
            this.dSk_btnPreview1.IsShowText = true;
            this.dSk_btnPreview1.Location = new System.Drawing.Point(660, 240);
            this.dSk_btnPreview1.Name = "dSk_btnPreview1";
            this.dSk_btnPreview1.NormalImage = null;
            this.dSk_btnPreview1.PressColor = System.Drawing.Color.Empty;
            this.dSk_btnPreview1.PressedIcon = null;
            this.dSk_btnPreview1.PressedImage = null;
            this.dSk_btnPreview1.PressedTextColor = System.Drawing.Color.Empty;
            this.dSk_btnPreview1.Radius = 10;
            this.dSk_btnPreview1.ShowButtonBorder = false;
            this.dSk_btnPreview1.Size = new System.Drawing.Size(32, 26);
            this.dSk_btnPreview1.TabIndex = 233;
            this.dSk_btnPreview1.Tag = "";
            this.dSk_btnPreview1.Text = "更改";
            this.dSk_btnPreview1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dSk_btnPreview1.TextPadding = 0;
            this.dSk_btnPreview1.Visible = false;
            // 
            // dSk_lblEmailEncryDes
            // 
            this.dSk_lblEmailEncryDes.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSk_lblEmailEncryDes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.dSk_lblEmailEncryDes.Location = new System.Drawing.Point(63, 219);
            this.dSk_lblEmailEncryDes.Name = "dSk_lblEmailEncryDes";
            this.dSk_lblEmailEncryDes.Size = new System.Drawing.Size(2, 16);
            this.dSk_lblEmailEncryDes.TabIndex = 229;
            // 
            // dSk_CheckEmailProcess
            // 
            this.dSk_CheckEmailProcess.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dSk_CheckEmailProcess.Checked = true;
            this.dSk_CheckEmailProcess.CheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            this.dSk_CheckEmailProcess.CheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            this.dSk_CheckEmailProcess.CheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            this.dSk_CheckEmailProcess.CheckFlagColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(151)))), ((int)(((byte)(2)))));
            this.dSk_CheckEmailProcess.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.dSk_CheckEmailProcess.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.dSk_CheckEmailProcess.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(239)))), ((int)(((byte)(219)))));
            this.dSk_CheckEmailProcess.CheckRectBackColorNormal = System.Drawing.Color.White;
            this.dSk_CheckEmailProcess.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.dSk_CheckEmailProcess.CheckRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.dSk_CheckEmailProcess.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.dSk_CheckEmailProcess.CheckRectWidth = 14;
            this.dSk_CheckEmailProcess.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dSk_CheckEmailProcess.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dSk_CheckEmailProcess.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSk_CheckEmailProcess.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.dSk_CheckEmailProcess.InnerPaddingWidth = 2;
            this.dSk_CheckEmailProcess.InnerRectInflate = 3;
            this.dSk_CheckEmailProcess.Location = new System.Drawing.Point(3, 243);
            this.dSk_CheckEmailProcess.Name = "dSk_CheckEmailProcess";
            this.dSk_CheckEmailProcess.Size = new System.Drawing.Size(160, 21);
            this.dSk_CheckEmailProcess.SpaceBetweenCheckMarkAndText = 3;
            this.dSk_CheckEmailProcess.TabIndex = 232;
            this.dSk_CheckEmailProcess.Text = "包含处理结果提示";
            this.dSk_CheckEmailProcess.TextColorDisabled = System.Drawing.Color.Gray;
            this.dSk_CheckEmailProcess.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.dSk_CheckEmailProcess.UncheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_nor;
            this.dSk_CheckEmailProcess.UncheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_nor;
            this.dSk_CheckEmailProcess.UncheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_nor;
            this.dSk_CheckEmailProcess.CheckStateChanged += new System.EventHandler(this.dSk_CheckVXProcess_CheckedChanged);
            // 
            // dSkinLabel23
            // 
            this.dSkinLabel23.AutoSize = false;
            this.dSkinLabel23.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSkinLabel23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSkinLabel23.Location = new System.Drawing.Point(3, 222);
            this.dSkinLabel23.Name = "dSkinLabel23";
            this.dSkinLabel23.Size = new System.Drawing.Size(54, 12);
            this.dSkinLabel23.TabIndex = 230;
            this.dSkinLabel23.Text = "正文";
            this.dSkinLabel23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Custom_Editor
            // 
            this.Custom_Editor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Custom_Editor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Custom_Editor.BackColor = System.Drawing.Color.Transparent;
            this.Custom_Editor.BitmapCache = false;
            this.Custom_Editor.Borders.AllColor = System.Drawing.Color.White;
            this.Custom_Editor.Borders.AllWidth = 0;
            this.Custom_Editor.Borders.BottomColor = System.Drawing.Color.White;
            this.Custom_Editor.Borders.BottomWidth = 0;
            this.Custom_Editor.Borders.LeftColor = System.Drawing.Color.White;
            this.Custom_Editor.Borders.LeftWidth = 0;
            this.Custom_Editor.Borders.RightColor = System.Drawing.Color.White;
            this.Custom_Editor.Borders.RightWidth = 0;
            this.Custom_Editor.Borders.TopColor = System.Drawing.Color.White;
            this.Custom_Editor.Borders.TopWidth = 0;
            this.Custom_Editor.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.Custom_Editor.DuiBackgroundRender.Radius = 2;
            this.Custom_Editor.DuiBackgroundRender.RenderBorders = true;
            this.Custom_Editor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.Custom_Editor.Html = null;
            this.Custom_Editor.IsDisable = false;
            this.Custom_Editor.Location = new System.Drawing.Point(0, 0);
            this.Custom_Editor.Name = "Custom_Editor";
            this.Custom_Editor.Padding = new System.Windows.Forms.Padding(1);
            this.Custom_Editor.RightBottom = ((System.Drawing.Image)(resources.GetObject("Custom_Editor.RightBottom")));
            this.Custom_Editor.Size = new System.Drawing.Size(700, 210);
            this.Custom_Editor.TabIndex = 139;
            // 
            // pnl_email_content
            // 
            this.pnl_email_content.BackColor = System.Drawing.Color.Transparent;
            this.pnl_email_content.Controls.Add(this.ucBaseControl2);
            this.pnl_email_content.Controls.Add(this.dSkinLabel9);
            this.pnl_email_content.Controls.Add(this.dSk_txtInsideEmailTitle);
            this.pnl_email_content.Controls.Add(this.dSkinLabel5);
            this.pnl_email_content.Controls.Add(this.dSk_txtOutTitle);
            this.pnl_email_content.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_email_content.Location = new System.Drawing.Point(0, 85);
            this.pnl_email_content.Name = "pnl_email_content";
            this.pnl_email_content.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_email_content.RightBottom")));
            this.pnl_email_content.Size = new System.Drawing.Size(700, 47);
            this.pnl_email_content.TabIndex = 190;
            this.pnl_email_content.Text = "dSkinPanel1";
            // 
            // ucBaseControl2
            // 
            this.ucBaseControl2.Borders.AllColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ucBaseControl2.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ucBaseControl2.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ucBaseControl2.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ucBaseControl2.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ucBaseControl2.DUIControls.Add(this.ucIndustryDropDown3);
            this.ucBaseControl2.HoverBorderColor = System.Drawing.Color.Transparent;
            this.ucBaseControl2.Location = new System.Drawing.Point(611, 5);
            this.ucBaseControl2.Name = "ucBaseControl2";
            this.ucBaseControl2.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ucBaseControl2.Size = new System.Drawing.Size(87, 26);
            this.ucBaseControl2.TabIndex = 186;
            this.ucBaseControl2.Text = "ucBaseControl2";
            // 
            // ucIndustryDropDown3
            // 
            this.ucIndustryDropDown3.AdaptImage = true;
            this.ucIndustryDropDown3.AutoDrawSelecedItem = false;
            this.ucIndustryDropDown3.AutoEllipsis = true;
            this.ucIndustryDropDown3.BackColor = System.Drawing.Color.White;
            this.ucIndustryDropDown3.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ucIndustryDropDown3.CheckTextColor = System.Drawing.Color.Empty;
            this.ucIndustryDropDown3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucIndustryDropDown3.DefalutText = "请选择";
            this.ucIndustryDropDown3.DefalutTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.ucIndustryDropDown3.DisplayMember = null;
            this.ucIndustryDropDown3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucIndustryDropDown3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.ucIndustryDropDown3.height = 0;
            this.ucIndustryDropDown3.HoverColor = System.Drawing.Color.Transparent;
            // 
            // InnerListBox
            // 
            this.ucIndustryDropDown3.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.ucIndustryDropDown3.InnerListBox.Borders.AllColor = System.Drawing.Color.Silver;
            this.ucIndustryDropDown3.InnerListBox.Borders.BottomColor = System.Drawing.Color.Silver;
            this.ucIndustryDropDown3.InnerListBox.Borders.LeftColor = System.Drawing.Color.Silver;
            this.ucIndustryDropDown3.InnerListBox.Borders.RightColor = System.Drawing.Color.Silver;
            this.ucIndustryDropDown3.InnerListBox.Borders.TopColor = System.Drawing.Color.Silver;
            this.ucIndustryDropDown3.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.ucIndustryDropDown3.InnerListBox.Name = "";
            this.ucIndustryDropDown3.InnerListBox.ScrollBarWidth = 12;
            this.ucIndustryDropDown3.InnerListBox.Size = new System.Drawing.Size(0, 25);
            this.ucIndustryDropDown3.InnerListBox.TabIndex = 0;
            this.ucIndustryDropDown3.InnerListBox.Value = 0D;
            this.ucIndustryDropDown3.ItemHoverBackColor = System.Drawing.Color.Transparent;
            this.ucIndustryDropDown3.List_DataSource = null;
            this.ucIndustryDropDown3.Location = new System.Drawing.Point(0, 0);
            this.ucIndustryDropDown3.Name = "ucIndustryDropDown3";
            this.ucIndustryDropDown3.PressColor = System.Drawing.Color.Transparent;
            this.ucIndustryDropDown3.Radius = 2;
            this.ucIndustryDropDown3.ShowArrow = false;
            this.ucIndustryDropDown3.Size = new System.Drawing.Size(87, 26);
            this.ucIndustryDropDown3.TextInnerPadding = new System.Windows.Forms.Padding(18, 0, 0, 0);
            // 
            // ToolStripDropDown
            // 
            this.ucIndustryDropDown3.ToolStripDropDown.BorderColor = System.Drawing.Color.White;
            this.ucIndustryDropDown3.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.ucIndustryDropDown3.ToolStripDropDown.MinimumSize = new System.Drawing.Size(0, 0);
            this.ucIndustryDropDown3.ToolStripDropDown.Name = "";
            this.ucIndustryDropDown3.ToolStripDropDown.Resizable = false;
            this.ucIndustryDropDown3.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.White;
            this.ucIndustryDropDown3.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.ucIndustryDropDown3.ToolStripDropDown.Size = new System.Drawing.Size(2, 25);
            this.ucIndustryDropDown3.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
            this.ucIndustryDropDown3.ValueMember = null;
            // 
            // dSkinLabel9
            // 
            this.dSkinLabel9.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSkinLabel9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSkinLabel9.Location = new System.Drawing.Point(551, 9);
            this.dSkinLabel9.Name = "dSkinLabel9";
            this.dSkinLabel9.Size = new System.Drawing.Size(54, 18);
            this.dSkinLabel9.TabIndex = 134;
            this.dSkinLabel9.Text = "加密方式";
            this.dSkinLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dSk_txtInsideEmailTitle
            // 
            this.dSk_txtInsideEmailTitle.BackColor = System.Drawing.Color.White;
            this.dSk_txtInsideEmailTitle.BitmapCache = false;
            this.dSk_txtInsideEmailTitle.BorderColor = System.Drawing.Color.Transparent;
            this.dSk_txtInsideEmailTitle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dSk_txtInsideEmailTitle.FocusedBorderColor = System.Drawing.Color.Transparent;
            this.dSk_txtInsideEmailTitle.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSk_txtInsideEmailTitle.HoverBorderColor = System.Drawing.Color.Transparent;
            this.dSk_txtInsideEmailTitle.Location = new System.Drawing.Point(70, 11);
            this.dSk_txtInsideEmailTitle.MaxLength = 25;
            this.dSk_txtInsideEmailTitle.Name = "dSk_txtInsideEmailTitle";
            this.dSk_txtInsideEmailTitle.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dSk_txtInsideEmailTitle.Size = new System.Drawing.Size(470, 16);
            this.dSk_txtInsideEmailTitle.TabIndex = 147;
            this.dSk_txtInsideEmailTitle.TabStop = false;
            this.dSk_txtInsideEmailTitle.TransparencyKey = System.Drawing.Color.Empty;
            this.dSk_txtInsideEmailTitle.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.dSk_txtInsideEmailTitle.WaterFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSk_txtInsideEmailTitle.WaterText = "";
            this.dSk_txtInsideEmailTitle.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.dSk_txtInsideEmailTitle.MouseEnter += new System.EventHandler(this.dSk_txtInsideEmailTitle_MouseEnter);
            this.dSk_txtInsideEmailTitle.MouseLeave += new System.EventHandler(this.dSk_txtInsideEmailTitle_MouseLeave);
            // 
            // dSkinLabel5
            // 
            this.dSkinLabel5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSkinLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSkinLabel5.Location = new System.Drawing.Point(2, 11);
            this.dSkinLabel5.Name = "dSkinLabel5";
            this.dSkinLabel5.Size = new System.Drawing.Size(54, 18);
            this.dSkinLabel5.TabIndex = 132;
            this.dSkinLabel5.Text = "内部标题";
            // 
            // dSk_txtOutTitle
            // 
            this.dSk_txtOutTitle.BackColor = System.Drawing.Color.White;
            this.dSk_txtOutTitle.BitmapCache = false;
            this.dSk_txtOutTitle.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.dSk_txtOutTitle.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.dSk_txtOutTitle.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.dSk_txtOutTitle.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.dSk_txtOutTitle.Enabled = false;
            this.dSk_txtOutTitle.Location = new System.Drawing.Point(65, 6);
            this.dSk_txtOutTitle.Multiline = true;
            this.dSk_txtOutTitle.Name = "dSk_txtOutTitle";
            this.dSk_txtOutTitle.Size = new System.Drawing.Size(480, 26);
            this.dSk_txtOutTitle.TabIndex = 133;
            this.dSk_txtOutTitle.TransparencyKey = System.Drawing.Color.Empty;
            this.dSk_txtOutTitle.WaterFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSk_txtOutTitle.WaterText = "";
            this.dSk_txtOutTitle.WaterTextOffset = new System.Drawing.Point(0, 0);
            // 
            // pnl_email_top2
            // 
            this.pnl_email_top2.BackColor = System.Drawing.Color.Transparent;
            this.pnl_email_top2.Controls.Add(this.txt_EmailCopy);
            this.pnl_email_top2.Controls.Add(this.dSkinLabel4);
            this.pnl_email_top2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_email_top2.Location = new System.Drawing.Point(0, 50);
            this.pnl_email_top2.Name = "pnl_email_top2";
            this.pnl_email_top2.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_email_top2.RightBottom")));
            this.pnl_email_top2.Size = new System.Drawing.Size(700, 35);
            this.pnl_email_top2.TabIndex = 189;
            this.pnl_email_top2.Text = "dSkinPanel1";
            // 
            // txt_EmailCopy
            // 
            this.txt_EmailCopy.BackColor = System.Drawing.Color.White;
            this.txt_EmailCopy.BitmapCache = true;
            this.txt_EmailCopy.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.txt_EmailCopy.DuiBackgroundRender.Radius = 2;
            this.txt_EmailCopy.DuiBackgroundRender.RenderBorders = true;
            this.txt_EmailCopy.EmptyTextWidth = 5;
            this.txt_EmailCopy.IsMultiline = true;
            this.txt_EmailCopy.LineHeight = 26;
            this.txt_EmailCopy.Location = new System.Drawing.Point(65, 4);
            this.txt_EmailCopy.Margin = new System.Windows.Forms.Padding(0);
            this.txt_EmailCopy.Name = "txt_EmailCopy";
            this.txt_EmailCopy.RightBottom = ((System.Drawing.Image)(resources.GetObject("txt_EmailCopy.RightBottom")));
            this.txt_EmailCopy.Size = new System.Drawing.Size(632, 26);
            this.txt_EmailCopy.TabIndex = 187;
            this.txt_EmailCopy.Tag = "1";
            this.txt_EmailCopy.Watermake = "";
            this.txt_EmailCopy.SizeChanged += new System.EventHandler(this.txt_receiver_SizeChanged);
            // 
            // dSkinLabel4
            // 
            this.dSkinLabel4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSkinLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSkinLabel4.Location = new System.Drawing.Point(3, 8);
            this.dSkinLabel4.Name = "dSkinLabel4";
            this.dSkinLabel4.Size = new System.Drawing.Size(29, 18);
            this.dSkinLabel4.TabIndex = 130;
            this.dSkinLabel4.Text = "抄送";
            // 
            // pnl_email_top1
            // 
            this.pnl_email_top1.BackColor = System.Drawing.Color.Transparent;
            this.pnl_email_top1.Controls.Add(this.dSkinLabel11);
            this.pnl_email_top1.Controls.Add(this.dSkinLabel10);
            this.pnl_email_top1.Controls.Add(this.txt_EmailAddress);
            this.pnl_email_top1.Controls.Add(this.dSk_ComboBoxSender);
            this.pnl_email_top1.Controls.Add(this.dSkinLabel2);
            this.pnl_email_top1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_email_top1.Location = new System.Drawing.Point(0, 0);
            this.pnl_email_top1.Name = "pnl_email_top1";
            this.pnl_email_top1.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_email_top1.RightBottom")));
            this.pnl_email_top1.Size = new System.Drawing.Size(700, 50);
            this.pnl_email_top1.TabIndex = 188;
            this.pnl_email_top1.Text = "dSkinPanel1";
            // 
            // dSkinLabel11
            // 
            this.dSkinLabel11.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSkinLabel11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSkinLabel11.Location = new System.Drawing.Point(3, 8);
            this.dSkinLabel11.Name = "dSkinLabel11";
            this.dSkinLabel11.Size = new System.Drawing.Size(42, 18);
            this.dSkinLabel11.TabIndex = 118;
            this.dSkinLabel11.Text = "发件人";
            // 
            // dSkinLabel10
            // 
            this.dSkinLabel10.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSkinLabel10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSkinLabel10.Location = new System.Drawing.Point(314, 8);
            this.dSkinLabel10.Name = "dSkinLabel10";
            this.dSkinLabel10.Size = new System.Drawing.Size(42, 18);
            this.dSkinLabel10.TabIndex = 124;
            this.dSkinLabel10.Text = "收件人";
            // 
            // txt_EmailAddress
            // 
            this.txt_EmailAddress.BackColor = System.Drawing.Color.White;
            this.txt_EmailAddress.BitmapCache = false;
            this.txt_EmailAddress.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.txt_EmailAddress.DuiBackgroundRender.Radius = 2;
            this.txt_EmailAddress.DuiBackgroundRender.RenderBorders = true;
            this.txt_EmailAddress.EmptyTextWidth = 5;
            this.txt_EmailAddress.IsMultiline = true;
            this.txt_EmailAddress.LineHeight = 26;
            this.txt_EmailAddress.Location = new System.Drawing.Point(366, 4);
            this.txt_EmailAddress.Margin = new System.Windows.Forms.Padding(0);
            this.txt_EmailAddress.Name = "txt_EmailAddress";
            this.txt_EmailAddress.RightBottom = ((System.Drawing.Image)(resources.GetObject("txt_EmailAddress.RightBottom")));
            this.txt_EmailAddress.Size = new System.Drawing.Size(331, 26);
            this.txt_EmailAddress.TabIndex = 186;
            this.txt_EmailAddress.Tag = "0";
            this.txt_EmailAddress.Watermake = "";
            this.txt_EmailAddress.SizeChanged += new System.EventHandler(this.txt_receiver_SizeChanged);
            // 
            // dSk_ComboBoxSender
            // 
            this.dSk_ComboBoxSender.DUIControls.Add(this.ddl_SendEmail);
            this.dSk_ComboBoxSender.Location = new System.Drawing.Point(65, 3);
            this.dSk_ComboBoxSender.Name = "dSk_ComboBoxSender";
            this.dSk_ComboBoxSender.Size = new System.Drawing.Size(200, 26);
            this.dSk_ComboBoxSender.TabIndex = 163;
            this.dSk_ComboBoxSender.Text = "ucDropDown3";
            // 
            // ddl_SendEmail
            // 
            this.ddl_SendEmail.AutoSize = false;
            this.ddl_SendEmail.ButtonText = "";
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
            this.ddl_SendEmail.ShowButton = true;
            this.ddl_SendEmail.ShowSearch = false;
            this.ddl_SendEmail.Size = new System.Drawing.Size(200, 26);
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.AutoSize = false;
            this.dSkinLabel2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.dSkinLabel2.Location = new System.Drawing.Point(63, 31);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(103, 16);
            this.dSkinLabel2.TabIndex = 185;
            this.dSkinLabel2.Text = "(25个字符以内)";
            // 
            // dSk_WXPanel
            // 
            this.dSk_WXPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.dSk_WXPanel.Controls.Add(this.dSk_CheckVXHideSalary);
            this.dSk_WXPanel.Controls.Add(this.dSK_btnSetUp2);
            this.dSk_WXPanel.Controls.Add(this.dSk_lblVXEncryDes);
            this.dSk_WXPanel.Controls.Add(this.dSk_CheckVXProcess);
            this.dSk_WXPanel.Controls.Add(this.dSkinLabel13);
            this.dSk_WXPanel.Controls.Add(this.ucBaseControl3);
            this.dSk_WXPanel.Controls.Add(this.dSkinLabel8);
            this.dSk_WXPanel.Controls.Add(this.dSkinLabel14);
            this.dSk_WXPanel.Controls.Add(this.dSkinPanel6);
            this.dSk_WXPanel.Controls.Add(this.dSk_PicBox);
            this.dSk_WXPanel.Controls.Add(this.dSkinLabel6);
            this.dSk_WXPanel.Controls.Add(this.dSkinLabel7);
            this.dSk_WXPanel.Location = new System.Drawing.Point(0, 0);
            this.dSk_WXPanel.Name = "dSk_WXPanel";
            this.dSk_WXPanel.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSk_WXPanel.RightBottom")));
            this.dSk_WXPanel.Size = new System.Drawing.Size(700, 275);
            this.dSk_WXPanel.TabIndex = 106;
            this.dSk_WXPanel.Text = "dSkinPanel3";
            // 
            // dSk_CheckVXHideSalary
            // 
            this.dSk_CheckVXHideSalary.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dSk_CheckVXHideSalary.Checked = false;
            this.dSk_CheckVXHideSalary.CheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            this.dSk_CheckVXHideSalary.CheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            this.dSk_CheckVXHideSalary.CheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            this.dSk_CheckVXHideSalary.CheckFlagColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(151)))), ((int)(((byte)(2)))));
            this.dSk_CheckVXHideSalary.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.dSk_CheckVXHideSalary.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.dSk_CheckVXHideSalary.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(239)))), ((int)(((byte)(219)))));
            this.dSk_CheckVXHideSalary.CheckRectBackColorNormal = System.Drawing.Color.White;
            this.dSk_CheckVXHideSalary.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.dSk_CheckVXHideSalary.CheckRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.dSk_CheckVXHideSalary.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.dSk_CheckVXHideSalary.CheckRectWidth = 14;
            this.dSk_CheckVXHideSalary.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.dSk_CheckVXHideSalary.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dSk_CheckVXHideSalary.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSk_CheckVXHideSalary.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.dSk_CheckVXHideSalary.InnerPaddingWidth = 2;
            this.dSk_CheckVXHideSalary.InnerRectInflate = 3;
            this.dSk_CheckVXHideSalary.Location = new System.Drawing.Point(200, 236);
            this.dSk_CheckVXHideSalary.Name = "dSk_CheckVXHideSalary";
            this.dSk_CheckVXHideSalary.Size = new System.Drawing.Size(100, 21);
            this.dSk_CheckVXHideSalary.SpaceBetweenCheckMarkAndText = 3;
            this.dSk_CheckVXHideSalary.TabIndex = 221;
            this.dSk_CheckVXHideSalary.Text = "隐藏薪资信息";
            this.dSk_CheckVXHideSalary.TextColorDisabled = System.Drawing.Color.Gray;
            this.dSk_CheckVXHideSalary.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.dSk_CheckVXHideSalary.UncheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_nor;
            this.dSk_CheckVXHideSalary.UncheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_nor;
            this.dSk_CheckVXHideSalary.UncheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_nor;
            this.dSk_CheckVXHideSalary.Visible = false;
            this.dSk_CheckVXHideSalary.CheckedChanged += new System.EventHandler(this.dSk_CheckVXHideSalary_CheckedChanged);
            // 
            // dSK_btnSetUp2
            // 
            this.dSK_btnSetUp2.ButtonBorderWidth = 1;
            this.dSK_btnSetUp2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dSK_btnSetUp2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.dSK_btnSetUp2.HoverColor = System.Drawing.Color.Empty;
            this.dSK_btnSetUp2.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_change_dir_hov;
            this.dSK_btnSetUp2.Location = new System.Drawing.Point(250, 213);
            this.dSK_btnSetUp2.Name = "dSK_btnSetUp2";
            this.dSK_btnSetUp2.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_change_dir_nor;
            this.dSK_btnSetUp2.PressColor = System.Drawing.Color.Empty;
            this.dSK_btnSetUp2.PressedImage = null;
            this.dSK_btnSetUp2.Radius = 10;
            this.dSK_btnSetUp2.ShowButtonBorder = true;
            this.dSK_btnSetUp2.Size = new System.Drawing.Size(15, 15);
            this.dSK_btnSetUp2.TabIndex = 221;
            this.dSK_btnSetUp2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dSK_btnSetUp2.TextPadding = 0;
            this.dSK_btnSetUp2.Click += new System.EventHandler(this.dSK_lblSetUp_Click);
            // 
            // dSk_lblVXEncryDes
            // 
            this.dSk_lblVXEncryDes.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSk_lblVXEncryDes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.dSk_lblVXEncryDes.Location = new System.Drawing.Point(80, 211);
            this.dSk_lblVXEncryDes.Name = "dSk_lblVXEncryDes";
            this.dSk_lblVXEncryDes.Size = new System.Drawing.Size(2, 16);
            this.dSk_lblVXEncryDes.TabIndex = 111;
            // 
            // dSk_CheckVXProcess
            // 
            this.dSk_CheckVXProcess.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dSk_CheckVXProcess.Checked = true;
            this.dSk_CheckVXProcess.CheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            this.dSk_CheckVXProcess.CheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            this.dSk_CheckVXProcess.CheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            this.dSk_CheckVXProcess.CheckFlagColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(151)))), ((int)(((byte)(2)))));
            this.dSk_CheckVXProcess.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.dSk_CheckVXProcess.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.dSk_CheckVXProcess.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(239)))), ((int)(((byte)(219)))));
            this.dSk_CheckVXProcess.CheckRectBackColorNormal = System.Drawing.Color.White;
            this.dSk_CheckVXProcess.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.dSk_CheckVXProcess.CheckRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.dSk_CheckVXProcess.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.dSk_CheckVXProcess.CheckRectWidth = 14;
            this.dSk_CheckVXProcess.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dSk_CheckVXProcess.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dSk_CheckVXProcess.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSk_CheckVXProcess.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.dSk_CheckVXProcess.InnerPaddingWidth = 2;
            this.dSk_CheckVXProcess.InnerRectInflate = 3;
            this.dSk_CheckVXProcess.Location = new System.Drawing.Point(20, 236);
            this.dSk_CheckVXProcess.Name = "dSk_CheckVXProcess";
            this.dSk_CheckVXProcess.Size = new System.Drawing.Size(160, 21);
            this.dSk_CheckVXProcess.SpaceBetweenCheckMarkAndText = 3;
            this.dSk_CheckVXProcess.TabIndex = 220;
            this.dSk_CheckVXProcess.Text = "包含处理结果提示";
            this.dSk_CheckVXProcess.TextColorDisabled = System.Drawing.Color.Gray;
            this.dSk_CheckVXProcess.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.dSk_CheckVXProcess.UncheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_nor;
            this.dSk_CheckVXProcess.UncheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_nor;
            this.dSk_CheckVXProcess.UncheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_nor;
            this.dSk_CheckVXProcess.CheckedChanged += new System.EventHandler(this.dSk_CheckVXProcess_CheckedChanged);
            // 
            // dSkinLabel13
            // 
            this.dSkinLabel13.AutoSize = false;
            this.dSkinLabel13.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSkinLabel13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSkinLabel13.Location = new System.Drawing.Point(20, 214);
            this.dSkinLabel13.Name = "dSkinLabel13";
            this.dSkinLabel13.Size = new System.Drawing.Size(54, 12);
            this.dSkinLabel13.TabIndex = 187;
            this.dSkinLabel13.Text = "正文";
            this.dSkinLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ucBaseControl3
            // 
            this.ucBaseControl3.Borders.AllColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ucBaseControl3.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ucBaseControl3.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ucBaseControl3.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ucBaseControl3.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ucBaseControl3.DUIControls.Add(this.ucIndustryDropDown2);
            this.ucBaseControl3.HoverBorderColor = System.Drawing.Color.Transparent;
            this.ucBaseControl3.Location = new System.Drawing.Point(408, 11);
            this.ucBaseControl3.Name = "ucBaseControl3";
            this.ucBaseControl3.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ucBaseControl3.Size = new System.Drawing.Size(87, 26);
            this.ucBaseControl3.TabIndex = 186;
            this.ucBaseControl3.Text = "ucBaseControl3";
            // 
            // ucIndustryDropDown2
            // 
            this.ucIndustryDropDown2.AdaptImage = true;
            this.ucIndustryDropDown2.AutoDrawSelecedItem = false;
            this.ucIndustryDropDown2.AutoEllipsis = true;
            this.ucIndustryDropDown2.BackColor = System.Drawing.Color.White;
            this.ucIndustryDropDown2.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ucIndustryDropDown2.CheckTextColor = System.Drawing.Color.Empty;
            this.ucIndustryDropDown2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucIndustryDropDown2.DefalutText = "请选择";
            this.ucIndustryDropDown2.DefalutTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.ucIndustryDropDown2.DisplayMember = null;
            this.ucIndustryDropDown2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucIndustryDropDown2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.ucIndustryDropDown2.height = 0;
            this.ucIndustryDropDown2.HoverColor = System.Drawing.Color.Transparent;
            // 
            // InnerListBox
            // 
            this.ucIndustryDropDown2.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.ucIndustryDropDown2.InnerListBox.Borders.AllColor = System.Drawing.Color.Silver;
            this.ucIndustryDropDown2.InnerListBox.Borders.BottomColor = System.Drawing.Color.Silver;
            this.ucIndustryDropDown2.InnerListBox.Borders.LeftColor = System.Drawing.Color.Silver;
            this.ucIndustryDropDown2.InnerListBox.Borders.RightColor = System.Drawing.Color.Silver;
            this.ucIndustryDropDown2.InnerListBox.Borders.TopColor = System.Drawing.Color.Silver;
            this.ucIndustryDropDown2.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.ucIndustryDropDown2.InnerListBox.Name = "";
            this.ucIndustryDropDown2.InnerListBox.ScrollBarWidth = 12;
            this.ucIndustryDropDown2.InnerListBox.Size = new System.Drawing.Size(0, 25);
            this.ucIndustryDropDown2.InnerListBox.TabIndex = 0;
            this.ucIndustryDropDown2.InnerListBox.Value = 0D;
            this.ucIndustryDropDown2.ItemHoverBackColor = System.Drawing.Color.Transparent;
            this.ucIndustryDropDown2.List_DataSource = null;
            this.ucIndustryDropDown2.Location = new System.Drawing.Point(0, 0);
            this.ucIndustryDropDown2.Name = "ucIndustryDropDown2";
            this.ucIndustryDropDown2.PressColor = System.Drawing.Color.Transparent;
            this.ucIndustryDropDown2.Radius = 2;
            this.ucIndustryDropDown2.ShowArrow = false;
            this.ucIndustryDropDown2.Size = new System.Drawing.Size(87, 26);
            this.ucIndustryDropDown2.TextInnerPadding = new System.Windows.Forms.Padding(18, 0, 0, 0);
            // 
            // ToolStripDropDown
            // 
            this.ucIndustryDropDown2.ToolStripDropDown.BorderColor = System.Drawing.Color.White;
            this.ucIndustryDropDown2.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.ucIndustryDropDown2.ToolStripDropDown.MinimumSize = new System.Drawing.Size(0, 0);
            this.ucIndustryDropDown2.ToolStripDropDown.Name = "";
            this.ucIndustryDropDown2.ToolStripDropDown.Resizable = false;
            this.ucIndustryDropDown2.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.White;
            this.ucIndustryDropDown2.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.ucIndustryDropDown2.ToolStripDropDown.Size = new System.Drawing.Size(2, 25);
            this.ucIndustryDropDown2.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
            this.ucIndustryDropDown2.ValueMember = null;
            // 
            // dSkinLabel8
            // 
            this.dSkinLabel8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSkinLabel8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.dSkinLabel8.Location = new System.Drawing.Point(522, 230);
            this.dSkinLabel8.Name = "dSkinLabel8";
            this.dSkinLabel8.Size = new System.Drawing.Size(153, 18);
            this.dSkinLabel8.TabIndex = 133;
            this.dSkinLabel8.Text = "(80个字符以内)";
            this.dSkinLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dSkinLabel14
            // 
            this.dSkinLabel14.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSkinLabel14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSkinLabel14.Location = new System.Drawing.Point(350, 14);
            this.dSkinLabel14.Name = "dSkinLabel14";
            this.dSkinLabel14.Size = new System.Drawing.Size(54, 18);
            this.dSkinLabel14.TabIndex = 132;
            this.dSkinLabel14.Text = "加密方式";
            this.dSkinLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dSkinPanel6
            // 
            this.dSkinPanel6.BackColor = System.Drawing.Color.White;
            this.dSkinPanel6.Controls.Add(this.dSk_txtWxMsg);
            this.dSkinPanel6.DUIControls.Add(this.dui_lblWater);
            this.dSkinPanel6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSkinPanel6.Location = new System.Drawing.Point(20, 44);
            this.dSkinPanel6.Name = "dSkinPanel6";
            this.dSkinPanel6.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel6.RightBottom")));
            this.dSkinPanel6.Size = new System.Drawing.Size(474, 150);
            this.dSkinPanel6.TabIndex = 111;
            this.dSkinPanel6.Text = "dSkinPanel6";
            // 
            // dSk_txtWxMsg
            // 
            this.dSk_txtWxMsg.BitmapCache = false;
            this.dSk_txtWxMsg.BorderColor = System.Drawing.Color.White;
            this.dSk_txtWxMsg.FocusedBorderColor = System.Drawing.Color.White;
            this.dSk_txtWxMsg.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSk_txtWxMsg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.dSk_txtWxMsg.HoverBorderColor = System.Drawing.Color.Empty;
            this.dSk_txtWxMsg.Location = new System.Drawing.Point(20, 20);
            this.dSk_txtWxMsg.MaxLength = 80;
            this.dSk_txtWxMsg.Multiline = true;
            this.dSk_txtWxMsg.Name = "dSk_txtWxMsg";
            this.dSk_txtWxMsg.Size = new System.Drawing.Size(434, 110);
            this.dSk_txtWxMsg.TabIndex = 108;
            this.dSk_txtWxMsg.TransparencyKey = System.Drawing.Color.Empty;
            this.dSk_txtWxMsg.WaterFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSk_txtWxMsg.WaterText = "";
            this.dSk_txtWxMsg.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.dSk_txtWxMsg.TextChanged += new System.EventHandler(this.dSk_txtWxMsg_TextChanged);
            // 
            // dui_lblWater
            // 
            this.dui_lblWater.AutoSize = true;
            this.dui_lblWater.DesignModeCanMove = false;
            this.dui_lblWater.DesignModeCanResize = false;
            this.dui_lblWater.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dui_lblWater.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.dui_lblWater.Location = new System.Drawing.Point(430, 126);
            this.dui_lblWater.Name = "dui_lblWater";
            this.dui_lblWater.Size = new System.Drawing.Size(32, 18);
            this.dui_lblWater.Text = "80/80";
            this.dui_lblWater.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // dSk_PicBox
            // 
            this.dSk_PicBox.Image = null;
            this.dSk_PicBox.Images = new System.Drawing.Image[] {
        null};
            this.dSk_PicBox.Location = new System.Drawing.Point(519, 44);
            this.dSk_PicBox.Name = "dSk_PicBox";
            this.dSk_PicBox.Size = new System.Drawing.Size(150, 150);
            this.dSk_PicBox.TabIndex = 110;
            this.dSk_PicBox.Text = "dSkinPictureBox1";
            // 
            // dSkinLabel6
            // 
            this.dSkinLabel6.AutoSize = false;
            this.dSkinLabel6.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSkinLabel6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSkinLabel6.Location = new System.Drawing.Point(516, 210);
            this.dSkinLabel6.Name = "dSkinLabel6";
            this.dSkinLabel6.Size = new System.Drawing.Size(162, 16);
            this.dSkinLabel6.TabIndex = 109;
            this.dSkinLabel6.Text = "使用微信扫描二维码查看";
            this.dSkinLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dSkinLabel7
            // 
            this.dSkinLabel7.AutoSize = false;
            this.dSkinLabel7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSkinLabel7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSkinLabel7.Location = new System.Drawing.Point(20, 20);
            this.dSkinLabel7.Name = "dSkinLabel7";
            this.dSkinLabel7.Size = new System.Drawing.Size(190, 12);
            this.dSkinLabel7.TabIndex = 107;
            this.dSkinLabel7.Text = "简历链接";
            this.dSkinLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dSk_LinkPanel
            // 
            this.dSk_LinkPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.dSk_LinkPanel.Controls.Add(this.dSk_CheckLinkHideSalary);
            this.dSk_LinkPanel.Controls.Add(this.dSkinButton2);
            this.dSk_LinkPanel.Controls.Add(this.dSkinPanel1);
            this.dSk_LinkPanel.Controls.Add(this.dSk_lblLinkEncryDes);
            this.dSk_LinkPanel.Controls.Add(this.dSk_lblLinkResumeUrl);
            this.dSk_LinkPanel.Controls.Add(this.ucBaseControl1);
            this.dSk_LinkPanel.Controls.Add(this.dSk_CheckLinkProcess);
            this.dSk_LinkPanel.Controls.Add(this.dSkinLabel12);
            this.dSk_LinkPanel.Controls.Add(this.dSkinLabel15);
            this.dSk_LinkPanel.Controls.Add(this.dSkinLabel20);
            this.dSk_LinkPanel.Location = new System.Drawing.Point(0, 0);
            this.dSk_LinkPanel.Name = "dSk_LinkPanel";
            this.dSk_LinkPanel.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSk_LinkPanel.RightBottom")));
            this.dSk_LinkPanel.Size = new System.Drawing.Size(700, 260);
            this.dSk_LinkPanel.TabIndex = 106;
            this.dSk_LinkPanel.Text = "dSkinPanel3";
            this.dSk_LinkPanel.Visible = false;
            // 
            // dSk_CheckLinkHideSalary
            // 
            this.dSk_CheckLinkHideSalary.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dSk_CheckLinkHideSalary.Checked = false;
            this.dSk_CheckLinkHideSalary.CheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            this.dSk_CheckLinkHideSalary.CheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            this.dSk_CheckLinkHideSalary.CheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            this.dSk_CheckLinkHideSalary.CheckFlagColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(151)))), ((int)(((byte)(2)))));
            this.dSk_CheckLinkHideSalary.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.dSk_CheckLinkHideSalary.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.dSk_CheckLinkHideSalary.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(239)))), ((int)(((byte)(219)))));
            this.dSk_CheckLinkHideSalary.CheckRectBackColorNormal = System.Drawing.Color.White;
            this.dSk_CheckLinkHideSalary.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.dSk_CheckLinkHideSalary.CheckRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.dSk_CheckLinkHideSalary.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.dSk_CheckLinkHideSalary.CheckRectWidth = 14;
            this.dSk_CheckLinkHideSalary.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.dSk_CheckLinkHideSalary.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dSk_CheckLinkHideSalary.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSk_CheckLinkHideSalary.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.dSk_CheckLinkHideSalary.InnerPaddingWidth = 2;
            this.dSk_CheckLinkHideSalary.InnerRectInflate = 3;
            this.dSk_CheckLinkHideSalary.Location = new System.Drawing.Point(202, 229);
            this.dSk_CheckLinkHideSalary.Name = "dSk_CheckLinkHideSalary";
            this.dSk_CheckLinkHideSalary.Size = new System.Drawing.Size(100, 21);
            this.dSk_CheckLinkHideSalary.SpaceBetweenCheckMarkAndText = 3;
            this.dSk_CheckLinkHideSalary.TabIndex = 230;
            this.dSk_CheckLinkHideSalary.Text = "隐藏薪资信息";
            this.dSk_CheckLinkHideSalary.TextColorDisabled = System.Drawing.Color.Gray;
            this.dSk_CheckLinkHideSalary.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.dSk_CheckLinkHideSalary.UncheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_nor;
            this.dSk_CheckLinkHideSalary.UncheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_nor;
            this.dSk_CheckLinkHideSalary.UncheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_nor;
            this.dSk_CheckLinkHideSalary.Visible = false;
            this.dSk_CheckLinkHideSalary.CheckedChanged += new System.EventHandler(this.dSk_CheckVXHideSalary_CheckedChanged);
            // 
            // dSkinButton2
            // 
            this.dSkinButton2.ButtonBorderWidth = 1;
            this.dSkinButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dSkinButton2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.dSkinButton2.HoverColor = System.Drawing.Color.Empty;
            this.dSkinButton2.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_change_dir_hov;
            this.dSkinButton2.Location = new System.Drawing.Point(251, 206);
            this.dSkinButton2.Name = "dSkinButton2";
            this.dSkinButton2.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_change_dir_nor;
            this.dSkinButton2.PressColor = System.Drawing.Color.Empty;
            this.dSkinButton2.PressedImage = null;
            this.dSkinButton2.Radius = 10;
            this.dSkinButton2.ShowButtonBorder = true;
            this.dSkinButton2.Size = new System.Drawing.Size(15, 15);
            this.dSkinButton2.TabIndex = 229;
            this.dSkinButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dSkinButton2.TextPadding = 0;
            this.dSkinButton2.Click += new System.EventHandler(this.dSK_lblSetUp_Click);
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.BackColor = System.Drawing.Color.White;
            this.dSkinPanel1.Controls.Add(this.dSk_txtLink);
            this.dSkinPanel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSkinPanel1.Location = new System.Drawing.Point(20, 49);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel1.RightBottom")));
            this.dSkinPanel1.Size = new System.Drawing.Size(660, 140);
            this.dSkinPanel1.TabIndex = 226;
            this.dSkinPanel1.Text = "dSkinPanel1";
            // 
            // dSk_txtLink
            // 
            this.dSk_txtLink.BitmapCache = false;
            this.dSk_txtLink.BorderColor = System.Drawing.Color.White;
            this.dSk_txtLink.Borders.AllWidth = 0;
            this.dSk_txtLink.Borders.BottomWidth = 0;
            this.dSk_txtLink.Borders.LeftWidth = 0;
            this.dSk_txtLink.Borders.RightWidth = 0;
            this.dSk_txtLink.Borders.TopWidth = 0;
            this.dSk_txtLink.FocusedBorderColor = System.Drawing.Color.White;
            this.dSk_txtLink.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSk_txtLink.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.dSk_txtLink.HoverBorderColor = System.Drawing.Color.White;
            this.dSk_txtLink.Location = new System.Drawing.Point(20, 20);
            this.dSk_txtLink.Multiline = true;
            this.dSk_txtLink.Name = "dSk_txtLink";
            this.dSk_txtLink.Size = new System.Drawing.Size(620, 100);
            this.dSk_txtLink.TabIndex = 0;
            this.dSk_txtLink.TransparencyKey = System.Drawing.Color.Empty;
            this.dSk_txtLink.WaterFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSk_txtLink.WaterText = "";
            this.dSk_txtLink.WaterTextOffset = new System.Drawing.Point(0, 0);
            // 
            // dSk_lblLinkEncryDes
            // 
            this.dSk_lblLinkEncryDes.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSk_lblLinkEncryDes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.dSk_lblLinkEncryDes.Location = new System.Drawing.Point(80, 204);
            this.dSk_lblLinkEncryDes.Name = "dSk_lblLinkEncryDes";
            this.dSk_lblLinkEncryDes.Size = new System.Drawing.Size(2, 16);
            this.dSk_lblLinkEncryDes.TabIndex = 221;
            // 
            // dSk_lblLinkResumeUrl
            // 
            this.dSk_lblLinkResumeUrl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dSk_lblLinkResumeUrl.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSk_lblLinkResumeUrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.dSk_lblLinkResumeUrl.Location = new System.Drawing.Point(651, 207);
            this.dSk_lblLinkResumeUrl.Name = "dSk_lblLinkResumeUrl";
            this.dSk_lblLinkResumeUrl.Size = new System.Drawing.Size(29, 18);
            this.dSk_lblLinkResumeUrl.TabIndex = 142;
            this.dSk_lblLinkResumeUrl.Text = "更改";
            this.dSk_lblLinkResumeUrl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dSk_lblLinkResumeUrl.Click += new System.EventHandler(this.dSk_lblResumeUrl_Click);
            this.dSk_lblLinkResumeUrl.MouseEnter += new System.EventHandler(this.dSk_btnPreview_MouseEnter);
            this.dSk_lblLinkResumeUrl.MouseLeave += new System.EventHandler(this.dSk_btnPreview_MouseLeave);
            // 
            // ucBaseControl1
            // 
            this.ucBaseControl1.Borders.AllColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ucBaseControl1.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ucBaseControl1.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ucBaseControl1.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ucBaseControl1.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ucBaseControl1.DUIControls.Add(this.ucIndustryDropDown4);
            this.ucBaseControl1.HoverBorderColor = System.Drawing.Color.Transparent;
            this.ucBaseControl1.Location = new System.Drawing.Point(595, 14);
            this.ucBaseControl1.Name = "ucBaseControl1";
            this.ucBaseControl1.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ucBaseControl1.Size = new System.Drawing.Size(87, 26);
            this.ucBaseControl1.TabIndex = 185;
            this.ucBaseControl1.Text = "ucBaseControl1";
            // 
            // ucIndustryDropDown4
            // 
            this.ucIndustryDropDown4.AdaptImage = true;
            this.ucIndustryDropDown4.AutoDrawSelecedItem = false;
            this.ucIndustryDropDown4.AutoEllipsis = true;
            this.ucIndustryDropDown4.BackColor = System.Drawing.Color.White;
            this.ucIndustryDropDown4.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ucIndustryDropDown4.CheckTextColor = System.Drawing.Color.Empty;
            this.ucIndustryDropDown4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucIndustryDropDown4.DefalutText = "请选择";
            this.ucIndustryDropDown4.DefalutTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.ucIndustryDropDown4.DisplayMember = null;
            this.ucIndustryDropDown4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucIndustryDropDown4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.ucIndustryDropDown4.height = 0;
            this.ucIndustryDropDown4.HoverColor = System.Drawing.Color.Transparent;
            // 
            // InnerListBox
            // 
            this.ucIndustryDropDown4.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.ucIndustryDropDown4.InnerListBox.Borders.AllColor = System.Drawing.Color.Silver;
            this.ucIndustryDropDown4.InnerListBox.Borders.BottomColor = System.Drawing.Color.Silver;
            this.ucIndustryDropDown4.InnerListBox.Borders.LeftColor = System.Drawing.Color.Silver;
            this.ucIndustryDropDown4.InnerListBox.Borders.RightColor = System.Drawing.Color.Silver;
            this.ucIndustryDropDown4.InnerListBox.Borders.TopColor = System.Drawing.Color.Silver;
            this.ucIndustryDropDown4.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.ucIndustryDropDown4.InnerListBox.Name = "";
            this.ucIndustryDropDown4.InnerListBox.ScrollBarWidth = 12;
            this.ucIndustryDropDown4.InnerListBox.Size = new System.Drawing.Size(0, 25);
            this.ucIndustryDropDown4.InnerListBox.TabIndex = 0;
            this.ucIndustryDropDown4.InnerListBox.Value = 0D;
            this.ucIndustryDropDown4.ItemHoverBackColor = System.Drawing.Color.Transparent;
            this.ucIndustryDropDown4.List_DataSource = null;
            this.ucIndustryDropDown4.Location = new System.Drawing.Point(0, 0);
            this.ucIndustryDropDown4.Name = "ucIndustryDropDown4";
            this.ucIndustryDropDown4.PressColor = System.Drawing.Color.Transparent;
            this.ucIndustryDropDown4.Radius = 2;
            this.ucIndustryDropDown4.ShowArrow = false;
            this.ucIndustryDropDown4.Size = new System.Drawing.Size(87, 26);
            this.ucIndustryDropDown4.TextInnerPadding = new System.Windows.Forms.Padding(18, 0, 0, 0);
            // 
            // ToolStripDropDown
            // 
            this.ucIndustryDropDown4.ToolStripDropDown.BorderColor = System.Drawing.Color.White;
            this.ucIndustryDropDown4.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.ucIndustryDropDown4.ToolStripDropDown.MinimumSize = new System.Drawing.Size(0, 0);
            this.ucIndustryDropDown4.ToolStripDropDown.Name = "";
            this.ucIndustryDropDown4.ToolStripDropDown.Resizable = false;
            this.ucIndustryDropDown4.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.White;
            this.ucIndustryDropDown4.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.ucIndustryDropDown4.ToolStripDropDown.Size = new System.Drawing.Size(2, 25);
            this.ucIndustryDropDown4.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
            this.ucIndustryDropDown4.ValueMember = null;
            // 
            // dSk_CheckLinkProcess
            // 
            this.dSk_CheckLinkProcess.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dSk_CheckLinkProcess.Checked = true;
            this.dSk_CheckLinkProcess.CheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            this.dSk_CheckLinkProcess.CheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            this.dSk_CheckLinkProcess.CheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            this.dSk_CheckLinkProcess.CheckFlagColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(151)))), ((int)(((byte)(2)))));
            this.dSk_CheckLinkProcess.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.dSk_CheckLinkProcess.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.dSk_CheckLinkProcess.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(239)))), ((int)(((byte)(219)))));
            this.dSk_CheckLinkProcess.CheckRectBackColorNormal = System.Drawing.Color.White;
            this.dSk_CheckLinkProcess.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.dSk_CheckLinkProcess.CheckRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.dSk_CheckLinkProcess.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.dSk_CheckLinkProcess.CheckRectWidth = 14;
            this.dSk_CheckLinkProcess.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dSk_CheckLinkProcess.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dSk_CheckLinkProcess.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSk_CheckLinkProcess.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.dSk_CheckLinkProcess.InnerPaddingWidth = 2;
            this.dSk_CheckLinkProcess.InnerRectInflate = 3;
            this.dSk_CheckLinkProcess.Location = new System.Drawing.Point(20, 229);
            this.dSk_CheckLinkProcess.Name = "dSk_CheckLinkProcess";
            this.dSk_CheckLinkProcess.Size = new System.Drawing.Size(160, 21);
            this.dSk_CheckLinkProcess.SpaceBetweenCheckMarkAndText = 3;
            this.dSk_CheckLinkProcess.TabIndex = 225;
            this.dSk_CheckLinkProcess.Text = "包含处理结果提示";
            this.dSk_CheckLinkProcess.TextColorDisabled = System.Drawing.Color.Gray;
            this.dSk_CheckLinkProcess.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.dSk_CheckLinkProcess.UncheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_nor;
            this.dSk_CheckLinkProcess.UncheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_nor;
            this.dSk_CheckLinkProcess.UncheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_nor;
            this.dSk_CheckLinkProcess.CheckedChanged += new System.EventHandler(this.dSk_CheckVXProcess_CheckedChanged);
            // 
            // dSkinLabel12
            // 
            this.dSkinLabel12.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSkinLabel12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSkinLabel12.Location = new System.Drawing.Point(535, 18);
            this.dSkinLabel12.Name = "dSkinLabel12";
            this.dSkinLabel12.Size = new System.Drawing.Size(54, 18);
            this.dSkinLabel12.TabIndex = 134;
            this.dSkinLabel12.Text = "加密方式";
            this.dSkinLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dSkinLabel15
            // 
            this.dSkinLabel15.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSkinLabel15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSkinLabel15.Location = new System.Drawing.Point(20, 20);
            this.dSkinLabel15.Name = "dSkinLabel15";
            this.dSkinLabel15.Size = new System.Drawing.Size(54, 18);
            this.dSkinLabel15.TabIndex = 107;
            this.dSkinLabel15.Text = "简历链接";
            // 
            // dSkinLabel20
            // 
            this.dSkinLabel20.AutoSize = false;
            this.dSkinLabel20.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSkinLabel20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSkinLabel20.Location = new System.Drawing.Point(20, 207);
            this.dSkinLabel20.Name = "dSkinLabel20";
            this.dSkinLabel20.Size = new System.Drawing.Size(54, 12);
            this.dSkinLabel20.TabIndex = 222;
            this.dSkinLabel20.Text = "正文";
            this.dSkinLabel20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uc_Loading
            // 
            this.uc_Loading.BackColor = System.Drawing.Color.White;
            this.uc_Loading.BitmapCache = false;
            this.uc_Loading.Location = new System.Drawing.Point(232, 115);
            this.uc_Loading.Name = "uc_Loading";
            this.uc_Loading.RightBottom = ((System.Drawing.Image)(resources.GetObject("uc_Loading.RightBottom")));
            this.uc_Loading.Size = new System.Drawing.Size(300, 300);
            this.uc_Loading.TabIndex = 185;
            // 
            // dSk_btnCopyUrl
            // 
            this.dSk_btnCopyUrl.AdaptImage = true;
            this.dSk_btnCopyUrl.BaseColor = System.Drawing.Color.Transparent;
            this.dSk_btnCopyUrl.ButtonBorderColor = System.Drawing.Color.Transparent;
            this.dSk_btnCopyUrl.ButtonBorderWidth = 1;
            this.dSk_btnCopyUrl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dSk_btnCopyUrl.DialogResult = System.Windows.Forms.DialogResult.None;
            this.dSk_btnCopyUrl.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSk_btnCopyUrl.ForeColor = System.Drawing.Color.White;
            this.dSk_btnCopyUrl.HoverColor = System.Drawing.Color.Empty;
            this.dSk_btnCopyUrl.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.btn_120x34_hov;
            this.dSk_btnCopyUrl.IsPureColor = false;
            this.dSk_btnCopyUrl.Location = new System.Drawing.Point(276, 303);
            this.dSk_btnCopyUrl.Name = "dSk_btnCopyUrl";
            this.dSk_btnCopyUrl.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.btn_120x34_nor;
            this.dSk_btnCopyUrl.PressColor = System.Drawing.Color.Empty;
            this.dSk_btnCopyUrl.PressedImage = null;
            this.dSk_btnCopyUrl.Radius = 10;
            this.dSk_btnCopyUrl.ShowButtonBorder = true;
            this.dSk_btnCopyUrl.Size = new System.Drawing.Size(120, 34);
            this.dSk_btnCopyUrl.TabIndex = 124;
            this.dSk_btnCopyUrl.Text = "复制链接";
            this.dSk_btnCopyUrl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dSk_btnCopyUrl.TextPadding = 0;
            this.dSk_btnCopyUrl.Visible = false;
            this.dSk_btnCopyUrl.Click += new System.EventHandler(this.dSk_btnCopyUrl_Click);
            // 
            // dSk_PanelTitle
            // 
            this.dSk_PanelTitle.BackColor = System.Drawing.Color.Transparent;
            this.dSk_PanelTitle.Controls.Add(this.dSk_PicLine);
            this.dSk_PanelTitle.Controls.Add(this.dSk_EmailLine);
            this.dSk_PanelTitle.Controls.Add(this.dSk_WxLine);
            this.dSk_PanelTitle.Controls.Add(this.dSk_LinkLine);
            this.dSk_PanelTitle.Controls.Add(this.dSk_btnWxForward);
            this.dSk_PanelTitle.Controls.Add(this.dSk_btnEmailForward);
            this.dSk_PanelTitle.Controls.Add(this.dSk_btnLinkForward);
            this.dSk_PanelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSk_PanelTitle.Location = new System.Drawing.Point(0, 50);
            this.dSk_PanelTitle.Name = "dSk_PanelTitle";
            this.dSk_PanelTitle.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSk_PanelTitle.RightBottom")));
            this.dSk_PanelTitle.Size = new System.Drawing.Size(700, 45);
            this.dSk_PanelTitle.TabIndex = 117;
            this.dSk_PanelTitle.Text = "dSkinPanel1";
            // 
            // dSk_PicLine
            // 
            this.dSk_PicLine.Image = global::EVLAVAN.HR.Main.Properties.Resources.分割线;
            this.dSk_PicLine.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.分割线};
            this.dSk_PicLine.Location = new System.Drawing.Point(0, 40);
            this.dSk_PicLine.Name = "dSk_PicLine";
            this.dSk_PicLine.Size = new System.Drawing.Size(700, 2);
            this.dSk_PicLine.TabIndex = 121;
            this.dSk_PicLine.Text = "dSkinPictureBox1";
            // 
            // dSk_EmailLine
            // 
            this.dSk_EmailLine.Image = null;
            this.dSk_EmailLine.Images = new System.Drawing.Image[] {
        null};
            this.dSk_EmailLine.Location = new System.Drawing.Point(338, 38);
            this.dSk_EmailLine.Name = "dSk_EmailLine";
            this.dSk_EmailLine.Size = new System.Drawing.Size(55, 2);
            this.dSk_EmailLine.TabIndex = 123;
            this.dSk_EmailLine.Text = "dSkinPictureBox1";
            // 
            // dSk_WxLine
            // 
            this.dSk_WxLine.Image = null;
            this.dSk_WxLine.Images = new System.Drawing.Image[] {
        null};
            this.dSk_WxLine.Location = new System.Drawing.Point(132, 38);
            this.dSk_WxLine.Name = "dSk_WxLine";
            this.dSk_WxLine.Size = new System.Drawing.Size(55, 2);
            this.dSk_WxLine.TabIndex = 122;
            this.dSk_WxLine.Text = "dSkinPictureBox1";
            // 
            // dSk_LinkLine
            // 
            this.dSk_LinkLine.Image = null;
            this.dSk_LinkLine.Images = new System.Drawing.Image[] {
        null};
            this.dSk_LinkLine.Location = new System.Drawing.Point(543, 38);
            this.dSk_LinkLine.Name = "dSk_LinkLine";
            this.dSk_LinkLine.Size = new System.Drawing.Size(55, 2);
            this.dSk_LinkLine.TabIndex = 124;
            this.dSk_LinkLine.Text = "dSkinPictureBox1";
            // 
            // dSk_btnWxForward
            // 
            this.dSk_btnWxForward.AdaptImage = true;
            this.dSk_btnWxForward.BaseColor = System.Drawing.Color.Empty;
            this.dSk_btnWxForward.BaseColorDis = System.Drawing.Color.Empty;
            this.dSk_btnWxForward.Borders.AllColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.dSk_btnWxForward.Borders.AllWidth = 0;
            this.dSk_btnWxForward.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.dSk_btnWxForward.Borders.BottomWidth = 0;
            this.dSk_btnWxForward.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.dSk_btnWxForward.Borders.LeftWidth = 0;
            this.dSk_btnWxForward.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.dSk_btnWxForward.Borders.RightWidth = 0;
            this.dSk_btnWxForward.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.dSk_btnWxForward.Borders.TopWidth = 0;
            this.dSk_btnWxForward.ButtonBorderColor = System.Drawing.Color.Empty;
            this.dSk_btnWxForward.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.dSk_btnWxForward.ButtonBorderPenHov = null;
            this.dSk_btnWxForward.ButtonBorderWidth = 1;
            this.dSk_btnWxForward.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.简洁型;
            this.dSk_btnWxForward.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dSk_btnWxForward.DialogResult = System.Windows.Forms.DialogResult.None;
            this.dSk_btnWxForward.DisIcon = null;
            this.dSk_btnWxForward.DisImage = null;
            this.dSk_btnWxForward.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSk_btnWxForward.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSk_btnWxForward.ForeColorDis = System.Drawing.Color.Empty;
            this.dSk_btnWxForward.HoverColor = System.Drawing.Color.Empty;
            this.dSk_btnWxForward.HoverIcon = null;
            this.dSk_btnWxForward.HoverImage = null;
            this.dSk_btnWxForward.HoverIsShowButtonBorder = false;
            this.dSk_btnWxForward.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.dSk_btnWxForward.HoverTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(156)))), ((int)(((byte)(255)))));
            this.dSk_btnWxForward.Icon = global::EVLAVAN.HR.Main.Properties.Resources.wx_ic;
            this.dSk_btnWxForward.IconLocationType = EVLAVAN.HR.Controls.IconTextLocation.水平;
            this.dSk_btnWxForward.IconPadding = 5;
            this.dSk_btnWxForward.IconTopPadding = 5;
            this.dSk_btnWxForward.IconToTextPadding = 1;
            this.dSk_btnWxForward.IsAutoCreatButtonBorderPenNor = false;
            this.dSk_btnWxForward.IsDrawText = false;
            this.dSk_btnWxForward.IsIconLeftToRight = true;
            this.dSk_btnWxForward.IsShowText = true;
            this.dSk_btnWxForward.Location = new System.Drawing.Point(100, 17);
            this.dSk_btnWxForward.Name = "dSk_btnWxForward";
            this.dSk_btnWxForward.NormalImage = null;
            this.dSk_btnWxForward.PressColor = System.Drawing.Color.White;
            this.dSk_btnWxForward.PressedIcon = null;
            this.dSk_btnWxForward.PressedImage = null;
            this.dSk_btnWxForward.PressedTextColor = System.Drawing.Color.Empty;
            this.dSk_btnWxForward.Radius = 10;
            this.dSk_btnWxForward.ShowButtonBorder = false;
            this.dSk_btnWxForward.Size = new System.Drawing.Size(92, 15);
            this.dSk_btnWxForward.TabIndex = 98;
            this.dSk_btnWxForward.Text = "微信转发 ";
            this.dSk_btnWxForward.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dSk_btnWxForward.TextPadding = 0;
            this.dSk_btnWxForward.Click += new System.EventHandler(this.dSk_btnWxForward_Click);
            // 
            // dSk_btnEmailForward
            // 
            this.dSk_btnEmailForward.AdaptImage = true;
            this.dSk_btnEmailForward.BaseColor = System.Drawing.Color.Empty;
            this.dSk_btnEmailForward.BaseColorDis = System.Drawing.Color.Empty;
            this.dSk_btnEmailForward.Borders.AllColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.dSk_btnEmailForward.Borders.AllWidth = 0;
            this.dSk_btnEmailForward.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.dSk_btnEmailForward.Borders.BottomWidth = 0;
            this.dSk_btnEmailForward.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.dSk_btnEmailForward.Borders.LeftWidth = 0;
            this.dSk_btnEmailForward.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.dSk_btnEmailForward.Borders.RightWidth = 0;
            this.dSk_btnEmailForward.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.dSk_btnEmailForward.Borders.TopWidth = 0;
            this.dSk_btnEmailForward.ButtonBorderColor = System.Drawing.Color.Empty;
            this.dSk_btnEmailForward.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.dSk_btnEmailForward.ButtonBorderPenHov = null;
            this.dSk_btnEmailForward.ButtonBorderWidth = 1;
            this.dSk_btnEmailForward.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.简洁型;
            this.dSk_btnEmailForward.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dSk_btnEmailForward.DialogResult = System.Windows.Forms.DialogResult.None;
            this.dSk_btnEmailForward.DisIcon = null;
            this.dSk_btnEmailForward.DisImage = null;
            this.dSk_btnEmailForward.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSk_btnEmailForward.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSk_btnEmailForward.ForeColorDis = System.Drawing.Color.Empty;
            this.dSk_btnEmailForward.HoverColor = System.Drawing.Color.Empty;
            this.dSk_btnEmailForward.HoverIcon = null;
            this.dSk_btnEmailForward.HoverImage = null;
            this.dSk_btnEmailForward.HoverIsShowButtonBorder = false;
            this.dSk_btnEmailForward.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.dSk_btnEmailForward.HoverTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(156)))), ((int)(((byte)(255)))));
            this.dSk_btnEmailForward.Icon = global::EVLAVAN.HR.Main.Properties.Resources.yjzf_ic;
            this.dSk_btnEmailForward.IconLocationType = EVLAVAN.HR.Controls.IconTextLocation.水平;
            this.dSk_btnEmailForward.IconPadding = 5;
            this.dSk_btnEmailForward.IconTopPadding = 5;
            this.dSk_btnEmailForward.IconToTextPadding = 1;
            this.dSk_btnEmailForward.IsAutoCreatButtonBorderPenNor = false;
            this.dSk_btnEmailForward.IsDrawText = false;
            this.dSk_btnEmailForward.IsIconLeftToRight = true;
            this.dSk_btnEmailForward.IsShowText = true;
            this.dSk_btnEmailForward.Location = new System.Drawing.Point(305, 18);
            this.dSk_btnEmailForward.Name = "dSk_btnEmailForward";
            this.dSk_btnEmailForward.NormalImage = null;
            this.dSk_btnEmailForward.PressColor = System.Drawing.Color.White;
            this.dSk_btnEmailForward.PressedIcon = null;
            this.dSk_btnEmailForward.PressedImage = null;
            this.dSk_btnEmailForward.PressedTextColor = System.Drawing.Color.Empty;
            this.dSk_btnEmailForward.Radius = 10;
            this.dSk_btnEmailForward.ShowButtonBorder = false;
            this.dSk_btnEmailForward.Size = new System.Drawing.Size(91, 15);
            this.dSk_btnEmailForward.TabIndex = 99;
            this.dSk_btnEmailForward.Text = "邮件转发 ";
            this.dSk_btnEmailForward.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dSk_btnEmailForward.TextPadding = 0;
            this.dSk_btnEmailForward.Click += new System.EventHandler(this.dSk_btnEmailForward_Click);
            // 
            // dSk_btnLinkForward
            // 
            this.dSk_btnLinkForward.AdaptImage = true;
            this.dSk_btnLinkForward.BaseColor = System.Drawing.Color.Empty;
            this.dSk_btnLinkForward.BaseColorDis = System.Drawing.Color.Empty;
            this.dSk_btnLinkForward.Borders.AllColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.dSk_btnLinkForward.Borders.AllWidth = 0;
            this.dSk_btnLinkForward.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.dSk_btnLinkForward.Borders.BottomWidth = 0;
            this.dSk_btnLinkForward.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.dSk_btnLinkForward.Borders.LeftWidth = 0;
            this.dSk_btnLinkForward.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.dSk_btnLinkForward.Borders.RightWidth = 0;
            this.dSk_btnLinkForward.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.dSk_btnLinkForward.Borders.TopWidth = 0;
            this.dSk_btnLinkForward.ButtonBorderColor = System.Drawing.Color.Empty;
            this.dSk_btnLinkForward.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.dSk_btnLinkForward.ButtonBorderPenHov = null;
            this.dSk_btnLinkForward.ButtonBorderWidth = 1;
            this.dSk_btnLinkForward.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.简洁型;
            this.dSk_btnLinkForward.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dSk_btnLinkForward.DialogResult = System.Windows.Forms.DialogResult.None;
            this.dSk_btnLinkForward.DisIcon = null;
            this.dSk_btnLinkForward.DisImage = null;
            this.dSk_btnLinkForward.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSk_btnLinkForward.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSk_btnLinkForward.ForeColorDis = System.Drawing.Color.Empty;
            this.dSk_btnLinkForward.HoverColor = System.Drawing.Color.Empty;
            this.dSk_btnLinkForward.HoverIcon = null;
            this.dSk_btnLinkForward.HoverImage = null;
            this.dSk_btnLinkForward.HoverIsShowButtonBorder = false;
            this.dSk_btnLinkForward.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.dSk_btnLinkForward.HoverTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(156)))), ((int)(((byte)(255)))));
            this.dSk_btnLinkForward.Icon = global::EVLAVAN.HR.Main.Properties.Resources.ljzf_ic;
            this.dSk_btnLinkForward.IconLocationType = EVLAVAN.HR.Controls.IconTextLocation.水平;
            this.dSk_btnLinkForward.IconPadding = 5;
            this.dSk_btnLinkForward.IconTopPadding = 5;
            this.dSk_btnLinkForward.IconToTextPadding = 1;
            this.dSk_btnLinkForward.IsAutoCreatButtonBorderPenNor = false;
            this.dSk_btnLinkForward.IsDrawText = false;
            this.dSk_btnLinkForward.IsIconLeftToRight = true;
            this.dSk_btnLinkForward.IsShowText = true;
            this.dSk_btnLinkForward.Location = new System.Drawing.Point(510, 18);
            this.dSk_btnLinkForward.Name = "dSk_btnLinkForward";
            this.dSk_btnLinkForward.NormalImage = null;
            this.dSk_btnLinkForward.PressColor = System.Drawing.Color.White;
            this.dSk_btnLinkForward.PressedIcon = null;
            this.dSk_btnLinkForward.PressedImage = null;
            this.dSk_btnLinkForward.PressedTextColor = System.Drawing.Color.Empty;
            this.dSk_btnLinkForward.Radius = 10;
            this.dSk_btnLinkForward.ShowButtonBorder = false;
            this.dSk_btnLinkForward.Size = new System.Drawing.Size(99, 15);
            this.dSk_btnLinkForward.TabIndex = 100;
            this.dSk_btnLinkForward.Text = "链接转发";
            this.dSk_btnLinkForward.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dSk_btnLinkForward.TextPadding = 0;
            this.dSk_btnLinkForward.Click += new System.EventHandler(this.dSk_btnLinkForward_Click);
            // 
            // dSk_panelForward
            // 
            this.dSk_panelForward.BackColor = System.Drawing.Color.Transparent;
            this.dSk_panelForward.Controls.Add(this.dSk_PanelEmail);
            this.dSk_panelForward.Controls.Add(this.dSkin_PanlForward);
            this.dSk_panelForward.Controls.Add(this.dSk_PanResumeType);
            this.dSk_panelForward.Controls.Add(this.dSk_PanelTitle);
            this.dSk_panelForward.Controls.Add(this.pnl_guide);
            this.dSk_panelForward.ForeColor = System.Drawing.Color.Black;
            this.dSk_panelForward.Location = new System.Drawing.Point(30, 40);
            this.dSk_panelForward.Name = "dSk_panelForward";
            this.dSk_panelForward.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSk_panelForward.RightBottom")));
            this.dSk_panelForward.Size = new System.Drawing.Size(700, 1011);
            this.dSk_panelForward.TabIndex = 127;
            this.dSk_panelForward.Text = "弹出页面";
            this.dSk_panelForward.Visible = false;
            // 
            // dSkin_PanlForward
            // 
            this.dSkin_PanlForward.BackColor = System.Drawing.Color.Transparent;
            this.dSkin_PanlForward.Controls.Add(this.dSk_WXPanel);
            this.dSkin_PanlForward.Controls.Add(this.dSk_LinkPanel);
            this.dSkin_PanlForward.Controls.Add(this.dSk_btnCopyUrl);
            this.dSkin_PanlForward.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkin_PanlForward.Location = new System.Drawing.Point(0, 145);
            this.dSkin_PanlForward.Name = "dSkin_PanlForward";
            this.dSkin_PanlForward.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkin_PanlForward.RightBottom")));
            this.dSkin_PanlForward.Size = new System.Drawing.Size(700, 366);
            this.dSkin_PanlForward.TabIndex = 127;
            this.dSkin_PanlForward.Text = "dSkinPanel1";
            this.dSkin_PanlForward.Visible = false;
            // 
            // dSk_PanResumeType
            // 
            this.dSk_PanResumeType.BackColor = System.Drawing.Color.Transparent;
            this.dSk_PanResumeType.Controls.Add(this.dSk_PicReportError);
            this.dSk_PanResumeType.Controls.Add(this.dSk_lblReportMsg);
            this.dSk_PanResumeType.Controls.Add(this.dSk_lblReportDetail);
            this.dSk_PanResumeType.Controls.Add(this.dSk_RadioReportResume);
            this.dSk_PanResumeType.Controls.Add(this.dSkinLabel18);
            this.dSk_PanResumeType.Controls.Add(this.dSk_RadioStandardResume);
            this.dSk_PanResumeType.Controls.Add(this.dSk_RadioResume);
            this.dSk_PanResumeType.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSk_PanResumeType.Location = new System.Drawing.Point(0, 95);
            this.dSk_PanResumeType.Name = "dSk_PanResumeType";
            this.dSk_PanResumeType.RightBottom = null;
            this.dSk_PanResumeType.Size = new System.Drawing.Size(700, 50);
            this.dSk_PanResumeType.TabIndex = 126;
            this.dSk_PanResumeType.Text = "dSkinPanel1";
            // 
            // dSk_PicReportError
            // 
            this.dSk_PicReportError.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dSk_PicReportError.Image = global::EVLAVAN.HR.Main.Properties.Resources.ic_caution_small;
            this.dSk_PicReportError.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.ic_caution_small};
            this.dSk_PicReportError.Location = new System.Drawing.Point(470, 20);
            this.dSk_PicReportError.Name = "dSk_PicReportError";
            this.dSk_PicReportError.Size = new System.Drawing.Size(15, 15);
            this.dSk_PicReportError.TabIndex = 221;
            this.dSk_PicReportError.Text = "dSkinPictureBox1";
            this.dSk_PicReportError.Visible = false;
            // 
            // dSk_lblReportMsg
            // 
            this.dSk_lblReportMsg.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSk_lblReportMsg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(76)))), ((int)(((byte)(77)))));
            this.dSk_lblReportMsg.Location = new System.Drawing.Point(488, 19);
            this.dSk_lblReportMsg.Name = "dSk_lblReportMsg";
            this.dSk_lblReportMsg.Size = new System.Drawing.Size(2, 16);
            this.dSk_lblReportMsg.TabIndex = 192;
            this.dSk_lblReportMsg.Visible = false;
            // 
            // dSk_lblReportDetail
            // 
            this.dSk_lblReportDetail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.dSk_lblReportDetail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dSk_lblReportDetail.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSk_lblReportDetail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.dSk_lblReportDetail.Location = new System.Drawing.Point(403, 19);
            this.dSk_lblReportDetail.Name = "dSk_lblReportDetail";
            this.dSk_lblReportDetail.Size = new System.Drawing.Size(54, 18);
            this.dSk_lblReportDetail.TabIndex = 191;
            this.dSk_lblReportDetail.Text = "查看详情";
            this.dSk_lblReportDetail.Visible = false;
            this.dSk_lblReportDetail.Click += new System.EventHandler(this.dSk_lblReportDetail_Click);
            // 
            // dSk_RadioReportResume
            // 
            this.dSk_RadioReportResume.AutoCheck = false;
            this.dSk_RadioReportResume.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dSk_RadioReportResume.Checked = false;
            this.dSk_RadioReportResume.CheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.btn_radio_sel;
            this.dSk_RadioReportResume.CheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.btn_radio_sel;
            this.dSk_RadioReportResume.CheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.btn_radio_sel;
            this.dSk_RadioReportResume.CheckFlagColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(151)))), ((int)(((byte)(2)))));
            this.dSk_RadioReportResume.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.dSk_RadioReportResume.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.dSk_RadioReportResume.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(239)))), ((int)(((byte)(219)))));
            this.dSk_RadioReportResume.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(239)))), ((int)(((byte)(219)))));
            this.dSk_RadioReportResume.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(226)))), ((int)(((byte)(188)))));
            this.dSk_RadioReportResume.CheckRectColor = System.Drawing.Color.DodgerBlue;
            this.dSk_RadioReportResume.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.dSk_RadioReportResume.CheckRectWidth = 14;
            this.dSk_RadioReportResume.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.dSk_RadioReportResume.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dSk_RadioReportResume.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSk_RadioReportResume.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSk_RadioReportResume.InnerPaddingWidth = 2;
            this.dSk_RadioReportResume.InnerRectInflate = 4;
            this.dSk_RadioReportResume.Location = new System.Drawing.Point(326, 17);
            this.dSk_RadioReportResume.Name = "dSk_RadioReportResume";
            this.dSk_RadioReportResume.Size = new System.Drawing.Size(75, 21);
            this.dSk_RadioReportResume.SpaceBetweenCheckMarkAndText = 3;
            this.dSk_RadioReportResume.TabIndex = 190;
            this.dSk_RadioReportResume.Tag = "2";
            this.dSk_RadioReportResume.Text = "简历报告";
            this.dSk_RadioReportResume.TextColorDisabled = System.Drawing.Color.Gray;
            this.dSk_RadioReportResume.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.dSk_RadioReportResume.UncheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.btn_radio_nor;
            this.dSk_RadioReportResume.UncheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.btn_radio_nor;
            this.dSk_RadioReportResume.UncheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.btn_radio_nor;
            this.dSk_RadioReportResume.Visible = false;
            this.dSk_RadioReportResume.Click += new System.EventHandler(this.dSk_RadioReportResume_Click);
            // 
            // dSkinLabel18
            // 
            this.dSkinLabel18.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSkinLabel18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSkinLabel18.Location = new System.Drawing.Point(19, 18);
            this.dSkinLabel18.Name = "dSkinLabel18";
            this.dSkinLabel18.Size = new System.Drawing.Size(54, 18);
            this.dSkinLabel18.TabIndex = 187;
            this.dSkinLabel18.Text = "简历类型";
            // 
            // dSk_RadioStandardResume
            // 
            this.dSk_RadioStandardResume.AutoCheck = false;
            this.dSk_RadioStandardResume.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dSk_RadioStandardResume.Checked = false;
            this.dSk_RadioStandardResume.CheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.btn_radio_sel;
            this.dSk_RadioStandardResume.CheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.btn_radio_sel;
            this.dSk_RadioStandardResume.CheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.btn_radio_sel;
            this.dSk_RadioStandardResume.CheckFlagColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(151)))), ((int)(((byte)(2)))));
            this.dSk_RadioStandardResume.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.dSk_RadioStandardResume.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.dSk_RadioStandardResume.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(239)))), ((int)(((byte)(219)))));
            this.dSk_RadioStandardResume.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(239)))), ((int)(((byte)(219)))));
            this.dSk_RadioStandardResume.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(226)))), ((int)(((byte)(188)))));
            this.dSk_RadioStandardResume.CheckRectColor = System.Drawing.Color.DodgerBlue;
            this.dSk_RadioStandardResume.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.dSk_RadioStandardResume.CheckRectWidth = 14;
            this.dSk_RadioStandardResume.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.dSk_RadioStandardResume.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dSk_RadioStandardResume.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSk_RadioStandardResume.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSk_RadioStandardResume.InnerPaddingWidth = 2;
            this.dSk_RadioStandardResume.InnerRectInflate = 4;
            this.dSk_RadioStandardResume.Location = new System.Drawing.Point(217, 17);
            this.dSk_RadioStandardResume.Name = "dSk_RadioStandardResume";
            this.dSk_RadioStandardResume.Size = new System.Drawing.Size(75, 21);
            this.dSk_RadioStandardResume.SpaceBetweenCheckMarkAndText = 3;
            this.dSk_RadioStandardResume.TabIndex = 189;
            this.dSk_RadioStandardResume.Tag = "1";
            this.dSk_RadioStandardResume.Text = "标准简历";
            this.dSk_RadioStandardResume.TextColorDisabled = System.Drawing.Color.Gray;
            this.dSk_RadioStandardResume.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.dSk_RadioStandardResume.UncheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.btn_radio_nor;
            this.dSk_RadioStandardResume.UncheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.btn_radio_nor;
            this.dSk_RadioStandardResume.UncheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.btn_radio_nor;
            this.dSk_RadioStandardResume.Click += new System.EventHandler(this.dSk_RadioReportResume_Click);
            // 
            // dSk_RadioResume
            // 
            this.dSk_RadioResume.AutoCheck = false;
            this.dSk_RadioResume.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dSk_RadioResume.Checked = true;
            this.dSk_RadioResume.CheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.btn_radio_sel;
            this.dSk_RadioResume.CheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.btn_radio_sel;
            this.dSk_RadioResume.CheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.btn_radio_sel;
            this.dSk_RadioResume.CheckFlagColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(151)))), ((int)(((byte)(2)))));
            this.dSk_RadioResume.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.dSk_RadioResume.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.dSk_RadioResume.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(239)))), ((int)(((byte)(219)))));
            this.dSk_RadioResume.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(239)))), ((int)(((byte)(219)))));
            this.dSk_RadioResume.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(226)))), ((int)(((byte)(188)))));
            this.dSk_RadioResume.CheckRectColor = System.Drawing.Color.DodgerBlue;
            this.dSk_RadioResume.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.dSk_RadioResume.CheckRectWidth = 14;
            this.dSk_RadioResume.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dSk_RadioResume.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dSk_RadioResume.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSk_RadioResume.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSk_RadioResume.InnerPaddingWidth = 2;
            this.dSk_RadioResume.InnerRectInflate = 4;
            this.dSk_RadioResume.Location = new System.Drawing.Point(109, 17);
            this.dSk_RadioResume.Name = "dSk_RadioResume";
            this.dSk_RadioResume.Size = new System.Drawing.Size(75, 21);
            this.dSk_RadioResume.SpaceBetweenCheckMarkAndText = 3;
            this.dSk_RadioResume.TabIndex = 188;
            this.dSk_RadioResume.Tag = "0";
            this.dSk_RadioResume.Text = "原始简历";
            this.dSk_RadioResume.TextColorDisabled = System.Drawing.Color.Gray;
            this.dSk_RadioResume.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.dSk_RadioResume.UncheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.btn_radio_nor;
            this.dSk_RadioResume.UncheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.btn_radio_nor;
            this.dSk_RadioResume.UncheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.btn_radio_nor;
            this.dSk_RadioResume.Click += new System.EventHandler(this.dSk_RadioReportResume_Click);
            // 
            // pnl_guide
            // 
            this.pnl_guide.BackColor = System.Drawing.Color.Transparent;
            this.pnl_guide.Controls.Add(this.ucGuideTask_my);
            this.pnl_guide.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_guide.Location = new System.Drawing.Point(0, 0);
            this.pnl_guide.Name = "pnl_guide";
            this.pnl_guide.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_guide.RightBottom")));
            this.pnl_guide.Size = new System.Drawing.Size(700, 50);
            this.pnl_guide.TabIndex = 186;
            this.pnl_guide.Text = "dSkinPanel3";
            // 
            // ucGuideTask_my
            // 
            this.ucGuideTask_my.BackColor = System.Drawing.Color.Transparent;
            this.ucGuideTask_my.BitmapCache = false;
            this.ucGuideTask_my.Location = new System.Drawing.Point(1, 15);
            this.ucGuideTask_my.Name = "ucGuideTask_my";
            this.ucGuideTask_my.RightBottom = ((System.Drawing.Image)(resources.GetObject("ucGuideTask_my.RightBottom")));
            this.ucGuideTask_my.Size = new System.Drawing.Size(695, 32);
            this.ucGuideTask_my.TabIndex = 0;
            this.ucGuideTask_my.TaskType = EVLAVAN.HR.Common.Enums.EnumTaskType.加入我的职位;
            this.ucGuideTask_my.CreateTask += new EVLAVAN.HR.Main.usContrl.Robot.ucGuideTask.CreateTaskHandler(this.ucGuideTask_my_CreateTask);
            this.ucGuideTask_my.CloseClick += new EVLAVAN.HR.Main.usContrl.Robot.ucGuideTask.CloseHandler(this.ucGuideTask_my_CloseClick);
            // 
            // ForwardResumeForm1
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(760, 480);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("ForwardResumeForm1.CloseBox.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("ForwardResumeForm1.CloseBox.NormalImage")));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.uc_Loading);
            this.Controls.Add(this.dSk_panelForward);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular);
            this.Location = new System.Drawing.Point(0, 480);
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("ForwardResumeForm1.MaxBox.HoverImage")));
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("ForwardResumeForm1.MaxBox.NormalImage")));
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(37, 39);
            this.Name = "ForwardResumeForm1";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("ForwardResumeForm1.NormalBox.HoverImage")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("ForwardResumeForm1.NormalBox.NormalImage")));
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(37, 39);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "转发给ERP";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ForwardResumeForm1_FormClosed);
            this.Load += new System.EventHandler(this.ForwardResumeForm1_Load);
            this.dSk_PanelEmail.ResumeLayout(false);
            this.dSkinPanel3.ResumeLayout(false);
            this.dSkinPanel3.PerformLayout();
            this.pnl_email_content_main.ResumeLayout(false);
            this.pnl_email_content_main.PerformLayout();
            this.pnl_email_content.ResumeLayout(false);
            this.pnl_email_content.PerformLayout();
            this.ucIndustryDropDown3.InnerListBox.EndInit();
            this.ucIndustryDropDown3.ResumeLayout();
            this.pnl_email_top2.ResumeLayout(false);
            this.pnl_email_top2.PerformLayout();
            this.pnl_email_top1.ResumeLayout(false);
            this.pnl_email_top1.PerformLayout();
            this.ddl_SendEmail.ResumeLayout();
            this.dSk_WXPanel.ResumeLayout(false);
            this.dSk_WXPanel.PerformLayout();
            this.ucIndustryDropDown2.InnerListBox.EndInit();
            this.ucIndustryDropDown2.ResumeLayout();
            this.dSkinPanel6.ResumeLayout(false);
            this.dSkinPanel6.PerformLayout();
            this.dSk_LinkPanel.ResumeLayout(false);
            this.dSk_LinkPanel.PerformLayout();
            this.dSkinPanel1.ResumeLayout(false);
            this.dSkinPanel1.PerformLayout();
            this.ucIndustryDropDown4.InnerListBox.EndInit();
            this.ucIndustryDropDown4.ResumeLayout();
            this.dSk_PanelTitle.ResumeLayout(false);
            this.dSk_panelForward.ResumeLayout(false);
            this.dSkin_PanlForward.ResumeLayout(false);
            this.dSk_PanResumeType.ResumeLayout(false);
            this.dSk_PanResumeType.PerformLayout();
            this.pnl_guide.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
