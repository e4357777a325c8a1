namespace EVLAVAN.HR.Main.Forms.RecruitManagement
{
    partial class FrmAddOrEditContact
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAddOrEditContact));
            this.txt_name = new DSkin.Controls.DSkinTextBox();
            this.base_name = new DSkin.Controls.DSkinBaseControl();
            this.dSkinLabel5 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel4 = new DSkin.Controls.DSkinLabel();
            this.txt_mail = new DSkin.Controls.DSkinTextBox();
            this.base_mail = new DSkin.Controls.DSkinBaseControl();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.txt_company = new DSkin.Controls.DSkinTextBox();
            this.dSkinBaseControl2 = new DSkin.Controls.DSkinBaseControl();
            this.dSkinLabel6 = new DSkin.Controls.DSkinLabel();
            this.txt_position = new DSkin.Controls.DSkinTextBox();
            this.dSkinBaseControl3 = new DSkin.Controls.DSkinBaseControl();
            this.dSkinLabel3 = new DSkin.Controls.DSkinLabel();
            this.txt_phone = new DSkin.Controls.DSkinTextBox();
            this.dSkinBaseControl4 = new DSkin.Controls.DSkinBaseControl();
            this.dSkinLabel7 = new DSkin.Controls.DSkinLabel();
            this.txt_dept = new DSkin.Controls.DSkinTextBox();
            this.dSkinBaseControl5 = new DSkin.Controls.DSkinBaseControl();
            this.dSkinLabel8 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel9 = new DSkin.Controls.DSkinLabel();
            this.txt_remark = new DSkin.Controls.DSkinTextBox();
            this.dSkinBaseControl6 = new DSkin.Controls.DSkinBaseControl();
            this.btn_cancel = new EVLAVAN.HR.Controls.SmButton();
            this.btn_sure = new EVLAVAN.HR.Controls.SmButton();
            this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
            this.dSkinLabel10 = new DSkin.Controls.DSkinLabel();
            this.btn_sex_man = new DSkin.Controls.DSkinButton();
            this.btn_sex_woman = new DSkin.Controls.DSkinButton();
            this.lb_error_name = new DSkin.Controls.DSkinLabel();
            this.lb_error_mail = new DSkin.Controls.DSkinLabel();
            this.dSkinPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txt_name
            // 
            this.txt_name.BackColor = System.Drawing.Color.White;
            this.txt_name.BitmapCache = false;
            this.txt_name.BorderColor = System.Drawing.Color.Transparent;
            this.txt_name.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_name.FocusedBorderColor = System.Drawing.Color.Transparent;
            this.txt_name.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_name.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.txt_name.HoverBorderColor = System.Drawing.Color.Transparent;
            this.txt_name.Location = new System.Drawing.Point(98, 76);
            this.txt_name.MaxLength = 30;
            this.txt_name.Name = "txt_name";
            this.txt_name.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_name.Size = new System.Drawing.Size(165, 16);
            this.txt_name.TabIndex = 1;
            this.txt_name.TransparencyKey = System.Drawing.Color.Empty;
            this.txt_name.WaterColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.txt_name.WaterFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_name.WaterText = "";
            this.txt_name.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.txt_name.TextChanged += new System.EventHandler(this.txt_name_TextChanged);
            this.txt_name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_name_KeyDown);
            // 
            // base_name
            // 
            this.base_name.Borders.AllColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.base_name.Borders.BottomColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.base_name.Borders.LeftColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.base_name.Borders.RightColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.base_name.Borders.TopColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.base_name.ForeColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.base_name.Location = new System.Drawing.Point(85, 71);
            this.base_name.Name = "base_name";
            this.base_name.Size = new System.Drawing.Size(180, 26);
            this.base_name.TabIndex = 120;
            this.base_name.Text = "dSkinBaseControl4";
            // 
            // dSkinLabel5
            // 
            this.dSkinLabel5.AutoSize = false;
            this.dSkinLabel5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel5.ForeColor = System.Drawing.Color.Red;
            this.dSkinLabel5.Location = new System.Drawing.Point(30, 78);
            this.dSkinLabel5.Name = "dSkinLabel5";
            this.dSkinLabel5.Size = new System.Drawing.Size(10, 15);
            this.dSkinLabel5.TabIndex = 119;
            this.dSkinLabel5.Text = "*";
            // 
            // dSkinLabel4
            // 
            this.dSkinLabel4.AutoSize = false;
            this.dSkinLabel4.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel4.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel4.Location = new System.Drawing.Point(39, 73);
            this.dSkinLabel4.Name = "dSkinLabel4";
            this.dSkinLabel4.Size = new System.Drawing.Size(37, 18);
            this.dSkinLabel4.TabIndex = 118;
            this.dSkinLabel4.Text = "姓名";
            // 
            // txt_mail
            // 
            this.txt_mail.BackColor = System.Drawing.Color.White;
            this.txt_mail.BitmapCache = false;
            this.txt_mail.BorderColor = System.Drawing.Color.Transparent;
            this.txt_mail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_mail.FocusedBorderColor = System.Drawing.Color.Transparent;
            this.txt_mail.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_mail.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.txt_mail.HoverBorderColor = System.Drawing.Color.Transparent;
            this.txt_mail.Location = new System.Drawing.Point(98, 121);
            this.txt_mail.MaxLength = 30;
            this.txt_mail.Name = "txt_mail";
            this.txt_mail.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_mail.Size = new System.Drawing.Size(165, 16);
            this.txt_mail.TabIndex = 2;
            this.txt_mail.TransparencyKey = System.Drawing.Color.Empty;
            this.txt_mail.WaterColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.txt_mail.WaterFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_mail.WaterText = "";
            this.txt_mail.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.txt_mail.TextChanged += new System.EventHandler(this.txt_mail_TextChanged);
            this.txt_mail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_mail_KeyDown);
            // 
            // base_mail
            // 
            this.base_mail.Borders.AllColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.base_mail.Borders.BottomColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.base_mail.Borders.LeftColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.base_mail.Borders.RightColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.base_mail.Borders.TopColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.base_mail.ForeColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.base_mail.Location = new System.Drawing.Point(85, 116);
            this.base_mail.Name = "base_mail";
            this.base_mail.Size = new System.Drawing.Size(180, 26);
            this.base_mail.TabIndex = 124;
            this.base_mail.Text = "dSkinBaseControl4";
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.AutoSize = false;
            this.dSkinLabel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = System.Drawing.Color.Red;
            this.dSkinLabel1.Location = new System.Drawing.Point(30, 123);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(10, 15);
            this.dSkinLabel1.TabIndex = 123;
            this.dSkinLabel1.Text = "*";
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.AutoSize = false;
            this.dSkinLabel2.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel2.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel2.Location = new System.Drawing.Point(39, 118);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(37, 18);
            this.dSkinLabel2.TabIndex = 122;
            this.dSkinLabel2.Text = "邮箱";
            // 
            // txt_company
            // 
            this.txt_company.BackColor = System.Drawing.Color.White;
            this.txt_company.BitmapCache = false;
            this.txt_company.BorderColor = System.Drawing.Color.Transparent;
            this.txt_company.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_company.FocusedBorderColor = System.Drawing.Color.Transparent;
            this.txt_company.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_company.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.txt_company.HoverBorderColor = System.Drawing.Color.Transparent;
            this.txt_company.Location = new System.Drawing.Point(98, 167);
            this.txt_company.MaxLength = 30;
            this.txt_company.Name = "txt_company";
            this.txt_company.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_company.Size = new System.Drawing.Size(165, 16);
            this.txt_company.TabIndex = 4;
            this.txt_company.TransparencyKey = System.Drawing.Color.Empty;
            this.txt_company.WaterColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.txt_company.WaterFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_company.WaterText = "";
            this.txt_company.WaterTextOffset = new System.Drawing.Point(0, 0);
            // 
            // dSkinBaseControl2
            // 
            this.dSkinBaseControl2.Borders.AllColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.dSkinBaseControl2.Borders.BottomColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.dSkinBaseControl2.Borders.LeftColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.dSkinBaseControl2.Borders.RightColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.dSkinBaseControl2.Borders.TopColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.dSkinBaseControl2.ForeColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.dSkinBaseControl2.Location = new System.Drawing.Point(85, 162);
            this.dSkinBaseControl2.Name = "dSkinBaseControl2";
            this.dSkinBaseControl2.Size = new System.Drawing.Size(180, 26);
            this.dSkinBaseControl2.TabIndex = 128;
            this.dSkinBaseControl2.Text = "dSkinBaseControl4";
            // 
            // dSkinLabel6
            // 
            this.dSkinLabel6.AutoSize = false;
            this.dSkinLabel6.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel6.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel6.Location = new System.Drawing.Point(39, 164);
            this.dSkinLabel6.Name = "dSkinLabel6";
            this.dSkinLabel6.Size = new System.Drawing.Size(37, 18);
            this.dSkinLabel6.TabIndex = 126;
            this.dSkinLabel6.Text = "公司";
            // 
            // txt_position
            // 
            this.txt_position.BackColor = System.Drawing.Color.White;
            this.txt_position.BitmapCache = false;
            this.txt_position.BorderColor = System.Drawing.Color.Transparent;
            this.txt_position.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_position.FocusedBorderColor = System.Drawing.Color.Transparent;
            this.txt_position.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_position.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.txt_position.HoverBorderColor = System.Drawing.Color.Transparent;
            this.txt_position.Location = new System.Drawing.Point(98, 213);
            this.txt_position.MaxLength = 30;
            this.txt_position.Name = "txt_position";
            this.txt_position.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_position.Size = new System.Drawing.Size(165, 16);
            this.txt_position.TabIndex = 5;
            this.txt_position.TransparencyKey = System.Drawing.Color.Empty;
            this.txt_position.WaterColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.txt_position.WaterFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_position.WaterText = "";
            this.txt_position.WaterTextOffset = new System.Drawing.Point(0, 0);
            // 
            // dSkinBaseControl3
            // 
            this.dSkinBaseControl3.Borders.AllColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.dSkinBaseControl3.Borders.BottomColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.dSkinBaseControl3.Borders.LeftColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.dSkinBaseControl3.Borders.RightColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.dSkinBaseControl3.Borders.TopColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.dSkinBaseControl3.ForeColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.dSkinBaseControl3.Location = new System.Drawing.Point(85, 208);
            this.dSkinBaseControl3.Name = "dSkinBaseControl3";
            this.dSkinBaseControl3.Size = new System.Drawing.Size(180, 26);
            this.dSkinBaseControl3.TabIndex = 131;
            this.dSkinBaseControl3.Text = "dSkinBaseControl4";
            // 
            // dSkinLabel3
            // 
            this.dSkinLabel3.AutoSize = false;
            this.dSkinLabel3.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel3.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel3.Location = new System.Drawing.Point(39, 210);
            this.dSkinLabel3.Name = "dSkinLabel3";
            this.dSkinLabel3.Size = new System.Drawing.Size(37, 18);
            this.dSkinLabel3.TabIndex = 130;
            this.dSkinLabel3.Text = "职位";
            // 
            // txt_phone
            // 
            this.txt_phone.BackColor = System.Drawing.Color.White;
            this.txt_phone.BitmapCache = false;
            this.txt_phone.BorderColor = System.Drawing.Color.Transparent;
            this.txt_phone.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_phone.FocusedBorderColor = System.Drawing.Color.Transparent;
            this.txt_phone.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_phone.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.txt_phone.HoverBorderColor = System.Drawing.Color.Transparent;
            this.txt_phone.Location = new System.Drawing.Point(354, 121);
            this.txt_phone.MaxLength = 30;
            this.txt_phone.Name = "txt_phone";
            this.txt_phone.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_phone.Size = new System.Drawing.Size(165, 16);
            this.txt_phone.TabIndex = 3;
            this.txt_phone.TransparencyKey = System.Drawing.Color.Empty;
            this.txt_phone.WaterColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.txt_phone.WaterFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_phone.WaterText = "";
            this.txt_phone.WaterTextOffset = new System.Drawing.Point(0, 0);
            // 
            // dSkinBaseControl4
            // 
            this.dSkinBaseControl4.Borders.AllColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.dSkinBaseControl4.Borders.BottomColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.dSkinBaseControl4.Borders.LeftColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.dSkinBaseControl4.Borders.RightColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.dSkinBaseControl4.Borders.TopColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.dSkinBaseControl4.ForeColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.dSkinBaseControl4.Location = new System.Drawing.Point(341, 116);
            this.dSkinBaseControl4.Name = "dSkinBaseControl4";
            this.dSkinBaseControl4.Size = new System.Drawing.Size(180, 26);
            this.dSkinBaseControl4.TabIndex = 134;
            this.dSkinBaseControl4.Text = "dSkinBaseControl4";
            // 
            // dSkinLabel7
            // 
            this.dSkinLabel7.AutoSize = false;
            this.dSkinLabel7.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel7.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel7.Location = new System.Drawing.Point(295, 118);
            this.dSkinLabel7.Name = "dSkinLabel7";
            this.dSkinLabel7.Size = new System.Drawing.Size(37, 18);
            this.dSkinLabel7.TabIndex = 133;
            this.dSkinLabel7.Text = "电话";
            // 
            // txt_dept
            // 
            this.txt_dept.BackColor = System.Drawing.Color.White;
            this.txt_dept.BitmapCache = false;
            this.txt_dept.BorderColor = System.Drawing.Color.Transparent;
            this.txt_dept.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_dept.FocusedBorderColor = System.Drawing.Color.Transparent;
            this.txt_dept.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_dept.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.txt_dept.HoverBorderColor = System.Drawing.Color.Transparent;
            this.txt_dept.Location = new System.Drawing.Point(354, 167);
            this.txt_dept.MaxLength = 30;
            this.txt_dept.Name = "txt_dept";
            this.txt_dept.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_dept.Size = new System.Drawing.Size(165, 16);
            this.txt_dept.TabIndex = 5;
            this.txt_dept.TransparencyKey = System.Drawing.Color.Empty;
            this.txt_dept.WaterColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.txt_dept.WaterFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_dept.WaterText = "";
            this.txt_dept.WaterTextOffset = new System.Drawing.Point(0, 0);
            // 
            // dSkinBaseControl5
            // 
            this.dSkinBaseControl5.Borders.AllColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.dSkinBaseControl5.Borders.BottomColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.dSkinBaseControl5.Borders.LeftColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.dSkinBaseControl5.Borders.RightColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.dSkinBaseControl5.Borders.TopColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.dSkinBaseControl5.ForeColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.dSkinBaseControl5.Location = new System.Drawing.Point(341, 162);
            this.dSkinBaseControl5.Name = "dSkinBaseControl5";
            this.dSkinBaseControl5.Size = new System.Drawing.Size(180, 26);
            this.dSkinBaseControl5.TabIndex = 137;
            this.dSkinBaseControl5.Text = "dSkinBaseControl5";
            // 
            // dSkinLabel8
            // 
            this.dSkinLabel8.AutoSize = false;
            this.dSkinLabel8.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel8.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel8.Location = new System.Drawing.Point(295, 164);
            this.dSkinLabel8.Name = "dSkinLabel8";
            this.dSkinLabel8.Size = new System.Drawing.Size(37, 18);
            this.dSkinLabel8.TabIndex = 136;
            this.dSkinLabel8.Text = "部门";
            // 
            // dSkinLabel9
            // 
            this.dSkinLabel9.AutoSize = false;
            this.dSkinLabel9.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel9.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel9.Location = new System.Drawing.Point(39, 257);
            this.dSkinLabel9.Name = "dSkinLabel9";
            this.dSkinLabel9.Size = new System.Drawing.Size(37, 18);
            this.dSkinLabel9.TabIndex = 138;
            this.dSkinLabel9.Text = "备注";
            // 
            // txt_remark
            // 
            this.txt_remark.BackColor = System.Drawing.Color.White;
            this.txt_remark.BitmapCache = false;
            this.txt_remark.BorderColor = System.Drawing.Color.Transparent;
            this.txt_remark.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_remark.FocusedBorderColor = System.Drawing.Color.Transparent;
            this.txt_remark.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_remark.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.txt_remark.HoverBorderColor = System.Drawing.Color.Transparent;
            this.txt_remark.Location = new System.Drawing.Point(98, 255);
            this.txt_remark.MaxLength = 20000;
            this.txt_remark.Multiline = true;
            this.txt_remark.Name = "txt_remark";
            this.txt_remark.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_remark.Size = new System.Drawing.Size(421, 58);
            this.txt_remark.TabIndex = 6;
            this.txt_remark.TransparencyKey = System.Drawing.Color.Empty;
            this.txt_remark.WaterColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.txt_remark.WaterFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_remark.WaterText = "";
            this.txt_remark.WaterTextOffset = new System.Drawing.Point(0, 0);
            // 
            // dSkinBaseControl6
            // 
            this.dSkinBaseControl6.Borders.AllColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.dSkinBaseControl6.Borders.BottomColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.dSkinBaseControl6.Borders.LeftColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.dSkinBaseControl6.Borders.RightColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.dSkinBaseControl6.Borders.TopColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.dSkinBaseControl6.ForeColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.dSkinBaseControl6.Location = new System.Drawing.Point(85, 254);
            this.dSkinBaseControl6.Name = "dSkinBaseControl6";
            this.dSkinBaseControl6.Size = new System.Drawing.Size(436, 60);
            this.dSkinBaseControl6.TabIndex = 140;
            this.dSkinBaseControl6.Text = "dSkinBaseControl4";
            // 
            // btn_cancel
            // 
            this.btn_cancel.AdaptImage = true;
            this.btn_cancel.BackColor = System.Drawing.Color.White;
            this.btn_cancel.BaseColor = System.Drawing.Color.Transparent;
            this.btn_cancel.ButtonBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.btn_cancel.ButtonBorderWidth = 1;
            this.btn_cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_cancel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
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
            this.btn_cancel.IsDrawText = false;
            this.btn_cancel.IsIconLeftToRight = true;
            this.btn_cancel.IsPureColor = true;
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
            this.btn_cancel.TabIndex = 152;
            this.btn_cancel.Text = "取消";
            this.btn_cancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_cancel.TextPadding = 0;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // btn_sure
            // 
            this.btn_sure.AdaptImage = true;
            this.btn_sure.BaseColor = System.Drawing.Color.FromArgb(133, 186, 233);
            this.btn_sure.ButtonBorderColor = System.Drawing.Color.Gray;
            this.btn_sure.ButtonBorderWidth = 1;
            this.btn_sure.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_sure.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_sure.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_sure.ForeColor = System.Drawing.Color.FromArgb(254, 255, 255, 255);
            this.btn_sure.HoverColor = System.Drawing.Color.Empty;
            this.btn_sure.HoverIcon = null;
            this.btn_sure.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_bottom_hov;
            this.btn_sure.HoverIsShowButtonBorder = false;
            this.btn_sure.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_sure.HoverTextColor = System.Drawing.Color.Empty;
            this.btn_sure.Icon = null;
            this.btn_sure.IconLocationType = 1;
            this.btn_sure.IconPadding = 0;
            this.btn_sure.IconTopPadding = 5;
            this.btn_sure.IconToTextPadding = 0;
            this.btn_sure.IsDrawText = false;
            this.btn_sure.IsIconLeftToRight = true;
            this.btn_sure.IsPureColor = true;
            this.btn_sure.IsShowText = true;
            this.btn_sure.Location = new System.Drawing.Point(287, 19);
            this.btn_sure.Name = "btn_sure";
            this.btn_sure.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_bottom_nor;
            this.btn_sure.PressColor = System.Drawing.Color.Empty;
            this.btn_sure.PressedIcon = null;
            this.btn_sure.PressedImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_bottom_hov;
            this.btn_sure.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_sure.Radius = 10;
            this.btn_sure.ShowButtonBorder = false;
            this.btn_sure.Size = new System.Drawing.Size(80, 32);
            this.btn_sure.TabIndex = 7;
            this.btn_sure.Text = "确定";
            this.btn_sure.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_sure.TextPadding = 0;
            this.btn_sure.Click += new System.EventHandler(this.btn_sure_Click);
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dSkinPanel1.BackColor = System.Drawing.Color.White;
            this.dSkinPanel1.Borders.TopColor = System.Drawing.Color.FromArgb(248, 249, 251);
            this.dSkinPanel1.Controls.Add(this.btn_cancel);
            this.dSkinPanel1.Controls.Add(this.btn_sure);
            this.dSkinPanel1.Location = new System.Drawing.Point(0, 344);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel1.RightBottom")));
            this.dSkinPanel1.Size = new System.Drawing.Size(560, 70);
            this.dSkinPanel1.TabIndex = 141;
            this.dSkinPanel1.Text = "dSkinPanel1";
            // 
            // dSkinLabel10
            // 
            this.dSkinLabel10.AutoSize = false;
            this.dSkinLabel10.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel10.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel10.Location = new System.Drawing.Point(295, 73);
            this.dSkinLabel10.Name = "dSkinLabel10";
            this.dSkinLabel10.Size = new System.Drawing.Size(37, 18);
            this.dSkinLabel10.TabIndex = 142;
            this.dSkinLabel10.Text = "性别";
            // 
            // btn_sex_man
            // 
            this.btn_sex_man.AdaptImage = true;
            this.btn_sex_man.BaseColor = System.Drawing.Color.White;
            this.btn_sex_man.Borders.AllColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_sex_man.Borders.BottomColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_sex_man.Borders.LeftColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_sex_man.Borders.RightColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_sex_man.Borders.TopColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_sex_man.ButtonBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.btn_sex_man.ButtonBorderWidth = 1;
            this.btn_sex_man.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_sex_man.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_sex_man.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_sex_man.ForeColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_sex_man.HoverColor = System.Drawing.Color.Empty;
            this.btn_sex_man.HoverImage = null;
            this.btn_sex_man.IsPureColor = true;
            this.btn_sex_man.Location = new System.Drawing.Point(341, 71);
            this.btn_sex_man.Name = "btn_sex_man";
            this.btn_sex_man.NormalImage = null;
            this.btn_sex_man.PressColor = System.Drawing.Color.White;
            this.btn_sex_man.PressedImage = null;
            this.btn_sex_man.Radius = 0;
            this.btn_sex_man.ShowButtonBorder = true;
            this.btn_sex_man.Size = new System.Drawing.Size(85, 26);
            this.btn_sex_man.TabIndex = 143;
            this.btn_sex_man.Tag = "True";
            this.btn_sex_man.Text = "男";
            this.btn_sex_man.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_sex_man.TextPadding = 0;
            this.btn_sex_man.Click += new System.EventHandler(this.btn_sex_man_Click);
            // 
            // btn_sex_woman
            // 
            this.btn_sex_woman.AdaptImage = true;
            this.btn_sex_woman.BaseColor = System.Drawing.Color.White;
            this.btn_sex_woman.ButtonBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.btn_sex_woman.ButtonBorderWidth = 1;
            this.btn_sex_woman.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_sex_woman.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_sex_woman.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_sex_woman.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.btn_sex_woman.HoverColor = System.Drawing.Color.Empty;
            this.btn_sex_woman.HoverImage = null;
            this.btn_sex_woman.IsPureColor = true;
            this.btn_sex_woman.Location = new System.Drawing.Point(436, 71);
            this.btn_sex_woman.Name = "btn_sex_woman";
            this.btn_sex_woman.NormalImage = null;
            this.btn_sex_woman.PressColor = System.Drawing.Color.White;
            this.btn_sex_woman.PressedImage = null;
            this.btn_sex_woman.Radius = 0;
            this.btn_sex_woman.ShowButtonBorder = true;
            this.btn_sex_woman.Size = new System.Drawing.Size(85, 26);
            this.btn_sex_woman.TabIndex = 144;
            this.btn_sex_woman.Tag = "False";
            this.btn_sex_woman.Text = "女";
            this.btn_sex_woman.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_sex_woman.TextPadding = 0;
            this.btn_sex_woman.Click += new System.EventHandler(this.btn_sex_woman_Click);
            // 
            // lb_error_name
            // 
            this.lb_error_name.AutoSize = false;
            this.lb_error_name.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_error_name.ForeColor = System.Drawing.Color.Red;
            this.lb_error_name.Location = new System.Drawing.Point(84, 98);
            this.lb_error_name.Name = "lb_error_name";
            this.lb_error_name.Size = new System.Drawing.Size(103, 18);
            this.lb_error_name.TabIndex = 145;
            this.lb_error_name.Text = "请输入联系人姓名!";
            this.lb_error_name.Visible = false;
            // 
            // lb_error_mail
            // 
            this.lb_error_mail.AutoSize = false;
            this.lb_error_mail.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_error_mail.ForeColor = System.Drawing.Color.Red;
            this.lb_error_mail.Location = new System.Drawing.Point(84, 144);
            this.lb_error_mail.Name = "lb_error_mail";
            this.lb_error_mail.Size = new System.Drawing.Size(179, 18);
            this.lb_error_mail.TabIndex = 146;
            this.lb_error_mail.Text = "请输入邮箱账号!";
            this.lb_error_mail.Visible = false;
            // 
            // FrmAddOrEditContact
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 414);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("$this.CloseBox.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("$this.CloseBox.NormalImage")));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.lb_error_mail);
            this.Controls.Add(this.lb_error_name);
            this.Controls.Add(this.btn_sex_woman);
            this.Controls.Add(this.btn_sex_man);
            this.Controls.Add(this.dSkinLabel10);
            this.Controls.Add(this.dSkinPanel1);
            this.Controls.Add(this.txt_remark);
            this.Controls.Add(this.dSkinBaseControl6);
            this.Controls.Add(this.dSkinLabel9);
            this.Controls.Add(this.txt_dept);
            this.Controls.Add(this.dSkinBaseControl5);
            this.Controls.Add(this.dSkinLabel8);
            this.Controls.Add(this.txt_phone);
            this.Controls.Add(this.dSkinBaseControl4);
            this.Controls.Add(this.dSkinLabel7);
            this.Controls.Add(this.txt_position);
            this.Controls.Add(this.dSkinBaseControl3);
            this.Controls.Add(this.dSkinLabel3);
            this.Controls.Add(this.txt_company);
            this.Controls.Add(this.dSkinBaseControl2);
            this.Controls.Add(this.dSkinLabel6);
            this.Controls.Add(this.txt_mail);
            this.Controls.Add(this.base_mail);
            this.Controls.Add(this.dSkinLabel1);
            this.Controls.Add(this.dSkinLabel2);
            this.Controls.Add(this.txt_name);
            this.Controls.Add(this.base_name);
            this.Controls.Add(this.dSkinLabel5);
            this.Controls.Add(this.dSkinLabel4);
            this.Name = "FrmAddOrEditContact";
            this.Text = "FrmAddOrEditContact";
            this.Load += new System.EventHandler(this.FrmAddOrEditContact_Load);
            this.dSkinPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DSkin.Controls.DSkinTextBox txt_name;
        private DSkin.Controls.DSkinBaseControl base_name;
        private DSkin.Controls.DSkinLabel dSkinLabel5;
        private DSkin.Controls.DSkinLabel dSkinLabel4;
        private DSkin.Controls.DSkinTextBox txt_mail;
        private DSkin.Controls.DSkinBaseControl base_mail;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinLabel dSkinLabel2;
        private DSkin.Controls.DSkinTextBox txt_company;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl2;
        private DSkin.Controls.DSkinLabel dSkinLabel6;
        private DSkin.Controls.DSkinTextBox txt_position;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl3;
        private DSkin.Controls.DSkinLabel dSkinLabel3;
        private DSkin.Controls.DSkinTextBox txt_phone;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl4;
        private DSkin.Controls.DSkinLabel dSkinLabel7;
        private DSkin.Controls.DSkinTextBox txt_dept;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl5;
        private DSkin.Controls.DSkinLabel dSkinLabel8;
        private DSkin.Controls.DSkinLabel dSkinLabel9;
        private DSkin.Controls.DSkinTextBox txt_remark;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl6;
        private EVLAVAN.HR.Controls.SmButton btn_cancel;
        private EVLAVAN.HR.Controls.SmButton btn_sure;
        private DSkin.Controls.DSkinPanel dSkinPanel1;
        private DSkin.Controls.DSkinLabel dSkinLabel10;
        private DSkin.Controls.DSkinButton btn_sex_man;
        private DSkin.Controls.DSkinButton btn_sex_woman;
        private DSkin.Controls.DSkinLabel lb_error_name;
        private DSkin.Controls.DSkinLabel lb_error_mail;
    }
}
