namespace EVLAVAN.HR.Main.Template
{
    partial class tempLeftKeywordList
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
            this.duiLabel_keyword = new DSkin.DirectUI.DuiLabel();
            // 
            // duiLabel_keyword
            // 
            this.duiLabel_keyword.AutoEllipsis = true;
            this.duiLabel_keyword.Borders.AllWidth = 0;
            this.duiLabel_keyword.Borders.BottomWidth = 0;
            this.duiLabel_keyword.Borders.LeftWidth = 0;
            this.duiLabel_keyword.Borders.RightWidth = 0;
            this.duiLabel_keyword.Borders.TopWidth = 0;
            this.duiLabel_keyword.Cursor = System.Windows.Forms.Cursors.Hand;
            this.duiLabel_keyword.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.duiLabel_keyword.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(153)))), ((int)(((byte)(170)))));
            this.duiLabel_keyword.Location = new System.Drawing.Point(10, 9);
            this.duiLabel_keyword.Name = "duiLabel_keyword";
            this.duiLabel_keyword.Size = new System.Drawing.Size(180, 21);
            this.duiLabel_keyword.Text = "关键词";
            this.duiLabel_keyword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tempLeftKeywordList
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.duiLabel_keyword);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Size = new System.Drawing.Size(195, 40);
            this.Text = "tempLeftKeywordList";
            this.IsSelectedChanged += new System.EventHandler(this.tempLeftKeywordList_IsSelectedChanged);
            this.MouseMove += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.tempLeftKeywordList_MouseMove);
            this.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.tempLeftKeywordList_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.tempLeftKeywordList_MouseLeave);
            this.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.tempLeftKeywordList_MouseClick);

        }

        #endregion

        private DSkin.DirectUI.DuiLabel duiLabel_keyword;
    }
}
