namespace EVLAVAN.HR.Main.Forms
{
    partial class FrmPicturBox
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
        /// Designer method - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pic_image = new DSkin.DirectUI.DuiPictureBox();
            this.SuspendLayout();
            // 
            // pic_image
            // 
            this.pic_image.AutoSize = false;
            this.pic_image.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_image.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_image.Images = new System.Drawing.Image[] { null };
            this.pic_image.Location = new System.Drawing.Point(0, 0);
            this.pic_image.Name = "pic_image";
            this.pic_image.Size = new System.Drawing.Size(300, 300);
            this.pic_image.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_image.MouseMove += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.pic_image_MouseMove);
            this.pic_image.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.pic_image_MouseEnter);
            this.pic_image.MouseDown += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.pic_image_MouseDown);
            this.pic_image.SizeChanged += new System.EventHandler(this.pic_image_SizeChanged);
            // 
            // FrmPicturBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.BorderWidth = 10;
            this.CaptionHeight = 38;
            this.ClientSize = new System.Drawing.Size(300, 300);
            this.CloseBox.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.关闭hov;
            this.CloseBox.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.关闭nor;
            this.CloseBox.PressImage = global::EVLAVAN.HR.Main.Properties.Resources.关闭hov;
            this.CloseBox.Size = new System.Drawing.Size(38, 38);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.DrawIcon = false; this.DUIControls.Add(this.pic_image);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPicturBox";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmPicturBox_Load);
            this.SizeChanged += new System.EventHandler(this.FrmPicturBox_SizeChanged);
            this.MouseEnter += new System.EventHandler(this.FrmPicturBox_MouseEnter);
            this.ResumeLayout(false);

        }

        #endregion

        private DSkin.DirectUI.DuiPictureBox pic_image;
    }
}
