namespace EVLAVAN.HR.Main.usContrl
{
    partial class ucAccurateSearch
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
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.dSkinPictureBox4 = new DSkin.Controls.DSkinPictureBox();
            this.txt_Name = new DSkin.Controls.DSkinTextBox();
            this.dSkinLabel3 = new DSkin.Controls.DSkinLabel();
            this.dSkinBaseControl5 = new DSkin.Controls.DSkinBaseControl();
            this.txt_position = new DSkin.Controls.DSkinTextBox();
            this.dSkinLabel4 = new DSkin.Controls.DSkinLabel();
            this.dSkinBaseControl1 = new DSkin.Controls.DSkinBaseControl();
            this.txt_company = new DSkin.Controls.DSkinTextBox();
            this.dSkinLabel5 = new DSkin.Controls.DSkinLabel();
            this.dSkinBaseControl2 = new DSkin.Controls.DSkinBaseControl();
            this.txt_graduateSchool = new DSkin.Controls.DSkinTextBox();
            this.dSkinLabel6 = new DSkin.Controls.DSkinLabel();
            this.dSkinBaseControl3 = new DSkin.Controls.DSkinBaseControl();
            this.btn_search = new DSkin.Controls.DSkinButton();
            this.dSkinLabel7 = new DSkin.Controls.DSkinLabel();
            this.lb_Msg = new DSkin.Controls.DSkinLabel();
            this.SuspendLayout();
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.AutoSize = false;
            this.dSkinLabel1.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.dSkinLabel1.Location = new System.Drawing.Point(16, 9);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(55, 16);
            this.dSkinLabel1.TabIndex = 12;
            this.dSkinLabel1.Text = "";
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.AutoSize = false;
            this.dSkinLabel2.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel2.ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.dSkinLabel2.Location = new System.Drawing.Point(77, 9);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(130, 16);
            this.dSkinLabel2.TabIndex = 13;
            this.dSkinLabel2.Text = "";
            // 
            // dSkinPictureBox4
            // 
            this.dSkinPictureBox4.Image = global::EVLAVAN.HR.Main.Properties.Resources.line_4_2x;
            this.dSkinPictureBox4.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.line_4_2x};
            this.dSkinPictureBox4.Location = new System.Drawing.Point(0, 34);
            this.dSkinPictureBox4.Name = "dSkinPictureBox4";
            this.dSkinPictureBox4.Size = new System.Drawing.Size(320, 1);
            this.dSkinPictureBox4.TabIndex = 42;
            this.dSkinPictureBox4.Text = "dSkinPictureBox4";
            // 
            // txt_Name
            // 
            this.txt_Name.BackColor = System.Drawing.Color.White;
            this.txt_Name.BitmapCache = false;
            this.txt_Name.BorderColor = System.Drawing.Color.Transparent;
            this.txt_Name.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_Name.FocusedBorderColor = System.Drawing.Color.Transparent;
            this.txt_Name.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Name.HoverBorderColor = System.Drawing.Color.Transparent;
            this.txt_Name.Location = new System.Drawing.Point(82, 55);
            this.txt_Name.MaxLength = 10;
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_Name.Size = new System.Drawing.Size(218, 16);
            this.txt_Name.TabIndex = 49;
            this.txt_Name.TransparencyKey = System.Drawing.Color.Empty;
            this.txt_Name.WaterColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.txt_Name.WaterFont = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_Name.WaterText = "";
            this.txt_Name.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.txt_Name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Name_KeyDown);
            // 
            // dSkinLabel3
            // 
            this.dSkinLabel3.AutoSize = false;
            this.dSkinLabel3.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel3.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.dSkinLabel3.Location = new System.Drawing.Point(39, 54);
            this.dSkinLabel3.Name = "dSkinLabel3";
            this.dSkinLabel3.Size = new System.Drawing.Size(30, 17);
            this.dSkinLabel3.TabIndex = 50;
            this.dSkinLabel3.Text = "姓名";
            // 
            // dSkinBaseControl5
            // 
            this.dSkinBaseControl5.Borders.BottomColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl5.Borders.LeftColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl5.Borders.RightColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl5.Borders.TopColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl5.ForeColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl5.Location = new System.Drawing.Point(78, 50);
            this.dSkinBaseControl5.Name = "dSkinBaseControl5";
            this.dSkinBaseControl5.Size = new System.Drawing.Size(226, 26);
            this.dSkinBaseControl5.TabIndex = 51;
            this.dSkinBaseControl5.Text = "dSkinBaseControl5";
            // 
            // txt_position
            // 
            this.txt_position.BackColor = System.Drawing.Color.White;
            this.txt_position.BitmapCache = false;
            this.txt_position.BorderColor = System.Drawing.Color.Transparent;
            this.txt_position.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_position.FocusedBorderColor = System.Drawing.Color.Transparent;
            this.txt_position.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_position.HoverBorderColor = System.Drawing.Color.Transparent;
            this.txt_position.Location = new System.Drawing.Point(82, 91);
            this.txt_position.MaxLength = 30;
            this.txt_position.Name = "txt_position";
            this.txt_position.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_position.Size = new System.Drawing.Size(218, 16);
            this.txt_position.TabIndex = 52;
            this.txt_position.TransparencyKey = System.Drawing.Color.Empty;
            this.txt_position.WaterColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.txt_position.WaterFont = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_position.WaterText = "";
            this.txt_position.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.txt_position.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_position_KeyDown);
            // 
            // dSkinLabel4
            // 
            this.dSkinLabel4.AutoSize = false;
            this.dSkinLabel4.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel4.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.dSkinLabel4.Location = new System.Drawing.Point(17, 90);
            this.dSkinLabel4.Name = "dSkinLabel4";
            this.dSkinLabel4.Size = new System.Drawing.Size(52, 17);
            this.dSkinLabel4.TabIndex = 53;
            this.dSkinLabel4.Text = "职位";
            // 
            // dSkinBaseControl1
            // 
            this.dSkinBaseControl1.Borders.BottomColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl1.Borders.LeftColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl1.Borders.RightColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl1.Borders.TopColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl1.ForeColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl1.Location = new System.Drawing.Point(78, 86);
            this.dSkinBaseControl1.Name = "dSkinBaseControl1";
            this.dSkinBaseControl1.Size = new System.Drawing.Size(226, 26);
            this.dSkinBaseControl1.TabIndex = 54;
            this.dSkinBaseControl1.Text = "dSkinBaseControl1";
            // 
            // txt_company
            // 
            this.txt_company.BackColor = System.Drawing.Color.White;
            this.txt_company.BitmapCache = false;
            this.txt_company.BorderColor = System.Drawing.Color.Transparent;
            this.txt_company.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_company.FocusedBorderColor = System.Drawing.Color.Transparent;
            this.txt_company.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_company.HoverBorderColor = System.Drawing.Color.Transparent;
            this.txt_company.Location = new System.Drawing.Point(82, 127);
            this.txt_company.MaxLength = 30;
            this.txt_company.Name = "txt_company";
            this.txt_company.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_company.Size = new System.Drawing.Size(218, 16);
            this.txt_company.TabIndex = 55;
            this.txt_company.TransparencyKey = System.Drawing.Color.Empty;
            this.txt_company.WaterColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.txt_company.WaterFont = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_company.WaterText = "";
            this.txt_company.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.txt_company.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_company_KeyDown);
            // 
            // dSkinLabel5
            // 
            this.dSkinLabel5.AutoSize = false;
            this.dSkinLabel5.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel5.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.dSkinLabel5.Location = new System.Drawing.Point(17, 126);
            this.dSkinLabel5.Name = "dSkinLabel5";
            this.dSkinLabel5.Size = new System.Drawing.Size(52, 17);
            this.dSkinLabel5.TabIndex = 56;
            this.dSkinLabel5.Text = "公司";
            // 
            // dSkinBaseControl2
            // 
            this.dSkinBaseControl2.Borders.BottomColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl2.Borders.LeftColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl2.Borders.RightColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl2.Borders.TopColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl2.ForeColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl2.Location = new System.Drawing.Point(78, 122);
            this.dSkinBaseControl2.Name = "dSkinBaseControl2";
            this.dSkinBaseControl2.Size = new System.Drawing.Size(226, 26);
            this.dSkinBaseControl2.TabIndex = 57;
            this.dSkinBaseControl2.Text = "dSkinBaseControl2";
            // 
            // txt_graduateSchool
            // 
            this.txt_graduateSchool.BackColor = System.Drawing.Color.White;
            this.txt_graduateSchool.BitmapCache = false;
            this.txt_graduateSchool.BorderColor = System.Drawing.Color.Transparent;
            this.txt_graduateSchool.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_graduateSchool.FocusedBorderColor = System.Drawing.Color.Transparent;
            this.txt_graduateSchool.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_graduateSchool.HoverBorderColor = System.Drawing.Color.Transparent;
            this.txt_graduateSchool.Location = new System.Drawing.Point(82, 165);
            this.txt_graduateSchool.MaxLength = 30;
            this.txt_graduateSchool.Name = "txt_graduateSchool";
            this.txt_graduateSchool.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_graduateSchool.Size = new System.Drawing.Size(218, 16);
            this.txt_graduateSchool.TabIndex = 58;
            this.txt_graduateSchool.TransparencyKey = System.Drawing.Color.Empty;
            this.txt_graduateSchool.WaterColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.txt_graduateSchool.WaterFont = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_graduateSchool.WaterText = "";
            this.txt_graduateSchool.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.txt_graduateSchool.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_graduateSchool_KeyDown);
            // 
            // dSkinLabel6
            // 
            this.dSkinLabel6.AutoSize = false;
            this.dSkinLabel6.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel6.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.dSkinLabel6.Location = new System.Drawing.Point(17, 164);
            this.dSkinLabel6.Name = "dSkinLabel6";
            this.dSkinLabel6.Size = new System.Drawing.Size(52, 17);
            this.dSkinLabel6.TabIndex = 59;
            this.dSkinLabel6.Text = "学校";
            // 
            // dSkinBaseControl3
            // 
            this.dSkinBaseControl3.Borders.BottomColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl3.Borders.LeftColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl3.Borders.RightColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl3.Borders.TopColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl3.ForeColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl3.Location = new System.Drawing.Point(78, 160);
            this.dSkinBaseControl3.Name = "dSkinBaseControl3";
            this.dSkinBaseControl3.Size = new System.Drawing.Size(226, 26);
            this.dSkinBaseControl3.TabIndex = 60;
            this.dSkinBaseControl3.Text = "dSkinBaseControl3";
            // 
            // btn_search
            // 
            this.btn_search.AdaptImage = true;
            this.btn_search.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btn_search.BaseColor = System.Drawing.Color.Transparent;
            this.btn_search.Borders.BottomWidth = 0;
            this.btn_search.Borders.LeftWidth = 0;
            this.btn_search.Borders.RightWidth = 0;
            this.btn_search.Borders.TopWidth = 0;
            this.btn_search.ButtonBorderColor = System.Drawing.Color.Transparent;
            this.btn_search.ButtonBorderWidth = 0;
            this.btn_search.ButtonStyle = DSkin.DirectUI.ButtonStyles.Style3;
            this.btn_search.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_search.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_search.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_search.ForeColor = System.Drawing.Color.White;
            this.btn_search.HoverColor = System.Drawing.Color.Empty;
            this.btn_search.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.btn_confirm_sel;
            this.btn_search.IsPureColor = false;
            this.btn_search.Location = new System.Drawing.Point(244, 199);
            this.btn_search.Name = "btn_search";
            this.btn_search.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.btn_confirm_nor;
            this.btn_search.PressColor = System.Drawing.Color.Empty;
            this.btn_search.PressedImage = null;
            this.btn_search.Radius = 10;
            this.btn_search.ShowButtonBorder = true;
            this.btn_search.Size = new System.Drawing.Size(60, 26);
            this.btn_search.TabIndex = 61;
            this.btn_search.Text = "";
            this.btn_search.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_search.TextPadding = 0;
            this.btn_search.Click += new System.EventHandler(this.btn_search_Click);
            // 
            // dSkinLabel7
            // 
            this.dSkinLabel7.AutoSize = false;
            this.dSkinLabel7.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel7.ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.dSkinLabel7.Location = new System.Drawing.Point(17, 234);
            this.dSkinLabel7.Name = "dSkinLabel7";
            this.dSkinLabel7.Size = new System.Drawing.Size(296, 16);
            this.dSkinLabel7.TabIndex = 62;
            this.dSkinLabel7.Text = "";
            // 
            // lb_Msg
            // 
            this.lb_Msg.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_Msg.ForeColor = System.Drawing.Color.Red;
            this.lb_Msg.Location = new System.Drawing.Point(24, 205);
            this.lb_Msg.Name = "lb_Msg";
            this.lb_Msg.Size = new System.Drawing.Size(2, 16);
            this.lb_Msg.TabIndex = 63;
            // 
            // ucAccurateSearch
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Borders.AllColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.Borders.BottomColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.Borders.LeftColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.Borders.RightColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.Borders.TopColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.Controls.Add(this.lb_Msg);
            this.Controls.Add(this.dSkinLabel7);
            this.Controls.Add(this.btn_search);
            this.Controls.Add(this.txt_graduateSchool);
            this.Controls.Add(this.dSkinLabel6);
            this.Controls.Add(this.dSkinBaseControl3);
            this.Controls.Add(this.txt_company);
            this.Controls.Add(this.dSkinLabel5);
            this.Controls.Add(this.dSkinBaseControl2);
            this.Controls.Add(this.txt_position);
            this.Controls.Add(this.dSkinLabel4);
            this.Controls.Add(this.dSkinBaseControl1);
            this.Controls.Add(this.txt_Name);
            this.Controls.Add(this.dSkinLabel3);
            this.Controls.Add(this.dSkinBaseControl5);
            this.Controls.Add(this.dSkinPictureBox4);
            this.Controls.Add(this.dSkinLabel2);
            this.Controls.Add(this.dSkinLabel1);
            this.Name = "ucAccurateSearch";
            this.Size = new System.Drawing.Size(320, 264);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinLabel dSkinLabel2;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox4;
        private DSkin.Controls.DSkinTextBox txt_Name;
        private DSkin.Controls.DSkinLabel dSkinLabel3;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl5;
        private DSkin.Controls.DSkinTextBox txt_position;
        private DSkin.Controls.DSkinLabel dSkinLabel4;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl1;
        private DSkin.Controls.DSkinTextBox txt_company;
        private DSkin.Controls.DSkinLabel dSkinLabel5;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl2;
        private DSkin.Controls.DSkinTextBox txt_graduateSchool;
        private DSkin.Controls.DSkinLabel dSkinLabel6;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl3;
        private DSkin.Controls.DSkinButton btn_search;
        private DSkin.Controls.DSkinLabel dSkinLabel7;
        private DSkin.Controls.DSkinLabel lb_Msg;
    }
}
