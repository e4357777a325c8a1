namespace EVLAVAN.HR.Main.Forms.PersonDemand
{
    partial class FrmApplyIncluded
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmApplyIncluded));
            this.pnl_main = new DSkin.Controls.DSkinPanel();
            this.txt_code = new EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.pnl_bottom = new DSkin.Controls.DSkinPanel();
            this.lb_msg = new DSkin.Controls.DSkinLabel();
            this.btn_sure = new EVLAVAN.HR.Controls.SmButton();
            this.btn_cancel = new EVLAVAN.HR.Controls.SmButton();
            this.pnl_main.SuspendLayout();
            this.pnl_bottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_main
            // 
            this.pnl_main.BackColor = System.Drawing.Color.Transparent;
            this.pnl_main.Controls.Add(this.txt_code);
            this.pnl_main.Controls.Add(this.dSkinLabel1);
            this.pnl_main.Controls.Add(this.pnl_bottom);
            this.pnl_main.Location = new System.Drawing.Point(0, 40);
            this.pnl_main.Name = "pnl_main";
            this.pnl_main.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_main.RightBottom")));
            this.pnl_main.Size = new System.Drawing.Size(560, 229);
            this.pnl_main.TabIndex = 1;
            this.pnl_main.Text = "";
            // 
            // txt_code
            // 
            this.txt_code.BitmapCache = false;
            this.txt_code.ClearButtonHover = null;
            this.txt_code.ClearButtonNor = null;
            this.txt_code.ClearButtonWith = 30;
            this.txt_code.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.txt_code.DuiBackgroundRender.Radius = 4;
            this.txt_code.DuiBackgroundRender.RenderBorders = true;
            this.txt_code.Icon = null;
            this.txt_code.IconDock = System.Windows.Forms.DockStyle.None;
            this.txt_code.IconHover = null;
            this.txt_code.IconWidth = 0;
            this.txt_code.IsShowClear = false;
            this.txt_code.IsShowSplitters = false;
            this.txt_code.Location = new System.Drawing.Point(28, 58);
            this.txt_code.MaxLength = 100;
            this.txt_code.Name = "txt_code";
            this.txt_code.RightBottom = null;
            this.txt_code.Size = new System.Drawing.Size(500, 36);
            this.txt_code.SplittersColor = System.Drawing.Color.Empty;
            this.txt_code.SplittersHeight = 12;
            this.txt_code.TabIndex = 152;
            this.txt_code.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_code.TextPadding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.txt_code.WaterColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.txt_code.WaterFont = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_code.WaterText = "请输入包含公司邀请码";
            this.txt_code.KeyDown += new System.EventHandler<System.Windows.Forms.KeyEventArgs>(this.txt_code_KeyDown);
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(65, 74, 96);
            this.dSkinLabel1.Location = new System.Drawing.Point(29, 34);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(164, 21);
            this.dSkinLabel1.TabIndex = 150;
            this.dSkinLabel1.Text = "公司邀请码";
            // 
            // pnl_bottom
            // 
            this.pnl_bottom.BackColor = System.Drawing.Color.White;
            this.pnl_bottom.Borders.TopColor = System.Drawing.Color.FromArgb(248, 249, 251);
            this.pnl_bottom.Controls.Add(this.lb_msg);
            this.pnl_bottom.Controls.Add(this.btn_sure);
            this.pnl_bottom.Controls.Add(this.btn_cancel);
            this.pnl_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_bottom.Location = new System.Drawing.Point(0, 159);
            this.pnl_bottom.Name = "pnl_bottom";
            this.pnl_bottom.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_bottom.RightBottom")));
            this.pnl_bottom.Size = new System.Drawing.Size(560, 70);
            this.pnl_bottom.TabIndex = 149;
            this.pnl_bottom.Text = "";
            // 
            // lb_msg
            // 
            this.lb_msg.AutoSize = false;
            this.lb_msg.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_msg.ForeColor = System.Drawing.Color.FromArgb(248, 75, 52);
            this.lb_msg.Location = new System.Drawing.Point(18, 2);
            this.lb_msg.Name = "lb_msg";
            this.lb_msg.Size = new System.Drawing.Size(525, 14);
            this.lb_msg.TabIndex = 156;
            this.lb_msg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_sure
            // 
            this.btn_sure.AdaptImage = true;
            this.btn_sure.BaseColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_sure.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_sure.ButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_sure.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_sure.ButtonBorderPenHov = null;
            this.btn_sure.ButtonBorderWidth = 1;
            this.btn_sure.ButtonStyle = default(EVLAVAN.HR.Controls.ButtonStyle);
            this.btn_sure.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_sure.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_sure.DisIcon = null;
            this.btn_sure.DisImage = null;
            this.btn_sure.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_sure.ForeColor = System.Drawing.Color.FromArgb(254, 255, 255, 255);
            this.btn_sure.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_sure.HoverColor = System.Drawing.Color.FromArgb(48, 116, 242);
            this.btn_sure.HoverIcon = null;
            this.btn_sure.HoverImage = null;
            this.btn_sure.HoverIsShowButtonBorder = false;
            this.btn_sure.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_sure.HoverTextColor = System.Drawing.Color.White;
            this.btn_sure.Icon = null;
            this.btn_sure.IconLocationType = 1;
            this.btn_sure.IconPadding = 0;
            this.btn_sure.IconTopPadding = 0;
            this.btn_sure.IconToTextPadding = 0;
            this.btn_sure.IsAutoCreatButtonBorderPenNor = false;
            this.btn_sure.IsDrawText = false;
            this.btn_sure.IsIconLeftToRight = true;
            this.btn_sure.IsShowText = true;
            this.btn_sure.Location = new System.Drawing.Point(287, 19);
            this.btn_sure.Name = "btn_sure";
            this.btn_sure.NormalImage = null;
            this.btn_sure.PressColor = System.Drawing.Color.FromArgb(48, 116, 242);
            this.btn_sure.PressedIcon = null;
            this.btn_sure.PressedImage = null;
            this.btn_sure.PressedTextColor = System.Drawing.Color.White;
            this.btn_sure.Radius = 32;
            this.btn_sure.ShowButtonBorder = true;
            this.btn_sure.Size = new System.Drawing.Size(80, 32);
            this.btn_sure.TabIndex = 154;
            this.btn_sure.Text = "确定";
            this.btn_sure.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_sure.TextPadding = 0;
            this.btn_sure.Click += new System.EventHandler(this.btn_sure_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.AdaptImage = true;
            this.btn_cancel.BackColor = System.Drawing.Color.White;
            this.btn_cancel.BaseColor = System.Drawing.Color.Transparent;
            this.btn_cancel.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_cancel.ButtonBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.btn_cancel.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_cancel.ButtonBorderPenHov = null;
            this.btn_cancel.ButtonBorderWidth = 1;
            this.btn_cancel.ButtonStyle = default(EVLAVAN.HR.Controls.ButtonStyle);
            this.btn_cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_cancel.DisIcon = null;
            this.btn_cancel.DisImage = null;
            this.btn_cancel.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_cancel.ForeColor = System.Drawing.Color.FromArgb(254, 102, 102, 102);
            this.btn_cancel.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_cancel.HoverColor = System.Drawing.Color.White;
            this.btn_cancel.HoverIcon = null;
            this.btn_cancel.HoverImage = null;
            this.btn_cancel.HoverIsShowButtonBorder = true;
            this.btn_cancel.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_cancel.HoverTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_cancel.Icon = null;
            this.btn_cancel.IconLocationType = 1;
            this.btn_cancel.IconPadding = 0;
            this.btn_cancel.IconTopPadding = 0;
            this.btn_cancel.IconToTextPadding = 0;
            this.btn_cancel.IsAutoCreatButtonBorderPenNor = false;
            this.btn_cancel.IsDrawText = false;
            this.btn_cancel.IsIconLeftToRight = true;
            this.btn_cancel.IsShowText = true;
            this.btn_cancel.Location = new System.Drawing.Point(187, 19);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.NormalImage = null;
            this.btn_cancel.PressColor = System.Drawing.Color.White;
            this.btn_cancel.PressedIcon = null;
            this.btn_cancel.PressedImage = null;
            this.btn_cancel.PressedTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_cancel.Radius = 32;
            this.btn_cancel.ShowButtonBorder = true;
            this.btn_cancel.Size = new System.Drawing.Size(80, 32);
            this.btn_cancel.TabIndex = 153;
            this.btn_cancel.Text = "取消";
            this.btn_cancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_cancel.TextPadding = 0;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // FrmApplyIncluded
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 269);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmApplyIncluded.CloseBox.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmApplyIncluded.CloseBox.NormalImage")));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.pnl_main);
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmApplyIncluded.MaxBox.HoverImage")));
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmApplyIncluded.MaxBox.NormalImage")));
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(37, 39);
            this.Name = "FrmApplyIncluded";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmApplyIncluded.NormalBox.HoverImage")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmApplyIncluded.NormalBox.NormalImage")));
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(37, 39);
            this.Text = "申请包含公司";
            this.Load += new System.EventHandler(this.FrmApplyIncluded_Load);
            this.pnl_main.ResumeLayout(false);
            this.pnl_main.PerformLayout();
            this.pnl_bottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DSkin.Controls.DSkinPanel pnl_main;
        private EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon txt_code;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinPanel pnl_bottom;
        private DSkin.Controls.DSkinLabel lb_msg;
        private EVLAVAN.HR.Controls.SmButton btn_sure;
        private EVLAVAN.HR.Controls.SmButton btn_cancel;
    }
}
