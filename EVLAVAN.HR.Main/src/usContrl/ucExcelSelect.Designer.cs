namespace EVLAVAN.HR.Main.usContrl
{
    partial class ucExcelSelect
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucExcelSelect));
            this.pnl_mian_select = new DSkin.Controls.DSkinPanel();
            this.btn_loaddemo = new DSkin.Controls.DSkinLabel();
            this.dSkinPictureBox2 = new DSkin.Controls.DSkinPictureBox();
            this.dSkinLabel3 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.dSkinPanel2 = new DSkin.Controls.DSkinPanel();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
            this.ucButton_Select = new EVLAVAN.HR.Controls.SmButton();
            this.dSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.pnl_Loading = new DSkin.Controls.DSkinPanel();
            this.duiLabel2 = new DSkin.DirectUI.DuiLabel();
            this.pnl_main.SuspendLayout();
            this.pnl_mian_select.SuspendLayout();
            this.dSkinPanel2.SuspendLayout();
            this.dSkinPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_main
            // 
            this.pnl_main.Controls.Add(this.pnl_mian_select);
            this.pnl_main.Controls.Add(this.pnl_Loading);
            this.pnl_main.Size = new System.Drawing.Size(938, 508);
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(901, 0);
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // pnl_mian_select
            // 
            this.pnl_mian_select.BackColor = System.Drawing.Color.White;
            this.pnl_mian_select.Controls.Add(this.btn_loaddemo);
            this.pnl_mian_select.Controls.Add(this.dSkinPictureBox2);
            this.pnl_mian_select.Controls.Add(this.dSkinLabel3);
            this.pnl_mian_select.Controls.Add(this.dSkinLabel2);
            this.pnl_mian_select.Controls.Add(this.dSkinPanel2);
            this.pnl_mian_select.Controls.Add(this.dSkinPanel1);
            this.pnl_mian_select.Controls.Add(this.dSkinPictureBox1);
            this.pnl_mian_select.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_mian_select.Location = new System.Drawing.Point(0, 0);
            this.pnl_mian_select.Name = "pnl_mian_select";
            this.pnl_mian_select.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_mian_select.RightBottom")));
            this.pnl_mian_select.Size = new System.Drawing.Size(938, 508);
            this.pnl_mian_select.TabIndex = 4;
            this.pnl_mian_select.Text = "dSkinPanel1";
            // 
            // btn_loaddemo
            // 
            this.btn_loaddemo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_loaddemo.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel);
            this.btn_loaddemo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_loaddemo.Location = new System.Drawing.Point(591, 68);
            this.btn_loaddemo.Name = "btn_loaddemo";
            this.btn_loaddemo.Size = new System.Drawing.Size(92, 21);
            this.btn_loaddemo.TabIndex = 5;
            this.btn_loaddemo.Text = "下载最新模板";
            this.btn_loaddemo.Click += new System.EventHandler(this.btn_loaddemo_Click);
            // 
            // dSkinPictureBox2
            // 
            this.dSkinPictureBox2.Image = global::EVLAVAN.HR.Main.Properties.Resources.ic_Reminder;
            this.dSkinPictureBox2.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.ic_Reminder};
            this.dSkinPictureBox2.Location = new System.Drawing.Point(231, 70);
            this.dSkinPictureBox2.Name = "dSkinPictureBox2";
            this.dSkinPictureBox2.Size = new System.Drawing.Size(16, 16);
            this.dSkinPictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.dSkinPictureBox2.TabIndex = 6;
            this.dSkinPictureBox2.Text = "dSkinPictureBox2";
            // 
            // dSkinLabel3
            // 
            this.dSkinLabel3.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSkinLabel3.Location = new System.Drawing.Point(321, 68);
            this.dSkinLabel3.Name = "dSkinLabel3";
            this.dSkinLabel3.Size = new System.Drawing.Size(279, 21);
            this.dSkinLabel3.TabIndex = 4;
            this.dSkinLabel3.Text = "导入支持，07以上排序，92以下.xls格式";
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(51)))));
            this.dSkinLabel2.Location = new System.Drawing.Point(251, 68);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(77, 21);
            this.dSkinLabel2.TabIndex = 3;
            this.dSkinLabel2.Text = "不再支持";
            // 
            // dSkinPanel2
            // 
            this.dSkinPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.dSkinPanel2.Controls.Add(this.dSkinLabel1);
            this.dSkinPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinPanel2.Location = new System.Drawing.Point(0, 0);
            this.dSkinPanel2.Name = "dSkinPanel2";
            this.dSkinPanel2.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel2.RightBottom")));
            this.dSkinPanel2.Size = new System.Drawing.Size(938, 34);
            this.dSkinPanel2.TabIndex = 2;
            this.dSkinPanel2.Text = "dSkinPanel2";
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.dSkinLabel1.Location = new System.Drawing.Point(25, 8);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(553, 18);
            this.dSkinLabel1.TabIndex = 0;
            this.dSkinLabel1.Text = "您可以通过单击支持.xls,.xlsx格式的EXECL文件，最多可以导入100个候选人简历信息。" +
    "";
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.dSkinPanel1.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.dSkinPanel1.Controls.Add(this.ucButton_Select);
            this.dSkinPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dSkinPanel1.Location = new System.Drawing.Point(0, 431);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel1.RightBottom")));
            this.dSkinPanel1.Size = new System.Drawing.Size(938, 77);
            this.dSkinPanel1.TabIndex = 1;
            this.dSkinPanel1.Text = "dSkinPanel1";
            // 
            // ucButton_Select
            // 
            this.ucButton_Select.AdaptImage = true;
            this.ucButton_Select.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.ucButton_Select.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.ucButton_Select.ButtonBorderWidth = 1;
            this.ucButton_Select.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucButton_Select.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ucButton_Select.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucButton_Select.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ucButton_Select.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.ucButton_Select.HoverIcon = null;
            this.ucButton_Select.HoverImage = null;
            this.ucButton_Select.HoverIsShowButtonBorder = false;
            this.ucButton_Select.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.ucButton_Select.HoverTextColor = System.Drawing.Color.White;
            this.ucButton_Select.Icon = null;
            this.ucButton_Select.IconLocationType = DSkin.Controls.IconLocationType.LEFT;
            this.ucButton_Select.IconPadding = 0;
            this.ucButton_Select.IconTopPadding = 5;
            this.ucButton_Select.IconToTextPadding = 0;
            this.ucButton_Select.IsDrawText = false;
            this.ucButton_Select.IsIconLeftToRight = true;
            this.ucButton_Select.IsPureColor = true;
            this.ucButton_Select.IsShowText = true;
            this.ucButton_Select.Location = new System.Drawing.Point(409, 21);
            this.ucButton_Select.Name = "ucButton_Select";
            this.ucButton_Select.NormalImage = null;
            this.ucButton_Select.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.ucButton_Select.PressedIcon = null;
            this.ucButton_Select.PressedImage = null;
            this.ucButton_Select.PressedTextColor = System.Drawing.Color.White;
            this.ucButton_Select.Radius = 34;
            this.ucButton_Select.ShowButtonBorder = false;
            this.ucButton_Select.Size = new System.Drawing.Size(120, 34);
            this.ucButton_Select.TabIndex = 2;
            this.ucButton_Select.Text = "选择文件上传";
            this.ucButton_Select.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ucButton_Select.TextPadding = 0;
            this.ucButton_Select.Click += new System.EventHandler(this.ucButton_Select_Click);
            // 
            // dSkinPictureBox1
            // 
            this.dSkinPictureBox1.Image = global::EVLAVAN.HR.Main.Properties.Resources.form;
            this.dSkinPictureBox1.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.form};
            this.dSkinPictureBox1.Location = new System.Drawing.Point(119, 104);
            this.dSkinPictureBox1.Name = "dSkinPictureBox1";
            this.dSkinPictureBox1.Size = new System.Drawing.Size(731, 319);
            this.dSkinPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.dSkinPictureBox1.TabIndex = 0;
            this.dSkinPictureBox1.Text = "dSkinPictureBox1";
            // 
            // pnl_Loading
            // 
            this.pnl_Loading.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.pnl_Loading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Loading.DUIControls.AddRange(new DSkin.DirectUI.DuiBaseControl[] {
            this.duiLabel2});
            this.pnl_Loading.Location = new System.Drawing.Point(0, 0);
            this.pnl_Loading.Name = "pnl_Loading";
            this.pnl_Loading.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_Loading.RightBottom")));
            this.pnl_Loading.Size = new System.Drawing.Size(938, 508);
            this.pnl_Loading.TabIndex = 6;
            this.pnl_Loading.Text = "dSkinPanel3";
            // 
            // duiLabel2
            // 
            this.duiLabel2.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.excel_loading;
            this.duiLabel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.duiLabel2.DesignModeCanMove = false;
            this.duiLabel2.DesignModeCanResize = false;
            this.duiLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.duiLabel2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.duiLabel2.Location = new System.Drawing.Point(0, 0);
            this.duiLabel2.Name = "duiLabel2";
            this.duiLabel2.Size = new System.Drawing.Size(938, 508);
            this.duiLabel2.Text = "读取EXCEL中";
            this.duiLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.duiLabel2.TextInnerPadding = new System.Windows.Forms.Padding(0, 180, 0, 0);
            // 
            // ucExcelSelect
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "ucExcelSelect";
            this.Size = new System.Drawing.Size(940, 549);
            this.Title = "选择上传excel";
            this.Load += new System.EventHandler(this.ucExcelImport_Load);
            this.SizeChanged += new System.EventHandler(this.ucExcelImport_SizeChanged);
            this.pnl_main.ResumeLayout(false);
            this.pnl_mian_select.ResumeLayout(false);
            this.pnl_mian_select.PerformLayout();
            this.dSkinPanel2.ResumeLayout(false);
            this.dSkinPanel2.PerformLayout();
            this.dSkinPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DSkin.Controls.DSkinPanel pnl_mian_select;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox1;
        private DSkin.Controls.DSkinPanel dSkinPanel1;
        private EVLAVAN.HR.Controls.SmButton ucButton_Select;
        private DSkin.Controls.DSkinPanel dSkinPanel2;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinLabel dSkinLabel2;
        private DSkin.Controls.DSkinLabel dSkinLabel3;
        private DSkin.Controls.DSkinLabel btn_loaddemo;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox2;
        private DSkin.Controls.DSkinPanel pnl_Loading;
        private DSkin.DirectUI.DuiLabel duiLabel2;
    }

}
