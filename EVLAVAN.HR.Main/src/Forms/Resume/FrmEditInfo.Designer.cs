namespace EVLAVAN.HR.Main.Forms.Resume
{
    partial class FrmEditInfo
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DSkin.Controls.DSkinLabel lb_selectResume;
        private EVLAVAN.HR.Controls.SmButton btn_sure;
        private DSkin.Controls.DSkinPanel pnl_content;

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

            if (disposing && listBox_Email != null)
            {
                listBox_Email.Dispose();
                listBox_Email = null;
            }

            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEditInfo));
            this.lb_selectResume = new DSkin.Controls.DSkinLabel();
            this.pnl_content = new DSkin.Controls.DSkinPanel();
            this.lbMsg = new DSkin.Controls.DSkinLabel();
            this.base_Email = new EVLAVAN.HR.Main.usContrl.Common.ucBaseControl();
            this.txt_name = new DSkin.DirectUI.DuiTextBox();
            this.btn_sure = new EVLAVAN.HR.Controls.SmButton();
            this.pnl_content.SuspendLayout();
            this.SuspendLayout();
            //
            // lb_selectResume
            //
            this.lb_selectResume.AutoSize = false;
            this.lb_selectResume.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_selectResume.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_selectResume.ForeColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.lb_selectResume.Location = new System.Drawing.Point(21, 78);
            this.lb_selectResume.Name = "lb_selectResume";
            this.lb_selectResume.Size = new System.Drawing.Size(79, 16);
            this.lb_selectResume.TabIndex = 68;
            this.lb_selectResume.Text = "选择简历";
            this.lb_selectResume.Click += new System.EventHandler(this.lb_selectResume_Click);
            this.lb_selectResume.MouseEnter += new System.EventHandler(this.lb_selectResume_MouseEnter);
            this.lb_selectResume.MouseLeave += new System.EventHandler(this.lb_selectResume_MouseLeave);
            //
            // pnl_content
            //
            this.pnl_content.BackColor = System.Drawing.Color.Transparent;
            this.pnl_content.Controls.Add(this.lbMsg);
            this.pnl_content.Controls.Add(this.base_Email);
            this.pnl_content.Controls.Add(this.btn_sure);
            this.pnl_content.Controls.Add(this.lb_selectResume);
            this.pnl_content.Location = new System.Drawing.Point(0, 1);
            this.pnl_content.Name = "pnl_content";
            this.pnl_content.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_content.RightBottom")));
            this.pnl_content.Size = new System.Drawing.Size(340, 108);
            this.pnl_content.TabIndex = 70;
            this.pnl_content.Text = "dSkinPanel2";
            //
            // lbMsg
            //
            this.lbMsg.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbMsg.ForeColor = System.Drawing.Color.Red;
            this.lbMsg.Location = new System.Drawing.Point(22, 54);
            this.lbMsg.Name = "lbMsg";
            this.lbMsg.Size = new System.Drawing.Size(41, 18);
            this.lbMsg.TabIndex = 71;
            this.lbMsg.Text = "lbMsg";
            this.lbMsg.Visible = false;
            //
            // base_Email
            //
            this.base_Email.Borders.AllColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.base_Email.Borders.BottomColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.base_Email.Borders.LeftColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.base_Email.Borders.RightColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.base_Email.Borders.TopColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.base_Email.DUIControls.Add(this.txt_name);
            this.base_Email.Location = new System.Drawing.Point(20, 20);
            this.base_Email.Name = "base_Email";
            this.base_Email.Size = new System.Drawing.Size(300, 26);
            this.base_Email.TabIndex = 70;
            this.base_Email.Text = "baseControl1";
            //
            // txt_name
            //
            this.txt_name.AutoSize = false;
            this.txt_name.Controls.Add(this.txt_name.InnerScrollBar);
            this.txt_name.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_name.DesignModeCanMove = false;
            this.txt_name.DesignModeCanResize = false;
            this.txt_name.Dock = System.Windows.Forms.DockStyle.Top;
            this.txt_name.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_name.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.txt_name.Location = new System.Drawing.Point(10, 0);
            this.txt_name.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.txt_name.Name = "txt_name";
            this.txt_name.Size = new System.Drawing.Size(290, 26);
            this.txt_name.TextChanged += new System.EventHandler(this.txt_name_TextChanged);
            //
            // btn_sure
            //
            this.btn_sure.AdaptImage = true;
            this.btn_sure.BaseColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_sure.Borders.AllWidth = 0;
            this.btn_sure.Borders.BottomWidth = 0;
            this.btn_sure.Borders.LeftWidth = 0;
            this.btn_sure.Borders.RightWidth = 0;
            this.btn_sure.Borders.TopWidth = 0;
            this.btn_sure.ButtonBorderColor = System.Drawing.Color.Transparent;
            this.btn_sure.ButtonBorderWidth = 0;
            this.btn_sure.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_sure.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_sure.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_sure.ForeColor = System.Drawing.Color.White;
            this.btn_sure.HoverColor = System.Drawing.Color.FromArgb(102, 156, 255);
            this.btn_sure.HoverIcon = null;
            this.btn_sure.HoverImage = null;
            this.btn_sure.HoverIsShowButtonBorder = false;
            this.btn_sure.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_sure.HoverTextColor = System.Drawing.Color.Empty;
            this.btn_sure.Icon = null;
            this.btn_sure.IconLocationType = 1;
            this.btn_sure.IconPadding = 0;
            this.btn_sure.IconTopPadding = 5;
            this.btn_sure.IconToTextPadding = 0;
            this.btn_sure.IsDrawText = false;
            this.btn_sure.IsIconLeftToRight = true;
            this.btn_sure.IsPureColor = true;
            this.btn_sure.IsShowText = true;
            this.btn_sure.Location = new System.Drawing.Point(260, 70);
            this.btn_sure.Name = "btn_sure";
            this.btn_sure.NormalImage = null;
            this.btn_sure.PressColor = System.Drawing.Color.Empty;
            this.btn_sure.PressedIcon = null;
            this.btn_sure.PressedImage = null;
            this.btn_sure.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_sure.Radius = 4;
            this.btn_sure.ShowButtonBorder = false;
            this.btn_sure.Size = new System.Drawing.Size(60, 26);
            this.btn_sure.TabIndex = 69;
            this.btn_sure.Text = "确定";
            this.btn_sure.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_sure.TextPadding = 0;
            this.btn_sure.Click += new System.EventHandler(this.btn_sure_Click);
            //
            // FrmEditInfo
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.CanResize = false;
            this.ClientSize = new System.Drawing.Size(340, 108);
            this.Controls.Add(this.pnl_content);
            this.DoubleClickMaximized = false;
            this.EnableAnimation = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmEditInfo";
            this.ShadowColor = System.Drawing.Color.FromArgb(237, 237, 237);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.ShowShadow = true;
            this.ShowSystemButtons = false;
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmEditInfo_Load);
            this.pnl_content.ResumeLayout(false);
            this.pnl_content.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private EVLAVAN.HR.Main.usContrl.Common.ucBaseControl base_Email;
        private DSkin.DirectUI.DuiTextBox txt_name;
        private DSkin.Controls.DSkinLabel lbMsg;
    }
}
