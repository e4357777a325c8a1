namespace EVLAVAN.HR.Main.usContrl.RecruitManagement
{
    partial class ucCompanyView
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
            this.dSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.dSkinPictureBox2 = new DSkin.Controls.DSkinPictureBox();
            this.dSkinPictureBox3 = new DSkin.Controls.DSkinPictureBox();
            this.dSkinPictureBox4 = new DSkin.Controls.DSkinPictureBox();
            this.lb_Contacts = new DSkin.Controls.DSkinLabel();
            this.lb_phone = new DSkin.Controls.DSkinLabel();
            this.lb_CompanyName = new DSkin.Controls.DSkinLabel();
            this.lb_address = new DSkin.Controls.DSkinLabel();
            this.lb_introduce = new DSkin.Controls.DSkinLabel();
            this.SuspendLayout();
            // 
            // dSkinPictureBox1
            // 
            this.dSkinPictureBox1.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_address;
            this.dSkinPictureBox1.Image = null;
            this.dSkinPictureBox1.Images = null;
            this.dSkinPictureBox1.Location = new System.Drawing.Point(20, 121);
            this.dSkinPictureBox1.Name = "dSkinPictureBox1";
            this.dSkinPictureBox1.Size = new System.Drawing.Size(16, 16);
            this.dSkinPictureBox1.TabIndex = 0;
            this.dSkinPictureBox1.Text = "dSkinPictureBox1";
            // 
            // dSkinPictureBox2
            // 
            this.dSkinPictureBox2.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_City2;
            this.dSkinPictureBox2.Image = null;
            this.dSkinPictureBox2.Images = null;
            this.dSkinPictureBox2.Location = new System.Drawing.Point(20, 89);
            this.dSkinPictureBox2.Name = "dSkinPictureBox2";
            this.dSkinPictureBox2.Size = new System.Drawing.Size(18, 18);
            this.dSkinPictureBox2.TabIndex = 1;
            this.dSkinPictureBox2.Text = "dSkinPictureBox2";
            // 
            // dSkinPictureBox3
            // 
            this.dSkinPictureBox3.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_mobile_phone2;
            this.dSkinPictureBox3.Image = null;
            this.dSkinPictureBox3.Images = null;
            this.dSkinPictureBox3.Location = new System.Drawing.Point(20, 57);
            this.dSkinPictureBox3.Name = "dSkinPictureBox3";
            this.dSkinPictureBox3.Size = new System.Drawing.Size(18, 18);
            this.dSkinPictureBox3.TabIndex = 2;
            this.dSkinPictureBox3.Text = "dSkinPictureBox3";
            // 
            // dSkinPictureBox4
            // 
            this.dSkinPictureBox4.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_full_name2;
            this.dSkinPictureBox4.Image = null;
            this.dSkinPictureBox4.Images = null;
            this.dSkinPictureBox4.Location = new System.Drawing.Point(20, 25);
            this.dSkinPictureBox4.Name = "dSkinPictureBox4";
            this.dSkinPictureBox4.Size = new System.Drawing.Size(18, 18);
            this.dSkinPictureBox4.TabIndex = 3;
            this.dSkinPictureBox4.Text = "dSkinPictureBox4";
            // 
            // lb_Contacts
            // 
            this.lb_Contacts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_Contacts.AutoEllipsis = true;
            this.lb_Contacts.AutoSize = false;
            this.lb_Contacts.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_Contacts.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.lb_Contacts.Location = new System.Drawing.Point(44, 27);
            this.lb_Contacts.Name = "lb_Contacts";
            this.lb_Contacts.Size = new System.Drawing.Size(220, 18);
            this.lb_Contacts.TabIndex = 9;
            this.lb_Contacts.Text = "联系人";
            // 
            // lb_phone
            // 
            this.lb_phone.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_phone.AutoEllipsis = true;
            this.lb_phone.AutoSize = false;
            this.lb_phone.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_phone.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.lb_phone.Location = new System.Drawing.Point(44, 58);
            this.lb_phone.Name = "lb_phone";
            this.lb_phone.Size = new System.Drawing.Size(220, 18);
            this.lb_phone.TabIndex = 10;
            this.lb_phone.Text = "联系电话";
            // 
            // lb_CompanyName
            // 
            this.lb_CompanyName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_CompanyName.AutoEllipsis = true;
            this.lb_CompanyName.AutoSize = false;
            this.lb_CompanyName.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_CompanyName.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.lb_CompanyName.Location = new System.Drawing.Point(44, 91);
            this.lb_CompanyName.Name = "lb_CompanyName";
            this.lb_CompanyName.Size = new System.Drawing.Size(220, 18);
            this.lb_CompanyName.TabIndex = 11;
            this.lb_CompanyName.Text = "公司名称";
            // 
            // lb_address
            // 
            this.lb_address.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_address.AutoEllipsis = true;
            this.lb_address.AutoSize = false;
            this.lb_address.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_address.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.lb_address.Location = new System.Drawing.Point(44, 122);
            this.lb_address.Name = "lb_address";
            this.lb_address.Size = new System.Drawing.Size(220, 18);
            this.lb_address.TabIndex = 12;
            this.lb_address.Text = "公司地址";
            // 
            // lb_introduce
            // 
            this.lb_introduce.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_introduce.AutoEllipsis = true;
            this.lb_introduce.AutoSize = false;
            this.lb_introduce.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_introduce.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.lb_introduce.Location = new System.Drawing.Point(44, 153);
            this.lb_introduce.Name = "lb_introduce";
            this.lb_introduce.Size = new System.Drawing.Size(233, 66);
            this.lb_introduce.TabIndex = 13;
            this.lb_introduce.Text = "公司简介";
            this.lb_introduce.TextInnerPadding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            // 
            // ucCompanyView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Borders.AllColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.Borders.BottomColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.Borders.LeftColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.Borders.RightColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.Borders.TopColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.Controls.Add(this.lb_introduce);
            this.Controls.Add(this.lb_address);
            this.Controls.Add(this.lb_CompanyName);
            this.Controls.Add(this.lb_phone);
            this.Controls.Add(this.lb_Contacts);
            this.Controls.Add(this.dSkinPictureBox4);
            this.Controls.Add(this.dSkinPictureBox3);
            this.Controls.Add(this.dSkinPictureBox2);
            this.Controls.Add(this.dSkinPictureBox1);
            this.Name = "ucCompanyView";
            this.Size = new System.Drawing.Size(280, 225);
            this.ResumeLayout(false);

        }

        private DSkin.Controls.DSkinPictureBox dSkinPictureBox1;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox2;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox3;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox4;
        public DSkin.Controls.DSkinLabel lb_Contacts;
        public DSkin.Controls.DSkinLabel lb_phone;
        public DSkin.Controls.DSkinLabel lb_CompanyName;
        public DSkin.Controls.DSkinLabel lb_address;
        public DSkin.Controls.DSkinLabel lb_introduce;
    }
}
