namespace Uninstaller
{
    partial class Uninstalling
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Uninstalling));
            this.prbProgress = new System.Windows.Forms.ProgressBar();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblTip = new System.Windows.Forms.Label();
            this.lblProgress = new System.Windows.Forms.Label();
            this.pic_Min = new System.Windows.Forms.PictureBox();
            this.tmrStartInstall = new System.Windows.Forms.Timer(this.components);
            this.lb_Msg = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Min)).BeginInit();
            this.SuspendLayout();
            // 
            // prbProgress
            // 
            this.prbProgress.Location = new System.Drawing.Point(39, 198);
            this.prbProgress.Name = "prbProgress";
            this.prbProgress.Size = new System.Drawing.Size(372, 16);
            this.prbProgress.Step = 1;
            this.prbProgress.TabIndex = 6;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(116, 181);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(59, 12);
            this.lblStatus.TabIndex = 4;
            this.lblStatus.Text = "Status:";
            // 
            // lblTip
            // 
            this.lblTip.AutoSize = true;
            this.lblTip.BackColor = System.Drawing.Color.Transparent;
            this.lblTip.Location = new System.Drawing.Point(23, 36);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new System.Drawing.Size(161, 12);
            this.lblTip.TabIndex = 1;
            this.lblTip.Text = "Tip";
            // 
            // lblProgress
            // 
            this.lblProgress.AutoSize = true;
            this.lblProgress.Location = new System.Drawing.Point(173, 181);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(11, 12);
            this.lblProgress.TabIndex = 5;
            this.lblProgress.Text = "0";
            // 
            // pic_Min
            // 
            this.pic_Min.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pic_Min.Image = ((System.Drawing.Image)(resources.GetObject("pic_Min.Image")));
            this.pic_Min.Location = new System.Drawing.Point(424, 1);
            this.pic_Min.Name = "pic_Min";
            this.pic_Min.Size = new System.Drawing.Size(20, 20);
            this.pic_Min.TabIndex = 9;
            this.pic_Min.TabStop = false;
            this.pic_Min.Click += new System.EventHandler(this.pic_Min_Click);
            // 
            // tmrStartInstall
            // 
            this.tmrStartInstall.Interval = 250;
            this.tmrStartInstall.Tick += new System.EventHandler(this.tmrStartInstall_Tick);
            // 
            // lb_Msg
            // 
            this.lb_Msg.AutoSize = true;
            this.lb_Msg.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_Msg.ForeColor = System.Drawing.Color.Red;
            this.lb_Msg.Location = new System.Drawing.Point(124, 133);
            this.lb_Msg.Name = "lb_Msg";
            this.lb_Msg.Size = new System.Drawing.Size(0, 17);
            this.lb_Msg.TabIndex = 12;
            // 
            // Uninstalling
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Controls.Add(this.lb_Msg);
            this.Controls.Add(this.pic_Min);
            this.Controls.Add(this.lblProgress);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.prbProgress);
            this.Name = "Uninstalling";
            this.Size = new System.Drawing.Size(447, 262);
            this.Load += new System.EventHandler(this.Uninstalling_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pic_Min)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ProgressBar prbProgress;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblTip;
        private System.Windows.Forms.Label lblProgress;
        private System.Windows.Forms.PictureBox pic_Min;
        private System.Windows.Forms.Timer tmrStartInstall;
        private System.Windows.Forms.Label lb_Msg;
    }
}
