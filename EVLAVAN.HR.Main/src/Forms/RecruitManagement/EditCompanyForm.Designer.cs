namespace EVLAVAN.HR.Main.Forms.RecruitManagement
{
    partial class EditCompanyForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditCompanyForm));
            this.dSkinLabel10 = new DSkin.Controls.DSkinLabel();
            this.lb_error_name = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel8 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel9 = new DSkin.Controls.DSkinLabel();
            this.dSkinBaseControl2 = new DSkin.Controls.DSkinBaseControl();
            this.dSkinBaseControl1 = new DSkin.Controls.DSkinBaseControl();
            this.lb_error_tmplname = new DSkin.Controls.DSkinLabel();
            this.txt_tpmlName = new DSkin.Controls.DSkinTextBox();
            this.base_tpmlName = new DSkin.Controls.DSkinBaseControl();
            this.dSkinLabel7 = new DSkin.Controls.DSkinLabel();
            this.cb_area = new DSkin.Controls.DSkinComboBox();
            this.duiPictureBox2 = new DSkin.DirectUI.DuiPictureBox();
            this.dSkinLabel6 = new DSkin.Controls.DSkinLabel();
            this.txt_addr = new DSkin.Controls.DSkinTextBox();
            this.baseCtrl_addr = new DSkin.Controls.DSkinBaseControl();
            this.cb_city = new DSkin.Controls.DSkinComboBox();
            this.duiPictureBox1 = new DSkin.DirectUI.DuiPictureBox();
            this.cb_prov = new DSkin.Controls.DSkinComboBox();
            this.pic_arrow = new DSkin.DirectUI.DuiPictureBox();
            this.dSkinLabel3 = new DSkin.Controls.DSkinLabel();
            this.txt_tel = new DSkin.Controls.DSkinTextBox();
            this.baseCtrl_tel = new DSkin.Controls.DSkinBaseControl();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.txt_contacts = new DSkin.Controls.DSkinTextBox();
            this.baseCtrl_contacts = new DSkin.Controls.DSkinBaseControl();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel5 = new DSkin.Controls.DSkinLabel();
            this.txt_name = new DSkin.Controls.DSkinTextBox();
            this.baseCtr_name = new DSkin.Controls.DSkinBaseControl();
            this.dSkinLabel4 = new DSkin.Controls.DSkinLabel();
            this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
            this.btn_cancel = new EVLAVAN.HR.Controls.SmButton();
            this.btn_sure = new EVLAVAN.HR.Controls.SmButton();
            this.lb_error_tel = new DSkin.Controls.DSkinLabel();
            ((System.ComponentModel.ISupportInitialize)(this.cb_area.InnerListBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_city.InnerListBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_prov.InnerListBox)).BeginInit();
            this.dSkinPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dSkinLabel10
            // 
            this.dSkinLabel10.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel10.ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.dSkinLabel10.Location = new System.Drawing.Point(91, 314);
            this.dSkinLabel10.Name = "dSkinLabel10";
            this.dSkinLabel10.Size = new System.Drawing.Size(165, 18);
            this.dSkinLabel10.TabIndex = 122;
            this.dSkinLabel10.Text = "";
            // 
            // lb_error_name
            // 
            this.lb_error_name.AutoSize = false;
            this.lb_error_name.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_error_name.ForeColor = System.Drawing.Color.Red;
            this.lb_error_name.Location = new System.Drawing.Point(368, 103);
            this.lb_error_name.Name = "lb_error_name";
            this.lb_error_name.Size = new System.Drawing.Size(103, 18);
            this.lb_error_name.TabIndex = 94;
            this.lb_error_name.Text = "请填写公司名称！";
            this.lb_error_name.Visible = false;
            // 
            // dSkinLabel8
            // 
            this.dSkinLabel8.AutoSize = false;
            this.dSkinLabel8.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel8.ForeColor = System.Drawing.Color.Red;
            this.dSkinLabel8.Location = new System.Drawing.Point(360, 58);
            this.dSkinLabel8.Name = "dSkinLabel8";
            this.dSkinLabel8.Size = new System.Drawing.Size(10, 15);
            this.dSkinLabel8.TabIndex = 121;
            this.dSkinLabel8.Text = "";
            // 
            // dSkinLabel9
            // 
            this.dSkinLabel9.AutoSize = false;
            this.dSkinLabel9.Font = new System.Drawing.Font("", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel9.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel9.Location = new System.Drawing.Point(30, 248);
            this.dSkinLabel9.Name = "dSkinLabel9";
            this.dSkinLabel9.Size = new System.Drawing.Size(60, 18);
            this.dSkinLabel9.TabIndex = 120;
            this.dSkinLabel9.Text = "";
            // 
            // dSkinBaseControl2
            // 
            this.dSkinBaseControl2.Borders.AllColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.dSkinBaseControl2.Borders.BottomColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.dSkinBaseControl2.Borders.LeftColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.dSkinBaseControl2.Borders.RightColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.dSkinBaseControl2.Borders.TopColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.dSkinBaseControl2.Location = new System.Drawing.Point(469, 220);
            this.dSkinBaseControl2.Name = "dSkinBaseControl2";
            this.dSkinBaseControl2.Size = new System.Drawing.Size(4, 1);
            this.dSkinBaseControl2.TabIndex = 119;
            this.dSkinBaseControl2.Text = "dSkinBaseControl2";
            // 
            // dSkinBaseControl1
            // 
            this.dSkinBaseControl1.Borders.AllColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.dSkinBaseControl1.Borders.BottomColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.dSkinBaseControl1.Borders.LeftColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.dSkinBaseControl1.Borders.RightColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.dSkinBaseControl1.Borders.TopColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.dSkinBaseControl1.Location = new System.Drawing.Point(247, 220);
            this.dSkinBaseControl1.Name = "dSkinBaseControl1";
            this.dSkinBaseControl1.Size = new System.Drawing.Size(4, 1);
            this.dSkinBaseControl1.TabIndex = 118;
            this.dSkinBaseControl1.Text = "dSkinBaseControl1";
            // 
            // lb_error_tmplname
            // 
            this.lb_error_tmplname.AutoSize = false;
            this.lb_error_tmplname.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_error_tmplname.ForeColor = System.Drawing.Color.Red;
            this.lb_error_tmplname.Location = new System.Drawing.Point(30, 103);
            this.lb_error_tmplname.Name = "lb_error_tmplname";
            this.lb_error_tmplname.Size = new System.Drawing.Size(103, 18);
            this.lb_error_tmplname.TabIndex = 117;
            this.lb_error_tmplname.Text = "请填写模板名称！";
            this.lb_error_tmplname.Visible = false;
            // 
            // txt_tpmlName
            // 
            this.txt_tpmlName.BackColor = System.Drawing.Color.White;
            this.txt_tpmlName.BitmapCache = false;
            this.txt_tpmlName.BorderColor = System.Drawing.Color.Transparent;
            this.txt_tpmlName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_tpmlName.FocusedBorderColor = System.Drawing.Color.Transparent;
            this.txt_tpmlName.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_tpmlName.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.txt_tpmlName.HoverBorderColor = System.Drawing.Color.Transparent;
            this.txt_tpmlName.Location = new System.Drawing.Point(37, 82);
            this.txt_tpmlName.MaxLength = 20;
            this.txt_tpmlName.Name = "txt_tpmlName";
            this.txt_tpmlName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_tpmlName.Size = new System.Drawing.Size(310, 16);
            this.txt_tpmlName.TabIndex = 1;
            this.txt_tpmlName.TransparencyKey = System.Drawing.Color.Empty;
            this.txt_tpmlName.WaterColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.txt_tpmlName.WaterFont = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_tpmlName.WaterText = "";
            this.txt_tpmlName.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.txt_tpmlName.TextChanged += new System.EventHandler(this.txt_tpmlName_TextChanged);
            this.txt_tpmlName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_name_KeyDown);
            // 
            // base_tpmlName
            // 
            this.base_tpmlName.Borders.AllColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.base_tpmlName.Borders.BottomColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.base_tpmlName.Borders.LeftColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.base_tpmlName.Borders.RightColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.base_tpmlName.Borders.TopColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.base_tpmlName.ForeColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.base_tpmlName.Location = new System.Drawing.Point(30, 77);
            this.base_tpmlName.Name = "base_tpmlName";
            this.base_tpmlName.Size = new System.Drawing.Size(320, 26);
            this.base_tpmlName.TabIndex = 116;
            this.base_tpmlName.Text = "";
            // 
            // dSkinLabel7
            // 
            this.dSkinLabel7.AutoSize = false;
            this.dSkinLabel7.Font = new System.Drawing.Font("", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel7.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel7.Location = new System.Drawing.Point(370, 53);
            this.dSkinLabel7.Name = "dSkinLabel7";
            this.dSkinLabel7.Size = new System.Drawing.Size(80, 18);
            this.dSkinLabel7.TabIndex = 114;
            this.dSkinLabel7.Text = "";
            // 
            // cb_area
            // 
            this.cb_area.AdaptImage = true;
            this.cb_area.AutoDrawSelecedItem = true;
            this.cb_area.BaseColor = System.Drawing.Color.White;
            this.cb_area.Borders.AllColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.cb_area.Borders.BottomColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.cb_area.Borders.LeftColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.cb_area.Borders.RightColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.cb_area.Borders.TopColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.cb_area.ButtonBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.cb_area.ButtonBorderWidth = 1;
            this.cb_area.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cb_area.DUIControls.Add(this.duiPictureBox2);
            this.cb_area.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cb_area.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.cb_area.HoverColor = System.Drawing.Color.Empty;
            this.cb_area.HoverImage = null;
            this.cb_area.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.cb_area.InnerListBox.Borders.BottomColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.cb_area.InnerListBox.Borders.LeftColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.cb_area.InnerListBox.Borders.RightColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.cb_area.InnerListBox.Borders.TopColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.cb_area.InnerListBox.Borders.TopWidth = 0;
            this.cb_area.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.cb_area.InnerListBox.Name = "";
            this.cb_area.InnerListBox.ScrollBarWidth = 12;
            this.cb_area.InnerListBox.TabIndex = 0;
            this.cb_area.InnerListBox.Value = 0D;
            this.cb_area.IsDrawText = false;
            this.cb_area.IsPureColor = true;
            this.cb_area.ItemHoverBackColor = System.Drawing.Color.White;
            this.cb_area.Location = new System.Drawing.Point(475, 207);
            this.cb_area.Name = "cb_area";
            this.cb_area.NormalImage = null;
            this.cb_area.PaddingLeft = 2;
            this.cb_area.PressColor = System.Drawing.Color.Empty;
            this.cb_area.PressedImage = null;
            this.cb_area.Radius = 0;
            this.cb_area.SelectedIndex = -1;
            this.cb_area.ShowArrow = false;
            this.cb_area.ShowButtonBorder = true;
            this.cb_area.Size = new System.Drawing.Size(215, 26);
            this.cb_area.TabIndex = 7;
            this.cb_area.Text = "全市";
            this.cb_area.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cb_area.TextPadding = 3;
            this.cb_area.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
            this.cb_area.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.cb_area.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.cb_area.ToolStripDropDown.Name = "";
            this.cb_area.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.cb_area.ToolStripDropDown.Resizable = false;
            this.cb_area.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(125, 125, 125);
            this.cb_area.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.cb_area.ToolStripDropDown.Size = new System.Drawing.Size(18, 18);
            this.cb_area.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
            // 
            // duiPictureBox2
            // 
            this.duiPictureBox2.AutoSize = false;
            this.duiPictureBox2.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiPictureBox2.Image = EVLAVAN.HR.Main.Properties.Resources.pic_putong_xiala;
            this.duiPictureBox2.Images = new System.Drawing.Image[] {
        EVLAVAN.HR.Main.Properties.Resources.pic_putong_xiala};
            this.duiPictureBox2.Location = new System.Drawing.Point(196, 5);
            this.duiPictureBox2.Name = "duiPictureBox2";
            this.duiPictureBox2.Size = new System.Drawing.Size(16, 16);
            this.duiPictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.duiPictureBox2.Virtualization = true;
            // 
            // dSkinLabel6
            // 
            this.dSkinLabel6.Font = new System.Drawing.Font("", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel6.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel6.Location = new System.Drawing.Point(30, 312);
            this.dSkinLabel6.Name = "dSkinLabel6";
            this.dSkinLabel6.Size = new System.Drawing.Size(63, 21);
            this.dSkinLabel6.TabIndex = 107;
            this.dSkinLabel6.Text = "";
            // 
            // txt_addr
            // 
            this.txt_addr.BackColor = System.Drawing.Color.White;
            this.txt_addr.BitmapCache = false;
            this.txt_addr.BorderColor = System.Drawing.Color.Transparent;
            this.txt_addr.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_addr.FocusedBorderColor = System.Drawing.Color.Transparent;
            this.txt_addr.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_addr.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.txt_addr.HoverBorderColor = System.Drawing.Color.Transparent;
            this.txt_addr.Location = new System.Drawing.Point(39, 277);
            this.txt_addr.MaxLength = 100;
            this.txt_addr.Name = "txt_addr";
            this.txt_addr.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_addr.Size = new System.Drawing.Size(650, 16);
            this.txt_addr.TabIndex = 8;
            this.txt_addr.TransparencyKey = System.Drawing.Color.Empty;
            this.txt_addr.WaterColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.txt_addr.WaterFont = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_addr.WaterText = "";
            this.txt_addr.WaterTextOffset = new System.Drawing.Point(0, 0);
            // 
            // baseCtrl_addr
            // 
            this.baseCtrl_addr.Borders.AllColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.baseCtrl_addr.Borders.BottomColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.baseCtrl_addr.Borders.LeftColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.baseCtrl_addr.Borders.RightColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.baseCtrl_addr.Borders.TopColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.baseCtrl_addr.ForeColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.baseCtrl_addr.Location = new System.Drawing.Point(30, 272);
            this.baseCtrl_addr.Name = "baseCtrl_addr";
            this.baseCtrl_addr.Size = new System.Drawing.Size(660, 26);
            this.baseCtrl_addr.TabIndex = 106;
            this.baseCtrl_addr.Text = "";
            // 
            // cb_city
            // 
            this.cb_city.AdaptImage = true;
            this.cb_city.AutoDrawSelecedItem = true;
            this.cb_city.BaseColor = System.Drawing.Color.White;
            this.cb_city.Borders.AllColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.cb_city.Borders.BottomColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.cb_city.Borders.LeftColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.cb_city.Borders.RightColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.cb_city.Borders.TopColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.cb_city.ButtonBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.cb_city.ButtonBorderWidth = 1;
            this.cb_city.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cb_city.DUIControls.Add(this.duiPictureBox1);
            this.cb_city.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cb_city.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.cb_city.HoverColor = System.Drawing.Color.Empty;
            this.cb_city.HoverImage = null;
            this.cb_city.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.cb_city.InnerListBox.Borders.BottomColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.cb_city.InnerListBox.Borders.LeftColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.cb_city.InnerListBox.Borders.RightColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.cb_city.InnerListBox.Borders.TopColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.cb_city.InnerListBox.Borders.TopWidth = 0;
            this.cb_city.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.cb_city.InnerListBox.Name = "";
            this.cb_city.InnerListBox.ScrollBarWidth = 12;
            this.cb_city.InnerListBox.TabIndex = 0;
            this.cb_city.InnerListBox.Value = 0D;
            this.cb_city.IsDrawText = false;
            this.cb_city.IsPureColor = true;
            this.cb_city.ItemHoverBackColor = System.Drawing.Color.White;
            this.cb_city.Location = new System.Drawing.Point(253, 207);
            this.cb_city.Name = "cb_city";
            this.cb_city.NormalImage = null;
            this.cb_city.PaddingLeft = 2;
            this.cb_city.PressColor = System.Drawing.Color.Empty;
            this.cb_city.PressedImage = null;
            this.cb_city.Radius = 0;
            this.cb_city.SelectedIndex = -1;
            this.cb_city.ShowArrow = false;
            this.cb_city.ShowButtonBorder = true;
            this.cb_city.Size = new System.Drawing.Size(215, 26);
            this.cb_city.TabIndex = 6;
            this.cb_city.Text = "全省";
            this.cb_city.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cb_city.TextPadding = 3;
            this.cb_city.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
            this.cb_city.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.cb_city.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.cb_city.ToolStripDropDown.Name = "";
            this.cb_city.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.cb_city.ToolStripDropDown.Resizable = false;
            this.cb_city.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(125, 125, 125);
            this.cb_city.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.cb_city.ToolStripDropDown.Size = new System.Drawing.Size(18, 18);
            this.cb_city.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
            this.cb_city.SelectedIndexChanged += new System.EventHandler(this.cb_city_SelectedIndexChanged);
            // 
            // duiPictureBox1
            // 
            this.duiPictureBox1.AutoSize = false;
            this.duiPictureBox1.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiPictureBox1.Image = EVLAVAN.HR.Main.Properties.Resources.pic_putong_xiala;
            this.duiPictureBox1.Images = new System.Drawing.Image[] {
        EVLAVAN.HR.Main.Properties.Resources.pic_putong_xiala};
            this.duiPictureBox1.Location = new System.Drawing.Point(196, 5);
            this.duiPictureBox1.Name = "duiPictureBox1";
            this.duiPictureBox1.Size = new System.Drawing.Size(16, 16);
            this.duiPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.duiPictureBox1.Virtualization = true;
            // 
            // cb_prov
            // 
            this.cb_prov.AdaptImage = true;
            this.cb_prov.AutoDrawSelecedItem = true;
            this.cb_prov.BaseColor = System.Drawing.Color.White;
            this.cb_prov.Borders.AllColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.cb_prov.Borders.BottomColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.cb_prov.Borders.LeftColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.cb_prov.Borders.RightColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.cb_prov.Borders.TopColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.cb_prov.ButtonBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.cb_prov.ButtonBorderWidth = 1;
            this.cb_prov.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cb_prov.DUIControls.Add(this.pic_arrow);
            this.cb_prov.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cb_prov.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.cb_prov.HoverColor = System.Drawing.Color.Empty;
            this.cb_prov.HoverImage = null;
            this.cb_prov.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.cb_prov.InnerListBox.Borders.BottomColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.cb_prov.InnerListBox.Borders.LeftColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.cb_prov.InnerListBox.Borders.RightColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.cb_prov.InnerListBox.Borders.TopColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.cb_prov.InnerListBox.Borders.TopWidth = 0;
            this.cb_prov.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.cb_prov.InnerListBox.Name = "";
            this.cb_prov.InnerListBox.ScrollBarWidth = 12;
            this.cb_prov.InnerListBox.TabIndex = 0;
            this.cb_prov.InnerListBox.Value = 0D;
            this.cb_prov.IsDrawText = false;
            this.cb_prov.IsPureColor = true;
            this.cb_prov.ItemHoverBackColor = System.Drawing.Color.White;
            this.cb_prov.Location = new System.Drawing.Point(30, 207);
            this.cb_prov.Name = "cb_prov";
            this.cb_prov.NormalImage = null;
            this.cb_prov.PaddingLeft = 2;
            this.cb_prov.PressColor = System.Drawing.Color.Empty;
            this.cb_prov.PressedImage = null;
            this.cb_prov.Radius = 0;
            this.cb_prov.SelectedIndex = -1;
            this.cb_prov.ShowArrow = false;
            this.cb_prov.ShowButtonBorder = true;
            this.cb_prov.Size = new System.Drawing.Size(215, 26);
            this.cb_prov.TabIndex = 5;
            this.cb_prov.Text = "全国";
            this.cb_prov.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cb_prov.TextPadding = 3;
            this.cb_prov.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
            this.cb_prov.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.cb_prov.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.cb_prov.ToolStripDropDown.Name = "";
            this.cb_prov.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.cb_prov.ToolStripDropDown.Resizable = false;
            this.cb_prov.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(125, 125, 125);
            this.cb_prov.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.cb_prov.ToolStripDropDown.Size = new System.Drawing.Size(18, 18);
            this.cb_prov.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
            this.cb_prov.SelectedIndexChanged += new System.EventHandler(this.cb_prov_SelectedIndexChanged);
            // 
            // pic_arrow
            // 
            this.pic_arrow.AutoSize = false;
            this.pic_arrow.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_arrow.Image = EVLAVAN.HR.Main.Properties.Resources.pic_putong_xiala;
            this.pic_arrow.Images = new System.Drawing.Image[] {
        EVLAVAN.HR.Main.Properties.Resources.pic_putong_xiala};
            this.pic_arrow.Location = new System.Drawing.Point(196, 5);
            this.pic_arrow.Name = "pic_arrow";
            this.pic_arrow.Size = new System.Drawing.Size(16, 26);
            this.pic_arrow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.pic_arrow.Virtualization = true;
            // 
            // dSkinLabel3
            // 
            this.dSkinLabel3.AutoSize = false;
            this.dSkinLabel3.Font = new System.Drawing.Font("", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel3.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel3.Location = new System.Drawing.Point(30, 182);
            this.dSkinLabel3.Name = "dSkinLabel3";
            this.dSkinLabel3.Size = new System.Drawing.Size(60, 18);
            this.dSkinLabel3.TabIndex = 101;
            this.dSkinLabel3.Text = "";
            // 
            // txt_tel
            // 
            this.txt_tel.BackColor = System.Drawing.Color.White;
            this.txt_tel.BitmapCache = false;
            this.txt_tel.BorderColor = System.Drawing.Color.Transparent;
            this.txt_tel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_tel.FocusedBorderColor = System.Drawing.Color.Transparent;
            this.txt_tel.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_tel.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.txt_tel.HoverBorderColor = System.Drawing.Color.Transparent;
            this.txt_tel.Location = new System.Drawing.Point(378, 145);
            this.txt_tel.MaxLength = 20;
            this.txt_tel.Name = "txt_tel";
            this.txt_tel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_tel.Size = new System.Drawing.Size(310, 16);
            this.txt_tel.TabIndex = 4;
            this.txt_tel.TransparencyKey = System.Drawing.Color.Empty;
            this.txt_tel.WaterColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.txt_tel.WaterFont = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_tel.WaterText = "";
            this.txt_tel.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.txt_tel.TextChanged += new System.EventHandler(this.txt_tel_TextChanged);
            // 
            // baseCtrl_tel
            // 
            this.baseCtrl_tel.Borders.AllColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.baseCtrl_tel.Borders.BottomColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.baseCtrl_tel.Borders.LeftColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.baseCtrl_tel.Borders.RightColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.baseCtrl_tel.Borders.TopColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.baseCtrl_tel.ForeColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.baseCtrl_tel.Location = new System.Drawing.Point(370, 140);
            this.baseCtrl_tel.Name = "baseCtrl_tel";
            this.baseCtrl_tel.Size = new System.Drawing.Size(320, 26);
            this.baseCtrl_tel.TabIndex = 100;
            this.baseCtrl_tel.Text = "dSkinBaseControl2";
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.AutoSize = false;
            this.dSkinLabel1.Font = new System.Drawing.Font("", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel1.Location = new System.Drawing.Point(370, 116);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(60, 18);
            this.dSkinLabel1.TabIndex = 98;
            this.dSkinLabel1.Text = "";
            // 
            // txt_contacts
            // 
            this.txt_contacts.BackColor = System.Drawing.Color.White;
            this.txt_contacts.BitmapCache = false;
            this.txt_contacts.BorderColor = System.Drawing.Color.Transparent;
            this.txt_contacts.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_contacts.FocusedBorderColor = System.Drawing.Color.Transparent;
            this.txt_contacts.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_contacts.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.txt_contacts.HoverBorderColor = System.Drawing.Color.Transparent;
            this.txt_contacts.Location = new System.Drawing.Point(39, 145);
            this.txt_contacts.MaxLength = 6;
            this.txt_contacts.Name = "txt_contacts";
            this.txt_contacts.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_contacts.Size = new System.Drawing.Size(310, 16);
            this.txt_contacts.TabIndex = 3;
            this.txt_contacts.TransparencyKey = System.Drawing.Color.Empty;
            this.txt_contacts.WaterColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.txt_contacts.WaterFont = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_contacts.WaterText = "";
            this.txt_contacts.WaterTextOffset = new System.Drawing.Point(0, 0);
            // 
            // baseCtrl_contacts
            // 
            this.baseCtrl_contacts.Borders.AllColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.baseCtrl_contacts.Borders.BottomColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.baseCtrl_contacts.Borders.LeftColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.baseCtrl_contacts.Borders.RightColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.baseCtrl_contacts.Borders.TopColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.baseCtrl_contacts.ForeColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.baseCtrl_contacts.Location = new System.Drawing.Point(30, 140);
            this.baseCtrl_contacts.Name = "baseCtrl_contacts";
            this.baseCtrl_contacts.Size = new System.Drawing.Size(320, 26);
            this.baseCtrl_contacts.TabIndex = 97;
            this.baseCtrl_contacts.Text = "dSkinBaseControl1";
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.AutoSize = false;
            this.dSkinLabel2.Font = new System.Drawing.Font("", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel2.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel2.Location = new System.Drawing.Point(30, 116);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(51, 18);
            this.dSkinLabel2.TabIndex = 95;
            this.dSkinLabel2.Text = "";
            // 
            // dSkinLabel5
            // 
            this.dSkinLabel5.AutoSize = false;
            this.dSkinLabel5.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel5.ForeColor = System.Drawing.Color.Red;
            this.dSkinLabel5.Location = new System.Drawing.Point(21, 58);
            this.dSkinLabel5.Name = "dSkinLabel5";
            this.dSkinLabel5.Size = new System.Drawing.Size(10, 15);
            this.dSkinLabel5.TabIndex = 93;
            this.dSkinLabel5.Text = "";
            // 
            // txt_name
            // 
            this.txt_name.BackColor = System.Drawing.Color.White;
            this.txt_name.BitmapCache = false;
            this.txt_name.BorderColor = System.Drawing.Color.Transparent;
            this.txt_name.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_name.FocusedBorderColor = System.Drawing.Color.Transparent;
            this.txt_name.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_name.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.txt_name.HoverBorderColor = System.Drawing.Color.Transparent;
            this.txt_name.Location = new System.Drawing.Point(378, 82);
            this.txt_name.MaxLength = 20;
            this.txt_name.Name = "txt_name";
            this.txt_name.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_name.Size = new System.Drawing.Size(310, 16);
            this.txt_name.TabIndex = 2;
            this.txt_name.TransparencyKey = System.Drawing.Color.Empty;
            this.txt_name.WaterColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.txt_name.WaterFont = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_name.WaterText = "";
            this.txt_name.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.txt_name.TextChanged += new System.EventHandler(this.txt_name_TextChanged);
            this.txt_name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_name_KeyDown);
            // 
            // baseCtr_name
            // 
            this.baseCtr_name.Borders.AllColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.baseCtr_name.Borders.BottomColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.baseCtr_name.Borders.LeftColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.baseCtr_name.Borders.RightColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.baseCtr_name.Borders.TopColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.baseCtr_name.ForeColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.baseCtr_name.Location = new System.Drawing.Point(370, 77);
            this.baseCtr_name.Name = "baseCtr_name";
            this.baseCtr_name.Size = new System.Drawing.Size(320, 26);
            this.baseCtr_name.TabIndex = 92;
            this.baseCtr_name.Text = "";
            // 
            // dSkinLabel4
            // 
            this.dSkinLabel4.AutoSize = false;
            this.dSkinLabel4.Font = new System.Drawing.Font("", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel4.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel4.Location = new System.Drawing.Point(30, 53);
            this.dSkinLabel4.Name = "dSkinLabel4";
            this.dSkinLabel4.Size = new System.Drawing.Size(75, 18);
            this.dSkinLabel4.TabIndex = 90;
            this.dSkinLabel4.Text = "";
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dSkinPanel1.BackColor = System.Drawing.Color.White;
            this.dSkinPanel1.Borders.TopColor = System.Drawing.Color.FromArgb(248, 249, 251);
            this.dSkinPanel1.Controls.Add(this.btn_cancel);
            this.dSkinPanel1.Controls.Add(this.btn_sure);
            this.dSkinPanel1.Location = new System.Drawing.Point(0, 609);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel1.RightBottom")));
            this.dSkinPanel1.Size = new System.Drawing.Size(720, 70);
            this.dSkinPanel1.TabIndex = 113;
            this.dSkinPanel1.Text = "dSkinPanel1";
            // 
            // btn_cancel
            // 
            this.btn_cancel.AdaptImage = true;
            this.btn_cancel.BackColor = System.Drawing.Color.White;
            this.btn_cancel.BaseColor = System.Drawing.Color.Transparent;
            this.btn_cancel.ButtonBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.btn_cancel.ButtonBorderPenHov = null;
            this.btn_cancel.ButtonBorderWidth = 1;
            this.btn_cancel.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Normal;
            this.btn_cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_cancel.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_cancel.ForeColor = System.Drawing.Color.FromArgb(254, 102, 102, 102);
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
            this.btn_cancel.IsPureColor = true;
            this.btn_cancel.IsShowText = true;
            this.btn_cancel.Location = new System.Drawing.Point(270, 19);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.NormalImage = null;
            this.btn_cancel.PressColor = System.Drawing.Color.White;
            this.btn_cancel.PressedIcon = null;
            this.btn_cancel.PressedImage = null;
            this.btn_cancel.PressedTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_cancel.Radius = 32;
            this.btn_cancel.ShowButtonBorder = true;
            this.btn_cancel.Size = new System.Drawing.Size(80, 32);
            this.btn_cancel.TabIndex = 152;
            this.btn_cancel.Text = "";
            this.btn_cancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_cancel.TextPadding = 0;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancle_Click);
            // 
            // btn_sure
            // 
            this.btn_sure.AdaptImage = true;
            this.btn_sure.BaseColor = System.Drawing.Color.FromArgb(133, 186, 233);
            this.btn_sure.ButtonBorderColor = System.Drawing.Color.Gray;
            this.btn_sure.ButtonBorderPenHov = null;
            this.btn_sure.ButtonBorderWidth = 1;
            this.btn_sure.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Normal;
            this.btn_sure.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_sure.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_sure.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_sure.ForeColor = System.Drawing.Color.FromArgb(254, 255, 255, 255);
            this.btn_sure.HoverColor = System.Drawing.Color.Empty;
            this.btn_sure.HoverIcon = null;
            this.btn_sure.HoverImage = EVLAVAN.HR.Main.Properties.Resources.ic_bottom_hov;
            this.btn_sure.HoverIsShowButtonBorder = false;
            this.btn_sure.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_sure.HoverTextColor = System.Drawing.Color.Empty;
            this.btn_sure.Icon = null;
            this.btn_sure.IconLocationType = 1;
            this.btn_sure.IconPadding = 0;
            this.btn_sure.IconTopPadding = 5;
            this.btn_sure.IconToTextPadding = 0;
            this.btn_sure.IsAutoCreatButtonBorderPenNor = false;
            this.btn_sure.IsDrawText = false;
            this.btn_sure.IsIconLeftToRight = true;
            this.btn_sure.IsPureColor = true;
            this.btn_sure.IsShowText = true;
            this.btn_sure.Location = new System.Drawing.Point(370, 19);
            this.btn_sure.Name = "btn_sure";
            this.btn_sure.NormalImage = EVLAVAN.HR.Main.Properties.Resources.ic_bottom_nor;
            this.btn_sure.PressColor = System.Drawing.Color.Empty;
            this.btn_sure.PressedIcon = null;
            this.btn_sure.PressedImage = EVLAVAN.HR.Main.Properties.Resources.ic_bottom_hov;
            this.btn_sure.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_sure.Radius = 10;
            this.btn_sure.ShowButtonBorder = false;
            this.btn_sure.Size = new System.Drawing.Size(80, 32);
            this.btn_sure.TabIndex = 150;
            this.btn_sure.Text = "保存";
            this.btn_sure.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_sure.TextPadding = 0;
            this.btn_sure.Click += new System.EventHandler(this.btn_sure_Click);
            // 
            // lb_error_tel
            // 
            this.lb_error_tel.AutoSize = false;
            this.lb_error_tel.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_error_tel.ForeColor = System.Drawing.Color.Red;
            this.lb_error_tel.Location = new System.Drawing.Point(369, 167);
            this.lb_error_tel.Name = "lb_error_tel";
            this.lb_error_tel.Size = new System.Drawing.Size(201, 18);
            this.lb_error_tel.TabIndex = 123;
            this.lb_error_tel.Text = "联系电话格式错误！";
            this.lb_error_tel.Visible = false;
            // 
            // EditCompanyForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(720, 680);
            this.CloseBox.HoverImage = EVLAVAN.HR.Main.Properties.Resources.ic_close1_sel;
            this.CloseBox.NormalImage = EVLAVAN.HR.Main.Properties.Resources.ic_close1_nor;
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.lb_error_tel);
            this.Controls.Add(this.dSkinLabel10);
            this.Controls.Add(this.lb_error_name);
            this.Controls.Add(this.dSkinLabel8);
            this.Controls.Add(this.dSkinLabel9);
            this.Controls.Add(this.dSkinBaseControl2);
            this.Controls.Add(this.dSkinBaseControl1);
            this.Controls.Add(this.lb_error_tmplname);
            this.Controls.Add(this.txt_tpmlName);
            this.Controls.Add(this.base_tpmlName);
            this.Controls.Add(this.dSkinLabel7);
            this.Controls.Add(this.cb_area);
            this.Controls.Add(this.dSkinLabel6);
            this.Controls.Add(this.txt_addr);
            this.Controls.Add(this.baseCtrl_addr);
            this.Controls.Add(this.cb_city);
            this.Controls.Add(this.cb_prov);
            this.Controls.Add(this.dSkinLabel3);
            this.Controls.Add(this.txt_tel);
            this.Controls.Add(this.baseCtrl_tel);
            this.Controls.Add(this.dSkinLabel1);
            this.Controls.Add(this.txt_contacts);
            this.Controls.Add(this.baseCtrl_contacts);
            this.Controls.Add(this.dSkinLabel2);
            this.Controls.Add(this.dSkinLabel5);
            this.Controls.Add(this.txt_name);
            this.Controls.Add(this.baseCtr_name);
            this.Controls.Add(this.dSkinLabel4);
            this.Controls.Add(this.dSkinPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("$this.MaxBox.HoverImage")));
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("$this.MaxBox.NormalImage")));
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(37, 39);
            this.Name = "EditCompanyForm";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("$this.NormalBox.HoverImage")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("$this.NormalBox.NormalImage")));
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(37, 39);
            this.ShowInTaskbar = false;
            this.Text = "新增";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.EditCompanyForm_FormClosed);
            this.Load += new System.EventHandler(this.EditCompanyForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cb_area.InnerListBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_city.InnerListBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_prov.InnerListBox)).EndInit();
            this.dSkinPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DSkin.Controls.DSkinLabel lb_error_name;
        private DSkin.Controls.DSkinLabel dSkinLabel5;
        private DSkin.Controls.DSkinTextBox txt_name;
        private DSkin.Controls.DSkinBaseControl baseCtr_name;
        private DSkin.Controls.DSkinLabel dSkinLabel4;
        private DSkin.Controls.DSkinTextBox txt_contacts;
        private DSkin.Controls.DSkinBaseControl baseCtrl_contacts;
        private DSkin.Controls.DSkinLabel dSkinLabel2;
        private DSkin.Controls.DSkinTextBox txt_tel;
        private DSkin.Controls.DSkinBaseControl baseCtrl_tel;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinLabel dSkinLabel3;
        private DSkin.Controls.DSkinComboBox cb_city;
        private DSkin.Controls.DSkinComboBox cb_prov;
        private DSkin.Controls.DSkinTextBox txt_addr;
        private DSkin.Controls.DSkinBaseControl baseCtrl_addr;
        private DSkin.Controls.DSkinLabel dSkinLabel6;
        private DSkin.Controls.DSkinComboBox cb_area;
        private DSkin.Controls.DSkinPanel dSkinPanel1;
        private DSkin.Controls.DSkinLabel dSkinLabel7;
        private DSkin.Controls.DSkinTextBox txt_tpmlName;
        private DSkin.Controls.DSkinBaseControl base_tpmlName;
        private DSkin.Controls.DSkinLabel lb_error_tmplname;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl1;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl2;
        private DSkin.Controls.DSkinLabel dSkinLabel9;
        private EVLAVAN.HR.Controls.SmButton btn_sure;
        private DSkin.Controls.DSkinLabel dSkinLabel8;
        private DSkin.Controls.DSkinLabel dSkinLabel10;
        private EVLAVAN.HR.Controls.SmButton btn_cancel;
        private DSkin.DirectUI.DuiPictureBox pic_arrow;
        private DSkin.DirectUI.DuiPictureBox duiPictureBox1;
        private DSkin.DirectUI.DuiPictureBox duiPictureBox2;
        private DSkin.Controls.DSkinLabel lb_error_tel;
    }
}
