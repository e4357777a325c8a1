namespace EVLAVAN.HR.Main.Template.ResumeTemp
{
    partial class tempSearchType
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
            this.dui_lab_name = new DSkin.DirectUI.DuiLabel();

            // 
            // dui_lab_name
            // 
            this.dui_lab_name.AutoSize = true;
            this.dui_lab_name.DesignModeCanResize = false;
            this.dui_lab_name.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dui_lab_name.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.dui_lab_name.Location = new System.Drawing.Point(15, 7);
            this.dui_lab_name.Name = "dui_lab_name";
            this.dui_lab_name.Size = new System.Drawing.Size(54, 18);
            this.dui_lab_name.Text = "标题";

            // 
            // tempSearchType
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.Borders.BottomWidth = 0;
            this.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.Borders.LeftWidth =0;
            this.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.Borders.RightWidth = 0;
            this.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.Borders.TopWidth = 0;
            this.Controls.Add(this.dui_lab_name);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Size = new System.Drawing.Size(118, 32);
            this.Text = "habe template";
            this.IsSelectedChanged += new System.EventHandler(this.tempCorrelateLeft_IsSelectedChanged);
            this.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.tempCorrelateLeft_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.tempCorrelateLeft_MouseLeave);
            this.MouseUp += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.tempCorrelateLeft_MouseUp);
            this.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.tempCorrelateLeft_MouseClick);

        }

        #endregion
        private DSkin.DirectUI.DuiLabel dui_lab_name;
    }
}
