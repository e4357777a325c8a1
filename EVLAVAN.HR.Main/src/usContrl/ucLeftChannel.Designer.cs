namespace EVLAVAN.HR.Main.usContrl
{
    partial class ucLeftChannel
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
            this.listBox_Main = new DSkin.Controls.DSkinListBox();
            ((System.ComponentModel.ISupportInitialize)(this.listBox_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // listBox_Main
            // 
            this.listBox_Main.BackColor = System.Drawing.Color.Transparent;
            this.listBox_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox_Main.Location = new System.Drawing.Point(0, 0);
            this.listBox_Main.Name = "listBox_Main";
            this.listBox_Main.ScrollBarWidth = 12;
            this.listBox_Main.SelectionMode = DSkin.Controls.SelectionModes.Radio;
            this.listBox_Main.ShowScrollBar = false;
            this.listBox_Main.Size = new System.Drawing.Size(150, 34);
            this.listBox_Main.TabIndex = 0;
            this.listBox_Main.Text = "";
            this.listBox_Main.Value = 0D;
            this.listBox_Main.ItemSelectedChanged += new System.EventHandler<DSkin.DirectUI.DuiControlEventArgs>(this.listBox_Main_ItemSelectedChanged);
            this.listBox_Main.LayoutContented += new System.EventHandler(this.listBox_Main_LayoutContented);
            // 
            // ucLeftChannel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.listBox_Main);
            this.Name = "ucLeftChannel";
            this.Size = new System.Drawing.Size(150, 34);
            this.SizeChanged += new System.EventHandler(this.ucLeftChannel_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.listBox_Main)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DSkin.Controls.DSkinListBox listBox_Main;
    }
}
