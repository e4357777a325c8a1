namespace EVLAVAN.HR.Main.Forms.InterviewAssessment
{
    partial class FrmAssessmentModel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAssessmentModel));
            this.pnl_base = new DSkin.Controls.DSkinPanel();
            this.pnl_main = new DSkin.Controls.DSkinPanel();
            this.pnl_content = new DSkin.Controls.DSkinPanel();
            this.pnl_guide = new DSkin.Controls.DSkinPanel();
            this.btn_guide = new DSkin.Controls.DSkinPictureBox();
            this.dSkinLabel4 = new DSkin.Controls.DSkinLabel();
            this.pnl_Score = new DSkin.Controls.DSkinPanel();
            this.ListBox_score = new DSkin.Controls.DSkinListBox();
            this.rdobtn_Weight = new DSkin.Controls.DSkinRadioButton();
            this.rdobtn_Average = new DSkin.Controls.DSkinRadioButton();
            this.dSkinLabel5 = new DSkin.Controls.DSkinLabel();
            this.btn_Score_tip = new EVLAVAN.HR.Controls.SmDuiButton();
            this.pnl_turn = new DSkin.Controls.DSkinPanel();
            this.base_line = new DSkin.Controls.DSkinBaseControl();
            this.ListBox_turn = new DSkin.Controls.DSkinListBox();
            this.dSkinBaseControl1 = new DSkin.Controls.DSkinBaseControl();
            this.btn_add_turn = new EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList();
            this.lb_turn_msg = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.pnl_name = new DSkin.Controls.DSkinPanel();
            this.txt_mode_name = new EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.pnl_Bottom = new DSkin.Controls.DSkinPanel();
            this.lb_msg = new DSkin.Controls.DSkinLabel();
            this.btn_cancel = new EVLAVAN.HR.Controls.SmButton();
            this.btn_ok = new EVLAVAN.HR.Controls.SmButton();
            this.pnl_loading = new DSkin.Controls.DSkinPanel();
            this.lb_loading = new DSkin.Controls.DSkinLabel();
            this.pic_loading = new DSkin.Controls.DSkinPictureBox();
            this.pnl_base.SuspendLayout();
            this.pnl_main.SuspendLayout();
            this.pnl_content.SuspendLayout();
            this.pnl_guide.SuspendLayout();
            this.pnl_Score.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListBox_score)).BeginInit();
            this.pnl_turn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListBox_turn)).BeginInit();
            this.btn_add_turn.SuspendLayout();
            this.pnl_name.SuspendLayout();
            this.pnl_Bottom.SuspendLayout();
            this.pnl_loading.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_base
            // 
            this.pnl_base.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_base.BackColor = System.Drawing.Color.Transparent;
            this.pnl_base.Controls.Add(this.pnl_main);
            this.pnl_base.Controls.Add(this.pnl_loading);
            this.pnl_base.Location = new System.Drawing.Point(0, 40);
            this.pnl_base.Name = "pnl_base";
            this.pnl_base.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_base.RightBottom")));
            this.pnl_base.Size = new System.Drawing.Size(560, 620);
            this.pnl_base.TabIndex = 2;
            this.pnl_base.Text = "";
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
            this.pnl_main.Size = new System.Drawing.Size(560, 620);
            this.pnl_main.TabIndex = 155;
            this.pnl_main.Text = "";
            this.pnl_main.Visible = false;
            // 
            // pnl_content
            // 
            this.pnl_content.BackColor = System.Drawing.Color.Transparent;
            this.pnl_content.Controls.Add(this.pnl_guide);
            this.pnl_content.Controls.Add(this.pnl_Score);
            this.pnl_content.Controls.Add(this.pnl_turn);
            this.pnl_content.Controls.Add(this.pnl_name);
            this.pnl_content.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_content.Location = new System.Drawing.Point(0, 0);
            this.pnl_content.Name = "pnl_content";
            this.pnl_content.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_content.RightBottom")));
            this.pnl_content.Size = new System.Drawing.Size(560, 550);
            this.pnl_content.TabIndex = 154;
            this.pnl_content.Text = "";
            // 
            // pnl_guide
            // 
            this.pnl_guide.BackColor = System.Drawing.Color.Transparent;
            this.pnl_guide.Controls.Add(this.btn_guide);
            this.pnl_guide.Controls.Add(this.dSkinLabel4);
            this.pnl_guide.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_guide.Location = new System.Drawing.Point(0, 240);
            this.pnl_guide.Name = "pnl_guide";
            this.pnl_guide.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_guide.RightBottom")));
            this.pnl_guide.Size = new System.Drawing.Size(560, 41);
            this.pnl_guide.TabIndex = 3;
            this.pnl_guide.Text = "";
            // 
            // btn_guide
            // 
            this.btn_guide.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_guide.Image = global::EVLAVAN.HR.Main.Properties.Resources.pic_edit_task_hov;
            this.btn_guide.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.pic_edit_task_hov};
            this.btn_guide.Location = new System.Drawing.Point(93, 12);
            this.btn_guide.Name = "btn_guide";
            this.btn_guide.Size = new System.Drawing.Size(16, 16);
            this.btn_guide.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btn_guide.TabIndex = 5;
            this.btn_guide.Text = "";
            this.btn_guide.Click += new System.EventHandler(this.btn_guide_Click);
            // 
            // dSkinLabel4
            // 
            this.dSkinLabel4.Font = new System.Drawing.Font("", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSkinLabel4.Location = new System.Drawing.Point(30, 10);
            this.dSkinLabel4.Name = "dSkinLabel4";
            this.dSkinLabel4.Size = new System.Drawing.Size(63, 21);
            this.dSkinLabel4.TabIndex = 4;
            this.dSkinLabel4.Text = "";
            // 
            // pnl_Score
            // 
            this.pnl_Score.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Score.Controls.Add(this.ListBox_score);
            this.pnl_Score.Controls.Add(this.rdobtn_Weight);
            this.pnl_Score.Controls.Add(this.rdobtn_Average);
            this.pnl_Score.Controls.Add(this.dSkinLabel5);
            this.pnl_Score.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Score.Location = new System.Drawing.Point(0, 160);
            this.pnl_Score.Name = "pnl_Score";
            this.pnl_Score.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_Score.RightBottom")));
            this.pnl_Score.Size = new System.Drawing.Size(560, 80);
            this.pnl_Score.TabIndex = 2;
            this.pnl_Score.Text = "";
            // 
            // ListBox_score
            // 
            this.ListBox_score.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ListBox_score.BackColor = System.Drawing.Color.Transparent;
            this.ListBox_score.EnabledFloat = true;
            this.ListBox_score.Location = new System.Drawing.Point(30, 40);
            this.ListBox_score.Name = "ListBox_score";
            this.ListBox_score.ScrollBarWidth = 12;
            this.ListBox_score.Size = new System.Drawing.Size(516, 40);
            this.ListBox_score.TabIndex = 153;
            this.ListBox_score.Text = "";
            this.ListBox_score.Ulmul = true;
            this.ListBox_score.Value = 0D;
            this.ListBox_score.LayoutContented += new System.EventHandler(this.ListBox_score_LayoutContented);
            // 
            // rdobtn_Weight
            // 
            this.rdobtn_Weight.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdobtn_Weight.Checked = false;
            this.rdobtn_Weight.CheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.btn_radio_sel;
            this.rdobtn_Weight.CheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.btn_radio_sel;
            this.rdobtn_Weight.CheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.btn_radio_sel;
            this.rdobtn_Weight.CheckFlagColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(151)))), ((int)(((byte)(2)))));
            this.rdobtn_Weight.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.rdobtn_Weight.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.rdobtn_Weight.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(239)))), ((int)(((byte)(219)))));
            this.rdobtn_Weight.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(239)))), ((int)(((byte)(219)))));
            this.rdobtn_Weight.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(226)))), ((int)(((byte)(188)))));
            this.rdobtn_Weight.CheckRectColor = System.Drawing.Color.DodgerBlue;
            this.rdobtn_Weight.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.rdobtn_Weight.CheckRectWidth = 14;
            this.rdobtn_Weight.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.rdobtn_Weight.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.rdobtn_Weight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.rdobtn_Weight.InnerPaddingWidth = 2;
            this.rdobtn_Weight.InnerRectInflate = 4;
            this.rdobtn_Weight.Location = new System.Drawing.Point(296, 10);
            this.rdobtn_Weight.Name = "rdobtn_Weight";
            this.rdobtn_Weight.Size = new System.Drawing.Size(100, 21);
            this.rdobtn_Weight.SpaceBetweenCheckMarkAndText = 3;
            this.rdobtn_Weight.TabIndex = 149;
            this.rdobtn_Weight.Tag = "";
            this.rdobtn_Weight.Text = "";
            this.rdobtn_Weight.TextColorDisabled = System.Drawing.Color.Gray;
            this.rdobtn_Weight.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.rdobtn_Weight.UncheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.btn_radio_nor;
            this.rdobtn_Weight.UncheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.btn_radio_nor;
            this.rdobtn_Weight.UncheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.btn_radio_nor;
            this.rdobtn_Weight.CheckStateChanged += new System.EventHandler(this.rdobtn_Weight_CheckStateChanged);
            // 
            // rdobtn_Average
            // 
            this.rdobtn_Average.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdobtn_Average.Checked = true;
            this.rdobtn_Average.CheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.btn_radio_sel;
            this.rdobtn_Average.CheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.btn_radio_sel;
            this.rdobtn_Average.CheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.btn_radio_sel;
            this.rdobtn_Average.CheckFlagColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(151)))), ((int)(((byte)(2)))));
            this.rdobtn_Average.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.rdobtn_Average.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.rdobtn_Average.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(239)))), ((int)(((byte)(219)))));
            this.rdobtn_Average.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(239)))), ((int)(((byte)(219)))));
            this.rdobtn_Average.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(226)))), ((int)(((byte)(188)))));
            this.rdobtn_Average.CheckRectColor = System.Drawing.Color.DodgerBlue;
            this.rdobtn_Average.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.rdobtn_Average.CheckRectWidth = 14;
            this.rdobtn_Average.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rdobtn_Average.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.rdobtn_Average.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.rdobtn_Average.InnerPaddingWidth = 2;
            this.rdobtn_Average.InnerRectInflate = 4;
            this.rdobtn_Average.Location = new System.Drawing.Point(167, 10);
            this.rdobtn_Average.Name = "rdobtn_Average";
            this.rdobtn_Average.Size = new System.Drawing.Size(112, 21);
            this.rdobtn_Average.SpaceBetweenCheckMarkAndText = 3;
            this.rdobtn_Average.TabIndex = 148;
            this.rdobtn_Average.Tag = "";
            this.rdobtn_Average.Text = "";
            this.rdobtn_Average.TextColorDisabled = System.Drawing.Color.Gray;
            this.rdobtn_Average.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.rdobtn_Average.UncheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.btn_radio_nor;
            this.rdobtn_Average.UncheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.btn_radio_nor;
            this.rdobtn_Average.UncheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.btn_radio_nor;
            // 
            // dSkinLabel5
            // 
            this.dSkinLabel5.AutoSize = false;
            this.dSkinLabel5.DUIControls.Add(this.btn_Score_tip);
            this.dSkinLabel5.Font = new System.Drawing.Font("", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSkinLabel5.Location = new System.Drawing.Point(30, 10);
            this.dSkinLabel5.Name = "dSkinLabel5";
            this.dSkinLabel5.Size = new System.Drawing.Size(108, 21);
            this.dSkinLabel5.TabIndex = 4;
            this.dSkinLabel5.Text = "";
            // 
            // btn_Score_tip
            // 
            this.btn_Score_tip.BaseColor = System.Drawing.Color.Transparent;
            this.btn_Score_tip.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_Score_tip.ButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_Score_tip.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_Score_tip.ButtonBorderPenHov = null;
            this.btn_Score_tip.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Normal;
            this.btn_Score_tip.DesignModeCanMove = false;
            this.btn_Score_tip.DesignModeCanResize = false;
            this.btn_Score_tip.DisIcon = null;
            this.btn_Score_tip.DisImage = null;
            this.btn_Score_tip.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_Score_tip.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_Score_tip.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btn_Score_tip.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_Score_tip.HoverColor = System.Drawing.Color.Transparent;
            this.btn_Score_tip.HoverIcon = global::EVLAVAN.HR.Main.Properties.Resources.提示hov;
            this.btn_Score_tip.HoverIsShowButtonBorder = false;
            this.btn_Score_tip.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_Score_tip.HoverTextColor = System.Drawing.Color.Empty;
            this.btn_Score_tip.Icon = global::EVLAVAN.HR.Main.Properties.Resources.提示nor;
            this.btn_Score_tip.IconLocationType = 1;
            this.btn_Score_tip.IconPadding = 0;
            this.btn_Score_tip.IconTopPadding = 2;
            this.btn_Score_tip.IconToTextPadding = 0;
            this.btn_Score_tip.IsAutoCreatButtonBorderPenNor = false;
            this.btn_Score_tip.IsDisable = false;
            this.btn_Score_tip.IsDrawText = false;
            this.btn_Score_tip.IsIconLeftToRight = true;
            this.btn_Score_tip.IsShowText = false;
            this.btn_Score_tip.Location = new System.Drawing.Point(92, 0);
            this.btn_Score_tip.Name = "btn_Score_tip";
            this.btn_Score_tip.PressColor = System.Drawing.Color.Transparent;
            this.btn_Score_tip.PressedIcon = global::EVLAVAN.HR.Main.Properties.Resources.提示hov;
            this.btn_Score_tip.PressedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_Score_tip.Radius = 0;
            this.btn_Score_tip.ShowButtonBorder = false;
            this.btn_Score_tip.Size = new System.Drawing.Size(16, 21);
            this.btn_Score_tip.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnl_turn
            // 
            this.pnl_turn.BackColor = System.Drawing.Color.Transparent;
            this.pnl_turn.Controls.Add(this.base_line);
            this.pnl_turn.Controls.Add(this.ListBox_turn);
            this.pnl_turn.Controls.Add(this.dSkinBaseControl1);
            this.pnl_turn.Controls.Add(this.lb_turn_msg);
            this.pnl_turn.Controls.Add(this.dSkinLabel2);
            this.pnl_turn.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_turn.Location = new System.Drawing.Point(0, 90);
            this.pnl_turn.Name = "pnl_turn";
            this.pnl_turn.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_turn.RightBottom")));
            this.pnl_turn.Size = new System.Drawing.Size(560, 70);
            this.pnl_turn.TabIndex = 1;
            this.pnl_turn.Text = "";
            // 
            // base_line
            // 
            this.base_line.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.base_line.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.base_line.Location = new System.Drawing.Point(30, 69);
            this.base_line.Name = "base_line";
            this.base_line.Size = new System.Drawing.Size(500, 1);
            this.base_line.TabIndex = 155;
            this.base_line.Text = "";
            // 
            // ListBox_turn
            // 
            this.ListBox_turn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ListBox_turn.BackColor = System.Drawing.Color.Transparent;
            this.ListBox_turn.Location = new System.Drawing.Point(30, 38);
            this.ListBox_turn.Name = "ListBox_turn";
            this.ListBox_turn.ScrollBarWidth = 12;
            this.ListBox_turn.SelectionMode = DSkin.Controls.SelectionModes.Radio;
            this.ListBox_turn.Size = new System.Drawing.Size(516, 30);
            this.ListBox_turn.TabIndex = 152;
            this.ListBox_turn.Text = "";
            this.ListBox_turn.Value = 0D;
            // 
            // dSkinBaseControl1
            // 
            this.dSkinBaseControl1.DUIControls.Add(this.btn_add_turn);
            this.dSkinBaseControl1.Location = new System.Drawing.Point(450, 10);
            this.dSkinBaseControl1.Name = "dSkinBaseControl1";
            this.dSkinBaseControl1.Size = new System.Drawing.Size(86, 21);
            this.dSkinBaseControl1.TabIndex = 151;
            this.dSkinBaseControl1.Text = "dSkinBaseControl1";
            // 
            // btn_add_turn
            // 
            this.btn_add_turn.AutoSize = false;
            this.btn_add_turn.ButtonText = "";
            this.btn_add_turn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_add_turn.DefaultFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_add_turn.DefaultText = "";
            this.btn_add_turn.DesignModeCanMove = false;
            this.btn_add_turn.DesignModeCanResize = false;
            this.btn_add_turn.DisBackColor = System.Drawing.Color.White;
            this.btn_add_turn.DisBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.btn_add_turn.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_add_turn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_add_turn.HovBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_add_turn.IconHov = global::EVLAVAN.HR.Main.Properties.Resources.pic_add3;
            this.btn_add_turn.IconMargin = new System.Windows.Forms.Padding(0);
            this.btn_add_turn.IconNor = global::EVLAVAN.HR.Main.Properties.Resources.pic_add3;
            this.btn_add_turn.IsAutoWidth = false;
            this.btn_add_turn.IsButton = true;
            this.btn_add_turn.IsInsertDefaultItem = false;
            this.btn_add_turn.IsShowIcon = true;
            this.btn_add_turn.Location = new System.Drawing.Point(0, 0);
            this.btn_add_turn.Name = "btn_add_turn";
            this.btn_add_turn.NorBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.btn_add_turn.RenderBorders = false;
            this.btn_add_turn.SearchText = "";
            this.btn_add_turn.ShowButton = true;
            this.btn_add_turn.ShowSearch = false;
            this.btn_add_turn.Size = new System.Drawing.Size(86, 21);
            this.btn_add_turn.TextInnerPadding = new System.Windows.Forms.Padding(0);
            this.btn_add_turn.ClickButton += new System.EventHandler(this.btn_add_turn_ClickButton);
            this.btn_add_turn.ItemClick += new System.EventHandler<DSkin.Controls.ItemClickEventArgs>(this.btn_add_turn_ItemClick);
            // 
            // lb_turn_msg
            // 
            this.lb_turn_msg.AutoSize = false;
            this.lb_turn_msg.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_turn_msg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(76)))), ((int)(((byte)(77)))));
            this.lb_turn_msg.Location = new System.Drawing.Point(164, 14);
            this.lb_turn_msg.Name = "lb_turn_msg";
            this.lb_turn_msg.Size = new System.Drawing.Size(260, 14);
            this.lb_turn_msg.TabIndex = 150;
            this.lb_turn_msg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.Font = new System.Drawing.Font("", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSkinLabel2.Location = new System.Drawing.Point(30, 10);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(135, 21);
            this.dSkinLabel2.TabIndex = 3;
            this.dSkinLabel2.Text = "";
            // 
            // pnl_name
            // 
            this.pnl_name.BackColor = System.Drawing.Color.Transparent;
            this.pnl_name.Controls.Add(this.txt_mode_name);
            this.pnl_name.Controls.Add(this.dSkinLabel1);
            this.pnl_name.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_name.Location = new System.Drawing.Point(0, 0);
            this.pnl_name.Name = "pnl_name";
            this.pnl_name.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_name.RightBottom")));
            this.pnl_name.Size = new System.Drawing.Size(560, 90);
            this.pnl_name.TabIndex = 0;
            this.pnl_name.Text = "";
            // 
            // txt_mode_name
            // 
            this.txt_mode_name.BitmapCache = false;
            this.txt_mode_name.ClearButtonHover = null;
            this.txt_mode_name.ClearButtonNor = null;
            this.txt_mode_name.ClearButtonWith = 30;
            this.txt_mode_name.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.txt_mode_name.DuiBackgroundRender.RenderBorders = true;
            this.txt_mode_name.Icon = null;
            this.txt_mode_name.IconCursor = System.Windows.Forms.Cursors.Default;
            this.txt_mode_name.IconDock = System.Windows.Forms.DockStyle.None;
            this.txt_mode_name.IconHover = null;
            this.txt_mode_name.IconWidth = 0;
            this.txt_mode_name.IsShowClear = false;
            this.txt_mode_name.IsShowSplitters = false;
            this.txt_mode_name.Location = new System.Drawing.Point(30, 43);
            this.txt_mode_name.Name = "txt_mode_name";
            this.txt_mode_name.RightBottom = ((System.Drawing.Image)(resources.GetObject("txt_mode_name.RightBottom")));
            this.txt_mode_name.Size = new System.Drawing.Size(500, 36);
            this.txt_mode_name.SplittersColor = System.Drawing.Color.Empty;
            this.txt_mode_name.SplittersHeight = 12;
            this.txt_mode_name.TabIndex = 3;
            this.txt_mode_name.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_mode_name.TextPadding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.txt_mode_name.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.txt_mode_name.WaterFont = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_mode_name.WaterText = "";
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Font = new System.Drawing.Font("", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSkinLabel1.Location = new System.Drawing.Point(30, 17);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(63, 21);
            this.dSkinLabel1.TabIndex = 2;
            this.dSkinLabel1.Text = "";
            // 
            // pnl_Bottom
            // 
            this.pnl_Bottom.BackColor = System.Drawing.Color.White;
            this.pnl_Bottom.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.pnl_Bottom.Controls.Add(this.lb_msg);
            this.pnl_Bottom.Controls.Add(this.btn_cancel);
            this.pnl_Bottom.Controls.Add(this.btn_ok);
            this.pnl_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_Bottom.Location = new System.Drawing.Point(0, 550);
            this.pnl_Bottom.Name = "pnl_Bottom";
            this.pnl_Bottom.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_Bottom.RightBottom")));
            this.pnl_Bottom.Size = new System.Drawing.Size(560, 70);
            this.pnl_Bottom.TabIndex = 153;
            this.pnl_Bottom.Text = "";
            // 
            // lb_msg
            // 
            this.lb_msg.AutoSize = false;
            this.lb_msg.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_msg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(75)))), ((int)(((byte)(52)))));
            this.lb_msg.Location = new System.Drawing.Point(130, 1);
            this.lb_msg.Name = "lb_msg";
            this.lb_msg.Size = new System.Drawing.Size(300, 14);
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
            this.btn_cancel.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Normal;
            this.btn_cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_cancel.DisIcon = null;
            this.btn_cancel.DisImage = null;
            this.btn_cancel.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_cancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btn_cancel.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_cancel.HoverColor = System.Drawing.Color.White;
            this.btn_cancel.HoverIcon = null;
            this.btn_cancel.HoverImage = null;
            this.btn_cancel.HoverIsShowButtonBorder = true;
            this.btn_cancel.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_cancel.HoverTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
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
            this.btn_ok.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Normal;
            this.btn_ok.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_ok.DisIcon = null;
            this.btn_ok.DisImage = null;
            this.btn_ok.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_ok.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_ok.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_ok.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.btn_ok.HoverIcon = null;
            this.btn_ok.HoverImage = null;
            this.btn_ok.HoverIsShowButtonBorder = true;
            this.btn_ok.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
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
            this.pnl_loading.Controls.Add(this.lb_loading);
            this.pnl_loading.Controls.Add(this.pic_loading);
            this.pnl_loading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_loading.Location = new System.Drawing.Point(0, 0);
            this.pnl_loading.Name = "pnl_loading";
            this.pnl_loading.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_loading.RightBottom")));
            this.pnl_loading.Size = new System.Drawing.Size(560, 620);
            this.pnl_loading.TabIndex = 156;
            this.pnl_loading.Text = "";
            // 
            // lb_loading
            // 
            this.lb_loading.AutoSize = false;
            this.lb_loading.Font = new System.Drawing.Font("", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_loading.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(75)))), ((int)(((byte)(52)))));
            this.lb_loading.Location = new System.Drawing.Point(130, 300);
            this.lb_loading.Name = "lb_loading";
            this.lb_loading.Size = new System.Drawing.Size(300, 21);
            this.lb_loading.TabIndex = 1;
            this.lb_loading.Text = "";
            this.lb_loading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_loading.Visible = false;
            // 
            // pic_loading
            // 
            this.pic_loading.Image = global::EVLAVAN.HR.Main.Properties.Resources.loading_85;
            this.pic_loading.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.loading_85};
            this.pic_loading.Location = new System.Drawing.Point(240, 270);
            this.pic_loading.Name = "pic_loading";
            this.pic_loading.Size = new System.Drawing.Size(80, 80);
            this.pic_loading.TabIndex = 0;
            this.pic_loading.Text = "";
            // 
            // FrmAssessmentModel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 660);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmAssessmentModel.CloseBox.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmAssessmentModel.CloseBox.NormalImage")));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.pnl_base);
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmAssessmentModel.MaxBox.HoverImage")));
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmAssessmentModel.MaxBox.NormalImage")));
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(37, 39);
            this.Name = "FrmAssessmentModel";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmAssessmentModel.NormalBox.HoverImage")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmAssessmentModel.NormalBox.NormalImage")));
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(37, 39);
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmAssessmentModel_FormClosing);
            this.Load += new System.EventHandler(this.FrmAssessmentModel_Load);
            this.pnl_base.ResumeLayout(false);
            this.pnl_main.ResumeLayout(false);
            this.pnl_content.ResumeLayout(false);
            this.pnl_guide.ResumeLayout(false);
            this.pnl_guide.PerformLayout();
            this.pnl_Score.ResumeLayout(false);
            this.pnl_Score.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListBox_score)).EndInit();
            this.pnl_turn.ResumeLayout(false);
            this.pnl_turn.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListBox_turn)).EndInit();
            this.btn_add_turn.ResumeLayout();
            this.pnl_name.ResumeLayout(false);
            this.pnl_name.PerformLayout();
            this.pnl_Bottom.ResumeLayout(false);
            this.pnl_loading.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DSkin.Controls.DSkinPanel pnl_base;
        private DSkin.Controls.DSkinPanel pnl_main;
        private DSkin.Controls.DSkinPanel pnl_content;
        private DSkin.Controls.DSkinPanel pnl_Bottom;
        private DSkin.Controls.DSkinLabel lb_msg;
        private EVLAVAN.HR.Controls.SmButton btn_cancel;
        private EVLAVAN.HR.Controls.SmButton btn_ok;
        private DSkin.Controls.DSkinPanel pnl_loading;
        private DSkin.Controls.DSkinLabel lb_loading;
        private DSkin.Controls.DSkinPictureBox pic_loading;
        private DSkin.Controls.DSkinPanel pnl_Score;
        private DSkin.Controls.DSkinPanel pnl_turn;
        private DSkin.Controls.DSkinPanel pnl_name;
        private DSkin.Controls.DSkinPanel pnl_guide;
        private EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon txt_mode_name;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinLabel dSkinLabel2;
        private DSkin.Controls.DSkinLabel lb_turn_msg;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl1;
        private EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList btn_add_turn;
        private DSkin.Controls.DSkinLabel dSkinLabel4;
        private DSkin.Controls.DSkinPictureBox btn_guide;
        private DSkin.Controls.DSkinLabel dSkinLabel5;
        private DSkin.Controls.DSkinRadioButton rdobtn_Weight;
        private DSkin.Controls.DSkinRadioButton rdobtn_Average;
        private DSkin.Controls.DSkinListBox ListBox_turn;
        private DSkin.Controls.DSkinListBox ListBox_score;
        private EVLAVAN.HR.Controls.SmDuiButton btn_Score_tip;
        private DSkin.Controls.DSkinBaseControl base_line;
    }
}
