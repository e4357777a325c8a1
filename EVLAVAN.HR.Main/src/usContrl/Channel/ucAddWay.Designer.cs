namespace EVLAVAN.HR.Main.usContrl.Channel
{
    partial class ucAddWay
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
            this.dSkinListBox1 = new DSkin.Controls.DSkinListBox();
            this.duiBaseControl1 = new DSkin.DirectUI.DuiBaseControl();
            this.duiPictureBox1 = new DSkin.DirectUI.DuiPictureBox();
            this.duiLabel1 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel2 = new DSkin.DirectUI.DuiLabel();
            this.duiBaseControl4 = new DSkin.DirectUI.DuiBaseControl();
            this.duiBaseControl2 = new DSkin.DirectUI.DuiBaseControl();
            this.duiPictureBox2 = new DSkin.DirectUI.DuiPictureBox();
            this.duiLabel3 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel4 = new DSkin.DirectUI.DuiLabel();
            this.duiBase_line = new DSkin.DirectUI.DuiBaseControl();
            this.duiBase_autoBackup = new DSkin.DirectUI.DuiBaseControl();
            this.pic_autoBackup = new DSkin.DirectUI.DuiPictureBox();
            this.lb_autobackup = new DSkin.DirectUI.DuiLabel();
            this.duiLabel6 = new DSkin.DirectUI.DuiLabel();
            this.btn_isOpen = new DSkin.DirectUI.DuiButton();
            this.btn_manage = new DSkin.DirectUI.DuiLabel();
            this.pic_manage = new DSkin.DirectUI.DuiPictureBox();
            this.lb_manage = new DSkin.DirectUI.DuiLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dSkinListBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // dSkinListBox1
            // 
            this.dSkinListBox1.BackColor = System.Drawing.Color.White;
            this.dSkinListBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinListBox1.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.dSkinListBox1.DuiBackgroundRender.Radius = 4;
            this.dSkinListBox1.DuiBackgroundRender.RenderBorders = true;
            this.dSkinListBox1.Items.Add(this.duiBaseControl1);
            this.dSkinListBox1.Items.Add(this.duiBaseControl4);
            this.dSkinListBox1.Items.Add(this.duiBaseControl2);
            this.dSkinListBox1.Items.Add(this.duiBase_line);
            this.dSkinListBox1.Items.Add(this.duiBase_autoBackup);
            this.dSkinListBox1.Location = new System.Drawing.Point(0, 0);
            this.dSkinListBox1.Name = "dSkinListBox1";
            this.dSkinListBox1.ScrollBarWidth = 12;
            this.dSkinListBox1.SelectionMode = DSkin.Controls.SelectionModes.Radio;
            this.dSkinListBox1.Size = new System.Drawing.Size(275, 161);
            this.dSkinListBox1.TabIndex = 0;
            this.dSkinListBox1.Text = "dSkinListBox1";
            this.dSkinListBox1.Value = 0D;
            this.dSkinListBox1.ItemSelectedChanged += new System.EventHandler<DSkin.DirectUI.DuiControlEventArgs>(this.dSkinListBox1_ItemSelectedChanged);
            // 
            // duiBaseControl1
            // 
            this.duiBaseControl1.AutoSize = false;
            this.duiBaseControl1.Controls.Add(this.duiPictureBox1);
            this.duiBaseControl1.Controls.Add(this.duiLabel1);
            this.duiBaseControl1.Controls.Add(this.duiLabel2);
            this.duiBaseControl1.Font = new System.Drawing.Font("FontFamilyA", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiBaseControl1.IsMoveParentPaint = false;
            this.duiBaseControl1.Location = new System.Drawing.Point(0, 7);
            this.duiBaseControl1.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.duiBaseControl1.Name = "duiBaseControl1";
            this.duiBaseControl1.Size = new System.Drawing.Size(270, 48);
            this.duiBaseControl1.Tag = "crawler";
            this.duiBaseControl1.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.duiBaseControl1_MouseEnter);
            this.duiBaseControl1.MouseLeave += new System.EventHandler(this.duiBaseControl1_MouseLeave);
            // 
            // duiPictureBox1
            // 
            this.duiPictureBox1.AutoSize = false;
            this.duiPictureBox1.Font = new System.Drawing.Font("FontFamilyA", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiPictureBox1.Image = Properties.Resources.ic_Recruitment_website;
            this.duiPictureBox1.Images = new System.Drawing.Image[] {
        Properties.Resources.ic_Recruitment_website};
            this.duiPictureBox1.Location = new System.Drawing.Point(18, 10);
            this.duiPictureBox1.Name = "duiPictureBox1";
            this.duiPictureBox1.Size = new System.Drawing.Size(100, 100);
            this.duiPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.duiPictureBox1.Virtualization = true;
            // 
            // duiLabel1
            // 
            this.duiLabel1.AutoSize = true;
            this.duiLabel1.DesignModeCanResize = false;
            this.duiLabel1.Font = new System.Drawing.Font("FontFamilyB", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel1.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.duiLabel1.Location = new System.Drawing.Point(42, 7);
            this.duiLabel1.Name = "duiLabel1";
            this.duiLabel1.Size = new System.Drawing.Size(153, 18);
            this.duiLabel1.Text = "Text_duiLabel1";
            this.duiLabel1.Virtualization = true;
            // 
            // duiLabel2
            // 
            this.duiLabel2.AutoSize = true;
            this.duiLabel2.DesignModeCanResize = false;
            this.duiLabel2.Font = new System.Drawing.Font("FontFamilyB", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel2.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.duiLabel2.Location = new System.Drawing.Point(42, 25);
            this.duiLabel2.Name = "duiLabel2";
            this.duiLabel2.Size = new System.Drawing.Size(227, 18);
            this.duiLabel2.Text = "Text_duiLabel2";
            this.duiLabel2.Virtualization = true;
            // 
            // duiBaseControl4
            // 
            this.duiBaseControl4.AutoSize = false;
            this.duiBaseControl4.BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.duiBaseControl4.Font = new System.Drawing.Font("FontFamilyA", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiBaseControl4.IsMoveParentPaint = false;
            this.duiBaseControl4.Location = new System.Drawing.Point(45, 55);
            this.duiBaseControl4.Margin = new System.Windows.Forms.Padding(45, 0, 15, 0);
            this.duiBaseControl4.Name = "duiBaseControl4";
            this.duiBaseControl4.Size = new System.Drawing.Size(215, 1);
            this.duiBaseControl4.Virtualization = true;
            // 
            // duiBaseControl2
            // 
            this.duiBaseControl2.AutoSize = false;
            this.duiBaseControl2.Controls.Add(this.duiPictureBox2);
            this.duiBaseControl2.Controls.Add(this.duiLabel3);
            this.duiBaseControl2.Controls.Add(this.duiLabel4);
            this.duiBaseControl2.Font = new System.Drawing.Font("FontFamilyA", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiBaseControl2.IsMoveParentPaint = false;
            this.duiBaseControl2.Location = new System.Drawing.Point(0, 56);
            this.duiBaseControl2.Name = "duiBaseControl2";
            this.duiBaseControl2.Size = new System.Drawing.Size(270, 48);
            this.duiBaseControl2.Tag = "email";
            this.duiBaseControl2.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.duiBaseControl1_MouseEnter);
            this.duiBaseControl2.MouseLeave += new System.EventHandler(this.duiBaseControl1_MouseLeave);
            // 
            // duiPictureBox2
            // 
            this.duiPictureBox2.AutoSize = false;
            this.duiPictureBox2.Font = new System.Drawing.Font("FontFamilyA", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiPictureBox2.Image = Properties.Resources.ic_send_email;
            this.duiPictureBox2.Images = new System.Drawing.Image[] {
        Properties.Resources.ic_send_email};
            this.duiPictureBox2.Location = new System.Drawing.Point(18, 10);
            this.duiPictureBox2.Name = "duiPictureBox2";
            this.duiPictureBox2.Size = new System.Drawing.Size(100, 100);
            this.duiPictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.duiPictureBox2.Virtualization = true;
            // 
            // duiLabel3
            // 
            this.duiLabel3.AutoSize = true;
            this.duiLabel3.DesignModeCanResize = false;
            this.duiLabel3.Font = new System.Drawing.Font("FontFamilyB", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel3.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.duiLabel3.Location = new System.Drawing.Point(42, 7);
            this.duiLabel3.Name = "duiLabel3";
            this.duiLabel3.Size = new System.Drawing.Size(128, 18);
            this.duiLabel3.Text = "Text_duiLabel3";
            this.duiLabel3.Virtualization = true;
            // 
            // duiLabel4
            // 
            this.duiLabel4.AutoSize = true;
            this.duiLabel4.DesignModeCanResize = false;
            this.duiLabel4.Font = new System.Drawing.Font("FontFamilyB", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel4.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.duiLabel4.Location = new System.Drawing.Point(42, 25);
            this.duiLabel4.Name = "duiLabel4";
            this.duiLabel4.Size = new System.Drawing.Size(202, 18);
            this.duiLabel4.Text = "Text_duiLabel4";
            this.duiLabel4.Virtualization = true;
            // 
            // duiBase_line
            // 
            this.duiBase_line.AutoSize = false;
            this.duiBase_line.BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.duiBase_line.Font = new System.Drawing.Font("FontFamilyA", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiBase_line.IsMoveParentPaint = false;
            this.duiBase_line.Location = new System.Drawing.Point(45, 104);
            this.duiBase_line.Margin = new System.Windows.Forms.Padding(45, 0, 15, 0);
            this.duiBase_line.Name = "duiBase_line";
            this.duiBase_line.Size = new System.Drawing.Size(215, 1);
            this.duiBase_line.Virtualization = true;
            // 
            // duiBase_autoBackup
            // 
            this.duiBase_autoBackup.AutoSize = false;
            this.duiBase_autoBackup.Controls.Add(this.pic_autoBackup);
            this.duiBase_autoBackup.Controls.Add(this.lb_autobackup);
            this.duiBase_autoBackup.Controls.Add(this.duiLabel6);
            this.duiBase_autoBackup.Controls.Add(this.btn_isOpen);
            this.duiBase_autoBackup.Controls.Add(this.btn_manage);
            this.duiBase_autoBackup.Controls.Add(this.lb_manage);
            this.duiBase_autoBackup.Font = new System.Drawing.Font("FontFamilyA", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiBase_autoBackup.IsMoveParentPaint = false;
            this.duiBase_autoBackup.Location = new System.Drawing.Point(0, 105);
            this.duiBase_autoBackup.MouseEventBubble = false;
            this.duiBase_autoBackup.Name = "duiBase_autoBackup";
            this.duiBase_autoBackup.Size = new System.Drawing.Size(270, 48);
            // 
            // pic_autoBackup
            // 
            this.pic_autoBackup.AutoSize = false;
            this.pic_autoBackup.Font = new System.Drawing.Font("FontFamilyA", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_autoBackup.Image = Properties.Resources.ic_自动备份;
            this.pic_autoBackup.Images = new System.Drawing.Image[] {
        Properties.Resources.ic_自动备份};
            this.pic_autoBackup.Location = new System.Drawing.Point(18, 10);
            this.pic_autoBackup.Name = "pic_autoBackup";
            this.pic_autoBackup.Size = new System.Drawing.Size(100, 100);
            this.pic_autoBackup.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.pic_autoBackup.Virtualization = true;
            // 
            // lb_autobackup
            // 
            this.lb_autobackup.AutoSize = true;
            this.lb_autobackup.DesignModeCanResize = false;
            this.lb_autobackup.Font = new System.Drawing.Font("FontFamilyB", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_autobackup.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lb_autobackup.Location = new System.Drawing.Point(42, 7);
            this.lb_autobackup.Name = "lb_autobackup";
            this.lb_autobackup.Size = new System.Drawing.Size(79, 18);
            this.lb_autobackup.Text = "Text_lb_autobackup";
            this.lb_autobackup.Virtualization = true;
            // 
            // duiLabel6
            // 
            this.duiLabel6.AutoSize = true;
            this.duiLabel6.DesignModeCanResize = false;
            this.duiLabel6.Font = new System.Drawing.Font("FontFamilyB", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel6.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.duiLabel6.Location = new System.Drawing.Point(42, 25);
            this.duiLabel6.Name = "duiLabel6";
            this.duiLabel6.Size = new System.Drawing.Size(140, 18);
            this.duiLabel6.Text = "Text_duiLabel6";
            this.duiLabel6.Virtualization = true;
            // 
            // btn_isOpen
            // 
            this.btn_isOpen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_isOpen.Font = new System.Drawing.Font("FontFamilyA", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_isOpen.HoverColor = System.Drawing.Color.Empty;
            this.btn_isOpen.Location = new System.Drawing.Point(125, 6);
            this.btn_isOpen.MouseEventBubble = false;
            this.btn_isOpen.Name = "btn_isOpen";
            this.btn_isOpen.NormalImage = Properties.Resources.ic_open;
            this.btn_isOpen.PressColor = System.Drawing.Color.Empty;
            this.btn_isOpen.Radius = 0;
            this.btn_isOpen.ShowButtonBorder = false;
            this.btn_isOpen.Size = new System.Drawing.Size(32, 16);
            this.btn_isOpen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_isOpen.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.btn_isOpen_MouseClick);
            // 
            // btn_manage
            // 
            this.btn_manage.Controls.Add(this.pic_manage);
            this.btn_manage.Font = new System.Drawing.Font("FontFamilyB", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_manage.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.btn_manage.Location = new System.Drawing.Point(214, 8);
            this.btn_manage.Name = "btn_manage";
            this.btn_manage.Size = new System.Drawing.Size(49, 18);
            this.btn_manage.Text = "Text_btn_manage";
            this.btn_manage.TextInnerPadding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btn_manage.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.btn_manage_MouseEnter);
            this.btn_manage.MouseLeave += new System.EventHandler(this.btn_manage_MouseLeave);
            this.btn_manage.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.btn_manage_MouseClick);
            // 
            // pic_manage
            // 
            this.pic_manage.AutoSize = false;
            this.pic_manage.Font = new System.Drawing.Font("FontFamilyA", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_manage.Image = Properties.Resources.ic_set_nor;
            this.pic_manage.Images = new System.Drawing.Image[] {
        Properties.Resources.ic_set_nor};
            this.pic_manage.Location = new System.Drawing.Point(0, 0);
            this.pic_manage.Name = "pic_manage";
            this.pic_manage.Size = new System.Drawing.Size(16, 16);
            this.pic_manage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pic_manage.Virtualization = true;
            // 
            // lb_manage
            // 
            this.lb_manage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_manage.Font = new System.Drawing.Font("FontFamilyB", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_manage.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.lb_manage.Location = new System.Drawing.Point(210, 8);
            this.lb_manage.Name = "lb_manage";
            this.lb_manage.Size = new System.Drawing.Size(54, 18);
            this.lb_manage.Text = "Text_lb_manage";
            // 
            // ucAddWay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dSkinListBox1);
            this.Font = new System.Drawing.Font("FontFamilyB", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ucAddWay";
            this.Size = new System.Drawing.Size(275, 161);
            this.Load += new System.EventHandler(this.ucAddWay_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dSkinListBox1)).EndInit();
            this.ResumeLayout(false);
        }

        private DSkin.Controls.DSkinListBox dSkinListBox1;
        private DSkin.DirectUI.DuiBaseControl duiBaseControl1;
        private DSkin.DirectUI.DuiBaseControl duiBaseControl2;
        private DSkin.DirectUI.DuiBaseControl duiBase_autoBackup;
        private DSkin.DirectUI.DuiPictureBox duiPictureBox1;
        private DSkin.DirectUI.DuiPictureBox duiPictureBox2;
        private DSkin.DirectUI.DuiPictureBox pic_autoBackup;
        private DSkin.DirectUI.DuiLabel duiLabel1;
        private DSkin.DirectUI.DuiLabel duiLabel2;
        private DSkin.DirectUI.DuiLabel duiLabel3;
        private DSkin.DirectUI.DuiLabel duiLabel4;
        private DSkin.DirectUI.DuiLabel lb_autobackup;
        private DSkin.DirectUI.DuiLabel duiLabel6;
        private DSkin.DirectUI.DuiBaseControl duiBaseControl4;
        private DSkin.DirectUI.DuiBaseControl duiBase_line;
        private DSkin.DirectUI.DuiButton btn_isOpen;
        private DSkin.DirectUI.DuiLabel btn_manage;
        private DSkin.DirectUI.DuiLabel lb_manage;
        private DSkin.DirectUI.DuiPictureBox pic_manage;
    }
}
