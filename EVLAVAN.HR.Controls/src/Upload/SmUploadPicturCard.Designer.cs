namespace EVLAVAN.HR.Controls.Upload
{
    partial class SmUploadPicturCard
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SmUploadPicturCard));
            this.pnl_mask = new DSkin.Controls.DSkinPanel();
            this.btn_big = new DSkin.Controls.DSkinPictureBox();
            this.btn_del = new DSkin.Controls.DSkinPictureBox();
            this.pnl_error = new DSkin.Controls.DSkinPanel();
            this.pic_error = new DSkin.DirectUI.DuiPictureBox();
            this.duiBaseControl2 = new DSkin.DirectUI.DuiBaseControl();
            this.pnl_loading = new DSkin.Controls.DSkinPanel();
            this.pic_loading = new DSkin.Controls.DSkinPictureBox();
            this.pnl_add = new DSkin.Controls.DSkinPanel();
            this.btn_add = new DSkin.Controls.DSkinPictureBox();
            this.pnl_image = new DSkin.Controls.DSkinPanel();
            this.duiBaseControl1 = new DSkin.DirectUI.DuiBaseControl();
            this.pnl_mask.SuspendLayout();
            this.pnl_loading.SuspendLayout();
            this.pnl_add.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_mask
            // 
            this.pnl_mask.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pnl_mask.Controls.Add(this.btn_big);
            this.pnl_mask.Controls.Add(this.btn_del);
            this.pnl_mask.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_mask.Location = new System.Drawing.Point(0, 0);
            this.pnl_mask.Name = "pnl_mask";
            this.pnl_mask.Padding = new System.Windows.Forms.Padding(1);
            this.pnl_mask.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_mask.RightBottom")));
            this.pnl_mask.Size = new System.Drawing.Size(100, 100);
            this.pnl_mask.TabIndex = 0;
            this.pnl_mask.Text = "skinPanel2";
            this.pnl_mask.Visible = false;
            this.pnl_mask.SizeChanged += new System.EventHandler(this.pnl_mask_SizeChanged);
            this.pnl_mask.MouseLeave += new System.EventHandler(this.pic_image_MouseLeave);
            // 
            // btn_big
            // 
            this.btn_big.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_big.Image = global::EVLAVAN.HR.Controls.Properties.Resources.放大;
            this.btn_big.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Controls.Properties.Resources.放大};
            this.btn_big.Location = new System.Drawing.Point(21, 42);
            this.btn_big.Name = "btn_big";
            this.btn_big.Size = new System.Drawing.Size(20, 20);
            this.btn_big.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btn_big.TabIndex = 0;
            this.btn_big.Text = "skinPictureBox1";
            this.btn_big.Click += new System.EventHandler(this.btn_big_Click);
            // 
            // btn_del
            // 
            this.btn_del.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_del.Image = global::EVLAVAN.HR.Controls.Properties.Resources.删除2;
            this.btn_del.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Controls.Properties.Resources.删除2};
            this.btn_del.Location = new System.Drawing.Point(57, 42);
            this.btn_del.Name = "btn_del";
            this.btn_del.Size = new System.Drawing.Size(20, 20);
            this.btn_del.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btn_del.TabIndex = 1;
            this.btn_del.Text = "skinPictureBox2";
            this.btn_del.Click += new System.EventHandler(this.btn_del_Click);
            // 
            // pnl_error
            // 
            this.pnl_error.BackColor = System.Drawing.Color.Transparent;
            this.pnl_error.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_error.DUIControls.Add(this.pic_error);
            this.pnl_error.Location = new System.Drawing.Point(0, 0);
            this.pnl_error.Name = "pnl_error";
            this.pnl_error.Padding = new System.Windows.Forms.Padding(1);
            this.pnl_error.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_error.RightBottom")));
            this.pnl_error.Size = new System.Drawing.Size(100, 100);
            this.pnl_error.TabIndex = 1;
            this.pnl_error.Text = "skinPanel1";
            this.pnl_error.Visible = false;
            // 
            // pic_error
            // 
            this.pic_error.AutoSize = false;
            this.pic_error.Controls.Add(this.duiBaseControl2);
            this.pic_error.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_error.DesignModeCanMove = false;
            this.pic_error.DesignModeCanResize = false;
            this.pic_error.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pic_error.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_error.Image = global::EVLAVAN.HR.Controls.Properties.Resources.错误;
            this.pic_error.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Controls.Properties.Resources.错误};
            this.pic_error.Location = new System.Drawing.Point(0, 0);
            this.pic_error.Name = "pic_error";
            this.pic_error.Size = new System.Drawing.Size(100, 100);
            this.pic_error.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_error.ToolTip = "点击重新加载图片";
            this.pic_error.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.pic_error_MouseClick);
            // 
            // duiBaseControl2
            // 
            this.duiBaseControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.duiBaseControl2.AutoSize = false;
            this.duiBaseControl2.BackgroundImage = global::EVLAVAN.HR.Controls.Properties.Resources.上传失败;
            this.duiBaseControl2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiBaseControl2.Location = new System.Drawing.Point(80, 0);
            this.duiBaseControl2.Name = "duiBaseControl2";
            this.duiBaseControl2.Size = new System.Drawing.Size(20, 20);
            this.duiBaseControl2.Virtualization = true;
            // 
            // pnl_loading
            // 
            this.pnl_loading.BackColor = System.Drawing.Color.Transparent;
            this.pnl_loading.Controls.Add(this.pic_loading);
            this.pnl_loading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_loading.Location = new System.Drawing.Point(0, 0);
            this.pnl_loading.Name = "pnl_loading";
            this.pnl_loading.Padding = new System.Windows.Forms.Padding(1);
            this.pnl_loading.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_loading.RightBottom")));
            this.pnl_loading.Size = new System.Drawing.Size(100, 100);
            this.pnl_loading.TabIndex = 2;
            this.pnl_loading.Text = "skinPanel3";
            this.pnl_loading.Visible = false;
            this.pnl_loading.MouseEnter += new System.EventHandler(this.pic_image_MouseEnter);
            // 
            // pic_loading
            // 
            this.pic_loading.Image = global::EVLAVAN.HR.Controls.Properties.Resources.加载;
            this.pic_loading.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Controls.Properties.Resources.加载};
            this.pic_loading.Location = new System.Drawing.Point(0, 0);
            this.pic_loading.Name = "pic_loading";
            this.pic_loading.Size = new System.Drawing.Size(100, 100);
            this.pic_loading.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_loading.TabIndex = 0;
            this.pic_loading.MouseEnter += new System.EventHandler(this.pic_image_MouseEnter);
            // 
            // pnl_add
            // 
            this.pnl_add.BackColor = System.Drawing.Color.Transparent;
            this.pnl_add.Controls.Add(this.btn_add);
            this.pnl_add.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_add.Location = new System.Drawing.Point(0, 0);
            this.pnl_add.Name = "pnl_add";
            this.pnl_add.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_add.RightBottom")));
            this.pnl_add.Size = new System.Drawing.Size(100, 100);
            this.pnl_add.TabIndex = 3;
            this.pnl_add.Text = "skinPanel1";
            // 
            // btn_add
            // 
            this.btn_add.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_add.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_add.Image = null;
            this.btn_add.Images = null;
            this.btn_add.Location = new System.Drawing.Point(0, 0);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(100, 100);
            this.btn_add.TabIndex = 0;
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            this.btn_add.MouseEnter += new System.EventHandler(this.btn_add_MouseEnter);
            this.btn_add.MouseLeave += new System.EventHandler(this.btn_add_MouseLeave);
            // 
            // pnl_image
            // 
            this.pnl_image.BackColor = System.Drawing.Color.Transparent;
            this.pnl_image.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_image.DUIControls.Add(this.duiBaseControl1);
            this.pnl_image.Location = new System.Drawing.Point(0, 0);
            this.pnl_image.Name = "pnl_image";
            this.pnl_image.Padding = new System.Windows.Forms.Padding(1);
            this.pnl_image.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_image.RightBottom")));
            this.pnl_image.Size = new System.Drawing.Size(100, 100);
            this.pnl_image.TabIndex = 4;
            this.pnl_image.Text = "skinPanel3";
            this.pnl_image.Visible = false;
            this.pnl_image.MouseEnter += new System.EventHandler(this.pic_image_MouseEnter);
            // 
            // duiBaseControl1
            // 
            this.duiBaseControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.duiBaseControl1.AutoSize = false;
            this.duiBaseControl1.BackgroundImage = global::EVLAVAN.HR.Controls.Properties.Resources.上传完成;
            this.duiBaseControl1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiBaseControl1.Location = new System.Drawing.Point(80, 0);
            this.duiBaseControl1.Name = "duiBaseControl1";
            this.duiBaseControl1.Size = new System.Drawing.Size(20, 20);
            this.duiBaseControl1.Virtualization = true;
            // 
            // SmUploadPicturCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnl_mask);
            this.Controls.Add(this.pnl_add);
            this.Controls.Add(this.pnl_loading);
            this.Controls.Add(this.pnl_error);
            this.Controls.Add(this.pnl_image);
            this.Name = "SmUploadPicturCard";
            this.Size = new System.Drawing.Size(100, 100);
            this.SudokuDrawBackImage = true;
            this.Load += new System.EventHandler(this.UploadPicturCard_Load);
            this.pnl_mask.ResumeLayout(false);
            this.pnl_loading.ResumeLayout(false);
            this.pnl_add.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
