namespace EVLAVAN.HR.Main.usContrl
{
    partial class ucDistinguishResumes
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
            this.dSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.dui_Count = new DSkin.DirectUI.DuiLabel();
            this.dui_Resumes = new DSkin.DirectUI.DuiLabel();
            this.dui_Total = new DSkin.DirectUI.DuiLabel();
            this.btn_Close = new DSkin.Controls.DSkinButton();
            this.SuspendLayout();
            // 
            // dSkinPictureBox1
            // 
            this.dSkinPictureBox1.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.pop_bg_2x;
            this.dSkinPictureBox1.DUIControls.Add(this.dui_Count);
            this.dSkinPictureBox1.DUIControls.Add(this.dui_Resumes);
            this.dSkinPictureBox1.DUIControls.Add(this.dui_Total);
            this.dSkinPictureBox1.Image = null;
            this.dSkinPictureBox1.Images = null;
            this.dSkinPictureBox1.Location = new System.Drawing.Point(0, 0);
            this.dSkinPictureBox1.Name = "dSkinPictureBox1";
            this.dSkinPictureBox1.Size = new System.Drawing.Size(418, 160);
            this.dSkinPictureBox1.TabIndex = 0;
            this.dSkinPictureBox1.Text = "dSkinPictureBox1";
            // 
            // dui_Count
            // 
            this.dui_Count.AutoSize = true;
            this.dui_Count.DesignModeCanResize = false;
            this.dui_Count.Font = new System.Drawing.Font("", 42F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dui_Count.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.dui_Count.Location = new System.Drawing.Point(188, 61);
            this.dui_Count.Name = "dui_Count";
            this.dui_Count.Size = new System.Drawing.Size(40, 61);
            this.dui_Count.Text = "";
            this.dui_Count.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dui_Count.SizeChanged += new System.EventHandler(this.dui_Count_SizeChanged);
            // 
            // dui_Resumes
            // 
            this.dui_Resumes.AutoSize = true;
            this.dui_Resumes.DesignModeCanResize = false;
            this.dui_Resumes.Font = new System.Drawing.Font("", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dui_Resumes.Location = new System.Drawing.Point(227, 85);
            this.dui_Resumes.Name = "dui_Resumes";
            this.dui_Resumes.Size = new System.Drawing.Size(63, 21);
            this.dui_Resumes.Text = "";
            // 
            // dui_Total
            // 
            this.dui_Total.AutoSize = true;
            this.dui_Total.DesignModeCanResize = false;
            this.dui_Total.Font = new System.Drawing.Font("", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dui_Total.Location = new System.Drawing.Point(145, 85);
            this.dui_Total.Name = "dui_Total";
            this.dui_Total.Size = new System.Drawing.Size(48, 21);
            this.dui_Total.Text = "";
            // 
            // btn_Close
            // 
            this.btn_Close.AdaptImage = true;
            this.btn_Close.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.btn_fillet_label_sel;
            this.btn_Close.BaseColor = System.Drawing.Color.Transparent;
            this.btn_Close.ButtonBorderColor = System.Drawing.Color.Gray;
            this.btn_Close.ButtonBorderWidth = 1;
            this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Close.Font = new System.Drawing.Font("", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_Close.ForeColor = System.Drawing.Color.White;
            this.btn_Close.HoverColor = System.Drawing.Color.Empty;
            this.btn_Close.HoverImage = null;
            this.btn_Close.IsPureColor = true;
            this.btn_Close.Location = new System.Drawing.Point(150, 192);
            this.btn_Close.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.NormalImage = null;
            this.btn_Close.PressColor = System.Drawing.Color.Empty;
            this.btn_Close.PressedImage = null;
            this.btn_Close.Radius = 0;
            this.btn_Close.ShowButtonBorder = false;
            this.btn_Close.Size = new System.Drawing.Size(120, 40);
            this.btn_Close.TabIndex = 1;
            this.btn_Close.Text = "";
            this.btn_Close.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Close.TextPadding = 0;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // ucDistinguishResumes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.btn_Close);
            this.Controls.Add(this.dSkinPictureBox1);
            this.DuiBackgroundRender.BorderWidth = 0;
            this.DuiBackgroundRender.Radius = 10;
            this.DuiBackgroundRender.RenderBorders = true;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucDistinguishResumes";
            this.Size = new System.Drawing.Size(418, 250);
            this.ResumeLayout(false);

        }

        #endregion

        private DSkin.Controls.DSkinPictureBox dSkinPictureBox1;
        private DSkin.DirectUI.DuiLabel dui_Count;
        private DSkin.DirectUI.DuiLabel dui_Resumes;
        private DSkin.DirectUI.DuiLabel dui_Total;
        private DSkin.Controls.DSkinButton btn_Close;
    }
}
