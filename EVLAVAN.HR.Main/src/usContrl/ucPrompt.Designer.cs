namespace EVLAVAN.HR.Main.usContrl
{
    partial class ucPrompt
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucPrompt));
            this.pnl_main = new DSkin.Controls.DSkinPanel();
            this.lb_Msg = new DSkin.Controls.DSkinLabel();
            this.pic_icon = new DSkin.DirectUI.DuiPictureBox();
            this.pnl_main.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_main
            // 
            this.pnl_main.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(243)))), ((int)(((byte)(225)))));
            this.pnl_main.Controls.Add(this.lb_Msg);
            this.pnl_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_main.Location = new System.Drawing.Point(0, 0);
            this.pnl_main.Name = "pnl_main";
            this.pnl_main.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_main.RightBottom")));
            this.pnl_main.Size = new System.Drawing.Size(505, 22);
            this.pnl_main.TabIndex = 2;
            this.pnl_main.Text = "";
            this.pnl_main.SizeChanged += new System.EventHandler(this.pnl_main_SizeChanged);
            // 
            // lb_Msg
            // 
            this.lb_Msg.AutoSize = false;
            this.lb_Msg.DUIControls.Add(this.pic_icon);
            this.lb_Msg.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_Msg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(152)))), ((int)(((byte)(0)))));
            this.lb_Msg.Location = new System.Drawing.Point(142, 2);
            this.lb_Msg.Name = "lb_Msg";
            this.lb_Msg.Size = new System.Drawing.Size(206, 18);
            this.lb_Msg.TabIndex = 3;
            this.lb_Msg.Text = "提示信息";
            this.lb_Msg.TextInnerPadding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            // 
            // pic_icon
            // 
            this.pic_icon.AutoSize = false;
            this.pic_icon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pic_icon.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_icon.Image = global::EVLAVAN.HR.Main.Properties.Resources.ic_prompt_2x;
            this.pic_icon.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.ic_prompt_2x};
            this.pic_icon.Location = new System.Drawing.Point(0, 0);
            this.pic_icon.Name = "pic_icon";
            this.pic_icon.Size = new System.Drawing.Size(16, 18);
            this.pic_icon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            // 
            // ucPrompt
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.Controls.Add(this.pnl_main);
            this.Name = "ucPrompt";
            this.Size = new System.Drawing.Size(505, 22);
            this.pnl_main.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DSkin.Controls.DSkinPanel pnl_main;
        private DSkin.Controls.DSkinLabel lb_Msg;
        private DSkin.DirectUI.DuiPictureBox pic_icon;
    }
}
