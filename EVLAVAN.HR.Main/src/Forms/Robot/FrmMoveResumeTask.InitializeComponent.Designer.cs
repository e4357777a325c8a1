namespace EVLAVAN.HR.Main.Forms.Robot
{
    public partial class FrmMoveResumeTask : EVLAVAN.HR.Main.Forms.BaseForm.FrmBaseForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMoveResumeTask));
            this.pen_border_nor = new DSkin.Controls.DSkinPen(this.components);
            this.pen_border_hor = new DSkin.Controls.DSkinPen(this.components);
            this.pnl_base = new DSkin.Controls.DSkinPanel();
            this.pnl_main = new DSkin.Controls.DSkinPanel();
            this.pnl_content = new DSkin.Controls.DSkinPanel();
            this.pnl_scroll = new DSkin.Controls.DSkinNewPanel();
            this.pnl_content_bottom = new DSkin.Controls.DSkinPanel();
            this.dSkinLabel4 = new DSkin.Controls.DSkinLabel();
            this.rdb_EveryDay = new DSkin.Controls.DSkinRadioButton();
            this.dSkinLabel7 = new DSkin.Controls.DSkinLabel();
            this.dSkinBaseControl4 = new DSkin.Controls.DSkinBaseControl();
            this.dt_ExcuteTime = new EVLAVAN.HR.Main.usContrl.Common.ucDuiDropDowSchedule();
            this.cb_time = new DSkin.Controls.DSkinComboBox();
            this.duiPictureBox1 = new DSkin.DirectUI.DuiPictureBox();
            this.dSkinLabel6 = new DSkin.Controls.DSkinLabel();
            this.ckb_holiday = new DSkin.Controls.DSkinCheckBox();
            this.rdb_OnlyOneTime = new DSkin.Controls.DSkinRadioButton();
            this.rdb_Custom = new DSkin.Controls.DSkinRadioButton();
            this.rdb_Everyweek = new DSkin.Controls.DSkinRadioButton();
            this.pnl_content_middle = new DSkin.Controls.DSkinPanel();
            this.dSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.btn_SetOtherCondition = new DSkin.Controls.DSkinButton();
            this.pic_setOtherCondition = new DSkin.DirectUI.DuiPictureBox();
            this.lb_setOtherCondition_num = new DSkin.DirectUI.DuiLabel();
            this.dSkinLabel3 = new DSkin.Controls.DSkinLabel();
            this.dSkinBaseControl2 = new DSkin.Controls.DSkinBaseControl();
            this.pnl_from = new DSkin.Controls.DSkinPanel();
            this.btn_SetCondition = new DSkin.Controls.DSkinButton();
            this.pic_setCondition = new DSkin.DirectUI.DuiPictureBox();
            this.lb_setCondition_num = new DSkin.DirectUI.DuiLabel();
            this.baseCtrl_from = new DSkin.Controls.DSkinBaseControl();
            this.duiLabel1 = new DSkin.DirectUI.DuiLabel();
            this.duiBaseControl1 = new DSkin.DirectUI.DuiBaseControl();
            this.duiBaseControl4 = new DSkin.DirectUI.DuiBaseControl();
            this.duiLabel4 = new DSkin.DirectUI.DuiLabel();
            this.ddl_de_job_title = new EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList();
            this.cb_fromFolder = new EVLAVAN.HR.Main.usContrl.ucConditionFolderDropUp();
            this.lb_setCondition = new DSkin.DirectUI.DuiLabel();
            this.pnl_Receive_Direct = new DSkin.Controls.DSkinNewPanel();
            this.flp_direct = new DSkin.Controls.DSkinFlowLayoutPanel();
            this.lb_add_direct = new DSkin.Controls.DSkinLabel();
            this.dSkinPictureBox2 = new DSkin.Controls.DSkinPictureBox();
            this.baseCtrl_Rec_Dierect = new DSkin.Controls.DSkinBaseControl();
            this.duiBaseControl3 = new DSkin.DirectUI.DuiBaseControl();
            this.duiLabel3 = new DSkin.DirectUI.DuiLabel();
            this.cb_Path = new EVLAVAN.HR.Main.usContrl.ucConditionFolderDropUp();
            this.lb_info = new DSkin.Controls.DSkinLabel();
            this.pnl_content_top = new DSkin.Controls.DSkinPanel();
            this.txt_task_name = new EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.dSkinBaseControl1 = new DSkin.Controls.DSkinBaseControl();
            this.pnl_Bottom = new DSkin.Controls.DSkinPanel();
            this.lb_msg = new DSkin.Controls.DSkinLabel();
            this.btn_cancel = new EVLAVAN.HR.Controls.SmButton();
            this.btn_ok = new EVLAVAN.HR.Controls.SmButton();
            this.pnl_loading = new DSkin.Controls.DSkinPanel();
            this.pic_loading = new DSkin.Controls.DSkinPictureBox();
            this.pnl_base.SuspendLayout();
            this.pnl_main.SuspendLayout();
            this.pnl_content.SuspendLayout();
            this.pnl_scroll.SuspendLayout();
            this.pnl_content_bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dt_ExcuteTime.InnerListBox)).BeginInit();
            this.dt_ExcuteTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_time.InnerListBox)).BeginInit();
            this.pnl_content_middle.SuspendLayout();
            this.pic_setOtherCondition.SuspendLayout();
            this.pnl_from.SuspendLayout();
            this.pic_setCondition.SuspendLayout();
            this.ddl_de_job_title.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_fromFolder.InnerListBox)).BeginInit();
            this.cb_fromFolder.SuspendLayout();
            this.pnl_Receive_Direct.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Path.InnerListBox)).BeginInit();
            this.cb_Path.SuspendLayout();
            this.pnl_content_top.SuspendLayout();
            this.pnl_Bottom.SuspendLayout();
            this.pnl_loading.SuspendLayout();
            this.SuspendLayout();
            // 
            // pen_border_nor
            // 
            this.pen_border_nor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.pen_border_nor.CompoundArray = new float[0];
            this.pen_border_nor.DashPattern = new float[] {
        5F,
        5F};
            this.pen_border_nor.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            this.pen_border_nor.EndCap = System.Drawing.Drawing2D.LineCap.Flat;
            // 
            // pen_border_hor
            // 
            this.pen_border_hor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.pen_border_hor.CompoundArray = new float[0];
            this.pen_border_hor.DashPattern = new float[] {
        5F,
        5F};
            this.pen_border_hor.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            this.pen_border_hor.EndCap = System.Drawing.Drawing2D.LineCap.Flat;
            // 
            // pnl_base
            // 
            this.pnl_base.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.pnl_base.BackColor = System.Drawing.Color.Transparent;
            this.pnl_base.Controls.Add(this.pnl_main);
            this.pnl_base.Controls.Add(this.pnl_loading);
            this.pnl_base.Location = new System.Drawing.Point(0, 40);
            this.pnl_base.Name = "pnl_base";
            this.pnl_base.RightBottom = null;
            this.pnl_base.Size = new System.Drawing.Size(821, 610);
            this.pnl_base.TabIndex = 2;
            this.pnl_base.Text = "dskinPanel1";
            // 
            // pnl_main
            // 
            this.pnl_main.BackColor = System.Drawing.Color.White;
            this.pnl_main.Controls.Add(this.pnl_content);
            this.pnl_main.Controls.Add(this.pnl_Bottom);
            this.pnl_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_main.Location = new System.Drawing.Point(0, 0);
            this.pnl_main.Name = "pnl_main";
            this.pnl_main.RightBottom = null;
            this.pnl_main.Size = new System.Drawing.Size(821, 610);
            this.pnl_main.TabIndex = 155;
            this.pnl_main.Text = "dskinPanel1";
            // 
            // pnl_content
            // 
            this.pnl_content.BackColor = System.Drawing.Color.Transparent;
            this.pnl_content.Controls.Add(this.pnl_scroll);
            this.pnl_content.Location = new System.Drawing.Point(0, 0);
            this.pnl_content.Name = "pnl_content";
            this.pnl_content.RightBottom = null;
            this.pnl_content.Size = new System.Drawing.Size(821, 540);
            this.pnl_content.TabIndex = 154;
            this.pnl_content.Text = "dskinPanel1";
            // 
            // pnl_scroll
            // 
            this.pnl_scroll.BackColor = System.Drawing.Color.Transparent;
            this.pnl_scroll.Controls.Add(this.pnl_content_bottom);
            this.pnl_scroll.Controls.Add(this.pnl_content_middle);
            this.pnl_scroll.Controls.Add(this.pnl_content_top);
            this.pnl_scroll.Location = new System.Drawing.Point(0, 0);
            this.pnl_scroll.Name = "pnl_scroll";
            this.pnl_scroll.Size = new System.Drawing.Size(821, 540);
            this.pnl_scroll.TabIndex = 165;
            this.pnl_scroll.Text = "dskinNewPanel1";
            this.pnl_scroll.MouseEnter += new System.EventHandler(this.pnl_content_top_MouseEnter);
            // 
            // pnl_content_bottom
            // 
            this.pnl_content_bottom.BackColor = System.Drawing.Color.Transparent;
            this.pnl_content_bottom.Controls.Add(this.dSkinLabel4);
            this.pnl_content_bottom.Controls.Add(this.rdb_EveryDay);
            this.pnl_content_bottom.Controls.Add(this.dSkinLabel7);
            this.pnl_content_bottom.Controls.Add(this.dSkinBaseControl4);
            this.pnl_content_bottom.Controls.Add(this.cb_time);
            this.pnl_content_bottom.Controls.Add(this.dSkinLabel6);
            this.pnl_content_bottom.Controls.Add(this.ckb_holiday);
            this.pnl_content_bottom.Controls.Add(this.rdb_OnlyOneTime);
            this.pnl_content_bottom.Controls.Add(this.rdb_Custom);
            this.pnl_content_bottom.Controls.Add(this.rdb_Everyweek);
            this.pnl_content_bottom.Location = new System.Drawing.Point(0, 345);
            this.pnl_content_bottom.Name = "pnl_content_bottom";
            this.pnl_content_bottom.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_content_bottom.RightBottom")));
            this.pnl_content_bottom.Size = new System.Drawing.Size(821, 192);
            this.pnl_content_bottom.TabIndex = 165;
            this.pnl_content_bottom.Text = null;
            this.pnl_content_bottom.MouseEnter += new System.EventHandler(this.pnl_content_top_MouseEnter);
            // 
            // dSkinLabel4
            // 
            this.dSkinLabel4.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(74)))), ((int)(((byte)(96)))));
            this.dSkinLabel4.Location = new System.Drawing.Point(30, 13);
            this.dSkinLabel4.Name = "dSkinLabel4";
            this.dSkinLabel4.Size = new System.Drawing.Size(120, 21);
            this.dSkinLabel4.TabIndex = 3;
            this.dSkinLabel4.Text = "设置执行周期";
            // 
            // rdb_EveryDay
            // 
            this.rdb_EveryDay.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdb_EveryDay.Checked = false;
            this.rdb_EveryDay.CheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.pic_radio_sel;
            this.rdb_EveryDay.CheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.pic_radio_sel;
            this.rdb_EveryDay.CheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.pic_radio_sel;
            this.rdb_EveryDay.CheckFlagColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(151)))), ((int)(((byte)(2)))));
            this.rdb_EveryDay.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.rdb_EveryDay.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.rdb_EveryDay.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(239)))), ((int)(((byte)(219)))));
            this.rdb_EveryDay.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(239)))), ((int)(((byte)(219)))));
            this.rdb_EveryDay.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(226)))), ((int)(((byte)(188)))));
            this.rdb_EveryDay.CheckRectColor = System.Drawing.Color.DodgerBlue;
            this.rdb_EveryDay.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.rdb_EveryDay.CheckRectWidth = 14;
            this.rdb_EveryDay.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.rdb_EveryDay.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.rdb_EveryDay.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.rdb_EveryDay.InnerPaddingWidth = 2;
            this.rdb_EveryDay.InnerRectInflate = 4;
            this.rdb_EveryDay.Location = new System.Drawing.Point(144, 126);
            this.rdb_EveryDay.Name = "rdb_EveryDay";
            this.rdb_EveryDay.Size = new System.Drawing.Size(126, 21);
            this.rdb_EveryDay.SpaceBetweenCheckMarkAndText = 5;
            this.rdb_EveryDay.TabIndex = 14;
            this.rdb_EveryDay.Tag = "1";
            this.rdb_EveryDay.Text = "每个工作日";
            this.rdb_EveryDay.TextColorDisabled = System.Drawing.Color.Gray;
            this.rdb_EveryDay.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.rdb_EveryDay.UncheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.pic_radio_hov;
            this.rdb_EveryDay.UncheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.pic_radio_nor;
            this.rdb_EveryDay.UncheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.pic_radio_hov;
            this.rdb_EveryDay.CheckedChanged += new System.EventHandler(this.rdb_EveryDay_CheckedChanged);
            // 
            // dSkinLabel7
            // 
            this.dSkinLabel7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSkinLabel7.Location = new System.Drawing.Point(625, 128);
            this.dSkinLabel7.Name = "dSkinLabel7";
            this.dSkinLabel7.Size = new System.Drawing.Size(29, 18);
            this.dSkinLabel7.TabIndex = 163;
            this.dSkinLabel7.Text = "前执行";
            // 
            // dSkinBaseControl4
            // 
            this.dSkinBaseControl4.DUIControls.AddRange(new DSkin.DirectUI.DuiBaseControl[] {
        this.dt_ExcuteTime});
            this.dSkinBaseControl4.Location = new System.Drawing.Point(29, 43);
            this.dSkinBaseControl4.Name = "dSkinBaseControl4";
            this.dSkinBaseControl4.Size = new System.Drawing.Size(270, 26);
            this.dSkinBaseControl4.TabIndex = 9;
            this.dSkinBaseControl4.Text = "dSkinBaseControl4";
            // 
            // dt_ExcuteTime
            // 
            this.dt_ExcuteTime.BackColor = System.Drawing.Color.White;
            this.dt_ExcuteTime.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.dt_ExcuteTime.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dt_ExcuteTime.DateTimeFormat = "yyyy-MM-dd";
            this.dt_ExcuteTime.DefaultText = "请选择执行时间";
            this.dt_ExcuteTime.DisableIcon = null;
            this.dt_ExcuteTime.DisplayMember = null;
            this.dt_ExcuteTime.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dt_ExcuteTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dt_ExcuteTime.HoverColor = System.Drawing.Color.Empty;
            this.dt_ExcuteTime.HoverIcon = ((System.Drawing.Image)(resources.GetObject("dt_ExcuteTime.HoverIcon")));
            this.dt_ExcuteTime.HoverText = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.dt_ExcuteTime.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dt_ExcuteTime.InnerListBox
            // 
            this.dt_ExcuteTime.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.dt_ExcuteTime.InnerListBox.Borders.AllColor = System.Drawing.Color.Silver;
            this.dt_ExcuteTime.InnerListBox.Borders.BottomColor = System.Drawing.Color.Silver;
            this.dt_ExcuteTime.InnerListBox.Borders.LeftColor = System.Drawing.Color.Silver;
            this.dt_ExcuteTime.InnerListBox.Borders.RightColor = System.Drawing.Color.Silver;
            this.dt_ExcuteTime.InnerListBox.Borders.TopColor = System.Drawing.Color.Silver;
            this.dt_ExcuteTime.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.dt_ExcuteTime.InnerListBox.Name = "";
            this.dt_ExcuteTime.InnerListBox.ScrollBarWidth = 12;
            this.dt_ExcuteTime.InnerListBox.TabIndex = 0;
            this.dt_ExcuteTime.InnerListBox.Value = 0D;
            this.dt_ExcuteTime.IsShowDateTime = true;
            this.dt_ExcuteTime.IsShowPbImg = true;
            this.dt_ExcuteTime.IsShowShortTime = true;
            this.dt_ExcuteTime.IsShowWeek = true;
            this.dt_ExcuteTime.Location = new System.Drawing.Point(0, 0);
            this.dt_ExcuteTime.Name = "dt_ExcuteTime";
            this.dt_ExcuteTime.NormalIcon = ((System.Drawing.Image)(resources.GetObject("dt_ExcuteTime.NormalIcon")));
            this.dt_ExcuteTime.PressColor = System.Drawing.Color.White;
            this.dt_ExcuteTime.Radius = 2;
            this.dt_ExcuteTime.SelectDateTime = new System.DateTime(((long)(0)));
            this.dt_ExcuteTime.ShowArrow = false;
            this.dt_ExcuteTime.Size = new System.Drawing.Size(270, 26);
            this.dt_ExcuteTime.Text = "请选择执行时间";
            this.dt_ExcuteTime.TextInnerPadding = new System.Windows.Forms.Padding(26, 0, 0, 0);
            // 
            // dt_ExcuteTime.ToolStripDropDown
            // 
            this.dt_ExcuteTime.ToolStripDropDown.BackColor = System.Drawing.Color.DarkOrange;
            this.dt_ExcuteTime.ToolStripDropDown.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.dt_ExcuteTime.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.dt_ExcuteTime.ToolStripDropDown.MinimumSize = new System.Drawing.Size(0, 0);
            this.dt_ExcuteTime.ToolStripDropDown.Name = "";
            this.dt_ExcuteTime.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.dt_ExcuteTime.ToolStripDropDown.Resizable = false;
            this.dt_ExcuteTime.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            this.dt_ExcuteTime.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.dt_ExcuteTime.ToolStripDropDown.Size = new System.Drawing.Size(0, 0);
            this.dt_ExcuteTime.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
            this.dt_ExcuteTime.ValueMember = null;
            this.dt_ExcuteTime.SelectTimeClick += new EVLAVAN.HR.Controls.Common.SelectTimeEventHandler(this.dt_ExcuteTime_SelectTimeClick);
            // 
            // cb_time
            // 
            this.cb_time.AdaptImage = true;
            this.cb_time.AutoDrawSelecedItem = true;
            this.cb_time.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.cb_time.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.cb_time.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.cb_time.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.cb_time.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.cb_time.ButtonBorderWidth = 1;
            this.cb_time.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cb_time.DisplayMember = null;
            this.cb_time.DuiBackgroundRender.Radius = 4;
            this.cb_time.DUIControls.AddRange(new DSkin.DirectUI.DuiBaseControl[] {
        this.duiPictureBox1});
            this.cb_time.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cb_time.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.cb_time.HoverColor = System.Drawing.Color.Empty;
            this.cb_time.HoverImage = null;
            // 
            // cb_time.InnerListBox
            // 
            this.cb_time.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.cb_time.InnerListBox.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.cb_time.InnerListBox.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.cb_time.InnerListBox.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.cb_time.InnerListBox.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.cb_time.InnerListBox.Borders.TopWidth = 0;
            this.cb_time.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.cb_time.InnerListBox.Name = "";
            this.cb_time.InnerListBox.ScrollBarWidth = 12;
            this.cb_time.InnerListBox.ShowScrollBar = false;
            this.cb_time.InnerListBox.TabIndex = 0;
            this.cb_time.InnerListBox.Value = 0D;
            this.cb_time.IsDrawText = false;
            this.cb_time.ItemHoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.cb_time.Location = new System.Drawing.Point(559, 123);
            this.cb_time.MaxLenght = 400;
            this.cb_time.Name = "cb_time";
            this.cb_time.NormalImage = null;
            this.cb_time.PaddingLeft = 0;
            this.cb_time.PressColor = System.Drawing.Color.White;
            this.cb_time.PressedImage = null;
            this.cb_time.Radius = 2;
            this.cb_time.SelectedIndex = -1;
            this.cb_time.ShowArrow = false;
            this.cb_time.ShowButtonBorder = true;
            this.cb_time.Size = new System.Drawing.Size(60, 26);
            this.cb_time.TabIndex = 162;
            this.cb_time.Text = "dskinComboBox2";
            this.cb_time.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cb_time.TextInnerPadding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.cb_time.TextPadding = 0;
            this.cb_time.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
            this.cb_time.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.cb_time.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.cb_time.ToolStripDropDown.Name = "";
            this.cb_time.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.cb_time.ToolStripDropDown.Resizable = false;
            this.cb_time.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            this.cb_time.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.cb_time.ToolStripDropDown.Size = new System.Drawing.Size(18, 18);
            this.cb_time.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
            this.cb_time.ValueMember = null;
            // 
            // duiPictureBox1
            // 
            this.duiPictureBox1.AutoSize = false;
            this.duiPictureBox1.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_putong_xiala;
            this.duiPictureBox1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiPictureBox1.Images = null;
            this.duiPictureBox1.Location = new System.Drawing.Point(39, 5);
            this.duiPictureBox1.Name = "duiPictureBox1";
            this.duiPictureBox1.Size = new System.Drawing.Size(16, 26);
            this.duiPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.duiPictureBox1.Virtualization = true;
            // 
            // dSkinLabel6
            // 
            this.dSkinLabel6.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(74)))), ((int)(((byte)(96)))));
            this.dSkinLabel6.Location = new System.Drawing.Point(29, 97);
            this.dSkinLabel6.Name = "dSkinLabel6";
            this.dSkinLabel6.Size = new System.Drawing.Size(63, 21);
            this.dSkinLabel6.TabIndex = 12;
            this.dSkinLabel6.Text = "其他条件";
            // 
            // ckb_holiday
            // 
            this.ckb_holiday.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ckb_holiday.Checked = false;
            this.ckb_holiday.CheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.btn_rb_sel_2x;
            this.ckb_holiday.CheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.btn_rb_sel_2x;
            this.ckb_holiday.CheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.btn_rb_sel_2x;
            this.ckb_holiday.CheckFlagColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(151)))), ((int)(((byte)(2)))));
            this.ckb_holiday.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.ckb_holiday.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.ckb_holiday.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(239)))), ((int)(((byte)(219)))));
            this.ckb_holiday.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(239)))), ((int)(((byte)(219)))));
            this.ckb_holiday.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(226)))), ((int)(((byte)(188)))));
            this.ckb_holiday.CheckRectColor = System.Drawing.Color.DodgerBlue;
            this.ckb_holiday.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.ckb_holiday.CheckRectWidth = 16;
            this.ckb_holiday.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.ckb_holiday.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ckb_holiday.Enabled = false;
            this.ckb_holiday.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ckb_holiday.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.ckb_holiday.IndeterminateHover = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            this.ckb_holiday.IndeterminateNormal = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            this.ckb_holiday.IndeterminatePressed = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            this.ckb_holiday.InnerPaddingWidth = 2;
            this.ckb_holiday.InnerRectInflate = 3;
            this.ckb_holiday.Location = new System.Drawing.Point(29, 156);
            this.ckb_holiday.Name = "ckb_holiday";
            this.ckb_holiday.Size = new System.Drawing.Size(122, 21);
            this.ckb_holiday.SpaceBetweenCheckMarkAndText = 11;
            this.ckb_holiday.TabIndex = 161;
            this.ckb_holiday.Tag = "1";
            this.ckb_holiday.Text = "不包含节假日";
            this.ckb_holiday.TextColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.ckb_holiday.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.ckb_holiday.UncheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_hov;
            this.ckb_holiday.UncheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_dis;
            this.ckb_holiday.UncheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_hov;
            // 
            // rdb_OnlyOneTime
            // 
            this.rdb_OnlyOneTime.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdb_OnlyOneTime.Checked = true;
            this.rdb_OnlyOneTime.CheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.pic_radio_sel;
            this.rdb_OnlyOneTime.CheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.pic_radio_sel;
            this.rdb_OnlyOneTime.CheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.pic_radio_sel;
            this.rdb_OnlyOneTime.CheckFlagColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(151)))), ((int)(((byte)(2)))));
            this.rdb_OnlyOneTime.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.rdb_OnlyOneTime.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.rdb_OnlyOneTime.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(239)))), ((int)(((byte)(219)))));
            this.rdb_OnlyOneTime.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(239)))), ((int)(((byte)(219)))));
            this.rdb_OnlyOneTime.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(226)))), ((int)(((byte)(188)))));
            this.rdb_OnlyOneTime.CheckRectColor = System.Drawing.Color.DodgerBlue;
            this.rdb_OnlyOneTime.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.rdb_OnlyOneTime.CheckRectWidth = 14;
            this.rdb_OnlyOneTime.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rdb_OnlyOneTime.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.rdb_OnlyOneTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.rdb_OnlyOneTime.InnerPaddingWidth = 2;
            this.rdb_OnlyOneTime.InnerRectInflate = 4;
            this.rdb_OnlyOneTime.Location = new System.Drawing.Point(29, 126);
            this.rdb_OnlyOneTime.Name = "rdb_OnlyOneTime";
            this.rdb_OnlyOneTime.Size = new System.Drawing.Size(89, 21);
            this.rdb_OnlyOneTime.SpaceBetweenCheckMarkAndText = 5;
            this.rdb_OnlyOneTime.TabIndex = 13;
            this.rdb_OnlyOneTime.Tag = "0";
            this.rdb_OnlyOneTime.Text = "仅限一次";
            this.rdb_OnlyOneTime.TextColorDisabled = System.Drawing.Color.Gray;
            this.rdb_OnlyOneTime.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.rdb_OnlyOneTime.UncheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.pic_radio_hov;
            this.rdb_OnlyOneTime.UncheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.pic_radio_nor;
            this.rdb_OnlyOneTime.UncheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.pic_radio_hov;
            this.rdb_OnlyOneTime.CheckedChanged += new System.EventHandler(this.rdb_EveryDay_CheckedChanged);
            // 
            // rdb_Custom
            // 
            this.rdb_Custom.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdb_Custom.Checked = false;
            this.rdb_Custom.CheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.pic_radio_sel;
            this.rdb_Custom.CheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.pic_radio_sel;
            this.rdb_Custom.CheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.pic_radio_sel;
            this.rdb_Custom.CheckFlagColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(151)))), ((int)(((byte)(2)))));
            this.rdb_Custom.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.rdb_Custom.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.rdb_Custom.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(239)))), ((int)(((byte)(219)))));
            this.rdb_Custom.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(239)))), ((int)(((byte)(219)))));
            this.rdb_Custom.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(226)))), ((int)(((byte)(188)))));
            this.rdb_Custom.CheckRectColor = System.Drawing.Color.DodgerBlue;
            this.rdb_Custom.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.rdb_Custom.CheckRectWidth = 14;
            this.rdb_Custom.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.rdb_Custom.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.rdb_Custom.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.rdb_Custom.InnerPaddingWidth = 2;
            this.rdb_Custom.InnerRectInflate = 4;
            this.rdb_Custom.Location = new System.Drawing.Point(442, 126);
            this.rdb_Custom.Name = "rdb_Custom";
            this.rdb_Custom.Size = new System.Drawing.Size(114, 21);
            this.rdb_Custom.SpaceBetweenCheckMarkAndText = 5;
            this.rdb_Custom.TabIndex = 16;
            this.rdb_Custom.Tag = "3";
            this.rdb_Custom.Text = "请输入天数";
            this.rdb_Custom.TextColorDisabled = System.Drawing.Color.Gray;
            this.rdb_Custom.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.rdb_Custom.UncheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.pic_radio_hov;
            this.rdb_Custom.UncheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.pic_radio_nor;
            this.rdb_Custom.UncheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.pic_radio_hov;
            this.rdb_Custom.CheckedChanged += new System.EventHandler(this.rdb_EveryDay_CheckedChanged);
            // 
            // rdb_Everyweek
            // 
            this.rdb_Everyweek.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdb_Everyweek.Checked = false;
            this.rdb_Everyweek.CheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.pic_radio_sel;
            this.rdb_Everyweek.CheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.pic_radio_sel;
            this.rdb_Everyweek.CheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.pic_radio_sel;
            this.rdb_Everyweek.CheckFlagColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(151)))), ((int)(((byte)(2)))));
            this.rdb_Everyweek.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.rdb_Everyweek.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.rdb_Everyweek.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(239)))), ((int)(((byte)(219)))));
            this.rdb_Everyweek.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(239)))), ((int)(((byte)(219)))));
            this.rdb_Everyweek.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(226)))), ((int)(((byte)(188)))));
            this.rdb_Everyweek.CheckRectColor = System.Drawing.Color.DodgerBlue;
            this.rdb_Everyweek.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.rdb_Everyweek.CheckRectWidth = 14;
            this.rdb_Everyweek.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.rdb_Everyweek.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.rdb_Everyweek.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.rdb_Everyweek.InnerPaddingWidth = 2;
            this.rdb_Everyweek.InnerRectInflate = 4;
            this.rdb_Everyweek.Location = new System.Drawing.Point(293, 126);
            this.rdb_Everyweek.Name = "rdb_Everyweek";
            this.rdb_Everyweek.Size = new System.Drawing.Size(126, 21);
            this.rdb_Everyweek.SpaceBetweenCheckMarkAndText = 5;
            this.rdb_Everyweek.TabIndex = 15;
            this.rdb_Everyweek.Tag = "7";
            this.rdb_Everyweek.Text = "每7天重复";
            this.rdb_Everyweek.TextColorDisabled = System.Drawing.Color.Gray;
            this.rdb_Everyweek.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.rdb_Everyweek.UncheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.pic_radio_hov;
            this.rdb_Everyweek.UncheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.pic_radio_nor;
            this.rdb_Everyweek.UncheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.pic_radio_hov;
            this.rdb_Everyweek.CheckedChanged += new System.EventHandler(this.rdb_EveryDay_CheckedChanged);
            // 
            // pnl_content_middle
            // 
            this.pnl_content_middle.BackColor = System.Drawing.Color.Transparent;
            this.pnl_content_middle.Controls.Add(this.dSkinPictureBox1);
            this.pnl_content_middle.Controls.Add(this.dSkinLabel2);
            this.pnl_content_middle.Controls.Add(this.btn_SetOtherCondition);
            this.pnl_content_middle.Controls.Add(this.dSkinLabel3);
            this.pnl_content_middle.Controls.Add(this.dSkinBaseControl2);
            this.pnl_content_middle.Controls.Add(this.pnl_from);
            this.pnl_content_middle.Controls.Add(this.pnl_Receive_Direct);
            this.pnl_content_middle.Controls.Add(this.lb_info);
            this.pnl_content_middle.Location = new System.Drawing.Point(0, 97);
            this.pnl_content_middle.Name = "pnl_content_middle";
            this.pnl_content_middle.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_content_middle.RightBottom")));
            this.pnl_content_middle.Size = new System.Drawing.Size(821, 248);
            this.pnl_content_middle.TabIndex = 4;
            this.pnl_content_middle.Text = "dskinPanel1";
            this.pnl_content_middle.MouseEnter += new System.EventHandler(this.pnl_content_top_MouseEnter);
            // 
            // dSkinPictureBox1
            // 
            this.dSkinPictureBox1.Image = global::EVLAVAN.HR.Main.Properties.Resources.箭头;
            this.dSkinPictureBox1.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.箭头};
            this.dSkinPictureBox1.Location = new System.Drawing.Point(362, 110);
            this.dSkinPictureBox1.Name = "dSkinPictureBox1";
            this.dSkinPictureBox1.Size = new System.Drawing.Size(94, 7);
            this.dSkinPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.dSkinPictureBox1.TabIndex = 10;
            this.dSkinPictureBox1.Text = "dSkinPictureBox1";
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(74)))), ((int)(((byte)(96)))));
            this.dSkinLabel2.Location = new System.Drawing.Point(29, 13);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(77, 21);
            this.dSkinLabel2.TabIndex = 1;
            this.dSkinLabel2.Text = "简历来源";
            // 
            // btn_SetOtherCondition
            // 
            this.btn_SetOtherCondition.ButtonBorderPen = this.pen_border_nor;
            this.btn_SetOtherCondition.ButtonBorderWidth = 1;
            this.btn_SetOtherCondition.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_SetOtherCondition.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_SetOtherCondition.DUIControls.AddRange(new DSkin.DirectUI.DuiBaseControl[] {
        this.pic_setOtherCondition});
            this.btn_SetOtherCondition.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_SetOtherCondition.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btn_SetOtherCondition.HoverColor = System.Drawing.Color.Empty;
            this.btn_SetOtherCondition.HoverImage = null;
            this.btn_SetOtherCondition.Location = new System.Drawing.Point(354, 125);
            this.btn_SetOtherCondition.Name = "btn_SetOtherCondition";
            this.btn_SetOtherCondition.NormalImage = null;
            this.btn_SetOtherCondition.PressColor = System.Drawing.Color.White;
            this.btn_SetOtherCondition.PressedImage = null;
            this.btn_SetOtherCondition.Radius = 8;
            this.btn_SetOtherCondition.ShowButtonBorder = true;
            this.btn_SetOtherCondition.Size = new System.Drawing.Size(114, 26);
            this.btn_SetOtherCondition.TabIndex = 164;
            this.btn_SetOtherCondition.Text = "所有简历文件夹";
            this.btn_SetOtherCondition.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_SetOtherCondition.TextInnerPadding = new System.Windows.Forms.Padding(0, 0, 15, 0);
            this.btn_SetOtherCondition.TextPadding = 0;
            this.btn_SetOtherCondition.Click += new System.EventHandler(this.btn_SetOtherCondition_Click);
            this.btn_SetOtherCondition.MouseEnter += new System.EventHandler(this.btn_SetCondition_MouseEnter);
            this.btn_SetOtherCondition.MouseLeave += new System.EventHandler(this.btn_SetCondition_MouseLeave);
            // 
            // pic_setOtherCondition
            // 
            this.pic_setOtherCondition.AutoSize = false;
            this.pic_setOtherCondition.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_single;
            this.pic_setOtherCondition.Controls.AddRange(new DSkin.DirectUI.DuiBaseControl[] {
        this.lb_setOtherCondition_num});
            this.pic_setOtherCondition.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_setOtherCondition.Images = null;
            this.pic_setOtherCondition.Location = new System.Drawing.Point(94, 6);
            this.pic_setOtherCondition.Name = "pic_setOtherCondition";
            this.pic_setOtherCondition.Size = new System.Drawing.Size(14, 14);
            this.pic_setOtherCondition.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.pic_setOtherCondition.Virtualization = true;
            // 
            // lb_setOtherCondition_num
            // 
            this.lb_setOtherCondition_num.DesignModeCanMove = false;
            this.lb_setOtherCondition_num.DesignModeCanResize = false;
            this.lb_setOtherCondition_num.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_setOtherCondition_num.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_setOtherCondition_num.ForeColor = System.Drawing.Color.White;
            this.lb_setOtherCondition_num.Location = new System.Drawing.Point(0, 0);
            this.lb_setOtherCondition_num.Name = "lb_setOtherCondition_num";
            this.lb_setOtherCondition_num.Size = new System.Drawing.Size(14, 14);
            this.lb_setOtherCondition_num.Text = "7";
            this.lb_setOtherCondition_num.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_setOtherCondition_num.Virtualization = true;
            // 
            // dSkinLabel3
            // 
            this.dSkinLabel3.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(74)))), ((int)(((byte)(96)))));
            this.dSkinLabel3.Location = new System.Drawing.Point(475, 13);
            this.dSkinLabel3.Name = "dSkinLabel3";
            this.dSkinLabel3.Size = new System.Drawing.Size(120, 21);
            this.dSkinLabel3.TabIndex = 2;
            this.dSkinLabel3.Text = "转移简历至";
            // 
            // dSkinBaseControl2
            // 
            this.dSkinBaseControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dSkinBaseControl2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.dSkinBaseControl2.Location = new System.Drawing.Point(29, 241);
            this.dSkinBaseControl2.Name = "dSkinBaseControl2";
            this.dSkinBaseControl2.Size = new System.Drawing.Size(760, 1);
            this.dSkinBaseControl2.TabIndex = 6;
            this.dSkinBaseControl2.Text = "dSkinBaseControl2";
            // 
            // pnl_from
            // 
            this.pnl_from.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.pnl_from.Controls.Add(this.btn_SetCondition);
            this.pnl_from.Controls.Add(this.baseCtrl_from);
            this.pnl_from.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.pnl_from.DuiBackgroundRender.Radius = 8;
            this.pnl_from.DuiBackgroundRender.RenderBorders = true;
            this.pnl_from.Location = new System.Drawing.Point(29, 38);
            this.pnl_from.Name = "pnl_from";
            this.pnl_from.RightBottom = null;
            this.pnl_from.Size = new System.Drawing.Size(315, 180);
            this.pnl_from.TabIndex = 7;
            this.pnl_from.Text = "dskinPanel1";
            // 
            // btn_SetCondition
            // 
            this.btn_SetCondition.ButtonBorderPen = this.pen_border_nor;
            this.btn_SetCondition.ButtonBorderWidth = 1;
            this.btn_SetCondition.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_SetCondition.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_SetCondition.DUIControls.AddRange(new DSkin.DirectUI.DuiBaseControl[] {
        this.pic_setCondition});
            this.btn_SetCondition.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_SetCondition.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btn_SetCondition.HoverColor = System.Drawing.Color.White;
            this.btn_SetCondition.HoverImage = null;
            this.btn_SetCondition.Location = new System.Drawing.Point(20, 118);
            this.btn_SetCondition.Name = "btn_SetCondition";
            this.btn_SetCondition.NormalImage = null;
            this.btn_SetCondition.PressColor = System.Drawing.Color.White;
            this.btn_SetCondition.PressedImage = null;
            this.btn_SetCondition.Radius = 8;
            this.btn_SetCondition.ShowButtonBorder = true;
            this.btn_SetCondition.Size = new System.Drawing.Size(100, 26);
            this.btn_SetCondition.TabIndex = 165;
            this.btn_SetCondition.Text = "设为备选简历文件夹";
            this.btn_SetCondition.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_SetCondition.TextInnerPadding = new System.Windows.Forms.Padding(0, 0, 25, 0);
            this.btn_SetCondition.TextPadding = 0;
            this.btn_SetCondition.Visible = false;
            this.btn_SetCondition.Click += new System.EventHandler(this.btn_SetCondition_Click);
            this.btn_SetCondition.MouseEnter += new System.EventHandler(this.btn_SetCondition_MouseEnter);
            this.btn_SetCondition.MouseLeave += new System.EventHandler(this.btn_SetCondition_MouseLeave);
            // 
            // pic_setCondition
            // 
            this.pic_setCondition.AutoSize = false;
            this.pic_setCondition.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_beixuan_99;
            this.pic_setCondition.Controls.AddRange(new DSkin.DirectUI.DuiBaseControl[] {
        this.lb_setCondition_num});
            this.pic_setCondition.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_setCondition.Images = null;
            this.pic_setCondition.Location = new System.Drawing.Point(70, 7);
            this.pic_setCondition.Name = "pic_setCondition";
            this.pic_setCondition.Size = new System.Drawing.Size(23, 12);
            this.pic_setCondition.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.pic_setCondition.Virtualization = true;
            // 
            // lb_setCondition_num
            // 
            this.lb_setCondition_num.DesignModeCanMove = false;
            this.lb_setCondition_num.DesignModeCanResize = false;
            this.lb_setCondition_num.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_setCondition_num.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_setCondition_num.ForeColor = System.Drawing.Color.White;
            this.lb_setCondition_num.Location = new System.Drawing.Point(0, 0);
            this.lb_setCondition_num.Name = "lb_setCondition_num";
            this.lb_setCondition_num.Size = new System.Drawing.Size(23, 12);
            this.lb_setCondition_num.Text = "999+";
            this.lb_setCondition_num.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_setCondition_num.Virtualization = true;
            // 
            // baseCtrl_from
            // 
            this.baseCtrl_from.Dock = System.Windows.Forms.DockStyle.Top;
            this.baseCtrl_from.DUIControls.AddRange(new DSkin.DirectUI.DuiBaseControl[] {
        this.duiLabel1,
        this.duiBaseControl1,
        this.duiBaseControl4,
        this.duiLabel4,
        this.ddl_de_job_title,
        this.cb_fromFolder,
        this.lb_setCondition});
            this.baseCtrl_from.Location = new System.Drawing.Point(0, 0);
            this.baseCtrl_from.Name = "baseCtrl_from";
            this.baseCtrl_from.Size = new System.Drawing.Size(315, 180);
            this.baseCtrl_from.TabIndex = 6;
            this.baseCtrl_from.Text = "dSkinBaseControl1";
            // 
            // duiLabel1
            // 
            this.duiLabel1.AutoSize = true;
            this.duiLabel1.DesignModeCanResize = false;
            this.duiLabel1.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.duiLabel1.Location = new System.Drawing.Point(28, 15);
            this.duiLabel1.Name = "duiLabel1";
            this.duiLabel1.Size = new System.Drawing.Size(193, 21);
            this.duiLabel1.Text = "请选择简历存放文件夹";
            // 
            // duiBaseControl1
            // 
            this.duiBaseControl1.AutoSize = false;
            this.duiBaseControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.duiBaseControl1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiBaseControl1.Location = new System.Drawing.Point(20, 20);
            this.duiBaseControl1.Name = "duiBaseControl1";
            this.duiBaseControl1.Size = new System.Drawing.Size(4, 12);
            // 
            // duiBaseControl4
            // 
            this.duiBaseControl4.AutoSize = false;
            this.duiBaseControl4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.duiBaseControl4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiBaseControl4.Location = new System.Drawing.Point(20, 96);
            this.duiBaseControl4.Name = "duiBaseControl4";
            this.duiBaseControl4.Size = new System.Drawing.Size(4, 12);
            // 
            // duiLabel4
            // 
            this.duiLabel4.AutoSize = true;
            this.duiLabel4.DesignModeCanResize = false;
            this.duiLabel4.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.duiLabel4.Location = new System.Drawing.Point(28, 91);
            this.duiLabel4.Name = "duiLabel4";
            this.duiLabel4.Size = new System.Drawing.Size(178, 21);
            this.duiLabel4.Text = "请选择简历所属岗位";
            // 
            // ddl_de_job_title
            // 
            this.ddl_de_job_title.AutoSize = false;
            this.ddl_de_job_title.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ddl_de_job_title.DefaultFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.ddl_de_job_title.DefaultText = "请选择岗位名称";
            this.ddl_de_job_title.DisBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.ddl_de_job_title.DisBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ddl_de_job_title.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ddl_de_job_title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.ddl_de_job_title.HovBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.ddl_de_job_title.IconHov = null;
            this.ddl_de_job_title.IconNor = null;
            this.ddl_de_job_title.IsInsertDefaultItem = true;
            this.ddl_de_job_title.Location = new System.Drawing.Point(20, 117);
            this.ddl_de_job_title.Name = "ddl_de_job_title";
            this.ddl_de_job_title.NorBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.ddl_de_job_title.SearchText = "";
            this.ddl_de_job_title.ShowButton = false;
            this.ddl_de_job_title.ShowSearch = true;
            this.ddl_de_job_title.Size = new System.Drawing.Size(275, 26);
            this.ddl_de_job_title.TextFormat = "{0}";
            // 
            // cb_fromFolder
            // 
            this.cb_fromFolder.AutoDrawSelecedItem = false;
            this.cb_fromFolder.AutoEllipsis = true;
            this.cb_fromFolder.BackColor = System.Drawing.Color.White;
            this.cb_fromFolder.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.cb_fromFolder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_fromFolder.DefaultText = "请选择一个文件夹";
            this.cb_fromFolder.DisplayMember = null;
            this.cb_fromFolder.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cb_fromFolder.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.cb_fromFolder.HoverColor = System.Drawing.Color.White;
            // 
            // cb_fromFolder.InnerListBox
            // 
            this.cb_fromFolder.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.cb_fromFolder.InnerListBox.Borders.AllColor = System.Drawing.Color.Silver;
            this.cb_fromFolder.InnerListBox.Borders.BottomColor = System.Drawing.Color.Silver;
            this.cb_fromFolder.InnerListBox.Borders.LeftColor = System.Drawing.Color.Silver;
            this.cb_fromFolder.InnerListBox.Borders.RightColor = System.Drawing.Color.Silver;
            this.cb_fromFolder.InnerListBox.Borders.TopColor = System.Drawing.Color.Silver;
            this.cb_fromFolder.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.cb_fromFolder.InnerListBox.Margin = new System.Windows.Forms.Padding(0);
            this.cb_fromFolder.InnerListBox.Name = "";
            this.cb_fromFolder.InnerListBox.ScrollBarWidth = 12;
            this.cb_fromFolder.InnerListBox.ShowScrollBar = false;
            this.cb_fromFolder.InnerListBox.Size = new System.Drawing.Size(0, 25);
            this.cb_fromFolder.InnerListBox.TabIndex = 0;
            this.cb_fromFolder.InnerListBox.Value = 0D;
            this.cb_fromFolder.IsShowAddFolderButton = false;
            this.cb_fromFolder.IsShowIcon = false;
            this.cb_fromFolder.List_Chanel = null;
            this.cb_fromFolder.Location = new System.Drawing.Point(20, 40);
            this.cb_fromFolder.Name = "cb_fromFolder";
            this.cb_fromFolder.PressColor = System.Drawing.Color.White;
            this.cb_fromFolder.Radius = 4;
            this.cb_fromFolder.SelectFolder = null;
            this.cb_fromFolder.ShowArrow = false;
            this.cb_fromFolder.ShowItem.AddRange(new EVLAVAN.HR.Common.Enums.EnumFolderCategory[] {
        EVLAVAN.HR.Common.Enums.EnumFolderCategory.compositeFolder,
        EVLAVAN.HR.Common.Enums.EnumFolderCategory.nomalFolder});
            this.cb_fromFolder.Size = new System.Drawing.Size(275, 26);
            this.cb_fromFolder.TextInnerPadding = new System.Windows.Forms.Padding(18, 0, 0, 0);
            this.cb_fromFolder.TitlePrefix = "";
            // 
            // cb_fromFolder.ToolStripDropDown
            // 
            this.cb_fromFolder.ToolStripDropDown.BackColor = System.Drawing.Color.White;
            this.cb_fromFolder.ToolStripDropDown.BorderColor = System.Drawing.Color.White;
            this.cb_fromFolder.ToolStripDropDown.DropShadowEnabled = false;
            this.cb_fromFolder.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.cb_fromFolder.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.cb_fromFolder.ToolStripDropDown.Name = "";
            this.cb_fromFolder.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.cb_fromFolder.ToolStripDropDown.Resizable = false;
            this.cb_fromFolder.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.White;
            this.cb_fromFolder.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.cb_fromFolder.ToolStripDropDown.Size = new System.Drawing.Size(18, 25);
            this.cb_fromFolder.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
            this.cb_fromFolder.ValueMember = null;
            // 
            // lb_setCondition
            // 
            this.lb_setCondition.AutoSize = true;
            this.lb_setCondition.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_setCondition.DesignModeCanResize = false;
            this.lb_setCondition.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_setCondition.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.lb_setCondition.Location = new System.Drawing.Point(212, 94);
            this.lb_setCondition.Name = "lb_setCondition";
            this.lb_setCondition.Size = new System.Drawing.Size(88, 18);
            this.lb_setCondition.Text = "设为备选文件夹";
            this.lb_setCondition.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.lb_setCondition_MouseEnter);
            this.lb_setCondition.MouseLeave += new System.EventHandler(this.lb_setCondition_MouseLeave);
            this.lb_setCondition.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.lb_setCondition_MouseClick);
            // 
            // pnl_Receive_Direct
            // 
            this.pnl_Receive_Direct.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.pnl_Receive_Direct.Controls.Add(this.flp_direct);
            this.pnl_Receive_Direct.Controls.Add(this.lb_add_direct);
            this.pnl_Receive_Direct.Controls.Add(this.dSkinPictureBox2);
            this.pnl_Receive_Direct.Controls.Add(this.baseCtrl_Rec_Dierect);
            this.pnl_Receive_Direct.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.pnl_Receive_Direct.DuiBackgroundRender.Radius = 8;
            this.pnl_Receive_Direct.DuiBackgroundRender.RenderBorders = true;
            this.pnl_Receive_Direct.Location = new System.Drawing.Point(475, 38);
            this.pnl_Receive_Direct.Name = "pnl_Receive_Direct";
            this.pnl_Receive_Direct.Size = new System.Drawing.Size(315, 180);
            this.pnl_Receive_Direct.TabIndex = 8;
            this.pnl_Receive_Direct.Text = "dskinPanel1";
            this.pnl_Receive_Direct.Resize += new System.EventHandler(this.pnl_Receive_Direct_Resize);
            // 
            // flp_direct
            // 
            this.flp_direct.BackColor = System.Drawing.Color.Transparent;
            this.flp_direct.BitmapCache = false;
            this.flp_direct.Location = new System.Drawing.Point(0, 66);
            this.flp_direct.Name = "flp_direct";
            this.flp_direct.RightBottom = ((System.Drawing.Image)(resources.GetObject("flp_direct.RightBottom")));
            this.flp_direct.Size = new System.Drawing.Size(315, 0);
            this.flp_direct.TabIndex = 165;
            // 
            // lb_add_direct
            // 
            this.lb_add_direct.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_add_direct.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_add_direct.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.lb_add_direct.Location = new System.Drawing.Point(214, 17);
            this.lb_add_direct.Name = "lb_add_direct";
            this.lb_add_direct.Size = new System.Drawing.Size(79, 18);
            this.lb_add_direct.TabIndex = 164;
            this.lb_add_direct.Text = "增备选路径";
            this.lb_add_direct.Click += new System.EventHandler(this.lb_add_direct_Click);
            this.lb_add_direct.MouseEnter += new System.EventHandler(this.lb_add_direct_MouseEnter);
            this.lb_add_direct.MouseLeave += new System.EventHandler(this.lb_add_direct_MouseLeave);
            // 
            // dSkinPictureBox2
            // 
            this.dSkinPictureBox2.Image = global::EVLAVAN.HR.Main.Properties.Resources.pic_add_direct;
            this.dSkinPictureBox2.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.pic_add_direct};
            this.dSkinPictureBox2.Location = new System.Drawing.Point(199, 18);
            this.dSkinPictureBox2.Name = "dSkinPictureBox2";
            this.dSkinPictureBox2.Size = new System.Drawing.Size(16, 16);
            this.dSkinPictureBox2.TabIndex = 3;
            this.dSkinPictureBox2.Text = "dSkinPictureBox2";
            // 
            // baseCtrl_Rec_Dierect
            // 
            this.baseCtrl_Rec_Dierect.Dock = System.Windows.Forms.DockStyle.Top;
            this.baseCtrl_Rec_Dierect.DUIControls.AddRange(new DSkin.DirectUI.DuiBaseControl[] {
        this.duiBaseControl3,
        this.duiLabel3,
        this.cb_Path});
            this.baseCtrl_Rec_Dierect.Location = new System.Drawing.Point(0, 0);
            this.baseCtrl_Rec_Dierect.Name = "baseCtrl_Rec_Dierect";
            this.baseCtrl_Rec_Dierect.Size = new System.Drawing.Size(315, 66);
            this.baseCtrl_Rec_Dierect.TabIndex = 0;
            this.baseCtrl_Rec_Dierect.Text = "dSkinBaseControl1";
            // 
            // duiBaseControl3
            // 
            this.duiBaseControl3.AutoSize = false;
            this.duiBaseControl3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.duiBaseControl3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiBaseControl3.Location = new System.Drawing.Point(20, 20);
            this.duiBaseControl3.Name = "duiBaseControl3";
            this.duiBaseControl3.Size = new System.Drawing.Size(4, 12);
            // 
            // duiLabel3
            // 
            this.duiLabel3.AutoSize = true;
            this.duiLabel3.DesignModeCanResize = false;
            this.duiLabel3.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.duiLabel3.Location = new System.Drawing.Point(28, 15);
            this.duiLabel3.Name = "duiLabel3";
            this.duiLabel3.Size = new System.Drawing.Size(164, 21);
            this.duiLabel3.Text = "请选择存放文件夹";
            // 
            // cb_Path
            // 
            this.cb_Path.AutoDrawSelecedItem = false;
            this.cb_Path.AutoEllipsis = true;
            this.cb_Path.BackColor = System.Drawing.Color.White;
            this.cb_Path.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.cb_Path.CanntSelect.AddRange(new EVLAVAN.HR.Common.Enums.EnumFolderId[] {
        EVLAVAN.HR.Common.Enums.EnumFolderId.big_data_folder_id,
        EVLAVAN.HR.Common.Enums.EnumFolderId.recruitment_information});
            this.cb_Path.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_Path.DefaultText = "请选择一个文件夹";
            this.cb_Path.DisplayMember = null;
            this.cb_Path.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cb_Path.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.cb_Path.HoverColor = System.Drawing.Color.White;
            // 
            // cb_Path.InnerListBox
            // 
            this.cb_Path.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.cb_Path.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.cb_Path.InnerListBox.Name = "";
            this.cb_Path.InnerListBox.ScrollBarWidth = 12;
            this.cb_Path.InnerListBox.TabIndex = 0;
            this.cb_Path.InnerListBox.Value = 0D;
            this.cb_Path.IsShowAddFolderButton = false;
            this.cb_Path.IsShowIcon = false;
            this.cb_Path.List_Chanel = null;
            this.cb_Path.Location = new System.Drawing.Point(19, 40);
            this.cb_Path.Name = "cb_Path";
            this.cb_Path.PressColor = System.Drawing.Color.White;
            this.cb_Path.Radius = 4;
            this.cb_Path.SelectFolder = null;
            this.cb_Path.ShowArrow = false;
            this.cb_Path.ShowItem.AddRange(new EVLAVAN.HR.Common.Enums.EnumFolderCategory[] {
        EVLAVAN.HR.Common.Enums.EnumFolderCategory.compositeFolder,
        EVLAVAN.HR.Common.Enums.EnumFolderCategory.nomalFolder});
            this.cb_Path.Size = new System.Drawing.Size(275, 26);
            this.cb_Path.TextInnerPadding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.cb_Path.TitlePrefix = "";
            // 
            // cb_Path.ToolStripDropDown
            // 
            this.cb_Path.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
            this.cb_Path.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.cb_Path.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.cb_Path.ToolStripDropDown.Name = "";
            this.cb_Path.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.cb_Path.ToolStripDropDown.Resizable = false;
            this.cb_Path.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            this.cb_Path.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.cb_Path.ToolStripDropDown.Size = new System.Drawing.Size(18, 18);
            this.cb_Path.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
            this.cb_Path.ValueMember = null;
            this.cb_Path.SelectFolderChange += new System.EventHandler<FolderSelectChangeEventArgs>(this.cb_Path_SelectFolderChange);
            // 
            // lb_info
            // 
            this.lb_info.AutoSize = false;
            this.lb_info.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lb_info.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lb_info.Location = new System.Drawing.Point(363, 92);
            this.lb_info.Name = "lb_info";
            this.lb_info.Size = new System.Drawing.Size(83, 18);
            this.lb_info.TabIndex = 11;
            this.lb_info.Text = "为空时不过滤";
            this.lb_info.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnl_content_top
            // 
            this.pnl_content_top.BackColor = System.Drawing.Color.Transparent;
            this.pnl_content_top.Controls.Add(this.txt_task_name);
            this.pnl_content_top.Controls.Add(this.dSkinLabel1);
            this.pnl_content_top.Controls.Add(this.dSkinBaseControl1);
            this.pnl_content_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_content_top.Location = new System.Drawing.Point(0, 0);
            this.pnl_content_top.Name = "pnl_content_top";
            this.pnl_content_top.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_content_top.RightBottom")));
            this.pnl_content_top.Size = new System.Drawing.Size(821, 98);
            this.pnl_content_top.TabIndex = 3;
            this.pnl_content_top.Text = "dskinPanel1";
            this.pnl_content_top.MouseEnter += new System.EventHandler(this.pnl_content_top_MouseEnter);
            // 
            // txt_task_name
            // 
            this.txt_task_name.BitmapCache = false;
            this.txt_task_name.ClearButtonHover = null;
            this.txt_task_name.ClearButtonNor = null;
            this.txt_task_name.ClearButtonWith = 30;
            this.txt_task_name.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.txt_task_name.DuiBackgroundRender.Radius = 4;
            this.txt_task_name.DuiBackgroundRender.RenderBorders = true;
            this.txt_task_name.Icon = null;
            this.txt_task_name.IconDock = System.Windows.Forms.DockStyle.None;
            this.txt_task_name.IconHover = null;
            this.txt_task_name.IconWidth = 0;
            this.txt_task_name.IsShowClear = false;
            this.txt_task_name.IsShowSplitters = false;
            this.txt_task_name.Location = new System.Drawing.Point(30, 45);
            this.txt_task_name.MaxLength = 40;
            this.txt_task_name.Name = "txt_task_name";
            this.txt_task_name.RightBottom = null;
            this.txt_task_name.Size = new System.Drawing.Size(317, 26);
            this.txt_task_name.SplittersColor = System.Drawing.Color.Empty;
            this.txt_task_name.SplittersHeight = 12;
            this.txt_task_name.TabIndex = 4;
            this.txt_task_name.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_task_name.TextPadding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.txt_task_name.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.txt_task_name.WaterFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_task_name.WaterText = null;
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(74)))), ((int)(((byte)(96)))));
            this.dSkinLabel1.Location = new System.Drawing.Point(30, 20);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(63, 21);
            this.dSkinLabel1.TabIndex = 0;
            this.dSkinLabel1.Text = "任务名称";
            // 
            // dSkinBaseControl1
            // 
            this.dSkinBaseControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dSkinBaseControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.dSkinBaseControl1.Location = new System.Drawing.Point(30, 91);
            this.dSkinBaseControl1.Name = "dSkinBaseControl1";
            this.dSkinBaseControl1.Size = new System.Drawing.Size(760, 1);
            this.dSkinBaseControl1.TabIndex = 5;
            this.dSkinBaseControl1.Text = "dSkinBaseControl1";
            // 
            // pnl_Bottom
            // 
            this.pnl_Bottom.BackColor = System.Drawing.Color.White;
            this.pnl_Bottom.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.pnl_Bottom.Controls.Add(this.lb_msg);
            this.pnl_Bottom.Controls.Add(this.btn_cancel);
            this.pnl_Bottom.Controls.Add(this.btn_ok);
            this.pnl_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_Bottom.Location = new System.Drawing.Point(0, 540);
            this.pnl_Bottom.Name = "pnl_Bottom";
            this.pnl_Bottom.RightBottom = null;
            this.pnl_Bottom.Size = new System.Drawing.Size(821, 70);
            this.pnl_Bottom.TabIndex = 153;
            this.pnl_Bottom.Text = "dskinPanel1";
            // 
            // lb_msg
            // 
            this.lb_msg.AutoSize = false;
            this.lb_msg.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_msg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(75)))), ((int)(((byte)(52)))));
            this.lb_msg.Location = new System.Drawing.Point(148, 1);
            this.lb_msg.Name = "lb_msg";
            this.lb_msg.Size = new System.Drawing.Size(525, 14);
            this.lb_msg.TabIndex = 149;
            this.lb_msg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_cancel
            // 
            this.btn_cancel.AdaptImage = true;
            this.btn_cancel.BaseColor = System.Drawing.Color.Empty;
            this.btn_cancel.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_cancel.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.btn_cancel.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_cancel.ButtonBorderPenHov = null;
            this.btn_cancel.ButtonBorderWidth = 1;
            this.btn_cancel.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.BackColor;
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
            this.btn_cancel.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_cancel.HoverTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_cancel.Icon = null;
            this.btn_cancel.IconLocationType = EVLAVAN.HR.Controls.ButtonIconLocationType.Left;
            this.btn_cancel.IconPadding = 0;
            this.btn_cancel.IconTopPadding = 0;
            this.btn_cancel.IconToTextPadding = 0;
            this.btn_cancel.IsAutoCreatButtonBorderPenNor = false;
            this.btn_cancel.IsDrawText = false;
            this.btn_cancel.IsIconLeftToRight = true;
            this.btn_cancel.IsShowText = true;
            this.btn_cancel.Location = new System.Drawing.Point(321, 19);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.NormalImage = null;
            this.btn_cancel.PressColor = System.Drawing.Color.White;
            this.btn_cancel.PressedIcon = null;
            this.btn_cancel.PressedImage = null;
            this.btn_cancel.PressedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_cancel.Radius = 32;
            this.btn_cancel.ShowButtonBorder = true;
            this.btn_cancel.Size = new System.Drawing.Size(80, 32);
            this.btn_cancel.TabIndex = 148;
            this.btn_cancel.Text = "取消";
            this.btn_cancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_cancel.TextPadding = 0;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // btn_ok
            // 
            this.btn_ok.AdaptImage = true;
            this.btn_ok.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_ok.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_ok.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_ok.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_ok.ButtonBorderPenHov = null;
            this.btn_ok.ButtonBorderWidth = 1;
            this.btn_ok.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.BackColor;
            this.btn_ok.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_ok.DisIcon = null;
            this.btn_ok.DisImage = null;
            this.btn_ok.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_ok.ForeColor = System.Drawing.Color.FromArgb(254, 255, 255, 255);
            this.btn_ok.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_ok.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.btn_ok.HoverIcon = null;
            this.btn_ok.HoverImage = null;
            this.btn_ok.HoverIsShowButtonBorder = true;
            this.btn_ok.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.btn_ok.HoverTextColor = System.Drawing.Color.Empty;
            this.btn_ok.Icon = null;
            this.btn_ok.IconLocationType = EVLAVAN.HR.Controls.ButtonIconLocationType.Left;
            this.btn_ok.IconPadding = 0;
            this.btn_ok.IconTopPadding = 0;
            this.btn_ok.IconToTextPadding = 0;
            this.btn_ok.IsAutoCreatButtonBorderPenNor = false;
            this.btn_ok.IsDrawText = false;
            this.btn_ok.IsIconLeftToRight = true;
            this.btn_ok.IsShowText = true;
            this.btn_ok.Location = new System.Drawing.Point(420, 19);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.NormalImage = null;
            this.btn_ok.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.btn_ok.PressedIcon = null;
            this.btn_ok.PressedImage = null;
            this.btn_ok.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_ok.Radius = 32;
            this.btn_ok.ShowButtonBorder = true;
            this.btn_ok.Size = new System.Drawing.Size(80, 32);
            this.btn_ok.TabIndex = 147;
            this.btn_ok.Text = "确定";
            this.btn_ok.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_ok.TextPadding = 0;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // pnl_loading
            // 
            this.pnl_loading.BackColor = System.Drawing.Color.White;
            this.pnl_loading.Controls.Add(this.pic_loading);
            this.pnl_loading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_loading.Location = new System.Drawing.Point(0, 0);
            this.pnl_loading.Name = "pnl_loading";
            this.pnl_loading.RightBottom = null;
            this.pnl_loading.Size = new System.Drawing.Size(821, 610);
            this.pnl_loading.TabIndex = 156;
            this.pnl_loading.Text = "dskinPanel1";
            this.pnl_loading.Visible = false;
            // 
            // pic_loading
            // 
            this.pic_loading.Image = global::EVLAVAN.HR.Main.Properties.Resources.loading_85;
            this.pic_loading.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.loading_85};
            this.pic_loading.Location = new System.Drawing.Point(355, 265);
            this.pic_loading.Name = "pic_loading";
            this.pic_loading.Size = new System.Drawing.Size(80, 80);
            this.pic_loading.TabIndex = 0;
            this.pic_loading.Text = "dSkinPictureBox1";
            // 
            // FrmMoveResumeTask
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(821, 650);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmMoveResumeTask.CloseBox.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmMoveResumeTask.CloseBox.NormalImage")));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.pnl_base);
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmMoveResumeTask.MaxBox.HoverImage")));
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmMoveResumeTask.MaxBox.NormalImage")));
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(37, 39);
            this.Name = "FrmMoveResumeTask";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmMoveResumeTask.NormalBox.HoverImage")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmMoveResumeTask.NormalBox.NormalImage")));
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(37, 39);
            this.Text = "移动简历任务";
            this.Load += new System.EventHandler(this.FrmMoveResumeTask_Load);
            this.pnl_base.ResumeLayout(false);
            this.pnl_main.ResumeLayout(false);
            this.pnl_content.ResumeLayout(false);
            this.pnl_scroll.ResumeLayout(false);
            this.pnl_content_bottom.ResumeLayout(false);
            this.pnl_content_bottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dt_ExcuteTime.InnerListBox)).EndInit();
            this.dt_ExcuteTime.ResumeLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_time.InnerListBox)).EndInit();
            this.pnl_content_middle.ResumeLayout(false);
            this.pnl_content_middle.PerformLayout();
            this.pic_setOtherCondition.ResumeLayout();
            this.pnl_from.ResumeLayout(false);
            this.pic_setCondition.ResumeLayout();
            this.ddl_de_job_title.ResumeLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_fromFolder.InnerListBox)).EndInit();
            this.cb_fromFolder.ResumeLayout();
            this.pnl_Receive_Direct.ResumeLayout(false);
            this.pnl_Receive_Direct.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Path.InnerListBox)).EndInit();
            this.cb_Path.ResumeLayout();
            this.pnl_content_top.ResumeLayout(false);
            this.pnl_content_top.PerformLayout();
            this.pnl_Bottom.ResumeLayout(false);
            this.pnl_loading.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

    }
}
