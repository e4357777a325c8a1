using DSkin.Common;
using DSkin.Controls;

namespace EVLAVAN.HR.Main
{
    partial class FrmMessageBox3
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private EVLAVAN.HR.Controls.SmButton ucButton_OK;
        private DSkinPictureBox dSkinPictureBox2;
        private DSkinHtmlLabel lb_htmmsg;
        private DSkinLabel dSkinLabel1;
        private DSkinBaseControl pnl_Folder;
        private DSkin.DirectUI.DuiLabel lb_folder1;
        private DSkin.DirectUI.DuiLabel lb_folder2;
        private DSkin.DirectUI.DuiLabel lb_folder3;
        private DSkin.DirectUI.DuiLabel lb_folder4;
        private DSkinContextMenuStrip menu_Copy;
        private System.Windows.Forms.ToolStripMenuItem 复制文件路径;
        private DSkin.DirectUI.DuiBaseControl duiBaseControl1;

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
            if (disposing && this.menu_Copy != null)
            {
                this.menu_Copy.Dispose();
                this.menu_Copy = null;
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
            this.dSkinPictureBox2 = new DSkin.Controls.DSkinPictureBox();
            this.lb_htmmsg = new DSkin.Controls.DSkinHtmlLabel();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.pnl_Folder = new DSkin.Controls.DSkinBaseControl();
            this.lb_folder1 = new DSkin.DirectUI.DuiLabel();
            this.lb_folder2 = new DSkin.DirectUI.DuiLabel();
            this.lb_folder3 = new DSkin.DirectUI.DuiLabel();
            this.lb_folder4 = new DSkin.DirectUI.DuiLabel();
            this.menu_Copy = new DSkin.Controls.DSkinContextMenuStrip();
            this.复制文件路径 = new System.Windows.Forms.ToolStripMenuItem();
            this.duiBaseControl1 = new DSkin.DirectUI.DuiBaseControl();
            this.ucButton_OK = new EVLAVAN.HR.Controls.SmButton();
            this.menu_Copy.SuspendLayout();
            this.SuspendLayout();
            // 
            // dSkinPictureBox2
            // 
            this.dSkinPictureBox2.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right;
            this.dSkinPictureBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.dSkinPictureBox2.Image = null;
            this.dSkinPictureBox2.Images = null;
            this.dSkinPictureBox2.Location = new System.Drawing.Point(0, 245);
            this.dSkinPictureBox2.Name = "dSkinPictureBox2";
            this.dSkinPictureBox2.Size = new System.Drawing.Size(340, 1);
            this.dSkinPictureBox2.TabIndex = 4;
            this.dSkinPictureBox2.Text = "dSkinPictureBox2";
            // 
            // lb_htmmsg
            // 
            this.lb_htmmsg.AutoSize = false;
            this.lb_htmmsg.BaseStylesheet = null;
            this.lb_htmmsg.Location = new System.Drawing.Point(35, 46);
            this.lb_htmmsg.Name = "lb_htmmsg";
            this.lb_htmmsg.Size = new System.Drawing.Size(273, 59);
            this.lb_htmmsg.TabIndex = 5;
            this.lb_htmmsg.Text = null;
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(153)))), ((int)(((byte)(170)))));
            this.dSkinLabel1.Location = new System.Drawing.Point(35, 117);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(135, 21);
            this.dSkinLabel1.TabIndex = 7;
            this.dSkinLabel1.Text = "文件保存位置：";
            // 
            // pnl_Folder
            // 
            this.pnl_Folder.DUIControls.Add(this.lb_folder1);
            this.pnl_Folder.DUIControls.Add(this.lb_folder2);
            this.pnl_Folder.DUIControls.Add(this.lb_folder3);
            this.pnl_Folder.DUIControls.Add(this.lb_folder4);
            this.pnl_Folder.Location = new System.Drawing.Point(35, 145);
            this.pnl_Folder.Name = "pnl_Folder";
            this.pnl_Folder.Size = new System.Drawing.Size(273, 96);
            this.pnl_Folder.TabIndex = 8;
            this.pnl_Folder.Text = "dSkinBaseControl1";
            // 
            // lb_folder1
            // 
            this.lb_folder1.AutoEllipsis = true;
            this.lb_folder1.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_folder1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.lb_folder1.Location = new System.Drawing.Point(0, 0);
            this.lb_folder1.Name = "lb_folder1";
            this.lb_folder1.Size = new System.Drawing.Size(273, 18);
            this.lb_folder1.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.lb_folder1_MouseEnter);
            this.lb_folder1.MouseLeave += new System.EventHandler(this.lb_folder1_MouseLeave);
            this.lb_folder1.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.lb_folder1_MouseClick);
            // 
            // lb_folder2
            // 
            this.lb_folder2.AutoEllipsis = true;
            this.lb_folder2.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_folder2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.lb_folder2.Location = new System.Drawing.Point(0, 25);
            this.lb_folder2.Name = "lb_folder2";
            this.lb_folder2.Size = new System.Drawing.Size(273, 18);
            this.lb_folder2.Visible = false;
            this.lb_folder2.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.lb_folder1_MouseEnter);
            this.lb_folder2.MouseLeave += new System.EventHandler(this.lb_folder1_MouseLeave);
            this.lb_folder2.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.lb_folder1_MouseClick);
            // 
            // lb_folder3
            // 
            this.lb_folder3.AutoEllipsis = true;
            this.lb_folder3.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_folder3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.lb_folder3.Location = new System.Drawing.Point(0, 50);
            this.lb_folder3.Name = "lb_folder3";
            this.lb_folder3.Size = new System.Drawing.Size(273, 18);
            this.lb_folder3.Visible = false;
            this.lb_folder3.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.lb_folder1_MouseEnter);
            this.lb_folder3.MouseLeave += new System.EventHandler(this.lb_folder1_MouseLeave);
            this.lb_folder3.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.lb_folder1_MouseClick);
            // 
            // lb_folder4
            // 
            this.lb_folder4.AutoEllipsis = true;
            this.lb_folder4.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_folder4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.lb_folder4.Location = new System.Drawing.Point(0, 75);
            this.lb_folder4.Name = "lb_folder4";
            this.lb_folder4.Size = new System.Drawing.Size(273, 18);
            this.lb_folder4.Visible = false;
            this.lb_folder4.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.lb_folder1_MouseEnter);
            this.lb_folder4.MouseLeave += new System.EventHandler(this.lb_folder1_MouseLeave);
            this.lb_folder4.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.lb_folder1_MouseClick);
            // 
            // menu_Copy
            // 
            this.menu_Copy.Arrow = System.Drawing.Color.Black;
            this.menu_Copy.Back = System.Drawing.Color.White;
            this.menu_Copy.BackColor = System.Drawing.Color.White;
            this.menu_Copy.BackRadius = 5;
            this.menu_Copy.Base = System.Drawing.Color.Transparent;
            this.menu_Copy.CheckedImage = null;
            this.menu_Copy.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.menu_Copy.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.menu_Copy.Fore = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.menu_Copy.HoverFore = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.menu_Copy.ItemAnamorphosis = false;
            this.menu_Copy.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.menu_Copy.ItemBorderShow = false;
            this.menu_Copy.ItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.menu_Copy.ItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.menu_Copy.ItemRadius = 1;
            this.menu_Copy.ItemRadiusStyle = DSkin.Common.RoundStyle.None;
            this.menu_Copy.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.复制文件路径});
            this.menu_Copy.ItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.menu_Copy.Name = "menu_Copy";
            this.menu_Copy.RadiusStyle = DSkin.Common.RoundStyle.All;
            this.menu_Copy.ShowImageMargin = false;
            this.menu_Copy.Size = new System.Drawing.Size(128, 52);
            this.menu_Copy.SkinAllColor = false;
            this.menu_Copy.TitleAnamorphosis = false;
            this.menu_Copy.TitleColor = System.Drawing.Color.Transparent;
            this.menu_Copy.TitleRadius = 1;
            this.menu_Copy.TitleRadiusStyle = DSkin.Common.RoundStyle.None;
            // 
            // 复制文件路径
            // 
            this.复制文件路径.AutoSize = false;
            this.复制文件路径.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.复制文件路径.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.复制文件路径.Name = "复制文件路径";
            this.复制文件路径.Size = new System.Drawing.Size(127, 26);
            this.复制文件路径.Text = "复制文件路径";
            this.复制文件路径.Click += new System.EventHandler(this.复制文件路径_Click);
            // 
            // duiBaseControl1
            // 
            this.duiBaseControl1.AutoSize = false;
            this.duiBaseControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.duiBaseControl1.DesignModeCanMove = false;
            this.duiBaseControl1.DesignModeCanResize = false;
            this.duiBaseControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.duiBaseControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiBaseControl1.Location = new System.Drawing.Point(0, 0);
            this.duiBaseControl1.Name = "duiBaseControl1";
            this.duiBaseControl1.Size = new System.Drawing.Size(340, 4);
            this.duiBaseControl1.Virtualization = true;
            // 
            // ucButton_OK
            // 
            this.ucButton_OK.AdaptImage = true;
            this.ucButton_OK.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right;
            this.ucButton_OK.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.ucButton_OK.BaseColorDis = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.ucButton_OK.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.ucButton_OK.ButtonBorderColorDis = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.ucButton_OK.ButtonBorderPenHov = null;
            this.ucButton_OK.ButtonBorderWidth = 1;
            this.ucButton_OK.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.SH;
            this.ucButton_OK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucButton_OK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ucButton_OK.DisIcon = null;
            this.ucButton_OK.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucButton_OK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ucButton_OK.ForeColorDis = System.Drawing.Color.Empty;
            this.ucButton_OK.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.ucButton_OK.HoverIcon = null;
            this.ucButton_OK.HoverImage = null;
            this.ucButton_OK.HoverIsShowButtonBorder = true;
            this.ucButton_OK.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.ucButton_OK.HoverTextColor = System.Drawing.Color.Empty;
            this.ucButton_OK.Icon = null;
            this.ucButton_OK.IconLocationType = 1;
            this.ucButton_OK.IconPadding = 0;
            this.ucButton_OK.IconTopPadding = 5;
            this.ucButton_OK.IconToTextPadding = 0;
            this.ucButton_OK.IsAutoCreatButtonBorderPenNor = false;
            this.ucButton_OK.IsDrawText = false;
            this.ucButton_OK.IsIconLeftToRight = true;
            this.ucButton_OK.IsShowText = true;
            this.ucButton_OK.Location = new System.Drawing.Point(136, 260);
            this.ucButton_OK.Name = "ucButton_OK";
            this.ucButton_OK.NormalImage = null;
            this.ucButton_OK.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.ucButton_OK.PressedIcon = null;
            this.ucButton_OK.PressedImage = null;
            this.ucButton_OK.PressedTextColor = System.Drawing.Color.Empty;
            this.ucButton_OK.Radius = 8;
            this.ucButton_OK.ShowButtonBorder = true;
            this.ucButton_OK.Size = new System.Drawing.Size(60, 26);
            this.ucButton_OK.TabIndex = 0;
            this.ucButton_OK.Text = "确定";
            this.ucButton_OK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ucButton_OK.TextPadding = 0;
            this.ucButton_OK.Click += new System.EventHandler(this.ucButton_OK_Click);
            // 
            // FrmMessageBox3
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CanResize = false;
            this.CaptionColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.CaptionFont = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.CaptionHeight = 39;
            this.CaptionOffset = new System.Drawing.Point(13, 3);
            this.ClientSize = new System.Drawing.Size(340, 300);
            this.CloseBox.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_close1_sel;
            this.CloseBox.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_close1_nor;
            this.CloseBox.PressImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_close1_sel;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.pnl_Folder);
            this.Controls.Add(this.dSkinLabel1);
            this.Controls.Add(this.lb_htmmsg);
            this.Controls.Add(this.dSkinPictureBox2);
            this.Controls.Add(this.ucButton_OK);
            this.DoubleClickMaximized = false;
            this.DrawIcon = false;
            this.DUIControls.Add(this.duiBaseControl1);
            this.EnableAnimation = false;
            this.HaloColor = System.Drawing.Color.Transparent;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(440, 2356);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(340, 256);
            this.Name = "FrmMessageBox3";
            this.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(80)))), ((int)(((byte)(98)))), ((int)(((byte)(142)))));
            this.ShadowWidth = 30;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.ShowShadow = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FrmMessageBox3";
            this.menu_Copy.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
