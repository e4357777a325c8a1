namespace EVLAVAN.HR.Main.Forms.Team
{
    partial class FrmSelectTeam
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSelectTeam));
            this.pnl_base = new DSkin.Controls.DSkinPanel();
            this.pnl_main = new DSkin.Controls.DSkinPanel();
            this.pnl_content = new DSkin.Controls.DSkinPanel();
            this.ListBox_Team = new DSkin.Controls.DSkinListBox();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.pnl_Bottom = new DSkin.Controls.DSkinPanel();
            this.btn_join = new EVLAVAN.HR.Controls.SmButton();
            this.btn_create = new EVLAVAN.HR.Controls.SmButton();
            this.lb_msg = new DSkin.Controls.DSkinLabel();
            this.pnl_loading = new DSkin.Controls.DSkinPanel();
            this.lb_loading = new DSkin.Controls.DSkinLabel();
            this.pic_loading = new DSkin.Controls.DSkinPictureBox();
            this.pnl_base.SuspendLayout();
            this.pnl_main.SuspendLayout();
            this.pnl_content.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListBox_Team)).BeginInit();
            this.pnl_Bottom.SuspendLayout();
            this.pnl_loading.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_base
            // 
            this.pnl_base.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_base.BackColor = System.Drawing.Color.Transparent;
            this.pnl_base.Controls.Add(this.pnl_main);
            this.pnl_base.Controls.Add(this.pnl_loading);
            this.pnl_base.Location = new System.Drawing.Point(0, 40);
            this.pnl_base.Name = "pnl_base";
            this.pnl_base.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_base.RightBottom")));
            this.pnl_base.Size = new System.Drawing.Size(560, 320);
            this.pnl_base.TabIndex = 3;
            this.pnl_base.Text = "dSkinPanel1";
            // 
            // pnl_main
            // 
            this.pnl_main.BackColor = System.Drawing.Color.White;
            this.pnl_main.Controls.Add(this.pnl_content);
            this.pnl_main.Controls.Add(this.pnl_Bottom);
            this.pnl_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_main.Location = new System.Drawing.Point(0, 0);
            this.pnl_main.Name = "pnl_main";
            this.pnl_main.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_main.RightBottom")));
            this.pnl_main.Size = new System.Drawing.Size(560, 320);
            this.pnl_main.TabIndex = 155;
            this.pnl_main.Text = "dSkinPanel1";
            this.pnl_main.Visible = false;
            // 
            // pnl_content
            // 
            this.pnl_content.BackColor = System.Drawing.Color.Transparent;
            this.pnl_content.Controls.Add(this.ListBox_Team);
            this.pnl_content.Controls.Add(this.dSkinLabel1);
            this.pnl_content.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_content.Location = new System.Drawing.Point(0, 0);
            this.pnl_content.Name = "pnl_content";
            this.pnl_content.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_content.RightBottom")));
            this.pnl_content.Size = new System.Drawing.Size(560, 240);
            this.pnl_content.TabIndex = 154;
            this.pnl_content.Text = "dSkinPanel2";
            // 
            // ListBox_Team
            // 
            this.ListBox_Team.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ListBox_Team.BackColor = System.Drawing.Color.Transparent;
            this.ListBox_Team.Location = new System.Drawing.Point(0, 38);
            this.ListBox_Team.Name = "ListBox_Team";
            this.ListBox_Team.ScrollBarWidth = 12;
            this.ListBox_Team.Size = new System.Drawing.Size(560, 199);
            this.ListBox_Team.TabIndex = 1;
            this.ListBox_Team.Text = "dSkinListBox1";
            this.ListBox_Team.Value = 0D;
            this.ListBox_Team.ItemClick += new System.EventHandler<DSkin.Controls.ItemClickEventArgs>(this.ListBox_Team_ItemClick);
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(65, 74, 96);
            this.dSkinLabel1.Location = new System.Drawing.Point(104, 4);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(352, 24);
            this.dSkinLabel1.TabIndex = 1;
            this.dSkinLabel1.Text = "请选择团队";
            // 
            // pnl_Bottom
            // 
            this.pnl_Bottom.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Bottom.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.底部插画2;
            this.pnl_Bottom.Controls.Add(this.btn_join);
            this.pnl_Bottom.Controls.Add(this.btn_create);
            this.pnl_Bottom.Controls.Add(this.lb_msg);
            this.pnl_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_Bottom.Location = new System.Drawing.Point(0, 240);
            this.pnl_Bottom.Name = "pnl_Bottom";
            this.pnl_Bottom.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_Bottom.RightBottom")));
            this.pnl_Bottom.Size = new System.Drawing.Size(560, 80);
            this.pnl_Bottom.TabIndex = 153;
            this.pnl_Bottom.Text = "dSkinPanel3";
            // 
            // btn_join
            // 
            this.btn_join.BaseColor = System.Drawing.Color.Transparent;
            this.btn_join.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_join.ButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_join.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_join.ButtonBorderPenHov = null;
            this.btn_join.ButtonBorderWidth = 1;
            this.btn_join.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Default;
            this.btn_join.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_join.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_join.DisIcon = null;
            this.btn_join.DisImage = null;
            this.btn_join.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_join.ForeColor = System.Drawing.Color.FromArgb(254, 102, 102, 102);
            this.btn_join.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_join.HoverColor = System.Drawing.Color.Empty;
            this.btn_join.HoverIcon = global::EVLAVAN.HR.Main.Properties.Resources.申请加入团队;
            this.btn_join.HoverImage = null;
            this.btn_join.HoverIsShowButtonBorder = false;
            this.btn_join.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_join.HoverTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_join.Icon = global::EVLAVAN.HR.Main.Properties.Resources.申请加入团队;
            this.btn_join.IconLocationType = 1;
            this.btn_join.IconPadding = 0;
            this.btn_join.IconTopPadding = 5;
            this.btn_join.IconToTextPadding = 10;
            this.btn_join.IsAutoCreatButtonBorderPenNor = false;
            this.btn_join.IsDrawText = false;
            this.btn_join.IsIconLeftToRight = true;
            this.btn_join.IsShowText = true;
            this.btn_join.Location = new System.Drawing.Point(344, 24);
            this.btn_join.Name = "btn_join";
            this.btn_join.NormalImage = null;
            this.btn_join.PressColor = System.Drawing.Color.Empty;
            this.btn_join.PressedIcon = global::EVLAVAN.HR.Main.Properties.Resources.申请加入团队;
            this.btn_join.PressedImage = null;
            this.btn_join.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_join.Radius = 10;
            this.btn_join.ShowButtonBorder = false;
            this.btn_join.Size = new System.Drawing.Size(144, 40);
            this.btn_join.TabIndex = 1;
            this.btn_join.Text = "申请加入团队";
            this.btn_join.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_join.TextPadding = 0;
            this.btn_join.Click += new System.EventHandler(this.btn_join_Click);
            // 
            // btn_create
            // 
            this.btn_create.BaseColor = System.Drawing.Color.Transparent;
            this.btn_create.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_create.ButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_create.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_create.ButtonBorderPenHov = null;
            this.btn_create.ButtonBorderWidth = 1;
            this.btn_create.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Default;
            this.btn_create.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_create.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_create.DisIcon = null;
            this.btn_create.DisImage = null;
            this.btn_create.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_create.ForeColor = System.Drawing.Color.FromArgb(254, 102, 102, 102);
            this.btn_create.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_create.HoverColor = System.Drawing.Color.Empty;
            this.btn_create.HoverIcon = global::EVLAVAN.HR.Main.Properties.Resources.创建我的团队;
            this.btn_create.HoverImage = null;
            this.btn_create.HoverIsShowButtonBorder = false;
            this.btn_create.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_create.HoverTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_create.Icon = global::EVLAVAN.HR.Main.Properties.Resources.创建我的团队;
            this.btn_create.IconLocationType = 1;
            this.btn_create.IconPadding = 0;
            this.btn_create.IconTopPadding = 5;
            this.btn_create.IconToTextPadding = 10;
            this.btn_create.IsAutoCreatButtonBorderPenNor = false;
            this.btn_create.IsDrawText = false;
            this.btn_create.IsIconLeftToRight = true;
            this.btn_create.IsShowText = true;
            this.btn_create.Location = new System.Drawing.Point(109, 24);
            this.btn_create.Name = "btn_create";
            this.btn_create.NormalImage = null;
            this.btn_create.PressColor = System.Drawing.Color.Empty;
            this.btn_create.PressedIcon = global::EVLAVAN.HR.Main.Properties.Resources.创建我的团队;
            this.btn_create.PressedImage = null;
            this.btn_create.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_create.Radius = 10;
            this.btn_create.ShowButtonBorder = false;
            this.btn_create.Size = new System.Drawing.Size(144, 40);
            this.btn_create.TabIndex = 0;
            this.btn_create.Text = "创建我的团队";
            this.btn_create.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_create.TextPadding = 0;
            this.btn_create.Click += new System.EventHandler(this.btn_create_Click);
            // 
            // lb_msg
            // 
            this.lb_msg.AutoSize = false;
            this.lb_msg.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_msg.ForeColor = System.Drawing.Color.FromArgb(248, 75, 52);
            this.lb_msg.Location = new System.Drawing.Point(50, 3);
            this.lb_msg.Name = "lb_msg";
            this.lb_msg.Size = new System.Drawing.Size(300, 14);
            this.lb_msg.TabIndex = 149;
            this.lb_msg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnl_loading
            // 
            this.pnl_loading.BackColor = System.Drawing.Color.White;
            this.pnl_loading.Controls.Add(this.lb_loading);
            this.pnl_loading.Controls.Add(this.pic_loading);
            this.pnl_loading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_loading.Location = new System.Drawing.Point(0, 0);
            this.pnl_loading.Name = "pnl_loading";
            this.pnl_loading.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_loading.RightBottom")));
            this.pnl_loading.Size = new System.Drawing.Size(560, 320);
            this.pnl_loading.TabIndex = 156;
            this.pnl_loading.Text = "dSkinPanel2";
            // 
            // lb_loading
            // 
            this.lb_loading.AutoSize = false;
            this.lb_loading.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_loading.ForeColor = System.Drawing.Color.FromArgb(248, 75, 52);
            this.lb_loading.Location = new System.Drawing.Point(130, 150);
            this.lb_loading.Name = "lb_loading";
            this.lb_loading.Size = new System.Drawing.Size(300, 21);
            this.lb_loading.TabIndex = 1;
            this.lb_loading.Text = "正在加载...";
            this.lb_loading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_loading.Visible = false;
            // 
            // pic_loading
            // 
            this.pic_loading.Image = global::EVLAVAN.HR.Main.Properties.Resources.loading_85;
            this.pic_loading.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.loading_85};
            this.pic_loading.Location = new System.Drawing.Point(240, 120);
            this.pic_loading.Name = "pic_loading";
            this.pic_loading.Size = new System.Drawing.Size(80, 80);
            this.pic_loading.TabIndex = 0;
            this.pic_loading.Text = "dSkinPictureBox1";
            // 
            // FrmSelectTeam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CaptionBackColors = new System.Drawing.Color[] {
        System.Drawing.Color.White};
            this.ClientSize = new System.Drawing.Size(560, 360);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmSelectTeam.CloseBox.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmSelectTeam.CloseBox.NormalImage")));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.pnl_base);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmSelectTeam.MaxBox.HoverImage")));
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmSelectTeam.MaxBox.NormalImage")));
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(37, 39);
            this.Name = "FrmSelectTeam";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmSelectTeam.NormalBox.HoverImage")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmSelectTeam.NormalBox.NormalImage")));
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(37, 39);
            this.Text = "";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmSelectTeam_FormClosed);
            this.Load += new System.EventHandler(this.FrmSelectTeam_Load);
            this.pnl_base.ResumeLayout(false);
            this.pnl_main.ResumeLayout(false);
            this.pnl_content.ResumeLayout(false);
            this.pnl_content.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListBox_Team)).EndInit();
            this.pnl_Bottom.ResumeLayout(false);
            this.pnl_loading.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private EVLAVAN.HR.Controls.SmButton btn_create;
        private EVLAVAN.HR.Controls.SmButton btn_join;
        private DSkin.Controls.DSkinListBox ListBox_Team;
        private DSkin.Controls.DSkinPanel pnl_base;
        private DSkin.Controls.DSkinPanel pnl_main;
        private DSkin.Controls.DSkinPanel pnl_content;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinPanel pnl_Bottom;
        private DSkin.Controls.DSkinLabel lb_msg;
        private DSkin.Controls.DSkinPanel pnl_loading;
        private DSkin.Controls.DSkinLabel lb_loading;
        private DSkin.Controls.DSkinPictureBox pic_loading;
    }
}
