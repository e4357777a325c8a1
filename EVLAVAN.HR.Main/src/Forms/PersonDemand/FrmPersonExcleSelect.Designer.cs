namespace EVLAVAN.HR.Main.Forms.PersonDemand
{
    partial class FrmPersonExcleSelect
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            Common.ResumeExcelImport.GetInstance().pnl_Mask = null;
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPersonExcleSelect));
            this.pnl_main = new DSkin.Controls.DSkinPanel();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.dSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.pnl_bottom = new DSkin.Controls.DSkinPanel();
            this.ucButton_Select = new EVLAVAN.HR.Controls.SmButton();
            this.btn_loaddemo = new DSkin.Controls.DSkinLabel();
            this.dSkinPictureBox2 = new DSkin.Controls.DSkinPictureBox();
            this.dSkinLabel3 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.pnl_Mask = new DSkin.Controls.DSkinPanel();
            this.pnl_main.SuspendLayout();
            this.pnl_bottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_main
            // 
            this.pnl_main.BackColor = System.Drawing.Color.Transparent;
            this.pnl_main.Controls.Add(this.dSkinLabel1);
            this.pnl_main.Controls.Add(this.dSkinPictureBox1);
            this.pnl_main.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_main.Location = new System.Drawing.Point(4, 40);
            this.pnl_main.Name = "pnl_main";
            this.pnl_main.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_main.RightBottom")));
            this.pnl_main.Size = new System.Drawing.Size(932, 315);
            this.pnl_main.TabIndex = 0;
            this.pnl_main.Text = "dSkinPanel1";
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.dSkinLabel1.Location = new System.Drawing.Point(370, 26);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(153, 18);
            this.dSkinLabel1.TabIndex = 2;
            this.dSkinLabel1.Text = "第二步：选择表格";
            // 
            // dSkinPictureBox1
            // 
            this.dSkinPictureBox1.Image = global::EVLAVAN.HR.Main.Properties.Resources.yongren_Excle;
            this.dSkinPictureBox1.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.yongren_Excle};
            this.dSkinPictureBox1.Location = new System.Drawing.Point(15, 59);
            this.dSkinPictureBox1.Name = "dSkinPictureBox1";
            this.dSkinPictureBox1.Size = new System.Drawing.Size(900, 260);
            this.dSkinPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.dSkinPictureBox1.TabIndex = 1;
            this.dSkinPictureBox1.Text = "dSkinPictureBox1";
            // 
            // pnl_bottom
            // 
            this.pnl_bottom.BackColor = System.Drawing.Color.Transparent;
            this.pnl_bottom.Controls.Add(this.ucButton_Select);
            this.pnl_bottom.Controls.Add(this.btn_loaddemo);
            this.pnl_bottom.Controls.Add(this.dSkinPictureBox2);
            this.pnl_bottom.Controls.Add(this.dSkinLabel3);
            this.pnl_bottom.Controls.Add(this.dSkinLabel2);
            this.pnl_bottom.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_bottom.Location = new System.Drawing.Point(4, 355);
            this.pnl_bottom.Name = "pnl_bottom";
            this.pnl_bottom.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_bottom.RightBottom")));
            this.pnl_bottom.Size = new System.Drawing.Size(932, 128);
            this.pnl_bottom.TabIndex = 1;
            this.pnl_bottom.Text = "dSkinPanel1";
            // 
            // ucButton_Select
            // 
            this.ucButton_Select.AdaptImage = true;
            this.ucButton_Select.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.ucButton_Select.BaseColorDis = System.Drawing.Color.Empty;
            this.ucButton_Select.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.ucButton_Select.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.ucButton_Select.ButtonBorderPenHov = null;
            this.ucButton_Select.ButtonBorderWidth = 1;
            this.ucButton_Select.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Ellipse;
            this.ucButton_Select.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucButton_Select.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ucButton_Select.DisIcon = null;
            this.ucButton_Select.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucButton_Select.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ucButton_Select.ForeColorDis = System.Drawing.Color.Empty;
            this.ucButton_Select.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.ucButton_Select.HoverIcon = null;
            this.ucButton_Select.HoverImage = null;
            this.ucButton_Select.HoverIsShowButtonBorder = false;
            this.ucButton_Select.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.ucButton_Select.HoverTextColor = System.Drawing.Color.White;
            this.ucButton_Select.Icon = null;
            this.ucButton_Select.IconLocationType = EVLAVAN.HR.Controls.IconLocationType.Left;
            this.ucButton_Select.IconPadding = 0;
            this.ucButton_Select.IconTopPadding = 5;
            this.ucButton_Select.IconToTextPadding = 0;
            this.ucButton_Select.IsAutoCreatButtonBorderPenNor = false;
            this.ucButton_Select.IsDrawText = false;
            this.ucButton_Select.IsIconLeftToRight = true;
            this.ucButton_Select.IsPureColor = true;
            this.ucButton_Select.IsShowText = true;
            this.ucButton_Select.Location = new System.Drawing.Point(396, 24);
            this.ucButton_Select.Name = "ucButton_Select";
            this.ucButton_Select.NormalImage = null;
            this.ucButton_Select.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.ucButton_Select.PressedIcon = null;
            this.ucButton_Select.PressedImage = null;
            this.ucButton_Select.PressedTextColor = System.Drawing.Color.White;
            this.ucButton_Select.Radius = 34;
            this.ucButton_Select.ShowButtonBorder = false;
            this.ucButton_Select.Size = new System.Drawing.Size(140, 34);
            this.ucButton_Select.TabIndex = 11;
            this.ucButton_Select.Text = "选择表格数据";
            this.ucButton_Select.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ucButton_Select.TextPadding = 0;
            this.ucButton_Select.Click += new System.EventHandler(this.ucButton_Select_Click);
            // 
            // btn_loaddemo
            // 
            this.btn_loaddemo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_loaddemo.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel);
            this.btn_loaddemo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_loaddemo.Location = new System.Drawing.Point(583, 78);
            this.btn_loaddemo.Name = "btn_loaddemo";
            this.btn_loaddemo.Size = new System.Drawing.Size(92, 21);
            this.btn_loaddemo.TabIndex = 9;
            this.btn_loaddemo.Text = "模板示例下载";
            this.btn_loaddemo.Click += new System.EventHandler(this.btn_loaddemo_Click);
            // 
            // dSkinPictureBox2
            // 
            this.dSkinPictureBox2.Image = global::EVLAVAN.HR.Main.Properties.Resources.ic_Reminder;
            this.dSkinPictureBox2.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.ic_Reminder};
            this.dSkinPictureBox2.Location = new System.Drawing.Point(240, 80);
            this.dSkinPictureBox2.Name = "dSkinPictureBox2";
            this.dSkinPictureBox2.Size = new System.Drawing.Size(16, 16);
            this.dSkinPictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.dSkinPictureBox2.TabIndex = 10;
            this.dSkinPictureBox2.Text = "dSkinPictureBox2";
            // 
            // dSkinLabel3
            // 
            this.dSkinLabel3.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSkinLabel3.Location = new System.Drawing.Point(330, 78);
            this.dSkinLabel3.Name = "dSkinLabel3";
            this.dSkinLabel3.Size = new System.Drawing.Size(256, 21);
            this.dSkinLabel3.TabIndex = 8;
            this.dSkinLabel3.Text = "，如果有问题请参考模板示例下载";
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(51)))));
            this.dSkinLabel2.Location = new System.Drawing.Point(260, 78);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(77, 21);
            this.dSkinLabel2.TabIndex = 7;
            this.dSkinLabel2.Text = "请按照模板";
            // 
            // pnl_Mask
            // 
            this.pnl_Mask.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pnl_Mask.Location = new System.Drawing.Point(0, 40);
            this.pnl_Mask.Name = "pnl_Mask";
            this.pnl_Mask.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_Mask.RightBottom")));
            this.pnl_Mask.Size = new System.Drawing.Size(940, 450);
            this.pnl_Mask.TabIndex = 3;
            this.pnl_Mask.Text = "dSkinPanel1";
            this.pnl_Mask.Visible = false;
            // 
            // FrmPersonExcleSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(940, 490);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmPersonExcleSelect.CloseBox.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmPersonExcleSelect.CloseBox.NormalImage")));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.pnl_bottom);
            this.Controls.Add(this.pnl_main);
            this.Controls.Add(this.pnl_Mask);
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmPersonExcleSelect.MaxBox.HoverImage")));
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmPersonExcleSelect.MaxBox.NormalImage")));
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(37, 39);
            this.Name = "FrmPersonExcleSelect";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmPersonExcleSelect.NormalBox.HoverImage")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmPersonExcleSelect.NormalBox.NormalImage")));
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(37, 39);
            this.Text = "导入Excel";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmPersonExcleSelect_FormClosed);
            this.pnl_main.ResumeLayout(false);
            this.pnl_main.PerformLayout();
            this.pnl_bottom.ResumeLayout(false);
            this.pnl_bottom.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DSkin.Controls.DSkinPanel pnl_main;
        private DSkin.Controls.DSkinPanel pnl_bottom;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox1;
        internal Controls.SmButton ucButton_Select;
        internal DSkin.Controls.DSkinLabel btn_loaddemo;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox2;
        private DSkin.Controls.DSkinLabel dSkinLabel3;
        private DSkin.Controls.DSkinLabel dSkinLabel2;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinPanel pnl_Mask;
    }
}
