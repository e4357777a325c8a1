namespace EVLAVAN.HR.Main.Forms.Email
{
    partial class ReceiveEmail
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReceiveEmail));
            this.pnl_loading = new DSkin.Controls.DSkinPanel();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.dSkinPictureBox2 = new DSkin.Controls.DSkinPictureBox();
            this.pnl_finished = new DSkin.Controls.DSkinPanel();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.dSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pnl_loading.SuspendLayout();
            this.pnl_finished.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_loading
            // 
            this.pnl_loading.BackColor = System.Drawing.Color.White;
            this.pnl_loading.Controls.Add(this.dSkinLabel2);
            this.pnl_loading.Controls.Add(this.dSkinPictureBox2);
            this.pnl_loading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_loading.Location = new System.Drawing.Point(4, 34);
            this.pnl_loading.Name = "pnl_loading";
            this.pnl_loading.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_loading.RightBottom")));
            this.pnl_loading.Size = new System.Drawing.Size(412, 162);
            this.pnl_loading.TabIndex = 0;
            this.pnl_loading.Text = "";
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel2.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel2.Location = new System.Drawing.Point(138, 118);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(137, 18);
            this.dSkinLabel2.TabIndex = 3;
            this.dSkinLabel2.Text = "正在接收邮件，请稍候...";
            // 
            // dSkinPictureBox2
            // 
            this.dSkinPictureBox2.Image = global::EVLAVAN.HR.Main.Properties.Resources.loading_85;
            this.dSkinPictureBox2.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.loading_85};
            this.dSkinPictureBox2.Location = new System.Drawing.Point(164, 11);
            this.dSkinPictureBox2.Name = "dSkinPictureBox2";
            this.dSkinPictureBox2.Size = new System.Drawing.Size(85, 85);
            this.dSkinPictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.dSkinPictureBox2.TabIndex = 2;
            this.dSkinPictureBox2.Text = "dSkinPictureBox2";
            // 
            // pnl_finished
            // 
            this.pnl_finished.BackColor = System.Drawing.Color.White;
            this.pnl_finished.Controls.Add(this.dSkinLabel1);
            this.pnl_finished.Controls.Add(this.dSkinPictureBox1);
            this.pnl_finished.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_finished.Location = new System.Drawing.Point(4, 34);
            this.pnl_finished.Name = "pnl_finished";
            this.pnl_finished.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_finished.RightBottom")));
            this.pnl_finished.Size = new System.Drawing.Size(412, 162);
            this.pnl_finished.TabIndex = 1;
            this.pnl_finished.Text = "";
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel1.Location = new System.Drawing.Point(161, 117);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(91, 18);
            this.dSkinLabel1.TabIndex = 1;
            this.dSkinLabel1.Text = "邮件接收完成";
            // 
            // dSkinPictureBox1
            // 
            this.dSkinPictureBox1.Image = global::EVLAVAN.HR.Main.Properties.Resources.成功;
            this.dSkinPictureBox1.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.成功};
            this.dSkinPictureBox1.Location = new System.Drawing.Point(153, 3);
            this.dSkinPictureBox1.Name = "dSkinPictureBox1";
            this.dSkinPictureBox1.Size = new System.Drawing.Size(107, 107);
            this.dSkinPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.dSkinPictureBox1.TabIndex = 0;
            this.dSkinPictureBox1.Text = "dSkinPictureBox1";
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // ReceiveEmail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BorderColor = System.Drawing.Color.FromArgb(80, 80, 98, 142);
            this.CanResize = false;
            this.ClientSize = new System.Drawing.Size(420, 200);
            this.CloseBox.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_close1_sel;
            this.CloseBox.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_close1_nor;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.pnl_loading);
            this.Controls.Add(this.pnl_finished);
            this.DoubleClickMaximized = false;
            this.DrawIcon = false;
            this.MaximizeBox = false;
            this.MinBox.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_minimize_sel;
            this.MinBox.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_minimize_nor;
            this.MinBox.Size = new System.Drawing.Size(37, 39);
            this.Name = "ReceiveEmail";
            this.Radius = 8;
            this.ShadowColor = System.Drawing.Color.FromArgb(80, 80, 98, 142);
            this.ShadowWidth = 15;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.ShowShadow = true;
            this.Text = "";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ReceiveEmail_FormClosed);
            this.Load += new System.EventHandler(this.ReceiveEmail_Load);
            this.pnl_loading.ResumeLayout(false);
            this.pnl_loading.PerformLayout();
            this.pnl_finished.ResumeLayout(false);
            this.pnl_finished.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DSkin.Controls.DSkinPanel pnl_loading;
        private DSkin.Controls.DSkinPanel pnl_finished;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox1;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinLabel dSkinLabel2;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox2;
        private System.Windows.Forms.Timer timer1;
    }
}
