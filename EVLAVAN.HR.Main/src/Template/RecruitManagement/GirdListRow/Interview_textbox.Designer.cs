namespace EVLAVAN.HR.Main.Template.RecruitManagement.GirdListRow
{
    partial class Interview_textbox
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
            this.dui_txt_value = new DSkin.DirectUI.DuiTextBox();
            this.duibase = new DSkin.DirectUI.DuiBaseControl();
            this.duibase.SuspendLayout();
            // 
            // dui_txt_value
            // 
            this.dui_txt_value.AutoSize = false;
            this.dui_txt_value.Controls.Add(this.dui_txt_value.InnerScrollBar);
            this.dui_txt_value.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.dui_txt_value.DesignModeCanMove = false;
            this.dui_txt_value.DesignModeCanResize = false;
            this.dui_txt_value.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dui_txt_value.Font = new System.Drawing.Font("思源黑体 CN Normal", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dui_txt_value.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dui_txt_value.Location = new System.Drawing.Point(5, 0);
            this.dui_txt_value.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.dui_txt_value.Name = "dui_txt_value";
            this.dui_txt_value.ShowBorder = false;
            this.dui_txt_value.ShowScrollBar = false;
            this.dui_txt_value.Size = new System.Drawing.Size(30, 26);
            this.dui_txt_value.TextChanged += new System.EventHandler(this.dui_txt_value_TextChanged);
            // 
            // duibase
            // 
            this.duibase.AutoSize = false;
            this.duibase.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.duibase.Borders.AllColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.duibase.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.duibase.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.duibase.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.duibase.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.duibase.Controls.Add(this.dui_txt_value);
            this.duibase.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duibase.Location = new System.Drawing.Point(1, 0);
            this.duibase.Name = "duibase";
            this.duibase.Size = new System.Drawing.Size(40, 26);
            // 
            // Interview_textbox
            // 
            this.Controls.Add(this.duibase);
            this.DesignModeCanMove = false;
            this.DesignModeCanResize = false;
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Size = new System.Drawing.Size(50, 26);
            this.ValueChanged += new System.EventHandler(this.Interview_textbox_ValueChanged);
            this.SizeChanged += new System.EventHandler(this.Interview_mobile_SizeChanged);
            this.duibase.ResumeLayout();

        }

        #endregion
        private DSkin.DirectUI.DuiTextBox dui_txt_value;
        private DSkin.DirectUI.DuiBaseControl duibase;
    }
}
