namespace EVLAVAN.HR.Main.Forms.Resume
{
    partial class FrmSelectExcelSheet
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSelectExcelSheet));
            this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
            this.dSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.cb_Sheet = new DSkin.Controls.DSkinComboBox();
            this.dSkinPanel2 = new DSkin.Controls.DSkinPanel();
            this.lb_Msg = new DSkin.Controls.DSkinLabel();
            this.ucButton_Cancel = new EVLAVAN.HR.Controls.SmButton();
            this.ucButton_OK = new EVLAVAN.HR.Controls.SmButton();
            this.duiBaseControl1 = new DSkin.DirectUI.DuiBaseControl();
            this.dSkinPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Sheet.InnerListBox)).BeginInit();
            this.dSkinPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel1.Controls.Add(this.dSkinPictureBox1);
            this.dSkinPanel1.Controls.Add(this.dSkinLabel2);
            this.dSkinPanel1.Controls.Add(this.cb_Sheet);
            this.dSkinPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinPanel1.Location = new System.Drawing.Point(4, 43);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel1.RightBottom")));
            this.dSkinPanel1.Size = new System.Drawing.Size(332, 105);
            this.dSkinPanel1.TabIndex = 48;
            this.dSkinPanel1.Text = "dSkinPanel1";
            // 
            // dSkinPictureBox1
            // 
            this.dSkinPictureBox1.Image = global::EVLAVAN.HR.Main.Properties.Resources.ico_generalMsg;
            this.dSkinPictureBox1.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.ico_generalMsg};
            this.dSkinPictureBox1.Location = new System.Drawing.Point(36, 15);
            this.dSkinPictureBox1.Name = "dSkinPictureBox1";
            this.dSkinPictureBox1.Size = new System.Drawing.Size(25, 25);
            this.dSkinPictureBox1.TabIndex = 4;
            this.dSkinPictureBox1.Text = "dSkinPictureBox1";
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.AutoSize = false;
            this.dSkinLabel2.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel2.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel2.Location = new System.Drawing.Point(66, 13);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(248, 39);
            this.dSkinLabel2.TabIndex = 3;
            this.dSkinLabel2.Text = "请选择要导入的工作表";
            // 
            // cb_Sheet
            // 
            this.cb_Sheet.AdaptImage = true;
            this.cb_Sheet.AutoDrawSelecedItem = false;
            this.cb_Sheet.AutoEllipsis = true;
            this.cb_Sheet.BaseColor = System.Drawing.Color.White;
            this.cb_Sheet.Borders.BottomColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.cb_Sheet.Borders.LeftColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.cb_Sheet.Borders.RightColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.cb_Sheet.Borders.TopColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.cb_Sheet.ButtonBorderColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.cb_Sheet.ButtonBorderWidth = 1;
            this.cb_Sheet.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cb_Sheet.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cb_Sheet.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.cb_Sheet.HoverColor = System.Drawing.Color.Empty;
            this.cb_Sheet.HoverImage = null;
            // 
            // 
            // 
            this.cb_Sheet.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.cb_Sheet.InnerListBox.Borders.BottomColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.cb_Sheet.InnerListBox.Borders.LeftColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.cb_Sheet.InnerListBox.Borders.RightColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.cb_Sheet.InnerListBox.Borders.TopColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.cb_Sheet.InnerListBox.Borders.TopWidth = 0;
            this.cb_Sheet.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.cb_Sheet.InnerListBox.Name = "";
            this.cb_Sheet.InnerListBox.ScrollBarWidth = 12;
            this.cb_Sheet.InnerListBox.TabIndex = 0;
            this.cb_Sheet.InnerListBox.Value = 0D;
            this.cb_Sheet.IsPureColor = true;
            this.cb_Sheet.ItemHoverBackColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.cb_Sheet.Location = new System.Drawing.Point(68, 61);
            this.cb_Sheet.Name = "cb_Sheet";
            this.cb_Sheet.NormalImage = null;
            this.cb_Sheet.PaddingLeft = 2;
            this.cb_Sheet.PressColor = System.Drawing.Color.White;
            this.cb_Sheet.PressedImage = null;
            this.cb_Sheet.Radius = 2;
            this.cb_Sheet.SelectedIndex = -1;
            this.cb_Sheet.ShowArrow = true;
            this.cb_Sheet.ShowButtonBorder = true;
            this.cb_Sheet.Size = new System.Drawing.Size(235, 26);
            this.cb_Sheet.TabIndex = 2;
            this.cb_Sheet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cb_Sheet.TextPadding = 3;
            // 
            // 
            // 
            this.cb_Sheet.ToolStripDropDown.BackColor = System.Drawing.Color.Transparent;
            this.cb_Sheet.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
            this.cb_Sheet.ToolStripDropDown.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cb_Sheet.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.cb_Sheet.ToolStripDropDown.MinimumSize = new System.Drawing.Size(26, 26);
            this.cb_Sheet.ToolStripDropDown.Name = "";
            this.cb_Sheet.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.cb_Sheet.ToolStripDropDown.Resizable = false;
            this.cb_Sheet.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.White;
            this.cb_Sheet.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.cb_Sheet.ToolStripDropDown.Size = new System.Drawing.Size(26, 26);
            this.cb_Sheet.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
            // 
            // dSkinPanel2
            // 
            this.dSkinPanel2.BackColor = System.Drawing.Color.White;
            this.dSkinPanel2.Borders.TopColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinPanel2.Controls.Add(this.lb_Msg);
            this.dSkinPanel2.Controls.Add(this.ucButton_Cancel);
            this.dSkinPanel2.Controls.Add(this.ucButton_OK);
            this.dSkinPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dSkinPanel2.Location = new System.Drawing.Point(4, 148);
            this.dSkinPanel2.Name = "dSkinPanel2";
            this.dSkinPanel2.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel2.RightBottom")));
            this.dSkinPanel2.Size = new System.Drawing.Size(332, 51);
            this.dSkinPanel2.TabIndex = 49;
            this.dSkinPanel2.Text = "dSkinPanel2";
            // 
            // lb_Msg
            // 
            this.lb_Msg.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_Msg.ForeColor = System.Drawing.Color.FromArgb(251, 76, 77);
            this.lb_Msg.Location = new System.Drawing.Point(40, 17);
            this.lb_Msg.Name = "lb_Msg";
            this.lb_Msg.Size = new System.Drawing.Size(2, 16);
            this.lb_Msg.TabIndex = 4;
            this.lb_Msg.TextInnerPadding = new System.Windows.Forms.Padding(20, 2, 0, 0);
            this.lb_Msg.Visible = false;
            // 
            // ucButton_Cancel
            // 
            this.ucButton_Cancel.AdaptImage = true;
            this.ucButton_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ucButton_Cancel.BaseColor = System.Drawing.Color.White;
            this.ucButton_Cancel.ButtonBorderColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.ucButton_Cancel.ButtonBorderWidth = 1;
            this.ucButton_Cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucButton_Cancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ucButton_Cancel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucButton_Cancel.ForeColor = System.Drawing.Color.FromArgb(254, 139, 153, 170);
            this.ucButton_Cancel.HoverColor = System.Drawing.Color.White;
            this.ucButton_Cancel.HoverIcon = null;
            this.ucButton_Cancel.HoverImage = null;
            this.ucButton_Cancel.HoverIsShowButtonBorder = true;
            this.ucButton_Cancel.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.ucButton_Cancel.HoverTextColor = System.Drawing.Color.FromArgb(102, 156, 255);
            this.ucButton_Cancel.Icon = null;
            this.ucButton_Cancel.IconLocationType = 1;
            this.ucButton_Cancel.IconPadding = 0;
            this.ucButton_Cancel.IconTopPadding = 5;
            this.ucButton_Cancel.IconToTextPadding = 0;
            this.ucButton_Cancel.IsDrawText = false;
            this.ucButton_Cancel.IsIconLeftToRight = true;
            this.ucButton_Cancel.IsPureColor = true;
            this.ucButton_Cancel.IsShowText = true;
            this.ucButton_Cancel.Location = new System.Drawing.Point(182, 13);
            this.ucButton_Cancel.Name = "ucButton_Cancel";
            this.ucButton_Cancel.NormalImage = null;
            this.ucButton_Cancel.PressColor = System.Drawing.Color.White;
            this.ucButton_Cancel.PressedIcon = null;
            this.ucButton_Cancel.PressedImage = null;
            this.ucButton_Cancel.PressedTextColor = System.Drawing.Color.FromArgb(102, 156, 255);
            this.ucButton_Cancel.Radius = 2;
            this.ucButton_Cancel.ShowButtonBorder = true;
            this.ucButton_Cancel.Size = new System.Drawing.Size(60, 26);
            this.ucButton_Cancel.TabIndex = 3;
            this.ucButton_Cancel.Text = "取消";
            this.ucButton_Cancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ucButton_Cancel.TextPadding = 0;
            this.ucButton_Cancel.Click += new System.EventHandler(this.ucButton_Cancel_Click);
            // 
            // ucButton_OK
            // 
            this.ucButton_OK.AdaptImage = true;
            this.ucButton_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ucButton_OK.BaseColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.ucButton_OK.ButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.ucButton_OK.ButtonBorderWidth = 1;
            this.ucButton_OK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucButton_OK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ucButton_OK.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucButton_OK.ForeColor = System.Drawing.Color.FromArgb(254, 255, 255, 255);
            this.ucButton_OK.HoverColor = System.Drawing.Color.FromArgb(48, 116, 242);
            this.ucButton_OK.HoverIcon = null;
            this.ucButton_OK.HoverImage = null;
            this.ucButton_OK.HoverIsShowButtonBorder = false;
            this.ucButton_OK.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.ucButton_OK.HoverTextColor = System.Drawing.Color.Empty;
            this.ucButton_OK.Icon = null;
            this.ucButton_OK.IconLocationType = 1;
            this.ucButton_OK.IconPadding = 0;
            this.ucButton_OK.IconTopPadding = 5;
            this.ucButton_OK.IconToTextPadding = 0;
            this.ucButton_OK.IsDrawText = false;
            this.ucButton_OK.IsIconLeftToRight = true;
            this.ucButton_OK.IsPureColor = true;
            this.ucButton_OK.IsShowText = true;
            this.ucButton_OK.Location = new System.Drawing.Point(254, 13);
            this.ucButton_OK.Name = "ucButton_OK";
            this.ucButton_OK.NormalImage = null;
            this.ucButton_OK.PressColor = System.Drawing.Color.FromArgb(48, 116, 242);
            this.ucButton_OK.PressedIcon = null;
            this.ucButton_OK.PressedImage = null;
            this.ucButton_OK.PressedTextColor = System.Drawing.Color.Empty;
            this.ucButton_OK.Radius = 2;
            this.ucButton_OK.ShowButtonBorder = false;
            this.ucButton_OK.Size = new System.Drawing.Size(60, 26);
            this.ucButton_OK.TabIndex = 2;
            this.ucButton_OK.Text = "确定";
            this.ucButton_OK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ucButton_OK.TextPadding = 0;
            this.ucButton_OK.Click += new System.EventHandler(this.ucButton_OK_Click);
            // 
            // duiBaseControl1
            // 
            this.duiBaseControl1.AutoSize = false;
            this.duiBaseControl1.BackColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.duiBaseControl1.DesignModeCanMove = false;
            this.duiBaseControl1.DesignModeCanResize = false;
            this.duiBaseControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.duiBaseControl1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiBaseControl1.Location = new System.Drawing.Point(0, 0);
            this.duiBaseControl1.Name = "duiBaseControl1";
            this.duiBaseControl1.Size = new System.Drawing.Size(340, 3);
            this.duiBaseControl1.Virtualization = true;
            // 
            // FrmSelectExcelSheet
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.CanResize = false;
            this.CaptionColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.CaptionHeight = 39;
            this.CaptionOffset = new System.Drawing.Point(13, 3);
            this.ClientSize = new System.Drawing.Size(340, 203);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("resource.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("resource.NormalImage")));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.dSkinPanel1);
            this.Controls.Add(this.dSkinPanel2);
            this.DoubleClickMaximized = false;
            this.DrawIcon = false;
            this.DUIControls.Add(this.duiBaseControl1);
            this.EnableAnimation = false;
            this.HaloColor = System.Drawing.Color.Transparent;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(340, 203);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(340, 203);
            this.Name = "FrmSelectExcelSheet";
            this.ShadowColor = System.Drawing.Color.FromArgb(127, 0, 0, 0);
            this.ShadowWidth = 20;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.ShowShadow = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择工作表";
            this.Load += new System.EventHandler(this.AddFolder_Load);
            this.dSkinPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cb_Sheet.InnerListBox)).EndInit();
            this.dSkinPanel2.ResumeLayout(false);
            this.dSkinPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        private DSkin.Controls.DSkinPanel dSkinPanel1;
        private DSkin.Controls.DSkinPanel dSkinPanel2;
        private EVLAVAN.HR.Controls.SmButton ucButton_Cancel;
        private EVLAVAN.HR.Controls.SmButton ucButton_OK;
        private DSkin.Controls.DSkinLabel lb_Msg;
        private DSkin.Controls.DSkinComboBox cb_Sheet;
        private DSkin.Controls.DSkinLabel dSkinLabel2;
        private DSkin.DirectUI.DuiBaseControl duiBaseControl1;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox1;
    }
}
