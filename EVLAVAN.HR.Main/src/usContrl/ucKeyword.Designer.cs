namespace EVLAVAN.HR.Main.usContrl
{
    partial class ucKeyword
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EVLAVAN.HR.Main.usContrl.ucKeyword));
            this.dSkin_keywordList = new DSkin.Controls.DSkinListBox();
            this.panl_leftkeyword = new DSkin.Controls.DSkinPanel();
            this.panl_history = new DSkin.Controls.DSkinPanel();
            this.panl_middle = new DSkin.Controls.DSkinPanel();
            this.ListBox_history = new DSkin.Controls.DSkinListBox();
            this.panl_tophistory = new DSkin.Controls.DSkinPanel();
            this.Lab_clear = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dSkin_keywordList)).BeginInit();
            this.panl_leftkeyword.SuspendLayout();
            this.panl_history.SuspendLayout();
            this.panl_middle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListBox_history)).BeginInit();
            this.panl_tophistory.SuspendLayout();
            this.SuspendLayout();
            // 
            // dSkin_keywordList
            // 
            this.dSkin_keywordList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dSkin_keywordList.BackColor = System.Drawing.Color.White;
            this.dSkin_keywordList.Cursor = System.Windows.Forms.Cursors.Default;
            this.dSkin_keywordList.Location = new System.Drawing.Point(1, 1);
            this.dSkin_keywordList.Name = "dSkin_keywordList";
            this.dSkin_keywordList.ScrollBarWidth = 12;
            this.dSkin_keywordList.Size = new System.Drawing.Size(173, 249);
            this.dSkin_keywordList.TabIndex = 0;
            this.dSkin_keywordList.Text = "dSkinListBox1";
            this.dSkin_keywordList.Value = 0D;
            // 
            // panl_leftkeyword
            // 
            this.panl_leftkeyword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panl_leftkeyword.BackColor = System.Drawing.Color.Transparent;
            this.panl_leftkeyword.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.panl_leftkeyword.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.panl_leftkeyword.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.panl_leftkeyword.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.panl_leftkeyword.Controls.Add(this.dSkin_keywordList);
            this.panl_leftkeyword.Location = new System.Drawing.Point(0, 0);
            this.panl_leftkeyword.Name = "panl_leftkeyword";
            this.panl_leftkeyword.RightBottom = ((System.Drawing.Image)(resources.GetObject("panl_leftkeyword.RightBottom")));
            this.panl_leftkeyword.Size = new System.Drawing.Size(175, 254);
            this.panl_leftkeyword.TabIndex = 1;
            this.panl_leftkeyword.Text = null;
            // 
            // panl_history
            // 
            this.panl_history.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panl_history.BackColor = System.Drawing.Color.Transparent;
            this.panl_history.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.panl_history.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.panl_history.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.panl_history.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.panl_history.Borders.TopWidth = 0;
            this.panl_history.Controls.Add(this.panl_middle);
            this.panl_history.Controls.Add(this.panl_tophistory);
            this.panl_history.Location = new System.Drawing.Point(172, 0);
            this.panl_history.Name = "panl_history";
            this.panl_history.RightBottom = ((System.Drawing.Image)(resources.GetObject("panl_history.RightBottom")));
            this.panl_history.Size = new System.Drawing.Size(148, 254);
            this.panl_history.TabIndex = 2;
            this.panl_history.Text = null;
            // 
            // panl_middle
            // 
            this.panl_middle.BackColor = System.Drawing.Color.White;
            this.panl_middle.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.panl_middle.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.panl_middle.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.panl_middle.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.panl_middle.Borders.TopWidth = 0;
            this.panl_middle.Controls.Add(this.ListBox_history);
            this.panl_middle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panl_middle.Location = new System.Drawing.Point(0, 35);
            this.panl_middle.Name = "panl_middle";
            this.panl_middle.RightBottom = ((System.Drawing.Image)(resources.GetObject("panl_middle.RightBottom")));
            this.panl_middle.Size = new System.Drawing.Size(148, 219);
            this.panl_middle.TabIndex = 1;
            this.panl_middle.Text = null;
            // 
            // ListBox_history
            // 
            this.ListBox_history.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ListBox_history.BackColor = System.Drawing.Color.Transparent;
            this.ListBox_history.Cursor = System.Windows.Forms.Cursors.Default;
            this.ListBox_history.Location = new System.Drawing.Point(1, 1);
            this.ListBox_history.Name = "ListBox_history";
            this.ListBox_history.ScrollBarWidth = 12;
            this.ListBox_history.Size = new System.Drawing.Size(146, 217);
            this.ListBox_history.TabIndex = 0;
            this.ListBox_history.Text = "dSkinListBox1";
            this.ListBox_history.Value = 0D;
            this.ListBox_history.SizeChanged += new System.EventHandler(this.ListBox_history_SizeChanged);
            // 
            // panl_tophistory
            // 
            this.panl_tophistory.BackColor = System.Drawing.Color.White;
            this.panl_tophistory.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.panl_tophistory.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.panl_tophistory.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.panl_tophistory.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.panl_tophistory.Controls.Add(this.Lab_clear);
            this.panl_tophistory.Controls.Add(this.dSkinLabel1);
            this.panl_tophistory.Dock = System.Windows.Forms.DockStyle.Top;
            this.panl_tophistory.Location = new System.Drawing.Point(0, 0);
            this.panl_tophistory.Name = "panl_tophistory";
            this.panl_tophistory.RightBottom = ((System.Drawing.Image)(resources.GetObject("panl_tophistory.RightBottom")));
            this.panl_tophistory.Size = new System.Drawing.Size(148, 35);
            this.panl_tophistory.TabIndex = 0;
            this.panl_tophistory.Text = null;
            // 
            // Lab_clear
            // 
            this.Lab_clear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Lab_clear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Lab_clear.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Lab_clear.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.Lab_clear.Location = new System.Drawing.Point(97, 8);
            this.Lab_clear.Name = "Lab_clear";
            this.Lab_clear.Size = new System.Drawing.Size(34, 21);
            this.Lab_clear.TabIndex = 1;
            this.Lab_clear.Text = "清除";
            this.Lab_clear.Click += new System.EventHandler(this.Lab_clear_Click);
            this.Lab_clear.MouseEnter += new System.EventHandler(this.Lab_clear_MouseEnter);
            this.Lab_clear.MouseLeave += new System.EventHandler(this.Lab_clear_MouseLeave);
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.dSkinLabel1.Location = new System.Drawing.Point(16, 7);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(63, 21);
            this.dSkinLabel1.TabIndex = 0;
            this.dSkinLabel1.Text = "搜索记录";
            // 
            // ucKeyword
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panl_history);
            this.Controls.Add(this.panl_leftkeyword);
            this.Name = "ucKeyword";
            this.Size = new System.Drawing.Size(320, 262);
            this.Load += new System.EventHandler(this.ucKeyword_Load);
            this.Resize += new System.EventHandler(this.ucKeyword_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dSkin_keywordList)).EndInit();
            this.panl_leftkeyword.ResumeLayout(false);
            this.panl_history.ResumeLayout(false);
            this.panl_middle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ListBox_history)).EndInit();
            this.panl_tophistory.ResumeLayout(false);
            this.panl_tophistory.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
