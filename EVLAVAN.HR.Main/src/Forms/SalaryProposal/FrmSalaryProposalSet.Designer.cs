namespace EVLAVAN.HR.Main.Forms.SalaryProposal
{
    partial class FrmSalaryProposalSet
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSalaryProposalSet));
            this.pnl_main = new DSkin.Controls.DSkinPanel();
            this.pnl_content = new DSkin.Controls.DSkinPanel();
            this.pnl_area_switch = new DSkin.Controls.DSkinPanel();
            this.btn_area_set = new EVLAVAN.HR.Controls.SmButton();
            this.dSkinLabel3 = new DSkin.Controls.DSkinLabel();
            this.tb_area = new EVLAVAN.HR.Controls.DirectUI.SmDuiToggleButton();
            this.lab_tb_areaName = new DSkin.DirectUI.DuiLabel();
            this.pnl_salary_switch = new DSkin.Controls.DSkinPanel();
            this.pnl_salary_switch_2 = new DSkin.Controls.DSkinPanel();
            this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
            this.btn_salary_set = new EVLAVAN.HR.Controls.SmButton();
            this.dSkinBaseControl2 = new DSkin.Controls.DSkinBaseControl();
            this.dSkinLabel4 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel7 = new DSkin.Controls.DSkinLabel();
            this.listbox_salary = new DSkin.Controls.DSkinListBox();
            this.pnl_salary_switch_1 = new DSkin.Controls.DSkinPanel();
            this.dSkinLabel6 = new DSkin.Controls.DSkinLabel();
            this.tb_salary = new EVLAVAN.HR.Controls.DirectUI.SmDuiToggleButton();
            this.lab_tb_salaryName = new DSkin.DirectUI.DuiLabel();
            this.pnl_top_2 = new DSkin.Controls.DSkinPanel();
            this.lb_autoCalc = new DSkin.Controls.DSkinLabel();
            this.dSkinBaseControl1 = new DSkin.Controls.DSkinBaseControl();
            this.txt_salary_max = new EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.txt_salary_min = new EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.txt_name = new EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon();
            this.pnl_top = new DSkin.Controls.DSkinPanel();
            this.pnl_info = new DSkin.Controls.DSkinPanel();
            this.dSkinLabel5 = new DSkin.Controls.DSkinLabel();
            this.dSkinPictureBox5 = new DSkin.Controls.DSkinPictureBox();
            this.pnl_bottom = new DSkin.Controls.DSkinPanel();
            this.lb_msg = new DSkin.Controls.DSkinLabel();
            this.btn_sure = new EVLAVAN.HR.Controls.SmButton();
            this.btn_cancel = new EVLAVAN.HR.Controls.SmButton();
            this.pnl_load = new DSkin.Controls.DSkinPanel();
            this.ucLoading1 = new EVLAVAN.HR.Main.usContrl.Common.ucLoading();
            this.pnl_main.SuspendLayout();
            this.pnl_content.SuspendLayout();
            this.pnl_area_switch.SuspendLayout();
            this.pnl_salary_switch.SuspendLayout();
            this.pnl_salary_switch_2.SuspendLayout();
            this.dSkinPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listbox_salary)).BeginInit();
            this.pnl_salary_switch_1.SuspendLayout();
            this.pnl_top_2.SuspendLayout();
            this.pnl_top.SuspendLayout();
            this.pnl_info.SuspendLayout();
            this.pnl_bottom.SuspendLayout();
            this.pnl_load.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_main
            // 
            this.pnl_main.BackColor = System.Drawing.Color.Transparent;
            this.pnl_main.Controls.Add(this.pnl_content);
            this.pnl_main.Controls.Add(this.pnl_bottom);
            this.pnl_main.Controls.Add(this.pnl_load);
            this.pnl_main.Location = new System.Drawing.Point(0, 40);
            this.pnl_main.Name = "pnl_main";
            this.pnl_main.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_main.RightBottom")));
            this.pnl_main.Size = new System.Drawing.Size(560, 580);
            this.pnl_main.TabIndex = 0;
            this.pnl_main.Text = "dSkinPanel1";
            // 
            // pnl_content
            // 
            this.pnl_content.BackColor = System.Drawing.Color.Transparent;
            this.pnl_content.Controls.Add(this.pnl_area_switch);
            this.pnl_content.Controls.Add(this.pnl_salary_switch);
            this.pnl_content.Controls.Add(this.pnl_top_2);
            this.pnl_content.Controls.Add(this.pnl_top);
            this.pnl_content.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_content.Location = new System.Drawing.Point(0, 0);
            this.pnl_content.Name = "pnl_content";
            this.pnl_content.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_content.RightBottom")));
            this.pnl_content.Size = new System.Drawing.Size(560, 510);
            this.pnl_content.TabIndex = 152;
            this.pnl_content.Text = "dSkinPanel1";
            // 
            // pnl_area_switch
            // 
            this.pnl_area_switch.BackColor = System.Drawing.Color.Transparent;
            this.pnl_area_switch.Controls.Add(this.btn_area_set);
            this.pnl_area_switch.Controls.Add(this.dSkinLabel3);
            this.pnl_area_switch.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_area_switch.DUIControls.Add(this.tb_area);
            this.pnl_area_switch.DUIControls.Add(this.lab_tb_areaName);
            this.pnl_area_switch.Location = new System.Drawing.Point(0, 452);
            this.pnl_area_switch.Name = "pnl_area_switch";
            this.pnl_area_switch.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_area_switch.RightBottom")));
            this.pnl_area_switch.Size = new System.Drawing.Size(560, 57);
            this.pnl_area_switch.TabIndex = 3;
            this.pnl_area_switch.Text = "dSkinPanel1";
            // 
            // btn_area_set
            // 
            this.btn_area_set.BaseColor = System.Drawing.Color.Empty;
            this.btn_area_set.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_area_set.ButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_area_set.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_area_set.ButtonBorderPenHov = null;
            this.btn_area_set.ButtonBorderWidth = 1;
            this.btn_area_set.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Default;
            this.btn_area_set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_area_set.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_area_set.DisIcon = null;
            this.btn_area_set.DisImage = null;
            this.btn_area_set.ForeColor = System.Drawing.Color.FromArgb(254, 0, 0, 0);
            this.btn_area_set.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_area_set.HoverColor = System.Drawing.Color.Empty;
            this.btn_area_set.HoverIcon = null;
            this.btn_area_set.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_edit_hov2;
            this.btn_area_set.HoverIsShowButtonBorder = false;
            this.btn_area_set.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_area_set.HoverTextColor = System.Drawing.Color.Empty;
            this.btn_area_set.Icon = null;
            this.btn_area_set.IconLocationType = 1;
            this.btn_area_set.IconPadding = 0;
            this.btn_area_set.IconTopPadding = 5;
            this.btn_area_set.IconToTextPadding = 0;
            this.btn_area_set.IsAutoCreatButtonBorderPenNor = false;
            this.btn_area_set.IsIconLeftToRight = true;
            this.btn_area_set.IsShowText = true;
            this.btn_area_set.Location = new System.Drawing.Point(208, 17);
            this.btn_area_set.Name = "btn_area_set";
            this.btn_area_set.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_edit_hov2;
            this.btn_area_set.PressColor = System.Drawing.Color.Empty;
            this.btn_area_set.PressedIcon = null;
            this.btn_area_set.PressedImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_edit_hov2;
            this.btn_area_set.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_area_set.Radius = 10;
            this.btn_area_set.ShowButtonBorder = false;
            this.btn_area_set.Size = new System.Drawing.Size(16, 16);
            this.btn_area_set.TabIndex = 8;
            this.btn_area_set.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_area_set.TextPadding = 0;
            this.btn_area_set.Click += new System.EventHandler(this.btn_area_set_Click);
            // 
            // dSkinLabel3
            // 
            this.dSkinLabel3.Font = new System.Drawing.Font("Microsoft YaHei UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel3.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel3.Location = new System.Drawing.Point(30, 13);
            this.dSkinLabel3.Name = "dSkinLabel3";
            this.dSkinLabel3.Size = new System.Drawing.Size(178, 21);
            this.dSkinLabel3.TabIndex = 157;
            this.dSkinLabel3.Text = "";
            // 
            // tb_area
            // 
            this.tb_area.BaseColor = System.Drawing.Color.Transparent;
            this.tb_area.CheckedHover = ((System.Drawing.Image)(resources.GetObject("tb_area.CheckedHover")));
            this.tb_area.CheckedNormal = ((System.Drawing.Image)(resources.GetObject("tb_area.CheckedNormal")));
            this.tb_area.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_area.HoverColor = System.Drawing.Color.Empty;
            this.tb_area.HoverImage = ((System.Drawing.Image)(resources.GetObject("tb_area.HoverImage")));
            this.tb_area.Location = new System.Drawing.Point(448, 15);
            this.tb_area.Name = "tb_area";
            this.tb_area.NormalImage = ((System.Drawing.Image)(resources.GetObject("tb_area.NormalImage")));
            this.tb_area.PressColor = System.Drawing.Color.Empty;
            this.tb_area.PressedImage = ((System.Drawing.Image)(resources.GetObject("tb_area.PressedImage")));
            this.tb_area.Radius = 0;
            this.tb_area.ShowBorder = false;
            this.tb_area.ShowButtonBorder = false;
            this.tb_area.Size = new System.Drawing.Size(32, 16);
            this.tb_area.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tb_area.UncheckedHover = ((System.Drawing.Image)(resources.GetObject("tb_area.UncheckedHover")));
            this.tb_area.UncheckedNormal = ((System.Drawing.Image)(resources.GetObject("tb_area.UncheckedNormal")));
            this.tb_area.CheckedChanged += new System.EventHandler(this.tb_area_CheckedChanged);
            // 
            // lab_tb_areaName
            // 
            this.lab_tb_areaName.AutoSize = true;
            this.lab_tb_areaName.DesignModeCanResize = false;
            this.lab_tb_areaName.Font = new System.Drawing.Font("Microsoft YaHei UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lab_tb_areaName.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lab_tb_areaName.Location = new System.Drawing.Point(485, 12);
            this.lab_tb_areaName.Name = "lab_tb_areaName";
            this.lab_tb_areaName.Size = new System.Drawing.Size(48, 21);
            this.lab_tb_areaName.Text = "关闭";
            // 
            // pnl_salary_switch
            // 
            this.pnl_salary_switch.BackColor = System.Drawing.Color.Transparent;
            this.pnl_salary_switch.Controls.Add(this.pnl_salary_switch_2);
            this.pnl_salary_switch.Controls.Add(this.pnl_salary_switch_1);
            this.pnl_salary_switch.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_salary_switch.Location = new System.Drawing.Point(0, 187);
            this.pnl_salary_switch.Name = "pnl_salary_switch";
            this.pnl_salary_switch.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_salary_switch.RightBottom")));
            this.pnl_salary_switch.Size = new System.Drawing.Size(560, 265);
            this.pnl_salary_switch.TabIndex = 2;
            this.pnl_salary_switch.Text = "dSkinPanel1";
            // 
            // pnl_salary_switch_2
            // 
            this.pnl_salary_switch_2.BackColor = System.Drawing.Color.Transparent;
            this.pnl_salary_switch_2.Controls.Add(this.dSkinPanel1);
            this.pnl_salary_switch_2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_salary_switch_2.Location = new System.Drawing.Point(0, 35);
            this.pnl_salary_switch_2.Name = "pnl_salary_switch_2";
            this.pnl_salary_switch_2.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_salary_switch_2.RightBottom")));
            this.pnl_salary_switch_2.Size = new System.Drawing.Size(560, 230);
            this.pnl_salary_switch_2.TabIndex = 5;
            this.pnl_salary_switch_2.Text = "dSkinPanel1";
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.BackColor = System.Drawing.Color.FromArgb(248, 249, 251);
            this.dSkinPanel1.Controls.Add(this.btn_salary_set);
            this.dSkinPanel1.Controls.Add(this.dSkinBaseControl2);
            this.dSkinPanel1.Controls.Add(this.dSkinLabel4);
            this.dSkinPanel1.Controls.Add(this.dSkinLabel7);
            this.dSkinPanel1.Controls.Add(this.listbox_salary);
            this.dSkinPanel1.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(248, 249, 251);
            this.dSkinPanel1.DuiBackgroundRender.Radius = 4;
            this.dSkinPanel1.DuiBackgroundRender.RenderBorders = true;
            this.dSkinPanel1.Location = new System.Drawing.Point(30, 5);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel1.RightBottom")));
            this.dSkinPanel1.Size = new System.Drawing.Size(500, 220);
            this.dSkinPanel1.TabIndex = 0;
            this.dSkinPanel1.Text = "dSkinPanel1";
            // 
            // btn_salary_set
            // 
            this.btn_salary_set.BaseColor = System.Drawing.Color.Empty;
            this.btn_salary_set.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_salary_set.ButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_salary_set.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_salary_set.ButtonBorderPenHov = null;
            this.btn_salary_set.ButtonBorderWidth = 1;
            this.btn_salary_set.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Default;
            this.btn_salary_set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_salary_set.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_salary_set.DisIcon = null;
            this.btn_salary_set.DisImage = null;
            this.btn_salary_set.ForeColor = System.Drawing.Color.FromArgb(254, 0, 0, 0);
            this.btn_salary_set.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_salary_set.HoverColor = System.Drawing.Color.Empty;
            this.btn_salary_set.HoverIcon = null;
            this.btn_salary_set.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_edit_hov2;
            this.btn_salary_set.HoverIsShowButtonBorder = false;
            this.btn_salary_set.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_salary_set.HoverTextColor = System.Drawing.Color.Empty;
            this.btn_salary_set.Icon = null;
            this.btn_salary_set.IconLocationType = 1;
            this.btn_salary_set.IconPadding = 0;
            this.btn_salary_set.IconTopPadding = 5;
            this.btn_salary_set.IconToTextPadding = 0;
            this.btn_salary_set.IsAutoCreatButtonBorderPenNor = false;
            this.btn_salary_set.IsIconLeftToRight = true;
            this.btn_salary_set.IsShowText = true;
            this.btn_salary_set.Location = new System.Drawing.Point(130, 16);
            this.btn_salary_set.Name = "btn_salary_set";
            this.btn_salary_set.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_edit_hov2;
            this.btn_salary_set.PressColor = System.Drawing.Color.Empty;
            this.btn_salary_set.PressedIcon = null;
            this.btn_salary_set.PressedImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_edit_hov2;
            this.btn_salary_set.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_salary_set.Radius = 10;
            this.btn_salary_set.ShowButtonBorder = false;
            this.btn_salary_set.Size = new System.Drawing.Size(16, 16);
            this.btn_salary_set.TabIndex = 7;
            this.btn_salary_set.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_salary_set.TextPadding = 0;
            this.btn_salary_set.Click += new System.EventHandler(this.btn_salary_set_Click);
            // 
            // dSkinBaseControl2
            // 
            this.dSkinBaseControl2.BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.dSkinBaseControl2.Location = new System.Drawing.Point(20, 40);
            this.dSkinBaseControl2.Name = "dSkinBaseControl2";
            this.dSkinBaseControl2.Size = new System.Drawing.Size(458, 1);
            this.dSkinBaseControl2.TabIndex = 6;
            this.dSkinBaseControl2.Text = "dSkinBaseControl2";
            // 
            // dSkinLabel4
            // 
            this.dSkinLabel4.Font = new System.Drawing.Font("Microsoft YaHei UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel4.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel4.Location = new System.Drawing.Point(344, 12);
            this.dSkinLabel4.Name = "dSkinLabel4";
            this.dSkinLabel4.Size = new System.Drawing.Size(34, 21);
            this.dSkinLabel4.TabIndex = 5;
            this.dSkinLabel4.Text = "";
            // 
            // dSkinLabel7
            // 
            this.dSkinLabel7.Font = new System.Drawing.Font("Microsoft YaHei UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel7.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel7.Location = new System.Drawing.Point(92, 12);
            this.dSkinLabel7.Name = "dSkinLabel7";
            this.dSkinLabel7.Size = new System.Drawing.Size(34, 21);
            this.dSkinLabel7.TabIndex = 4;
            this.dSkinLabel7.Text = "";
            // 
            // listbox_salary
            // 
            this.listbox_salary.BackColor = System.Drawing.Color.Transparent;
            this.listbox_salary.Location = new System.Drawing.Point(0, 52);
            this.listbox_salary.Name = "listbox_salary";
            this.listbox_salary.ScrollBarWidth = 12;
            this.listbox_salary.Size = new System.Drawing.Size(500, 168);
            this.listbox_salary.TabIndex = 0;
            this.listbox_salary.Text = "";
            this.listbox_salary.Value = 0D;
            this.listbox_salary.MouseEnter += new System.EventHandler(this.listbox_salary_MouseEnter);
            // 
            // pnl_salary_switch_1
            // 
            this.pnl_salary_switch_1.BackColor = System.Drawing.Color.Transparent;
            this.pnl_salary_switch_1.Controls.Add(this.dSkinLabel6);
            this.pnl_salary_switch_1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_salary_switch_1.DUIControls.Add(this.tb_salary);
            this.pnl_salary_switch_1.DUIControls.Add(this.lab_tb_salaryName);
            this.pnl_salary_switch_1.Location = new System.Drawing.Point(0, 0);
            this.pnl_salary_switch_1.Name = "pnl_salary_switch_1";
            this.pnl_salary_switch_1.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_salary_switch_1.RightBottom")));
            this.pnl_salary_switch_1.Size = new System.Drawing.Size(560, 35);
            this.pnl_salary_switch_1.TabIndex = 4;
            this.pnl_salary_switch_1.Text = "dSkinPanel1";
            // 
            // dSkinLabel6
            // 
            this.dSkinLabel6.Font = new System.Drawing.Font("Microsoft YaHei UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel6.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel6.Location = new System.Drawing.Point(30, 11);
            this.dSkinLabel6.Name = "dSkinLabel6";
            this.dSkinLabel6.Size = new System.Drawing.Size(120, 21);
            this.dSkinLabel6.TabIndex = 157;
            this.dSkinLabel6.Text = "";
            // 
            // tb_salary
            // 
            this.tb_salary.BaseColor = System.Drawing.Color.Transparent;
            this.tb_salary.CheckedHover = ((System.Drawing.Image)(resources.GetObject("tb_salary.CheckedHover")));
            this.tb_salary.CheckedNormal = ((System.Drawing.Image)(resources.GetObject("tb_salary.CheckedNormal")));
            this.tb_salary.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_salary.HoverColor = System.Drawing.Color.Empty;
            this.tb_salary.HoverImage = ((System.Drawing.Image)(resources.GetObject("tb_salary.HoverImage")));
            this.tb_salary.Location = new System.Drawing.Point(448, 15);
            this.tb_salary.Name = "tb_salary";
            this.tb_salary.NormalImage = ((System.Drawing.Image)(resources.GetObject("tb_salary.NormalImage")));
            this.tb_salary.PressColor = System.Drawing.Color.Empty;
            this.tb_salary.PressedImage = ((System.Drawing.Image)(resources.GetObject("tb_salary.PressedImage")));
            this.tb_salary.Radius = 0;
            this.tb_salary.ShowBorder = false;
            this.tb_salary.ShowButtonBorder = false;
            this.tb_salary.Size = new System.Drawing.Size(32, 16);
            this.tb_salary.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tb_salary.UncheckedHover = ((System.Drawing.Image)(resources.GetObject("tb_salary.UncheckedHover")));
            this.tb_salary.UncheckedNormal = ((System.Drawing.Image)(resources.GetObject("tb_salary.UncheckedNormal")));
            this.tb_salary.CheckedBefore += new System.EventHandler<EVLAVAN.HR.Controls.CheckedBeforeEventArgs>(this.tb_salary_CheckedBefore);
            this.tb_salary.CheckedChanged += new System.EventHandler(this.tb_salary_CheckedChanged);
            // 
            // lab_tb_salaryName
            // 
            this.lab_tb_salaryName.AutoSize = true;
            this.lab_tb_salaryName.DesignModeCanResize = false;
            this.lab_tb_salaryName.Font = new System.Drawing.Font("Microsoft YaHei UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lab_tb_salaryName.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lab_tb_salaryName.Location = new System.Drawing.Point(485, 12);
            this.lab_tb_salaryName.Name = "lab_tb_salaryName";
            this.lab_tb_salaryName.Size = new System.Drawing.Size(48, 21);
            this.lab_tb_salaryName.Text = "关闭";
            // 
            // pnl_top_2
            // 
            this.pnl_top_2.BackColor = System.Drawing.Color.Transparent;
            this.pnl_top_2.Controls.Add(this.lb_autoCalc);
            this.pnl_top_2.Controls.Add(this.dSkinBaseControl1);
            this.pnl_top_2.Controls.Add(this.txt_salary_max);
            this.pnl_top_2.Controls.Add(this.dSkinLabel2);
            this.pnl_top_2.Controls.Add(this.txt_salary_min);
            this.pnl_top_2.Controls.Add(this.dSkinLabel1);
            this.pnl_top_2.Controls.Add(this.txt_name);
            this.pnl_top_2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_top_2.Location = new System.Drawing.Point(0, 50);
            this.pnl_top_2.Name = "pnl_top_2";
            this.pnl_top_2.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_top_2.RightBottom")));
            this.pnl_top_2.Size = new System.Drawing.Size(560, 137);
            this.pnl_top_2.TabIndex = 1;
            this.pnl_top_2.Text = "dSkinPanel1";
            // 
            // lb_autoCalc
            // 
            this.lb_autoCalc.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_autoCalc.ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.lb_autoCalc.Location = new System.Drawing.Point(93, 82);
            this.lb_autoCalc.Name = "lb_autoCalc";
            this.lb_autoCalc.Size = new System.Drawing.Size(109, 18);
            this.lb_autoCalc.TabIndex = 159;
            this.lb_autoCalc.Text = "";
            // 
            // dSkinBaseControl1
            // 
            this.dSkinBaseControl1.BackColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.dSkinBaseControl1.ForeColor = System.Drawing.Color.Black;
            this.dSkinBaseControl1.Location = new System.Drawing.Point(273, 117);
            this.dSkinBaseControl1.Name = "dSkinBaseControl1";
            this.dSkinBaseControl1.Size = new System.Drawing.Size(14, 1);
            this.dSkinBaseControl1.TabIndex = 158;
            this.dSkinBaseControl1.Text = "dSkinBaseControl1";
            // 
            // txt_salary_max
            // 
            this.txt_salary_max.BitmapCache = false;
            this.txt_salary_max.ClearButtonHover = null;
            this.txt_salary_max.ClearButtonNor = null;
            this.txt_salary_max.ClearButtonWith = 30;
            this.txt_salary_max.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.txt_salary_max.DuiBackgroundRender.Radius = 2;
            this.txt_salary_max.DuiBackgroundRender.RenderBorders = true;
            this.txt_salary_max.Icon = null;
            this.txt_salary_max.IconDock = System.Windows.Forms.DockStyle.None;
            this.txt_salary_max.IconHover = null;
            this.txt_salary_max.IconWidth = 0;
            this.txt_salary_max.IsShowClear = false;
            this.txt_salary_max.IsShowSplitters = false;
            this.txt_salary_max.Location = new System.Drawing.Point(290, 104);
            this.txt_salary_max.MaxLength = 60;
            this.txt_salary_max.Name = "txt_salary_max";
            this.txt_salary_max.RightBottom = null;
            this.txt_salary_max.Size = new System.Drawing.Size(240, 26);
            this.txt_salary_max.SplittersColor = System.Drawing.Color.Empty;
            this.txt_salary_max.SplittersHeight = 12;
            this.txt_salary_max.TabIndex = 157;
            this.txt_salary_max.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_salary_max.TextPadding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.txt_salary_max.WaterColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.txt_salary_max.WaterFont = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_salary_max.WaterText = "最大工资不能为空";
            this.txt_salary_max.KeyPress += new System.EventHandler<System.Windows.Forms.KeyPressEventArgs>(this.txt_salary_min_KeyPress);
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.Font = new System.Drawing.Font("Microsoft YaHei UI", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel2.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel2.Location = new System.Drawing.Point(30, 80);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(63, 21);
            this.dSkinLabel2.TabIndex = 156;
            this.dSkinLabel2.Text = "";
            // 
            // txt_salary_min
            // 
            this.txt_salary_min.BitmapCache = false;
            this.txt_salary_min.ClearButtonHover = null;
            this.txt_salary_min.ClearButtonNor = null;
            this.txt_salary_min.ClearButtonWith = 30;
            this.txt_salary_min.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.txt_salary_min.DuiBackgroundRender.Radius = 2;
            this.txt_salary_min.DuiBackgroundRender.RenderBorders = true;
            this.txt_salary_min.Icon = null;
            this.txt_salary_min.IconDock = System.Windows.Forms.DockStyle.None;
            this.txt_salary_min.IconHover = null;
            this.txt_salary_min.IconWidth = 0;
            this.txt_salary_min.IsShowClear = false;
            this.txt_salary_min.IsShowSplitters = false;
            this.txt_salary_min.Location = new System.Drawing.Point(30, 104);
            this.txt_salary_min.MaxLength = 60;
            this.txt_salary_min.Name = "txt_salary_min";
            this.txt_salary_min.RightBottom = null;
            this.txt_salary_min.Size = new System.Drawing.Size(240, 26);
            this.txt_salary_min.SplittersColor = System.Drawing.Color.Empty;
            this.txt_salary_min.SplittersHeight = 12;
            this.txt_salary_min.TabIndex = 155;
            this.txt_salary_min.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_salary_min.TextPadding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.txt_salary_min.WaterColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.txt_salary_min.WaterFont = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_salary_min.WaterText = "最小工资不能为空";
            this.txt_salary_min.KeyPress += new System.EventHandler<System.Windows.Forms.KeyPressEventArgs>(this.txt_salary_min_KeyPress);
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Font = new System.Drawing.Font("Microsoft YaHei UI", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel1.Location = new System.Drawing.Point(30, 12);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(63, 21);
            this.dSkinLabel1.TabIndex = 154;
            this.dSkinLabel1.Text = "";
            // 
            // txt_name
            // 
            this.txt_name.BitmapCache = false;
            this.txt_name.ClearButtonHover = null;
            this.txt_name.ClearButtonNor = null;
            this.txt_name.ClearButtonWith = 30;
            this.txt_name.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.txt_name.DuiBackgroundRender.Radius = 2;
            this.txt_name.DuiBackgroundRender.RenderBorders = true;
            this.txt_name.Icon = null;
            this.txt_name.IconDock = System.Windows.Forms.DockStyle.None;
            this.txt_name.IconHover = null;
            this.txt_name.IconWidth = 0;
            this.txt_name.IsShowAutoComplete = true;
            this.txt_name.IsShowClear = false;
            this.txt_name.IsShowSplitters = false;
            this.txt_name.Location = new System.Drawing.Point(30, 36);
            this.txt_name.MaxLength = 60;
            this.txt_name.Name = "txt_name";
            this.txt_name.RightBottom = null;
            this.txt_name.Size = new System.Drawing.Size(500, 26);
            this.txt_name.SplittersColor = System.Drawing.Color.Empty;
            this.txt_name.SplittersHeight = 12;
            this.txt_name.TabIndex = 153;
            this.txt_name.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_name.TextPadding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.txt_name.WaterColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.txt_name.WaterFont = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_name.WaterText = "职位名称不能为空";
            // 
            // pnl_top
            // 
            this.pnl_top.BackColor = System.Drawing.Color.Transparent;
            this.pnl_top.Controls.Add(this.pnl_info);
            this.pnl_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_top.Location = new System.Drawing.Point(0, 0);
            this.pnl_top.Name = "pnl_top";
            this.pnl_top.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_top.RightBottom")));
            this.pnl_top.Size = new System.Drawing.Size(560, 50);
            this.pnl_top.TabIndex = 0;
            this.pnl_top.Text = "dSkinPanel1";
            // 
            // pnl_info
            // 
            this.pnl_info.BackColor = System.Drawing.Color.FromArgb(253, 246, 236);
            this.pnl_info.Controls.Add(this.dSkinLabel5);
            this.pnl_info.Controls.Add(this.dSkinPictureBox5);
            this.pnl_info.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(250, 236, 216);
            this.pnl_info.DuiBackgroundRender.Radius = 4;
            this.pnl_info.DuiBackgroundRender.RenderBorders = true;
            this.pnl_info.Location = new System.Drawing.Point(30, 15);
            this.pnl_info.Name = "pnl_info";
            this.pnl_info.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_info.RightBottom")));
            this.pnl_info.Size = new System.Drawing.Size(500, 32);
            this.pnl_info.TabIndex = 0;
            this.pnl_info.Text = "dSkinPanel1";
            // 
            // dSkinLabel5
            // 
            this.dSkinLabel5.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel5.ForeColor = System.Drawing.Color.FromArgb(255, 157, 51);
            this.dSkinLabel5.Location = new System.Drawing.Point(29, 7);
            this.dSkinLabel5.Name = "dSkinLabel5";
            this.dSkinLabel5.Size = new System.Drawing.Size(301, 18);
            this.dSkinLabel5.TabIndex = 161;
            this.dSkinLabel5.Text = "";
            // 
            // dSkinPictureBox5
            // 
            this.dSkinPictureBox5.Image = global::EVLAVAN.HR.Main.Properties.Resources.ic_kindly_reminder;
            this.dSkinPictureBox5.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.ic_kindly_reminder};
            this.dSkinPictureBox5.Location = new System.Drawing.Point(10, 8);
            this.dSkinPictureBox5.Name = "dSkinPictureBox5";
            this.dSkinPictureBox5.Size = new System.Drawing.Size(18, 18);
            this.dSkinPictureBox5.TabIndex = 160;
            this.dSkinPictureBox5.Text = "dSkinPictureBox5";
            // 
            // pnl_bottom
            // 
            this.pnl_bottom.BackColor = System.Drawing.Color.White;
            this.pnl_bottom.Borders.TopColor = System.Drawing.Color.FromArgb(248, 249, 251);
            this.pnl_bottom.Controls.Add(this.lb_msg);
            this.pnl_bottom.Controls.Add(this.btn_sure);
            this.pnl_bottom.Controls.Add(this.btn_cancel);
            this.pnl_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_bottom.Location = new System.Drawing.Point(0, 510);
            this.pnl_bottom.Name = "pnl_bottom";
            this.pnl_bottom.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_bottom.RightBottom")));
            this.pnl_bottom.Size = new System.Drawing.Size(560, 70);
            this.pnl_bottom.TabIndex = 151;
            this.pnl_bottom.Text = "";
            // 
            // lb_msg
            // 
            this.lb_msg.AutoSize = false;
            this.lb_msg.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_msg.ForeColor = System.Drawing.Color.FromArgb(248, 75, 52);
            this.lb_msg.Location = new System.Drawing.Point(18, 2);
            this.lb_msg.Name = "lb_msg";
            this.lb_msg.Size = new System.Drawing.Size(525, 14);
            this.lb_msg.TabIndex = 156;
            this.lb_msg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.btn_sure.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Default;
            this.btn_sure.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_sure.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_sure.DisIcon = null;
            this.btn_sure.DisImage = null;
            this.btn_sure.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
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
            this.btn_sure.Text = "确认";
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
            this.btn_cancel.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Default;
            this.btn_cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_cancel.DisIcon = null;
            this.btn_cancel.DisImage = null;
            this.btn_cancel.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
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
            this.btn_cancel.Text = "";
            this.btn_cancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_cancel.TextPadding = 0;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // pnl_load
            // 
            this.pnl_load.BackColor = System.Drawing.Color.White;
            this.pnl_load.Controls.Add(this.ucLoading1);
            this.pnl_load.Location = new System.Drawing.Point(0, 0);
            this.pnl_load.Name = "pnl_load";
            this.pnl_load.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_load.RightBottom")));
            this.pnl_load.Size = new System.Drawing.Size(560, 580);
            this.pnl_load.TabIndex = 159;
            this.pnl_load.Text = "";
            // 
            // ucLoading1
            // 
            this.ucLoading1.BackColor = System.Drawing.Color.White;
            this.ucLoading1.BitmapCache = false;
            this.ucLoading1.Location = new System.Drawing.Point(135, 144);
            this.ucLoading1.Name = "ucLoading1";
            this.ucLoading1.RightBottom = ((System.Drawing.Image)(resources.GetObject("ucLoading1.RightBottom")));
            this.ucLoading1.Size = new System.Drawing.Size(288, 248);
            this.ucLoading1.TabIndex = 0;
            // 
            // FrmSalaryProposalSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 620);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("$this.CloseBox.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("$this.CloseBox.NormalImage")));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.pnl_main);
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("$this.MaxBox.HoverImage")));
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("$this.MaxBox.NormalImage")));
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(37, 39);
            this.Name = "FrmSalaryProposalSet";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("$this.NormalBox.HoverImage")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("$this.NormalBox.NormalImage")));
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(37, 39);
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmSalaryProposalSet_Load);
            this.pnl_main.ResumeLayout(false);
            this.pnl_content.ResumeLayout(false);
            this.pnl_area_switch.ResumeLayout(false);
            this.pnl_area_switch.PerformLayout();
            this.pnl_salary_switch.ResumeLayout(false);
            this.pnl_salary_switch_2.ResumeLayout(false);
            this.dSkinPanel1.ResumeLayout(false);
            this.dSkinPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listbox_salary)).EndInit();
            this.pnl_salary_switch_1.ResumeLayout(false);
            this.pnl_salary_switch_1.PerformLayout();
            this.pnl_top_2.ResumeLayout(false);
            this.pnl_top_2.PerformLayout();
            this.pnl_top.ResumeLayout(false);
            this.pnl_info.ResumeLayout(false);
            this.pnl_info.PerformLayout();
            this.pnl_bottom.ResumeLayout(false);
            this.pnl_load.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DSkin.Controls.DSkinPanel pnl_main;
        private DSkin.Controls.DSkinPanel pnl_bottom;
        private DSkin.Controls.DSkinLabel lb_msg;
        private EVLAVAN.HR.Controls.SmButton btn_sure;
        private EVLAVAN.HR.Controls.SmButton btn_cancel;
        private DSkin.Controls.DSkinPanel pnl_content;
        private DSkin.Controls.DSkinPanel pnl_top;
        private DSkin.Controls.DSkinPanel pnl_info;
        private DSkin.Controls.DSkinLabel dSkinLabel5;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox5;
        private DSkin.Controls.DSkinPanel pnl_top_2;
        private EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon txt_name;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinLabel dSkinLabel2;
        private EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon txt_salary_min;
        private DSkin.Controls.DSkinPanel pnl_salary_switch;
        private DSkin.Controls.DSkinPanel pnl_area_switch;
        private DSkin.Controls.DSkinLabel dSkinLabel3;
        private EVLAVAN.HR.Controls.DirectUI.SmDuiToggleButton tb_salary;
        private DSkin.DirectUI.DuiLabel lab_tb_salaryName;
        private DSkin.Controls.DSkinPanel pnl_salary_switch_1;
        private DSkin.Controls.DSkinLabel dSkinLabel6;
        private EVLAVAN.HR.Controls.DirectUI.SmDuiToggleButton tb_area;
        private DSkin.DirectUI.DuiLabel lab_tb_areaName;
        private DSkin.Controls.DSkinPanel pnl_salary_switch_2;
        private DSkin.Controls.DSkinPanel dSkinPanel1;
        private DSkin.Controls.DSkinListBox listbox_salary;
        private EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon txt_salary_max;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl1;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl2;
        private DSkin.Controls.DSkinLabel dSkinLabel4;
        private DSkin.Controls.DSkinLabel dSkinLabel7;
        private DSkin.Controls.DSkinPanel pnl_load;
        private EVLAVAN.HR.Main.usContrl.Common.ucLoading ucLoading1;
        private DSkin.Controls.DSkinLabel lb_autoCalc;
        private EVLAVAN.HR.Controls.SmButton btn_salary_set;
        private EVLAVAN.HR.Controls.SmButton btn_area_set;
    }
}
