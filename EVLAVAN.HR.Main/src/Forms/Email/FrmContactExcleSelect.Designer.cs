namespace EVLAVAN.HR.Main.Forms.Email
{
    partial class FrmContactExcleSelect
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmContactExcleSelect));
            this.pnl_main = new DSkin.Controls.DSkinPanel();
            this.pnl_bottom = new DSkin.Controls.DSkinPanel();
            this.btn_Continue = new EVLAVAN.HR.Controls.SmButton();
            this.btn_ReSelect = new EVLAVAN.HR.Controls.SmButton();
            this.lb_msg = new DSkin.Controls.DSkinLabel();
            this.btn_Select = new EVLAVAN.HR.Controls.SmButton();
            this.pnl_content = new DSkin.Controls.DSkinPanel();
            this.btn_loaddemo = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel3 = new DSkin.Controls.DSkinLabel();
            this.dSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.pnl_Mask = new DSkin.Controls.DSkinPanel();
            this.pnl_main.SuspendLayout();
            this.pnl_bottom.SuspendLayout();
            this.pnl_content.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_main
            // 
            this.pnl_main.BackColor = System.Drawing.Color.White;
            this.pnl_main.Controls.Add(this.pnl_bottom);
            this.pnl_main.Controls.Add(this.pnl_content);
            this.pnl_main.Location = new System.Drawing.Point(0, 40);
            this.pnl_main.Name = "pnl_main";
            this.pnl_main.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_main.RightBottom")));
            this.pnl_main.Size = new System.Drawing.Size(560, 280);
            this.pnl_main.TabIndex = 0;
            this.pnl_main.Text = "";
            // 
            // pnl_bottom
            // 
            this.pnl_bottom.BackColor = System.Drawing.Color.Transparent;
            this.pnl_bottom.Borders.TopColor = System.Drawing.Color.FromArgb(248, 249, 251);
            this.pnl_bottom.Controls.Add(this.btn_Continue);
            this.pnl_bottom.Controls.Add(this.btn_ReSelect);
            this.pnl_bottom.Controls.Add(this.lb_msg);
            this.pnl_bottom.Controls.Add(this.btn_Select);
            this.pnl_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_bottom.Location = new System.Drawing.Point(0, 210);
            this.pnl_bottom.Name = "pnl_bottom";
            this.pnl_bottom.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_bottom.RightBottom")));
            this.pnl_bottom.Size = new System.Drawing.Size(560, 70);
            this.pnl_bottom.TabIndex = 2;
            this.pnl_bottom.Text = "";
            // 
            // btn_Continue
            // 
            this.btn_Continue.AdaptImage = true;
            this.btn_Continue.BaseColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_Continue.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_Continue.ButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_Continue.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_Continue.ButtonBorderPenHov = null;
            this.btn_Continue.ButtonBorderWidth = 1;
            this.btn_Continue.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Normal;
            this.btn_Continue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Continue.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Continue.DisIcon = null;
            this.btn_Continue.DisImage = null;
            this.btn_Continue.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_Continue.ForeColor = System.Drawing.Color.FromArgb(254, 255, 255, 255);
            this.btn_Continue.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_Continue.HoverColor = System.Drawing.Color.FromArgb(48, 116, 242);
            this.btn_Continue.HoverIcon = null;
            this.btn_Continue.HoverImage = null;
            this.btn_Continue.HoverIsShowButtonBorder = false;
            this.btn_Continue.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_Continue.HoverTextColor = System.Drawing.Color.White;
            this.btn_Continue.Icon = null;
            this.btn_Continue.IconLocationType = 1;
            this.btn_Continue.IconPadding = 0;
            this.btn_Continue.IconTopPadding = 5;
            this.btn_Continue.IconToTextPadding = 0;
            this.btn_Continue.IsAutoCreatButtonBorderPenNor = false;
            this.btn_Continue.IsDrawText = false;
            this.btn_Continue.IsIconLeftToRight = true;
            this.btn_Continue.IsShowText = true;
            this.btn_Continue.Location = new System.Drawing.Point(290, 19);
            this.btn_Continue.Name = "btn_Continue";
            this.btn_Continue.NormalImage = null;
            this.btn_Continue.PressColor = System.Drawing.Color.FromArgb(48, 116, 242);
            this.btn_Continue.PressedIcon = null;
            this.btn_Continue.PressedImage = null;
            this.btn_Continue.PressedTextColor = System.Drawing.Color.White;
            this.btn_Continue.Radius = 30;
            this.btn_Continue.ShowButtonBorder = false;
            this.btn_Continue.Size = new System.Drawing.Size(140, 32);
            this.btn_Continue.TabIndex = 152;
            this.btn_Continue.Text = "继续导入";
            this.btn_Continue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Continue.TextPadding = 0;
            this.btn_Continue.Visible = false;
            this.btn_Continue.Click += new System.EventHandler(this.btn_Continue_Click);
            // 
            // btn_ReSelect
            // 
            this.btn_ReSelect.AdaptImage = true;
            this.btn_ReSelect.BaseColor = System.Drawing.Color.Transparent;
            this.btn_ReSelect.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_ReSelect.ButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_ReSelect.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_ReSelect.ButtonBorderPenHov = null;
            this.btn_ReSelect.ButtonBorderWidth = 1;
            this.btn_ReSelect.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Normal;
            this.btn_ReSelect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_ReSelect.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_ReSelect.DisIcon = null;
            this.btn_ReSelect.DisImage = null;
            this.btn_ReSelect.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_ReSelect.ForeColor = System.Drawing.Color.FromArgb(254, 76, 137, 251);
            this.btn_ReSelect.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_ReSelect.HoverColor = System.Drawing.Color.FromArgb(48, 116, 242);
            this.btn_ReSelect.HoverIcon = null;
            this.btn_ReSelect.HoverImage = null;
            this.btn_ReSelect.HoverIsShowButtonBorder = false;
            this.btn_ReSelect.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_ReSelect.HoverTextColor = System.Drawing.Color.White;
            this.btn_ReSelect.Icon = null;
            this.btn_ReSelect.IconLocationType = 1;
            this.btn_ReSelect.IconPadding = 0;
            this.btn_ReSelect.IconTopPadding = 5;
            this.btn_ReSelect.IconToTextPadding = 0;
            this.btn_ReSelect.IsAutoCreatButtonBorderPenNor = false;
            this.btn_ReSelect.IsDrawText = false;
            this.btn_ReSelect.IsIconLeftToRight = true;
            this.btn_ReSelect.IsShowText = true;
            this.btn_ReSelect.Location = new System.Drawing.Point(147, 19);
            this.btn_ReSelect.Name = "btn_ReSelect";
            this.btn_ReSelect.NormalImage = null;
            this.btn_ReSelect.PressColor = System.Drawing.Color.FromArgb(48, 116, 242);
            this.btn_ReSelect.PressedIcon = null;
            this.btn_ReSelect.PressedImage = null;
            this.btn_ReSelect.PressedTextColor = System.Drawing.Color.White;
            this.btn_ReSelect.Radius = 30;
            this.btn_ReSelect.ShowButtonBorder = true;
            this.btn_ReSelect.Size = new System.Drawing.Size(130, 32);
            this.btn_ReSelect.TabIndex = 151;
            this.btn_ReSelect.Text = "重新选择";
            this.btn_ReSelect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_ReSelect.TextPadding = 0;
            this.btn_ReSelect.Visible = false;
            this.btn_ReSelect.Click += new System.EventHandler(this.btn_Select_Click);
            // 
            // lb_msg
            // 
            this.lb_msg.AutoSize = false;
            this.lb_msg.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_msg.ForeColor = System.Drawing.Color.FromArgb(248, 75, 52);
            this.lb_msg.Location = new System.Drawing.Point(18, 1);
            this.lb_msg.Name = "lb_msg";
            this.lb_msg.Size = new System.Drawing.Size(525, 14);
            this.lb_msg.TabIndex = 150;
            this.lb_msg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_Select
            // 
            this.btn_Select.AdaptImage = true;
            this.btn_Select.BaseColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_Select.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_Select.ButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_Select.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_Select.ButtonBorderPenHov = null;
            this.btn_Select.ButtonBorderWidth = 1;
            this.btn_Select.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Normal;
            this.btn_Select.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Select.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Select.DisIcon = null;
            this.btn_Select.DisImage = null;
            this.btn_Select.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_Select.ForeColor = System.Drawing.Color.FromArgb(254, 255, 255, 255);
            this.btn_Select.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_Select.HoverColor = System.Drawing.Color.FromArgb(48, 116, 242);
            this.btn_Select.HoverIcon = null;
            this.btn_Select.HoverImage = null;
            this.btn_Select.HoverIsShowButtonBorder = false;
            this.btn_Select.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_Select.HoverTextColor = System.Drawing.Color.White;
            this.btn_Select.Icon = null;
            this.btn_Select.IconLocationType = 1;
            this.btn_Select.IconPadding = 0;
            this.btn_Select.IconTopPadding = 5;
            this.btn_Select.IconToTextPadding = 0;
            this.btn_Select.IsAutoCreatButtonBorderPenNor = false;
            this.btn_Select.IsDrawText = false;
            this.btn_Select.IsIconLeftToRight = true;
            this.btn_Select.IsShowText = true;
            this.btn_Select.Location = new System.Drawing.Point(220, 19);
            this.btn_Select.Name = "btn_Select";
            this.btn_Select.NormalImage = null;
            this.btn_Select.PressColor = System.Drawing.Color.FromArgb(48, 116, 242);
            this.btn_Select.PressedIcon = null;
            this.btn_Select.PressedImage = null;
            this.btn_Select.PressedTextColor = System.Drawing.Color.White;
            this.btn_Select.Radius = 30;
            this.btn_Select.ShowButtonBorder = false;
            this.btn_Select.Size = new System.Drawing.Size(120, 32);
            this.btn_Select.TabIndex = 11;
            this.btn_Select.Text = "选择文件";
            this.btn_Select.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Select.TextPadding = 0;
            this.btn_Select.Click += new System.EventHandler(this.btn_Select_Click);
            // 
            // pnl_content
            // 
            this.pnl_content.BackColor = System.Drawing.Color.Transparent;
            this.pnl_content.Controls.Add(this.btn_loaddemo);
            this.pnl_content.Controls.Add(this.dSkinLabel3);
            this.pnl_content.Controls.Add(this.dSkinPictureBox1);
            this.pnl_content.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_content.Location = new System.Drawing.Point(0, 0);
            this.pnl_content.Name = "pnl_content";
            this.pnl_content.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_content.RightBottom")));
            this.pnl_content.Size = new System.Drawing.Size(560, 208);
            this.pnl_content.TabIndex = 0;
            this.pnl_content.Text = "";
            // 
            // btn_loaddemo
            // 
            this.btn_loaddemo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_loaddemo.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel);
            this.btn_loaddemo.ForeColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_loaddemo.Location = new System.Drawing.Point(236, 176);
            this.btn_loaddemo.Name = "btn_loaddemo";
            this.btn_loaddemo.Size = new System.Drawing.Size(92, 21);
            this.btn_loaddemo.TabIndex = 10;
            this.btn_loaddemo.Text = "下载导入模板";
            this.btn_loaddemo.Click += new System.EventHandler(this.btn_loaddemo_Click);
            // 
            // dSkinLabel3
            // 
            this.dSkinLabel3.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel3.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel3.Location = new System.Drawing.Point(86, 151);
            this.dSkinLabel3.Name = "dSkinLabel3";
            this.dSkinLabel3.Size = new System.Drawing.Size(411, 21);
            this.dSkinLabel3.TabIndex = 9;
            this.dSkinLabel3.Text = "请先下载模板，按模板格式整理联系人后再导入";
            // 
            // dSkinPictureBox1
            // 
            this.dSkinPictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("dSkinPictureBox1.Image")));
            this.dSkinPictureBox1.Images = new System.Drawing.Image[] {
        ((System.Drawing.Image)(resources.GetObject("dSkinPictureBox1.Images")))};
            this.dSkinPictureBox1.Location = new System.Drawing.Point(222, 40);
            this.dSkinPictureBox1.Name = "dSkinPictureBox1";
            this.dSkinPictureBox1.Size = new System.Drawing.Size(120, 90);
            this.dSkinPictureBox1.TabIndex = 0;
            this.dSkinPictureBox1.Text = "dSkinPictureBox1";
            // 
            // pnl_Mask
            // 
            this.pnl_Mask.BackColor = System.Drawing.Color.FromArgb(100, 0, 0, 0);
            this.pnl_Mask.Location = new System.Drawing.Point(0, 40);
            this.pnl_Mask.Name = "pnl_Mask";
            this.pnl_Mask.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_Mask.RightBottom")));
            this.pnl_Mask.Size = new System.Drawing.Size(560, 280);
            this.pnl_Mask.TabIndex = 11;
            this.pnl_Mask.Text = "";
            // 
            // FrmContactExcleSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CaptionBackColors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(248, 249, 251)};
            this.ClientSize = new System.Drawing.Size(560, 320);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmContactExcleSelect.CloseBox.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmContactExcleSelect.CloseBox.NormalImage")));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.pnl_main);
            this.Controls.Add(this.pnl_Mask);
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmContactExcleSelect.MaxBox.HoverImage")));
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmContactExcleSelect.MaxBox.NormalImage")));
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(37, 39);
            this.Name = "FrmContactExcleSelect";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmContactExcleSelect.NormalBox.HoverImage")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmContactExcleSelect.NormalBox.NormalImage")));
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(37, 39);
            this.Text = EVLAVAN.HR.Main.Common.CRMText.EXCLE_EMAILADDRESS_TITLE;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmContactExcleSelect_FormClosed);
            this.Load += new System.EventHandler(this.FrmContactExcleSelect_Load);
            this.pnl_main.ResumeLayout(false);
            this.pnl_bottom.ResumeLayout(false);
            this.pnl_content.ResumeLayout(false);
            this.pnl_content.PerformLayout();
            this.ResumeLayout(false);

        }

        private DSkin.Controls.DSkinPanel pnl_main;
        private DSkin.Controls.DSkinPanel pnl_content;
        private DSkin.Controls.DSkinPanel pnl_bottom;
        internal EVLAVAN.HR.Controls.SmButton btn_Select;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox1;
        private DSkin.Controls.DSkinLabel dSkinLabel3;
        internal DSkin.Controls.DSkinLabel btn_loaddemo;
        private DSkin.Controls.DSkinPanel pnl_Mask;
        private DSkin.Controls.DSkinLabel lb_msg;
        internal EVLAVAN.HR.Controls.SmButton btn_ReSelect;
        internal EVLAVAN.HR.Controls.SmButton btn_Continue;
    }
}
