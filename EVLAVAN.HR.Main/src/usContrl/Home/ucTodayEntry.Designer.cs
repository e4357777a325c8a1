namespace EVLAVAN.HR.Main.usContrl.Home
{
    partial class ucTodayEntry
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucTodayEntry));
            this.pnl_all = new DSkin.Controls.DSkinPanel();
            this.pnl_title = new DSkin.Controls.DSkinPanel();
            this.btn_signIn = new DSkin.Controls.DSkinButton();
            this.lb_jifen_unit = new DSkin.Controls.DSkinLabel();
            this.dSkinPictureBox5 = new DSkin.Controls.DSkinPictureBox();
            this.Listbox_lb = new DSkin.Controls.DSkinListBox();
            this.pnl_all.SuspendLayout();
            this.pnl_title.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Listbox_lb)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_all
            // 
            this.pnl_all.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_all.BackColor = System.Drawing.Color.Transparent;
            this.pnl_all.Borders.AllColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.pnl_all.Borders.AllWidth = 0;
            this.pnl_all.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.pnl_all.Borders.BottomWidth = 0;
            this.pnl_all.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.pnl_all.Borders.LeftWidth = 0;
            this.pnl_all.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.pnl_all.Borders.RightWidth = 0;
            this.pnl_all.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.pnl_all.Borders.TopWidth = 0;
            this.pnl_all.Controls.Add(this.pnl_title);
            this.pnl_all.Controls.Add(this.Listbox_lb);
            this.pnl_all.Location = new System.Drawing.Point(1, 4);
            this.pnl_all.Name = "pnl_all";
            this.pnl_all.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_all.RightBottom")));
            this.pnl_all.Size = new System.Drawing.Size(218, 206);
            this.pnl_all.TabIndex = 1;
            this.pnl_all.Text = "dSkinPanel1";
            // 
            // pnl_title
            // 
            this.pnl_title.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_title.BackColor = System.Drawing.Color.White;
            this.pnl_title.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.pnl_title.Controls.Add(this.btn_signIn);
            this.pnl_title.Controls.Add(this.lb_jifen_unit);
            this.pnl_title.Controls.Add(this.dSkinPictureBox5);
            this.pnl_title.Location = new System.Drawing.Point(1, 1);
            this.pnl_title.Name = "pnl_title";
            this.pnl_title.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_title.RightBottom")));
            this.pnl_title.Size = new System.Drawing.Size(216, 32);
            this.pnl_title.TabIndex = 0;
            this.pnl_title.Text = "dSkinPanel2";
            // 
            // btn_signIn
            // 
            this.btn_signIn.AdaptImage = true;
            this.btn_signIn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_signIn.BaseColor = System.Drawing.Color.Transparent;
            this.btn_signIn.ButtonBorderColor = System.Drawing.Color.Transparent;
            this.btn_signIn.ButtonBorderWidth = 1;
            this.btn_signIn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_signIn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_signIn.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_signIn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_signIn.HoverColor = System.Drawing.Color.Empty;
            this.btn_signIn.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_arrow_2_hov;
            this.btn_signIn.IsPureColor = false;
            this.btn_signIn.Location = new System.Drawing.Point(193, 7);
            this.btn_signIn.Name = "btn_signIn";
            this.btn_signIn.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_arrow_2;
            this.btn_signIn.PressColor = System.Drawing.Color.Empty;
            this.btn_signIn.PressedImage = null;
            this.btn_signIn.Radius = 10;
            this.btn_signIn.ShowButtonBorder = true;
            this.btn_signIn.Size = new System.Drawing.Size(16, 16);
            this.btn_signIn.TabIndex = 126;
            this.btn_signIn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_signIn.TextPadding = 0;
            this.btn_signIn.Click += new System.EventHandler(this.btn_signIn_Click);
            // 
            // lb_jifen_unit
            // 
            this.lb_jifen_unit.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_jifen_unit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.lb_jifen_unit.Location = new System.Drawing.Point(36, 6);
            this.lb_jifen_unit.Name = "lb_jifen_unit";
            this.lb_jifen_unit.Size = new System.Drawing.Size(54, 18);
            this.lb_jifen_unit.TabIndex = 63;
            this.lb_jifen_unit.Text = "今日入职";
            // 
            // dSkinPictureBox5
            // 
            this.dSkinPictureBox5.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_rightclickmenu_employment;
            this.dSkinPictureBox5.Image = null;
            this.dSkinPictureBox5.Images = null;
            this.dSkinPictureBox5.Location = new System.Drawing.Point(13, 7);
            this.dSkinPictureBox5.Name = "dSkinPictureBox5";
            this.dSkinPictureBox5.Size = new System.Drawing.Size(16, 16);
            this.dSkinPictureBox5.TabIndex = 54;
            this.dSkinPictureBox5.Text = "dSkinPictureBox5";
            // 
            // Listbox_lb
            // 
            this.Listbox_lb.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Listbox_lb.BackColor = System.Drawing.Color.Transparent;
            this.Listbox_lb.Location = new System.Drawing.Point(0, 33);
            this.Listbox_lb.Name = "Listbox_lb";
            this.Listbox_lb.ScrollBarWidth = 12;
            this.Listbox_lb.Size = new System.Drawing.Size(218, 178);
            this.Listbox_lb.TabIndex = 1;
            this.Listbox_lb.Text = "dSkinListBox1";
            this.Listbox_lb.Value = 0D;
            this.Listbox_lb.MouseEnter += new System.EventHandler(this.Listbox_lb_MouseEnter);
            // 
            // ucTodayEntry
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnl_all);
            this.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.DuiBackgroundRender.Radius = 8;
            this.DuiBackgroundRender.RenderBorders = true;
            this.Name = "ucTodayEntry";
            this.Size = new System.Drawing.Size(220, 214);
            this.SizeChanged += new System.EventHandler(this.ucTodayEntry_SizeChanged);
            this.pnl_all.ResumeLayout(false);
            this.pnl_title.ResumeLayout(false);
            this.pnl_title.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Listbox_lb)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DSkin.Controls.DSkinPanel pnl_all;
        private DSkin.Controls.DSkinListBox Listbox_lb;
        private DSkin.Controls.DSkinPanel pnl_title;
        private DSkin.Controls.DSkinButton btn_signIn;
        private DSkin.Controls.DSkinLabel lb_jifen_unit;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox5;
    }
}
