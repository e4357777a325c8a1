namespace EVLAVAN.HR.Main.Forms.Resume
{
    partial class FrmSetPositionStatus
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && ucSetContextMenuStrip_my != null)
            {
                ucSetContextMenuStrip_my.Dispose();
                ucSetContextMenuStrip_my = null;
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            EVLAVAN.HR.Main.Model.JobTitle jobTitle1 = new EVLAVAN.HR.Main.Model.JobTitle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSetPositionStatus));
            this.pnl_main = new DSkin.Controls.DSkinPanel();
            this.ckb_process = new DSkin.Controls.DSkinCheckBox();
            this.ckb_personDemard = new DSkin.Controls.DSkinCheckBox();
            this.btn_clear = new EVLAVAN.HR.Controls.SmButton();
            this.ucButton_SetStatus = new EVLAVAN.HR.Controls.SmButton();
            this.dSkinBaseControl5 = new DSkin.Controls.DSkinBaseControl();
            this.ucSetPositionDropDown_my = new EVLAVAN.HR.Main.usContrl.ucSetPositionDropDown();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pnl_bottom = new DSkin.Controls.DSkinPanel();
            this.btn_sure = new EVLAVAN.HR.Controls.SmButton();
            this.btn_cancel = new EVLAVAN.HR.Controls.SmButton();
            this.lb_msg = new DSkin.Controls.DSkinLabel();
            this.ucSetContextMenuStrip_my = new EVLAVAN.HR.Main.usContrl.Common.ucSetContextMenuStrip();
            this.pnl_load = new DSkin.Controls.DSkinPanel();
            this.lb_txt = new DSkin.Controls.DSkinLabel();
            this.pic_loading = new DSkin.Controls.DSkinPictureBox();
            this.pnl_main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucSetPositionDropDown_my.InnerListBox)).BeginInit();
            this.ucSetPositionDropDown_my.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pnl_bottom.SuspendLayout();
            this.pnl_load.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_main
            // 
            this.pnl_main.BackColor = System.Drawing.Color.Transparent;
            this.pnl_main.Controls.Add(this.ckb_process);
            this.pnl_main.Controls.Add(this.ckb_personDemard);
            this.pnl_main.Controls.Add(this.btn_clear);
            this.pnl_main.Controls.Add(this.ucButton_SetStatus);
            this.pnl_main.Controls.Add(this.dSkinBaseControl5);
            this.pnl_main.Controls.Add(this.dSkinLabel2);
            this.pnl_main.Controls.Add(this.pictureBox2);
            this.pnl_main.Controls.Add(this.dSkinLabel1);
            this.pnl_main.Controls.Add(this.pictureBox1);
            this.pnl_main.Controls.Add(this.pnl_bottom);
            this.pnl_main.Location = new System.Drawing.Point(0, 41);
            this.pnl_main.Name = "pnl_main";
            this.pnl_main.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_main.RightBottom")));
            this.pnl_main.Size = new System.Drawing.Size(560, 233);
            this.pnl_main.TabIndex = 0;
            this.pnl_main.Text = "dSkinPanel1";
            // 
            // ckb_process
            // 
            this.ckb_process.AutoCheck = false;
            this.ckb_process.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ckb_process.Checked = false;
            this.ckb_process.CheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.btn_rb_sel_2x;
            this.ckb_process.CheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.btn_rb_sel_2x;
            this.ckb_process.CheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.btn_rb_sel_2x;
            this.ckb_process.CheckFlagColor = System.Drawing.Color.FromArgb(93, 151, 2);
            this.ckb_process.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.ckb_process.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.ckb_process.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(246, 239, 219);
            this.ckb_process.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(246, 239, 219);
            this.ckb_process.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(239, 226, 188);
            this.ckb_process.CheckRectColor = System.Drawing.Color.DodgerBlue;
            this.ckb_process.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.ckb_process.CheckRectWidth = 16;
            this.ckb_process.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.ckb_process.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ckb_process.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ckb_process.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.ckb_process.IndeterminateHover = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            this.ckb_process.IndeterminateNormal = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            this.ckb_process.IndeterminatePressed = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            this.ckb_process.InnerPaddingWidth = 2;
            this.ckb_process.InnerRectInflate = 3;
            this.ckb_process.Location = new System.Drawing.Point(128, 125);
            this.ckb_process.Name = "ckb_process";
            this.ckb_process.Size = new System.Drawing.Size(103, 21);
            this.ckb_process.SpaceBetweenCheckMarkAndText = 4;
            this.ckb_process.TabIndex = 168;
            this.ckb_process.Tag = "";
            this.ckb_process.Text = "流程状态退回";
            this.ckb_process.TextColorDisabled = System.Drawing.Color.FromArgb(187, 187, 187);
            this.ckb_process.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.ckb_process.UncheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_hov;
            this.ckb_process.UncheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_nor;
            this.ckb_process.UncheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_hov;
            this.ckb_process.CheckedChanged += new System.EventHandler(this.ckb_process_CheckedChanged);
            this.ckb_process.Click += new System.EventHandler(this.ckb_process_Click);
            // 
            // ckb_personDemard
            // 
            this.ckb_personDemard.AutoCheck = false;
            this.ckb_personDemard.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ckb_personDemard.Checked = false;
            this.ckb_personDemard.CheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.btn_rb_sel_2x;
            this.ckb_personDemard.CheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.btn_rb_sel_2x;
            this.ckb_personDemard.CheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.btn_rb_sel_2x;
            this.ckb_personDemard.CheckFlagColor = System.Drawing.Color.FromArgb(93, 151, 2);
            this.ckb_personDemard.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.ckb_personDemard.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.ckb_personDemard.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(246, 239, 219);
            this.ckb_personDemard.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(246, 239, 219);
            this.ckb_personDemard.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(239, 226, 188);
            this.ckb_personDemard.CheckRectColor = System.Drawing.Color.DodgerBlue;
            this.ckb_personDemard.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.ckb_personDemard.CheckRectWidth = 16;
            this.ckb_personDemard.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.ckb_personDemard.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ckb_personDemard.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ckb_personDemard.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.ckb_personDemard.IndeterminateHover = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            this.ckb_personDemard.IndeterminateNormal = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            this.ckb_personDemard.IndeterminatePressed = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            this.ckb_personDemard.InnerPaddingWidth = 2;
            this.ckb_personDemard.InnerRectInflate = 3;
            this.ckb_personDemard.Location = new System.Drawing.Point(128, 60);
            this.ckb_personDemard.Name = "ckb_personDemard";
            this.ckb_personDemard.Size = new System.Drawing.Size(103, 21);
            this.ckb_personDemard.SpaceBetweenCheckMarkAndText = 4;
            this.ckb_personDemard.TabIndex = 167;
            this.ckb_personDemard.Tag = "";
            this.ckb_personDemard.Text = "职位退回";
            this.ckb_personDemard.TextColorDisabled = System.Drawing.Color.FromArgb(187, 187, 187);
            this.ckb_personDemard.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.ckb_personDemard.UncheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_hov;
            this.ckb_personDemard.UncheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_nor;
            this.ckb_personDemard.UncheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_hov;
            this.ckb_personDemard.CheckedChanged += new System.EventHandler(this.ckb_personDemard_CheckedChanged);
            this.ckb_personDemard.Click += new System.EventHandler(this.ckb_personDemard_Click);
            // 
            // btn_clear
            // 
            this.btn_clear.BackColor = System.Drawing.Color.White;
            this.btn_clear.BaseColor = System.Drawing.Color.Empty;
            this.btn_clear.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_clear.ButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_clear.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_clear.ButtonBorderPenHov = null;
            this.btn_clear.ButtonBorderWidth = 0;
            this.btn_clear.ButtonStyle = default(EVLAVAN.HR.Controls.ButtonStyle);
            this.btn_clear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_clear.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_clear.DisIcon = null;
            this.btn_clear.DisImage = null;
            this.btn_clear.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_clear.ForeColor = System.Drawing.Color.FromArgb(254, 153, 153, 153);
            this.btn_clear.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_clear.HoverColor = System.Drawing.Color.Empty;
            this.btn_clear.HoverIcon = global::EVLAVAN.HR.Main.Properties.Resources.ic_delete_position_hov;
            this.btn_clear.HoverImage = null;
            this.btn_clear.HoverIsShowButtonBorder = false;
            this.btn_clear.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_clear.HoverTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_clear.Icon = global::EVLAVAN.HR.Main.Properties.Resources.ic_delete_position_nor;
            this.btn_clear.IconLocationType = 1;
            this.btn_clear.IconPadding = 0;
            this.btn_clear.IconTopPadding = 5;
            this.btn_clear.IconToTextPadding = 5;
            this.btn_clear.IsAutoCreatButtonBorderPenNor = false;
            this.btn_clear.IsDrawText = false;
            this.btn_clear.IsIconLeftToRight = true;
            this.btn_clear.IsShowText = true;
            this.btn_clear.Location = new System.Drawing.Point(439, 126);
            this.btn_clear.Name = "btn_clear";
            this.btn_clear.NormalImage = null;
            this.btn_clear.PressColor = System.Drawing.Color.White;
            this.btn_clear.PressedIcon = null;
            this.btn_clear.PressedImage = null;
            this.btn_clear.PressedTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_clear.Radius = 10;
            this.btn_clear.ShowButtonBorder = false;
            this.btn_clear.Size = new System.Drawing.Size(95, 20);
            this.btn_clear.TabIndex = 154;
            this.btn_clear.Text = "清空";
            this.btn_clear.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_clear.TextPadding = 0;
            this.btn_clear.Click += new System.EventHandler(this.btn_clear_Click);
            // 
            // ucButton_SetStatus
            // 
            this.ucButton_SetStatus.AdaptImage = true;
            this.ucButton_SetStatus.BaseColor = System.Drawing.Color.Empty;
            this.ucButton_SetStatus.BaseColorDis = System.Drawing.Color.Empty;
            this.ucButton_SetStatus.ButtonBorderColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.ucButton_SetStatus.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.ucButton_SetStatus.ButtonBorderPenHov = null;
            this.ucButton_SetStatus.ButtonBorderWidth = 1;
            this.ucButton_SetStatus.ButtonStyle = default(EVLAVAN.HR.Controls.ButtonStyle);
            this.ucButton_SetStatus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucButton_SetStatus.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ucButton_SetStatus.DisIcon = null;
            this.ucButton_SetStatus.DisImage = null;
            this.ucButton_SetStatus.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucButton_SetStatus.ForeColor = System.Drawing.Color.FromArgb(254, 187, 187, 187);
            this.ucButton_SetStatus.ForeColorDis = System.Drawing.Color.Empty;
            this.ucButton_SetStatus.HoverColor = System.Drawing.Color.White;
            this.ucButton_SetStatus.HoverIcon = global::EVLAVAN.HR.Main.Properties.Resources.pic_putong_xiala;
            this.ucButton_SetStatus.HoverImage = null;
            this.ucButton_SetStatus.HoverIsShowButtonBorder = true;
            this.ucButton_SetStatus.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.ucButton_SetStatus.HoverTextColor = System.Drawing.Color.Empty;
            this.ucButton_SetStatus.Icon = global::EVLAVAN.HR.Main.Properties.Resources.pic_putong_xiala;
            this.ucButton_SetStatus.IconLocationType = 1;
            this.ucButton_SetStatus.IconPadding = 5;
            this.ucButton_SetStatus.IconTopPadding = 5;
            this.ucButton_SetStatus.IconToTextPadding = 10;
            this.ucButton_SetStatus.IsAutoCreatButtonBorderPenNor = false;
            this.ucButton_SetStatus.IsDrawText = false;
            this.ucButton_SetStatus.IsIconLeftToRight = false;
            this.ucButton_SetStatus.IsShowText = true;
            this.ucButton_SetStatus.Location = new System.Drawing.Point(130, 97);
            this.ucButton_SetStatus.Name = "ucButton_SetStatus";
            this.ucButton_SetStatus.NormalImage = null;
            this.ucButton_SetStatus.PressColor = System.Drawing.Color.White;
            this.ucButton_SetStatus.PressedIcon = global::EVLAVAN.HR.Main.Properties.Resources.pic_putong_xiala;
            this.ucButton_SetStatus.PressedImage = null;
            this.ucButton_SetStatus.PressedTextColor = System.Drawing.Color.Empty;
            this.ucButton_SetStatus.Radius = 2;
            this.ucButton_SetStatus.ShowButtonBorder = true;
            this.ucButton_SetStatus.Size = new System.Drawing.Size(400, 26);
            this.ucButton_SetStatus.TabIndex = 153;
            this.ucButton_SetStatus.Text = "暂无状态";
            this.ucButton_SetStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ucButton_SetStatus.TextPadding = 0;
            this.ucButton_SetStatus.Click += new System.EventHandler(this.ucButton_SetStatus_Click);
            // 
            // dSkinBaseControl5
            // 
            this.dSkinBaseControl5.BackColor = System.Drawing.Color.White;
            this.dSkinBaseControl5.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.dSkinBaseControl5.DuiBackgroundRender.Radius = 8;
            this.dSkinBaseControl5.DUIControls.Add(this.ucSetPositionDropDown_my);
            this.dSkinBaseControl5.Location = new System.Drawing.Point(130, 32);
            this.dSkinBaseControl5.Name = "dSkinBaseControl5";
            this.dSkinBaseControl5.Size = new System.Drawing.Size(402, 26);
            this.dSkinBaseControl5.TabIndex = 152;
            this.dSkinBaseControl5.Text = "dSkinBaseControl5";
            // 
            // ucSetPositionDropDown_my
            // 
            this.ucSetPositionDropDown_my.AutoDrawSelecedItem = false;
            this.ucSetPositionDropDown_my.AutoEllipsis = true;
            this.ucSetPositionDropDown_my.BackColor = System.Drawing.Color.White;
            this.ucSetPositionDropDown_my.ButtonBorderColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.ucSetPositionDropDown_my.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucSetPositionDropDown_my.DefaultText = "请选择职位";
            this.ucSetPositionDropDown_my.DisplayMember = null;
            this.ucSetPositionDropDown_my.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucSetPositionDropDown_my.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.ucSetPositionDropDown_my.HoverColor = System.Drawing.Color.White;
            this.ucSetPositionDropDown_my.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.ucSetPositionDropDown_my.InnerListBox.Borders.AllColor = System.Drawing.Color.Silver;
            this.ucSetPositionDropDown_my.InnerListBox.Borders.BottomColor = System.Drawing.Color.Silver;
            this.ucSetPositionDropDown_my.InnerListBox.Borders.LeftColor = System.Drawing.Color.Silver;
            this.ucSetPositionDropDown_my.InnerListBox.Borders.RightColor = System.Drawing.Color.Silver;
            this.ucSetPositionDropDown_my.InnerListBox.Borders.TopColor = System.Drawing.Color.Silver;
            this.ucSetPositionDropDown_my.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.ucSetPositionDropDown_my.InnerListBox.Margin = new System.Windows.Forms.Padding(0);
            this.ucSetPositionDropDown_my.InnerListBox.Name = "";
            this.ucSetPositionDropDown_my.InnerListBox.ScrollBarWidth = 12;
            this.ucSetPositionDropDown_my.InnerListBox.ShowScrollBar = false;
            this.ucSetPositionDropDown_my.InnerListBox.Size = new System.Drawing.Size(0, 25);
            this.ucSetPositionDropDown_my.InnerListBox.TabIndex = 0;
            this.ucSetPositionDropDown_my.InnerListBox.Value = 0D;
            this.ucSetPositionDropDown_my.List_DataSource = null;
            this.ucSetPositionDropDown_my.Location = new System.Drawing.Point(0, 0);
            this.ucSetPositionDropDown_my.Name = "ucSetPositionDropDown_my";
            this.ucSetPositionDropDown_my.PressColor = System.Drawing.Color.White;
            this.ucSetPositionDropDown_my.Radius = 2;
            jobTitle1.area = null;
            jobTitle1.arrival_time = null;
            jobTitle1.cid = null;
            jobTitle1.city = null;
            jobTitle1.count = null;
            jobTitle1.demand_type = null;
            jobTitle1.department = null;
            jobTitle1.departmentId = 0;
            jobTitle1.desc = null;
            jobTitle1.education = null;
            jobTitle1.head = null;
            jobTitle1.head_name = null;
            jobTitle1.id = null;
            jobTitle1.is_full = 0;
            jobTitle1.IsLastData = false;
            jobTitle1.IsSelected = false;
            jobTitle1.job_state = null;
            jobTitle1.job_type_name = null;
            jobTitle1.name = null;
            jobTitle1.province = null;
            jobTitle1.rating_model_id = null;
            jobTitle1.rating_model_name = null;
            jobTitle1.remark = null;
            jobTitle1.salary = null;
            jobTitle1.start_time = null;
            jobTitle1.tags = null;
            jobTitle1.work_year = null;
            this.ucSetPositionDropDown_my.SelectCB = jobTitle1;
            this.ucSetPositionDropDown_my.ShowArrow = false;
            this.ucSetPositionDropDown_my.Size = new System.Drawing.Size(400, 26);
            this.ucSetPositionDropDown_my.TextInnerPadding = new System.Windows.Forms.Padding(18, 0, 0, 0);
            this.ucSetPositionDropDown_my.ToolStripDropDown.BackColor = System.Drawing.Color.White;
            this.ucSetPositionDropDown_my.ToolStripDropDown.BorderColor = System.Drawing.Color.White;
            this.ucSetPositionDropDown_my.ToolStripDropDown.DropShadowEnabled = false;
            this.ucSetPositionDropDown_my.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.ucSetPositionDropDown_my.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.ucSetPositionDropDown_my.ToolStripDropDown.Name = "";
            this.ucSetPositionDropDown_my.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.ucSetPositionDropDown_my.ToolStripDropDown.Resizable = false;
            this.ucSetPositionDropDown_my.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.White;
            this.ucSetPositionDropDown_my.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.ucSetPositionDropDown_my.ToolStripDropDown.Size = new System.Drawing.Size(18, 25);
            this.ucSetPositionDropDown_my.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
            this.ucSetPositionDropDown_my.ValueMember = null;
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel2.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel2.Location = new System.Drawing.Point(53, 99);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(63, 21);
            this.dSkinLabel2.TabIndex = 151;
            this.dSkinLabel2.Text = "流程状态";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::EVLAVAN.HR.Main.Properties.Resources.pic_rec_process;
            this.pictureBox2.Location = new System.Drawing.Point(30, 102);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(16, 16);
            this.pictureBox2.TabIndex = 150;
            this.pictureBox2.TabStop = false;
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel1.Location = new System.Drawing.Point(53, 34);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(63, 21);
            this.dSkinLabel1.TabIndex = 149;
            this.dSkinLabel1.Text = "职位";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::EVLAVAN.HR.Main.Properties.Resources.pic_set_job;
            this.pictureBox1.Location = new System.Drawing.Point(30, 36);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.TabIndex = 148;
            this.pictureBox1.TabStop = false;
            // 
            // pnl_bottom
            // 
            this.pnl_bottom.BackColor = System.Drawing.Color.White;
            this.pnl_bottom.Borders.TopColor = System.Drawing.Color.FromArgb(248, 249, 251);
            this.pnl_bottom.Controls.Add(this.btn_sure);
            this.pnl_bottom.Controls.Add(this.btn_cancel);
            this.pnl_bottom.Controls.Add(this.lb_msg);
            this.pnl_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_bottom.Location = new System.Drawing.Point(0, 163);
            this.pnl_bottom.Name = "pnl_bottom";
            this.pnl_bottom.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_bottom.RightBottom")));
            this.pnl_bottom.Size = new System.Drawing.Size(560, 70);
            this.pnl_bottom.TabIndex = 147;
            this.pnl_bottom.Text = "dSkinPanel2";
            // 
            // btn_sure
            // 
            this.btn_sure.AdaptImage = true;
            this.btn_sure.BaseColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_sure.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_sure.ButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_sure.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_sure.ButtonBorderPenHov = null;
            this.btn_sure.ButtonBorderWidth = 1;
            this.btn_sure.ButtonStyle = default(EVLAVAN.HR.Controls.ButtonStyle);
            this.btn_sure.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_sure.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_sure.DisIcon = null;
            this.btn_sure.DisImage = null;
            this.btn_sure.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_sure.ForeColor = System.Drawing.Color.FromArgb(254, 255, 255, 255);
            this.btn_sure.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_sure.HoverColor = System.Drawing.Color.FromArgb(48, 116, 242);
            this.btn_sure.HoverIcon = null;
            this.btn_sure.HoverImage = null;
            this.btn_sure.HoverIsShowButtonBorder = false;
            this.btn_sure.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_sure.HoverTextColor = System.Drawing.Color.White;
            this.btn_sure.Icon = null;
            this.btn_sure.IconLocationType = 1;
            this.btn_sure.IconPadding = 0;
            this.btn_sure.IconTopPadding = 0;
            this.btn_sure.IconToTextPadding = 0;
            this.btn_sure.IsAutoCreatButtonBorderPenNor = false;
            this.btn_sure.IsDrawText = false;
            this.btn_sure.IsIconLeftToRight = true;
            this.btn_sure.IsShowText = true;
            this.btn_sure.Location = new System.Drawing.Point(287, 19);
            this.btn_sure.Name = "btn_sure";
            this.btn_sure.NormalImage = null;
            this.btn_sure.PressColor = System.Drawing.Color.FromArgb(48, 116, 242);
            this.btn_sure.PressedIcon = null;
            this.btn_sure.PressedImage = null;
            this.btn_sure.PressedTextColor = System.Drawing.Color.White;
            this.btn_sure.Radius = 32;
            this.btn_sure.ShowButtonBorder = true;
            this.btn_sure.Size = new System.Drawing.Size(80, 32);
            this.btn_sure.TabIndex = 154;
            this.btn_sure.Text = "确定";
            this.btn_sure.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_sure.TextPadding = 0;
            this.btn_sure.Click += new System.EventHandler(this.btn_sure_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.AdaptImage = true;
            this.btn_cancel.BackColor = System.Drawing.Color.White;
            this.btn_cancel.BaseColor = System.Drawing.Color.Transparent;
            this.btn_cancel.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_cancel.ButtonBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.btn_cancel.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_cancel.ButtonBorderPenHov = null;
            this.btn_cancel.ButtonBorderWidth = 1;
            this.btn_cancel.ButtonStyle = default(EVLAVAN.HR.Controls.ButtonStyle);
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
            this.btn_cancel.Location = new System.Drawing.Point(187, 19);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.NormalImage = null;
            this.btn_cancel.PressColor = System.Drawing.Color.White;
            this.btn_cancel.PressedIcon = null;
            this.btn_cancel.PressedImage = null;
            this.btn_cancel.PressedTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_cancel.Radius = 32;
            this.btn_cancel.ShowButtonBorder = true;
            this.btn_cancel.Size = new System.Drawing.Size(80, 32);
            this.btn_cancel.TabIndex = 153;
            this.btn_cancel.Text = "取消";
            this.btn_cancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_cancel.TextPadding = 0;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // lb_msg
            // 
            this.lb_msg.AutoSize = false;
            this.lb_msg.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_msg.ForeColor = System.Drawing.Color.FromArgb(251, 76, 77);
            this.lb_msg.Location = new System.Drawing.Point(3, 3);
            this.lb_msg.Name = "lb_msg";
            this.lb_msg.Size = new System.Drawing.Size(555, 16);
            this.lb_msg.TabIndex = 11;
            this.lb_msg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_msg.TextInnerPadding = new System.Windows.Forms.Padding(18, 0, 0, 0);
            this.lb_msg.Visible = false;
            // 
            // ucSetContextMenuStrip_my
            // 
            this.ucSetContextMenuStrip_my.Arrow = System.Drawing.Color.Black;
            this.ucSetContextMenuStrip_my.Back = System.Drawing.Color.White;
            this.ucSetContextMenuStrip_my.BackRadius = 4;
            this.ucSetContextMenuStrip_my.Base = System.Drawing.Color.FromArgb(105, 200, 254);
            this.ucSetContextMenuStrip_my.CheckedImage = null;
            this.ucSetContextMenuStrip_my.DropDownImageSeparator = System.Drawing.Color.FromArgb(197, 197, 197);
            this.ucSetContextMenuStrip_my.Fore = System.Drawing.Color.Black;
            this.ucSetContextMenuStrip_my.HoverFore = System.Drawing.Color.White;
            this.ucSetContextMenuStrip_my.ItemAnamorphosis = true;
            this.ucSetContextMenuStrip_my.ItemBorder = System.Drawing.Color.FromArgb(60, 148, 212);
            this.ucSetContextMenuStrip_my.ItemBorderShow = true;
            this.ucSetContextMenuStrip_my.ItemHover = System.Drawing.Color.FromArgb(60, 148, 212);
            this.ucSetContextMenuStrip_my.ItemPressed = System.Drawing.Color.FromArgb(60, 148, 212);
            this.ucSetContextMenuStrip_my.ItemRadius = 4;
            this.ucSetContextMenuStrip_my.ItemRadiusStyle = DSkin.Common.RoundStyle.All;
            this.ucSetContextMenuStrip_my.ItemSplitter = System.Drawing.Color.FromArgb(60, 148, 212);
            this.ucSetContextMenuStrip_my.Name = "ucSetContextMenuStrip_my";
            this.ucSetContextMenuStrip_my.RadiusStyle = DSkin.Common.RoundStyle.All;
            this.ucSetContextMenuStrip_my.Size = new System.Drawing.Size(61, 4);
            this.ucSetContextMenuStrip_my.SkinAllColor = true;
            this.ucSetContextMenuStrip_my.TitleAnamorphosis = true;
            this.ucSetContextMenuStrip_my.TitleColor = System.Drawing.Color.FromArgb(209, 228, 236);
            this.ucSetContextMenuStrip_my.TitleRadius = 4;
            this.ucSetContextMenuStrip_my.TitleRadiusStyle = DSkin.Common.RoundStyle.All;
            this.ucSetContextMenuStrip_my.RecruitManageStatusItem_Click += new EVLAVAN.HR.Main.usContrl.Common.ucSetContextMenuStrip.MenuEvent(this.ucContextMenuStrip_My_RecruitManageStatusItem_Click);
            // 
            // pnl_load
            // 
            this.pnl_load.BackColor = System.Drawing.Color.White;
            this.pnl_load.Controls.Add(this.lb_txt);
            this.pnl_load.Controls.Add(this.pic_loading);
            this.pnl_load.Location = new System.Drawing.Point(0, 40);
            this.pnl_load.Name = "pnl_load";
            this.pnl_load.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_load.RightBottom")));
            this.pnl_load.Size = new System.Drawing.Size(560, 230);
            this.pnl_load.TabIndex = 169;
            this.pnl_load.Text = "dSkinPanel3";
            // 
            // lb_txt
            // 
            this.lb_txt.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_txt.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lb_txt.Location = new System.Drawing.Point(260, 157);
            this.lb_txt.Name = "lb_txt";
            this.lb_txt.Size = new System.Drawing.Size(50, 18);
            this.lb_txt.TabIndex = 3;
            this.lb_txt.Text = "加载中...";
            // 
            // pic_loading
            // 
            this.pic_loading.Image = global::EVLAVAN.HR.Main.Properties.Resources.pic_loading;
            this.pic_loading.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.pic_loading};
            this.pic_loading.Location = new System.Drawing.Point(238, 56);
            this.pic_loading.Name = "pic_loading";
            this.pic_loading.Size = new System.Drawing.Size(85, 85);
            this.pic_loading.TabIndex = 2;
            this.pic_loading.Text = "dSkinPictureBox1";
            // 
            // FrmSetPositionStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 274);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("resource.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("resource.NormalImage")));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.pnl_main);
            this.Controls.Add(this.pnl_load);
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("resource.HoverImage1")));
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("resource.NormalImage1")));
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(37, 39);
            this.Name = "FrmSetPositionStatus";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("resource.HoverImage2")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("resource.NormalImage2")));
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(37, 39);
            this.Text = "设置职位及状态";
            this.Load += new System.EventHandler(this.FrmSetPositionStatus_Load);
            this.pnl_main.ResumeLayout(false);
            this.pnl_main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucSetPositionDropDown_my.InnerListBox)).EndInit();
            this.ucSetPositionDropDown_my.ResumeLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pnl_bottom.ResumeLayout(false);
            this.pnl_load.ResumeLayout(false);
            this.pnl_load.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DSkin.Controls.DSkinPanel pnl_main;
        private DSkin.Controls.DSkinPanel pnl_bottom;
        private EVLAVAN.HR.Controls.SmButton btn_sure;
        private EVLAVAN.HR.Controls.SmButton btn_cancel;
        private DSkin.Controls.DSkinLabel lb_msg;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinLabel dSkinLabel2;
        private System.Windows.Forms.PictureBox pictureBox2;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl5;
        private EVLAVAN.HR.Main.usContrl.ucSetPositionDropDown ucSetPositionDropDown_my;
        private EVLAVAN.HR.Controls.SmButton ucButton_SetStatus;
        private EVLAVAN.HR.Main.usContrl.Common.ucSetContextMenuStrip ucSetContextMenuStrip_my;
        private EVLAVAN.HR.Controls.SmButton btn_clear;
        private DSkin.Controls.DSkinCheckBox ckb_personDemard;
        private DSkin.Controls.DSkinCheckBox ckb_process;
        private DSkin.Controls.DSkinPanel pnl_load;
        private DSkin.Controls.DSkinLabel lb_txt;
        private DSkin.Controls.DSkinPictureBox pic_loading;
    }
}
