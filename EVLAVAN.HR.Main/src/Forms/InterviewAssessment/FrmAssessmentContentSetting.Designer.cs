namespace EVLAVAN.HR.Main.Forms.InterviewAssessment
{
    partial class FrmAssessmentContentSetting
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAssessmentContentSetting));
            this.pnl_base = new DSkin.Controls.DSkinPanel();
            this.pnl_main = new DSkin.Controls.DSkinPanel();
            this.pnl_content = new DSkin.Controls.DSkinPanel();
            this.pnl_ScoreForm = new DSkin.Controls.DSkinPanel();
            this.btn_insert_new_row = new DSkin.Controls.DSkinButton();
            this.listBox_score_form = new DSkin.Controls.DSkinListBox();
            this.btn_add_score_item = new EVLAVAN.HR.Controls.SmButton();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.dSkinPictureBox2 = new DSkin.Controls.DSkinPictureBox();
            this.pnl_max_score = new DSkin.Controls.DSkinPanel();
            this.dSkinBaseControl2 = new DSkin.Controls.DSkinBaseControl();
            this.ddl_max_score = new EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList();
            this.duiLabel1 = new DSkin.DirectUI.DuiLabel();
            this.txt_score_explain = new EVLAVAN.HR.Controls.DirectUI.SmDuiTextBoxIcon();
            this.duiLabel2 = new DSkin.DirectUI.DuiLabel();
            this.pnl_ScoringFunction = new DSkin.Controls.DSkinPanel();
            this.dSkinBaseControl1 = new DSkin.Controls.DSkinBaseControl();
            this.btn_is_score_open = new EVLAVAN.HR.Controls.DirectUI.SmDuiToggleButton();
            this.lb_is_score_open = new DSkin.DirectUI.DuiLabel();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.dSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.pnl_Bottom = new DSkin.Controls.DSkinPanel();
            this.btn_view = new EVLAVAN.HR.Controls.SmButton();
            this.lb_msg = new DSkin.Controls.DSkinLabel();
            this.btn_cancel = new EVLAVAN.HR.Controls.SmButton();
            this.btn_ok = new EVLAVAN.HR.Controls.SmButton();
            this.pnl_loading = new DSkin.Controls.DSkinPanel();
            this.lb_loading = new DSkin.Controls.DSkinLabel();
            this.pic_loading = new DSkin.Controls.DSkinPictureBox();
            this.dSkinPen1 = new DSkin.Controls.DSkinPen(this.components);
            this.pnl_base.SuspendLayout();
            this.pnl_main.SuspendLayout();
            this.pnl_content.SuspendLayout();
            this.pnl_ScoreForm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBox_score_form)).BeginInit();
            this.pnl_max_score.SuspendLayout();
            this.ddl_max_score.SuspendLayout();
            this.txt_score_explain.SuspendLayout();
            this.pnl_ScoringFunction.SuspendLayout();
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
            this.pnl_base.Size = new System.Drawing.Size(760, 640);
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
            this.pnl_main.Size = new System.Drawing.Size(760, 640);
            this.pnl_main.TabIndex = 155;
            this.pnl_main.Text = "";
            this.pnl_main.Visible = false;
            // 
            // pnl_content
            // 
            this.pnl_content.BackColor = System.Drawing.Color.Transparent;
            this.pnl_content.Controls.Add(this.pnl_ScoreForm);
            this.pnl_content.Controls.Add(this.pnl_max_score);
            this.pnl_content.Controls.Add(this.pnl_ScoringFunction);
            this.pnl_content.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_content.Location = new System.Drawing.Point(0, 0);
            this.pnl_content.Name = "pnl_content";
            this.pnl_content.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_content.RightBottom")));
            this.pnl_content.Size = new System.Drawing.Size(760, 570);
            this.pnl_content.TabIndex = 154;
            this.pnl_content.Text = "";
            // 
            // pnl_ScoreForm
            // 
            this.pnl_ScoreForm.BackColor = System.Drawing.Color.Transparent;
            this.pnl_ScoreForm.Controls.Add(this.btn_insert_new_row);
            this.pnl_ScoreForm.Controls.Add(this.listBox_score_form);
            this.pnl_ScoreForm.Controls.Add(this.btn_add_score_item);
            this.pnl_ScoreForm.Controls.Add(this.dSkinLabel2);
            this.pnl_ScoreForm.Controls.Add(this.dSkinPictureBox2);
            this.pnl_ScoreForm.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_ScoreForm.Location = new System.Drawing.Point(0, 140);
            this.pnl_ScoreForm.Name = "pnl_ScoreForm";
            this.pnl_ScoreForm.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_ScoreForm.RightBottom")));
            this.pnl_ScoreForm.Size = new System.Drawing.Size(760, 60);
            this.pnl_ScoreForm.TabIndex = 1;
            this.pnl_ScoreForm.Text = "";
            // 
            // btn_insert_new_row
            // 
            this.btn_insert_new_row.BaseColor = System.Drawing.Color.Transparent;
            this.btn_insert_new_row.ButtonBorderWidth = 1;
            this.btn_insert_new_row.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_insert_new_row.HoverColor = System.Drawing.Color.Empty;
            this.btn_insert_new_row.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_add_row_hov;
            this.btn_insert_new_row.IsDrawText = false;
            this.btn_insert_new_row.Location = new System.Drawing.Point(727, 38);
            this.btn_insert_new_row.Name = "btn_insert_new_row";
            this.btn_insert_new_row.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_add_row_nor;
            this.btn_insert_new_row.PressColor = System.Drawing.Color.Empty;
            this.btn_insert_new_row.PressedImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_add_row_hov;
            this.btn_insert_new_row.Radius = 10;
            this.btn_insert_new_row.ShowButtonBorder = false;
            this.btn_insert_new_row.Size = new System.Drawing.Size(26, 18);
            this.btn_insert_new_row.TabIndex = 5;
            this.btn_insert_new_row.TabStop = false;
            this.btn_insert_new_row.Text = "";
            this.btn_insert_new_row.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_insert_new_row.TextPadding = 0;
            this.btn_insert_new_row.Visible = false;
            this.btn_insert_new_row.Click += new System.EventHandler(this.btn_insert_new_row_Click);
            // 
            // listBox_score_form
            // 
            this.listBox_score_form.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listBox_score_form.BackColor = System.Drawing.Color.Transparent;
            this.listBox_score_form.FocusAutoScroll = false;
            this.listBox_score_form.Location = new System.Drawing.Point(30, 50);
            this.listBox_score_form.Name = "listBox_score_form";
            this.listBox_score_form.ScrollBarWidth = 12;
            this.listBox_score_form.SelectionMode = DSkin.Controls.SelectionModes.One;
            this.listBox_score_form.Size = new System.Drawing.Size(716, 10);
            this.listBox_score_form.TabIndex = 4;
            this.listBox_score_form.Text = "";
            this.listBox_score_form.Value = 0D;
            this.listBox_score_form.ItemSelectedChanged += new System.EventHandler<DSkin.DirectUI.DuiControlEventArgs>(this.listBox_score_form_ItemSelectedChanged);
            this.listBox_score_form.ValueChanged += new System.EventHandler(this.listBox_score_form_ValueChanged);
            this.listBox_score_form.ItemRemoved += new System.EventHandler<DSkin.DirectUI.DuiControlEventArgs>(this.listBox_score_form_ItemRemoved);
            // 
            // btn_add_score_item
            // 
            this.btn_add_score_item.BaseColor = System.Drawing.Color.Transparent;
            this.btn_add_score_item.BaseColorDis = System.Drawing.Color.Transparent;
            this.btn_add_score_item.ButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_add_score_item.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_add_score_item.ButtonBorderPenHov = null;
            this.btn_add_score_item.ButtonBorderWidth = 1;
            this.btn_add_score_item.ButtonStyle = default(EVLAVAN.HR.Controls.ButtonStyle);
            this.btn_add_score_item.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_add_score_item.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_add_score_item.DisIcon = null;
            this.btn_add_score_item.DisImage = null;
            this.btn_add_score_item.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_add_score_item.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_add_score_item.ForeColorDis = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btn_add_score_item.HoverColor = System.Drawing.Color.Empty;
            this.btn_add_score_item.HoverIcon = global::EVLAVAN.HR.Main.Properties.Resources.pic_add3;
            this.btn_add_score_item.HoverImage = null;
            this.btn_add_score_item.HoverIsShowButtonBorder = false;
            this.btn_add_score_item.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_add_score_item.HoverTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_add_score_item.Icon = global::EVLAVAN.HR.Main.Properties.Resources.pic_add3;
            this.btn_add_score_item.IconLocationType = 1;
            this.btn_add_score_item.IconPadding = 0;
            this.btn_add_score_item.IconTopPadding = 5;
            this.btn_add_score_item.IconToTextPadding = 0;
            this.btn_add_score_item.IsAutoCreatButtonBorderPenNor = false;
            this.btn_add_score_item.IsDrawText = false;
            this.btn_add_score_item.IsIconLeftToRight = true;
            this.btn_add_score_item.IsShowText = true;
            this.btn_add_score_item.Location = new System.Drawing.Point(642, 18);
            this.btn_add_score_item.Name = "btn_add_score_item";
            this.btn_add_score_item.NormalImage = null;
            this.btn_add_score_item.PressColor = System.Drawing.Color.Empty;
            this.btn_add_score_item.PressedIcon = global::EVLAVAN.HR.Main.Properties.Resources.pic_add3;
            this.btn_add_score_item.PressedImage = null;
            this.btn_add_score_item.PressedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_add_score_item.Radius = 10;
            this.btn_add_score_item.ShowButtonBorder = false;
            this.btn_add_score_item.Size = new System.Drawing.Size(100, 22);
            this.btn_add_score_item.TabIndex = 3;
            this.btn_add_score_item.Text = "";
            this.btn_add_score_item.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_add_score_item.TextPadding = 0;
            this.btn_add_score_item.Click += new System.EventHandler(this.btn_add_score_item_Click);
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSkinLabel2.Location = new System.Drawing.Point(55, 20);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(67, 22);
            this.dSkinLabel2.TabIndex = 2;
            this.dSkinLabel2.Text = "";
            // 
            // dSkinPictureBox2
            // 
            this.dSkinPictureBox2.Image = global::EVLAVAN.HR.Main.Properties.Resources.ic_form;
            this.dSkinPictureBox2.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.ic_form};
            this.dSkinPictureBox2.Location = new System.Drawing.Point(30, 20);
            this.dSkinPictureBox2.Name = "dSkinPictureBox2";
            this.dSkinPictureBox2.Size = new System.Drawing.Size(20, 20);
            this.dSkinPictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.dSkinPictureBox2.TabIndex = 1;
            this.dSkinPictureBox2.Text = "dSkinPictureBox2";
            // 
            // pnl_max_score
            // 
            this.pnl_max_score.BackColor = System.Drawing.Color.Transparent;
            this.pnl_max_score.Controls.Add(this.dSkinBaseControl2);
            this.pnl_max_score.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_max_score.Location = new System.Drawing.Point(0, 50);
            this.pnl_max_score.Name = "pnl_max_score";
            this.pnl_max_score.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_max_score.RightBottom")));
            this.pnl_max_score.Size = new System.Drawing.Size(760, 90);
            this.pnl_max_score.TabIndex = 3;
            this.pnl_max_score.Text = "";
            this.pnl_max_score.Visible = false;
            // 
            // dSkinBaseControl2
            // 
            this.dSkinBaseControl2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.dSkinBaseControl2.DUIControls.Add(this.ddl_max_score);
            this.dSkinBaseControl2.DUIControls.Add(this.duiLabel1);
            this.dSkinBaseControl2.DUIControls.Add(this.txt_score_explain);
            this.dSkinBaseControl2.DUIControls.Add(this.duiLabel2);
            this.dSkinBaseControl2.Location = new System.Drawing.Point(30, 0);
            this.dSkinBaseControl2.Name = "dSkinBaseControl2";
            this.dSkinBaseControl2.Size = new System.Drawing.Size(700, 90);
            this.dSkinBaseControl2.TabIndex = 3;
            this.dSkinBaseControl2.Text = "dSkinBaseControl2";
            // 
            // ddl_max_score
            // 
            this.ddl_max_score.AutoSize = false;
            this.ddl_max_score.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ddl_max_score.DefaultFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.ddl_max_score.DefaultText = "";
            this.ddl_max_score.DisBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.ddl_max_score.DisBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ddl_max_score.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ddl_max_score.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.ddl_max_score.HovBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.ddl_max_score.IconHov = null;
            this.ddl_max_score.IconNor = null;
            this.ddl_max_score.IsButton = false;
            this.ddl_max_score.IsInsertDefaultItem = false;
            this.ddl_max_score.Location = new System.Drawing.Point(20, 40);
            this.ddl_max_score.Name = "ddl_max_score";
            this.ddl_max_score.NorBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.ddl_max_score.SearchText = "";
            this.ddl_max_score.ShowButton = false;
            this.ddl_max_score.ShowSearch = false;
            this.ddl_max_score.Size = new System.Drawing.Size(135, 26);
            this.ddl_max_score.SelectAfter += new System.EventHandler<EVLAVAN.HR.Controls.DropDownListSelectAfterEventArgs>(this.ddl_max_score_SelectAfter);
            // 
            // duiLabel1
            // 
            this.duiLabel1.AutoSize = true;
            this.duiLabel1.DesignModeCanResize = false;
            this.duiLabel1.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.duiLabel1.Location = new System.Drawing.Point(20, 15);
            this.duiLabel1.Name = "duiLabel1";
            this.duiLabel1.Size = new System.Drawing.Size(106, 21);
            this.duiLabel1.Text = "";
            // 
            // txt_score_explain
            // 
            this.txt_score_explain.AutoSize = false;
            this.txt_score_explain.BackColor = System.Drawing.Color.White;
            this.txt_score_explain.ClearButtonHover = null;
            this.txt_score_explain.ClearButtonNor = null;
            this.txt_score_explain.Icon = null;
            this.txt_score_explain.IconHover = null;
            this.txt_score_explain.Location = new System.Drawing.Point(175, 40);
            this.txt_score_explain.MaxHeight = 100;
            this.txt_score_explain.MaxLength = 100;
            this.txt_score_explain.Name = "txt_score_explain";
            this.txt_score_explain.Radius = 4;
            this.txt_score_explain.Size = new System.Drawing.Size(504, 26);
            this.txt_score_explain.SplittersColor = System.Drawing.Color.Empty;
            this.txt_score_explain.Text = "";
            this.txt_score_explain.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_score_explain.WaterText = "";
            this.txt_score_explain.TextChanged += new System.EventHandler(this.txt_score_explain_TextChanged);
            // 
            // duiLabel2
            // 
            this.duiLabel2.AutoSize = true;
            this.duiLabel2.DesignModeCanResize = false;
            this.duiLabel2.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.duiLabel2.Location = new System.Drawing.Point(175, 15);
            this.duiLabel2.Name = "duiLabel2";
            this.duiLabel2.Size = new System.Drawing.Size(120, 21);
            this.duiLabel2.Text = "";
            // 
            // pnl_ScoringFunction
            // 
            this.pnl_ScoringFunction.BackColor = System.Drawing.Color.Transparent;
            this.pnl_ScoringFunction.Controls.Add(this.dSkinBaseControl1);
            this.pnl_ScoringFunction.Controls.Add(this.dSkinLabel1);
            this.pnl_ScoringFunction.Controls.Add(this.dSkinPictureBox1);
            this.pnl_ScoringFunction.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_ScoringFunction.Location = new System.Drawing.Point(0, 0);
            this.pnl_ScoringFunction.Name = "pnl_ScoringFunction";
            this.pnl_ScoringFunction.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_ScoringFunction.RightBottom")));
            this.pnl_ScoringFunction.Size = new System.Drawing.Size(760, 50);
            this.pnl_ScoringFunction.TabIndex = 0;
            this.pnl_ScoringFunction.Text = "";
            // 
            // dSkinBaseControl1
            // 
            this.dSkinBaseControl1.DUIControls.Add(this.btn_is_score_open);
            this.dSkinBaseControl1.DUIControls.Add(this.lb_is_score_open);
            this.dSkinBaseControl1.Location = new System.Drawing.Point(645, 19);
            this.dSkinBaseControl1.Name = "dSkinBaseControl1";
            this.dSkinBaseControl1.Size = new System.Drawing.Size(85, 22);
            this.dSkinBaseControl1.TabIndex = 4;
            this.dSkinBaseControl1.Text = "dSkinBaseControl1";
            // 
            // btn_is_score_open
            // 
            this.btn_is_score_open.BaseColor = System.Drawing.Color.Transparent;
            this.btn_is_score_open.CheckedHover = ((System.Drawing.Image)(resources.GetObject("btn_is_score_open.CheckedHover")));
            this.btn_is_score_open.CheckedNormal = ((System.Drawing.Image)(resources.GetObject("btn_is_score_open.CheckedNormal")));
            this.btn_is_score_open.DesignModeCanMove = false;
            this.btn_is_score_open.DesignModeCanResize = false;
            this.btn_is_score_open.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_is_score_open.HoverColor = System.Drawing.Color.Empty;
            this.btn_is_score_open.HoverImage = ((System.Drawing.Image)(resources.GetObject("btn_is_score_open.HoverImage")));
            this.btn_is_score_open.Location = new System.Drawing.Point(0, 3);
            this.btn_is_score_open.Name = "btn_is_score_open";
            this.btn_is_score_open.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_is_score_open.NormalImage")));
            this.btn_is_score_open.PressColor = System.Drawing.Color.Empty;
            this.btn_is_score_open.PressedImage = ((System.Drawing.Image)(resources.GetObject("btn_is_score_open.PressedImage")));
            this.btn_is_score_open.Radius = 0;
            this.btn_is_score_open.ShowBorder = false;
            this.btn_is_score_open.ShowButtonBorder = false;
            this.btn_is_score_open.Size = new System.Drawing.Size(32, 16);
            this.btn_is_score_open.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_is_score_open.UncheckedHover = ((System.Drawing.Image)(resources.GetObject("btn_is_score_open.UncheckedHover")));
            this.btn_is_score_open.UncheckedNormal = ((System.Drawing.Image)(resources.GetObject("btn_is_score_open.UncheckedNormal")));
            this.btn_is_score_open.CheckedChanged += new System.EventHandler(this.btn_is_score_open_CheckedChanged);
            // 
            // lb_is_score_open
            // 
            this.lb_is_score_open.AutoSize = true;
            this.lb_is_score_open.DesignModeCanResize = false;
            this.lb_is_score_open.DesignModeCanSelect = false;
            this.lb_is_score_open.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_is_score_open.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lb_is_score_open.Location = new System.Drawing.Point(37, 0);
            this.lb_is_score_open.Name = "lb_is_score_open";
            this.lb_is_score_open.Size = new System.Drawing.Size(48, 21);
            this.lb_is_score_open.Text = "";
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSkinLabel1.Location = new System.Drawing.Point(55, 20);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(67, 22);
            this.dSkinLabel1.TabIndex = 1;
            this.dSkinLabel1.Text = "";
            // 
            // dSkinPictureBox1
            // 
            this.dSkinPictureBox1.Image = global::EVLAVAN.HR.Main.Properties.Resources.ic_star;
            this.dSkinPictureBox1.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.ic_star};
            this.dSkinPictureBox1.Location = new System.Drawing.Point(30, 20);
            this.dSkinPictureBox1.Name = "dSkinPictureBox1";
            this.dSkinPictureBox1.Size = new System.Drawing.Size(20, 20);
            this.dSkinPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.dSkinPictureBox1.TabIndex = 0;
            this.dSkinPictureBox1.Text = "dSkinPictureBox1";
            // 
            // pnl_Bottom
            // 
            this.pnl_Bottom.BackColor = System.Drawing.Color.White;
            this.pnl_Bottom.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.pnl_Bottom.Controls.Add(this.btn_view);
            this.pnl_Bottom.Controls.Add(this.lb_msg);
            this.pnl_Bottom.Controls.Add(this.btn_cancel);
            this.pnl_Bottom.Controls.Add(this.btn_ok);
            this.pnl_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_Bottom.Location = new System.Drawing.Point(0, 570);
            this.pnl_Bottom.Name = "pnl_Bottom";
            this.pnl_Bottom.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_Bottom.RightBottom")));
            this.pnl_Bottom.Size = new System.Drawing.Size(760, 70);
            this.pnl_Bottom.TabIndex = 153;
            this.pnl_Bottom.Text = "";
            // 
            // btn_view
            // 
            this.btn_view.AdaptImage = true;
            this.btn_view.BaseColor = System.Drawing.Color.Empty;
            this.btn_view.BaseColorDis = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.btn_view.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_view.ButtonBorderColorDis = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.btn_view.ButtonBorderPenHov = null;
            this.btn_view.ButtonBorderWidth = 1;
            this.btn_view.ButtonStyle = default(EVLAVAN.HR.Controls.ButtonStyle);
            this.btn_view.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_view.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_view.DisIcon = null;
            this.btn_view.DisImage = null;
            this.btn_view.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_view.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_view.ForeColorDis = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btn_view.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_view.HoverIcon = null;
            this.btn_view.HoverImage = null;
            this.btn_view.HoverIsShowButtonBorder = true;
            this.btn_view.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_view.HoverTextColor = System.Drawing.Color.White;
            this.btn_view.Icon = null;
            this.btn_view.IconLocationType = 1;
            this.btn_view.IconPadding = 5;
            this.btn_view.IconTopPadding = 0;
            this.btn_view.IconToTextPadding = 5;
            this.btn_view.IsAutoCreatButtonBorderPenNor = false;
            this.btn_view.IsDrawText = false;
            this.btn_view.IsIconLeftToRight = true;
            this.btn_view.IsShowText = true;
            this.btn_view.Location = new System.Drawing.Point(340, 19);
            this.btn_view.Name = "btn_view";
            this.btn_view.NormalImage = null;
            this.btn_view.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_view.PressedIcon = null;
            this.btn_view.PressedImage = null;
            this.btn_view.PressedTextColor = System.Drawing.Color.White;
            this.btn_view.Radius = 32;
            this.btn_view.ShowButtonBorder = true;
            this.btn_view.Size = new System.Drawing.Size(80, 32);
            this.btn_view.TabIndex = 150;
            this.btn_view.Text = "";
            this.btn_view.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_view.TextPadding = 0;
            this.btn_view.Click += new System.EventHandler(this.btn_view_Click);
            // 
            // lb_msg
            // 
            this.lb_msg.AutoSize = false;
            this.lb_msg.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_msg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(75)))), ((int)(((byte)(52)))));
            this.lb_msg.Location = new System.Drawing.Point(230, 1);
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
            this.btn_cancel.ButtonStyle = default(EVLAVAN.HR.Controls.ButtonStyle);
            this.btn_cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_cancel.DisIcon = null;
            this.btn_cancel.DisImage = null;
            this.btn_cancel.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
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
            this.btn_cancel.Location = new System.Drawing.Point(242, 19);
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
            this.btn_cancel.Text = "";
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
            this.btn_ok.ButtonStyle = default(EVLAVAN.HR.Controls.ButtonStyle);
            this.btn_ok.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_ok.DisIcon = null;
            this.btn_ok.DisImage = null;
            this.btn_ok.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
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
            this.btn_ok.Location = new System.Drawing.Point(438, 19);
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
            this.btn_ok.Text = "保存";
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
            this.pnl_loading.Size = new System.Drawing.Size(760, 640);
            this.pnl_loading.TabIndex = 156;
            this.pnl_loading.Text = "";
            // 
            // lb_loading
            // 
            this.lb_loading.AutoSize = false;
            this.lb_loading.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_loading.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(75)))), ((int)(((byte)(52)))));
            this.lb_loading.Location = new System.Drawing.Point(230, 315);
            this.lb_loading.Name = "lb_loading";
            this.lb_loading.Size = new System.Drawing.Size(300, 21);
            this.lb_loading.TabIndex = 1;
            this.lb_loading.Text = "";
            this.lb_loading.Visible = false;
            // 
            // pic_loading
            // 
            this.pic_loading.Image = global::EVLAVAN.HR.Main.Properties.Resources.loading_85;
            this.pic_loading.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.loading_85};
            this.pic_loading.Location = new System.Drawing.Point(340, 285);
            this.pic_loading.Name = "pic_loading";
            this.pic_loading.Size = new System.Drawing.Size(80, 80);
            this.pic_loading.TabIndex = 0;
            this.pic_loading.Text = "dSkinPictureBox1";
            // 
            // dSkinPen1
            // 
            this.dSkinPen1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.dSkinPen1.CompoundArray = new float[0];
            this.dSkinPen1.DashPattern = new float[] {
        5F,
        5F};
            this.dSkinPen1.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            this.dSkinPen1.EndCap = System.Drawing.Drawing2D.LineCap.Flat;
            // 
            // FrmAssessmentContentSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 680);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("$this.CloseBox.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("$this.CloseBox.NormalImage")));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.pnl_base);
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("$this.MaxBox.HoverImage")));
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("$this.MaxBox.NormalImage")));
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(37, 39);
            this.Name = "FrmAssessmentContentSetting";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("$this.NormalBox.HoverImage")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("$this.NormalBox.NormalImage")));
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(37, 39);
            this.Text = "";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmAssessmentContentSetting_FormClosed);
            this.Load += new System.EventHandler(this.FrmAssessmentContentSetting_Load);
            this.pnl_base.ResumeLayout(false);
            this.pnl_main.ResumeLayout(false);
            this.pnl_content.ResumeLayout(false);
            this.pnl_ScoreForm.ResumeLayout(false);
            this.pnl_ScoreForm.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBox_score_form)).EndInit();
            this.pnl_max_score.ResumeLayout(false);
            this.ddl_max_score.ResumeLayout();
            this.txt_score_explain.ResumeLayout();
            this.pnl_ScoringFunction.ResumeLayout(false);
            this.pnl_ScoringFunction.PerformLayout();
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
        private EVLAVAN.HR.Controls.SmButton btn_view;
        private DSkin.Controls.DSkinPanel pnl_ScoringFunction;
        private DSkin.Controls.DSkinPanel pnl_ScoreForm;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox1;
        private DSkin.Controls.DSkinLabel dSkinLabel2;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox2;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl2;
        private EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList ddl_max_score;
        private DSkin.DirectUI.DuiLabel duiLabel1;
        private EVLAVAN.HR.Controls.DirectUI.SmDuiTextBoxIcon txt_score_explain;
        private DSkin.DirectUI.DuiLabel duiLabel2;
        private EVLAVAN.HR.Controls.SmButton btn_add_score_item;
        private DSkin.Controls.DSkinListBox listBox_score_form;
        private DSkin.Controls.DSkinPen dSkinPen1;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl1;
        private EVLAVAN.HR.Controls.DirectUI.SmDuiToggleButton btn_is_score_open;
        private DSkin.DirectUI.DuiLabel lb_is_score_open;
        private DSkin.Controls.DSkinPanel pnl_max_score;
        private DSkin.Controls.DSkinButton btn_insert_new_row;
    }
}
