namespace EVLAVAN.HR.Main.usContrl.Robot
{
    partial class ucGuideTask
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

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucGuideTask));
            this.pnl_main = new DSkin.Controls.DSkinPanel();
            this.lb_createTask = new DSkin.Controls.DSkinLabel();
            this.btn_close = new EVLAVAN.HR.Controls.SmButton();
            this.lb_info = new DSkin.Controls.DSkinLabel();
            this.dSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.pnl_main.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_main
            // 
            this.pnl_main.BackColor = System.Drawing.Color.FromArgb(243, 243, 243);
            this.pnl_main.Controls.Add(this.lb_createTask);
            this.pnl_main.Controls.Add(this.btn_close);
            this.pnl_main.Controls.Add(this.lb_info);
            this.pnl_main.Controls.Add(this.dSkinPictureBox1);
            this.pnl_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_main.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.pnl_main.DuiBackgroundRender.Radius = 4;
            this.pnl_main.DuiBackgroundRender.RenderBorders = true;
            this.pnl_main.Location = new System.Drawing.Point(0, 0);
            this.pnl_main.Name = "pnl_main";
            this.pnl_main.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_main.RightBottom")));
            this.pnl_main.Size = new System.Drawing.Size(500, 32);
            this.pnl_main.TabIndex = 0;
            this.pnl_main.Text = "dSkinPanel1";
            // 
            // lb_createTask
            // 
            this.lb_createTask.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_createTask.Font = new System.Drawing.Font("arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_createTask.ForeColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.lb_createTask.Location = new System.Drawing.Point(343, 8);
            this.lb_createTask.Name = "lb_createTask";
            this.lb_createTask.Size = new System.Drawing.Size(75, 18);
            this.lb_createTask.TabIndex = 2;
            this.lb_createTask.Text = "立即创建任务";
            this.lb_createTask.Click += new System.EventHandler(this.lb_createTask_Click);
            this.lb_createTask.MouseEnter += new System.EventHandler(this.lb_createTask_MouseEnter);
            this.lb_createTask.MouseLeave += new System.EventHandler(this.lb_createTask_MouseLeave);
            // 
            // btn_close
            // 
            this.btn_close.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btn_close.BaseColor = System.Drawing.Color.Empty;
            this.btn_close.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_close.ButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_close.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_close.ButtonBorderPenHov = null;
            this.btn_close.ButtonBorderWidth = 1;
            this.btn_close.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Default;
            this.btn_close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_close.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_close.DisIcon = null;
            this.btn_close.DisImage = null;
            this.btn_close.ForeColor = System.Drawing.Color.FromArgb(254, 0, 0, 0);
            this.btn_close.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_close.HoverColor = System.Drawing.Color.Empty;
            this.btn_close.HoverIcon = null;
            this.btn_close.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_task_del_hov;
            this.btn_close.HoverIsShowButtonBorder = false;
            this.btn_close.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_close.HoverTextColor = System.Drawing.Color.Empty;
            this.btn_close.Icon = null;
            this.btn_close.IconLocationType = 1;
            this.btn_close.IconPadding = 0;
            this.btn_close.IconTopPadding = 5;
            this.btn_close.IconToTextPadding = 0;
            this.btn_close.IsAutoCreatButtonBorderPenNor = false;
            this.btn_close.IsIconLeftToRight = true;
            this.btn_close.IsShowText = true;
            this.btn_close.Location = new System.Drawing.Point(475, 7);
            this.btn_close.Name = "btn_close";
            this.btn_close.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_task_del_nor;
            this.btn_close.PressColor = System.Drawing.Color.Empty;
            this.btn_close.PressedIcon = null;
            this.btn_close.PressedImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_task_del_hov;
            this.btn_close.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_close.Radius = 10;
            this.btn_close.ShowButtonBorder = false;
            this.btn_close.Size = new System.Drawing.Size(16, 16);
            this.btn_close.TabIndex = 3;
            this.btn_close.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_close.TextPadding = 0;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // lb_info
            // 
            this.lb_info.Font = new System.Drawing.Font("arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_info.ForeColor = System.Drawing.Color.FromArgb(139, 153, 170);
            this.lb_info.Location = new System.Drawing.Point(34, 8);
            this.lb_info.Name = "lb_info";
            this.lb_info.Size = new System.Drawing.Size(313, 18);
            this.lb_info.TabIndex = 1;
            this.lb_info.Text = "软件已开启自动收发功能，可以正常收发简历啦！";
            // 
            // dSkinPictureBox1
            // 
            this.dSkinPictureBox1.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_tip_small;
            this.dSkinPictureBox1.Image = null;
            this.dSkinPictureBox1.Images = null;
            this.dSkinPictureBox1.Location = new System.Drawing.Point(15, 8);
            this.dSkinPictureBox1.Name = "dSkinPictureBox1";
            this.dSkinPictureBox1.Size = new System.Drawing.Size(16, 16);
            this.dSkinPictureBox1.TabIndex = 0;
            this.dSkinPictureBox1.Text = "dSkinPictureBox1";
            // 
            // ucGuideTask
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnl_main);
            this.Name = "ucGuideTask";
            this.Size = new System.Drawing.Size(500, 32);
            this.pnl_main.ResumeLayout(false);
            this.pnl_main.PerformLayout();
            this.ResumeLayout(false);

        }

        private DSkin.Controls.DSkinPanel pnl_main;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox1;
        private DSkin.Controls.DSkinLabel lb_info;
        private DSkin.Controls.DSkinLabel lb_createTask;
        private EVLAVAN.HR.Controls.SmButton btn_close;
    }
}
