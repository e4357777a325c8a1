namespace EVLAVAN.HR.Main.usContrl.Common
{
    partial class ucTextBoxLable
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucTextBoxLable));
            this.pnl_main = new DSkin.Controls.DSkinFlowLayoutPanel();
            this.lb_watermark = new DSkin.DirectUI.DuiLabel();
            this.SuspendLayout();
            // 
            // pnl_main
            // 
            this.pnl_main.BackColor = System.Drawing.Color.Transparent;
            this.pnl_main.BitmapCache = false;
            this.pnl_main.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.pnl_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_main.DUIControls.Add(this.lb_watermark);
            this.pnl_main.Location = new System.Drawing.Point(0, 0);
            this.pnl_main.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_main.Name = "pnl_main";
            this.pnl_main.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_main.RightBottom")));
            this.pnl_main.Size = new System.Drawing.Size(548, 36);
            this.pnl_main.TabIndex = 0;
            this.pnl_main.WrapContents = false;
            this.pnl_main.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.pnl_main_ControlAdded);
            this.pnl_main.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnl_main_MouseClick);
            // 
            // lb_watermark
            // 
            this.lb_watermark.DesignModeCanMove = false;
            this.lb_watermark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_watermark.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_watermark.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.lb_watermark.Location = new System.Drawing.Point(0, 0);
            this.lb_watermark.Name = "lb_watermark";
            this.lb_watermark.Size = new System.Drawing.Size(548, 36);
            this.lb_watermark.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ucTextBoxLable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnl_main);
            this.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.DuiBackgroundRender.Radius = 4;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucTextBoxLable";
            this.Size = new System.Drawing.Size(548, 36);
            this.Load += new System.EventHandler(this.ucTextBoxLable_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private DSkin.Controls.DSkinFlowLayoutPanel pnl_main;
        private DSkin.DirectUI.DuiLabel lb_watermark;



    }
}
