using EVLAVAN.HR.Controls;
using DSkin;
using DSkin.Controls;
using DSkin.DirectUI;

namespace EVLAVAN.HR.Main.Forms.Robot
{
    public partial class FrmForwardTask : EVLAVAN.HR.Main.Forms.BaseForm.FrmBaseForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmForwardTask));
            this.dSk_pnlscroll = new DSkin.Controls.DSkinNewPanel();
            this.dSk_Panel1 = new DSkin.Controls.DSkinPanel();
            this.dSk_lblTaskName = new DSkin.Controls.DSkinLabel();
            this.dSk_lblLine1 = new DSkin.Controls.DSkinLabel();
            this.dSk_txtTaskName = new EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon();
            this.dSk_Panel3 = new DSkin.Controls.DSkinPanel();
            this.dSk_CheckExclude = new DSkin.Controls.DSkinCheckBox();
            this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
            this.dSk_ComboBoxSender = new DSkin.Controls.DSkinBaseControl();
            this.ddl_SendEmail = new EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList();
            this.ucBaseControl3 = new EVLAVAN.HR.Main.usContrl.Common.ucBaseControl();
            this.ucIndustryDropDown1 = new EVLAVAN.HR.Main.usContrl.Team.ucIndustryDropDown();
            this.dSk_txtEmailContent = new DSkin.Controls.DSkinTextBox();
            this.dSkinLabel5 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel6 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel3 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel4 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.dSk_lblUpdEffective = new DSkin.Controls.DSkinLabel();
            this.dSk_lblEffective = new DSkin.Controls.DSkinLabel();
            this.dSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.dSk_lblMinute = new DSkin.Controls.DSkinLabel();
            this.dSk_CheckExclude1 = new DSkin.Controls.DSkinCheckBox();
            this.dSk_lblTaskCycle = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel13 = new DSkin.Controls.DSkinLabel();
            this.dSk_lblSettingForward = new DSkin.Controls.DSkinLabel();
            this.dSkinPanel3 = new DSkin.Controls.DSkinPanel();
            this.dSk_radioWeek = new DSkin.Controls.DSkinRadioButton();
            this.dSk_radioOne = new DSkin.Controls.DSkinRadioButton();
            this.dSk_radioDay = new DSkin.Controls.DSkinRadioButton();
            this.dSk_radioCustomize = new DSkin.Controls.DSkinRadioButton();
            this.ucBase_Minute = new EVLAVAN.HR.Main.usContrl.Common.ucBaseControl();
            this.ucIndustryDropDown_Minute = new EVLAVAN.HR.Main.usContrl.Team.ucIndustryDropDown();
            this.dSk_lblPrompt = new DSkin.Controls.DSkinLabel();
            this.dSk_lblLine2 = new DSkin.Controls.DSkinLabel();
            this.dSk_lblTaskFirstTime = new DSkin.Controls.DSkinLabel();
            this.ucBase_Date = new EVLAVAN.HR.Main.usContrl.Common.ucBaseControl();
            this.ucDui_Date = new EVLAVAN.HR.Main.usContrl.Common.ucDuiDropDowSchedule();
            this.dSk_Panel2 = new DSkin.Controls.DSkinPanel();
            this.dSk_lblSetingResume = new DSkin.Controls.DSkinLabel();
            this.dSk_lblAvg = new DSkin.Controls.DSkinLabel();
            this.dSk_PicIcon = new DSkin.Controls.DSkinPictureBox();
            this.dSk_NewPanelCollaborator = new DSkin.Controls.DSkinPanel();
            this.dSk_NewPanel1 = new DSkin.Controls.DSkinPanel();
            this.dSkinBaseControl1 = new DSkin.Controls.DSkinBaseControl();
            this.dddl_ReceiverList = new EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList();
            this.dSk_lblAddReceiver = new DSkin.Controls.DSkinLabel();
            this.dui_AddReceiverIcon = new DSkin.DirectUI.DuiPictureBox();
            this.dui_AddReceiver = new DSkin.DirectUI.DuiLabel();
            this.dSk_lblResumeTo = new DSkin.Controls.DSkinLabel();
            this.dSk_lblBlue3 = new DSkin.Controls.DSkinLabel();
            this.dSk_btnOtherTrigger = new DSkin.Controls.DSkinButton();
            this.dui_PicOtherTrigger = new DSkin.DirectUI.DuiPictureBox();
            this.dui_lblOtherTrigger = new DSkin.DirectUI.DuiLabel();
            this.dSk_PanelSetting = new DSkin.Controls.DSkinPanel();
            this.btn_SetCondition = new DSkin.Controls.DSkinButton();
            this.duiPictureBox1 = new DSkin.DirectUI.DuiPictureBox();
            this.dui_lblStatus = new DSkin.DirectUI.DuiLabel();
            this.dSk_BaseJobTitle = new EVLAVAN.HR.Main.usContrl.Common.ucBaseControl();
            this.ddl_de_job_title = new EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList();
            this.dSk_BaseGroupResume = new DSkin.Controls.DSkinBaseControl();
            this.ucConditionFolderDropUp1 = new EVLAVAN.HR.Main.usContrl.ucConditionFolderDropUp();
            this.dSk_lblSetingCondition = new DSkin.Controls.DSkinLabel();
            this.dSk_lblResumeCondition = new DSkin.Controls.DSkinLabel();
            this.dSk_lblBlue1 = new DSkin.Controls.DSkinLabel();
            this.dSk_lblBlue2 = new DSkin.Controls.DSkinLabel();
            this.dSk_lblResumeGoGroup = new DSkin.Controls.DSkinLabel();
            this.dSk_lblResumeReceiver = new DSkin.Controls.DSkinLabel();
            this.uc_Loading = new EVLAVAN.HR.Main.usContrl.Common.ucLoading();
            this.dSk_PanelForwardTask = new DSkin.Controls.DSkinPanel();
            this.dSk_lblMsg = new DSkin.Controls.DSkinLabel();
            this.dSk_btnOK = new SmButton();
            this.dSk_btnCanel = new SmButton();
            this.dSk_lblLine3 = new DSkin.Controls.DSkinLabel();
            this.dSk_pnlscroll.SuspendLayout();
            this.dSk_Panel1.SuspendLayout();
            this.dSk_Panel3.SuspendLayout();
            this.dSkinPanel1.SuspendLayout();
            this.ddl_SendEmail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucIndustryDropDown1.InnerListBox)).BeginInit();
            this.ucIndustryDropDown1.SuspendLayout();
            this.dSkinPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucIndustryDropDown_Minute.InnerListBox)).BeginInit();
            this.ucIndustryDropDown_Minute.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucDui_Date.InnerListBox)).BeginInit();
            this.ucDui_Date.SuspendLayout();
            this.dSk_Panel2.SuspendLayout();
            this.dSk_NewPanelCollaborator.SuspendLayout();
            this.dSk_NewPanel1.SuspendLayout();
            this.dddl_ReceiverList.SuspendLayout();
            this.dSk_PanelSetting.SuspendLayout();
            this.duiPictureBox1.SuspendLayout();
            this.ddl_de_job_title.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucConditionFolderDropUp1.InnerListBox)).BeginInit();
            this.ucConditionFolderDropUp1.SuspendLayout();
            this.dSk_PanelForwardTask.SuspendLayout();
            this.SuspendLayout();
            // 
            // dSk_pnlscroll
            // 
            this.dSk_pnlscroll.BackColor = System.Drawing.Color.Transparent;
            this.dSk_pnlscroll.Controls.Add(this.dSk_Panel1);
            this.dSk_pnlscroll.Controls.Add(this.dSk_Panel3);
            this.dSk_pnlscroll.Controls.Add(this.dSk_Panel2);
            this.dSk_pnlscroll.Location = new System.Drawing.Point(0, 40);
            this.dSk_pnlscroll.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(130288);
            this.dSk_pnlscroll.Size = new System.Drawing.Size(815, 605);
            this.dSk_pnlscroll.TabIndex = 219;
            this.dSk_pnlscroll.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(75176);
            this.dSk_pnlscroll.Visible = false;
            // 
            // dSk_Panel1
            // 
            this.dSk_Panel1.BackColor = System.Drawing.Color.Transparent;
            this.dSk_Panel1.Controls.Add(this.dSk_lblTaskName);
            this.dSk_Panel1.Controls.Add(this.dSk_lblLine1);
            this.dSk_Panel1.Controls.Add(this.dSk_txtTaskName);
            this.dSk_Panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSk_Panel1.Location = new System.Drawing.Point(0, 0);
            this.dSk_Panel1.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(130318);
            this.dSk_Panel1.RightBottom = ((System.Drawing.Image)(resources.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(130342))));
            this.dSk_Panel1.Size = new System.Drawing.Size(815, 102);
            this.dSk_Panel1.TabIndex = 220;
            this.dSk_Panel1.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(120696);
            // 
            // dSk_lblTaskName
            // 
            this.dSk_lblTaskName.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSk_lblTaskName.Location = new System.Drawing.Point(30, 19);
            this.dSk_lblTaskName.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(130390);
            this.dSk_lblTaskName.Size = new System.Drawing.Size(63, 21);
            this.dSk_lblTaskName.TabIndex = 1;
            this.dSk_lblTaskName.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(130424);
            // 
            // dSk_lblLine1
            // 
            this.dSk_lblLine1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.dSk_lblLine1.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSk_lblLine1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.dSk_lblLine1.Location = new System.Drawing.Point(29, 87);
            this.dSk_lblLine1.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(130436);
            this.dSk_lblLine1.Size = new System.Drawing.Size(760, 1);
            this.dSk_lblLine1.TabIndex = 185;
            // 
            // dSk_txtTaskName
            // 
            this.dSk_txtTaskName.BitmapCache = false;
            this.dSk_txtTaskName.ClearButtonHover = null;
            this.dSk_txtTaskName.ClearButtonNor = null;
            this.dSk_txtTaskName.ClearButtonWith = 30;
            this.dSk_txtTaskName.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.dSk_txtTaskName.DuiBackgroundRender.Radius = 4;
            this.dSk_txtTaskName.DuiBackgroundRender.RenderBorders = true;
            this.dSk_txtTaskName.Icon = null;
            this.dSk_txtTaskName.IconDock = System.Windows.Forms.DockStyle.None;
            this.dSk_txtTaskName.IconHover = null;
            this.dSk_txtTaskName.IconWidth = 0;
            this.dSk_txtTaskName.IsShowClear = false;
            this.dSk_txtTaskName.IsShowSplitters = false;
            this.dSk_txtTaskName.Location = new System.Drawing.Point(29, 41);
            this.dSk_txtTaskName.MaxLength = 40;
            this.dSk_txtTaskName.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(130464);
            this.dSk_txtTaskName.RightBottom = null;
            this.dSk_txtTaskName.Size = new System.Drawing.Size(317, 26);
            this.dSk_txtTaskName.SplittersColor = System.Drawing.Color.Empty;
            this.dSk_txtTaskName.SplittersHeight = 12;
            this.dSk_txtTaskName.TabIndex = 1;
            this.dSk_txtTaskName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.dSk_txtTaskName.TextPadding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.dSk_txtTaskName.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.dSk_txtTaskName.WaterFont = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSk_txtTaskName.WaterText = null;
            // 
            // dSk_Panel3
            // 
            this.dSk_Panel3.BackColor = System.Drawing.Color.Transparent;
            this.dSk_Panel3.Controls.Add(this.dSk_CheckExclude);
            this.dSk_Panel3.Controls.Add(this.dSkinPanel1);
            this.dSk_Panel3.Controls.Add(this.dSkinPictureBox1);
            this.dSk_Panel3.Controls.Add(this.dSk_lblMinute);
            this.dSk_Panel3.Controls.Add(this.dSk_CheckExclude1);
            this.dSk_Panel3.Controls.Add(this.dSk_lblTaskCycle);
            this.dSk_Panel3.Controls.Add(this.dSkinLabel13);
            this.dSk_Panel3.Controls.Add(this.dSk_lblSettingForward);
            this.dSk_Panel3.Controls.Add(this.dSkinPanel3);
            this.dSk_Panel3.Controls.Add(this.ucBase_Minute);
            this.dSk_Panel3.Controls.Add(this.dSk_lblPrompt);
            this.dSk_Panel3.Controls.Add(this.dSk_lblLine2);
            this.dSk_Panel3.Controls.Add(this.dSk_lblTaskFirstTime);
            this.dSk_Panel3.Controls.Add(this.ucBase_Date);
            this.dSk_Panel3.Location = new System.Drawing.Point(0, 319);
            this.dSk_Panel3.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(130498);
            this.dSk_Panel3.RightBottom = ((System.Drawing.Image)(resources.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(130522))));
            this.dSk_Panel3.Size = new System.Drawing.Size(815, 450);
            this.dSk_Panel3.TabIndex = 220;
            this.dSk_Panel3.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(103524);
            // 
            // dSk_CheckExclude
            // 
            this.dSk_CheckExclude.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dSk_CheckExclude.Checked = false;
            this.dSk_CheckExclude.CheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.btn_rb_sel_2x;
            this.dSk_CheckExclude.CheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.btn_rb_sel_2x;
            this.dSk_CheckExclude.CheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.btn_rb_sel_2x;
            this.dSk_CheckExclude.CheckFlagColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(151)))), ((int)(((byte)(2)))));
            this.dSk_CheckExclude.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.dSk_CheckExclude.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.dSk_CheckExclude.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(239)))), ((int)(((byte)(219)))));
            this.dSk_CheckExclude.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(239)))), ((int)(((byte)(219)))));
            this.dSk_CheckExclude.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(226)))), ((int)(((byte)(188)))));
            this.dSk_CheckExclude.CheckRectColor = System.Drawing.Color.DodgerBlue;
            this.dSk_CheckExclude.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.dSk_CheckExclude.CheckRectWidth = 16;
            this.dSk_CheckExclude.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.dSk_CheckExclude.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dSk_CheckExclude.Enabled = false;
            this.dSk_CheckExclude.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSk_CheckExclude.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSk_CheckExclude.IndeterminateHover = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            this.dSk_CheckExclude.IndeterminateNormal = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            this.dSk_CheckExclude.IndeterminatePressed = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            this.dSk_CheckExclude.InnerPaddingWidth = 2;
            this.dSk_CheckExclude.InnerRectInflate = 3;
            this.dSk_CheckExclude.Location = new System.Drawing.Point(29, 421);
            this.dSk_CheckExclude.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(133402);
            this.dSk_CheckExclude.Size = new System.Drawing.Size(122, 21);
            this.dSk_CheckExclude.SpaceBetweenCheckMarkAndText = 11;
            this.dSk_CheckExclude.TabIndex = 222;
            this.dSk_CheckExclude.Tag = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(68880);
            this.dSk_CheckExclude.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(130962);
            this.dSk_CheckExclude.TextColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.dSk_CheckExclude.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.dSk_CheckExclude.UncheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_hov;
            this.dSk_CheckExclude.UncheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_dis;
            this.dSk_CheckExclude.UncheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_hov;
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.dSkinPanel1.Controls.Add(this.dSk_ComboBoxSender);
            this.dSkinPanel1.Controls.Add(this.ucBaseControl3);
            this.dSkinPanel1.Controls.Add(this.dSk_txtEmailContent);
            this.dSkinPanel1.Controls.Add(this.dSkinLabel5);
            this.dSkinPanel1.Controls.Add(this.dSkinLabel6);
            this.dSkinPanel1.Controls.Add(this.dSkinLabel3);
            this.dSkinPanel1.Controls.Add(this.dSkinLabel4);
            this.dSkinPanel1.Controls.Add(this.dSkinLabel1);
            this.dSkinPanel1.Controls.Add(this.dSkinLabel2);
            this.dSkinPanel1.Controls.Add(this.dSk_lblUpdEffective);
            this.dSkinPanel1.Controls.Add(this.dSk_lblEffective);
            this.dSkinPanel1.Location = new System.Drawing.Point(32, 79);
            this.dSkinPanel1.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51212);
            this.dSkinPanel1.RightBottom = ((System.Drawing.Image)(resources.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(75304))));
            this.dSkinPanel1.Size = new System.Drawing.Size(758, 160);
            this.dSkinPanel1.TabIndex = 221;
            this.dSkinPanel1.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51212);
            // 
            // dSk_ComboBoxSender
            // 
            this.dSk_ComboBoxSender.DUIControls.Add(this.ddl_SendEmail);
            this.dSk_ComboBoxSender.Location = new System.Drawing.Point(20, 40);
            this.dSk_ComboBoxSender.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(130570);
            this.dSk_ComboBoxSender.Size = new System.Drawing.Size(274, 26);
            this.dSk_ComboBoxSender.TabIndex = 224;
            this.dSk_ComboBoxSender.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(75100);
            // 
            // ddl_SendEmail
            // 
            this.ddl_SendEmail.AutoSize = false;
            this.ddl_SendEmail.ButtonText = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(130610);
            this.ddl_SendEmail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ddl_SendEmail.DefaultFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.ddl_SendEmail.DefaultText = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(69048);
            this.ddl_SendEmail.DisBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.ddl_SendEmail.DisBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ddl_SendEmail.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ddl_SendEmail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.ddl_SendEmail.HovBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.ddl_SendEmail.IconHov = null;
            this.ddl_SendEmail.IconNor = null;
            this.ddl_SendEmail.IsInsertDefaultItem = true;
            this.ddl_SendEmail.Location = new System.Drawing.Point(0, 0);
            this.ddl_SendEmail.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(70042);
            this.ddl_SendEmail.NorBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.ddl_SendEmail.SearchText = "";
            this.ddl_SendEmail.ShowButton = true;
            this.ddl_SendEmail.ShowSearch = false;
            this.ddl_SendEmail.Size = new System.Drawing.Size(274, 26);
            // 
            // ucBaseControl3
            // 
            this.ucBaseControl3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.ucBaseControl3.Borders.AllWidth = 0;
            this.ucBaseControl3.Borders.BottomWidth = 0;
            this.ucBaseControl3.Borders.LeftWidth = 0;
            this.ucBaseControl3.Borders.RightWidth = 0;
            this.ucBaseControl3.Borders.TopWidth = 0;
            this.ucBaseControl3.DUIControls.Add(this.ucIndustryDropDown1);
            this.ucBaseControl3.HoverBorderColor = System.Drawing.Color.Transparent;
            this.ucBaseControl3.Location = new System.Drawing.Point(653, 14);
            this.ucBaseControl3.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(130620);
            this.ucBaseControl3.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ucBaseControl3.Size = new System.Drawing.Size(87, 24);
            this.ucBaseControl3.TabIndex = 222;
            this.ucBaseControl3.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(130620);
            // 
            // ucIndustryDropDown1
            // 
            this.ucIndustryDropDown1.AutoDrawSelecedItem = false;
            this.ucIndustryDropDown1.AutoEllipsis = true;
            this.ucIndustryDropDown1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.ucIndustryDropDown1.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.ucIndustryDropDown1.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ucIndustryDropDown1.CheckTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.ucIndustryDropDown1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucIndustryDropDown1.DefalutText = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(127802);
            this.ucIndustryDropDown1.DefalutTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.ucIndustryDropDown1.DisplayMember = null;
            this.ucIndustryDropDown1.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucIndustryDropDown1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.ucIndustryDropDown1.height = 0;
            this.ucIndustryDropDown1.HoverColor = System.Drawing.Color.Transparent;
            this.ucIndustryDropDown1.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.ucIndustryDropDown1.InnerListBox.Borders.AllColor = System.Drawing.Color.Silver;
            this.ucIndustryDropDown1.InnerListBox.Borders.BottomColor = System.Drawing.Color.Silver;
            this.ucIndustryDropDown1.InnerListBox.Borders.LeftColor = System.Drawing.Color.Silver;
            this.ucIndustryDropDown1.InnerListBox.Borders.RightColor = System.Drawing.Color.Silver;
            this.ucIndustryDropDown1.InnerListBox.Borders.TopColor = System.Drawing.Color.Silver;
            this.ucIndustryDropDown1.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.ucIndustryDropDown1.InnerListBox.Margin = new System.Windows.Forms.Padding(0);
            this.ucIndustryDropDown1.InnerListBox.Name = "";
            this.ucIndustryDropDown1.InnerListBox.ScrollBarWidth = 12;
            this.ucIndustryDropDown1.InnerListBox.ShowScrollBar = false;
            this.ucIndustryDropDown1.InnerListBox.Size = new System.Drawing.Size(0, 25);
            this.ucIndustryDropDown1.InnerListBox.TabIndex = 0;
            this.ucIndustryDropDown1.InnerListBox.Value = 0D;
            this.ucIndustryDropDown1.ItemHoverBackColor = System.Drawing.Color.Transparent;
            this.ucIndustryDropDown1.List_DataSource = null;
            this.ucIndustryDropDown1.Location = new System.Drawing.Point(-7, -1);
            this.ucIndustryDropDown1.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(130652);
            this.ucIndustryDropDown1.PressColor = System.Drawing.Color.Transparent;
            this.ucIndustryDropDown1.Radius = 2;
            this.ucIndustryDropDown1.ShowArrow = false;
            this.ucIndustryDropDown1.Size = new System.Drawing.Size(100, 26);
            this.ucIndustryDropDown1.TextInnerPadding = new System.Windows.Forms.Padding(18, 0, 0, 0);
            this.ucIndustryDropDown1.ToolStripDropDown.BackColor = System.Drawing.Color.White;
            this.ucIndustryDropDown1.ToolStripDropDown.BorderColor = System.Drawing.Color.White;
            this.ucIndustryDropDown1.ToolStripDropDown.DropShadowEnabled = false;
            this.ucIndustryDropDown1.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.ucIndustryDropDown1.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.ucIndustryDropDown1.ToolStripDropDown.Name = "";
            this.ucIndustryDropDown1.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.ucIndustryDropDown1.ToolStripDropDown.Resizable = false;
            this.ucIndustryDropDown1.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.White;
            this.ucIndustryDropDown1.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.ucIndustryDropDown1.ToolStripDropDown.Size = new System.Drawing.Size(18, 25);
            this.ucIndustryDropDown1.ToolStripDropDown.WhereIsResizeGrid = ResizeGridLocation.BottomRight;
            this.ucIndustryDropDown1.ValueMember = null;
            // 
            // dSk_txtEmailContent
            // 
            this.dSk_txtEmailContent.BitmapCache = false;
            this.dSk_txtEmailContent.Borders.AllColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.dSk_txtEmailContent.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.dSk_txtEmailContent.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.dSk_txtEmailContent.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.dSk_txtEmailContent.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.dSk_txtEmailContent.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSk_txtEmailContent.Location = new System.Drawing.Point(463, 44);
            this.dSk_txtEmailContent.MaxLength = 80;
            this.dSk_txtEmailContent.Multiline = true;
            this.dSk_txtEmailContent.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(130694);
            this.dSk_txtEmailContent.Size = new System.Drawing.Size(275, 100);
            this.dSk_txtEmailContent.TabIndex = 223;
            this.dSk_txtEmailContent.TransparencyKey = System.Drawing.Color.Empty;
            this.dSk_txtEmailContent.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.dSk_txtEmailContent.WaterFont = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSk_txtEmailContent.WaterText = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(130736);
            this.dSk_txtEmailContent.WaterTextOffset = new System.Drawing.Point(0, 5);
            // 
            // dSkinLabel5
            // 
            this.dSkinLabel5.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSkinLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSkinLabel5.Location = new System.Drawing.Point(472, 15);
            this.dSkinLabel5.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(71830);
            this.dSkinLabel5.Size = new System.Drawing.Size(193, 21);
            this.dSkinLabel5.TabIndex = 222;
            this.dSkinLabel5.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(130760);
            // 
            // dSkinLabel6
            // 
            this.dSkinLabel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.dSkinLabel6.Borders.AllColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.dSkinLabel6.Borders.AllWidth = 3;
            this.dSkinLabel6.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.dSkinLabel6.Borders.BottomWidth = 3;
            this.dSkinLabel6.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.dSkinLabel6.Borders.LeftWidth = 3;
            this.dSkinLabel6.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.dSkinLabel6.Borders.RightWidth = 3;
            this.dSkinLabel6.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.dSkinLabel6.Borders.TopWidth = 3;
            this.dSkinLabel6.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51026), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel6.Location = new System.Drawing.Point(464, 20);
            this.dSkinLabel6.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(71718);
            this.dSkinLabel6.Size = new System.Drawing.Size(4, 12);
            this.dSkinLabel6.TabIndex = 221;
            // 
            // dSkinLabel3
            // 
            this.dSkinLabel3.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSkinLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSkinLabel3.Location = new System.Drawing.Point(28, 15);
            this.dSkinLabel3.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(54008);
            this.dSkinLabel3.Size = new System.Drawing.Size(178, 21);
            this.dSkinLabel3.TabIndex = 220;
            this.dSkinLabel3.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(130790);
            // 
            // dSkinLabel4
            // 
            this.dSkinLabel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.dSkinLabel4.Borders.AllColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.dSkinLabel4.Borders.AllWidth = 3;
            this.dSkinLabel4.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.dSkinLabel4.Borders.BottomWidth = 3;
            this.dSkinLabel4.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.dSkinLabel4.Borders.LeftWidth = 3;
            this.dSkinLabel4.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.dSkinLabel4.Borders.RightWidth = 3;
            this.dSkinLabel4.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.dSkinLabel4.Borders.TopWidth = 3;
            this.dSkinLabel4.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51026), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel4.Location = new System.Drawing.Point(20, 20);
            this.dSkinLabel4.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(70072);
            this.dSkinLabel4.Size = new System.Drawing.Size(4, 12);
            this.dSkinLabel4.TabIndex = 219;
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSkinLabel1.Location = new System.Drawing.Point(27, 96);
            this.dSkinLabel1.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(69776);
            this.dSkinLabel1.Size = new System.Drawing.Size(92, 21);
            this.dSkinLabel1.TabIndex = 218;
            this.dSkinLabel1.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(130818);
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.dSkinLabel2.Borders.AllColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.dSkinLabel2.Borders.AllWidth = 3;
            this.dSkinLabel2.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.dSkinLabel2.Borders.BottomWidth = 3;
            this.dSkinLabel2.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.dSkinLabel2.Borders.LeftWidth = 3;
            this.dSkinLabel2.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.dSkinLabel2.Borders.RightWidth = 3;
            this.dSkinLabel2.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.dSkinLabel2.Borders.TopWidth = 3;
            this.dSkinLabel2.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51026), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel2.Location = new System.Drawing.Point(20, 101);
            this.dSkinLabel2.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(71960);
            this.dSkinLabel2.Size = new System.Drawing.Size(4, 12);
            this.dSkinLabel2.TabIndex = 217;
            // 
            // dSk_lblUpdEffective
            // 
            this.dSk_lblUpdEffective.AutoSize = false;
            this.dSk_lblUpdEffective.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dSk_lblUpdEffective.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSk_lblUpdEffective.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.dSk_lblUpdEffective.Location = new System.Drawing.Point(335, 130);
            this.dSk_lblUpdEffective.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(130834);
            this.dSk_lblUpdEffective.Size = new System.Drawing.Size(38, 18);
            this.dSk_lblUpdEffective.TabIndex = 202;
            this.dSk_lblUpdEffective.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(130876);
            this.dSk_lblUpdEffective.Click += new System.EventHandler(this.dSk_lblUpdEffective_Click);
            // 
            // dSk_lblEffective
            // 
            this.dSk_lblEffective.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSk_lblEffective.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSk_lblEffective.Location = new System.Drawing.Point(17, 128);
            this.dSk_lblEffective.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(126994);
            this.dSk_lblEffective.Size = new System.Drawing.Size(317, 21);
            this.dSk_lblEffective.TabIndex = 201;
            this.dSk_lblEffective.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(129962);
            // 
            // dSkinPictureBox1
            // 
            this.dSkinPictureBox1.Image = global::EVLAVAN.HR.Main.Properties.Resources.pic_feedback__hov;
            this.dSkinPictureBox1.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.pic_feedback__hov};
            this.dSkinPictureBox1.Location = new System.Drawing.Point(31, 10);
            this.dSkinPictureBox1.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51726);
            this.dSkinPictureBox1.Size = new System.Drawing.Size(16, 16);
            this.dSkinPictureBox1.TabIndex = 219;
            this.dSkinPictureBox1.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51726);
            // 
            // dSk_lblMinute
            // 
            this.dSk_lblMinute.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSk_lblMinute.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSk_lblMinute.Location = new System.Drawing.Point(616, 392);
            this.dSk_lblMinute.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(130886);
            this.dSk_lblMinute.Size = new System.Drawing.Size(29, 18);
            this.dSk_lblMinute.TabIndex = 209;
            this.dSk_lblMinute.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(130916);
            // 
            // dSk_CheckExclude1
            // 
            this.dSk_CheckExclude1.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dSk_CheckExclude1.Checked = false;
            this.dSk_CheckExclude1.CheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            this.dSk_CheckExclude1.CheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            this.dSk_CheckExclude1.CheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            this.dSk_CheckExclude1.CheckFlagColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(151)))), ((int)(((byte)(2)))));
            this.dSk_CheckExclude1.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.dSk_CheckExclude1.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.dSk_CheckExclude1.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(239)))), ((int)(((byte)(219)))));
            this.dSk_CheckExclude1.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(239)))), ((int)(((byte)(219)))));
            this.dSk_CheckExclude1.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(226)))), ((int)(((byte)(188)))));
            this.dSk_CheckExclude1.CheckRectColor = System.Drawing.Color.DodgerBlue;
            this.dSk_CheckExclude1.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.dSk_CheckExclude1.CheckRectWidth = 14;
            this.dSk_CheckExclude1.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.dSk_CheckExclude1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dSk_CheckExclude1.Enabled = false;
            this.dSk_CheckExclude1.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSk_CheckExclude1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSk_CheckExclude1.InnerPaddingWidth = 2;
            this.dSk_CheckExclude1.InnerRectInflate = 3;
            this.dSk_CheckExclude1.Location = new System.Drawing.Point(245, 426);
            this.dSk_CheckExclude1.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(130924);
            this.dSk_CheckExclude1.Size = new System.Drawing.Size(112, 21);
            this.dSk_CheckExclude1.SpaceBetweenCheckMarkAndText = 3;
            this.dSk_CheckExclude1.TabIndex = 203;
            this.dSk_CheckExclude1.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(130962);
            this.dSk_CheckExclude1.TextColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.dSk_CheckExclude1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.dSk_CheckExclude1.UncheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_nor;
            this.dSk_CheckExclude1.UncheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_nor;
            this.dSk_CheckExclude1.UncheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_nor;
            this.dSk_CheckExclude1.Visible = false;
            // 
            // dSk_lblTaskCycle
            // 
            this.dSk_lblTaskCycle.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSk_lblTaskCycle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSk_lblTaskCycle.Location = new System.Drawing.Point(30, 358);
            this.dSk_lblTaskCycle.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(130980);
            this.dSk_lblTaskCycle.Size = new System.Drawing.Size(63, 21);
            this.dSk_lblTaskCycle.TabIndex = 201;
            this.dSk_lblTaskCycle.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(131016);
            // 
            // dSkinLabel13
            // 
            this.dSkinLabel13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.dSkinLabel13.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSkinLabel13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.dSkinLabel13.Location = new System.Drawing.Point(29, 37);
            this.dSkinLabel13.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(71444);
            this.dSkinLabel13.Size = new System.Drawing.Size(760, 1);
            this.dSkinLabel13.TabIndex = 191;
            // 
            // dSk_lblSettingForward
            // 
            this.dSk_lblSettingForward.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSk_lblSettingForward.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSk_lblSettingForward.Location = new System.Drawing.Point(30, 49);
            this.dSk_lblSettingForward.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(131028);
            this.dSk_lblSettingForward.Size = new System.Drawing.Size(63, 21);
            this.dSk_lblSettingForward.TabIndex = 192;
            this.dSk_lblSettingForward.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(127772);
            // 
            // dSkinPanel3
            // 
            this.dSkinPanel3.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel3.Controls.Add(this.dSk_radioWeek);
            this.dSkinPanel3.Controls.Add(this.dSk_radioOne);
            this.dSkinPanel3.Controls.Add(this.dSk_radioDay);
            this.dSkinPanel3.Controls.Add(this.dSk_radioCustomize);
            this.dSkinPanel3.Location = new System.Drawing.Point(29, 385);
            this.dSkinPanel3.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51378);
            this.dSkinPanel3.RightBottom = ((System.Drawing.Image)(resources.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(76278))));
            this.dSkinPanel3.Size = new System.Drawing.Size(525, 36);
            this.dSkinPanel3.TabIndex = 215;
            this.dSkinPanel3.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51378);
            // 
            // dSk_radioWeek
            // 
            this.dSk_radioWeek.AutoCheck = false;
            this.dSk_radioWeek.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dSk_radioWeek.Checked = false;
            this.dSk_radioWeek.CheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.rb_2_sel;
            this.dSk_radioWeek.CheckFlagColor = System.Drawing.Color.Transparent;
            this.dSk_radioWeek.CheckFlagColorDisabled = System.Drawing.Color.Transparent;
            this.dSk_radioWeek.CheckRectBackColorDisabled = System.Drawing.Color.Transparent;
            this.dSk_radioWeek.CheckRectBackColorHighLight = System.Drawing.Color.Transparent;
            this.dSk_radioWeek.CheckRectBackColorNormal = System.Drawing.Color.Transparent;
            this.dSk_radioWeek.CheckRectBackColorPressed = System.Drawing.Color.Transparent;
            this.dSk_radioWeek.CheckRectColor = System.Drawing.Color.Transparent;
            this.dSk_radioWeek.CheckRectColorDisabled = System.Drawing.Color.Transparent;
            this.dSk_radioWeek.CheckRectWidth = 12;
            this.dSk_radioWeek.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.dSk_radioWeek.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dSk_radioWeek.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSk_radioWeek.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.dSk_radioWeek.InnerPaddingWidth = 2;
            this.dSk_radioWeek.InnerRectInflate = 4;
            this.dSk_radioWeek.Location = new System.Drawing.Point(265, 8);
            this.dSk_radioWeek.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(131074);
            this.dSk_radioWeek.Size = new System.Drawing.Size(122, 21);
            this.dSk_radioWeek.SpaceBetweenCheckMarkAndText = 3;
            this.dSk_radioWeek.TabIndex = 207;
            this.dSk_radioWeek.Tag = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(68886);
            this.dSk_radioWeek.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(131104);
            this.dSk_radioWeek.TextColorDisabled = System.Drawing.Color.Gray;
            this.dSk_radioWeek.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.dSk_radioWeek.UncheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.rb_2_nor;
            this.dSk_radioWeek.Click += new System.EventHandler(this.dSk_radioOne_Click);
            // 
            // dSk_radioOne
            // 
            this.dSk_radioOne.AutoCheck = false;
            this.dSk_radioOne.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dSk_radioOne.Checked = true;
            this.dSk_radioOne.CheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.rb_2_sel;
            this.dSk_radioOne.CheckFlagColor = System.Drawing.Color.Transparent;
            this.dSk_radioOne.CheckFlagColorDisabled = System.Drawing.Color.Transparent;
            this.dSk_radioOne.CheckRectBackColorDisabled = System.Drawing.Color.Transparent;
            this.dSk_radioOne.CheckRectBackColorHighLight = System.Drawing.Color.Transparent;
            this.dSk_radioOne.CheckRectBackColorNormal = System.Drawing.Color.Transparent;
            this.dSk_radioOne.CheckRectBackColorPressed = System.Drawing.Color.Transparent;
            this.dSk_radioOne.CheckRectColor = System.Drawing.Color.Transparent;
            this.dSk_radioOne.CheckRectColorDisabled = System.Drawing.Color.Transparent;
            this.dSk_radioOne.CheckRectWidth = 12;
            this.dSk_radioOne.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dSk_radioOne.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dSk_radioOne.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSk_radioOne.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.dSk_radioOne.InnerPaddingWidth = 2;
            this.dSk_radioOne.InnerRectInflate = 4;
            this.dSk_radioOne.Location = new System.Drawing.Point(3, 8);
            this.dSk_radioOne.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(131124);
            this.dSk_radioOne.Size = new System.Drawing.Size(85, 21);
            this.dSk_radioOne.SpaceBetweenCheckMarkAndText = 3;
            this.dSk_radioOne.TabIndex = 205;
            this.dSk_radioOne.Tag = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(6162);
            this.dSk_radioOne.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(131152);
            this.dSk_radioOne.TextColorDisabled = System.Drawing.Color.Gray;
            this.dSk_radioOne.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.dSk_radioOne.UncheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.rb_2_nor;
            this.dSk_radioOne.Click += new System.EventHandler(this.dSk_radioOne_Click);
            // 
            // dSk_radioDay
            // 
            this.dSk_radioDay.AutoCheck = false;
            this.dSk_radioDay.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dSk_radioDay.Checked = false;
            this.dSk_radioDay.CheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.rb_2_sel;
            this.dSk_radioDay.CheckFlagColor = System.Drawing.Color.Transparent;
            this.dSk_radioDay.CheckFlagColorDisabled = System.Drawing.Color.Transparent;
            this.dSk_radioDay.CheckRectBackColorDisabled = System.Drawing.Color.Transparent;
            this.dSk_radioDay.CheckRectBackColorHighLight = System.Drawing.Color.Transparent;
            this.dSk_radioDay.CheckRectBackColorNormal = System.Drawing.Color.Transparent;
            this.dSk_radioDay.CheckRectBackColorPressed = System.Drawing.Color.Transparent;
            this.dSk_radioDay.CheckRectColor = System.Drawing.Color.Transparent;
            this.dSk_radioDay.CheckRectColorDisabled = System.Drawing.Color.Transparent;
            this.dSk_radioDay.CheckRectWidth = 12;
            this.dSk_radioDay.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.dSk_radioDay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dSk_radioDay.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSk_radioDay.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.dSk_radioDay.InnerPaddingWidth = 2;
            this.dSk_radioDay.InnerRectInflate = 4;
            this.dSk_radioDay.Location = new System.Drawing.Point(116, 8);
            this.dSk_radioDay.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(131166);
            this.dSk_radioDay.Size = new System.Drawing.Size(122, 21);
            this.dSk_radioDay.SpaceBetweenCheckMarkAndText = 3;
            this.dSk_radioDay.TabIndex = 206;
            this.dSk_radioDay.Tag = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(68880);
            this.dSk_radioDay.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(131194);
            this.dSk_radioDay.TextColorDisabled = System.Drawing.Color.Gray;
            this.dSk_radioDay.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.dSk_radioDay.UncheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.rb_2_nor;
            this.dSk_radioDay.Click += new System.EventHandler(this.dSk_radioOne_Click);
            // 
            // dSk_radioCustomize
            // 
            this.dSk_radioCustomize.AutoCheck = false;
            this.dSk_radioCustomize.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dSk_radioCustomize.Checked = false;
            this.dSk_radioCustomize.CheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.rb_2_sel;
            this.dSk_radioCustomize.CheckFlagColor = System.Drawing.Color.Transparent;
            this.dSk_radioCustomize.CheckFlagColorDisabled = System.Drawing.Color.Transparent;
            this.dSk_radioCustomize.CheckRectBackColorDisabled = System.Drawing.Color.Transparent;
            this.dSk_radioCustomize.CheckRectBackColorHighLight = System.Drawing.Color.Transparent;
            this.dSk_radioCustomize.CheckRectBackColorNormal = System.Drawing.Color.Transparent;
            this.dSk_radioCustomize.CheckRectBackColorPressed = System.Drawing.Color.Transparent;
            this.dSk_radioCustomize.CheckRectColor = System.Drawing.Color.Transparent;
            this.dSk_radioCustomize.CheckRectColorDisabled = System.Drawing.Color.Transparent;
            this.dSk_radioCustomize.CheckRectWidth = 12;
            this.dSk_radioCustomize.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.dSk_radioCustomize.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dSk_radioCustomize.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSk_radioCustomize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.dSk_radioCustomize.InnerPaddingWidth = 2;
            this.dSk_radioCustomize.InnerRectInflate = 4;
            this.dSk_radioCustomize.Location = new System.Drawing.Point(414, 8);
            this.dSk_radioCustomize.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(131214);
            this.dSk_radioCustomize.Size = new System.Drawing.Size(110, 21);
            this.dSk_radioCustomize.SpaceBetweenCheckMarkAndText = 3;
            this.dSk_radioCustomize.TabIndex = 208;
            this.dSk_radioCustomize.Tag = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(79974);
            this.dSk_radioCustomize.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(131254);
            this.dSk_radioCustomize.TextColorDisabled = System.Drawing.Color.Gray;
            this.dSk_radioCustomize.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.dSk_radioCustomize.UncheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.rb_2_nor;
            this.dSk_radioCustomize.Click += new System.EventHandler(this.dSk_radioOne_Click);
            // 
            // ucBase_Minute
            // 
            this.ucBase_Minute.Borders.AllColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ucBase_Minute.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ucBase_Minute.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ucBase_Minute.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ucBase_Minute.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ucBase_Minute.DUIControls.Add(this.ucIndustryDropDown_Minute);
            this.ucBase_Minute.HoverBorderColor = System.Drawing.Color.Transparent;
            this.ucBase_Minute.Location = new System.Drawing.Point(553, 388);
            this.ucBase_Minute.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(131272);
            this.ucBase_Minute.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ucBase_Minute.Size = new System.Drawing.Size(60, 26);
            this.ucBase_Minute.TabIndex = 213;
            this.ucBase_Minute.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(131302);
            // 
            // ucIndustryDropDown_Minute
            // 
            this.ucIndustryDropDown_Minute.AdaptImage = true;
            this.ucIndustryDropDown_Minute.AutoDrawSelecedItem = false;
            this.ucIndustryDropDown_Minute.AutoEllipsis = true;
            this.ucIndustryDropDown_Minute.BackColor = System.Drawing.Color.White;
            this.ucIndustryDropDown_Minute.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ucIndustryDropDown_Minute.CheckTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.ucIndustryDropDown_Minute.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucIndustryDropDown_Minute.DefalutText = null;
            this.ucIndustryDropDown_Minute.DefalutTextColor = System.Drawing.Color.Empty;
            this.ucIndustryDropDown_Minute.DisplayMember = null;
            this.ucIndustryDropDown_Minute.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucIndustryDropDown_Minute.ForeColor = System.Drawing.Color.Empty;
            this.ucIndustryDropDown_Minute.height = 0;
            this.ucIndustryDropDown_Minute.HoverColor = System.Drawing.Color.Transparent;
            this.ucIndustryDropDown_Minute.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.ucIndustryDropDown_Minute.InnerListBox.Borders.AllColor = System.Drawing.Color.Silver;
            this.ucIndustryDropDown_Minute.InnerListBox.Borders.BottomColor = System.Drawing.Color.Silver;
            this.ucIndustryDropDown_Minute.InnerListBox.Borders.LeftColor = System.Drawing.Color.Silver;
            this.ucIndustryDropDown_Minute.InnerListBox.Borders.RightColor = System.Drawing.Color.Silver;
            this.ucIndustryDropDown_Minute.InnerListBox.Borders.TopColor = System.Drawing.Color.Silver;
            this.ucIndustryDropDown_Minute.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.ucIndustryDropDown_Minute.InnerListBox.Margin = new System.Windows.Forms.Padding(0);
            this.ucIndustryDropDown_Minute.InnerListBox.Name = "";
            this.ucIndustryDropDown_Minute.InnerListBox.ScrollBarWidth = 12;
            this.ucIndustryDropDown_Minute.InnerListBox.ShowScrollBar = false;
            this.ucIndustryDropDown_Minute.InnerListBox.Size = new System.Drawing.Size(0, 25);
            this.ucIndustryDropDown_Minute.InnerListBox.TabIndex = 0;
            this.ucIndustryDropDown_Minute.InnerListBox.Value = 0D;
            this.ucIndustryDropDown_Minute.ItemHoverBackColor = System.Drawing.Color.Transparent;
            this.ucIndustryDropDown_Minute.List_DataSource = null;
            this.ucIndustryDropDown_Minute.Location = new System.Drawing.Point(0, 0);
            this.ucIndustryDropDown_Minute.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(131334);
            this.ucIndustryDropDown_Minute.PressColor = System.Drawing.Color.Transparent;
            this.ucIndustryDropDown_Minute.Radius = 2;
            this.ucIndustryDropDown_Minute.ShowArrow = false;
            this.ucIndustryDropDown_Minute.Size = new System.Drawing.Size(60, 26);
            this.ucIndustryDropDown_Minute.TextInnerPadding = new System.Windows.Forms.Padding(18, 0, 0, 0);
            this.ucIndustryDropDown_Minute.ToolStripDropDown.BackColor = System.Drawing.Color.White;
            this.ucIndustryDropDown_Minute.ToolStripDropDown.BorderColor = System.Drawing.Color.White;
            this.ucIndustryDropDown_Minute.ToolStripDropDown.DropShadowEnabled = false;
            this.ucIndustryDropDown_Minute.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.ucIndustryDropDown_Minute.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.ucIndustryDropDown_Minute.ToolStripDropDown.Name = "";
            this.ucIndustryDropDown_Minute.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.ucIndustryDropDown_Minute.ToolStripDropDown.Resizable = false;
            this.ucIndustryDropDown_Minute.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.White;
            this.ucIndustryDropDown_Minute.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.ucIndustryDropDown_Minute.ToolStripDropDown.Size = new System.Drawing.Size(18, 25);
            this.ucIndustryDropDown_Minute.ToolStripDropDown.WhereIsResizeGrid = ResizeGridLocation.BottomRight;
            this.ucIndustryDropDown_Minute.ValueMember = null;
            // 
            // dSk_lblPrompt
            // 
            this.dSk_lblPrompt.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSk_lblPrompt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(152)))), ((int)(((byte)(0)))));
            this.dSk_lblPrompt.Location = new System.Drawing.Point(55, 9);
            this.dSk_lblPrompt.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(120280);
            this.dSk_lblPrompt.Size = new System.Drawing.Size(585, 18);
            this.dSk_lblPrompt.TabIndex = 220;
            this.dSk_lblPrompt.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(131388);
            // 
            // dSk_lblLine2
            // 
            this.dSk_lblLine2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.dSk_lblLine2.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSk_lblLine2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.dSk_lblLine2.Location = new System.Drawing.Point(29, 258);
            this.dSk_lblLine2.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(131486);
            this.dSk_lblLine2.Size = new System.Drawing.Size(760, 1);
            this.dSk_lblLine2.TabIndex = 195;
            this.dSk_lblLine2.Visible = false;
            // 
            // dSk_lblTaskFirstTime
            // 
            this.dSk_lblTaskFirstTime.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSk_lblTaskFirstTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSk_lblTaskFirstTime.Location = new System.Drawing.Point(30, 280);
            this.dSk_lblTaskFirstTime.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(131514);
            this.dSk_lblTaskFirstTime.Size = new System.Drawing.Size(120, 21);
            this.dSk_lblTaskFirstTime.TabIndex = 193;
            this.dSk_lblTaskFirstTime.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(131558);
            // 
            // ucBase_Date
            // 
            this.ucBase_Date.Borders.AllColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ucBase_Date.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ucBase_Date.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ucBase_Date.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ucBase_Date.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ucBase_Date.DUIControls.Add(this.ucDui_Date);
            this.ucBase_Date.HoverBorderColor = System.Drawing.Color.Transparent;
            this.ucBase_Date.Location = new System.Drawing.Point(29, 305);
            this.ucBase_Date.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(131578);
            this.ucBase_Date.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ucBase_Date.Size = new System.Drawing.Size(270, 26);
            this.ucBase_Date.TabIndex = 214;
            this.ucBase_Date.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(131302);
            // 
            // ucDui_Date
            // 
            this.ucDui_Date.BackColor = System.Drawing.Color.White;
            this.ucDui_Date.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ucDui_Date.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucDui_Date.DateTimeFormat = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(131604);
            this.ucDui_Date.DefaultText = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(131628);
            this.ucDui_Date.DisableIcon = null;
            this.ucDui_Date.DisplayMember = null;
            this.ucDui_Date.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucDui_Date.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.ucDui_Date.HoverColor = System.Drawing.Color.Empty;
            this.ucDui_Date.HoverIcon = ((System.Drawing.Image)(resources.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(131640))));
            this.ucDui_Date.HoverText = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.ucDui_Date.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucDui_Date.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.ucDui_Date.InnerListBox.Borders.AllColor = System.Drawing.Color.Silver;
            this.ucDui_Date.InnerListBox.Borders.BottomColor = System.Drawing.Color.Silver;
            this.ucDui_Date.InnerListBox.Borders.LeftColor = System.Drawing.Color.Silver;
            this.ucDui_Date.InnerListBox.Borders.RightColor = System.Drawing.Color.Silver;
            this.ucDui_Date.InnerListBox.Borders.TopColor = System.Drawing.Color.Silver;
            this.ucDui_Date.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.ucDui_Date.InnerListBox.Name = "";
            this.ucDui_Date.InnerListBox.ScrollBarWidth = 12;
            this.ucDui_Date.InnerListBox.TabIndex = 0;
            this.ucDui_Date.InnerListBox.Value = 0D;
            this.ucDui_Date.IsShowDateTime = true;
            this.ucDui_Date.IsShowPbImg = true;
            this.ucDui_Date.IsShowShortTime = true;
            this.ucDui_Date.IsShowWeek = true;
            this.ucDui_Date.Location = new System.Drawing.Point(0, 0);
            this.ucDui_Date.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(131684);
            this.ucDui_Date.NormalIcon = ((System.Drawing.Image)(resources.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(131708))));
            this.ucDui_Date.PressColor = System.Drawing.Color.White;
            this.ucDui_Date.Radius = 2;
            this.ucDui_Date.SelectDateTime = new System.DateTime(0L);
            this.ucDui_Date.ShowArrow = false;
            this.ucDui_Date.Size = new System.Drawing.Size(270, 26);
            this.ucDui_Date.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(131628);
            this.ucDui_Date.TextInnerPadding = new System.Windows.Forms.Padding(26, 0, 0, 0);
            this.ucDui_Date.ToolStripDropDown.BackColor = System.Drawing.Color.DarkOrange;
            this.ucDui_Date.ToolStripDropDown.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.ucDui_Date.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.ucDui_Date.ToolStripDropDown.MinimumSize = new System.Drawing.Size(0, 0);
            this.ucDui_Date.ToolStripDropDown.Name = "";
            this.ucDui_Date.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.ucDui_Date.ToolStripDropDown.Resizable = false;
            this.ucDui_Date.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            this.ucDui_Date.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.ucDui_Date.ToolStripDropDown.Size = new System.Drawing.Size(0, 0);
            this.ucDui_Date.ToolStripDropDown.WhereIsResizeGrid = ResizeGridLocation.BottomRight;
            this.ucDui_Date.ValueMember = null;
            this.ucDui_Date.SelectTimeClick += new EVLAVAN.HR.Controls.Common.SelectTimeEventHandler(this.ucDui_Date_SelectTimeClick);
            // 
            // dSk_Panel2
            // 
            this.dSk_Panel2.BackColor = System.Drawing.Color.Transparent;
            this.dSk_Panel2.Controls.Add(this.dSk_lblSetingResume);
            this.dSk_Panel2.Controls.Add(this.dSk_lblAvg);
            this.dSk_Panel2.Controls.Add(this.dSk_PicIcon);
            this.dSk_Panel2.Controls.Add(this.dSk_NewPanelCollaborator);
            this.dSk_Panel2.Controls.Add(this.dSk_btnOtherTrigger);
            this.dSk_Panel2.Controls.Add(this.dSk_PanelSetting);
            this.dSk_Panel2.Controls.Add(this.dSk_lblResumeReceiver);
            this.dSk_Panel2.Location = new System.Drawing.Point(0, 101);
            this.dSk_Panel2.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(131754);
            this.dSk_Panel2.RightBottom = ((System.Drawing.Image)(resources.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(131778))));
            this.dSk_Panel2.Size = new System.Drawing.Size(815, 219);
            this.dSk_Panel2.TabIndex = 220;
            this.dSk_Panel2.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(69368);
            // 
            // dSk_lblSetingResume
            // 
            this.dSk_lblSetingResume.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSk_lblSetingResume.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSk_lblSetingResume.Location = new System.Drawing.Point(30, 5);
            this.dSk_lblSetingResume.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(131826);
            this.dSk_lblSetingResume.Size = new System.Drawing.Size(77, 21);
            this.dSk_lblSetingResume.TabIndex = 2;
            this.dSk_lblSetingResume.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(131868);
            // 
            // dSk_lblAvg
            // 
            this.dSk_lblAvg.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSk_lblAvg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSk_lblAvg.Location = new System.Drawing.Point(397, 76);
            this.dSk_lblAvg.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(131882);
            this.dSk_lblAvg.Size = new System.Drawing.Size(29, 18);
            this.dSk_lblAvg.TabIndex = 188;
            this.dSk_lblAvg.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(6620);
            // 
            // dSk_PicIcon
            // 
            this.dSk_PicIcon.Image = global::EVLAVAN.HR.Main.Properties.Resources.箭头;
            this.dSk_PicIcon.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.箭头};
            this.dSk_PicIcon.Location = new System.Drawing.Point(366, 91);
            this.dSk_PicIcon.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(131906);
            this.dSk_PicIcon.Size = new System.Drawing.Size(94, 7);
            this.dSk_PicIcon.TabIndex = 189;
            this.dSk_PicIcon.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51726);
            // 
            // dSk_NewPanelCollaborator
            // 
            this.dSk_NewPanelCollaborator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.dSk_NewPanelCollaborator.Borders.AllColor = System.Drawing.Color.White;
            this.dSk_NewPanelCollaborator.Borders.BottomColor = System.Drawing.Color.White;
            this.dSk_NewPanelCollaborator.Borders.LeftColor = System.Drawing.Color.White;
            this.dSk_NewPanelCollaborator.Borders.RightColor = System.Drawing.Color.White;
            this.dSk_NewPanelCollaborator.Borders.TopColor = System.Drawing.Color.White;
            this.dSk_NewPanelCollaborator.Controls.Add(this.dSk_NewPanel1);
            this.dSk_NewPanelCollaborator.Controls.Add(this.dSk_lblAddReceiver);
            this.dSk_NewPanelCollaborator.Controls.Add(this.dSk_lblResumeTo);
            this.dSk_NewPanelCollaborator.Controls.Add(this.dSk_lblBlue3);
            this.dSk_NewPanelCollaborator.ForeColor = System.Drawing.Color.White;
            this.dSk_NewPanelCollaborator.Location = new System.Drawing.Point(475, 27);
            this.dSk_NewPanelCollaborator.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(131932);
            this.dSk_NewPanelCollaborator.RightBottom = ((System.Drawing.Image)(resources.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(131984))));
            this.dSk_NewPanelCollaborator.Size = new System.Drawing.Size(315, 180);
            this.dSk_NewPanelCollaborator.TabIndex = 187;
            this.dSk_NewPanelCollaborator.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51476);
            // 
            // dSk_NewPanel1
            // 
            this.dSk_NewPanel1.BackColor = System.Drawing.Color.Transparent;
            this.dSk_NewPanel1.Controls.Add(this.dSkinBaseControl1);
            this.dSk_NewPanel1.Location = new System.Drawing.Point(20, 40);
            this.dSk_NewPanel1.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(132060);
            this.dSk_NewPanel1.RightBottom = ((System.Drawing.Image)(resources.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(132090))));
            this.dSk_NewPanel1.Size = new System.Drawing.Size(275, 26);
            this.dSk_NewPanel1.TabIndex = 216;
            this.dSk_NewPanel1.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(69368);
            // 
            // dSkinBaseControl1
            // 
            this.dSkinBaseControl1.DUIControls.Add(this.dddl_ReceiverList);
            this.dSkinBaseControl1.Location = new System.Drawing.Point(0, 0);
            this.dSkinBaseControl1.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(75100);
            this.dSkinBaseControl1.Size = new System.Drawing.Size(292, 31);
            this.dSkinBaseControl1.TabIndex = 215;
            this.dSkinBaseControl1.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(74010);
            // 
            // dddl_ReceiverList
            // 
            this.dddl_ReceiverList.AutoSize = false;
            this.dddl_ReceiverList.ButtonText = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(128704);
            this.dddl_ReceiverList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dddl_ReceiverList.DefaultFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.dddl_ReceiverList.DefaultText = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(128754);
            this.dddl_ReceiverList.DisBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.dddl_ReceiverList.DisBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.dddl_ReceiverList.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dddl_ReceiverList.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.dddl_ReceiverList.HovBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.dddl_ReceiverList.IconHov = null;
            this.dddl_ReceiverList.IconNor = null;
            this.dddl_ReceiverList.IsInsertDefaultItem = false;
            this.dddl_ReceiverList.Location = new System.Drawing.Point(0, 0);
            this.dddl_ReceiverList.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(128716);
            this.dddl_ReceiverList.NorBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.dddl_ReceiverList.SearchText = "";
            this.dddl_ReceiverList.ShowButton = true;
            this.dddl_ReceiverList.ShowSearch = true;
            this.dddl_ReceiverList.Size = new System.Drawing.Size(275, 26);
            this.dddl_ReceiverList.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(128754);
            this.dddl_ReceiverList.ClickButton += new System.EventHandler(this.dddl_ReceiverList_ClickButton);
            // 
            // dSk_lblAddReceiver
            // 
            this.dSk_lblAddReceiver.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dSk_lblAddReceiver.DUIControls.Add(this.dui_AddReceiverIcon);
            this.dSk_lblAddReceiver.DUIControls.Add(this.dui_AddReceiver);
            this.dSk_lblAddReceiver.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSk_lblAddReceiver.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.dSk_lblAddReceiver.Location = new System.Drawing.Point(220, 18);
            this.dSk_lblAddReceiver.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(132144);
            this.dSk_lblAddReceiver.Size = new System.Drawing.Size(80, 16);
            this.dSk_lblAddReceiver.TabIndex = 198;
            this.dSk_lblAddReceiver.Click += new System.EventHandler(this.dSk_lblAddReceiver_Click);
            // 
            // dui_AddReceiverIcon
            // 
            this.dui_AddReceiverIcon.AutoSize = false;
            this.dui_AddReceiverIcon.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dui_AddReceiverIcon.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51026), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dui_AddReceiverIcon.Image = global::EVLAVAN.HR.Main.Properties.Resources.ic_add_hov;
            this.dui_AddReceiverIcon.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.ic_add_hov};
            this.dui_AddReceiverIcon.Location = new System.Drawing.Point(0, 2);
            this.dui_AddReceiverIcon.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(132184);
            this.dui_AddReceiverIcon.Size = new System.Drawing.Size(15, 15);
            this.dui_AddReceiverIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            // 
            // dui_AddReceiver
            // 
            this.dui_AddReceiver.AutoSize = true;
            this.dui_AddReceiver.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dui_AddReceiver.DesignModeCanResize = false;
            this.dui_AddReceiver.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dui_AddReceiver.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.dui_AddReceiver.Location = new System.Drawing.Point(17, 0);
            this.dui_AddReceiver.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(132226);
            this.dui_AddReceiver.Size = new System.Drawing.Size(66, 18);
            this.dui_AddReceiver.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(132260);
            // 
            // dSk_lblResumeTo
            // 
            this.dSk_lblResumeTo.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSk_lblResumeTo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSk_lblResumeTo.Location = new System.Drawing.Point(30, 15);
            this.dSk_lblResumeTo.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(132274);
            this.dSk_lblResumeTo.Size = new System.Drawing.Size(142, 21);
            this.dSk_lblResumeTo.TabIndex = 199;
            this.dSk_lblResumeTo.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(132308);
            // 
            // dSk_lblBlue3
            // 
            this.dSk_lblBlue3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.dSk_lblBlue3.Borders.AllColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.dSk_lblBlue3.Borders.AllWidth = 3;
            this.dSk_lblBlue3.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.dSk_lblBlue3.Borders.BottomWidth = 3;
            this.dSk_lblBlue3.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.dSk_lblBlue3.Borders.LeftWidth = 3;
            this.dSk_lblBlue3.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.dSk_lblBlue3.Borders.RightWidth = 3;
            this.dSk_lblBlue3.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.dSk_lblBlue3.Borders.TopWidth = 3;
            this.dSk_lblBlue3.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51026), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSk_lblBlue3.Location = new System.Drawing.Point(20, 20);
            this.dSk_lblBlue3.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(132332);
            this.dSk_lblBlue3.Size = new System.Drawing.Size(4, 12);
            this.dSk_lblBlue3.TabIndex = 198;
            // 
            // dSk_btnOtherTrigger
            // 
            this.dSk_btnOtherTrigger.ButtonBorderWidth = 1;
            this.dSk_btnOtherTrigger.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dSk_btnOtherTrigger.DialogResult = System.Windows.Forms.DialogResult.None;
            this.dSk_btnOtherTrigger.DUIControls.Add(this.dui_PicOtherTrigger);
            this.dSk_btnOtherTrigger.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSk_btnOtherTrigger.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.dSk_btnOtherTrigger.HoverColor = System.Drawing.Color.Empty;
            this.dSk_btnOtherTrigger.HoverImage = null;
            this.dSk_btnOtherTrigger.Location = new System.Drawing.Point(354, 106);
            this.dSk_btnOtherTrigger.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(132360);
            this.dSk_btnOtherTrigger.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_btn_preview_dis;
            this.dSk_btnOtherTrigger.PressColor = System.Drawing.Color.Empty;
            this.dSk_btnOtherTrigger.PressedImage = null;
            this.dSk_btnOtherTrigger.Radius = 10;
            this.dSk_btnOtherTrigger.ShowButtonBorder = true;
            this.dSk_btnOtherTrigger.Size = new System.Drawing.Size(114, 26);
            this.dSk_btnOtherTrigger.TabIndex = 190;
            this.dSk_btnOtherTrigger.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(132402);
            this.dSk_btnOtherTrigger.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dSk_btnOtherTrigger.TextPadding = 0;
            this.dSk_btnOtherTrigger.Click += new System.EventHandler(this.dSk_btnOtherTrigger_Click);
            // 
            // dui_PicOtherTrigger
            // 
            this.dui_PicOtherTrigger.AutoSize = false;
            this.dui_PicOtherTrigger.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_single;
            this.dui_PicOtherTrigger.Controls.Add(this.dui_lblOtherTrigger);
            this.dui_PicOtherTrigger.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51026), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dui_PicOtherTrigger.ForeColor = System.Drawing.Color.Black;
            this.dui_PicOtherTrigger.Images = null;
            this.dui_PicOtherTrigger.Location = new System.Drawing.Point(95, 6);
            this.dui_PicOtherTrigger.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(132422);
            this.dui_PicOtherTrigger.Size = new System.Drawing.Size(14, 14);
            this.dui_PicOtherTrigger.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.dui_PicOtherTrigger.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(68886);
            this.dui_PicOtherTrigger.Visible = false;
            // 
            // dui_lblOtherTrigger
            // 
            this.dui_lblOtherTrigger.AutoSize = true;
            this.dui_lblOtherTrigger.DesignModeCanResize = false;
            this.dui_lblOtherTrigger.EffectColor = System.Drawing.Color.White;
            this.dui_lblOtherTrigger.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51026), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dui_lblOtherTrigger.ForeColor = System.Drawing.Color.White;
            this.dui_lblOtherTrigger.Location = new System.Drawing.Point(1, 0);
            this.dui_lblOtherTrigger.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(132464);
            this.dui_lblOtherTrigger.Size = new System.Drawing.Size(11, 14);
            this.dui_lblOtherTrigger.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(68880);
            this.dui_lblOtherTrigger.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dSk_PanelSetting
            // 
            this.dSk_PanelSetting.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.dSk_PanelSetting.Borders.AllColor = System.Drawing.Color.White;
            this.dSk_PanelSetting.Borders.BottomColor = System.Drawing.Color.White;
            this.dSk_PanelSetting.Borders.LeftColor = System.Drawing.Color.White;
            this.dSk_PanelSetting.Borders.RightColor = System.Drawing.Color.White;
            this.dSk_PanelSetting.Borders.TopColor = System.Drawing.Color.White;
            this.dSk_PanelSetting.Controls.Add(this.btn_SetCondition);
            this.dSk_PanelSetting.Controls.Add(this.dSk_BaseJobTitle);
            this.dSk_PanelSetting.Controls.Add(this.dSk_BaseGroupResume);
            this.dSk_PanelSetting.Controls.Add(this.dSk_lblSetingCondition);
            this.dSk_PanelSetting.Controls.Add(this.dSk_lblResumeCondition);
            this.dSk_PanelSetting.Controls.Add(this.dSk_lblBlue1);
            this.dSk_PanelSetting.Controls.Add(this.dSk_lblBlue2);
            this.dSk_PanelSetting.Controls.Add(this.dSk_lblResumeGoGroup);
            this.dSk_PanelSetting.ForeColor = System.Drawing.Color.White;
            this.dSk_PanelSetting.Location = new System.Drawing.Point(31, 27);
            this.dSk_PanelSetting.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(119634);
            this.dSk_PanelSetting.RightBottom = ((System.Drawing.Image)(resources.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(119670))));
            this.dSk_PanelSetting.Size = new System.Drawing.Size(315, 180);
            this.dSk_PanelSetting.TabIndex = 186;
            this.dSk_PanelSetting.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51212);
            // 
            // btn_SetCondition
            // 
            this.btn_SetCondition.ButtonBorderWidth = 1;
            this.btn_SetCondition.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_SetCondition.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_SetCondition.DUIControls.Add(this.duiPictureBox1);
            this.btn_SetCondition.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_SetCondition.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btn_SetCondition.HoverColor = System.Drawing.Color.White;
            this.btn_SetCondition.HoverImage = null;
            this.btn_SetCondition.Location = new System.Drawing.Point(19, 119);
            this.btn_SetCondition.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(132506);
            this.btn_SetCondition.NormalImage = null;
            this.btn_SetCondition.PressColor = System.Drawing.Color.White;
            this.btn_SetCondition.PressedImage = null;
            this.btn_SetCondition.Radius = 8;
            this.btn_SetCondition.ShowButtonBorder = true;
            this.btn_SetCondition.Size = new System.Drawing.Size(100, 26);
            this.btn_SetCondition.TabIndex = 216;
            this.btn_SetCondition.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(132542);
            this.btn_SetCondition.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_SetCondition.TextInnerPadding = new System.Windows.Forms.Padding(0, 0, 25, 0);
            this.btn_SetCondition.TextPadding = 0;
            this.btn_SetCondition.Visible = false;
            this.btn_SetCondition.Click += new System.EventHandler(this.btn_SetCondition_Click);
            // 
            // duiPictureBox1
            // 
            this.duiPictureBox1.AutoSize = false;
            this.duiPictureBox1.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_beixuan_99;
            this.duiPictureBox1.Controls.Add(this.dui_lblStatus);
            this.duiPictureBox1.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51026), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiPictureBox1.Images = null;
            this.duiPictureBox1.Location = new System.Drawing.Point(75, 7);
            this.duiPictureBox1.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(87240);
            this.duiPictureBox1.Size = new System.Drawing.Size(23, 12);
            this.duiPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            // 
            // dui_lblStatus
            // 
            this.dui_lblStatus.DesignModeCanMove = false;
            this.dui_lblStatus.DesignModeCanResize = false;
            this.dui_lblStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dui_lblStatus.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dui_lblStatus.ForeColor = System.Drawing.Color.White;
            this.dui_lblStatus.Location = new System.Drawing.Point(0, 0);
            this.dui_lblStatus.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(132556);
            this.dui_lblStatus.Size = new System.Drawing.Size(23, 12);
            this.dui_lblStatus.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(118394);
            this.dui_lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dui_lblStatus.Virtualization = true;
            // 
            // dSk_BaseJobTitle
            // 
            this.dSk_BaseJobTitle.Borders.AllColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.dSk_BaseJobTitle.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.dSk_BaseJobTitle.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.dSk_BaseJobTitle.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.dSk_BaseJobTitle.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.dSk_BaseJobTitle.DUIControls.Add(this.ddl_de_job_title);
            this.dSk_BaseJobTitle.HoverBorderColor = System.Drawing.Color.Transparent;
            this.dSk_BaseJobTitle.Location = new System.Drawing.Point(20, 118);
            this.dSk_BaseJobTitle.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(132586);
            this.dSk_BaseJobTitle.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.dSk_BaseJobTitle.Size = new System.Drawing.Size(275, 26);
            this.dSk_BaseJobTitle.TabIndex = 215;
            this.dSk_BaseJobTitle.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(131302);
            // 
            // ddl_de_job_title
            // 
            this.ddl_de_job_title.AutoSize = false;
            this.ddl_de_job_title.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ddl_de_job_title.DefaultFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.ddl_de_job_title.DefaultText = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(132622);
            this.ddl_de_job_title.DisBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.ddl_de_job_title.DisBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ddl_de_job_title.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ddl_de_job_title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.ddl_de_job_title.HovBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.ddl_de_job_title.IconHov = null;
            this.ddl_de_job_title.IconNor = null;
            this.ddl_de_job_title.IsInsertDefaultItem = true;
            this.ddl_de_job_title.Location = new System.Drawing.Point(0, 0);
            this.ddl_de_job_title.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(132650);
            this.ddl_de_job_title.NorBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.ddl_de_job_title.SearchText = "";
            this.ddl_de_job_title.ShowButton = false;
            this.ddl_de_job_title.ShowSearch = true;
            this.ddl_de_job_title.Size = new System.Drawing.Size(275, 26);
            this.ddl_de_job_title.TextFormat = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(132686);
            this.ddl_de_job_title.SelectChange += new System.EventHandler<DropDownListSelectChangeEventArgs>(this.smDuiDropDownList1_SelectChange);
            // 
            // dSk_BaseGroupResume
            // 
            this.dSk_BaseGroupResume.DUIControls.Add(this.ucConditionFolderDropUp1);
            this.dSk_BaseGroupResume.Location = new System.Drawing.Point(20, 40);
            this.dSk_BaseGroupResume.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(132706);
            this.dSk_BaseGroupResume.Size = new System.Drawing.Size(275, 26);
            this.dSk_BaseGroupResume.TabIndex = 214;
            this.dSk_BaseGroupResume.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(75100);
            // 
            // ucConditionFolderDropUp1
            // 
            this.ucConditionFolderDropUp1.AutoDrawSelecedItem = false;
            this.ucConditionFolderDropUp1.AutoEllipsis = true;
            this.ucConditionFolderDropUp1.BackColor = System.Drawing.Color.White;
            this.ucConditionFolderDropUp1.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.ucConditionFolderDropUp1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucConditionFolderDropUp1.DefaultText = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(132748);
            this.ucConditionFolderDropUp1.DisplayMember = null;
            this.ucConditionFolderDropUp1.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucConditionFolderDropUp1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.ucConditionFolderDropUp1.HoverColor = System.Drawing.Color.White;
            this.ucConditionFolderDropUp1.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.ucConditionFolderDropUp1.InnerListBox.Borders.AllColor = System.Drawing.Color.Silver;
            this.ucConditionFolderDropUp1.InnerListBox.Borders.BottomColor = System.Drawing.Color.Silver;
            this.ucConditionFolderDropUp1.InnerListBox.Borders.LeftColor = System.Drawing.Color.Silver;
            this.ucConditionFolderDropUp1.InnerListBox.Borders.RightColor = System.Drawing.Color.Silver;
            this.ucConditionFolderDropUp1.InnerListBox.Borders.TopColor = System.Drawing.Color.Silver;
            this.ucConditionFolderDropUp1.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.ucConditionFolderDropUp1.InnerListBox.Margin = new System.Windows.Forms.Padding(0);
            this.ucConditionFolderDropUp1.InnerListBox.Name = "";
            this.ucConditionFolderDropUp1.InnerListBox.ScrollBarWidth = 12;
            this.ucConditionFolderDropUp1.InnerListBox.ShowScrollBar = false;
            this.ucConditionFolderDropUp1.InnerListBox.Size = new System.Drawing.Size(0, 25);
            this.ucConditionFolderDropUp1.InnerListBox.TabIndex = 0;
            this.ucConditionFolderDropUp1.InnerListBox.Value = 0D;
            this.ucConditionFolderDropUp1.IsShowAddFolderButton = false;
            this.ucConditionFolderDropUp1.IsShowIcon = false;
            this.ucConditionFolderDropUp1.ItemHoverBackColor = System.Drawing.Color.White;
            this.ucConditionFolderDropUp1.List_Chanel = null;
            this.ucConditionFolderDropUp1.Location = new System.Drawing.Point(0, 0);
            this.ucConditionFolderDropUp1.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(132778);
            this.ucConditionFolderDropUp1.PressColor = System.Drawing.Color.White;
            this.ucConditionFolderDropUp1.Radius = 4;
            this.ucConditionFolderDropUp1.SelectFolder = null;
            this.ucConditionFolderDropUp1.ShowArrow = false;
            this.ucConditionFolderDropUp1.ShowItem.AddRange(new EVLAVAN.HR.Common.Enums.EnumFolderCategory[] {
        EVLAVAN.HR.Common.Enums.EnumFolderCategory.Customize,
        EVLAVAN.HR.Common.Enums.EnumFolderCategory.SystemKeepLots});
            this.ucConditionFolderDropUp1.Size = new System.Drawing.Size(275, 26);
            this.ucConditionFolderDropUp1.TextInnerPadding = new System.Windows.Forms.Padding(18, 0, 0, 0);
            this.ucConditionFolderDropUp1.TitlePrefix = "";
            this.ucConditionFolderDropUp1.ToolStripDropDown.BackColor = System.Drawing.Color.White;
            this.ucConditionFolderDropUp1.ToolStripDropDown.BorderColor = System.Drawing.Color.White;
            this.ucConditionFolderDropUp1.ToolStripDropDown.DropShadowEnabled = false;
            this.ucConditionFolderDropUp1.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.ucConditionFolderDropUp1.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.ucConditionFolderDropUp1.ToolStripDropDown.Name = "";
            this.ucConditionFolderDropUp1.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.ucConditionFolderDropUp1.ToolStripDropDown.Resizable = false;
            this.ucConditionFolderDropUp1.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.White;
            this.ucConditionFolderDropUp1.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.ucConditionFolderDropUp1.ToolStripDropDown.Size = new System.Drawing.Size(18, 25);
            this.ucConditionFolderDropUp1.ToolStripDropDown.WhereIsResizeGrid = ResizeGridLocation.BottomRight;
            this.ucConditionFolderDropUp1.ValueMember = null;
            // 
            // dSk_lblSetingCondition
            // 
            this.dSk_lblSetingCondition.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dSk_lblSetingCondition.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSk_lblSetingCondition.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.dSk_lblSetingCondition.Location = new System.Drawing.Point(216, 97);
            this.dSk_lblSetingCondition.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(132830);
            this.dSk_lblSetingCondition.Size = new System.Drawing.Size(88, 18);
            this.dSk_lblSetingCondition.TabIndex = 195;
            this.dSk_lblSetingCondition.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(132878);
            this.dSk_lblSetingCondition.Click += new System.EventHandler(this.dSk_lblSetingCondition_Click);
            // 
            // dSk_lblResumeCondition
            // 
            this.dSk_lblResumeCondition.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSk_lblResumeCondition.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSk_lblResumeCondition.Location = new System.Drawing.Point(30, 94);
            this.dSk_lblResumeCondition.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(132896);
            this.dSk_lblResumeCondition.Size = new System.Drawing.Size(178, 21);
            this.dSk_lblResumeCondition.TabIndex = 197;
            this.dSk_lblResumeCondition.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(132944);
            // 
            // dSk_lblBlue1
            // 
            this.dSk_lblBlue1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.dSk_lblBlue1.Borders.AllColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.dSk_lblBlue1.Borders.AllWidth = 3;
            this.dSk_lblBlue1.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.dSk_lblBlue1.Borders.BottomWidth = 3;
            this.dSk_lblBlue1.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.dSk_lblBlue1.Borders.LeftWidth = 3;
            this.dSk_lblBlue1.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.dSk_lblBlue1.Borders.RightWidth = 3;
            this.dSk_lblBlue1.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.dSk_lblBlue1.Borders.TopWidth = 3;
            this.dSk_lblBlue1.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51026), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSk_lblBlue1.Location = new System.Drawing.Point(20, 20);
            this.dSk_lblBlue1.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(132972);
            this.dSk_lblBlue1.Size = new System.Drawing.Size(4, 12);
            this.dSk_lblBlue1.TabIndex = 192;
            // 
            // dSk_lblBlue2
            // 
            this.dSk_lblBlue2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.dSk_lblBlue2.Borders.AllColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.dSk_lblBlue2.Borders.AllWidth = 3;
            this.dSk_lblBlue2.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.dSk_lblBlue2.Borders.BottomWidth = 3;
            this.dSk_lblBlue2.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.dSk_lblBlue2.Borders.LeftWidth = 3;
            this.dSk_lblBlue2.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.dSk_lblBlue2.Borders.RightWidth = 3;
            this.dSk_lblBlue2.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.dSk_lblBlue2.Borders.TopWidth = 3;
            this.dSk_lblBlue2.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51026), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSk_lblBlue2.Location = new System.Drawing.Point(20, 98);
            this.dSk_lblBlue2.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(133000);
            this.dSk_lblBlue2.Size = new System.Drawing.Size(4, 12);
            this.dSk_lblBlue2.TabIndex = 196;
            // 
            // dSk_lblResumeGoGroup
            // 
            this.dSk_lblResumeGoGroup.AutoSize = false;
            this.dSk_lblResumeGoGroup.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSk_lblResumeGoGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSk_lblResumeGoGroup.Location = new System.Drawing.Point(30, 15);
            this.dSk_lblResumeGoGroup.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(133028);
            this.dSk_lblResumeGoGroup.Size = new System.Drawing.Size(192, 18);
            this.dSk_lblResumeGoGroup.TabIndex = 191;
            this.dSk_lblResumeGoGroup.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(133072);
            // 
            // dSk_lblResumeReceiver
            // 
            this.dSk_lblResumeReceiver.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSk_lblResumeReceiver.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSk_lblResumeReceiver.Location = new System.Drawing.Point(475, 5);
            this.dSk_lblResumeReceiver.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(133102);
            this.dSk_lblResumeReceiver.Size = new System.Drawing.Size(106, 21);
            this.dSk_lblResumeReceiver.TabIndex = 3;
            this.dSk_lblResumeReceiver.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(133148);
            // 
            // uc_Loading
            // 
            this.uc_Loading.BackColor = System.Drawing.Color.White;
            this.uc_Loading.BitmapCache = false;
            this.uc_Loading.Location = new System.Drawing.Point(245, 230);
            this.uc_Loading.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(133166);
            this.uc_Loading.RightBottom = ((System.Drawing.Image)(resources.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(133190))));
            this.uc_Loading.Size = new System.Drawing.Size(300, 300);
            this.uc_Loading.TabIndex = 218;
            // 
            // dSk_PanelForwardTask
            // 
            this.dSk_PanelForwardTask.BackColor = System.Drawing.Color.Transparent;
            this.dSk_PanelForwardTask.Controls.Add(this.dSk_lblMsg);
            this.dSk_PanelForwardTask.Controls.Add(this.dSk_btnOK);
            this.dSk_PanelForwardTask.Controls.Add(this.dSk_btnCanel);
            this.dSk_PanelForwardTask.Controls.Add(this.dSk_lblLine3);
            this.dSk_PanelForwardTask.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dSk_PanelForwardTask.Location = new System.Drawing.Point(4, 646);
            this.dSk_PanelForwardTask.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(133238);
            this.dSk_PanelForwardTask.RightBottom = ((System.Drawing.Image)(resources.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(133282))));
            this.dSk_PanelForwardTask.Size = new System.Drawing.Size(813, 70);
            this.dSk_PanelForwardTask.TabIndex = 217;
            this.dSk_PanelForwardTask.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(69368);
            this.dSk_PanelForwardTask.Visible = false;
            // 
            // dSk_lblMsg
            // 
            this.dSk_lblMsg.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSk_lblMsg.ForeColor = System.Drawing.Color.Red;
            this.dSk_lblMsg.Location = new System.Drawing.Point(348, 0);
            this.dSk_lblMsg.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(133350);
            this.dSk_lblMsg.Size = new System.Drawing.Size(2, 16);
            this.dSk_lblMsg.TabIndex = 216;
            // 
            // dSk_btnOK
            // 
            this.dSk_btnOK.AdaptImage = true;
            this.dSk_btnOK.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(186)))), ((int)(((byte)(233)))));
            this.dSk_btnOK.BaseColorDis = System.Drawing.Color.Empty;
            this.dSk_btnOK.ButtonBorderColor = System.Drawing.Color.Gray;
            this.dSk_btnOK.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.dSk_btnOK.ButtonBorderPenHov = null;
            this.dSk_btnOK.ButtonBorderWidth = 1;
            this.dSk_btnOK.ButtonStyle = ButtonStyle.Normal;
            this.dSk_btnOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dSk_btnOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.dSk_btnOK.DisIcon = null;
            this.dSk_btnOK.DisImage = null;
            this.dSk_btnOK.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSk_btnOK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dSk_btnOK.ForeColorDis = System.Drawing.Color.Empty;
            this.dSk_btnOK.HoverColor = System.Drawing.Color.Empty;
            this.dSk_btnOK.HoverIcon = null;
            this.dSk_btnOK.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_bottom_hov;
            this.dSk_btnOK.HoverIsShowButtonBorder = false;
            this.dSk_btnOK.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.dSk_btnOK.HoverTextColor = System.Drawing.Color.Empty;
            this.dSk_btnOK.Icon = null;
            this.dSk_btnOK.IconLocationType = 1;
            this.dSk_btnOK.IconPadding = 0;
            this.dSk_btnOK.IconTopPadding = 5;
            this.dSk_btnOK.IconToTextPadding = 0;
            this.dSk_btnOK.IsAutoCreatButtonBorderPenNor = false;
            this.dSk_btnOK.IsDrawText = false;
            this.dSk_btnOK.IsIconLeftToRight = true;
            this.dSk_btnOK.IsShowText = true;
            this.dSk_btnOK.Location = new System.Drawing.Point(396, 19);
            this.dSk_btnOK.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(118916);
            this.dSk_btnOK.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_bottom_nor;
            this.dSk_btnOK.PressColor = System.Drawing.Color.Empty;
            this.dSk_btnOK.PressedIcon = null;
            this.dSk_btnOK.PressedImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_bottom_hov;
            this.dSk_btnOK.PressedTextColor = System.Drawing.Color.Empty;
            this.dSk_btnOK.Radius = 10;
            this.dSk_btnOK.ShowButtonBorder = false;
            this.dSk_btnOK.Size = new System.Drawing.Size(80, 32);
            this.dSk_btnOK.TabIndex = 212;
            this.dSk_btnOK.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(85140);
            this.dSk_btnOK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dSk_btnOK.TextPadding = 0;
            this.dSk_btnOK.Click += new System.EventHandler(this.dSk_btnOK_Click);
            // 
            // dSk_btnCanel
            // 
            this.dSk_btnCanel.AdaptImage = true;
            this.dSk_btnCanel.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(186)))), ((int)(((byte)(233)))));
            this.dSk_btnCanel.BaseColorDis = System.Drawing.Color.Empty;
            this.dSk_btnCanel.ButtonBorderColor = System.Drawing.Color.Gray;
            this.dSk_btnCanel.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.dSk_btnCanel.ButtonBorderPenHov = null;
            this.dSk_btnCanel.ButtonBorderWidth = 1;
            this.dSk_btnCanel.ButtonStyle = ButtonStyle.Normal;
            this.dSk_btnCanel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dSk_btnCanel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.dSk_btnCanel.DisIcon = null;
            this.dSk_btnCanel.DisImage = null;
            this.dSk_btnCanel.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSk_btnCanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.dSk_btnCanel.ForeColorDis = System.Drawing.Color.Empty;
            this.dSk_btnCanel.HoverColor = System.Drawing.Color.Empty;
            this.dSk_btnCanel.HoverIcon = null;
            this.dSk_btnCanel.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_bottom_nor;
            this.dSk_btnCanel.HoverIsShowButtonBorder = false;
            this.dSk_btnCanel.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.dSk_btnCanel.HoverTextColor = System.Drawing.Color.White;
            this.dSk_btnCanel.Icon = null;
            this.dSk_btnCanel.IconLocationType = 1;
            this.dSk_btnCanel.IconPadding = 0;
            this.dSk_btnCanel.IconTopPadding = 5;
            this.dSk_btnCanel.IconToTextPadding = 0;
            this.dSk_btnCanel.IsAutoCreatButtonBorderPenNor = false;
            this.dSk_btnCanel.IsDrawText = false;
            this.dSk_btnCanel.IsIconLeftToRight = true;
            this.dSk_btnCanel.IsShowText = true;
            this.dSk_btnCanel.Location = new System.Drawing.Point(297, 19);
            this.dSk_btnCanel.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(118938);
            this.dSk_btnCanel.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.圆角灰色边框;
            this.dSk_btnCanel.PressColor = System.Drawing.Color.Empty;
            this.dSk_btnCanel.PressedIcon = null;
            this.dSk_btnCanel.PressedImage = null;
            this.dSk_btnCanel.PressedTextColor = System.Drawing.Color.Empty;
            this.dSk_btnCanel.Radius = 10;
            this.dSk_btnCanel.ShowButtonBorder = false;
            this.dSk_btnCanel.Size = new System.Drawing.Size(80, 32);
            this.dSk_btnCanel.TabIndex = 211;
            this.dSk_btnCanel.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(47798);
            this.dSk_btnCanel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dSk_btnCanel.TextPadding = 0;
            this.dSk_btnCanel.Click += new System.EventHandler(this.dSk_btnCanel_Click);
            // 
            // dSk_lblLine3
            // 
            this.dSk_lblLine3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.dSk_lblLine3.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSk_lblLine3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.dSk_lblLine3.Location = new System.Drawing.Point(0, 0);
            this.dSk_lblLine3.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(133374);
            this.dSk_lblLine3.Size = new System.Drawing.Size(821, 1);
            this.dSk_lblLine3.TabIndex = 210;
            // 
            // FrmForwardTask
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(821, 720);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(133438))));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(133510))));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.dSk_pnlscroll);
            this.Controls.Add(this.uc_Loading);
            this.Controls.Add(this.dSk_PanelForwardTask);
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(133584))));
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(133652))));
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(37, 39);
            this.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(133722);
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(133754))));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(133828))));
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(37, 39);
            this.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(133904);
            this.Load += new System.EventHandler(this.FrmForwardTask_Load);
            this.dSk_pnlscroll.ResumeLayout(false);
            this.dSk_Panel1.ResumeLayout(false);
            this.dSk_Panel1.PerformLayout();
            this.dSk_Panel3.ResumeLayout(false);
            this.dSk_Panel3.PerformLayout();
            this.dSkinPanel1.ResumeLayout(false);
            this.dSkinPanel1.PerformLayout();
            this.ddl_SendEmail.ResumeLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucIndustryDropDown1.InnerListBox)).EndInit();
            this.ucIndustryDropDown1.ResumeLayout();
            this.dSkinPanel3.ResumeLayout(false);
            this.dSkinPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucIndustryDropDown_Minute.InnerListBox)).EndInit();
            this.ucIndustryDropDown_Minute.ResumeLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucDui_Date.InnerListBox)).EndInit();
            this.ucDui_Date.ResumeLayout();
            this.dSk_Panel2.ResumeLayout(false);
            this.dSk_Panel2.PerformLayout();
            this.dSk_NewPanelCollaborator.ResumeLayout(false);
            this.dSk_NewPanelCollaborator.PerformLayout();
            this.dSk_NewPanel1.ResumeLayout(false);
            this.dddl_ReceiverList.ResumeLayout();
            this.dSk_PanelSetting.ResumeLayout(false);
            this.dSk_PanelSetting.PerformLayout();
            this.duiPictureBox1.ResumeLayout();
            this.ddl_de_job_title.ResumeLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucConditionFolderDropUp1.InnerListBox)).EndInit();
            this.ucConditionFolderDropUp1.ResumeLayout();
            this.dSk_PanelForwardTask.ResumeLayout(false);
            this.dSk_PanelForwardTask.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        public DSkin.Controls.DSkinPanel dSkinPanel1;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinLabel dSkinLabel2;
        private EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon dSk_txtTaskName;
        public DSkin.Controls.DSkinLabel dSkinLabel13;
        private DSkin.Controls.DSkinLabel dSk_lblTaskName;
        public DSkin.Controls.DSkinLabel dSk_lblTaskFirstTime;
        private DSkin.Controls.DSkinLabel dSk_lblTaskCycle;
        private DSkin.Controls.DSkinLabel dSk_lblSettingForward;
        public DSkin.Controls.DSkinPanel dSk_Panel3;
        public DSkin.Controls.DSkinLabel dSk_lblLine1;
        public DSkin.Controls.DSkinPanel dSk_Panel2;
        private DSkin.Controls.DSkinLabel dSk_lblSetingResume;
        private DSkin.Controls.DSkinLabel dSk_lblResumeReceiver;
        private DSkin.Controls.DSkinLabel dSk_lblResumeGoGroup;
        private DSkin.Controls.DSkinPanel dSk_PanelSetting;
        private DSkin.Controls.DSkinLabel dSk_lblSetingCondition;
        private DSkin.Controls.DSkinLabel dSk_lblResumeCondition;
        private DSkin.Controls.DSkinLabel dSk_lblBlue1;
        private DSkin.Controls.DSkinLabel dSk_lblBlue2;
        private DSkin.Controls.DSkinButton dSk_btnOtherTrigger;
        private DSkin.Controls.DSkinLabel dSk_lblAvg;
        private DSkin.Controls.DSkinPictureBox dSk_PicIcon;
        private DSkin.Controls.DSkinPanel dSk_NewPanelCollaborator;
        private DSkin.Controls.DSkinLabel dSk_lblLine2;
        private DSkin.Controls.DSkinPanel dSk_NewPanel1;
        private DSkin.Controls.DSkinLabel dSk_lblAddReceiver;
        private DSkin.Controls.DSkinLabel dSk_lblResumeTo;
        private DSkin.Controls.DSkinLabel dSk_lblBlue3;
        private EVLAVAN.HR.Main.usContrl.Common.ucBaseControl dSk_BaseJobTitle;
        private EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList ddl_de_job_title;
        private DSkin.Controls.DSkinBaseControl dSk_BaseGroupResume;
        private EVLAVAN.HR.Main.usContrl.ucConditionFolderDropUp ucConditionFolderDropUp1;
        private EVLAVAN.HR.Main.usContrl.Common.ucDuiDropDowSchedule ucDui_Date;
        private EVLAVAN.HR.Main.usContrl.Common.ucBaseControl ucBase_Date;
        private EVLAVAN.HR.Main.usContrl.Common.ucBaseControl ucBase_Minute;
        private EVLAVAN.HR.Main.usContrl.Team.ucIndustryDropDown ucIndustryDropDown_Minute;
        private EVLAVAN.HR.Main.usContrl.Common.ucBaseControl ucBaseControl3;
        private EVLAVAN.HR.Main.usContrl.Team.ucIndustryDropDown ucIndustryDropDown1;
        private DSkin.Controls.DSkinBaseControl dSk_ComboBoxSender;
        private EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList ddl_SendEmail;
        private DSkin.Controls.DSkinTextBox dSk_txtEmailContent;
        private DSkin.Controls.DSkinLabel dSkinLabel5;
        private DSkin.Controls.DSkinLabel dSkinLabel6;
        private DSkin.Controls.DSkinLabel dSkinLabel3;
        private DSkin.Controls.DSkinLabel dSkinLabel4;
        private DSkin.Controls.DSkinLabel dSk_lblUpdEffective;
        private DSkin.Controls.DSkinLabel dSk_lblEffective;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox1;
        private DSkin.Controls.DSkinCheckBox dSk_CheckExclude1;
        private DSkin.Controls.DSkinNewPanel dSk_pnlscroll;
        public DSkin.Controls.DSkinPanel dSk_Panel1;
        public DSkin.Controls.DSkinRadioButton dSk_radioWeek;
        public DSkin.Controls.DSkinRadioButton dSk_radioOne;
        public DSkin.Controls.DSkinRadioButton dSk_radioDay;
        public DSkin.Controls.DSkinRadioButton dSk_radioCustomize;
        public DSkin.Controls.DSkinPanel dSkinPanel3;
        public DSkin.Controls.DSkinLabel dSk_lblPrompt;
        public DSkin.Controls.DSkinLabel dSk_lblMinute;
        private usContrl.Common.ucLoading uc_Loading;
        private DSkin.Controls.DSkinPanel dSk_PanelForwardTask;
        public DSkin.Controls.DSkinLabel dSk_lblMsg;
        public SmButton dSk_btnOK;
        public SmButton dSk_btnCanel;
        public DSkin.Controls.DSkinLabel dSk_lblLine3;
        public DSkin.Controls.DSkinCheckBox dSk_CheckExclude;
        private DSkin.Controls.DSkinButton btn_SetCondition;
        private DuiPictureBox duiPictureBox1;
        private DuiLabel dui_lblStatus;
        private DuiPictureBox dui_PicOtherTrigger;
        private DuiLabel dui_lblOtherTrigger;
        private DuiPictureBox dui_AddReceiverIcon;
        private DuiLabel dui_AddReceiver;
        private EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList dddl_ReceiverList;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl1;
        // Controls read by TaskSave and TxtMsgBind (FrmForwardTask.SettingsAndSave.cs) that InitializeComponent does not create.
        private DSkin.Controls.DSkinPanel dSk_PanelTime = new DSkin.Controls.DSkinPanel();
        private DSkin.Controls.DSkinTextBox DSk_txtBoxHour = new DSkin.Controls.DSkinTextBox();
        private DSkin.Controls.DSkinTextBox DSk_txtBoxMin = new DSkin.Controls.DSkinTextBox();
        private DSkin.Controls.DSkinCheckBox dSk_CheckboxExpired = new DSkin.Controls.DSkinCheckBox();
        private DSkin.Controls.DSkinTextBox DSk_txtExpired = new DSkin.Controls.DSkinTextBox();
        private DSkin.Controls.DSkinCheckBox dSk_CheckUploadClient = new DSkin.Controls.DSkinCheckBox();
        private DSkin.Controls.DSkinRadioButton dSk_rbListAll = new DSkin.Controls.DSkinRadioButton();
        private System.Windows.Forms.CheckedListBox checkedListBox1 = new System.Windows.Forms.CheckedListBox();
        private DSkin.Controls.DSkinCheckBox dSk_checkself = new DSkin.Controls.DSkinCheckBox();
        private DSkin.Controls.DSkinCheckBox dSk_ckHandle = new DSkin.Controls.DSkinCheckBox();
        private DSkin.Controls.DSkinTextBox txtDiyName = new DSkin.Controls.DSkinTextBox();
        private DSkin.Controls.DSkinTextBox txtHandleName = new DSkin.Controls.DSkinTextBox();
        private DSkin.Controls.DSkinTextBox txtHandlePassword = new DSkin.Controls.DSkinTextBox();
        private DSkin.Controls.DSkinComboBox dSk_Diy_Choose = new DSkin.Controls.DSkinComboBox();
        private DSkin.Controls.DSkinTextBox dSk_box_Txt = new DSkin.Controls.DSkinTextBox();
        private DSkin.Controls.DSkinCheckBox dSk_ckDiySSL = new DSkin.Controls.DSkinCheckBox();
        private DSkin.Controls.DSkinTextBox txtMsg = new DSkin.Controls.DSkinTextBox();
        private bool isOK;
        private InputText inputText1 = new InputText();
        private InputText inputText2 = new InputText();
        private System.Windows.Forms.NumericUpDown spinerNum = new System.Windows.Forms.NumericUpDown();
    }
}
