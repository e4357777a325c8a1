namespace EVLAVAN.HR.Main.Forms.RecruitManagement
{
    partial class FrmPostEdit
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPostEdit));
            this.panl_main = new DSkin.Controls.DSkinPanel();
            this.dSkinPanel3 = new DSkin.Controls.DSkinPanel();
            this.ucHtmlEidtPosition1 = new EVLAVAN.HR.Main.WebUI.RecruitManagement.ucHtmlEidtPosition();
            this.dSkinPanel2 = new DSkin.Controls.DSkinPanel();
            this.lb_msg = new DSkin.Controls.DSkinLabel();
            this.btn_save = new EVLAVAN.HR.Controls.SmButton();
            this.btn_cancel = new EVLAVAN.HR.Controls.SmButton();
            this.panl_main.SuspendLayout();
            this.dSkinPanel3.SuspendLayout();
            this.dSkinPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panl_main
            // 
            this.panl_main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panl_main.BackColor = System.Drawing.Color.Transparent;
            this.panl_main.Controls.Add(this.dSkinPanel3);
            this.panl_main.Controls.Add(this.dSkinPanel2);
            this.panl_main.Location = new System.Drawing.Point(0, 40);
            this.panl_main.Name = "panl_main";
            this.panl_main.RightBottom = ((System.Drawing.Image)(resources.GetObject("panl_main.RightBottom")));
            this.panl_main.Size = new System.Drawing.Size(760, 680);
            this.panl_main.TabIndex = 0;
            this.panl_main.Text = "dSkinPanel1";
            // 
            // dSkinPanel3
            // 
            this.dSkinPanel3.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel3.Controls.Add(this.ucHtmlEidtPosition1);
            this.dSkinPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinPanel3.Location = new System.Drawing.Point(0, 0);
            this.dSkinPanel3.Name = "dSkinPanel3";
            this.dSkinPanel3.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel3.RightBottom")));
            this.dSkinPanel3.Size = new System.Drawing.Size(760, 610);
            this.dSkinPanel3.TabIndex = 2;
            this.dSkinPanel3.Text = "dSkinPanel3";
            // 
            // ucHtmlEidtPosition1
            // 
            this.ucHtmlEidtPosition1.BackColor = System.Drawing.Color.Transparent;
            this.ucHtmlEidtPosition1.BitmapCache = false;
            this.ucHtmlEidtPosition1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucHtmlEidtPosition1.Location = new System.Drawing.Point(0, 0);
            this.ucHtmlEidtPosition1.Name = "ucHtmlEidtPosition1";
            this.ucHtmlEidtPosition1.RightBottom = ((System.Drawing.Image)(resources.GetObject("ucHtmlEidtPosition1.RightBottom")));
            this.ucHtmlEidtPosition1.Size = new System.Drawing.Size(760, 610);
            this.ucHtmlEidtPosition1.TabIndex = 0;
            // 
            // dSkinPanel2
            // 
            this.dSkinPanel2.BackColor = System.Drawing.Color.White;
            this.dSkinPanel2.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.dSkinPanel2.Controls.Add(this.lb_msg);
            this.dSkinPanel2.Controls.Add(this.btn_save);
            this.dSkinPanel2.Controls.Add(this.btn_cancel);
            this.dSkinPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dSkinPanel2.Location = new System.Drawing.Point(0, 610);
            this.dSkinPanel2.Name = "dSkinPanel2";
            this.dSkinPanel2.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel2.RightBottom")));
            this.dSkinPanel2.Size = new System.Drawing.Size(760, 70);
            this.dSkinPanel2.TabIndex = 1;
            this.dSkinPanel2.Text = "dSkinPanel2";
            // 
            // lb_msg
            // 
            this.lb_msg.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_msg.ForeColor = System.Drawing.Color.FromArgb(251, 76, 77);
            this.lb_msg.Location = new System.Drawing.Point(483, 28);
            this.lb_msg.Name = "lb_msg";
            this.lb_msg.Size = new System.Drawing.Size(2, 16);
            this.lb_msg.TabIndex = 155;
            // 
            // btn_save
            // 
            this.btn_save.AdaptImage = true;
            this.btn_save.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_save.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_save.ButtonBorderWidth = 1;
            this.btn_save.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_save.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_save.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_save.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_save.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.btn_save.HoverIcon = null;
            this.btn_save.HoverImage = null;
            this.btn_save.HoverIsShowButtonBorder = false;
            this.btn_save.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_save.HoverTextColor = System.Drawing.Color.White;
            this.btn_save.Icon = null;
            this.btn_save.IconLocationType = DSkin.Controls.HorLocation.Left;
            this.btn_save.IconPadding = 0;
            this.btn_save.IconTopPadding = 0;
            this.btn_save.IconToTextPadding = 0;
            this.btn_save.IsDrawText = false;
            this.btn_save.IsIconLeftToRight = true;
            this.btn_save.IsPureColor = true;
            this.btn_save.IsShowText = true;
            this.btn_save.Location = new System.Drawing.Point(387, 19);
            this.btn_save.Name = "btn_save";
            this.btn_save.NormalImage = null;
            this.btn_save.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.btn_save.PressedIcon = null;
            this.btn_save.PressedImage = null;
            this.btn_save.PressedTextColor = System.Drawing.Color.White;
            this.btn_save.Radius = 32;
            this.btn_save.ShowButtonBorder = true;
            this.btn_save.Size = new System.Drawing.Size(80, 32);
            this.btn_save.TabIndex = 152;
            this.btn_save.Text = "预览";
            this.btn_save.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_save.TextPadding = 0;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.AdaptImage = true;
            this.btn_cancel.BackColor = System.Drawing.Color.White;
            this.btn_cancel.BaseColor = System.Drawing.Color.Transparent;
            this.btn_cancel.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.btn_cancel.ButtonBorderWidth = 1;
            this.btn_cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_cancel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_cancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btn_cancel.HoverColor = System.Drawing.Color.White;
            this.btn_cancel.HoverIcon = null;
            this.btn_cancel.HoverImage = null;
            this.btn_cancel.HoverIsShowButtonBorder = true;
            this.btn_cancel.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_cancel.HoverTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_cancel.Icon = null;
            this.btn_cancel.IconLocationType = DSkin.Controls.HorLocation.Left;
            this.btn_cancel.IconPadding = 0;
            this.btn_cancel.IconTopPadding = 0;
            this.btn_cancel.IconToTextPadding = 0;
            this.btn_cancel.IsDrawText = false;
            this.btn_cancel.IsIconLeftToRight = true;
            this.btn_cancel.IsPureColor = true;
            this.btn_cancel.IsShowText = true;
            this.btn_cancel.Location = new System.Drawing.Point(286, 19);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.NormalImage = null;
            this.btn_cancel.PressColor = System.Drawing.Color.White;
            this.btn_cancel.PressedIcon = null;
            this.btn_cancel.PressedImage = null;
            this.btn_cancel.PressedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_cancel.Radius = 32;
            this.btn_cancel.ShowButtonBorder = true;
            this.btn_cancel.Size = new System.Drawing.Size(80, 32);
            this.btn_cancel.TabIndex = 151;
            this.btn_cancel.Text = "取消";
            this.btn_cancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_cancel.TextPadding = 0;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // frmPostEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 720);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("frmPostEdit.CloseBox.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("frmPostEdit.CloseBox.NormalImage")));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.panl_main);
            this.Name = "frmPostEdit";
            this.Text = "编辑职位";
            this.Load += new System.EventHandler(this.frmPostEdit_Load);
            this.panl_main.ResumeLayout(false);
            this.dSkinPanel3.ResumeLayout(false);
            this.dSkinPanel2.ResumeLayout(false);
            this.dSkinPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DSkin.Controls.DSkinPanel panl_main;
        private DSkin.Controls.DSkinPanel dSkinPanel2;
        private Controls.SmButton btn_cancel;
        private Controls.SmButton btn_save;
        private DSkin.Controls.DSkinPanel dSkinPanel3;
        private WebUI.RecruitManagement.ucHtmlEidtPosition ucHtmlEidtPosition1;
        private DSkin.Controls.DSkinLabel lb_msg;
    }
}
