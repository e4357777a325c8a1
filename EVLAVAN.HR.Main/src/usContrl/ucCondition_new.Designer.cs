using DSkin.Controls;
using DSkin.DirectUI;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Controls.DirectUI;
using EVLAVAN.HR.Controls.MonthCalendar;
using EVLAVAN.HR.Main.Properties;
using System.Windows.Forms;

namespace EVLAVAN.HR.Main.usContrl
{
    partial class ucCondition_new
    {
        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucCondition_new));
            this.pnl_Top = new DSkin.Controls.DSkinPanel();
            this.baseCtrl_Select = new DSkin.Controls.DSkinBaseControl();
            this.ucConditionFolderDrop_My = new EVLAVAN.HR.Main.usContrl.ucConditionFolderDrop();
            this.pnl_mid = new DSkin.Controls.DSkinPanel();
            this.pnl_new_scroll = new DSkin.Controls.DSkinNewPanel();
            this.pnl_temp = new DSkin.Controls.DSkinPanel();
            this.pnl_addTime = new DSkin.Controls.DSkinPanel();
            this.btn_SetTime = new DSkin.Controls.DSkinBaseControl();
            this.duiDateTime_AddTime = new EVLAVAN.HR.Controls.DirectUI.SmDuiDateTimePicker();
            this.dSkinPictureBox8 = new DSkin.Controls.DSkinPictureBox();
            this.dSkinLabel8 = new DSkin.Controls.DSkinLabel();
            this.pnl_updateTime = new DSkin.Controls.DSkinPanel();
            this.dSkinBaseControl2 = new DSkin.Controls.DSkinBaseControl();
            this.duiDateTime_UpdateTime = new EVLAVAN.HR.Controls.DirectUI.SmDuiDateTimePicker();
            this.dSkinPictureBox11 = new DSkin.Controls.DSkinPictureBox();
            this.dSkinLabel9 = new DSkin.Controls.DSkinLabel();
            this.pnl_source = new DSkin.Controls.DSkinPanel();
            this.dSkinBaseControl1 = new DSkin.Controls.DSkinBaseControl();
            this.ddl_Source = new EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList();
            this.dSkinPictureBox7 = new DSkin.Controls.DSkinPictureBox();
            this.dSkinLabel7 = new DSkin.Controls.DSkinLabel();
            this.pnl_age = new DSkin.Controls.DSkinPanel();
            this.dSkinBaseControl10 = new DSkin.Controls.DSkinBaseControl();
            this.dd_age_end = new EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList();
            this.dSkinBaseControl11 = new DSkin.Controls.DSkinBaseControl();
            this.dd_age_begin = new EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList();
            this.dSkinPictureBox10 = new DSkin.Controls.DSkinPictureBox();
            this.dSkinPictureBox6 = new DSkin.Controls.DSkinPictureBox();
            this.dSkinLabel6 = new DSkin.Controls.DSkinLabel();
            this.pnl_work_time = new DSkin.Controls.DSkinPanel();
            this.dSkinBaseControl9 = new DSkin.Controls.DSkinBaseControl();
            this.dd_work_end = new EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList();
            this.dSkinBaseControl8 = new DSkin.Controls.DSkinBaseControl();
            this.dd_work_begin = new EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList();
            this.dSkinPictureBox9 = new DSkin.Controls.DSkinPictureBox();
            this.dSkinPictureBox5 = new DSkin.Controls.DSkinPictureBox();
            this.dSkinLabel5 = new DSkin.Controls.DSkinLabel();
            this.pnl_sex = new DSkin.Controls.DSkinPanel();
            this.dSkinBaseControl13 = new DSkin.Controls.DSkinBaseControl();
            this.smselectList_Sex = new EVLAVAN.HR.Controls.DirectUI.SmDuiSelectList();
            this.dSkinPictureBox4 = new DSkin.Controls.DSkinPictureBox();
            this.dSkinLabel4 = new DSkin.Controls.DSkinLabel();
            this.pnl_live = new DSkin.Controls.DSkinPanel();
            this.dSkinBaseControl12 = new DSkin.Controls.DSkinBaseControl();
            this.smselectList_Live = new EVLAVAN.HR.Controls.DirectUI.SmDuiSelectList();
            this.dSkinPictureBox14 = new DSkin.Controls.DSkinPictureBox();
            this.dSkinLabel12 = new DSkin.Controls.DSkinLabel();
            this.pnl_City = new DSkin.Controls.DSkinPanel();
            this.duibase_City = new DSkin.Controls.DSkinBaseControl();
            this.smselectList_City = new EVLAVAN.HR.Controls.DirectUI.SmDuiSelectList();
            this.dSkinLabel3 = new DSkin.Controls.DSkinLabel();
            this.dSkinPictureBox3 = new DSkin.Controls.DSkinPictureBox();
            this.pnl_Education = new DSkin.Controls.DSkinPanel();
            this.duibase_Education = new DSkin.Controls.DSkinBaseControl();
            this.smselectList_Education = new EVLAVAN.HR.Controls.DirectUI.SmDuiSelectList();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.dSkinPictureBox2 = new DSkin.Controls.DSkinPictureBox();
            this.pnl_last_job_title = new DSkin.Controls.DSkinPanel();
            this.dSkinPictureBox17 = new DSkin.Controls.DSkinPictureBox();
            this.dSkinBaseControl7 = new DSkin.Controls.DSkinBaseControl();
            this.ddl_last_job_title = new EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList();
            this.dSkinLabel15 = new DSkin.Controls.DSkinLabel();
            this.pnl_De_job_title = new DSkin.Controls.DSkinPanel();
            this.dSkinPictureBox16 = new DSkin.Controls.DSkinPictureBox();
            this.dSkinBaseControl6 = new DSkin.Controls.DSkinBaseControl();
            this.ddl_de_job_title = new EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList();
            this.dSkinLabel14 = new DSkin.Controls.DSkinLabel();
            this.pnl_position = new DSkin.Controls.DSkinPanel();
            this.dSkinBaseControl4 = new DSkin.Controls.DSkinBaseControl();
            this.ucPositionDropDown_my = new EVLAVAN.HR.Main.usContrl.ucPositionDropDown();
            this.dSkinPictureBox13 = new DSkin.Controls.DSkinPictureBox();
            this.dSkinLabel11 = new DSkin.Controls.DSkinLabel();
            this.pnl_channelAccount = new DSkin.Controls.DSkinPanel();
            this.dSkinBaseControl3 = new DSkin.Controls.DSkinBaseControl();
            this.ddl_ChannelAccount = new EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList();
            this.dSkinPictureBox12 = new DSkin.Controls.DSkinPictureBox();
            this.dSkinLabel10 = new DSkin.Controls.DSkinLabel();
            this.pnl_addPerson = new DSkin.Controls.DSkinPanel();
            this.dSkinBaseControl5 = new DSkin.Controls.DSkinBaseControl();
            this.ucSelectItemDropDown_my = new EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList();
            this.dSkinPictureBox15 = new DSkin.Controls.DSkinPictureBox();
            this.dSkinLabel13 = new DSkin.Controls.DSkinLabel();
            this.pnl_Tags = new DSkin.Controls.DSkinPanel();
            this.bnt_TagsManage = new EVLAVAN.HR.Controls.SmButton();
            this.listBox_Tag = new EVLAVAN.HR.Controls.SmListBox();
            this.dSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.duiBaseControl2 = new DSkin.DirectUI.DuiBaseControl();
            this.duiBaseControl1 = new DSkin.DirectUI.DuiBaseControl();
            this.pnl_Main = new DSkin.Controls.DSkinPanel();
            this.dbtn_MinLeft = new DSkin.Controls.DSkinButton();
            this.pnl_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucConditionFolderDrop_My.InnerListBox)).BeginInit();
            this.ucConditionFolderDrop_My.SuspendLayout();
            this.pnl_mid.SuspendLayout();
            this.pnl_new_scroll.SuspendLayout();
            this.pnl_addTime.SuspendLayout();
            this.duiDateTime_AddTime.SuspendLayout();
            this.pnl_updateTime.SuspendLayout();
            this.duiDateTime_UpdateTime.SuspendLayout();
            this.pnl_source.SuspendLayout();
            this.ddl_Source.SuspendLayout();
            this.pnl_age.SuspendLayout();
            this.dd_age_end.SuspendLayout();
            this.dd_age_begin.SuspendLayout();
            this.pnl_work_time.SuspendLayout();
            this.dd_work_end.SuspendLayout();
            this.dd_work_begin.SuspendLayout();
            this.pnl_sex.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.smselectList_Sex)).BeginInit();
            this.smselectList_Sex.DuiDropDownList.SuspendLayout();
            this.pnl_live.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.smselectList_Live)).BeginInit();
            this.smselectList_Live.DuiDropDownList.SuspendLayout();
            this.pnl_City.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.smselectList_City)).BeginInit();
            this.smselectList_City.DuiDropDownList.SuspendLayout();
            this.pnl_Education.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.smselectList_Education)).BeginInit();
            this.smselectList_Education.DuiDropDownList.SuspendLayout();
            this.pnl_last_job_title.SuspendLayout();
            this.ddl_last_job_title.SuspendLayout();
            this.pnl_De_job_title.SuspendLayout();
            this.ddl_de_job_title.SuspendLayout();
            this.pnl_position.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucPositionDropDown_my.InnerListBox)).BeginInit();
            this.ucPositionDropDown_my.SuspendLayout();
            this.pnl_channelAccount.SuspendLayout();
            this.ddl_ChannelAccount.SuspendLayout();
            this.pnl_addPerson.SuspendLayout();
            this.ucSelectItemDropDown_my.SuspendLayout();
            this.pnl_Tags.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBox_Tag)).BeginInit();
            this.pnl_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_Top
            // 
            this.pnl_Top.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Top.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.pnl_Top.Controls.Add(this.baseCtrl_Select);
            this.pnl_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Top.Location = new System.Drawing.Point(0, 0);
            this.pnl_Top.Name = "pnl_Top";
            this.pnl_Top.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_Top.RightBottom")));
            this.pnl_Top.Size = new System.Drawing.Size(360, 46);
            this.pnl_Top.TabIndex = 0;
            this.pnl_Top.Text = "dSkinPanel1";
            // 
            // baseCtrl_Select
            // 
            this.baseCtrl_Select.BackColor = System.Drawing.Color.White;
            this.baseCtrl_Select.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.baseCtrl_Select.Cursor = System.Windows.Forms.Cursors.Hand;
            this.baseCtrl_Select.Dock = System.Windows.Forms.DockStyle.Fill;
            this.baseCtrl_Select.DUIControls.AddRange(new DSkin.DirectUI.DuiBaseControl[] {
            this.ucConditionFolderDrop_My});
            this.baseCtrl_Select.Location = new System.Drawing.Point(0, 0);
            this.baseCtrl_Select.Name = "baseCtrl_Select";
            this.baseCtrl_Select.Size = new System.Drawing.Size(360, 46);
            this.baseCtrl_Select.TabIndex = 0;
            this.baseCtrl_Select.Text = "dSkinBaseControl2";
            // 
            // ucConditionFolderDrop_My
            // 
            this.ucConditionFolderDrop_My.AutoDrawSelecedItem = false;
            this.ucConditionFolderDrop_My.BackColor = System.Drawing.Color.White;
            this.ucConditionFolderDrop_My.ButtonBorderColor = System.Drawing.Color.White;
            this.ucConditionFolderDrop_My.ButtonBorderWidth = 0;
            this.ucConditionFolderDrop_My.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucConditionFolderDrop_My.DesignModeCanMove = false;
            this.ucConditionFolderDrop_My.DesignModeCanResize = false;
            this.ucConditionFolderDrop_My.DisplayMember = null;
            this.ucConditionFolderDrop_My.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucConditionFolderDrop_My.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucConditionFolderDrop_My.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.ucConditionFolderDrop_My.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.ucConditionFolderDrop_My.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // ucConditionFolderDrop_My.InnerListBox
            // 
            this.ucConditionFolderDrop_My.InnerListBox.Location = new System.Drawing.Point(1, 2);
            this.ucConditionFolderDrop_My.InnerListBox.Name = "";
            this.ucConditionFolderDrop_My.InnerListBox.Size = new System.Drawing.Size(100, 21);
            this.ucConditionFolderDrop_My.InnerListBox.TabIndex = 0;
            this.ucConditionFolderDrop_My.InnerListBox.Value = 0D;
            this.ucConditionFolderDrop_My.IsDrawText = false;
            this.ucConditionFolderDrop_My.Location = new System.Drawing.Point(0, 0);
            this.ucConditionFolderDrop_My.Name = "ucConditionFolderDrop_My";
            this.ucConditionFolderDrop_My.PressColor = System.Drawing.Color.White;
            this.ucConditionFolderDrop_My.SelectFolder = null;
            this.ucConditionFolderDrop_My.ShowArrow = false;
            this.ucConditionFolderDrop_My.ShowBorder = false;
            this.ucConditionFolderDrop_My.ShowButtonBorder = false;
            this.ucConditionFolderDrop_My.Size = new System.Drawing.Size(360, 46);
            // 
            // ucConditionFolderDrop_My.ToolStripDropDown
            // 
            this.ucConditionFolderDrop_My.ToolStripDropDown.AutoSize = false;
            this.ucConditionFolderDrop_My.ToolStripDropDown.BorderColor = System.Drawing.Color.White;
            this.ucConditionFolderDrop_My.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.ucConditionFolderDrop_My.ToolStripDropDown.MinimumSize = new System.Drawing.Size(0, 0);
            this.ucConditionFolderDrop_My.ToolStripDropDown.Name = "";
            this.ucConditionFolderDrop_My.ToolStripDropDown.Resizable = false;
            this.ucConditionFolderDrop_My.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.White;
            this.ucConditionFolderDrop_My.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.ucConditionFolderDrop_My.ToolStripDropDown.Size = new System.Drawing.Size(102, 25);
            this.ucConditionFolderDrop_My.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
            this.ucConditionFolderDrop_My.ValueMember = null;
            this.ucConditionFolderDrop_My.SelectFolderChange += new System.EventHandler<FolderSelectChangeEventArgs>(this.ucConditionFolder_Top_SelectFolderChange);
            // 
            // pnl_mid
            // 
            this.pnl_mid.BackColor = System.Drawing.Color.Transparent;
            this.pnl_mid.Controls.Add(this.pnl_new_scroll);
            this.pnl_mid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_mid.DuiBackgroundRender.BorderColor = System.Drawing.Color.Empty;
            this.pnl_mid.DUIControls.AddRange(new DSkin.DirectUI.DuiBaseControl[] {
            this.duiBaseControl2});
            this.pnl_mid.Location = new System.Drawing.Point(0, 46);
            this.pnl_mid.Name = "pnl_mid";
            this.pnl_mid.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_mid.RightBottom")));
            this.pnl_mid.Size = new System.Drawing.Size(360, 776);
            this.pnl_mid.TabIndex = 1;
            this.pnl_mid.Text = "dSkinPanel2";
            // 
            // pnl_new_scroll
            // 
            this.pnl_new_scroll.BackColor = System.Drawing.Color.Transparent;
            this.pnl_new_scroll.Controls.Add(this.pnl_temp);
            this.pnl_new_scroll.Controls.Add(this.pnl_addTime);
            this.pnl_new_scroll.Controls.Add(this.pnl_updateTime);
            this.pnl_new_scroll.Controls.Add(this.pnl_source);
            this.pnl_new_scroll.Controls.Add(this.pnl_age);
            this.pnl_new_scroll.Controls.Add(this.pnl_work_time);
            this.pnl_new_scroll.Controls.Add(this.pnl_sex);
            this.pnl_new_scroll.Controls.Add(this.pnl_live);
            this.pnl_new_scroll.Controls.Add(this.pnl_City);
            this.pnl_new_scroll.Controls.Add(this.pnl_Education);
            this.pnl_new_scroll.Controls.Add(this.pnl_last_job_title);
            this.pnl_new_scroll.Controls.Add(this.pnl_De_job_title);
            this.pnl_new_scroll.Controls.Add(this.pnl_position);
            this.pnl_new_scroll.Controls.Add(this.pnl_channelAccount);
            this.pnl_new_scroll.Controls.Add(this.pnl_addPerson);
            this.pnl_new_scroll.Controls.Add(this.pnl_Tags);
            this.pnl_new_scroll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_new_scroll.Location = new System.Drawing.Point(0, 0);
            this.pnl_new_scroll.Name = "pnl_new_scroll";
            this.pnl_new_scroll.Size = new System.Drawing.Size(360, 776);
            this.pnl_new_scroll.TabIndex = 0;
            this.pnl_new_scroll.Text = "dSkinNewPanel1";
            this.pnl_new_scroll.Click += new System.EventHandler(this.pnl_City_Click);
            this.pnl_new_scroll.MouseEnter += new System.EventHandler(this.dSkinPanel3_MouseEnter);
            // 
            // pnl_temp
            // 
            this.pnl_temp.BackColor = System.Drawing.Color.Transparent;
            this.pnl_temp.Location = new System.Drawing.Point(0, 755);
            this.pnl_temp.Name = "pnl_temp";
            this.pnl_temp.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_temp.RightBottom")));
            this.pnl_temp.Size = new System.Drawing.Size(360, 20);
            this.pnl_temp.TabIndex = 12;
            this.pnl_temp.Tag = "0";
            this.pnl_temp.Text = "";
            // 
            // pnl_addTime
            // 
            this.pnl_addTime.BackColor = System.Drawing.Color.Transparent;
            this.pnl_addTime.Controls.Add(this.btn_SetTime);
            this.pnl_addTime.Controls.Add(this.dSkinPictureBox8);
            this.pnl_addTime.Controls.Add(this.dSkinLabel8);
            this.pnl_addTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_addTime.Location = new System.Drawing.Point(0, 758);
            this.pnl_addTime.Name = "pnl_addTime";
            this.pnl_addTime.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_addTime.RightBottom")));
            this.pnl_addTime.Size = new System.Drawing.Size(360, 52);
            this.pnl_addTime.TabIndex = 7;
            this.pnl_addTime.Tag = "0";
            this.pnl_addTime.Text = "";
            this.pnl_addTime.LocationChanged += new System.EventHandler(this.dSkinPanel6_LocationChanged);
            this.pnl_addTime.SizeChanged += new System.EventHandler(this.pnl_SizeChanged);
            this.pnl_addTime.Click += new System.EventHandler(this.pnl_City_Click);
            this.pnl_addTime.MouseEnter += new System.EventHandler(this.dSkinPanel3_MouseEnter);
            // 
            // btn_SetTime
            // 
            this.btn_SetTime.BackColor = System.Drawing.Color.White;
            this.btn_SetTime.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.btn_SetTime.DuiBackgroundRender.Radius = 2;
            this.btn_SetTime.DUIControls.AddRange(new DSkin.DirectUI.DuiBaseControl[] {
            this.duiDateTime_AddTime});
            this.btn_SetTime.Location = new System.Drawing.Point(80, 13);
            this.btn_SetTime.Name = "btn_SetTime";
            this.btn_SetTime.Size = new System.Drawing.Size(250, 26);
            this.btn_SetTime.TabIndex = 143;
            this.btn_SetTime.Text = "dSkinBaseControl1";
            // 
            // duiDateTime_AddTime
            // 
            this.duiDateTime_AddTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.duiDateTime_AddTime.AutoSize = true;
            this.duiDateTime_AddTime.BackColor = System.Drawing.Color.White;
            this.duiDateTime_AddTime.Cursor = System.Windows.Forms.Cursors.Hand;
            this.duiDateTime_AddTime.DateTimeFormat = "yyyy-MM-dd";
            this.duiDateTime_AddTime.DefaultFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.duiDateTime_AddTime.DefaultText = "开始到结束";
            this.duiDateTime_AddTime.DesignModeCanResize = false;
            this.duiDateTime_AddTime.DisBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.duiDateTime_AddTime.DisBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.duiDateTime_AddTime.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiDateTime_AddTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.duiDateTime_AddTime.HovBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.duiDateTime_AddTime.IconHov = global::EVLAVAN.HR.Main.Properties.Resources.ic_Date_hov;
            this.duiDateTime_AddTime.IconNor = global::EVLAVAN.HR.Main.Properties.Resources.ic_Date_nor;
            this.duiDateTime_AddTime.IsShowClear = false;
            this.duiDateTime_AddTime.IsShowDateTime = true;
            this.duiDateTime_AddTime.IsShowIcon = true;
            this.duiDateTime_AddTime.IsShowShortTime = true;
            this.duiDateTime_AddTime.Location = new System.Drawing.Point(0, 0);
            this.duiDateTime_AddTime.Name = "duiDateTime_AddTime";
            this.duiDateTime_AddTime.NorBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.duiDateTime_AddTime.SelectDateTime = new System.DateTime(((long)(0)));
            this.duiDateTime_AddTime.SelectionRange = null;
            this.duiDateTime_AddTime.SelectMaxDay = 60;
            this.duiDateTime_AddTime.Size = new System.Drawing.Size(250, 26);
            this.duiDateTime_AddTime.Text = "开始到结束";
            this.duiDateTime_AddTime.TextInnerPadding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.duiDateTime_AddTime.SelectChange += new System.EventHandler<EVLAVAN.HR.Controls.MonthCalendar.TimeEventArgs>(this.duiDateTime_AddTime_SelectTime);
            // 
            // dSkinPictureBox8
            // 
            this.dSkinPictureBox8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dSkinPictureBox8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.dSkinPictureBox8.Image = null;
            this.dSkinPictureBox8.Images = null;
            this.dSkinPictureBox8.Location = new System.Drawing.Point(20, 51);
            this.dSkinPictureBox8.Name = "dSkinPictureBox8";
            this.dSkinPictureBox8.Size = new System.Drawing.Size(320, 1);
            this.dSkinPictureBox8.TabIndex = 2;
            this.dSkinPictureBox8.Text = "dSkinPictureBox8";
            // 
            // dSkinLabel8
            // 
            this.dSkinLabel8.AutoSize = false;
            this.dSkinLabel8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.dSkinLabel8.Location = new System.Drawing.Point(15, 16);
            this.dSkinLabel8.Name = "dSkinLabel8";
            this.dSkinLabel8.Size = new System.Drawing.Size(66, 20);
            this.dSkinLabel8.TabIndex = 0;
            this.dSkinLabel8.Text = "添加时间:";
            this.dSkinLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnl_updateTime
            // 
            this.pnl_updateTime.BackColor = System.Drawing.Color.Transparent;
            this.pnl_updateTime.Controls.Add(this.dSkinBaseControl2);
            this.pnl_updateTime.Controls.Add(this.dSkinPictureBox11);
            this.pnl_updateTime.Controls.Add(this.dSkinLabel9);
            this.pnl_updateTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_updateTime.Location = new System.Drawing.Point(0, 706);
            this.pnl_updateTime.Name = "pnl_updateTime";
            this.pnl_updateTime.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_updateTime.RightBottom")));
            this.pnl_updateTime.Size = new System.Drawing.Size(360, 52);
            this.pnl_updateTime.TabIndex = 8;
            this.pnl_updateTime.Tag = "0";
            this.pnl_updateTime.Text = "";
            this.pnl_updateTime.SizeChanged += new System.EventHandler(this.pnl_SizeChanged);
            this.pnl_updateTime.MouseEnter += new System.EventHandler(this.dSkinPanel3_MouseEnter);
            // 
            // dSkinBaseControl2
            // 
            this.dSkinBaseControl2.BackColor = System.Drawing.Color.White;
            this.dSkinBaseControl2.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.dSkinBaseControl2.DuiBackgroundRender.Radius = 2;
            this.dSkinBaseControl2.DUIControls.AddRange(new DSkin.DirectUI.DuiBaseControl[] {
            this.duiDateTime_UpdateTime});
            this.dSkinBaseControl2.Location = new System.Drawing.Point(80, 13);
            this.dSkinBaseControl2.Name = "dSkinBaseControl2";
            this.dSkinBaseControl2.Size = new System.Drawing.Size(250, 26);
            this.dSkinBaseControl2.TabIndex = 143;
            this.dSkinBaseControl2.Text = "dSkinBaseControl2";
            // 
            // duiDateTime_UpdateTime
            // 
            this.duiDateTime_UpdateTime.AutoSize = true;
            this.duiDateTime_UpdateTime.BackColor = System.Drawing.Color.White;
            this.duiDateTime_UpdateTime.Cursor = System.Windows.Forms.Cursors.Hand;
            this.duiDateTime_UpdateTime.DateTimeFormat = "yyyy-MM-dd";
            this.duiDateTime_UpdateTime.DefaultFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.duiDateTime_UpdateTime.DefaultText = "开始到结束";
            this.duiDateTime_UpdateTime.DesignModeCanResize = false;
            this.duiDateTime_UpdateTime.DisBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.duiDateTime_UpdateTime.DisBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.duiDateTime_UpdateTime.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiDateTime_UpdateTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.duiDateTime_UpdateTime.HovBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.duiDateTime_UpdateTime.IconHov = global::EVLAVAN.HR.Main.Properties.Resources.ic_Date_hov;
            this.duiDateTime_UpdateTime.IconNor = global::EVLAVAN.HR.Main.Properties.Resources.ic_Date_nor;
            this.duiDateTime_UpdateTime.IsShowClear = false;
            this.duiDateTime_UpdateTime.IsShowDateTime = true;
            this.duiDateTime_UpdateTime.IsShowIcon = true;
            this.duiDateTime_UpdateTime.IsShowShortTime = true;
            this.duiDateTime_UpdateTime.Location = new System.Drawing.Point(0, 0);
            this.duiDateTime_UpdateTime.Name = "duiDateTime_UpdateTime";
            this.duiDateTime_UpdateTime.NorBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.duiDateTime_UpdateTime.SelectDateTime = new System.DateTime(((long)(0)));
            this.duiDateTime_UpdateTime.SelectionRange = null;
            this.duiDateTime_UpdateTime.SelectMaxDay = 60;
            this.duiDateTime_UpdateTime.Size = new System.Drawing.Size(250, 26);
            this.duiDateTime_UpdateTime.Text = "开始到结束";
            this.duiDateTime_UpdateTime.TextInnerPadding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.duiDateTime_UpdateTime.SelectChange += new System.EventHandler<EVLAVAN.HR.Controls.MonthCalendar.TimeEventArgs>(this.duiDateTime_UpdateTime_SelectTime);
            // 
            // dSkinPictureBox11
            // 
            this.dSkinPictureBox11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dSkinPictureBox11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.dSkinPictureBox11.Image = null;
            this.dSkinPictureBox11.Images = null;
            this.dSkinPictureBox11.Location = new System.Drawing.Point(20, 51);
            this.dSkinPictureBox11.Name = "dSkinPictureBox11";
            this.dSkinPictureBox11.Size = new System.Drawing.Size(320, 1);
            this.dSkinPictureBox11.TabIndex = 2;
            this.dSkinPictureBox11.Text = "dSkinPictureBox11";
            // 
            // dSkinLabel9
            // 
            this.dSkinLabel9.AutoSize = false;
            this.dSkinLabel9.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.dSkinLabel9.Location = new System.Drawing.Point(15, 16);
            this.dSkinLabel9.Name = "dSkinLabel9";
            this.dSkinLabel9.Size = new System.Drawing.Size(66, 20);
            this.dSkinLabel9.TabIndex = 0;
            this.dSkinLabel9.Text = "更新时间:";
            this.dSkinLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnl_source
            // 
            this.pnl_source.BackColor = System.Drawing.Color.Transparent;
            this.pnl_source.Controls.Add(this.dSkinBaseControl1);
            this.pnl_source.Controls.Add(this.dSkinPictureBox7);
            this.pnl_source.Controls.Add(this.dSkinLabel7);
            this.pnl_source.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_source.Location = new System.Drawing.Point(0, 654);
            this.pnl_source.Name = "pnl_source";
            this.pnl_source.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_source.RightBottom")));
            this.pnl_source.Size = new System.Drawing.Size(360, 52);
            this.pnl_source.TabIndex = 6;
            this.pnl_source.Text = "";
            this.pnl_source.SizeChanged += new System.EventHandler(this.pnl_SizeChanged);
            this.pnl_source.Click += new System.EventHandler(this.pnl_City_Click);
            this.pnl_source.MouseEnter += new System.EventHandler(this.dSkinPanel3_MouseEnter);
            // 
            // dSkinBaseControl1
            // 
            this.dSkinBaseControl1.BackColor = System.Drawing.Color.White;
            this.dSkinBaseControl1.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.dSkinBaseControl1.DuiBackgroundRender.Radius = 2;
            this.dSkinBaseControl1.DUIControls.AddRange(new DSkin.DirectUI.DuiBaseControl[] {
            this.ddl_Source});
            this.dSkinBaseControl1.Location = new System.Drawing.Point(80, 13);
            this.dSkinBaseControl1.Name = "dSkinBaseControl1";
            this.dSkinBaseControl1.Size = new System.Drawing.Size(250, 26);
            this.dSkinBaseControl1.TabIndex = 144;
            this.dSkinBaseControl1.Text = "dSkinBaseControl1";
            // 
            // ddl_Source
            // 
            this.ddl_Source.AutoSize = false;
            this.ddl_Source.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ddl_Source.DefaultFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.ddl_Source.DefaultText = "请选择";
            this.ddl_Source.DesignModeCanMove = false;
            this.ddl_Source.DesignModeCanResize = false;
            this.ddl_Source.DisBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.ddl_Source.DisBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ddl_Source.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ddl_Source.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ddl_Source.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.ddl_Source.HovBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.ddl_Source.IconHov = null;
            this.ddl_Source.IconNor = null;
            this.ddl_Source.IsButton = false;
            this.ddl_Source.IsInsertDefaultItem = true;
            this.ddl_Source.Location = new System.Drawing.Point(0, 0);
            this.ddl_Source.Name = "ddl_Source";
            this.ddl_Source.NorBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.ddl_Source.SearchText = "";
            this.ddl_Source.ShowButton = false;
            this.ddl_Source.ShowSearch = true;
            this.ddl_Source.Size = new System.Drawing.Size(250, 26);
            this.ddl_Source.SelectChange += new System.EventHandler<EVLAVAN.HR.Controls.DropDownListSelectChangeEventArgs>(this.ddl_Source_SelectChange);
            // 
            // dSkinPictureBox7
            // 
            this.dSkinPictureBox7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dSkinPictureBox7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.dSkinPictureBox7.Image = null;
            this.dSkinPictureBox7.Images = null;
            this.dSkinPictureBox7.Location = new System.Drawing.Point(20, 51);
            this.dSkinPictureBox7.Name = "dSkinPictureBox7";
            this.dSkinPictureBox7.Size = new System.Drawing.Size(320, 1);
            this.dSkinPictureBox7.TabIndex = 2;
            this.dSkinPictureBox7.Text = "dSkinPictureBox7";
            // 
            // dSkinLabel7
            // 
            this.dSkinLabel7.AutoSize = false;
            this.dSkinLabel7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.dSkinLabel7.Location = new System.Drawing.Point(15, 16);
            this.dSkinLabel7.Name = "dSkinLabel7";
            this.dSkinLabel7.Size = new System.Drawing.Size(66, 20);
            this.dSkinLabel7.TabIndex = 0;
            this.dSkinLabel7.Text = "简历来源:";
            this.dSkinLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnl_age
            // 
            this.pnl_age.BackColor = System.Drawing.Color.Transparent;
            this.pnl_age.Controls.Add(this.dSkinBaseControl10);
            this.pnl_age.Controls.Add(this.dSkinBaseControl11);
            this.pnl_age.Controls.Add(this.dSkinPictureBox10);
            this.pnl_age.Controls.Add(this.dSkinPictureBox6);
            this.pnl_age.Controls.Add(this.dSkinLabel6);
            this.pnl_age.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_age.Location = new System.Drawing.Point(0, 602);
            this.pnl_age.Name = "pnl_age";
            this.pnl_age.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_age.RightBottom")));
            this.pnl_age.Size = new System.Drawing.Size(360, 52);
            this.pnl_age.TabIndex = 5;
            this.pnl_age.Tag = "0";
            this.pnl_age.Text = "";
            this.pnl_age.SizeChanged += new System.EventHandler(this.pnl_SizeChanged);
            this.pnl_age.Click += new System.EventHandler(this.pnl_City_Click);
            this.pnl_age.MouseEnter += new System.EventHandler(this.dSkinPanel3_MouseEnter);
            // 
            // dSkinBaseControl10
            // 
            this.dSkinBaseControl10.BackColor = System.Drawing.Color.White;
            this.dSkinBaseControl10.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.dSkinBaseControl10.DuiBackgroundRender.Radius = 2;
            this.dSkinBaseControl10.DUIControls.AddRange(new DSkin.DirectUI.DuiBaseControl[] {
            this.dd_age_end});
            this.dSkinBaseControl10.Location = new System.Drawing.Point(230, 13);
            this.dSkinBaseControl10.Name = "dSkinBaseControl10";
            this.dSkinBaseControl10.Size = new System.Drawing.Size(100, 26);
            this.dSkinBaseControl10.TabIndex = 87;
            this.dSkinBaseControl10.Text = "dSkinBaseControl10";
            // 
            // dd_age_end
            // 
            this.dd_age_end.AutoSize = false;
            this.dd_age_end.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dd_age_end.DefaultFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.dd_age_end.DefaultText = "开始到结束";
            this.dd_age_end.DesignModeCanMove = false;
            this.dd_age_end.DesignModeCanResize = false;
            this.dd_age_end.DisBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.dd_age_end.DisBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.dd_age_end.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dd_age_end.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dd_age_end.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dd_age_end.HovBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.dd_age_end.IconHov = null;
            this.dd_age_end.IconNor = null;
            this.dd_age_end.IsAutoHeight = false;
            this.dd_age_end.IsButton = false;
            this.dd_age_end.IsInsertDefaultItem = true;
            this.dd_age_end.Location = new System.Drawing.Point(0, 0);
            this.dd_age_end.Name = "dd_age_end";
            this.dd_age_end.NorBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.dd_age_end.SearchText = "";
            this.dd_age_end.ShowButton = false;
            this.dd_age_end.ShowSearch = true;
            this.dd_age_end.Size = new System.Drawing.Size(100, 26);
            this.dd_age_end.SelectChange += new System.EventHandler<EVLAVAN.HR.Controls.DropDownListSelectChangeEventArgs>(this.dd_age_begin_SelectChange);
            // 
            // dSkinBaseControl11
            // 
            this.dSkinBaseControl11.BackColor = System.Drawing.Color.White;
            this.dSkinBaseControl11.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.dSkinBaseControl11.DuiBackgroundRender.Radius = 2;
            this.dSkinBaseControl11.DUIControls.AddRange(new DSkin.DirectUI.DuiBaseControl[] {
            this.dd_age_begin});
            this.dSkinBaseControl11.Location = new System.Drawing.Point(80, 13);
            this.dSkinBaseControl11.Name = "dSkinBaseControl11";
            this.dSkinBaseControl11.Size = new System.Drawing.Size(100, 26);
            this.dSkinBaseControl11.TabIndex = 86;
            this.dSkinBaseControl11.Text = "dSkinBaseControl11";
            // 
            // dd_age_begin
            // 
            this.dd_age_begin.AutoSize = false;
            this.dd_age_begin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dd_age_begin.DefaultFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.dd_age_begin.DefaultText = "开始到结束";
            this.dd_age_begin.DesignModeCanMove = false;
            this.dd_age_begin.DesignModeCanResize = false;
            this.dd_age_begin.DisBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.dd_age_begin.DisBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.dd_age_begin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dd_age_begin.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dd_age_begin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dd_age_begin.HovBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.dd_age_begin.IconHov = null;
            this.dd_age_begin.IconNor = null;
            this.dd_age_begin.IsAutoHeight = false;
            this.dd_age_begin.IsButton = false;
            this.dd_age_begin.IsInsertDefaultItem = true;
            this.dd_age_begin.Location = new System.Drawing.Point(0, 0);
            this.dd_age_begin.Name = "dd_age_begin";
            this.dd_age_begin.NorBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.dd_age_begin.SearchText = "";
            this.dd_age_begin.ShowButton = false;
            this.dd_age_begin.ShowSearch = true;
            this.dd_age_begin.Size = new System.Drawing.Size(100, 26);
            this.dd_age_begin.SelectChange += new System.EventHandler<EVLAVAN.HR.Controls.DropDownListSelectChangeEventArgs>(this.dd_age_begin_SelectChange);
            // 
            // dSkinPictureBox10
            // 
            this.dSkinPictureBox10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.dSkinPictureBox10.Image = null;
            this.dSkinPictureBox10.Images = null;
            this.dSkinPictureBox10.Location = new System.Drawing.Point(195, 26);
            this.dSkinPictureBox10.Name = "dSkinPictureBox10";
            this.dSkinPictureBox10.Size = new System.Drawing.Size(16, 1);
            this.dSkinPictureBox10.TabIndex = 85;
            this.dSkinPictureBox10.Text = "dSkinPictureBox10";
            // 
            // dSkinPictureBox6
            // 
            this.dSkinPictureBox6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dSkinPictureBox6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.dSkinPictureBox6.Image = null;
            this.dSkinPictureBox6.Images = null;
            this.dSkinPictureBox6.Location = new System.Drawing.Point(20, 51);
            this.dSkinPictureBox6.Name = "dSkinPictureBox6";
            this.dSkinPictureBox6.Size = new System.Drawing.Size(320, 1);
            this.dSkinPictureBox6.TabIndex = 2;
            this.dSkinPictureBox6.Text = "dSkinPictureBox6";
            // 
            // dSkinLabel6
            // 
            this.dSkinLabel6.AutoSize = false;
            this.dSkinLabel6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.dSkinLabel6.Location = new System.Drawing.Point(15, 16);
            this.dSkinLabel6.Name = "dSkinLabel6";
            this.dSkinLabel6.Size = new System.Drawing.Size(66, 20);
            this.dSkinLabel6.TabIndex = 0;
            this.dSkinLabel6.Text = "年龄:";
            this.dSkinLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnl_work_time
            // 
            this.pnl_work_time.BackColor = System.Drawing.Color.Transparent;
            this.pnl_work_time.Controls.Add(this.dSkinBaseControl9);
            this.pnl_work_time.Controls.Add(this.dSkinBaseControl8);
            this.pnl_work_time.Controls.Add(this.dSkinPictureBox9);
            this.pnl_work_time.Controls.Add(this.dSkinPictureBox5);
            this.pnl_work_time.Controls.Add(this.dSkinLabel5);
            this.pnl_work_time.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_work_time.Location = new System.Drawing.Point(0, 550);
            this.pnl_work_time.Name = "pnl_work_time";
            this.pnl_work_time.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_work_time.RightBottom")));
            this.pnl_work_time.Size = new System.Drawing.Size(360, 52);
            this.pnl_work_time.TabIndex = 4;
            this.pnl_work_time.Tag = "0";
            this.pnl_work_time.Text = "";
            this.pnl_work_time.SizeChanged += new System.EventHandler(this.pnl_SizeChanged);
            this.pnl_work_time.Click += new System.EventHandler(this.pnl_City_Click);
            this.pnl_work_time.MouseEnter += new System.EventHandler(this.dSkinPanel3_MouseEnter);
            // 
            // dSkinBaseControl9
            // 
            this.dSkinBaseControl9.BackColor = System.Drawing.Color.White;
            this.dSkinBaseControl9.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.dSkinBaseControl9.DuiBackgroundRender.Radius = 2;
            this.dSkinBaseControl9.DUIControls.AddRange(new DSkin.DirectUI.DuiBaseControl[] {
            this.dd_work_end});
            this.dSkinBaseControl9.Location = new System.Drawing.Point(230, 13);
            this.dSkinBaseControl9.Name = "dSkinBaseControl9";
            this.dSkinBaseControl9.Size = new System.Drawing.Size(100, 26);
            this.dSkinBaseControl9.TabIndex = 84;
            this.dSkinBaseControl9.Text = "dSkinBaseControl9";
            // 
            // dd_work_end
            // 
            this.dd_work_end.AutoSize = false;
            this.dd_work_end.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dd_work_end.DefaultFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.dd_work_end.DefaultText = "开始到结束";
            this.dd_work_end.DesignModeCanMove = false;
            this.dd_work_end.DesignModeCanResize = false;
            this.dd_work_end.DisBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.dd_work_end.DisBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.dd_work_end.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dd_work_end.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dd_work_end.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dd_work_end.HovBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.dd_work_end.IconHov = null;
            this.dd_work_end.IconNor = null;
            this.dd_work_end.IsAutoHeight = false;
            this.dd_work_end.IsButton = false;
            this.dd_work_end.IsInsertDefaultItem = true;
            this.dd_work_end.Location = new System.Drawing.Point(0, 0);
            this.dd_work_end.Name = "dd_work_end";
            this.dd_work_end.NorBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.dd_work_end.SearchText = "";
            this.dd_work_end.ShowButton = false;
            this.dd_work_end.ShowSearch = true;
            this.dd_work_end.Size = new System.Drawing.Size(100, 26);
            this.dd_work_end.SelectChange += new System.EventHandler<EVLAVAN.HR.Controls.DropDownListSelectChangeEventArgs>(this.dd_work_begin_SelectChange);
            // 
            // dSkinBaseControl8
            // 
            this.dSkinBaseControl8.BackColor = System.Drawing.Color.White;
            this.dSkinBaseControl8.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.dSkinBaseControl8.DuiBackgroundRender.Radius = 2;
            this.dSkinBaseControl8.DUIControls.AddRange(new DSkin.DirectUI.DuiBaseControl[] {
            this.dd_work_begin});
            this.dSkinBaseControl8.Location = new System.Drawing.Point(80, 13);
            this.dSkinBaseControl8.Name = "dSkinBaseControl8";
            this.dSkinBaseControl8.Size = new System.Drawing.Size(100, 26);
            this.dSkinBaseControl8.TabIndex = 83;
            this.dSkinBaseControl8.Text = "dSkinBaseControl8";
            // 
            // dd_work_begin
            // 
            this.dd_work_begin.AutoSize = false;
            this.dd_work_begin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dd_work_begin.DefaultFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.dd_work_begin.DefaultText = "开始到结束";
            this.dd_work_begin.DesignModeCanMove = false;
            this.dd_work_begin.DesignModeCanResize = false;
            this.dd_work_begin.DisBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.dd_work_begin.DisBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.dd_work_begin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dd_work_begin.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dd_work_begin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dd_work_begin.HovBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.dd_work_begin.IconHov = null;
            this.dd_work_begin.IconNor = null;
            this.dd_work_begin.IsAutoHeight = false;
            this.dd_work_begin.IsButton = false;
            this.dd_work_begin.IsInsertDefaultItem = true;
            this.dd_work_begin.Location = new System.Drawing.Point(0, 0);
            this.dd_work_begin.Name = "dd_work_begin";
            this.dd_work_begin.NorBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.dd_work_begin.SearchText = "";
            this.dd_work_begin.ShowButton = false;
            this.dd_work_begin.ShowSearch = true;
            this.dd_work_begin.Size = new System.Drawing.Size(100, 26);
            this.dd_work_begin.SelectChange += new System.EventHandler<EVLAVAN.HR.Controls.DropDownListSelectChangeEventArgs>(this.dd_work_begin_SelectChange);
            // 
            // dSkinPictureBox9
            // 
            this.dSkinPictureBox9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.dSkinPictureBox9.Image = null;
            this.dSkinPictureBox9.Images = null;
            this.dSkinPictureBox9.Location = new System.Drawing.Point(195, 26);
            this.dSkinPictureBox9.Name = "dSkinPictureBox9";
            this.dSkinPictureBox9.Size = new System.Drawing.Size(16, 1);
            this.dSkinPictureBox9.TabIndex = 82;
            this.dSkinPictureBox9.Text = "dSkinPictureBox9";
            // 
            // dSkinPictureBox5
            // 
            this.dSkinPictureBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dSkinPictureBox5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.dSkinPictureBox5.Image = null;
            this.dSkinPictureBox5.Images = null;
            this.dSkinPictureBox5.Location = new System.Drawing.Point(20, 51);
            this.dSkinPictureBox5.Name = "dSkinPictureBox5";
            this.dSkinPictureBox5.Size = new System.Drawing.Size(320, 1);
            this.dSkinPictureBox5.TabIndex = 2;
            this.dSkinPictureBox5.Text = "dSkinPictureBox5";
            // 
            // dSkinLabel5
            // 
            this.dSkinLabel5.AutoSize = false;
            this.dSkinLabel5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.dSkinLabel5.Location = new System.Drawing.Point(15, 16);
            this.dSkinLabel5.Name = "dSkinLabel5";
            this.dSkinLabel5.Size = new System.Drawing.Size(66, 20);
            this.dSkinLabel5.TabIndex = 0;
            this.dSkinLabel5.Text = "工作年限:";
            this.dSkinLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnl_sex
            // 
            this.pnl_sex.BackColor = System.Drawing.Color.Transparent;
            this.pnl_sex.Controls.Add(this.dSkinBaseControl13);
            this.pnl_sex.Controls.Add(this.dSkinPictureBox4);
            this.pnl_sex.Controls.Add(this.dSkinLabel4);
            this.pnl_sex.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_sex.Location = new System.Drawing.Point(0, 498);
            this.pnl_sex.Name = "pnl_sex";
            this.pnl_sex.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_sex.RightBottom")));
            this.pnl_sex.Size = new System.Drawing.Size(360, 52);
            this.pnl_sex.TabIndex = 3;
            this.pnl_sex.Text = "";
            this.pnl_sex.SizeChanged += new System.EventHandler(this.pnl_SizeChanged);
            this.pnl_sex.Click += new System.EventHandler(this.pnl_City_Click);
            // 
            // dSkinBaseControl13
            // 
            this.dSkinBaseControl13.DUIControls.AddRange(new DSkin.DirectUI.DuiBaseControl[] {
            this.smselectList_Sex});
            this.dSkinBaseControl13.Location = new System.Drawing.Point(81, 10);
            this.dSkinBaseControl13.Name = "dSkinBaseControl13";
            this.dSkinBaseControl13.Size = new System.Drawing.Size(260, 30);
            this.dSkinBaseControl13.TabIndex = 145;
            this.dSkinBaseControl13.Text = "dSkinBaseControl13";
            // 
            // smselectList_Sex
            // 
            this.smselectList_Sex.AddButton.BackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.smselectList_Sex.AddButton.BackgroundRender.BorderType = DSkin.DirectUI.BorderTypes.Normal;
            this.smselectList_Sex.AddButton.BackgroundRender.Radius = 2;
            this.smselectList_Sex.AddButton.BackgroundRender.RenderBorders = true;
            this.smselectList_Sex.AddButton.BaseColorDis = System.Drawing.Color.Empty;
            this.smselectList_Sex.AddButton.ButtonBorderColor = System.Drawing.Color.Empty;
            this.smselectList_Sex.AddButton.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.smselectList_Sex.AddButton.ButtonBorderPenHov = null;
            this.smselectList_Sex.AddButton.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.BottomHorizontal;
            this.smselectList_Sex.AddButton.DisIcon = null;
            this.smselectList_Sex.AddButton.DisImage = null;
            this.smselectList_Sex.AddButton.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.smselectList_Sex.AddButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.smselectList_Sex.AddButton.ForeColorDis = System.Drawing.Color.Empty;
            this.smselectList_Sex.AddButton.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.smselectList_Sex.AddButton.HoverIcon = null;
            this.smselectList_Sex.AddButton.HoverIsShowButtonBorder = false;
            this.smselectList_Sex.AddButton.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.smselectList_Sex.AddButton.HoverTextColor = System.Drawing.Color.White;
            this.smselectList_Sex.AddButton.Icon = null;
            this.smselectList_Sex.AddButton.IconLocationType = EVLAVAN.HR.Controls.ButtonIconLocationType.Left;
            this.smselectList_Sex.AddButton.IconPadding = 0;
            this.smselectList_Sex.AddButton.IconTopPadding = 5;
            this.smselectList_Sex.AddButton.IconToTextPadding = 0;
            this.smselectList_Sex.AddButton.IsAutoCreatButtonBorderPenNor = false;
            this.smselectList_Sex.AddButton.IsDisable = false;
            this.smselectList_Sex.AddButton.IsDrawText = false;
            this.smselectList_Sex.AddButton.IsIconLeftToRight = true;
            this.smselectList_Sex.AddButton.IsShowText = true;
            this.smselectList_Sex.AddButton.Location = new System.Drawing.Point(0, 0);
            this.smselectList_Sex.AddButton.Margin = new System.Windows.Forms.Padding(5);
            this.smselectList_Sex.AddButton.Name = "";
            this.smselectList_Sex.AddButton.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.smselectList_Sex.AddButton.PressedIcon = null;
            this.smselectList_Sex.AddButton.PressedTextColor = System.Drawing.Color.White;
            this.smselectList_Sex.AddButton.Radius = 4;
            this.smselectList_Sex.AddButton.ShowButtonBorder = false;
            this.smselectList_Sex.AddButton.Size = new System.Drawing.Size(35, 19);
            this.smselectList_Sex.AddButton.Text = "添加";
            this.smselectList_Sex.AddButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.smselectList_Sex.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.smselectList_Sex.AutoSize = false;
            this.smselectList_Sex.DataMember = "TextValue";
            this.smselectList_Sex.DesignModeCanMove = false;
            this.smselectList_Sex.DuiDropDownList.AutoSize = false;
            this.smselectList_Sex.DuiDropDownList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.smselectList_Sex.DuiDropDownList.DefaultFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.smselectList_Sex.DuiDropDownList.DefaultText = "请选择...";
            this.smselectList_Sex.DuiDropDownList.DisBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.smselectList_Sex.DuiDropDownList.DisBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.smselectList_Sex.DuiDropDownList.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.smselectList_Sex.DuiDropDownList.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.smselectList_Sex.DuiDropDownList.HovBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.smselectList_Sex.DuiDropDownList.IconHov = null;
            this.smselectList_Sex.DuiDropDownList.IconNor = null;
            this.smselectList_Sex.DuiDropDownList.IsButton = false;
            this.smselectList_Sex.DuiDropDownList.IsInsertDefaultItem = false;
            this.smselectList_Sex.DuiDropDownList.Location = new System.Drawing.Point(0, 0);
            this.smselectList_Sex.DuiDropDownList.MaxHeight = 200;
            this.smselectList_Sex.DuiDropDownList.Name = "";
            this.smselectList_Sex.DuiDropDownList.NorBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.smselectList_Sex.DuiDropDownList.SearchText = "";
            this.smselectList_Sex.DuiDropDownList.ShowButton = false;
            this.smselectList_Sex.DuiDropDownList.ShowSearch = true;
            this.smselectList_Sex.DuiDropDownList.Size = new System.Drawing.Size(165, 26);
            this.smselectList_Sex.EnabledFloat = true;
            this.smselectList_Sex.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.smselectList_Sex.ItemSize = new System.Drawing.Size(20, 20);
            this.smselectList_Sex.Location = new System.Drawing.Point(0, 0);
            this.smselectList_Sex.Name = "smselectList_Sex";
            this.smselectList_Sex.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.smselectList_Sex.RollSize = 20;
            this.smselectList_Sex.ScrollBarWidth = 12;
            this.smselectList_Sex.ShowScrollBar = true;
            this.smselectList_Sex.Size = new System.Drawing.Size(260, 1);
            this.smselectList_Sex.SmoothScroll = false;
            this.smselectList_Sex.Ulmul = true;
            this.smselectList_Sex.ItemSelectedChanged += new System.EventHandler<DSkin.DirectUI.DuiControlEventArgs>(this.smselectList_ItemSelectedChanged);
            this.smselectList_Sex.SizeChanged += new System.EventHandler(this.smselectList_SizeChanged);
            // 
            // dSkinPictureBox4
            // 
            this.dSkinPictureBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dSkinPictureBox4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.dSkinPictureBox4.Image = null;
            this.dSkinPictureBox4.Images = null;
            this.dSkinPictureBox4.Location = new System.Drawing.Point(20, 51);
            this.dSkinPictureBox4.Name = "dSkinPictureBox4";
            this.dSkinPictureBox4.Size = new System.Drawing.Size(320, 1);
            this.dSkinPictureBox4.TabIndex = 2;
            this.dSkinPictureBox4.Text = "dSkinPictureBox4";
            // 
            // dSkinLabel4
            // 
            this.dSkinLabel4.AutoSize = false;
            this.dSkinLabel4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.dSkinLabel4.Location = new System.Drawing.Point(15, 16);
            this.dSkinLabel4.Name = "dSkinLabel4";
            this.dSkinLabel4.Size = new System.Drawing.Size(66, 20);
            this.dSkinLabel4.TabIndex = 0;
            this.dSkinLabel4.Text = "性别:";
            this.dSkinLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnl_live
            // 
            this.pnl_live.BackColor = System.Drawing.Color.Transparent;
            this.pnl_live.Controls.Add(this.dSkinBaseControl12);
            this.pnl_live.Controls.Add(this.dSkinPictureBox14);
            this.pnl_live.Controls.Add(this.dSkinLabel12);
            this.pnl_live.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_live.Location = new System.Drawing.Point(0, 446);
            this.pnl_live.Name = "pnl_live";
            this.pnl_live.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_live.RightBottom")));
            this.pnl_live.Size = new System.Drawing.Size(360, 52);
            this.pnl_live.TabIndex = 11;
            this.pnl_live.Text = "";
            this.pnl_live.SizeChanged += new System.EventHandler(this.pnl_SizeChanged);
            // 
            // dSkinBaseControl12
            // 
            this.dSkinBaseControl12.DUIControls.AddRange(new DSkin.DirectUI.DuiBaseControl[] {
            this.smselectList_Live});
            this.dSkinBaseControl12.Location = new System.Drawing.Point(81, 10);
            this.dSkinBaseControl12.Name = "dSkinBaseControl12";
            this.dSkinBaseControl12.Size = new System.Drawing.Size(260, 30);
            this.dSkinBaseControl12.TabIndex = 144;
            this.dSkinBaseControl12.Text = "dSkinBaseControl12";
            // 
            // smselectList_Live
            // 
            this.smselectList_Live.AddButton.BackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.smselectList_Live.AddButton.BackgroundRender.BorderType = DSkin.DirectUI.BorderTypes.Normal;
            this.smselectList_Live.AddButton.BackgroundRender.Radius = 2;
            this.smselectList_Live.AddButton.BackgroundRender.RenderBorders = true;
            this.smselectList_Live.AddButton.BaseColorDis = System.Drawing.Color.Empty;
            this.smselectList_Live.AddButton.ButtonBorderColor = System.Drawing.Color.Empty;
            this.smselectList_Live.AddButton.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.smselectList_Live.AddButton.ButtonBorderPenHov = null;
            this.smselectList_Live.AddButton.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.BottomHorizontal;
            this.smselectList_Live.AddButton.DisIcon = null;
            this.smselectList_Live.AddButton.DisImage = null;
            this.smselectList_Live.AddButton.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.smselectList_Live.AddButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.smselectList_Live.AddButton.ForeColorDis = System.Drawing.Color.Empty;
            this.smselectList_Live.AddButton.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.smselectList_Live.AddButton.HoverIcon = null;
            this.smselectList_Live.AddButton.HoverIsShowButtonBorder = false;
            this.smselectList_Live.AddButton.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.smselectList_Live.AddButton.HoverTextColor = System.Drawing.Color.White;
            this.smselectList_Live.AddButton.Icon = null;
            this.smselectList_Live.AddButton.IconLocationType = EVLAVAN.HR.Controls.ButtonIconLocationType.Left;
            this.smselectList_Live.AddButton.IconPadding = 0;
            this.smselectList_Live.AddButton.IconTopPadding = 5;
            this.smselectList_Live.AddButton.IconToTextPadding = 0;
            this.smselectList_Live.AddButton.IsAutoCreatButtonBorderPenNor = false;
            this.smselectList_Live.AddButton.IsDisable = false;
            this.smselectList_Live.AddButton.IsDrawText = false;
            this.smselectList_Live.AddButton.IsIconLeftToRight = true;
            this.smselectList_Live.AddButton.IsShowText = true;
            this.smselectList_Live.AddButton.Location = new System.Drawing.Point(0, 0);
            this.smselectList_Live.AddButton.Margin = new System.Windows.Forms.Padding(5);
            this.smselectList_Live.AddButton.Name = "";
            this.smselectList_Live.AddButton.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.smselectList_Live.AddButton.PressedIcon = null;
            this.smselectList_Live.AddButton.PressedTextColor = System.Drawing.Color.White;
            this.smselectList_Live.AddButton.Radius = 4;
            this.smselectList_Live.AddButton.ShowButtonBorder = false;
            this.smselectList_Live.AddButton.Size = new System.Drawing.Size(35, 19);
            this.smselectList_Live.AddButton.Text = "添加";
            this.smselectList_Live.AddButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.smselectList_Live.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.smselectList_Live.AutoSize = false;
            this.smselectList_Live.DataMember = "TextValue";
            this.smselectList_Live.DesignModeCanMove = false;
            this.smselectList_Live.DuiDropDownList.AutoSize = false;
            this.smselectList_Live.DuiDropDownList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.smselectList_Live.DuiDropDownList.DefaultFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.smselectList_Live.DuiDropDownList.DefaultText = "请选择...";
            this.smselectList_Live.DuiDropDownList.DisBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.smselectList_Live.DuiDropDownList.DisBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.smselectList_Live.DuiDropDownList.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.smselectList_Live.DuiDropDownList.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.smselectList_Live.DuiDropDownList.HovBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.smselectList_Live.DuiDropDownList.IconHov = null;
            this.smselectList_Live.DuiDropDownList.IconNor = null;
            this.smselectList_Live.DuiDropDownList.IsButton = false;
            this.smselectList_Live.DuiDropDownList.IsInsertDefaultItem = false;
            this.smselectList_Live.DuiDropDownList.Location = new System.Drawing.Point(0, 0);
            this.smselectList_Live.DuiDropDownList.MaxHeight = 200;
            this.smselectList_Live.DuiDropDownList.Name = "";
            this.smselectList_Live.DuiDropDownList.NorBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.smselectList_Live.DuiDropDownList.SearchText = "";
            this.smselectList_Live.DuiDropDownList.ShowButton = false;
            this.smselectList_Live.DuiDropDownList.ShowSearch = true;
            this.smselectList_Live.DuiDropDownList.Size = new System.Drawing.Size(165, 26);
            this.smselectList_Live.EnabledFloat = true;
            this.smselectList_Live.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.smselectList_Live.ItemSize = new System.Drawing.Size(20, 20);
            this.smselectList_Live.Location = new System.Drawing.Point(0, 0);
            this.smselectList_Live.Name = "smselectList_Live";
            this.smselectList_Live.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.smselectList_Live.RollSize = 20;
            this.smselectList_Live.ScrollBarWidth = 12;
            this.smselectList_Live.ShowScrollBar = true;
            this.smselectList_Live.Size = new System.Drawing.Size(260, 1);
            this.smselectList_Live.SmoothScroll = false;
            this.smselectList_Live.Ulmul = true;
            this.smselectList_Live.ItemSelectedChanged += new System.EventHandler<DSkin.DirectUI.DuiControlEventArgs>(this.smselectList_ItemSelectedChanged);
            this.smselectList_Live.SizeChanged += new System.EventHandler(this.smselectList_SizeChanged);
            // 
            // dSkinPictureBox14
            // 
            this.dSkinPictureBox14.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dSkinPictureBox14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.dSkinPictureBox14.Image = null;
            this.dSkinPictureBox14.Images = null;
            this.dSkinPictureBox14.Location = new System.Drawing.Point(20, 51);
            this.dSkinPictureBox14.Name = "dSkinPictureBox14";
            this.dSkinPictureBox14.Size = new System.Drawing.Size(320, 1);
            this.dSkinPictureBox14.TabIndex = 2;
            this.dSkinPictureBox14.Text = "dSkinPictureBox14";
            // 
            // dSkinLabel12
            // 
            this.dSkinLabel12.AutoSize = false;
            this.dSkinLabel12.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.dSkinLabel12.Location = new System.Drawing.Point(15, 16);
            this.dSkinLabel12.Name = "dSkinLabel12";
            this.dSkinLabel12.Size = new System.Drawing.Size(66, 20);
            this.dSkinLabel12.TabIndex = 0;
            this.dSkinLabel12.Text = "生活状态:";
            this.dSkinLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnl_City
            // 
            this.pnl_City.BackColor = System.Drawing.Color.Transparent;
            this.pnl_City.Controls.Add(this.duibase_City);
            this.pnl_City.Controls.Add(this.dSkinLabel3);
            this.pnl_City.Controls.Add(this.dSkinPictureBox3);
            this.pnl_City.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_City.DuiBackgroundRender.Radius = 2;
            this.pnl_City.Location = new System.Drawing.Point(0, 394);
            this.pnl_City.Name = "pnl_City";
            this.pnl_City.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_City.RightBottom")));
            this.pnl_City.Size = new System.Drawing.Size(360, 52);
            this.pnl_City.TabIndex = 2;
            this.pnl_City.Text = "";
            this.pnl_City.SizeChanged += new System.EventHandler(this.pnl_SizeChanged);
            this.pnl_City.Click += new System.EventHandler(this.pnl_City_Click);
            this.pnl_City.MouseEnter += new System.EventHandler(this.dSkinPanel3_MouseEnter);
            // 
            // duibase_City
            // 
            this.duibase_City.DUIControls.AddRange(new DSkin.DirectUI.DuiBaseControl[] {
            this.smselectList_City});
            this.duibase_City.Location = new System.Drawing.Point(81, 10);
            this.duibase_City.Name = "duibase_City";
            this.duibase_City.Size = new System.Drawing.Size(260, 30);
            this.duibase_City.TabIndex = 143;
            this.duibase_City.Text = "dSkinBaseControl12";
            // 
            // smselectList_City
            // 
            this.smselectList_City.AddButton.BackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.smselectList_City.AddButton.BackgroundRender.BorderType = DSkin.DirectUI.BorderTypes.Normal;
            this.smselectList_City.AddButton.BackgroundRender.Radius = 2;
            this.smselectList_City.AddButton.BackgroundRender.RenderBorders = true;
            this.smselectList_City.AddButton.BaseColorDis = System.Drawing.Color.Empty;
            this.smselectList_City.AddButton.ButtonBorderColor = System.Drawing.Color.Empty;
            this.smselectList_City.AddButton.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.smselectList_City.AddButton.ButtonBorderPenHov = null;
            this.smselectList_City.AddButton.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.BottomHorizontal;
            this.smselectList_City.AddButton.DisIcon = null;
            this.smselectList_City.AddButton.DisImage = null;
            this.smselectList_City.AddButton.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.smselectList_City.AddButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.smselectList_City.AddButton.ForeColorDis = System.Drawing.Color.Empty;
            this.smselectList_City.AddButton.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.smselectList_City.AddButton.HoverIcon = null;
            this.smselectList_City.AddButton.HoverIsShowButtonBorder = false;
            this.smselectList_City.AddButton.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.smselectList_City.AddButton.HoverTextColor = System.Drawing.Color.White;
            this.smselectList_City.AddButton.Icon = null;
            this.smselectList_City.AddButton.IconLocationType = EVLAVAN.HR.Controls.ButtonIconLocationType.Left;
            this.smselectList_City.AddButton.IconPadding = 0;
            this.smselectList_City.AddButton.IconTopPadding = 5;
            this.smselectList_City.AddButton.IconToTextPadding = 0;
            this.smselectList_City.AddButton.IsAutoCreatButtonBorderPenNor = false;
            this.smselectList_City.AddButton.IsDisable = false;
            this.smselectList_City.AddButton.IsDrawText = false;
            this.smselectList_City.AddButton.IsIconLeftToRight = true;
            this.smselectList_City.AddButton.IsShowText = true;
            this.smselectList_City.AddButton.Location = new System.Drawing.Point(0, 0);
            this.smselectList_City.AddButton.Margin = new System.Windows.Forms.Padding(5);
            this.smselectList_City.AddButton.Name = "";
            this.smselectList_City.AddButton.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.smselectList_City.AddButton.PressedIcon = null;
            this.smselectList_City.AddButton.PressedTextColor = System.Drawing.Color.White;
            this.smselectList_City.AddButton.Radius = 4;
            this.smselectList_City.AddButton.ShowButtonBorder = false;
            this.smselectList_City.AddButton.Size = new System.Drawing.Size(35, 19);
            this.smselectList_City.AddButton.Text = "添加";
            this.smselectList_City.AddButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.smselectList_City.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.smselectList_City.AutoSize = false;
            this.smselectList_City.DataMember = "TextValue";
            this.smselectList_City.DesignModeCanMove = false;
            this.smselectList_City.DuiDropDownList.AutoSize = false;
            this.smselectList_City.DuiDropDownList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.smselectList_City.DuiDropDownList.DefaultFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.smselectList_City.DuiDropDownList.DefaultText = "请选择...";
            this.smselectList_City.DuiDropDownList.DisBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.smselectList_City.DuiDropDownList.DisBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.smselectList_City.DuiDropDownList.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.smselectList_City.DuiDropDownList.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.smselectList_City.DuiDropDownList.HovBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.smselectList_City.DuiDropDownList.IconHov = null;
            this.smselectList_City.DuiDropDownList.IconNor = null;
            this.smselectList_City.DuiDropDownList.IsButton = false;
            this.smselectList_City.DuiDropDownList.IsInsertDefaultItem = false;
            this.smselectList_City.DuiDropDownList.Location = new System.Drawing.Point(0, 0);
            this.smselectList_City.DuiDropDownList.MaxHeight = 200;
            this.smselectList_City.DuiDropDownList.Name = "";
            this.smselectList_City.DuiDropDownList.NorBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.smselectList_City.DuiDropDownList.SearchText = "";
            this.smselectList_City.DuiDropDownList.ShowButton = false;
            this.smselectList_City.DuiDropDownList.ShowSearch = true;
            this.smselectList_City.DuiDropDownList.Size = new System.Drawing.Size(165, 26);
            this.smselectList_City.EnabledFloat = true;
            this.smselectList_City.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.smselectList_City.ItemSize = new System.Drawing.Size(20, 20);
            this.smselectList_City.Location = new System.Drawing.Point(0, 0);
            this.smselectList_City.Name = "smselectList_City";
            this.smselectList_City.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.smselectList_City.RollSize = 20;
            this.smselectList_City.ScrollBarWidth = 12;
            this.smselectList_City.ShowScrollBar = true;
            this.smselectList_City.Size = new System.Drawing.Size(260, 1);
            this.smselectList_City.SmoothScroll = false;
            this.smselectList_City.Ulmul = true;
            this.smselectList_City.ItemSelectedChanged += new System.EventHandler<DSkin.DirectUI.DuiControlEventArgs>(this.smselectList_ItemSelectedChanged);
            this.smselectList_City.SizeChanged += new System.EventHandler(this.smselectList_SizeChanged);
            // 
            // dSkinLabel3
            // 
            this.dSkinLabel3.AutoSize = false;
            this.dSkinLabel3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.dSkinLabel3.Location = new System.Drawing.Point(15, 16);
            this.dSkinLabel3.Name = "dSkinLabel3";
            this.dSkinLabel3.Size = new System.Drawing.Size(66, 20);
            this.dSkinLabel3.TabIndex = 0;
            this.dSkinLabel3.Text = "城市:";
            this.dSkinLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dSkinPictureBox3
            // 
            this.dSkinPictureBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dSkinPictureBox3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.dSkinPictureBox3.Image = null;
            this.dSkinPictureBox3.Images = null;
            this.dSkinPictureBox3.Location = new System.Drawing.Point(20, 51);
            this.dSkinPictureBox3.Name = "dSkinPictureBox3";
            this.dSkinPictureBox3.Size = new System.Drawing.Size(320, 1);
            this.dSkinPictureBox3.TabIndex = 2;
            this.dSkinPictureBox3.Text = "dSkinPictureBox3";
            // 
            // pnl_Education
            // 
            this.pnl_Education.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Education.Controls.Add(this.duibase_Education);
            this.pnl_Education.Controls.Add(this.dSkinLabel2);
            this.pnl_Education.Controls.Add(this.dSkinPictureBox2);
            this.pnl_Education.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Education.Location = new System.Drawing.Point(0, 342);
            this.pnl_Education.Name = "pnl_Education";
            this.pnl_Education.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_Education.RightBottom")));
            this.pnl_Education.Size = new System.Drawing.Size(360, 52);
            this.pnl_Education.TabIndex = 1;
            this.pnl_Education.Text = "";
            this.pnl_Education.SizeChanged += new System.EventHandler(this.pnl_SizeChanged);
            this.pnl_Education.Click += new System.EventHandler(this.pnl_City_Click);
            this.pnl_Education.MouseEnter += new System.EventHandler(this.dSkinPanel3_MouseEnter);
            // 
            // duibase_Education
            // 
            this.duibase_Education.DUIControls.AddRange(new DSkin.DirectUI.DuiBaseControl[] {
            this.smselectList_Education});
            this.duibase_Education.Location = new System.Drawing.Point(81, 10);
            this.duibase_Education.Name = "duibase_Education";
            this.duibase_Education.Size = new System.Drawing.Size(260, 30);
            this.duibase_Education.TabIndex = 3;
            this.duibase_Education.Text = "dSkinBaseControl12";
            // 
            // smselectList_Education
            // 
            this.smselectList_Education.AddButton.BackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.smselectList_Education.AddButton.BackgroundRender.BorderType = DSkin.DirectUI.BorderTypes.Normal;
            this.smselectList_Education.AddButton.BackgroundRender.Radius = 2;
            this.smselectList_Education.AddButton.BackgroundRender.RenderBorders = true;
            this.smselectList_Education.AddButton.BaseColorDis = System.Drawing.Color.Empty;
            this.smselectList_Education.AddButton.ButtonBorderColor = System.Drawing.Color.Empty;
            this.smselectList_Education.AddButton.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.smselectList_Education.AddButton.ButtonBorderPenHov = null;
            this.smselectList_Education.AddButton.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.BottomHorizontal;
            this.smselectList_Education.AddButton.DisIcon = null;
            this.smselectList_Education.AddButton.DisImage = null;
            this.smselectList_Education.AddButton.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.smselectList_Education.AddButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.smselectList_Education.AddButton.ForeColorDis = System.Drawing.Color.Empty;
            this.smselectList_Education.AddButton.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.smselectList_Education.AddButton.HoverIcon = null;
            this.smselectList_Education.AddButton.HoverIsShowButtonBorder = false;
            this.smselectList_Education.AddButton.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.smselectList_Education.AddButton.HoverTextColor = System.Drawing.Color.White;
            this.smselectList_Education.AddButton.Icon = null;
            this.smselectList_Education.AddButton.IconLocationType = EVLAVAN.HR.Controls.ButtonIconLocationType.Left;
            this.smselectList_Education.AddButton.IconPadding = 0;
            this.smselectList_Education.AddButton.IconTopPadding = 5;
            this.smselectList_Education.AddButton.IconToTextPadding = 0;
            this.smselectList_Education.AddButton.IsAutoCreatButtonBorderPenNor = false;
            this.smselectList_Education.AddButton.IsDisable = false;
            this.smselectList_Education.AddButton.IsDrawText = false;
            this.smselectList_Education.AddButton.IsIconLeftToRight = true;
            this.smselectList_Education.AddButton.IsShowText = true;
            this.smselectList_Education.AddButton.Location = new System.Drawing.Point(0, 0);
            this.smselectList_Education.AddButton.Margin = new System.Windows.Forms.Padding(5);
            this.smselectList_Education.AddButton.Name = "";
            this.smselectList_Education.AddButton.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.smselectList_Education.AddButton.PressedIcon = null;
            this.smselectList_Education.AddButton.PressedTextColor = System.Drawing.Color.White;
            this.smselectList_Education.AddButton.Radius = 4;
            this.smselectList_Education.AddButton.ShowButtonBorder = false;
            this.smselectList_Education.AddButton.Size = new System.Drawing.Size(35, 19);
            this.smselectList_Education.AddButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.smselectList_Education.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.smselectList_Education.AutoSize = false;
            this.smselectList_Education.DataMember = "TextValue";
            this.smselectList_Education.DesignModeCanMove = false;
            this.smselectList_Education.DuiDropDownList.AutoSize = false;
            this.smselectList_Education.DuiDropDownList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.smselectList_Education.DuiDropDownList.DefaultFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.smselectList_Education.DuiDropDownList.DefaultText = "请选择...";
            this.smselectList_Education.DuiDropDownList.DisBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.smselectList_Education.DuiDropDownList.DisBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.smselectList_Education.DuiDropDownList.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.smselectList_Education.DuiDropDownList.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.smselectList_Education.DuiDropDownList.HovBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.smselectList_Education.DuiDropDownList.IconHov = null;
            this.smselectList_Education.DuiDropDownList.IconNor = null;
            this.smselectList_Education.DuiDropDownList.IsAutoWidth = false;
            this.smselectList_Education.DuiDropDownList.IsButton = false;
            this.smselectList_Education.DuiDropDownList.IsInsertDefaultItem = false;
            this.smselectList_Education.DuiDropDownList.Location = new System.Drawing.Point(0, 0);
            this.smselectList_Education.DuiDropDownList.Name = "";
            this.smselectList_Education.DuiDropDownList.NorBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.smselectList_Education.DuiDropDownList.SearchText = "";
            this.smselectList_Education.DuiDropDownList.ShowButton = false;
            this.smselectList_Education.DuiDropDownList.ShowSearch = true;
            this.smselectList_Education.DuiDropDownList.Size = new System.Drawing.Size(100, 26);
            this.smselectList_Education.EnabledFloat = true;
            this.smselectList_Education.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.smselectList_Education.ItemSize = new System.Drawing.Size(50, 20);
            this.smselectList_Education.Location = new System.Drawing.Point(0, 0);
            this.smselectList_Education.Name = "smselectList_Education";
            this.smselectList_Education.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.smselectList_Education.RollSize = 20;
            this.smselectList_Education.ScrollBarWidth = 12;
            this.smselectList_Education.ShowCount = 15;
            this.smselectList_Education.ShowScrollBar = true;
            this.smselectList_Education.Size = new System.Drawing.Size(260, 1);
            this.smselectList_Education.SmoothScroll = false;
            this.smselectList_Education.Ulmul = true;
            this.smselectList_Education.ItemSelectedChanged += new System.EventHandler<DSkin.DirectUI.DuiControlEventArgs>(this.smselectList_ItemSelectedChanged);
            this.smselectList_Education.SizeChanged += new System.EventHandler(this.smselectList_SizeChanged);
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.AutoSize = false;
            this.dSkinLabel2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.dSkinLabel2.Location = new System.Drawing.Point(15, 16);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(66, 20);
            this.dSkinLabel2.TabIndex = 0;
            this.dSkinLabel2.Text = "学历:";
            this.dSkinLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dSkinPictureBox2
            // 
            this.dSkinPictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dSkinPictureBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.dSkinPictureBox2.Image = null;
            this.dSkinPictureBox2.Images = null;
            this.dSkinPictureBox2.Location = new System.Drawing.Point(20, 51);
            this.dSkinPictureBox2.Name = "dSkinPictureBox2";
            this.dSkinPictureBox2.Size = new System.Drawing.Size(320, 1);
            this.dSkinPictureBox2.TabIndex = 2;
            this.dSkinPictureBox2.Text = "dSkinPictureBox2";
            // 
            // pnl_last_job_title
            // 
            this.pnl_last_job_title.BackColor = System.Drawing.Color.Transparent;
            this.pnl_last_job_title.Controls.Add(this.dSkinPictureBox17);
            this.pnl_last_job_title.Controls.Add(this.dSkinBaseControl7);
            this.pnl_last_job_title.Controls.Add(this.dSkinLabel15);
            this.pnl_last_job_title.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_last_job_title.Location = new System.Drawing.Point(0, 290);
            this.pnl_last_job_title.Name = "pnl_last_job_title";
            this.pnl_last_job_title.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_last_job_title.RightBottom")));
            this.pnl_last_job_title.Size = new System.Drawing.Size(360, 52);
            this.pnl_last_job_title.TabIndex = 146;
            this.pnl_last_job_title.Text = "dSkinPanel1";
            this.pnl_last_job_title.SizeChanged += new System.EventHandler(this.pnl_SizeChanged);
            // 
            // dSkinPictureBox17
            // 
            this.dSkinPictureBox17.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dSkinPictureBox17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.dSkinPictureBox17.Image = null;
            this.dSkinPictureBox17.Images = null;
            this.dSkinPictureBox17.Location = new System.Drawing.Point(20, 51);
            this.dSkinPictureBox17.Name = "dSkinPictureBox17";
            this.dSkinPictureBox17.Size = new System.Drawing.Size(320, 1);
            this.dSkinPictureBox17.TabIndex = 146;
            this.dSkinPictureBox17.Text = "dSkinPictureBox17";
            // 
            // dSkinBaseControl7
            // 
            this.dSkinBaseControl7.BackColor = System.Drawing.Color.White;
            this.dSkinBaseControl7.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.dSkinBaseControl7.DuiBackgroundRender.Radius = 8;
            this.dSkinBaseControl7.DUIControls.AddRange(new DSkin.DirectUI.DuiBaseControl[] {
            this.ddl_last_job_title});
            this.dSkinBaseControl7.Location = new System.Drawing.Point(80, 13);
            this.dSkinBaseControl7.Name = "dSkinBaseControl7";
            this.dSkinBaseControl7.Size = new System.Drawing.Size(250, 26);
            this.dSkinBaseControl7.TabIndex = 145;
            this.dSkinBaseControl7.Text = "dSkinBaseControl7";
            // 
            // ddl_last_job_title
            // 
            this.ddl_last_job_title.AutoSize = false;
            this.ddl_last_job_title.ButtonText = "查看";
            this.ddl_last_job_title.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ddl_last_job_title.DataMember = "TextValue";
            this.ddl_last_job_title.DefaultFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.ddl_last_job_title.DefaultText = "请选择";
            this.ddl_last_job_title.DesignModeCanMove = false;
            this.ddl_last_job_title.DesignModeCanResize = false;
            this.ddl_last_job_title.DisBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.ddl_last_job_title.DisBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ddl_last_job_title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ddl_last_job_title.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ddl_last_job_title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.ddl_last_job_title.HovBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.ddl_last_job_title.IconHov = null;
            this.ddl_last_job_title.IconNor = null;
            this.ddl_last_job_title.IsButton = false;
            this.ddl_last_job_title.IsInsertDefaultItem = true;
            this.ddl_last_job_title.Location = new System.Drawing.Point(0, 0);
            this.ddl_last_job_title.Name = "ddl_last_job_title";
            this.ddl_last_job_title.NorBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.ddl_last_job_title.SearchText = "";
            this.ddl_last_job_title.ShowButton = false;
            this.ddl_last_job_title.ShowSearch = true;
            this.ddl_last_job_title.Size = new System.Drawing.Size(250, 26);
            this.ddl_last_job_title.SelectChange += new System.EventHandler<EVLAVAN.HR.Controls.DropDownListSelectChangeEventArgs>(this.ddl_last_job_title_SelectChange);
            // 
            // dSkinLabel15
            // 
            this.dSkinLabel15.AutoSize = false;
            this.dSkinLabel15.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.dSkinLabel15.Location = new System.Drawing.Point(15, 16);
            this.dSkinLabel15.Name = "dSkinLabel15";
            this.dSkinLabel15.Size = new System.Drawing.Size(66, 20);
            this.dSkinLabel15.TabIndex = 144;
            this.dSkinLabel15.Text = "最近职业:";
            this.dSkinLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnl_De_job_title
            // 
            this.pnl_De_job_title.BackColor = System.Drawing.Color.Transparent;
            this.pnl_De_job_title.Controls.Add(this.dSkinPictureBox16);
            this.pnl_De_job_title.Controls.Add(this.dSkinBaseControl6);
            this.pnl_De_job_title.Controls.Add(this.dSkinLabel14);
            this.pnl_De_job_title.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_De_job_title.Location = new System.Drawing.Point(0, 238);
            this.pnl_De_job_title.Name = "pnl_De_job_title";
            this.pnl_De_job_title.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_De_job_title.RightBottom")));
            this.pnl_De_job_title.Size = new System.Drawing.Size(360, 52);
            this.pnl_De_job_title.TabIndex = 14;
            this.pnl_De_job_title.Text = "dSkinPanel1";
            this.pnl_De_job_title.SizeChanged += new System.EventHandler(this.pnl_SizeChanged);
            // 
            // dSkinPictureBox16
            // 
            this.dSkinPictureBox16.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dSkinPictureBox16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.dSkinPictureBox16.Image = null;
            this.dSkinPictureBox16.Images = null;
            this.dSkinPictureBox16.Location = new System.Drawing.Point(20, 51);
            this.dSkinPictureBox16.Name = "dSkinPictureBox16";
            this.dSkinPictureBox16.Size = new System.Drawing.Size(320, 1);
            this.dSkinPictureBox16.TabIndex = 146;
            this.dSkinPictureBox16.Text = "dSkinPictureBox16";
            // 
            // dSkinBaseControl6
            // 
            this.dSkinBaseControl6.BackColor = System.Drawing.Color.White;
            this.dSkinBaseControl6.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.dSkinBaseControl6.DuiBackgroundRender.Radius = 8;
            this.dSkinBaseControl6.DUIControls.AddRange(new DSkin.DirectUI.DuiBaseControl[] {
            this.ddl_de_job_title});
            this.dSkinBaseControl6.Location = new System.Drawing.Point(80, 13);
            this.dSkinBaseControl6.Name = "dSkinBaseControl6";
            this.dSkinBaseControl6.Size = new System.Drawing.Size(250, 26);
            this.dSkinBaseControl6.TabIndex = 145;
            this.dSkinBaseControl6.Text = "dSkinBaseControl6";
            // 
            // ddl_de_job_title
            // 
            this.ddl_de_job_title.AutoSize = false;
            this.ddl_de_job_title.ButtonText = "查看";
            this.ddl_de_job_title.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ddl_de_job_title.DataMember = "TextValue";
            this.ddl_de_job_title.DefaultFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.ddl_de_job_title.DefaultText = "请选择";
            this.ddl_de_job_title.DesignModeCanMove = false;
            this.ddl_de_job_title.DesignModeCanResize = false;
            this.ddl_de_job_title.DisBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.ddl_de_job_title.DisBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ddl_de_job_title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ddl_de_job_title.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ddl_de_job_title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.ddl_de_job_title.HovBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.ddl_de_job_title.IconHov = null;
            this.ddl_de_job_title.IconNor = null;
            this.ddl_de_job_title.IsButton = false;
            this.ddl_de_job_title.IsInsertDefaultItem = true;
            this.ddl_de_job_title.Location = new System.Drawing.Point(0, 0);
            this.ddl_de_job_title.Name = "ddl_de_job_title";
            this.ddl_de_job_title.NorBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.ddl_de_job_title.SearchText = "";
            this.ddl_de_job_title.ShowButton = false;
            this.ddl_de_job_title.ShowSearch = true;
            this.ddl_de_job_title.Size = new System.Drawing.Size(250, 26);
            this.ddl_de_job_title.SelectChange += new System.EventHandler<EVLAVAN.HR.Controls.DropDownListSelectChangeEventArgs>(this.ddl_de_job_title_SelectChange);
            // 
            // dSkinLabel14
            // 
            this.dSkinLabel14.AutoSize = false;
            this.dSkinLabel14.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.dSkinLabel14.Location = new System.Drawing.Point(15, 16);
            this.dSkinLabel14.Name = "dSkinLabel14";
            this.dSkinLabel14.Size = new System.Drawing.Size(66, 20);
            this.dSkinLabel14.TabIndex = 144;
            this.dSkinLabel14.Text = "期望职业:";
            this.dSkinLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnl_position
            // 
            this.pnl_position.BackColor = System.Drawing.Color.Transparent;
            this.pnl_position.Controls.Add(this.dSkinBaseControl4);
            this.pnl_position.Controls.Add(this.dSkinPictureBox13);
            this.pnl_position.Controls.Add(this.dSkinLabel11);
            this.pnl_position.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_position.Location = new System.Drawing.Point(0, 186);
            this.pnl_position.Name = "pnl_position";
            this.pnl_position.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_position.RightBottom")));
            this.pnl_position.Size = new System.Drawing.Size(360, 52);
            this.pnl_position.TabIndex = 10;
            this.pnl_position.Tag = "0";
            this.pnl_position.Text = "";
            this.pnl_position.SizeChanged += new System.EventHandler(this.pnl_SizeChanged);
            // 
            // dSkinBaseControl4
            // 
            this.dSkinBaseControl4.BackColor = System.Drawing.Color.White;
            this.dSkinBaseControl4.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.dSkinBaseControl4.DuiBackgroundRender.Radius = 8;
            this.dSkinBaseControl4.DUIControls.AddRange(new DSkin.DirectUI.DuiBaseControl[] {
            this.ucPositionDropDown_my});
            this.dSkinBaseControl4.Location = new System.Drawing.Point(80, 13);
            this.dSkinBaseControl4.Name = "dSkinBaseControl4";
            this.dSkinBaseControl4.Size = new System.Drawing.Size(250, 26);
            this.dSkinBaseControl4.TabIndex = 143;
            this.dSkinBaseControl4.Text = "dSkinBaseControl4";
            // 
            // ucPositionDropDown_my
            // 
            this.ucPositionDropDown_my.AutoDrawSelecedItem = false;
            this.ucPositionDropDown_my.AutoEllipsis = true;
            this.ucPositionDropDown_my.BackColor = System.Drawing.Color.White;
            this.ucPositionDropDown_my.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ucPositionDropDown_my.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucPositionDropDown_my.DefaultText = "请选择...";
            this.ucPositionDropDown_my.DisplayMember = null;
            this.ucPositionDropDown_my.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucPositionDropDown_my.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.ucPositionDropDown_my.HoverColor = System.Drawing.Color.White;
            // 
            // ucPositionDropDown_my.InnerListBox
            // 
            this.ucPositionDropDown_my.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.ucPositionDropDown_my.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.ucPositionDropDown_my.InnerListBox.Margin = new System.Windows.Forms.Padding(0);
            this.ucPositionDropDown_my.InnerListBox.Name = "";
            this.ucPositionDropDown_my.InnerListBox.ScrollBarWidth = 12;
            this.ucPositionDropDown_my.InnerListBox.ShowScrollBar = false;
            this.ucPositionDropDown_my.InnerListBox.Size = new System.Drawing.Size(0, 25);
            this.ucPositionDropDown_my.InnerListBox.TabIndex = 0;
            this.ucPositionDropDown_my.InnerListBox.Value = 0D;
            this.ucPositionDropDown_my.List_DataSource = null;
            this.ucPositionDropDown_my.Location = new System.Drawing.Point(0, 0);
            this.ucPositionDropDown_my.Name = "ucPositionDropDown_my";
            this.ucPositionDropDown_my.PressColor = System.Drawing.Color.White;
            this.ucPositionDropDown_my.Radius = 2;
            this.ucPositionDropDown_my.SelectCB = null;
            this.ucPositionDropDown_my.ShowArrow = false;
            this.ucPositionDropDown_my.Size = new System.Drawing.Size(250, 26);
            this.ucPositionDropDown_my.TextInnerPadding = new System.Windows.Forms.Padding(18, 0, 0, 0);
            this.ucPositionDropDown_my.ToolStripDropDown.BackColor = System.Drawing.Color.White;
            this.ucPositionDropDown_my.ToolStripDropDown.BorderColor = System.Drawing.Color.White;
            this.ucPositionDropDown_my.ToolStripDropDown.DropShadowEnabled = false;
            this.ucPositionDropDown_my.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.ucPositionDropDown_my.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.ucPositionDropDown_my.ToolStripDropDown.Name = "";
            this.ucPositionDropDown_my.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.ucPositionDropDown_my.ToolStripDropDown.Resizable = false;
            this.ucPositionDropDown_my.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.White;
            this.ucPositionDropDown_my.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.ucPositionDropDown_my.ToolStripDropDown.Size = new System.Drawing.Size(18, 25);
            this.ucPositionDropDown_my.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
            this.ucPositionDropDown_my.ValueMember = null;
            // 
            // dSkinPictureBox13
            // 
            this.dSkinPictureBox13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dSkinPictureBox13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.dSkinPictureBox13.Image = null;
            this.dSkinPictureBox13.Images = null;
            this.dSkinPictureBox13.Location = new System.Drawing.Point(20, 51);
            this.dSkinPictureBox13.Name = "dSkinPictureBox13";
            this.dSkinPictureBox13.Size = new System.Drawing.Size(320, 1);
            this.dSkinPictureBox13.TabIndex = 2;
            this.dSkinPictureBox13.Text = "dSkinPictureBox13";
            // 
            // dSkinLabel11
            // 
            this.dSkinLabel11.AutoSize = false;
            this.dSkinLabel11.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.dSkinLabel11.Location = new System.Drawing.Point(15, 16);
            this.dSkinLabel11.Name = "dSkinLabel11";
            this.dSkinLabel11.Size = new System.Drawing.Size(66, 20);
            this.dSkinLabel11.TabIndex = 0;
            this.dSkinLabel11.Text = "职位:";
            this.dSkinLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnl_channelAccount
            // 
            this.pnl_channelAccount.BackColor = System.Drawing.Color.Transparent;
            this.pnl_channelAccount.Controls.Add(this.dSkinBaseControl3);
            this.pnl_channelAccount.Controls.Add(this.dSkinPictureBox12);
            this.pnl_channelAccount.Controls.Add(this.dSkinLabel10);
            this.pnl_channelAccount.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_channelAccount.Location = new System.Drawing.Point(0, 134);
            this.pnl_channelAccount.Name = "pnl_channelAccount";
            this.pnl_channelAccount.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_channelAccount.RightBottom")));
            this.pnl_channelAccount.Size = new System.Drawing.Size(360, 52);
            this.pnl_channelAccount.TabIndex = 6;
            this.pnl_channelAccount.Tag = "0";
            this.pnl_channelAccount.Text = "";
            this.pnl_channelAccount.SizeChanged += new System.EventHandler(this.pnl_SizeChanged);
            // 
            // dSkinBaseControl3
            // 
            this.dSkinBaseControl3.BackColor = System.Drawing.Color.White;
            this.dSkinBaseControl3.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.dSkinBaseControl3.DuiBackgroundRender.Radius = 8;
            this.dSkinBaseControl3.DUIControls.AddRange(new DSkin.DirectUI.DuiBaseControl[] {
            this.ddl_ChannelAccount});
            this.dSkinBaseControl3.Location = new System.Drawing.Point(80, 13);
            this.dSkinBaseControl3.Name = "dSkinBaseControl3";
            this.dSkinBaseControl3.Size = new System.Drawing.Size(250, 26);
            this.dSkinBaseControl3.TabIndex = 143;
            this.dSkinBaseControl3.Text = "dSkinBaseControl3";
            // 
            // ddl_ChannelAccount
            // 
            this.ddl_ChannelAccount.AutoSize = false;
            this.ddl_ChannelAccount.ButtonText = "查看";
            this.ddl_ChannelAccount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ddl_ChannelAccount.DefaultFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.ddl_ChannelAccount.DefaultText = "请选择";
            this.ddl_ChannelAccount.DesignModeCanMove = false;
            this.ddl_ChannelAccount.DesignModeCanResize = false;
            this.ddl_ChannelAccount.DisBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.ddl_ChannelAccount.DisBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ddl_ChannelAccount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ddl_ChannelAccount.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ddl_ChannelAccount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.ddl_ChannelAccount.HovBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.ddl_ChannelAccount.IconHov = null;
            this.ddl_ChannelAccount.IconNor = null;
            this.ddl_ChannelAccount.IsButton = false;
            this.ddl_ChannelAccount.IsInsertDefaultItem = true;
            this.ddl_ChannelAccount.Location = new System.Drawing.Point(0, 0);
            this.ddl_ChannelAccount.Name = "ddl_ChannelAccount";
            this.ddl_ChannelAccount.NorBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.ddl_ChannelAccount.SearchText = "";
            this.ddl_ChannelAccount.ShowButton = false;
            this.ddl_ChannelAccount.ShowSearch = false;
            this.ddl_ChannelAccount.Size = new System.Drawing.Size(250, 26);
            // 
            // dSkinPictureBox12
            // 
            this.dSkinPictureBox12.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dSkinPictureBox12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.dSkinPictureBox12.Image = null;
            this.dSkinPictureBox12.Images = null;
            this.dSkinPictureBox12.Location = new System.Drawing.Point(20, 51);
            this.dSkinPictureBox12.Name = "dSkinPictureBox12";
            this.dSkinPictureBox12.Size = new System.Drawing.Size(320, 1);
            this.dSkinPictureBox12.TabIndex = 2;
            this.dSkinPictureBox12.Text = "dSkinPictureBox12";
            // 
            // dSkinLabel10
            // 
            this.dSkinLabel10.AutoSize = false;
            this.dSkinLabel10.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.dSkinLabel10.Location = new System.Drawing.Point(15, 16);
            this.dSkinLabel10.Name = "dSkinLabel10";
            this.dSkinLabel10.Size = new System.Drawing.Size(66, 20);
            this.dSkinLabel10.TabIndex = 0;
            this.dSkinLabel10.Text = "渠道账号:";
            this.dSkinLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnl_addPerson
            // 
            this.pnl_addPerson.BackColor = System.Drawing.Color.Transparent;
            this.pnl_addPerson.Controls.Add(this.dSkinBaseControl5);
            this.pnl_addPerson.Controls.Add(this.dSkinPictureBox15);
            this.pnl_addPerson.Controls.Add(this.dSkinLabel13);
            this.pnl_addPerson.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_addPerson.Location = new System.Drawing.Point(0, 82);
            this.pnl_addPerson.Name = "pnl_addPerson";
            this.pnl_addPerson.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_addPerson.RightBottom")));
            this.pnl_addPerson.Size = new System.Drawing.Size(360, 52);
            this.pnl_addPerson.TabIndex = 13;
            this.pnl_addPerson.Tag = "0";
            this.pnl_addPerson.Text = "";
            this.pnl_addPerson.SizeChanged += new System.EventHandler(this.pnl_SizeChanged);
            // 
            // dSkinBaseControl5
            // 
            this.dSkinBaseControl5.BackColor = System.Drawing.Color.White;
            this.dSkinBaseControl5.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.dSkinBaseControl5.DuiBackgroundRender.Radius = 8;
            this.dSkinBaseControl5.DUIControls.AddRange(new DSkin.DirectUI.DuiBaseControl[] {
            this.ucSelectItemDropDown_my});
            this.dSkinBaseControl5.Location = new System.Drawing.Point(80, 13);
            this.dSkinBaseControl5.Name = "dSkinBaseControl5";
            this.dSkinBaseControl5.Size = new System.Drawing.Size(250, 26);
            this.dSkinBaseControl5.TabIndex = 143;
            this.dSkinBaseControl5.Text = "dSkinBaseControl5";
            // 
            // ucSelectItemDropDown_my
            // 
            this.ucSelectItemDropDown_my.AutoSize = false;
            this.ucSelectItemDropDown_my.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucSelectItemDropDown_my.DataMember = "TextValue";
            this.ucSelectItemDropDown_my.DefaultFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.ucSelectItemDropDown_my.DefaultText = "请选择";
            this.ucSelectItemDropDown_my.DisBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.ucSelectItemDropDown_my.DisBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ucSelectItemDropDown_my.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucSelectItemDropDown_my.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.ucSelectItemDropDown_my.HovBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.ucSelectItemDropDown_my.IconHov = null;
            this.ucSelectItemDropDown_my.IconNor = null;
            this.ucSelectItemDropDown_my.IsButton = false;
            this.ucSelectItemDropDown_my.IsInsertDefaultItem = true;
            this.ucSelectItemDropDown_my.Location = new System.Drawing.Point(0, 0);
            this.ucSelectItemDropDown_my.Name = "ucSelectItemDropDown_my";
            this.ucSelectItemDropDown_my.NorBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.ucSelectItemDropDown_my.SearchText = "";
            this.ucSelectItemDropDown_my.ShowButton = false;
            this.ucSelectItemDropDown_my.ShowSearch = false;
            this.ucSelectItemDropDown_my.Size = new System.Drawing.Size(250, 26);
            // 
            // dSkinPictureBox15
            // 
            this.dSkinPictureBox15.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dSkinPictureBox15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.dSkinPictureBox15.Image = null;
            this.dSkinPictureBox15.Images = null;
            this.dSkinPictureBox15.Location = new System.Drawing.Point(20, 51);
            this.dSkinPictureBox15.Name = "dSkinPictureBox15";
            this.dSkinPictureBox15.Size = new System.Drawing.Size(320, 1);
            this.dSkinPictureBox15.TabIndex = 2;
            this.dSkinPictureBox15.Text = "dSkinPictureBox15";
            // 
            // dSkinLabel13
            // 
            this.dSkinLabel13.AutoSize = false;
            this.dSkinLabel13.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.dSkinLabel13.Location = new System.Drawing.Point(15, 16);
            this.dSkinLabel13.Name = "dSkinLabel13";
            this.dSkinLabel13.Size = new System.Drawing.Size(66, 20);
            this.dSkinLabel13.TabIndex = 0;
            this.dSkinLabel13.Text = "添加人:";
            this.dSkinLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnl_Tags
            // 
            this.pnl_Tags.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Tags.Controls.Add(this.bnt_TagsManage);
            this.pnl_Tags.Controls.Add(this.listBox_Tag);
            this.pnl_Tags.Controls.Add(this.dSkinPictureBox1);
            this.pnl_Tags.Controls.Add(this.dSkinLabel1);
            this.pnl_Tags.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Tags.Location = new System.Drawing.Point(0, 0);
            this.pnl_Tags.Name = "pnl_Tags";
            this.pnl_Tags.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_Tags.RightBottom")));
            this.pnl_Tags.Size = new System.Drawing.Size(360, 82);
            this.pnl_Tags.TabIndex = 0;
            this.pnl_Tags.Text = "";
            this.pnl_Tags.SizeChanged += new System.EventHandler(this.pnl_SizeChanged);
            this.pnl_Tags.Click += new System.EventHandler(this.pnl_City_Click);
            // 
            // bnt_TagsManage
            // 
            this.bnt_TagsManage.AdaptImage = true;
            this.bnt_TagsManage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bnt_TagsManage.BaseColor = System.Drawing.Color.Transparent;
            this.bnt_TagsManage.BaseColorDis = System.Drawing.Color.Empty;
            this.bnt_TagsManage.ButtonBorderColor = System.Drawing.Color.Transparent;
            this.bnt_TagsManage.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.bnt_TagsManage.ButtonBorderPenHov = null;
            this.bnt_TagsManage.ButtonBorderWidth = 1;
            this.bnt_TagsManage.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.BottomHorizontal;
            this.bnt_TagsManage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bnt_TagsManage.DialogResult = System.Windows.Forms.DialogResult.None;
            this.bnt_TagsManage.DisIcon = null;
            this.bnt_TagsManage.DisImage = null;
            this.bnt_TagsManage.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bnt_TagsManage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.bnt_TagsManage.ForeColorDis = System.Drawing.Color.Empty;
            this.bnt_TagsManage.HoverColor = System.Drawing.Color.Empty;
            this.bnt_TagsManage.HoverIcon = global::EVLAVAN.HR.Main.Properties.Resources.ic_label4_hov;
            this.bnt_TagsManage.HoverImage = null;
            this.bnt_TagsManage.HoverIsShowButtonBorder = false;
            this.bnt_TagsManage.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.bnt_TagsManage.HoverTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.bnt_TagsManage.Icon = global::EVLAVAN.HR.Main.Properties.Resources.ic_label4_nor;
            this.bnt_TagsManage.IconLocationType = EVLAVAN.HR.Controls.ButtonIconLocationType.Left;
            this.bnt_TagsManage.IconPadding = 0;
            this.bnt_TagsManage.IconTopPadding = 5;
            this.bnt_TagsManage.IconToTextPadding = 0;
            this.bnt_TagsManage.IsAutoCreatButtonBorderPenNor = false;
            this.bnt_TagsManage.IsDrawText = false;
            this.bnt_TagsManage.IsIconLeftToRight = true;
            this.bnt_TagsManage.IsShowText = true;
            this.bnt_TagsManage.Location = new System.Drawing.Point(294, 46);
            this.bnt_TagsManage.Name = "bnt_TagsManage";
            this.bnt_TagsManage.NormalImage = null;
            this.bnt_TagsManage.PressColor = System.Drawing.Color.Empty;
            this.bnt_TagsManage.PressedIcon = global::EVLAVAN.HR.Main.Properties.Resources.ic_label4_hov;
            this.bnt_TagsManage.PressedImage = null;
            this.bnt_TagsManage.PressedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.bnt_TagsManage.Radius = 10;
            this.bnt_TagsManage.ShowButtonBorder = false;
            this.bnt_TagsManage.Size = new System.Drawing.Size(45, 20);
            this.bnt_TagsManage.TabIndex = 3;
            this.bnt_TagsManage.Text = "管理";
            this.bnt_TagsManage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.bnt_TagsManage.TextPadding = 0;
            this.bnt_TagsManage.Click += new System.EventHandler(this.bnt_TagsManage_Click);
            // 
            // listBox_Tag
            // 
            this.listBox_Tag.BackColor = System.Drawing.Color.Transparent;
            this.listBox_Tag.EnabledFloat = true;
            this.listBox_Tag.IsAutoHeight = true;
            this.listBox_Tag.IsBoom = true;
            this.listBox_Tag.Location = new System.Drawing.Point(80, 10);
            this.listBox_Tag.Name = "listBox_Tag";
            this.listBox_Tag.ScrollBarWidth = 8;
            this.listBox_Tag.ShowCount = 10;
            this.listBox_Tag.ShowScrollBar = false;
            this.listBox_Tag.Size = new System.Drawing.Size(260, 30);
            this.listBox_Tag.TabIndex = 4;
            this.listBox_Tag.Text = "smListBox1";
            this.listBox_Tag.Ulmul = true;
            this.listBox_Tag.Value = 0D;
            this.listBox_Tag.ItemSelectedChanged += new System.EventHandler<DSkin.DirectUI.DuiControlEventArgs>(this.listBox_Tag_ItemSelectedChanged);
            this.listBox_Tag.ItemRemoved += new System.EventHandler<DSkin.DirectUI.DuiControlEventArgs>(this.listBox_Tag_ItemRemoved);
            this.listBox_Tag.SizeChanged += new System.EventHandler(this.listBox_Tag_SizeChanged);
            // 
            // dSkinPictureBox1
            // 
            this.dSkinPictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dSkinPictureBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.dSkinPictureBox1.Image = null;
            this.dSkinPictureBox1.Images = null;
            this.dSkinPictureBox1.Location = new System.Drawing.Point(20, 81);
            this.dSkinPictureBox1.Name = "dSkinPictureBox1";
            this.dSkinPictureBox1.Size = new System.Drawing.Size(320, 1);
            this.dSkinPictureBox1.TabIndex = 2;
            this.dSkinPictureBox1.Text = "dSkinPictureBox1";
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.AutoSize = false;
            this.dSkinLabel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.dSkinLabel1.Location = new System.Drawing.Point(15, 16);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(66, 20);
            this.dSkinLabel1.TabIndex = 0;
            this.dSkinLabel1.Text = "标签:";
            this.dSkinLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // duiBaseControl2
            // 
            this.duiBaseControl2.AutoSize = false;
            this.duiBaseControl2.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.shadow_Condition2;
            this.duiBaseControl2.DesignModeCanMove = false;
            this.duiBaseControl2.DesignModeCanResize = false;
            this.duiBaseControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.duiBaseControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiBaseControl2.Location = new System.Drawing.Point(0, 0);
            this.duiBaseControl2.Name = "duiBaseControl2";
            this.duiBaseControl2.Size = new System.Drawing.Size(360, 8);
            // 
            // duiBaseControl1
            // 
            this.duiBaseControl1.AutoSize = false;
            this.duiBaseControl1.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.shadow_Condition;
            this.duiBaseControl1.DesignModeCanMove = false;
            this.duiBaseControl1.DesignModeCanResize = false;
            this.duiBaseControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.duiBaseControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiBaseControl1.Location = new System.Drawing.Point(335, 0);
            this.duiBaseControl1.Name = "duiBaseControl1";
            this.duiBaseControl1.Size = new System.Drawing.Size(25, 822);
            // 
            // pnl_Main
            // 
            this.pnl_Main.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.pnl_Main.Controls.Add(this.pnl_mid);
            this.pnl_Main.Controls.Add(this.pnl_Top);
            this.pnl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Main.DUIControls.AddRange(new DSkin.DirectUI.DuiBaseControl[] {
            this.duiBaseControl1});
            this.pnl_Main.Location = new System.Drawing.Point(0, 0);
            this.pnl_Main.Name = "pnl_Main";
            this.pnl_Main.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_Main.RightBottom")));
            this.pnl_Main.Size = new System.Drawing.Size(360, 822);
            this.pnl_Main.TabIndex = 2;
            this.pnl_Main.Text = "";
            // 
            // dbtn_MinLeft
            // 
            this.dbtn_MinLeft.AdaptImage = true;
            this.dbtn_MinLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dbtn_MinLeft.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.dbtn_MinLeft.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dbtn_MinLeft.ButtonBorderColor = System.Drawing.Color.Transparent;
            this.dbtn_MinLeft.ButtonBorderWidth = 1;
            this.dbtn_MinLeft.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dbtn_MinLeft.DialogResult = System.Windows.Forms.DialogResult.None;
            this.dbtn_MinLeft.HoverColor = System.Drawing.Color.Empty;
            this.dbtn_MinLeft.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.btn_Take_back_hov;
            this.dbtn_MinLeft.IsDrawText = false;
            this.dbtn_MinLeft.Location = new System.Drawing.Point(328, 239);
            this.dbtn_MinLeft.Name = "dbtn_MinLeft";
            this.dbtn_MinLeft.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.btn_Take_back_nor;
            this.dbtn_MinLeft.PressColor = System.Drawing.Color.Empty;
            this.dbtn_MinLeft.PressedImage = global::EVLAVAN.HR.Main.Properties.Resources.btn_Take_back_hov;
            this.dbtn_MinLeft.Radius = 10;
            this.dbtn_MinLeft.RoundStyle = DSkin.Common.RoundStyle.RightHalfRound;
            this.dbtn_MinLeft.ShowButtonBorder = true;
            this.dbtn_MinLeft.Size = new System.Drawing.Size(20, 75);
            this.dbtn_MinLeft.TabIndex = 12;
            this.dbtn_MinLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dbtn_MinLeft.TextPadding = 0;
            this.dbtn_MinLeft.Click += new System.EventHandler(this.dbtn_MinLeft_Click);
            // 
            // ucCondition_new
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.dbtn_MinLeft);
            this.Controls.Add(this.pnl_Main);
            this.Name = "ucCondition_new";
            this.Size = new System.Drawing.Size(360, 822);
            this.Load += new System.EventHandler(this.ucCondition_new_Load);
            this.SizeChanged += new System.EventHandler(this.ucCondition_new_SizeChanged);
            this.Click += new System.EventHandler(this.pnl_City_Click);
            this.pnl_Top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ucConditionFolderDrop_My.InnerListBox)).EndInit();
            this.ucConditionFolderDrop_My.ResumeLayout();
            this.pnl_mid.ResumeLayout(false);
            this.pnl_new_scroll.ResumeLayout(false);
            this.pnl_addTime.ResumeLayout(false);
            this.duiDateTime_AddTime.ResumeLayout();
            this.pnl_updateTime.ResumeLayout(false);
            this.duiDateTime_UpdateTime.ResumeLayout();
            this.pnl_source.ResumeLayout(false);
            this.ddl_Source.ResumeLayout();
            this.pnl_age.ResumeLayout(false);
            this.dd_age_end.ResumeLayout();
            this.dd_age_begin.ResumeLayout();
            this.pnl_work_time.ResumeLayout(false);
            this.dd_work_end.ResumeLayout();
            this.dd_work_begin.ResumeLayout();
            this.pnl_sex.ResumeLayout(false);
            this.smselectList_Sex.DuiDropDownList.ResumeLayout();
            ((System.ComponentModel.ISupportInitialize)(this.smselectList_Sex)).EndInit();
            this.pnl_live.ResumeLayout(false);
            this.smselectList_Live.DuiDropDownList.ResumeLayout();
            ((System.ComponentModel.ISupportInitialize)(this.smselectList_Live)).EndInit();
            this.pnl_City.ResumeLayout(false);
            this.smselectList_City.DuiDropDownList.ResumeLayout();
            ((System.ComponentModel.ISupportInitialize)(this.smselectList_City)).EndInit();
            this.pnl_Education.ResumeLayout(false);
            this.smselectList_Education.DuiDropDownList.ResumeLayout();
            ((System.ComponentModel.ISupportInitialize)(this.smselectList_Education)).EndInit();
            this.pnl_last_job_title.ResumeLayout(false);
            this.ddl_last_job_title.ResumeLayout();
            this.pnl_De_job_title.ResumeLayout(false);
            this.ddl_de_job_title.ResumeLayout();
            this.pnl_position.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ucPositionDropDown_my.InnerListBox)).EndInit();
            this.ucPositionDropDown_my.ResumeLayout();
            this.pnl_channelAccount.ResumeLayout(false);
            this.ddl_ChannelAccount.ResumeLayout();
            this.pnl_addPerson.ResumeLayout(false);
            this.ucSelectItemDropDown_my.ResumeLayout();
            this.pnl_Tags.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBox_Tag)).EndInit();
            this.pnl_Main.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.IContainer components = null;
        private DSkin.Controls.DSkinPanel pnl_Top;
        private DSkin.Controls.DSkinBaseControl baseCtrl_Select;
        private EVLAVAN.HR.Main.usContrl.ucConditionFolderDrop ucConditionFolderDrop_My;
        private DSkin.Controls.DSkinPanel pnl_mid;
        private DSkin.Controls.DSkinNewPanel pnl_new_scroll;
        private DSkin.Controls.DSkinPanel pnl_temp;
        private DSkin.Controls.DSkinPanel pnl_addTime;
        private DSkin.Controls.DSkinBaseControl btn_SetTime;
        private EVLAVAN.HR.Controls.DirectUI.SmDuiDateTimePicker duiDateTime_AddTime;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox8;
        private DSkin.Controls.DSkinLabel dSkinLabel8;
        private DSkin.Controls.DSkinPanel pnl_updateTime;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl2;
        private EVLAVAN.HR.Controls.DirectUI.SmDuiDateTimePicker duiDateTime_UpdateTime;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox11;
        private DSkin.Controls.DSkinLabel dSkinLabel9;
        private DSkin.Controls.DSkinPanel pnl_source;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl1;
        private EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList ddl_Source;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox7;
        private DSkin.Controls.DSkinLabel dSkinLabel7;
        private DSkin.Controls.DSkinPanel pnl_age;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl10;
        private EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList dd_age_end;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl11;
        private EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList dd_age_begin;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox10;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox6;
        private DSkin.Controls.DSkinLabel dSkinLabel6;
        private DSkin.Controls.DSkinPanel pnl_work_time;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl9;
        private EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList dd_work_end;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl8;
        private EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList dd_work_begin;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox9;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox5;
        private DSkin.Controls.DSkinLabel dSkinLabel5;
        private DSkin.Controls.DSkinPanel pnl_sex;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl13;
        private EVLAVAN.HR.Controls.DirectUI.SmDuiSelectList smselectList_Sex;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox4;
        private DSkin.Controls.DSkinLabel dSkinLabel4;
        private DSkin.Controls.DSkinPanel pnl_live;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl12;
        private EVLAVAN.HR.Controls.DirectUI.SmDuiSelectList smselectList_Live;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox14;
        private DSkin.Controls.DSkinLabel dSkinLabel12;
        private DSkin.Controls.DSkinPanel pnl_City;
        private DSkin.Controls.DSkinBaseControl duibase_City;
        private EVLAVAN.HR.Controls.DirectUI.SmDuiSelectList smselectList_City;
        private DSkin.Controls.DSkinLabel dSkinLabel3;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox3;
        private DSkin.Controls.DSkinPanel pnl_Education;
        private DSkin.Controls.DSkinBaseControl duibase_Education;
        private EVLAVAN.HR.Controls.DirectUI.SmDuiSelectList smselectList_Education;
        private DSkin.Controls.DSkinLabel dSkinLabel2;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox2;
        private DSkin.Controls.DSkinPanel pnl_last_job_title;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox17;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl7;
        private EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList ddl_last_job_title;
        private DSkin.Controls.DSkinLabel dSkinLabel15;
        private DSkin.Controls.DSkinPanel pnl_De_job_title;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox16;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl6;
        private EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList ddl_de_job_title;
        private DSkin.Controls.DSkinLabel dSkinLabel14;
        private DSkin.Controls.DSkinPanel pnl_position;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl4;
        private EVLAVAN.HR.Main.usContrl.ucPositionDropDown ucPositionDropDown_my;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox13;
        private DSkin.Controls.DSkinLabel dSkinLabel11;
        private DSkin.Controls.DSkinPanel pnl_channelAccount;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl3;
        private EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList ddl_ChannelAccount;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox12;
        private DSkin.Controls.DSkinLabel dSkinLabel10;
        private DSkin.Controls.DSkinPanel pnl_addPerson;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl5;
        private EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList ucSelectItemDropDown_my;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox15;
        private DSkin.Controls.DSkinLabel dSkinLabel13;
        private DSkin.Controls.DSkinPanel pnl_Tags;
        private EVLAVAN.HR.Controls.SmButton bnt_TagsManage;
        private EVLAVAN.HR.Controls.SmListBox listBox_Tag;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox1;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.DirectUI.DuiBaseControl duiBaseControl2;
        private DSkin.DirectUI.DuiBaseControl duiBaseControl1;
        private DSkin.Controls.DSkinPanel pnl_Main;
        private DSkin.Controls.DSkinButton dbtn_MinLeft;
    }
}
