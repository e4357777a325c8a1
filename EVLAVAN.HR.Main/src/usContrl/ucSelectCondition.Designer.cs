namespace EVLAVAN.HR.Main.usContrl
{
    partial class ucSelectCondition
    {

        private System.ComponentModel.IContainer components = null;
        private DSkin.Controls.DSkinPanel dSkin_panlSelect;
        private DSkin.Controls.DSkinLabel dSkin_LabClear;
        private DSkin.Controls.DSkinLabel dSkinLabel1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

       
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucSelectCondition));
            this.dSkin_panlSelect = new DSkin.Controls.DSkinPanel();
            this.dSkin_LabClear = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.dSkin_panlSelect.SuspendLayout();
            this.SuspendLayout();
            // 
            // dSkin_panlSelect
            // 
            this.dSkin_panlSelect.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dSkin_panlSelect.BackColor = System.Drawing.Color.White;
            this.dSkin_panlSelect.Controls.Add(this.dSkin_LabClear);
            this.dSkin_panlSelect.Controls.Add(this.dSkinLabel1);
            this.dSkin_panlSelect.Location = new System.Drawing.Point(0, 0);
            this.dSkin_panlSelect.Name = "dSkin_panlSelect";
            this.dSkin_panlSelect.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkin_panlSelect.RightBottom")));
            this.dSkin_panlSelect.Size = new System.Drawing.Size(520, 52);
            this.dSkin_panlSelect.TabIndex = 0;
            this.dSkin_panlSelect.Text = "dSkinPanel1";
            // 
            // dSkin_LabClear
            // 
            this.dSkin_LabClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dSkin_LabClear.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkin_LabClear.ForeColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.dSkin_LabClear.Location = new System.Drawing.Point(477, 14);
            this.dSkin_LabClear.Name = "dSkin_LabClear";
            this.dSkin_LabClear.Size = new System.Drawing.Size(34, 21);
            this.dSkin_LabClear.TabIndex = 11;
            this.dSkin_LabClear.Text = "清空";
            this.dSkin_LabClear.Click += new System.EventHandler(this.dSkin_LabClear_Click);
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(153, 155, 172);
            this.dSkinLabel1.Location = new System.Drawing.Point(10, 16);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(103, 21);
            this.dSkinLabel1.TabIndex = 7;
            this.dSkinLabel1.Text = "已选条件：";
            // 
            // ucSelectCondition
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.dSkin_panlSelect);
            this.Name = "ucSelectCondition";
            this.Size = new System.Drawing.Size(523, 52);
            this.dSkin_panlSelect.ResumeLayout(false);
            this.dSkin_panlSelect.PerformLayout();
            this.ResumeLayout(false);

        }

       
    }
}
