namespace EVLAVAN.HR.Main.usContrl.RecruitManagement
{
    partial class ucExcelFields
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
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucExcelFields));
            this.dSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.dSkinPictureBox2 = new DSkin.Controls.DSkinPictureBox();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.cbk_sms = new DSkin.Controls.DSkinCheckBox();
            this.lb_custom = new DSkin.Controls.DSkinHtmlLabel();
            this.btn_Clear = new DSkin.Controls.DSkinLabel();
            this.duiPictureBox1 = new DSkin.DirectUI.DuiPictureBox();
            this.pnl_menu = new DSkin.Controls.DSkinNewPanel();
            this.SuspendLayout();
            // 
            // dSkinPictureBox1
            // 
            this.dSkinPictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dSkinPictureBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.dSkinPictureBox1.Image = null;
            this.dSkinPictureBox1.Images = null;
            this.dSkinPictureBox1.Location = new System.Drawing.Point(0, 50);
            this.dSkinPictureBox1.Name = "dSkinPictureBox1";
            this.dSkinPictureBox1.Size = new System.Drawing.Size(786, 1);
            this.dSkinPictureBox1.TabIndex = 0;
            this.dSkinPictureBox1.Text = "dSkinPictureBox1";
            // 
            // dSkinPictureBox2
            // 
            this.dSkinPictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dSkinPictureBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.dSkinPictureBox2.Image = null;
            this.dSkinPictureBox2.Images = null;
            this.dSkinPictureBox2.Location = new System.Drawing.Point(31, 414);
            this.dSkinPictureBox2.Name = "dSkinPictureBox2";
            this.dSkinPictureBox2.Size = new System.Drawing.Size(710, 1);
            this.dSkinPictureBox2.TabIndex = 2;
            this.dSkinPictureBox2.Text = "dSkinPictureBox2";
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dSkinLabel2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSkinLabel2.Location = new System.Drawing.Point(30, 433);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(178, 18);
            this.dSkinLabel2.TabIndex = 4;
            this.dSkinLabel2.Text = "其他操作";
            // 
            // cbk_sms
            // 
            this.cbk_sms.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbk_sms.Borders.BottomColor = System.Drawing.Color.Transparent;
            this.cbk_sms.Borders.LeftColor = System.Drawing.Color.Transparent;
            this.cbk_sms.Borders.RightColor = System.Drawing.Color.Transparent;
            this.cbk_sms.Borders.TopColor = System.Drawing.Color.Transparent;
            this.cbk_sms.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbk_sms.Checked = false;
            this.cbk_sms.CheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.chb_sel;
            this.cbk_sms.CheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.chb_sel;
            this.cbk_sms.CheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.chb_sel;
            this.cbk_sms.CheckFlagColor = System.Drawing.Color.White;
            this.cbk_sms.CheckFlagColorDisabled = System.Drawing.Color.Transparent;
            this.cbk_sms.CheckRectBackColorDisabled = System.Drawing.Color.Transparent;
            this.cbk_sms.CheckRectBackColorHighLight = System.Drawing.Color.Transparent;
            this.cbk_sms.CheckRectBackColorNormal = System.Drawing.Color.Transparent;
            this.cbk_sms.CheckRectBackColorPressed = System.Drawing.Color.Transparent;
            this.cbk_sms.CheckRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.cbk_sms.CheckRectColorDisabled = System.Drawing.Color.Transparent;
            this.cbk_sms.CheckRectWidth = 12;
            this.cbk_sms.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.cbk_sms.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbk_sms.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cbk_sms.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.cbk_sms.InnerPaddingWidth = 2;
            this.cbk_sms.InnerRectInflate = 3;
            this.cbk_sms.Location = new System.Drawing.Point(31, 457);
            this.cbk_sms.Name = "cbk_sms";
            this.cbk_sms.Size = new System.Drawing.Size(19, 16);
            this.cbk_sms.SpaceBetweenCheckMarkAndText = 3;
            this.cbk_sms.TabIndex = 96;
            this.cbk_sms.TextColorDisabled = System.Drawing.Color.Gray;
            this.cbk_sms.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.cbk_sms.UncheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.chb_nor;
            this.cbk_sms.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cbk_sms_MouseClick);
            // 
            // lb_custom
            // 
            this.lb_custom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lb_custom.AutoSize = false;
            this.lb_custom.BaseStylesheet = null;
            this.lb_custom.Location = new System.Drawing.Point(54, 457);
            this.lb_custom.Name = "lb_custom";
            this.lb_custom.Size = new System.Drawing.Size(674, 40);
            this.lb_custom.TabIndex = 98;
            this.lb_custom.Text = resources.GetString("lb_custom.Text");
            // 
            // btn_Clear
            // 
            this.btn_Clear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_Clear.AutoSize = false;
            this.btn_Clear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Clear.DUIControls.Add(this.duiPictureBox1);
            this.btn_Clear.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_Clear.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_Clear.Location = new System.Drawing.Point(31, 505);
            this.btn_Clear.Name = "btn_Clear";
            this.btn_Clear.Size = new System.Drawing.Size(97, 18);
            this.btn_Clear.TabIndex = 99;
            this.btn_Clear.Text = "清除选择";
            this.btn_Clear.TextInnerPadding = new System.Windows.Forms.Padding(18, 0, 0, 0);
            this.btn_Clear.Click += new System.EventHandler(this.btn_Clear_Click);
            this.btn_Clear.MouseEnter += new System.EventHandler(this.btn_Clear_MouseEnter);
            this.btn_Clear.MouseLeave += new System.EventHandler(this.btn_Clear_MouseLeave);
            // 
            // duiPictureBox1
            // 
            this.duiPictureBox1.AutoSize = false;
            this.duiPictureBox1.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_exitprocess;
            this.duiPictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.duiPictureBox1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiPictureBox1.Images = null;
            this.duiPictureBox1.Location = new System.Drawing.Point(0, 0);
            this.duiPictureBox1.Name = "duiPictureBox1";
            this.duiPictureBox1.Size = new System.Drawing.Size(16, 18);
            this.duiPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.duiPictureBox1.Virtualization = true;
            // 
            // pnl_menu
            // 
            this.pnl_menu.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_menu.BackColor = System.Drawing.Color.Transparent;
            this.pnl_menu.Location = new System.Drawing.Point(0, 51);
            this.pnl_menu.Name = "pnl_menu";
            this.pnl_menu.Size = new System.Drawing.Size(776, 363);
            this.pnl_menu.TabIndex = 100;
            this.pnl_menu.Text = "";
            // 
            // ucExcelFields
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pnl_menu);
            this.Controls.Add(this.btn_Clear);
            this.Controls.Add(this.lb_custom);
            this.Controls.Add(this.cbk_sms);
            this.Controls.Add(this.dSkinLabel2);
            this.Controls.Add(this.dSkinPictureBox2);
            this.Controls.Add(this.dSkinPictureBox1);
            this.Name = "ucExcelFields";
            this.Size = new System.Drawing.Size(776, 530);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DSkin.Controls.DSkinPictureBox dSkinPictureBox1;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox2;
        private DSkin.Controls.DSkinLabel dSkinLabel2;
        private DSkin.Controls.DSkinCheckBox cbk_sms;
        private DSkin.Controls.DSkinHtmlLabel lb_custom;
        private DSkin.Controls.DSkinLabel btn_Clear;
        private DSkin.DirectUI.DuiPictureBox duiPictureBox1;
        private DSkin.Controls.DSkinNewPanel pnl_menu;
    }
}
