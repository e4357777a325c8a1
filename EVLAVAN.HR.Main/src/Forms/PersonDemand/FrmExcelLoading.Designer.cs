namespace EVLAVAN.HR.Main.Forms.PersonDemand
{
    partial class FrmExcelLoading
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmExcelLoading));
            this.lb_ImportingMsg = new DSkin.Controls.DSkinLabel();
            this.pb_DownLoad = new DSkin.Controls.DSkinProgressBar();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lb_ImportingMsg
            // 
            this.lb_ImportingMsg.AutoSize = false;
            this.lb_ImportingMsg.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_ImportingMsg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(148)))), ((int)(((byte)(167)))));
            this.lb_ImportingMsg.Location = new System.Drawing.Point(92, 74);
            this.lb_ImportingMsg.Name = "lb_ImportingMsg";
            this.lb_ImportingMsg.Size = new System.Drawing.Size(280, 18);
            this.lb_ImportingMsg.TabIndex = 20;
            this.lb_ImportingMsg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pb_DownLoad
            // 
            this.pb_DownLoad.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pb_DownLoad.AutoSize = false;
            this.pb_DownLoad.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(230)))), ((int)(((byte)(234)))));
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
        System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))))};
            this.pb_DownLoad.ForeColorsAngle = 0F;
            this.pb_DownLoad.Location = new System.Drawing.Point(92, 59);
            this.pb_DownLoad.Name = "pb_DownLoad";
            this.pb_DownLoad.Size = new System.Drawing.Size(280, 8);
            this.pb_DownLoad.TabIndex = 19;
            this.pb_DownLoad.Text = "dSkinProgressBar1";
            this.pb_DownLoad.TextInnerPadding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FrmExcelLoading
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(464, 151);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmExcelLoading.CloseBox.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmExcelLoading.CloseBox.NormalImage")));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.lb_ImportingMsg);
            this.Controls.Add(this.pb_DownLoad);
            this.DoubleClickMaximized = false;
            this.EnableAnimation = false;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmExcelLoading";
            this.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(80)))), ((int)(((byte)(98)))), ((int)(((byte)(142)))));
            this.ShadowWidth = 30;
            this.ShowShadow = true;
            this.Text = "";
            this.ResumeLayout(false);

        }

        private DSkin.Controls.DSkinLabel lb_ImportingMsg;
        private DSkin.Controls.DSkinProgressBar pb_DownLoad;
        private System.Windows.Forms.Timer timer1;
    }
}
