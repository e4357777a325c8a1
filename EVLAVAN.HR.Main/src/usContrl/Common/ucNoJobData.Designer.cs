namespace EVLAVAN.HR.Main.usContrl.Common
{
    partial class ucNoJobData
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
            this.baseContrl = new DSkin.Controls.DSkinBaseControl();
            this.dui_pic = new DSkin.DirectUI.DuiPictureBox();
            this.lb_msg = new DSkin.DirectUI.DuiLabel();
            this.lb_position = new DSkin.Controls.DSkinLabel();
            this.SuspendLayout();
            // 
            // baseContrl
            // 
            this.baseContrl.DUIControls.Add(this.dui_pic);
            this.baseContrl.DUIControls.Add(this.lb_msg);
            this.baseContrl.Location = new System.Drawing.Point(1, 1);
            this.baseContrl.Name = "baseContrl";
            this.baseContrl.Size = new System.Drawing.Size(414, 188);
            this.baseContrl.TabIndex = 0;
            this.baseContrl.Text = "";
            // 
            // dui_pic
            // 
            this.dui_pic.AutoSize = false;
            this.dui_pic.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dui_pic.Image = global::EVLAVAN.HR.Main.Properties.Resources.pic_no_position_big;
            this.dui_pic.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.pic_no_position_big};
            this.dui_pic.Location = new System.Drawing.Point(127, 1);
            this.dui_pic.Name = "dui_pic";
            this.dui_pic.Size = new System.Drawing.Size(160, 160);
            this.dui_pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // lb_msg
            // 
            this.lb_msg.AutoSize = true;
            this.lb_msg.DesignModeCanResize = false;
            this.lb_msg.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_msg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.lb_msg.Location = new System.Drawing.Point(138, 165);
            this.lb_msg.Name = "lb_msg";
            this.lb_msg.Size = new System.Drawing.Size(140, 18);
            this.lb_msg.Text = "暂无数据";
            this.lb_msg.Virtualization = true;
            // 
            // lb_position
            // 
            this.lb_position.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_position.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_position.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.lb_position.Location = new System.Drawing.Point(152, 194);
            this.lb_position.Name = "lb_position";
            this.lb_position.Size = new System.Drawing.Size(117, 21);
            this.lb_position.TabIndex = 1;
            this.lb_position.Text = "扩展职位";
            this.lb_position.Click += new System.EventHandler(this.lb_position_Click);
            this.lb_position.MouseEnter += new System.EventHandler(this.lb_position_MouseEnter);
            this.lb_position.MouseLeave += new System.EventHandler(this.lb_position_MouseLeave);
            // 
            // ucNoJobData
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.lb_position);
            this.Controls.Add(this.baseContrl);
            this.Name = "ucNoJobData";
            this.Size = new System.Drawing.Size(418, 225);
            this.Load += new System.EventHandler(this.ucNoJobData_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DSkin.Controls.DSkinBaseControl baseContrl;
        private DSkin.DirectUI.DuiPictureBox dui_pic;
        private DSkin.DirectUI.DuiLabel lb_msg;
        private DSkin.Controls.DSkinLabel lb_position;
    }
}
