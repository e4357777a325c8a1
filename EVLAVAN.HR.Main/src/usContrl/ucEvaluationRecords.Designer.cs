namespace EVLAVAN.HR.Main.usContrl {
    partial class ucEvaluationRecords {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucEvaluationRecords));
            this.pnl_content = new DSkin.Controls.DSkinPanel();
            this.listBox_records = new DSkin.Controls.DSkinListBox();
            this.pnl_mail = new DSkin.Controls.DSkinPanel();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.lb_optType = new DSkin.Controls.DSkinLabel();
            this.dui_statusName = new DSkin.DirectUI.DuiLabel();
            this.pic_type = new DSkin.DirectUI.DuiPictureBox();
            this.lb_optName = new DSkin.Controls.DSkinLabel();
            this.dui_lb_OptName = new DSkin.DirectUI.DuiLabel();
            this.pic_optName = new DSkin.DirectUI.DuiPictureBox();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.ucNoData_my = new EVLAVAN.HR.Main.usContrl.Common.ucNoData();
            this.pnl_content.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBox_records)).BeginInit();
            this.pnl_mail.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_content
            // 
            this.pnl_content.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_content.BackColor = System.Drawing.Color.White;
            this.pnl_content.Controls.Add(this.ucNoData_my);
            this.pnl_content.Controls.Add(this.listBox_records);
            this.pnl_content.Location = new System.Drawing.Point(11, 41);
            this.pnl_content.Name = "pnl_content";
            this.pnl_content.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_content.RightBottom")));
            this.pnl_content.Size = new System.Drawing.Size(680, 482);
            this.pnl_content.TabIndex = 110;
            this.pnl_content.Text = "";
            this.pnl_content.Resize += new System.EventHandler(this.pnl_content_Resize);
            // 
            // listBox_records
            // 
            this.listBox_records.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.listBox_records.BackColor = System.Drawing.Color.Transparent;
            this.listBox_records.Location = new System.Drawing.Point(6, 0);
            this.listBox_records.Name = "listBox_records";
            this.listBox_records.ScrollBarWidth = 12;
            this.listBox_records.Size = new System.Drawing.Size(670, 482);
            this.listBox_records.TabIndex = 0;
            this.listBox_records.Text = "";
            this.listBox_records.Value = 0D;
            this.listBox_records.SizeChanged += new System.EventHandler(this.listBox_records_SizeChanged);
            this.listBox_records.MouseEnter += new System.EventHandler(this.listBox_records_MouseEnter);
            // 
            // pnl_mail
            // 
            this.pnl_mail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_mail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.pnl_mail.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.pnl_mail.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.pnl_mail.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.pnl_mail.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.pnl_mail.Controls.Add(this.dSkinLabel2);
            this.pnl_mail.Controls.Add(this.lb_optType);
            this.pnl_mail.Controls.Add(this.lb_optName);
            this.pnl_mail.Controls.Add(this.dSkinLabel1);
            this.pnl_mail.Location = new System.Drawing.Point(11, 11);
            this.pnl_mail.Name = "pnl_mail";
            this.pnl_mail.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_mail.RightBottom")));
            this.pnl_mail.Size = new System.Drawing.Size(680, 30);
            this.pnl_mail.TabIndex = 109;
            this.pnl_mail.Text = "";
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.Cursor = System.Windows.Forms.Cursors.Default;
            this.dSkinLabel2.Font = new System.Drawing.Font("黑体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSkinLabel2.Location = new System.Drawing.Point(422, 6);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(54, 18);
            this.dSkinLabel2.TabIndex = 86;
            this.dSkinLabel2.Text = "";
            // 
            // lb_optType
            // 
            this.lb_optType.AutoEllipsis = true;
            this.lb_optType.AutoSize = false;
            this.lb_optType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_optType.DUIControls.Add(this.dui_statusName);
            this.lb_optType.DUIControls.Add(this.pic_type);
            this.lb_optType.Font = new System.Drawing.Font("黑体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lb_optType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lb_optType.Location = new System.Drawing.Point(191, 6);
            this.lb_optType.Name = "lb_optType";
            this.lb_optType.Size = new System.Drawing.Size(80, 18);
            this.lb_optType.TabIndex = 85;
            this.lb_optType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lb_optType.TextInnerPadding = new System.Windows.Forms.Padding(0, 0, 16, 0);
            this.lb_optType.Click += new System.EventHandler(this.lb_optType_Click);
            this.lb_optType.MouseEnter += new System.EventHandler(this.lb_optType_MouseEnter);
            this.lb_optType.MouseLeave += new System.EventHandler(this.lb_optType_MouseLeave);
            // 
            // dui_statusName
            // 
            this.dui_statusName.AutoSize = true;
            this.dui_statusName.DesignModeCanResize = false;
            this.dui_statusName.Font = new System.Drawing.Font("黑体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dui_statusName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dui_statusName.Location = new System.Drawing.Point(0, 0);
            this.dui_statusName.Name = "dui_statusName";
            this.dui_statusName.Size = new System.Drawing.Size(54, 18);
            this.dui_statusName.Text = "全部操作";
            // 
            // pic_type
            // 
            this.pic_type.AutoSize = false;
            this.pic_type.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_putong_xiala;
            this.pic_type.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_type.Images = null;
            this.pic_type.Location = new System.Drawing.Point(55, 0);
            this.pic_type.Name = "pic_type";
            this.pic_type.Size = new System.Drawing.Size(16, 18);
            this.pic_type.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            // 
            // lb_optName
            // 
            this.lb_optName.AutoEllipsis = true;
            this.lb_optName.AutoSize = false;
            this.lb_optName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_optName.DUIControls.Add(this.dui_lb_OptName);
            this.lb_optName.DUIControls.Add(this.pic_optName);
            this.lb_optName.Font = new System.Drawing.Font("黑体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lb_optName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lb_optName.Location = new System.Drawing.Point(305, 6);
            this.lb_optName.Name = "lb_optName";
            this.lb_optName.Size = new System.Drawing.Size(99, 18);
            this.lb_optName.TabIndex = 84;
            this.lb_optName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_optName.TextInnerPadding = new System.Windows.Forms.Padding(0, 0, 16, 0);
            this.lb_optName.Click += new System.EventHandler(this.lb_optName_Click);
            this.lb_optName.MouseEnter += new System.EventHandler(this.lb_optName_MouseEnter);
            this.lb_optName.MouseLeave += new System.EventHandler(this.lb_optName_MouseLeave);
            // 
            // dui_lb_OptName
            // 
            this.dui_lb_OptName.AutoSize = true;
            this.dui_lb_OptName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dui_lb_OptName.DesignModeCanResize = false;
            this.dui_lb_OptName.Font = new System.Drawing.Font("黑体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.dui_lb_OptName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dui_lb_OptName.Location = new System.Drawing.Point(0, 0);
            this.dui_lb_OptName.Name = "dui_lb_OptName";
            this.dui_lb_OptName.Size = new System.Drawing.Size(42, 18);
            this.dui_lb_OptName.Text = "全部操作人";
            // 
            // pic_optName
            // 
            this.pic_optName.AutoSize = false;
            this.pic_optName.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_putong_xiala;
            this.pic_optName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_optName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_optName.Images = null;
            this.pic_optName.Location = new System.Drawing.Point(40, 0);
            this.pic_optName.Name = "pic_optName";
            this.pic_optName.Size = new System.Drawing.Size(16, 16);
            this.pic_optName.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Cursor = System.Windows.Forms.Cursors.Default;
            this.dSkinLabel1.Font = new System.Drawing.Font("黑体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSkinLabel1.Location = new System.Drawing.Point(40, 6);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(29, 18);
            this.dSkinLabel1.TabIndex = 83;
            this.dSkinLabel1.Text = "";
            // 
            // ucNoData_my
            // 
            this.ucNoData_my.BackColor = System.Drawing.Color.Transparent;
            this.ucNoData_my.BitmapCache = false;
            this.ucNoData_my.Location = new System.Drawing.Point(130, 134);
            this.ucNoData_my.Msg = null;
            this.ucNoData_my.Name = "ucNoData_my";
            this.ucNoData_my.PiImg = global::EVLAVAN.HR.Main.Properties.Resources.ill_8;
            this.ucNoData_my.RightBottom = ((System.Drawing.Image)(resources.GetObject("ucNoData_my.RightBottom")));
            this.ucNoData_my.Size = new System.Drawing.Size(418, 205);
            this.ucNoData_my.TabIndex = 1;
            // 
            // ucEvaluationRecords
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Borders.AllColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.Controls.Add(this.pnl_content);
            this.Controls.Add(this.pnl_mail);
            this.Name = "ucEvaluationRecords";
            this.Size = new System.Drawing.Size(702, 525);
            this.Load += new System.EventHandler(this.ucOptRecords_Load);
            this.pnl_content.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBox_records)).EndInit();
            this.pnl_mail.ResumeLayout(false);
            this.pnl_mail.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DSkin.Controls.DSkinPanel pnl_content;
        private EVLAVAN.HR.Main.usContrl.Common.ucNoData ucNoData_my;
        private DSkin.Controls.DSkinPanel pnl_mail;
        private DSkin.Controls.DSkinLabel lb_optType;
        private DSkin.Controls.DSkinLabel lb_optName;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.DirectUI.DuiPictureBox pic_type;
        private DSkin.DirectUI.DuiPictureBox pic_optName;
        private DSkin.DirectUI.DuiLabel dui_lb_OptName;
        private DSkin.Controls.DSkinLabel dSkinLabel2;
        private DSkin.DirectUI.DuiLabel dui_statusName;
        internal DSkin.Controls.DSkinListBox listBox_records;
    }
}
