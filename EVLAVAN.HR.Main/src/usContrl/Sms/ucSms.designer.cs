namespace EVLAVAN.HR.Main.usContrl.Sms
{
    partial class ucSms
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
            this.btn_sms = new DSkin.Controls.DSkinButton();
            this.lb_num = new DSkin.DirectUI.DuiLabel();
            this.lb_num_unit = new DSkin.DirectUI.DuiLabel();
            this.lb_price = new DSkin.DirectUI.DuiLabel();
            this.SuspendLayout();
            // 
            // btn_sms
            // 
            this.btn_sms.AdaptImage = true;
            this.btn_sms.BaseColor = System.Drawing.Color.Transparent;
            this.btn_sms.ButtonBorderColor = System.Drawing.Color.Gray;
            this.btn_sms.ButtonBorderWidth = 1;
            this.btn_sms.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_sms.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_sms.DUIControls.Add(this.lb_num);
            this.btn_sms.DUIControls.Add(this.lb_num_unit);
            this.btn_sms.DUIControls.Add(this.lb_price);
            this.btn_sms.HoverColor = System.Drawing.Color.Empty;
            this.btn_sms.HoverImage = null;
            this.btn_sms.Image = global::EVLAVAN.HR.Main.Properties.Resources.pic_sms_recharge_nor;
            this.btn_sms.IsPureColor = true;
            this.btn_sms.Location = new System.Drawing.Point(0, 0);
            this.btn_sms.Name = "btn_sms";
            this.btn_sms.NormalImage = null;
            this.btn_sms.PressColor = System.Drawing.Color.Empty;
            this.btn_sms.PressedImage = null;
            this.btn_sms.Radius = 10;
            this.btn_sms.ShowButtonBorder = true;
            this.btn_sms.Size = new System.Drawing.Size(150, 80);
            this.btn_sms.TabIndex = 0;
            this.btn_sms.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_sms.TextPadding = 0;
            this.btn_sms.Click += new System.EventHandler(this.btn_sms_Click);
            this.btn_sms.MouseEnter += new System.EventHandler(this.btn_sms_MouseEnter);
            this.btn_sms.MouseLeave += new System.EventHandler(this.btn_sms_MouseLeave);
            // 
            // lb_num
            // 
            this.lb_num.AutoSize = true;
            this.lb_num.DesignModeCanResize = false;
            this.lb_num.Font = new System.Drawing.Font("微软雅黑", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_num.ForeColor = System.Drawing.Color.FromArgb(51,51,51);
            this.lb_num.Location = new System.Drawing.Point(38, 15);
            this.lb_num.Name = "lb_num";
            this.lb_num.Size = new System.Drawing.Size(48, 32);
            this.lb_num.Text = "100";
            this.lb_num.Virtualization = true;
            // 
            // lb_num_unit
            // 
            this.lb_num_unit.AutoSize = true;
            this.lb_num_unit.DesignModeCanResize = false;
            this.lb_num_unit.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_num_unit.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lb_num_unit.Location = new System.Drawing.Point(82, 21);
            this.lb_num_unit.Name = "lb_num_unit";
            this.lb_num_unit.Size = new System.Drawing.Size(22, 24);
            this.lb_num_unit.Text = "条";
            this.lb_num_unit.Virtualization = true;
            // 
            // lb_price
            // 
            this.lb_price.AutoSize = true;
            this.lb_price.DesignModeCanResize = false;
            this.lb_price.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_price.ForeColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.lb_price.Location = new System.Drawing.Point(48, 47);
            this.lb_price.Name = "lb_price";
            this.lb_price.Size = new System.Drawing.Size(48,21);
            this.lb_price.Text = "￥100";
            this.lb_price.Virtualization = true;
            // 
            // ucSms
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btn_sms);
            this.Name = "ucSms";
            this.Size = new System.Drawing.Size(150, 80);
            this.ResumeLayout(false);

        }

        #endregion

        private DSkin.Controls.DSkinButton btn_sms;
        private DSkin.DirectUI.DuiLabel lb_num;
        private DSkin.DirectUI.DuiLabel lb_num_unit;
        private DSkin.DirectUI.DuiLabel lb_price;
    }
}
