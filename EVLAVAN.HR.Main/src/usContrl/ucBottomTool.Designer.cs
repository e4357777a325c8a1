namespace EVLAVAN.HR.Main.usContrl
{
    partial class ucBottomTool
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

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.dSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.pic_Loading = new DSkin.Controls.DSkinPictureBox();
            this.pic_Progress = new DSkin.Controls.DSkinPictureBox();
            this.dui_Percentage = new DSkin.DirectUI.DuiLabel();
            this.SuspendLayout();
            // 
            // dSkinPictureBox1
            // 
            this.dSkinPictureBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.dSkinPictureBox1.Borders.AllWidth = 0;
            this.dSkinPictureBox1.Borders.BottomWidth = 0;
            this.dSkinPictureBox1.Borders.LeftWidth = 0;
            this.dSkinPictureBox1.Borders.RightWidth = 0;
            this.dSkinPictureBox1.Borders.TopWidth = 0;
            this.dSkinPictureBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinPictureBox1.Image = null;
            this.dSkinPictureBox1.Images = null;
            this.dSkinPictureBox1.Location = new System.Drawing.Point(0, 0);
            this.dSkinPictureBox1.Name = "dSkinPictureBox1";
            this.dSkinPictureBox1.Size = new System.Drawing.Size(505, 1);
            this.dSkinPictureBox1.TabIndex = 0;
            this.dSkinPictureBox1.Text = "dSkinPictureBox1";
            // 
            // pic_Loading
            // 
            this.pic_Loading.Image = global::EVLAVAN.HR.Main.Properties.Resources.菊花加载;
            this.pic_Loading.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.菊花加载};
            this.pic_Loading.Location = new System.Drawing.Point(20, 4);
            this.pic_Loading.Name = "pic_Loading";
            this.pic_Loading.Size = new System.Drawing.Size(16, 16);
            this.pic_Loading.TabIndex = 1;
            this.pic_Loading.Text = "";
            this.pic_Loading.Visible = false;
            // 
            // pic_Progress
            // 
            this.pic_Progress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pic_Progress.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pic_Progress.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_Progress.DUIControls.Add(this.dui_Percentage);
            this.pic_Progress.Image = global::EVLAVAN.HR.Main.Properties.Resources.同步旋转;
            this.pic_Progress.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.同步旋转};
            this.pic_Progress.Location = new System.Drawing.Point(426, 5);
            this.pic_Progress.Name = "pic_Progress";
            this.pic_Progress.Size = new System.Drawing.Size(75, 13);
            this.pic_Progress.TabIndex = 2;
            this.pic_Progress.Text = "pic_Progress";
            this.pic_Progress.Click += new System.EventHandler(this.pic_Progress_Click);
            // 
            // dui_Percentage
            // 
            this.dui_Percentage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dui_Percentage.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dui_Percentage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(153)))), ((int)(((byte)(170)))));
            this.dui_Percentage.Location = new System.Drawing.Point(20, 0);
            this.dui_Percentage.Name = "dui_Percentage";
            this.dui_Percentage.Size = new System.Drawing.Size(60, 13);
            this.dui_Percentage.Text = "已上传";
            this.dui_Percentage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ucBottomTool
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Borders.AllWidth = 0;
            this.Borders.BottomWidth = 0;
            this.Borders.LeftWidth = 0;
            this.Borders.RightWidth = 0;
            this.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.Borders.TopWidth = 0;
            this.Controls.Add(this.pic_Progress);
            this.Controls.Add(this.pic_Loading);
            this.Controls.Add(this.dSkinPictureBox1);
            this.Name = "ucBottomTool";
            this.Size = new System.Drawing.Size(505, 22);
            this.Click += new System.EventHandler(this.ucBottomTool_Click);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ucBottomTool_KeyDown);
            this.ResumeLayout(false);

        }

        #endregion

        private DSkin.Controls.DSkinPictureBox dSkinPictureBox1;
        private DSkin.Controls.DSkinPictureBox pic_Loading;
        public DSkin.DirectUI.DuiLabel dui_Percentage;
        private DSkin.Controls.DSkinPictureBox pic_Progress;
    }
}
