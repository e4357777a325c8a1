namespace EVLAVAN.HR.Main.Forms.Resume
{
    partial class ForwardResumeSuccess
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.dSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.dSk_lblInspectLink = new DSkin.Controls.DSkinLabel();
            this.SuspendLayout();
            // 
            // dSkinPictureBox1
            // 
            this.dSkinPictureBox1.Image = global::EVLAVAN.HR.Main.Properties.Resources.cg_ic;
            this.dSkinPictureBox1.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.cg_ic};
            this.dSkinPictureBox1.Location = new System.Drawing.Point(96, 45);
            this.dSkinPictureBox1.Name = "";
            this.dSkinPictureBox1.Size = new System.Drawing.Size(16, 16);
            this.dSkinPictureBox1.TabIndex = 0;
            this.dSkinPictureBox1.Text = "";
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.dSkinLabel1.Location = new System.Drawing.Point(119, 45);
            this.dSkinLabel1.Name = "";
            this.dSkinLabel1.Size = new System.Drawing.Size(58, 18);
            this.dSkinLabel1.TabIndex = 1;
            this.dSkinLabel1.Text = "";
            // 
            // dSk_lblInspectLink
            // 
            this.dSk_lblInspectLink.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dSk_lblInspectLink.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSk_lblInspectLink.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.dSk_lblInspectLink.Location = new System.Drawing.Point(196, 45);
            this.dSk_lblInspectLink.Name = "";
            this.dSk_lblInspectLink.Size = new System.Drawing.Size(79, 18);
            this.dSk_lblInspectLink.TabIndex = 2;
            this.dSk_lblInspectLink.Text = "";
            this.dSk_lblInspectLink.Click += new System.EventHandler(this.dSk_lblInspectLink_Click);
            // 
            // ForwardResumeSuccess
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.CanResize = false;
            this.ClientSize = new System.Drawing.Size(340, 100);
            this.CloseBox.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_close1_nor;
            this.Controls.Add(this.dSk_lblInspectLink);
            this.Controls.Add(this.dSkinLabel1);
            this.Controls.Add(this.dSkinPictureBox1);
            this.DoubleClickMaximized = false;
            this.DrawIcon = false;
            this.EnableAnimation = false;
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "";
            this.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(80)))), ((int)(((byte)(98)))), ((int)(((byte)(142)))));
            this.ShadowWidth = 30;
            this.ShowShadow = true;
            this.Text = "";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ForwardResumeSuccess_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DSkin.Controls.DSkinPictureBox dSkinPictureBox1;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinLabel dSk_lblInspectLink;
    }
}
