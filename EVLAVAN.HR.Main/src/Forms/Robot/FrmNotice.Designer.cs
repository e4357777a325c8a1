namespace EVLAVAN.HR.Main.Forms.Robot
{
    partial class FrmNotice
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNotice));
            this.pic_bubble = new DSkin.DirectUI.DuiPictureBox();
            this.pic_sanjiao = new DSkin.DirectUI.DuiPictureBox();
            this.btn_close = new DSkin.DirectUI.DuiButton();
            this.dui_lab = new DSkin.DirectUI.DuiLabel();
            this.SuspendLayout();
            // 
            // pic_bubble
            // 
            this.pic_bubble.AutoSize = false;
            this.pic_bubble.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_bubble_1;
            this.pic_bubble.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_bubble.Images = null;
            this.pic_bubble.Location = new System.Drawing.Point(0, 0);
            this.pic_bubble.Name = "pic_bubble";
            this.pic_bubble.Size = new System.Drawing.Size(210, 53);
            this.pic_bubble.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            // 
            // pic_sanjiao
            // 
            this.pic_sanjiao.AutoSize = false;
            this.pic_sanjiao.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_bubble_sanjiao;
            this.pic_sanjiao.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_sanjiao.Images = null;
            this.pic_sanjiao.Location = new System.Drawing.Point(10, 53);
            this.pic_sanjiao.Name = "pic_sanjiao";
            this.pic_sanjiao.Size = new System.Drawing.Size(10, 6);
            this.pic_sanjiao.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            // 
            // btn_close
            // 
            this.btn_close.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_close.HoverColor = System.Drawing.Color.Empty;
            this.btn_close.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_robot_close_hov;
            this.btn_close.Location = new System.Drawing.Point(190, 5);
            this.btn_close.Name = "btn_close";
            this.btn_close.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_robot_close_nor;
            this.btn_close.PressColor = System.Drawing.Color.Empty;
            this.btn_close.Size = new System.Drawing.Size(16, 16);
            this.btn_close.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_close.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.btn_close_MouseClick);
            // 
            // dui_lab
            // 
            this.dui_lab.AutoEllipsis = true;
            this.dui_lab.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dui_lab.ForeColor = System.Drawing.Color.White;
            this.dui_lab.Location = new System.Drawing.Point(16, 15);
            this.dui_lab.Name = "dui_lab";
            this.dui_lab.Size = new System.Drawing.Size(190, 18);
            this.dui_lab.Tag = "False";
            this.dui_lab.Text = "提示内容";
            // 
            // FrmNotice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.CaptionBackColors = new System.Drawing.Color[0];
            this.ClientSize = new System.Drawing.Size(210, 60);
            this.CloseBox.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_robot_close_hov;
            this.CloseBox.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_robot_close_nor;
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(16, 16);
            this.DoubleClickMaximized = false;
            this.DUIControls.Add(this.pic_bubble);
            this.DUIControls.Add(this.pic_sanjiao);
            this.DUIControls.Add(this.btn_close);
            this.DUIControls.Add(this.dui_lab);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmNotice.MaxBox.HoverImage")));
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmNotice.MaxBox.NormalImage")));
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(37, 39);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmNotice";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmNotice.NormalBox.HoverImage")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmNotice.NormalBox.NormalImage")));
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(37, 39);
            this.Radius = 10;
            this.ShadowColor = System.Drawing.Color.FromArgb(165, 80, 98, 142);
            this.ShadowWidth = 30;
            this.ShowInTaskbar = false;
            this.ShowSystemButtons = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.SystemButtonsOffset = new System.Drawing.Point(2, 4);
            this.Text = "";
            this.ResumeLayout(false);

        }

        private DSkin.DirectUI.DuiPictureBox pic_bubble;
        private DSkin.DirectUI.DuiPictureBox pic_sanjiao;
        private DSkin.DirectUI.DuiButton btn_close;
        private DSkin.DirectUI.DuiLabel dui_lab;
    }
}
