namespace EVLAVAN.HR.Main.usContrl.Common
{
    partial class ucBtnCondition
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
            this.btn = new DSkin.Controls.DSkinButton();
            this.duibtn_close = new DSkin.DirectUI.DuiButton();
            this.lb = new DSkin.Controls.DSkinLabel();
            this.SuspendLayout();
            // 
            // btn
            // 
            this.btn.AdaptImage = true;
            this.btn.BaseColor = System.Drawing.Color.Transparent;
            this.btn.ButtonBorderColor = System.Drawing.Color.Transparent;
            this.btn.ButtonBorderWidth = 1;
            this.btn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn.DuiBackgroundRender.BorderColor = System.Drawing.Color.Transparent;
            this.btn.DuiBackgroundRender.Radius = 4;
            this.btn.DUIControls.Add(this.duibtn_close);
            this.btn.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.btn.HoverColor = System.Drawing.Color.Empty;
            this.btn.HoverImage = null;
            this.btn.IsPureColor = true;
            this.btn.Location = new System.Drawing.Point(0, 0);
            this.btn.Name = "btn";
            this.btn.NormalImage = null;
            this.btn.PressColor = System.Drawing.Color.Empty;
            this.btn.PressedImage = null;
            this.btn.Radius = 2;
            this.btn.ShowButtonBorder = true;
            this.btn.Size = new System.Drawing.Size(56, 20);
            this.btn.TabIndex = 0;
            this.btn.Text = "btn";
            this.btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn.TextInnerPadding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.btn.TextPadding = 0;
            this.btn.Click += new System.EventHandler(this.btn_Click);
            this.btn.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            this.btn.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            // 
            // duibtn_close
            // 
            this.duibtn_close.AdaptImage = false;
            this.duibtn_close.DesignModeCanMove = false;
            this.duibtn_close.DesignModeCanResize = false;
            this.duibtn_close.Dock = System.Windows.Forms.DockStyle.Right;
            this.duibtn_close.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duibtn_close.HoverColor = System.Drawing.Color.Empty;
            this.duibtn_close.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.close_shense;
            this.duibtn_close.IsPureColor = true;
            this.duibtn_close.Location = new System.Drawing.Point(38, 0);
            this.duibtn_close.MouseEventBubble = false;
            this.duibtn_close.Name = "duibtn_close";
            this.duibtn_close.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.close_touming;
            this.duibtn_close.PressColor = System.Drawing.Color.Empty;
            this.duibtn_close.PressedImage = global::EVLAVAN.HR.Main.Properties.Resources.close_shense;
            this.duibtn_close.Radius = 2;
            this.duibtn_close.RoundStyle = DSkin.Common.RoundStyle.Right;
            this.duibtn_close.Size = new System.Drawing.Size(18, 20);
            this.duibtn_close.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.duibtn_close.Visible = false;
            this.duibtn_close.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.duibtn_close_MouseClick);
            // 
            // lb
            // 
            this.lb.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb.Location = new System.Drawing.Point(0, 0);
            this.lb.Name = "lb";
            this.lb.Size = new System.Drawing.Size(116, 18);
            this.lb.TabIndex = 1;
            this.lb.Text = "lb";
            this.lb.Visible = false;
            // 
            // ucBtnCondition
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.btn);
            this.Controls.Add(this.lb);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Name = "ucBtnCondition";
            this.Size = new System.Drawing.Size(56, 20);
            this.Load += new System.EventHandler(this.ucBtnCondition_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DSkin.Controls.DSkinButton btn;
        private DSkin.Controls.DSkinLabel lb;
        private DSkin.DirectUI.DuiButton duibtn_close;
    }
}
