namespace EVLAVAN.HR.Main.usContrl
{
    partial class ucExcelLoading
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucExcelLoading));
            this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
            this.btn_Close = new DSkin.Controls.DSkinButton();
            this.pnl_Importing = new DSkin.Controls.DSkinPanel();
            this.lb_ImportingMsg = new DSkin.Controls.DSkinLabel();
            this.pb_DownLoad = new DSkin.Controls.DSkinProgressBar();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.dSkinPanel1.SuspendLayout();
            this.pnl_Importing.SuspendLayout();
            this.SuspendLayout();
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.BackColor = System.Drawing.Color.White;
            this.dSkinPanel1.Controls.Add(this.btn_Close);
            this.dSkinPanel1.Controls.Add(this.pnl_Importing);
            this.dSkinPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinPanel1.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.dSkinPanel1.DuiBackgroundRender.Radius = 4;
            this.dSkinPanel1.DuiBackgroundRender.RenderBorders = true;
            this.dSkinPanel1.Location = new System.Drawing.Point(0, 0);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel1.RightBottom")));
            this.dSkinPanel1.Size = new System.Drawing.Size(340, 100);
            this.dSkinPanel1.TabIndex = 2;
            this.dSkinPanel1.Text = "dSkinPanel1";
            // 
            // btn_Close
            // 
            this.btn_Close.AdaptImage = true;
            this.btn_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Close.BaseColor = System.Drawing.Color.Transparent;
            this.btn_Close.ButtonBorderColor = System.Drawing.Color.Gray;
            this.btn_Close.ButtonBorderWidth = 0;
            this.btn_Close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Close.HoverColor = System.Drawing.Color.Empty;
            this.btn_Close.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_close1_sel;
            this.btn_Close.IsDrawText = false;
            this.btn_Close.IsPureColor = true;
            this.btn_Close.Location = new System.Drawing.Point(303, 0);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_close1_nor;
            this.btn_Close.PressColor = System.Drawing.Color.Empty;
            this.btn_Close.PressedImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_close1_sel;
            this.btn_Close.Radius = 10;
            this.btn_Close.ShowButtonBorder = false;
            this.btn_Close.Size = new System.Drawing.Size(37, 39);
            this.btn_Close.TabIndex = 19;
            this.btn_Close.Text = "";
            this.btn_Close.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Close.TextPadding = 0;
            this.btn_Close.Visible = false;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // pnl_Importing
            // 
            this.pnl_Importing.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Importing.Controls.Add(this.lb_ImportingMsg);
            this.pnl_Importing.Controls.Add(this.pb_DownLoad);
            this.pnl_Importing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Importing.Location = new System.Drawing.Point(0, 0);
            this.pnl_Importing.Name = "pnl_Importing";
            this.pnl_Importing.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_Importing.RightBottom")));
            this.pnl_Importing.Size = new System.Drawing.Size(340, 100);
            this.pnl_Importing.TabIndex = 18;
            this.pnl_Importing.Text = "pnl_Importing";
            // 
            // lb_ImportingMsg
            // 
            this.lb_ImportingMsg.AutoSize = false;
            this.lb_ImportingMsg.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_ImportingMsg.ForeColor = System.Drawing.Color.FromArgb(146, 148, 167);
            this.lb_ImportingMsg.Location = new System.Drawing.Point(30, 54);
            this.lb_ImportingMsg.Name = "lb_ImportingMsg";
            this.lb_ImportingMsg.Size = new System.Drawing.Size(280, 18);
            this.lb_ImportingMsg.TabIndex = 18;
            this.lb_ImportingMsg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pb_DownLoad
            // 
            this.pb_DownLoad.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pb_DownLoad.AutoSize = false;
            this.pb_DownLoad.BackColor = System.Drawing.Color.FromArgb(225, 230, 234);
            this.pb_DownLoad.Borders.AllWidth = 0;
            this.pb_DownLoad.Borders.BottomWidth = 0;
            this.pb_DownLoad.Borders.LeftWidth = 0;
            this.pb_DownLoad.Borders.RightWidth = 0;
            this.pb_DownLoad.Borders.TopWidth = 0;
            this.pb_DownLoad.DuiBackgroundRender.BorderColor = System.Drawing.Color.White;
            this.pb_DownLoad.DuiBackgroundRender.Radius = 8;
            this.pb_DownLoad.DuiBackgroundRender.RenderBorders = true;
            this.pb_DownLoad.ForeColor = System.Drawing.Color.White;
            this.pb_DownLoad.ForeColors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(76, 137, 251),
        System.Drawing.Color.FromArgb(76, 228, 251)};
            this.pb_DownLoad.ForeColorsAngle = 0F;
            this.pb_DownLoad.Location = new System.Drawing.Point(30, 39);
            this.pb_DownLoad.Name = "pb_DownLoad";
            this.pb_DownLoad.Size = new System.Drawing.Size(280, 8);
            this.pb_DownLoad.TabIndex = 17;
            this.pb_DownLoad.Text = "";
            this.pb_DownLoad.TextInnerPadding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // ucExcelLoading
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.dSkinPanel1);
            this.Name = "ucExcelLoading";
            this.Size = new System.Drawing.Size(340, 100);
            this.dSkinPanel1.ResumeLayout(false);
            this.pnl_Importing.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DSkin.Controls.DSkinPanel dSkinPanel1;
        private DSkin.Controls.DSkinProgressBar pb_DownLoad;
        private DSkin.Controls.DSkinPanel pnl_Importing;
        private DSkin.Controls.DSkinLabel lb_ImportingMsg;
        protected DSkin.Controls.DSkinButton btn_Close;
        private System.Windows.Forms.Timer timer1;
    }
}
