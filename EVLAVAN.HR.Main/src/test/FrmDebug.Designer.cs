namespace EVLAVAN.HR.Main.test
{
    partial class FrmDebug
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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.txt_user_permission = new System.Windows.Forms.TextBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.txt_user = new System.Windows.Forms.TextBox();
            this.btn_user_permission = new System.Windows.Forms.Button();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.dg_member = new System.Windows.Forms.DataGridView();
            this.panel10 = new System.Windows.Forms.Panel();
            this.btn_member = new System.Windows.Forms.Button();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dg_zp_resume = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txt_resume_id = new System.Windows.Forms.TextBox();
            this.btn_resume = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dg_zp_resume_file = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txt_zp_resume_file_rid = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_zp_resume_file_id = new System.Windows.Forms.TextBox();
            this.btn_resume_file = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.dg_folder = new System.Windows.Forms.DataGridView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txt_folder_pid = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txt_folder_name = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_folder_type = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_folder_uid = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_folder_id = new System.Windows.Forms.TextBox();
            this.btn_zp_folder = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.dg_user_channel = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.txt_user_channel_name = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_zp_user_channel_id = new System.Windows.Forms.TextBox();
            this.btn_user_channel = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.dg_qcwy = new System.Windows.Forms.DataGridView();
            this.panel5 = new System.Windows.Forms.Panel();
            this.txt_qcwy_account = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txt_qcwy_status = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txt_qcwy_name = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_qcwy_type = new System.Windows.Forms.TextBox();
            this.btn_qcwy = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.dg_zlzp = new System.Windows.Forms.DataGridView();
            this.panel6 = new System.Windows.Forms.Panel();
            this.txt_zlzp_account = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txt_zlzp_status = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txt_zlzp_name = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txt_zlzp_type = new System.Windows.Forms.TextBox();
            this.btn_zlzp = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.dg_lp = new System.Windows.Forms.DataGridView();
            this.panel7 = new System.Windows.Forms.Panel();
            this.txt_lp_account = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txt_lp_status = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txt_lp_name = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txt_lp_type = new System.Windows.Forms.TextBox();
            this.btn_lp = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.dg_58 = new System.Windows.Forms.DataGridView();
            this.panel8 = new System.Windows.Forms.Panel();
            this.txt_58_account = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txt_58_status = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txt_58_name = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txt_58_type = new System.Windows.Forms.TextBox();
            this.btn_58 = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.panel12 = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.txt_sql = new System.Windows.Forms.TextBox();
            this.dg_sql = new System.Windows.Forms.DataGridView();
            this.panel11 = new System.Windows.Forms.Panel();
            this.lb_sql_time = new System.Windows.Forms.Label();
            this.btn_sql_time = new System.Windows.Forms.Button();
            this.btn_sql = new System.Windows.Forms.Button();
            this.tabPage12 = new System.Windows.Forms.TabPage();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage15 = new System.Windows.Forms.TabPage();
            this.dg_email_submit = new System.Windows.Forms.DataGridView();
            this.tabPage13 = new System.Windows.Forms.TabPage();
            this.dg_email_resumes = new System.Windows.Forms.DataGridView();
            this.tabPage14 = new System.Windows.Forms.TabPage();
            this.dg_List_email_parsing = new System.Windows.Forms.DataGridView();
            this.panel13 = new System.Windows.Forms.Panel();
            this.label28 = new System.Windows.Forms.Label();
            this.btn_outtime = new System.Windows.Forms.Button();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.txt_guid = new System.Windows.Forms.TextBox();
            this.btn_email_resume = new System.Windows.Forms.Button();
            this.label27 = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.panel9.SuspendLayout();
            this.tabPage10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_member)).BeginInit();
            this.panel10.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_zp_resume)).BeginInit();
            this.panel1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_zp_resume_file)).BeginInit();
            this.panel2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_folder)).BeginInit();
            this.panel3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_user_channel)).BeginInit();
            this.panel4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_qcwy)).BeginInit();
            this.panel5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_zlzp)).BeginInit();
            this.panel6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_lp)).BeginInit();
            this.panel7.SuspendLayout();
            this.tabPage8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_58)).BeginInit();
            this.panel8.SuspendLayout();
            this.tabPage11.SuspendLayout();
            this.panel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sql)).BeginInit();
            this.panel11.SuspendLayout();
            this.tabPage12.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_email_submit)).BeginInit();
            this.tabPage13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_email_resumes)).BeginInit();
            this.tabPage14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_List_email_parsing)).BeginInit();
            this.panel13.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage9);
            this.tabControl1.Controls.Add(this.tabPage10);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Controls.Add(this.tabPage11);
            this.tabControl1.Controls.Add(this.tabPage12);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1086, 562);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.txt_user_permission);
            this.tabPage9.Controls.Add(this.panel9);
            this.tabPage9.Location = new System.Drawing.Point(4, 22);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Size = new System.Drawing.Size(1078, 536);
            this.tabPage9.TabIndex = 8;
            this.tabPage9.Text = "用户权限";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // txt_user_permission
            // 
            this.txt_user_permission.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_user_permission.Location = new System.Drawing.Point(0, 44);
            this.txt_user_permission.Multiline = true;
            this.txt_user_permission.Name = "txt_user_permission";
            this.txt_user_permission.ReadOnly = true;
            this.txt_user_permission.Size = new System.Drawing.Size(1078, 492);
            this.txt_user_permission.TabIndex = 9;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.txt_user);
            this.panel9.Controls.Add(this.btn_user_permission);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(1078, 44);
            this.panel9.TabIndex = 8;
            // 
            // txt_user
            // 
            this.txt_user.BackColor = System.Drawing.Color.White;
            this.txt_user.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_user.Location = new System.Drawing.Point(170, 15);
            this.txt_user.Name = "txt_user";
            this.txt_user.ReadOnly = true;
            this.txt_user.Size = new System.Drawing.Size(230, 14);
            this.txt_user.TabIndex = 2;
            // 
            // btn_user_permission
            // 
            this.btn_user_permission.Location = new System.Drawing.Point(34, 11);
            this.btn_user_permission.Name = "btn_user_permission";
            this.btn_user_permission.Size = new System.Drawing.Size(75, 23);
            this.btn_user_permission.TabIndex = 0;
            this.btn_user_permission.Text = "查询";
            this.btn_user_permission.UseVisualStyleBackColor = true;
            this.btn_user_permission.Click += new System.EventHandler(this.btn_user_permission_Click);
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.dg_member);
            this.tabPage10.Controls.Add(this.panel10);
            this.tabPage10.Location = new System.Drawing.Point(4, 22);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage10.Size = new System.Drawing.Size(1078, 536);
            this.tabPage10.TabIndex = 9;
            this.tabPage10.Text = "团队成员";
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // dg_member
            // 
            this.dg_member.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_member.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_member.Location = new System.Drawing.Point(3, 47);
            this.dg_member.Name = "dg_member";
            this.dg_member.RowTemplate.Height = 23;
            this.dg_member.Size = new System.Drawing.Size(1072, 486);
            this.dg_member.TabIndex = 9;
            this.dg_member.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView1_RowPostPaint);
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.btn_member);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel10.Location = new System.Drawing.Point(3, 3);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(1072, 44);
            this.panel10.TabIndex = 10;
            // 
            // btn_member
            // 
            this.btn_member.Location = new System.Drawing.Point(34, 11);
            this.btn_member.Name = "btn_member";
            this.btn_member.Size = new System.Drawing.Size(75, 23);
            this.btn_member.TabIndex = 0;
            this.btn_member.Text = "查询";
            this.btn_member.UseVisualStyleBackColor = true;
            this.btn_member.Click += new System.EventHandler(this.btn_member_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dg_zp_resume);
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1078, 536);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "zp_resume";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dg_zp_resume
            // 
            this.dg_zp_resume.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_zp_resume.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_zp_resume.Location = new System.Drawing.Point(3, 47);
            this.dg_zp_resume.Name = "dg_zp_resume";
            this.dg_zp_resume.RowTemplate.Height = 23;
            this.dg_zp_resume.Size = new System.Drawing.Size(1072, 486);
            this.dg_zp_resume.TabIndex = 5;
            this.dg_zp_resume.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView1_RowPostPaint);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txt_resume_id);
            this.panel1.Controls.Add(this.btn_resume);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1072, 44);
            this.panel1.TabIndex = 6;
            // 
            // txt_resume_id
            // 
            this.txt_resume_id.Location = new System.Drawing.Point(54, 11);
            this.txt_resume_id.Name = "txt_resume_id";
            this.txt_resume_id.Size = new System.Drawing.Size(100, 21);
            this.txt_resume_id.TabIndex = 1;
            // 
            // btn_resume
            // 
            this.btn_resume.Location = new System.Drawing.Point(252, 9);
            this.btn_resume.Name = "btn_resume";
            this.btn_resume.Size = new System.Drawing.Size(75, 23);
            this.btn_resume.TabIndex = 0;
            this.btn_resume.Text = "查询";
            this.btn_resume.UseVisualStyleBackColor = true;
            this.btn_resume.Click += new System.EventHandler(this.btn_resume_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(23, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "ID:";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dg_zp_resume_file);
            this.tabPage2.Controls.Add(this.panel2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1078, 536);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "zp_resume_file";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // dg_zp_resume_file
            // 
            this.dg_zp_resume_file.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_zp_resume_file.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_zp_resume_file.Location = new System.Drawing.Point(3, 47);
            this.dg_zp_resume_file.Name = "dg_zp_resume_file";
            this.dg_zp_resume_file.RowTemplate.Height = 23;
            this.dg_zp_resume_file.Size = new System.Drawing.Size(1072, 486);
            this.dg_zp_resume_file.TabIndex = 8;
            this.dg_zp_resume_file.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView1_RowPostPaint);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txt_zp_resume_file_rid);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.txt_zp_resume_file_id);
            this.panel2.Controls.Add(this.btn_resume_file);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1072, 44);
            this.panel2.TabIndex = 7;
            // 
            // txt_zp_resume_file_rid
            // 
            this.txt_zp_resume_file_rid.Location = new System.Drawing.Point(211, 11);
            this.txt_zp_resume_file_rid.Name = "txt_zp_resume_file_rid";
            this.txt_zp_resume_file_rid.Size = new System.Drawing.Size(100, 21);
            this.txt_zp_resume_file_rid.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(182, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "RID:";
            // 
            // txt_zp_resume_file_id
            // 
            this.txt_zp_resume_file_id.Location = new System.Drawing.Point(54, 11);
            this.txt_zp_resume_file_id.Name = "txt_zp_resume_file_id";
            this.txt_zp_resume_file_id.Size = new System.Drawing.Size(100, 21);
            this.txt_zp_resume_file_id.TabIndex = 1;
            // 
            // btn_resume_file
            // 
            this.btn_resume_file.Location = new System.Drawing.Point(337, 9);
            this.btn_resume_file.Name = "btn_resume_file";
            this.btn_resume_file.Size = new System.Drawing.Size(75, 23);
            this.btn_resume_file.TabIndex = 0;
            this.btn_resume_file.Text = "查询";
            this.btn_resume_file.UseVisualStyleBackColor = true;
            this.btn_resume_file.Click += new System.EventHandler(this.btn_resume_file_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(25, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(23, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "ID:";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.dg_folder);
            this.tabPage3.Controls.Add(this.panel3);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(1078, 536);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "zp_folder";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // dg_folder
            // 
            this.dg_folder.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_folder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_folder.Location = new System.Drawing.Point(3, 47);
            this.dg_folder.Name = "dg_folder";
            this.dg_folder.RowTemplate.Height = 23;
            this.dg_folder.Size = new System.Drawing.Size(1072, 486);
            this.dg_folder.TabIndex = 9;
            this.dg_folder.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView1_RowPostPaint);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.txt_folder_pid);
            this.panel3.Controls.Add(this.label26);
            this.panel3.Controls.Add(this.txt_folder_name);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Controls.Add(this.txt_folder_type);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.txt_folder_uid);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.txt_folder_id);
            this.panel3.Controls.Add(this.btn_zp_folder);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1072, 44);
            this.panel3.TabIndex = 7;
            // 
            // txt_folder_pid
            // 
            this.txt_folder_pid.Location = new System.Drawing.Point(266, 11);
            this.txt_folder_pid.Name = "txt_folder_pid";
            this.txt_folder_pid.Size = new System.Drawing.Size(100, 21);
            this.txt_folder_pid.TabIndex = 9;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(231, 15);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(29, 12);
            this.label26.TabIndex = 10;
            this.label26.Text = "PID:";
            // 
            // txt_folder_name
            // 
            this.txt_folder_name.Location = new System.Drawing.Point(757, 11);
            this.txt_folder_name.Name = "txt_folder_name";
            this.txt_folder_name.Size = new System.Drawing.Size(100, 21);
            this.txt_folder_name.TabIndex = 7;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(719, 15);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 12);
            this.label7.TabIndex = 8;
            this.label7.Text = "名称:";
            // 
            // txt_folder_type
            // 
            this.txt_folder_type.Location = new System.Drawing.Point(609, 11);
            this.txt_folder_type.Name = "txt_folder_type";
            this.txt_folder_type.Size = new System.Drawing.Size(100, 21);
            this.txt_folder_type.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(573, 15);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 12);
            this.label6.TabIndex = 6;
            this.label6.Text = "类型:";
            // 
            // txt_folder_uid
            // 
            this.txt_folder_uid.Location = new System.Drawing.Point(453, 11);
            this.txt_folder_uid.Name = "txt_folder_uid";
            this.txt_folder_uid.Size = new System.Drawing.Size(100, 21);
            this.txt_folder_uid.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(385, 15);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(71, 12);
            this.label5.TabIndex = 4;
            this.label5.Text = "用户ID:";
            // 
            // txt_folder_id
            // 
            this.txt_folder_id.Location = new System.Drawing.Point(90, 11);
            this.txt_folder_id.Name = "txt_folder_id";
            this.txt_folder_id.Size = new System.Drawing.Size(100, 21);
            this.txt_folder_id.TabIndex = 1;
            // 
            // btn_zp_folder
            // 
            this.btn_zp_folder.Location = new System.Drawing.Point(896, 10);
            this.btn_zp_folder.Name = "btn_zp_folder";
            this.btn_zp_folder.Size = new System.Drawing.Size(75, 23);
            this.btn_zp_folder.TabIndex = 0;
            this.btn_zp_folder.Text = "查询";
            this.btn_zp_folder.UseVisualStyleBackColor = true;
            this.btn_zp_folder.Click += new System.EventHandler(this.btn_zp_folder_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(25, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 2;
            this.label4.Text = "文件夹ID:";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.dg_user_channel);
            this.tabPage4.Controls.Add(this.panel4);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(1078, 536);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "zp_user_channel";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // dg_user_channel
            // 
            this.dg_user_channel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_user_channel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_user_channel.Location = new System.Drawing.Point(3, 47);
            this.dg_user_channel.Name = "dg_user_channel";
            this.dg_user_channel.RowTemplate.Height = 23;
            this.dg_user_channel.Size = new System.Drawing.Size(1072, 486);
            this.dg_user_channel.TabIndex = 10;
            this.dg_user_channel.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView1_RowPostPaint);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.txt_user_channel_name);
            this.panel4.Controls.Add(this.label8);
            this.panel4.Controls.Add(this.txt_zp_user_channel_id);
            this.panel4.Controls.Add(this.btn_user_channel);
            this.panel4.Controls.Add(this.label11);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(3, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1072, 44);
            this.panel4.TabIndex = 8;
            // 
            // txt_user_channel_name
            // 
            this.txt_user_channel_name.Location = new System.Drawing.Point(205, 11);
            this.txt_user_channel_name.Name = "txt_user_channel_name";
            this.txt_user_channel_name.Size = new System.Drawing.Size(100, 21);
            this.txt_user_channel_name.TabIndex = 7;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(167, 14);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 12);
            this.label8.TabIndex = 8;
            this.label8.Text = "名称:";
            // 
            // txt_zp_user_channel_id
            // 
            this.txt_zp_user_channel_id.Location = new System.Drawing.Point(50, 11);
            this.txt_zp_user_channel_id.Name = "txt_zp_user_channel_id";
            this.txt_zp_user_channel_id.Size = new System.Drawing.Size(100, 21);
            this.txt_zp_user_channel_id.TabIndex = 1;
            // 
            // btn_user_channel
            // 
            this.btn_user_channel.Location = new System.Drawing.Point(389, 11);
            this.btn_user_channel.Name = "btn_user_channel";
            this.btn_user_channel.Size = new System.Drawing.Size(75, 23);
            this.btn_user_channel.TabIndex = 0;
            this.btn_user_channel.Text = "查询";
            this.btn_user_channel.UseVisualStyleBackColor = true;
            this.btn_user_channel.Click += new System.EventHandler(this.btn_user_channel_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(25, 14);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(23, 12);
            this.label11.TabIndex = 2;
            this.label11.Text = "ID:";
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.dg_qcwy);
            this.tabPage5.Controls.Add(this.panel5);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(1078, 536);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "qcwy";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // dg_qcwy
            // 
            this.dg_qcwy.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_qcwy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_qcwy.Location = new System.Drawing.Point(3, 47);
            this.dg_qcwy.Name = "dg_qcwy";
            this.dg_qcwy.RowTemplate.Height = 23;
            this.dg_qcwy.Size = new System.Drawing.Size(1072, 486);
            this.dg_qcwy.TabIndex = 11;
            this.dg_qcwy.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView1_RowPostPaint);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.txt_qcwy_account);
            this.panel5.Controls.Add(this.label13);
            this.panel5.Controls.Add(this.txt_qcwy_status);
            this.panel5.Controls.Add(this.label12);
            this.panel5.Controls.Add(this.txt_qcwy_name);
            this.panel5.Controls.Add(this.label9);
            this.panel5.Controls.Add(this.txt_qcwy_type);
            this.panel5.Controls.Add(this.btn_qcwy);
            this.panel5.Controls.Add(this.label10);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(3, 3);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1072, 44);
            this.panel5.TabIndex = 9;
            // 
            // txt_qcwy_account
            // 
            this.txt_qcwy_account.Location = new System.Drawing.Point(562, 11);
            this.txt_qcwy_account.Name = "txt_qcwy_account";
            this.txt_qcwy_account.Size = new System.Drawing.Size(100, 21);
            this.txt_qcwy_account.TabIndex = 11;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(514, 14);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 12);
            this.label13.TabIndex = 12;
            this.label13.Text = "账号:";
            // 
            // txt_qcwy_status
            // 
            this.txt_qcwy_status.Location = new System.Drawing.Point(378, 11);
            this.txt_qcwy_status.Name = "txt_qcwy_status";
            this.txt_qcwy_status.Size = new System.Drawing.Size(100, 21);
            this.txt_qcwy_status.TabIndex = 9;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(330, 14);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(47, 12);
            this.label12.TabIndex = 10;
            this.label12.Text = "状态:";
            // 
            // txt_qcwy_name
            // 
            this.txt_qcwy_name.Location = new System.Drawing.Point(205, 11);
            this.txt_qcwy_name.Name = "txt_qcwy_name";
            this.txt_qcwy_name.Size = new System.Drawing.Size(100, 21);
            this.txt_qcwy_name.TabIndex = 7;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(167, 14);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(35, 12);
            this.label9.TabIndex = 8;
            this.label9.Text = "名称:";
            // 
            // txt_qcwy_type
            // 
            this.txt_qcwy_type.Location = new System.Drawing.Point(60, 11);
            this.txt_qcwy_type.Name = "txt_qcwy_type";
            this.txt_qcwy_type.Size = new System.Drawing.Size(100, 21);
            this.txt_qcwy_type.TabIndex = 1;
            // 
            // btn_qcwy
            // 
            this.btn_qcwy.Location = new System.Drawing.Point(774, 9);
            this.btn_qcwy.Name = "btn_qcwy";
            this.btn_qcwy.Size = new System.Drawing.Size(75, 23);
            this.btn_qcwy.TabIndex = 0;
            this.btn_qcwy.Text = "查询";
            this.btn_qcwy.UseVisualStyleBackColor = true;
            this.btn_qcwy.Click += new System.EventHandler(this.btn_qcwy_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(25, 14);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(35, 12);
            this.label10.TabIndex = 2;
            this.label10.Text = "类型:";
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.dg_zlzp);
            this.tabPage6.Controls.Add(this.panel6);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(1078, 536);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "zlzp";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // dg_zlzp
            // 
            this.dg_zlzp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_zlzp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_zlzp.Location = new System.Drawing.Point(0, 44);
            this.dg_zlzp.Name = "dg_zlzp";
            this.dg_zlzp.RowTemplate.Height = 23;
            this.dg_zlzp.Size = new System.Drawing.Size(1078, 492);
            this.dg_zlzp.TabIndex = 12;
            this.dg_zlzp.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView1_RowPostPaint);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.txt_zlzp_account);
            this.panel6.Controls.Add(this.label14);
            this.panel6.Controls.Add(this.txt_zlzp_status);
            this.panel6.Controls.Add(this.label15);
            this.panel6.Controls.Add(this.txt_zlzp_name);
            this.panel6.Controls.Add(this.label16);
            this.panel6.Controls.Add(this.txt_zlzp_type);
            this.panel6.Controls.Add(this.btn_zlzp);
            this.panel6.Controls.Add(this.label17);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(1078, 44);
            this.panel6.TabIndex = 10;
            // 
            // txt_zlzp_account
            // 
            this.txt_zlzp_account.Location = new System.Drawing.Point(562, 11);
            this.txt_zlzp_account.Name = "txt_zlzp_account";
            this.txt_zlzp_account.Size = new System.Drawing.Size(100, 21);
            this.txt_zlzp_account.TabIndex = 11;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(514, 14);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 12;
            this.label14.Text = "账号:";
            // 
            // txt_zlzp_status
            // 
            this.txt_zlzp_status.Location = new System.Drawing.Point(378, 11);
            this.txt_zlzp_status.Name = "txt_zlzp_status";
            this.txt_zlzp_status.Size = new System.Drawing.Size(100, 21);
            this.txt_zlzp_status.TabIndex = 9;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(330, 14);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(47, 12);
            this.label15.TabIndex = 10;
            this.label15.Text = "状态:";
            // 
            // txt_zlzp_name
            // 
            this.txt_zlzp_name.Location = new System.Drawing.Point(205, 11);
            this.txt_zlzp_name.Name = "txt_zlzp_name";
            this.txt_zlzp_name.Size = new System.Drawing.Size(100, 21);
            this.txt_zlzp_name.TabIndex = 7;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(167, 14);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(35, 12);
            this.label16.TabIndex = 8;
            this.label16.Text = "名称:";
            // 
            // txt_zlzp_type
            // 
            this.txt_zlzp_type.Location = new System.Drawing.Point(60, 11);
            this.txt_zlzp_type.Name = "txt_zlzp_type";
            this.txt_zlzp_type.Size = new System.Drawing.Size(100, 21);
            this.txt_zlzp_type.TabIndex = 1;
            // 
            // btn_zlzp
            // 
            this.btn_zlzp.Location = new System.Drawing.Point(774, 9);
            this.btn_zlzp.Name = "btn_zlzp";
            this.btn_zlzp.Size = new System.Drawing.Size(75, 23);
            this.btn_zlzp.TabIndex = 0;
            this.btn_zlzp.Text = "查询";
            this.btn_zlzp.UseVisualStyleBackColor = true;
            this.btn_zlzp.Click += new System.EventHandler(this.btn_zlzp_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(25, 14);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(35, 12);
            this.label17.TabIndex = 2;
            this.label17.Text = "类型:";
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.dg_lp);
            this.tabPage7.Controls.Add(this.panel7);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new System.Drawing.Size(1078, 536);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = "lp";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // dg_lp
            // 
            this.dg_lp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_lp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_lp.Location = new System.Drawing.Point(0, 44);
            this.dg_lp.Name = "dg_lp";
            this.dg_lp.RowTemplate.Height = 23;
            this.dg_lp.Size = new System.Drawing.Size(1078, 492);
            this.dg_lp.TabIndex = 13;
            this.dg_lp.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView1_RowPostPaint);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.txt_lp_account);
            this.panel7.Controls.Add(this.label18);
            this.panel7.Controls.Add(this.txt_lp_status);
            this.panel7.Controls.Add(this.label19);
            this.panel7.Controls.Add(this.txt_lp_name);
            this.panel7.Controls.Add(this.label20);
            this.panel7.Controls.Add(this.txt_lp_type);
            this.panel7.Controls.Add(this.btn_lp);
            this.panel7.Controls.Add(this.label21);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(1078, 44);
            this.panel7.TabIndex = 11;
            // 
            // txt_lp_account
            // 
            this.txt_lp_account.Location = new System.Drawing.Point(562, 11);
            this.txt_lp_account.Name = "txt_lp_account";
            this.txt_lp_account.Size = new System.Drawing.Size(100, 21);
            this.txt_lp_account.TabIndex = 11;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(514, 14);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 12);
            this.label18.TabIndex = 12;
            this.label18.Text = "账号:";
            // 
            // txt_lp_status
            // 
            this.txt_lp_status.Location = new System.Drawing.Point(378, 11);
            this.txt_lp_status.Name = "txt_lp_status";
            this.txt_lp_status.Size = new System.Drawing.Size(100, 21);
            this.txt_lp_status.TabIndex = 9;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(330, 14);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(47, 12);
            this.label19.TabIndex = 10;
            this.label19.Text = "状态:";
            // 
            // txt_lp_name
            // 
            this.txt_lp_name.Location = new System.Drawing.Point(205, 11);
            this.txt_lp_name.Name = "txt_lp_name";
            this.txt_lp_name.Size = new System.Drawing.Size(100, 21);
            this.txt_lp_name.TabIndex = 7;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(167, 14);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(35, 12);
            this.label20.TabIndex = 8;
            this.label20.Text = "名称:";
            // 
            // txt_lp_type
            // 
            this.txt_lp_type.Location = new System.Drawing.Point(60, 11);
            this.txt_lp_type.Name = "txt_lp_type";
            this.txt_lp_type.Size = new System.Drawing.Size(100, 21);
            this.txt_lp_type.TabIndex = 1;
            // 
            // btn_lp
            // 
            this.btn_lp.Location = new System.Drawing.Point(774, 9);
            this.btn_lp.Name = "btn_lp";
            this.btn_lp.Size = new System.Drawing.Size(75, 23);
            this.btn_lp.TabIndex = 0;
            this.btn_lp.Text = "查询";
            this.btn_lp.UseVisualStyleBackColor = true;
            this.btn_lp.Click += new System.EventHandler(this.btn_lp_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(25, 14);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(35, 12);
            this.label21.TabIndex = 2;
            this.label21.Text = "类型:";
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.dg_58);
            this.tabPage8.Controls.Add(this.panel8);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Size = new System.Drawing.Size(1078, 536);
            this.tabPage8.TabIndex = 7;
            this.tabPage8.Text = "58";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // dg_58
            // 
            this.dg_58.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_58.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_58.Location = new System.Drawing.Point(0, 44);
            this.dg_58.Name = "dg_58";
            this.dg_58.RowTemplate.Height = 23;
            this.dg_58.Size = new System.Drawing.Size(1078, 492);
            this.dg_58.TabIndex = 14;
            this.dg_58.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView1_RowPostPaint);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.txt_58_account);
            this.panel8.Controls.Add(this.label22);
            this.panel8.Controls.Add(this.txt_58_status);
            this.panel8.Controls.Add(this.label23);
            this.panel8.Controls.Add(this.txt_58_name);
            this.panel8.Controls.Add(this.label24);
            this.panel8.Controls.Add(this.txt_58_type);
            this.panel8.Controls.Add(this.btn_58);
            this.panel8.Controls.Add(this.label25);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(1078, 44);
            this.panel8.TabIndex = 12;
            // 
            // txt_58_account
            // 
            this.txt_58_account.Location = new System.Drawing.Point(562, 11);
            this.txt_58_account.Name = "txt_58_account";
            this.txt_58_account.Size = new System.Drawing.Size(100, 21);
            this.txt_58_account.TabIndex = 11;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(514, 14);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(53, 12);
            this.label22.TabIndex = 12;
            this.label22.Text = "账号:";
            // 
            // txt_58_status
            // 
            this.txt_58_status.Location = new System.Drawing.Point(378, 11);
            this.txt_58_status.Name = "txt_58_status";
            this.txt_58_status.Size = new System.Drawing.Size(100, 21);
            this.txt_58_status.TabIndex = 9;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(330, 14);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(47, 12);
            this.label23.TabIndex = 10;
            this.label23.Text = "状态:";
            // 
            // txt_58_name
            // 
            this.txt_58_name.Location = new System.Drawing.Point(205, 11);
            this.txt_58_name.Name = "txt_58_name";
            this.txt_58_name.Size = new System.Drawing.Size(100, 21);
            this.txt_58_name.TabIndex = 7;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(167, 14);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(35, 12);
            this.label24.TabIndex = 8;
            this.label24.Text = "名称:";
            // 
            // txt_58_type
            // 
            this.txt_58_type.Location = new System.Drawing.Point(60, 11);
            this.txt_58_type.Name = "txt_58_type";
            this.txt_58_type.Size = new System.Drawing.Size(100, 21);
            this.txt_58_type.TabIndex = 1;
            // 
            // btn_58
            // 
            this.btn_58.Location = new System.Drawing.Point(774, 9);
            this.btn_58.Name = "btn_58";
            this.btn_58.Size = new System.Drawing.Size(75, 23);
            this.btn_58.TabIndex = 0;
            this.btn_58.Text = "查询";
            this.btn_58.UseVisualStyleBackColor = true;
            this.btn_58.Click += new System.EventHandler(this.btn_58_Click);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(25, 14);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(35, 12);
            this.label25.TabIndex = 2;
            this.label25.Text = "类型:";
            // 
            // tabPage11
            // 
            this.tabPage11.Controls.Add(this.panel12);
            this.tabPage11.Controls.Add(this.panel11);
            this.tabPage11.Location = new System.Drawing.Point(4, 22);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage11.Size = new System.Drawing.Size(1078, 536);
            this.tabPage11.TabIndex = 10;
            this.tabPage11.Text = "SQL";
            this.tabPage11.UseVisualStyleBackColor = true;
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.splitContainer1);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel12.Location = new System.Drawing.Point(3, 40);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(1072, 493);
            this.panel12.TabIndex = 14;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.txt_sql);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dg_sql);
            this.splitContainer1.Size = new System.Drawing.Size(1072, 493);
            this.splitContainer1.SplitterDistance = 315;
            this.splitContainer1.TabIndex = 0;
            // 
            // txt_sql
            // 
            this.txt_sql.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_sql.Location = new System.Drawing.Point(0, 0);
            this.txt_sql.Multiline = true;
            this.txt_sql.Name = "txt_sql";
            this.txt_sql.Size = new System.Drawing.Size(1072, 315);
            this.txt_sql.TabIndex = 0;
            // 
            // dg_sql
            // 
            this.dg_sql.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dg_sql.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_sql.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_sql.Location = new System.Drawing.Point(0, 0);
            this.dg_sql.Name = "dg_sql";
            this.dg_sql.RowTemplate.Height = 23;
            this.dg_sql.Size = new System.Drawing.Size(1072, 174);
            this.dg_sql.TabIndex = 15;
            this.dg_sql.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView1_RowPostPaint);
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.lb_sql_time);
            this.panel11.Controls.Add(this.btn_sql_time);
            this.panel11.Controls.Add(this.btn_sql);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel11.Location = new System.Drawing.Point(3, 3);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(1072, 37);
            this.panel11.TabIndex = 13;
            // 
            // lb_sql_time
            // 
            this.lb_sql_time.AutoSize = true;
            this.lb_sql_time.Location = new System.Drawing.Point(235, 12);
            this.lb_sql_time.Name = "lb_sql_time";
            this.lb_sql_time.Size = new System.Drawing.Size(0, 12);
            this.lb_sql_time.TabIndex = 2;
            // 
            // btn_sql_time
            // 
            this.btn_sql_time.Location = new System.Drawing.Point(129, 7);
            this.btn_sql_time.Name = "btn_sql_time";
            this.btn_sql_time.Size = new System.Drawing.Size(75, 23);
            this.btn_sql_time.TabIndex = 1;
            this.btn_sql_time.Text = "计时";
            this.btn_sql_time.UseVisualStyleBackColor = true;
            this.btn_sql_time.Click += new System.EventHandler(this.btn_sql_time_Click);
            // 
            // btn_sql
            // 
            this.btn_sql.Location = new System.Drawing.Point(15, 7);
            this.btn_sql.Name = "btn_sql";
            this.btn_sql.Size = new System.Drawing.Size(75, 23);
            this.btn_sql.TabIndex = 0;
            this.btn_sql.Text = "查询";
            this.btn_sql.UseVisualStyleBackColor = true;
            this.btn_sql.Click += new System.EventHandler(this.btn_sql_Click);
            // 
            // tabPage12
            // 
            this.tabPage12.Controls.Add(this.tabControl2);
            this.tabPage12.Controls.Add(this.panel13);
            this.tabPage12.Location = new System.Drawing.Point(4, 22);
            this.tabPage12.Name = "tabPage12";
            this.tabPage12.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage12.Size = new System.Drawing.Size(1078, 536);
            this.tabPage12.TabIndex = 11;
            this.tabPage12.Text = "邮箱简历";
            this.tabPage12.UseVisualStyleBackColor = true;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage15);
            this.tabControl2.Controls.Add(this.tabPage13);
            this.tabControl2.Controls.Add(this.tabPage14);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Location = new System.Drawing.Point(3, 47);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(1072, 486);
            this.tabControl2.TabIndex = 10;
            // 
            // tabPage15
            // 
            this.tabPage15.Controls.Add(this.dg_email_submit);
            this.tabPage15.Location = new System.Drawing.Point(4, 22);
            this.tabPage15.Name = "tabPage15";
            this.tabPage15.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage15.Size = new System.Drawing.Size(1064, 460);
            this.tabPage15.TabIndex = 2;
            this.tabPage15.Text = "提交CV";
            this.tabPage15.UseVisualStyleBackColor = true;
            // 
            // dg_email_submit
            // 
            this.dg_email_submit.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_email_submit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_email_submit.Location = new System.Drawing.Point(3, 3);
            this.dg_email_submit.Name = "dg_email_submit";
            this.dg_email_submit.RowTemplate.Height = 23;
            this.dg_email_submit.Size = new System.Drawing.Size(1058, 454);
            this.dg_email_submit.TabIndex = 10;
            // 
            // tabPage13
            // 
            this.tabPage13.Controls.Add(this.dg_email_resumes);
            this.tabPage13.Location = new System.Drawing.Point(4, 22);
            this.tabPage13.Name = "tabPage13";
            this.tabPage13.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage13.Size = new System.Drawing.Size(1064, 460);
            this.tabPage13.TabIndex = 0;
            this.tabPage13.Text = "简历";
            this.tabPage13.UseVisualStyleBackColor = true;
            // 
            // dg_email_resumes
            // 
            this.dg_email_resumes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_email_resumes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_email_resumes.Location = new System.Drawing.Point(3, 3);
            this.dg_email_resumes.Name = "dg_email_resumes";
            this.dg_email_resumes.RowTemplate.Height = 23;
            this.dg_email_resumes.Size = new System.Drawing.Size(1058, 454);
            this.dg_email_resumes.TabIndex = 9;
            // 
            // tabPage14
            // 
            this.tabPage14.Controls.Add(this.dg_List_email_parsing);
            this.tabPage14.Location = new System.Drawing.Point(4, 22);
            this.tabPage14.Name = "tabPage14";
            this.tabPage14.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage14.Size = new System.Drawing.Size(1064, 460);
            this.tabPage14.TabIndex = 1;
            this.tabPage14.Text = "解析";
            this.tabPage14.UseVisualStyleBackColor = true;
            // 
            // dg_List_email_parsing
            // 
            this.dg_List_email_parsing.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_List_email_parsing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_List_email_parsing.Location = new System.Drawing.Point(3, 3);
            this.dg_List_email_parsing.Name = "dg_List_email_parsing";
            this.dg_List_email_parsing.RowTemplate.Height = 23;
            this.dg_List_email_parsing.Size = new System.Drawing.Size(1058, 454);
            this.dg_List_email_parsing.TabIndex = 10;
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.label28);
            this.panel13.Controls.Add(this.btn_outtime);
            this.panel13.Controls.Add(this.comboBox1);
            this.panel13.Controls.Add(this.txt_guid);
            this.panel13.Controls.Add(this.btn_email_resume);
            this.panel13.Controls.Add(this.label27);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel13.Location = new System.Drawing.Point(3, 3);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(1072, 44);
            this.panel13.TabIndex = 8;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(757, 14);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(41, 12);
            this.label28.TabIndex = 5;
            this.label28.Text = "未知";
            // 
            // btn_outtime
            // 
            this.btn_outtime.Location = new System.Drawing.Point(648, 8);
            this.btn_outtime.Name = "btn_outtime";
            this.btn_outtime.Size = new System.Drawing.Size(103, 23);
            this.btn_outtime.TabIndex = 4;
            this.btn_outtime.Text = "过期检测";
            this.btn_outtime.UseVisualStyleBackColor = true;
            this.btn_outtime.Click += new System.EventHandler(this.btn_outtime_Click);
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(21, 11);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(279, 20);
            this.comboBox1.TabIndex = 3;
            this.comboBox1.SelectedValueChanged += new System.EventHandler(this.comboBox1_SelectedValueChanged);
            // 
            // txt_guid
            // 
            this.txt_guid.Location = new System.Drawing.Point(364, 11);
            this.txt_guid.Name = "txt_guid";
            this.txt_guid.Size = new System.Drawing.Size(176, 21);
            this.txt_guid.TabIndex = 1;
            // 
            // btn_email_resume
            // 
            this.btn_email_resume.Location = new System.Drawing.Point(554, 9);
            this.btn_email_resume.Name = "btn_email_resume";
            this.btn_email_resume.Size = new System.Drawing.Size(75, 23);
            this.btn_email_resume.TabIndex = 0;
            this.btn_email_resume.Text = "查询";
            this.btn_email_resume.UseVisualStyleBackColor = true;
            this.btn_email_resume.Click += new System.EventHandler(this.btn_email_resume_Click);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(327, 14);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(35, 12);
            this.label27.TabIndex = 2;
            this.label27.Text = "guid:";
            // 
            // FrmDebug
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1086, 562);
            this.Controls.Add(this.tabControl1);
            this.Name = "FrmDebug";
            this.Text = "调试";
            this.Load += new System.EventHandler(this.FrmDebug_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage9.ResumeLayout(false);
            this.tabPage9.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.tabPage10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_member)).EndInit();
            this.panel10.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_zp_resume)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_zp_resume_file)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_folder)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_user_channel)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_qcwy)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_zlzp)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_lp)).EndInit();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_58)).EndInit();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.tabPage11.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_sql)).EndInit();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.tabPage12.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabPage15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_email_submit)).EndInit();
            this.tabPage13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_email_resumes)).EndInit();
            this.tabPage14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_List_email_parsing)).EndInit();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_resume_id;
        private System.Windows.Forms.Button btn_resume;
        private System.Windows.Forms.DataGridView dg_zp_resume;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dg_zp_resume_file;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox txt_zp_resume_file_id;
        private System.Windows.Forms.Button btn_resume_file;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_zp_resume_file_rid;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox txt_folder_id;
        private System.Windows.Forms.Button btn_zp_folder;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_folder_uid;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DataGridView dg_folder;
        private System.Windows.Forms.TextBox txt_folder_type;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txt_folder_name;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TextBox txt_user_channel_name;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txt_zp_user_channel_id;
        private System.Windows.Forms.Button btn_user_channel;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.DataGridView dg_user_channel;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.DataGridView dg_qcwy;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.TextBox txt_qcwy_name;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txt_qcwy_type;
        private System.Windows.Forms.Button btn_qcwy;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.TextBox txt_qcwy_status;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txt_qcwy_account;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.DataGridView dg_zlzp;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.TextBox txt_zlzp_account;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txt_zlzp_status;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txt_zlzp_name;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txt_zlzp_type;
        private System.Windows.Forms.Button btn_zlzp;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.DataGridView dg_lp;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.TextBox txt_lp_account;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txt_lp_status;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txt_lp_name;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txt_lp_type;
        private System.Windows.Forms.Button btn_lp;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.DataGridView dg_58;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.TextBox txt_58_account;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txt_58_status;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txt_58_name;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txt_58_type;
        private System.Windows.Forms.Button btn_58;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TabPage tabPage9;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Button btn_user_permission;
        private System.Windows.Forms.TabPage tabPage10;
        private System.Windows.Forms.DataGridView dg_member;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Button btn_member;
        private System.Windows.Forms.TextBox txt_user_permission;
        private System.Windows.Forms.TabPage tabPage11;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Button btn_sql;
        private System.Windows.Forms.TextBox txt_sql;
        private System.Windows.Forms.DataGridView dg_sql;
        private System.Windows.Forms.Button btn_sql_time;
        private System.Windows.Forms.Label lb_sql_time;
        private System.Windows.Forms.TextBox txt_folder_pid;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox txt_user;
        private System.Windows.Forms.TabPage tabPage12;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.TextBox txt_guid;
        private System.Windows.Forms.Button btn_email_resume;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.DataGridView dg_email_resumes;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage13;
        private System.Windows.Forms.TabPage tabPage14;
        private System.Windows.Forms.DataGridView dg_List_email_parsing;
        private System.Windows.Forms.TabPage tabPage15;
        private System.Windows.Forms.DataGridView dg_email_submit;
        private System.Windows.Forms.Button btn_outtime;
        private System.Windows.Forms.Label label28;
    }
}
