using EVLAVAN.HR.Main.Properties;
namespace EVLAVAN.HR.Main.usContrl
{
    partial class ucBasePromptThree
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
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.dui_lb_msg = new DSkin.DirectUI.DuiHtmlLabel();
            this.btn_close = new DSkin.DirectUI.DuiButton();
            this.dSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.SuspendLayout();
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.AutoSize = false;
            this.dSkinLabel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(65)))), ((int)(((byte)(74)))), ((int)(((byte)(96)))));
            this.dSkinLabel1.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(65)))), ((int)(((byte)(74)))), ((int)(((byte)(96)))));
            this.dSkinLabel1.DuiBackgroundRender.Radius = 6;
            this.dSkinLabel1.DuiBackgroundRender.RenderBorders = true;
            this.dSkinLabel1.DUIControls.Add(this.dui_lb_msg);
            this.dSkinLabel1.DUIControls.Add(this.btn_close);
            this.dSkinLabel1.Location = new System.Drawing.Point(0, 6);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(300, 60);
            this.dSkinLabel1.TabIndex = 136;
            // 
            // dui_lb_msg
            // 
            this.dui_lb_msg.AutoSize = false;
            this.dui_lb_msg.BaseStylesheet = null;
            this.dui_lb_msg.CanFocus = true;
            this.dui_lb_msg.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dui_lb_msg.Location = new System.Drawing.Point(20, 20);
            this.dui_lb_msg.Name = "dui_lb_msg";
            this.dui_lb_msg.Size = new System.Drawing.Size(250, 20);
            this.dui_lb_msg.Text = "duiHtmlLabel1";
            // 
            // btn_close
            // 
            this.btn_close.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_close.HoverColor = System.Drawing.Color.Empty;
            this.btn_close.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_grab_close0_hov;
            this.btn_close.Location = new System.Drawing.Point(282, 6);
            this.btn_close.Name = "btn_close";
            this.btn_close.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_grab_close0_nor;
            this.btn_close.PressColor = System.Drawing.Color.Empty;
            this.btn_close.PressedImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_grab_close0_hov;
            this.btn_close.Size = new System.Drawing.Size(12, 12);
            this.btn_close.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_close.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.btn_close_MouseClick);
            // 
            // dSkinPictureBox1
            // 
            this.dSkinPictureBox1.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_sanjiao;
            this.dSkinPictureBox1.Image = null;
            this.dSkinPictureBox1.Images = null;
            this.dSkinPictureBox1.Location = new System.Drawing.Point(144, 0);
            this.dSkinPictureBox1.Name = "dSkinPictureBox1";
            this.dSkinPictureBox1.Size = new System.Drawing.Size(10, 6);
            this.dSkinPictureBox1.TabIndex = 137;
            this.dSkinPictureBox1.Text = "dSkinPictureBox1";
            // 
            // ucBasePromptThree
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.dSkinPictureBox1);
            this.Controls.Add(this.dSkinLabel1);
            this.Name = "ucBasePromptThree";
            this.Size = new System.Drawing.Size(300, 68);
            this.ResumeLayout(false);

        }

        #endregion

        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox1;
        private DSkin.DirectUI.DuiHtmlLabel dui_lb_msg;
        private DSkin.DirectUI.DuiButton btn_close;
    }
}
