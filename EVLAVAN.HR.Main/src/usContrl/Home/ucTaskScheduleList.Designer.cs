namespace EVLAVAN.HR.Main.usContrl.Home
{
    partial class ucTaskScheduleList
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucTaskScheduleList));
            this.pnl_all = new DSkin.Controls.DSkinPanel();
            this.Listbox_lb = new DSkin.Controls.DSkinListBox();
            this.pnl_title = new DSkin.Controls.DSkinPanel();
            this.btn_switch = new EVLAVAN.HR.Controls.SmButton();
            this.btn_signIn = new DSkin.Controls.DSkinButton();
            this.lb_task_type = new DSkin.Controls.DSkinLabel();
            this.dSkinPictureBox5 = new DSkin.Controls.DSkinPictureBox();
            this.pnl_all.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Listbox_lb)).BeginInit();
            this.pnl_title.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_all
            // 
            this.pnl_all.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_all.BackColor = System.Drawing.Color.Transparent;
            this.pnl_all.Borders.AllColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.pnl_all.Borders.AllWidth = 0;
            this.pnl_all.Borders.BottomColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.pnl_all.Borders.BottomWidth = 0;
            this.pnl_all.Borders.LeftColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.pnl_all.Borders.LeftWidth = 0;
            this.pnl_all.Borders.RightColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.pnl_all.Borders.RightWidth = 0;
            this.pnl_all.Borders.TopColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.pnl_all.Borders.TopWidth = 0;
            this.pnl_all.Controls.Add(this.Listbox_lb);
            this.pnl_all.Controls.Add(this.pnl_title);
            this.pnl_all.Location = new System.Drawing.Point(1, 4);
            this.pnl_all.Name = "pnl_all";
            this.pnl_all.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_all.RightBottom")));
            this.pnl_all.Size = new System.Drawing.Size(218, 206);
            this.pnl_all.TabIndex = 0;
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
            this.Listbox_lb.Size = new System.Drawing.Size(218, 177);
            this.Listbox_lb.TabIndex = 1;
            this.Listbox_lb.Value = 0D;
            this.Listbox_lb.MouseEnter += new System.EventHandler(this.Listbox_lb_MouseEnter);
            // 
            // pnl_title
            // 
            this.pnl_title.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_title.BackColor = System.Drawing.Color.White;
            this.pnl_title.Borders.BottomColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.pnl_title.Controls.Add(this.btn_switch);
            this.pnl_title.Controls.Add(this.btn_signIn);
            this.pnl_title.Controls.Add(this.lb_task_type);
            this.pnl_title.Controls.Add(this.dSkinPictureBox5);
            this.pnl_title.Location = new System.Drawing.Point(1, 1);
            this.pnl_title.Name = "pnl_title";
            this.pnl_title.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_title.RightBottom")));
            this.pnl_title.Size = new System.Drawing.Size(218, 32);
            this.pnl_title.TabIndex = 0;
            // 
            // btn_switch
            // 
            this.btn_switch.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btn_switch.BaseColor = System.Drawing.Color.Empty;
            this.btn_switch.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_switch.ButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_switch.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_switch.ButtonBorderPenHov = null;
            this.btn_switch.ButtonBorderWidth = 1;
            this.btn_switch.ButtonStyle = default(EVLAVAN.HR.Controls.ButtonStyle);
            this.btn_switch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_switch.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_switch.DisIcon = null;
            this.btn_switch.DisImage = null;
            this.btn_switch.ForeColor = System.Drawing.Color.FromArgb(254, 0, 0, 0);
            this.btn_switch.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_switch.HoverColor = System.Drawing.Color.Empty;
            this.btn_switch.HoverIcon = null;
            this.btn_switch.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.转换hov;
            this.btn_switch.HoverIsShowButtonBorder = false;
            this.btn_switch.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_switch.HoverTextColor = System.Drawing.Color.Empty;
            this.btn_switch.Icon = null;
            this.btn_switch.IconLocationType = 1;
            this.btn_switch.IconPadding = 0;
            this.btn_switch.IconTopPadding = 5;
            this.btn_switch.IconToTextPadding = 0;
            this.btn_switch.IsAutoCreatButtonBorderPenNor = false;
            this.btn_switch.IsIconLeftToRight = true;
            this.btn_switch.IsShowText = true;
            this.btn_switch.Location = new System.Drawing.Point(150, 6);
            this.btn_switch.Name = "btn_switch";
            this.btn_switch.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.转换nor;
            this.btn_switch.PressColor = System.Drawing.Color.Empty;
            this.btn_switch.PressedIcon = null;
            this.btn_switch.PressedImage = global::EVLAVAN.HR.Main.Properties.Resources.转换hov;
            this.btn_switch.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_switch.Radius = 10;
            this.btn_switch.ShowButtonBorder = false;
            this.btn_switch.Size = new System.Drawing.Size(16, 16);
            this.btn_switch.TabIndex = 127;
            this.btn_switch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_switch.TextPadding = 0;
            this.btn_switch.Click += new System.EventHandler(this.btn_switch_Click);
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
            this.btn_signIn.ForeColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_signIn.HoverColor = System.Drawing.Color.Empty;
            this.btn_signIn.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_arrow_2_hov;
            this.btn_signIn.IsPureColor = false;
            this.btn_signIn.Location = new System.Drawing.Point(180, 7);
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
            // lb_task_type
            // 
            this.lb_task_type.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_task_type.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.lb_task_type.Location = new System.Drawing.Point(35, 6);
            this.lb_task_type.Name = "lb_task_type";
            this.lb_task_type.Size = new System.Drawing.Size(116, 18);
            this.lb_task_type.TabIndex = 63;
            this.lb_task_type.Text = "接收的简历";
            // 
            // dSkinPictureBox5
            // 
            this.dSkinPictureBox5.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.机器人;
            this.dSkinPictureBox5.Image = null;
            this.dSkinPictureBox5.Images = null;
            this.dSkinPictureBox5.Location = new System.Drawing.Point(13, 7);
            this.dSkinPictureBox5.Name = "dSkinPictureBox5";
            this.dSkinPictureBox5.Size = new System.Drawing.Size(16, 16);
            this.dSkinPictureBox5.TabIndex = 54;
            this.dSkinPictureBox5.Text = "dSkinPictureBox5";
            // 
            // ucTaskScheduleList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnl_all);
            this.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.DuiBackgroundRender.Radius = 8;
            this.DuiBackgroundRender.RenderBorders = true;
            this.Name = "ucTaskScheduleList";
            this.Size = new System.Drawing.Size(220, 214);
            this.SizeChanged += new System.EventHandler(this.ucTaskScheduleList_SizeChanged);
            this.pnl_all.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Listbox_lb)).EndInit();
            this.pnl_title.ResumeLayout(false);
            this.pnl_title.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DSkin.Controls.DSkinPanel pnl_all;
        private DSkin.Controls.DSkinPanel pnl_title;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox5;
        private DSkin.Controls.DSkinLabel lb_task_type;
        private DSkin.Controls.DSkinButton btn_signIn;
        private DSkin.Controls.DSkinListBox Listbox_lb;
        private EVLAVAN.HR.Controls.SmButton btn_switch;
    }
}
