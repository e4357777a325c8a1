namespace EVLAVAN.HR.Main.usContrl
{
    partial class ucTopFloatingTips
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.btnMsg = new DSkin.Controls.DSkinButton();
            this.pic_img = new DSkin.DirectUI.DuiPictureBox();
            this.lb_msg = new DSkin.DirectUI.DuiHtmlLabel();
            this.SuspendLayout();
            // 
            // btnMsg
            // 
            this.btnMsg.AdaptImage = true;
            this.btnMsg.BaseColor = System.Drawing.Color.FromArgb(240, 249, 235);
            this.btnMsg.ButtonBorderColor = System.Drawing.Color.FromArgb(194, 236, 173);
            this.btnMsg.ButtonBorderWidth = 1;
            this.btnMsg.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnMsg.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(194, 236, 173);
            this.btnMsg.DUIControls.Add(this.pic_img);
            this.btnMsg.DUIControls.Add(this.lb_msg);
            this.btnMsg.EffectColor = System.Drawing.Color.Transparent;
            this.btnMsg.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnMsg.ForeColor = System.Drawing.Color.FromArgb(103, 194, 58);
            this.btnMsg.HoverColor = System.Drawing.Color.Empty;
            this.btnMsg.HoverImage = null;
            this.btnMsg.IsDrawText = false;
            this.btnMsg.IsPureColor = true;
            this.btnMsg.Location = new System.Drawing.Point(0, 0);
            this.btnMsg.Name = "btnMsg";
            this.btnMsg.NormalImage = null;
            this.btnMsg.PressColor = System.Drawing.Color.Empty;
            this.btnMsg.PressedImage = null;
            this.btnMsg.Radius = 10;
            this.btnMsg.ShowButtonBorder = true;
            this.btnMsg.Size = new System.Drawing.Size(100, 50);
            this.btnMsg.TabIndex = 0;
            this.btnMsg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMsg.TextInnerPadding = new System.Windows.Forms.Padding(31, 0, 0, 0);
            this.btnMsg.TextPadding = 0;
            // 
            // pic_img
            // 
            this.pic_img.AutoSize = false;
            this.pic_img.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_img.Image = global::EVLAVAN.HR.Main.Properties.Resources.ic_operation_completed_small;
            this.pic_img.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.ic_operation_completed_small};
            this.pic_img.Location = new System.Drawing.Point(14, 17);
            this.pic_img.Name = "pic_img";
            this.pic_img.Size = new System.Drawing.Size(16, 16);
            this.pic_img.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            // 
            // lb_msg
            // 
            this.lb_msg.BaseStylesheet = null;
            this.lb_msg.CanFocus = true;
            this.lb_msg.DesignModeCanResize = false;
            this.lb_msg.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_msg.Location = new System.Drawing.Point(40, 15);
            this.lb_msg.Name = "lb_msg";
            this.lb_msg.Size = new System.Drawing.Size(1, 1);
            this.lb_msg.Virtualization = true;
            // 
            // ucTopFloatingTips
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.btnMsg);
            this.DrawDisabled = true;
            this.Name = "ucTopFloatingTips";
            this.Size = new System.Drawing.Size(100, 50);
            this.ResumeLayout(false);
        }

        private DSkin.Controls.DSkinButton btnMsg;
        private DSkin.DirectUI.DuiPictureBox pic_img;
        private DSkin.DirectUI.DuiHtmlLabel lb_msg;
    }
}
