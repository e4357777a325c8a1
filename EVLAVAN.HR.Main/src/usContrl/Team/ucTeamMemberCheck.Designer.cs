namespace EVLAVAN.HR.Main.usContrl.Team
{
    partial class ucTeamMemberCheck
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
            this.cb_check = new DSkin.DirectUI.DuiCheckBox();
            this.pic_head = new DSkin.DirectUI.DuiPictureBox();
            this.lb_title = new DSkin.DirectUI.DuiHtmlLabel();
            this.SuspendLayout();
            // 
            // cb_check
            // 
            this.cb_check.Borders.BottomColor = System.Drawing.Color.Transparent;
            this.cb_check.Borders.LeftColor = System.Drawing.Color.Transparent;
            this.cb_check.Borders.RightColor = System.Drawing.Color.Transparent;
            this.cb_check.Borders.TopColor = System.Drawing.Color.Transparent;
            this.cb_check.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cb_check.Checked = false;
            this.cb_check.CheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            this.cb_check.CheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            this.cb_check.CheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            this.cb_check.CheckFlagColor = System.Drawing.Color.White;
            this.cb_check.CheckFlagColorDisabled = System.Drawing.Color.Transparent;
            this.cb_check.CheckRectBackColorDisabled = System.Drawing.Color.Transparent;
            this.cb_check.CheckRectBackColorHighLight = System.Drawing.Color.Transparent;
            this.cb_check.CheckRectBackColorNormal = System.Drawing.Color.Transparent;
            this.cb_check.CheckRectBackColorPressed = System.Drawing.Color.Transparent;
            this.cb_check.CheckRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.cb_check.CheckRectColorDisabled = System.Drawing.Color.Transparent;
            this.cb_check.CheckRectWidth = 16;
            this.cb_check.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.cb_check.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_check.DesignModeCanResize = false;
            this.cb_check.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cb_check.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.cb_check.InnerPaddingWidth = 0;
            this.cb_check.InnerRectInflate = 3;
            this.cb_check.Location = new System.Drawing.Point(0, 0);
            this.cb_check.Name = "cb_check";
            this.cb_check.Size = new System.Drawing.Size(19, 16);
            this.cb_check.SpaceBetweenCheckMarkAndText = 3;
            this.cb_check.TabIndex = 184;
            this.cb_check.TextColorDisabled = System.Drawing.Color.Gray;
            this.cb_check.UncheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_hov;
            this.cb_check.UncheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_nor;
            this.cb_check.UncheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_hov;
            this.cb_check.CheckStateChanged += new System.EventHandler(this.cb_check_CheckStateChanged);
            // 
            // pic_head
            // 
            this.pic_head.AutoSize = false;
            this.pic_head.BackgroundRender.BorderColor = System.Drawing.Color.Transparent;
            this.pic_head.BackgroundRender.RenderBorders = true;
            this.pic_head.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_head.Images = null;
            this.pic_head.Location = new System.Drawing.Point(0, 0);
            this.pic_head.Name = "pic_head";
            this.pic_head.Size = new System.Drawing.Size(20, 20);
            this.pic_head.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_head.SizeChanged += new System.EventHandler(this.pic_head_SizeChanged);
            // 
            // lb_title
            // 
            this.lb_title.BaseStylesheet = null;
            this.lb_title.CanFocus = true;
            this.lb_title.DesignModeCanResize = false;
            this.lb_title.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lb_title.Location = new System.Drawing.Point(0, 0);
            this.lb_title.Name = "lb_title";
            this.lb_title.Size = new System.Drawing.Size(1, 1);
            this.lb_title.Text = null;
            this.lb_title.SizeChanged += new System.EventHandler(this.lb_title_SizeChanged);
            // 
            // ucTeamMemberCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.DUIControls.Add(this.cb_check);
            this.DUIControls.Add(this.pic_head);
            this.DUIControls.Add(this.lb_title);
            this.Name = "ucTeamMemberCheck";
            this.Size = new System.Drawing.Size(100, 30);
            this.ResumeLayout(false);

        }

        #endregion
        private DSkin.DirectUI.DuiCheckBox cb_check;
        private DSkin.DirectUI.DuiPictureBox pic_head;
        private DSkin.DirectUI.DuiHtmlLabel lb_title;
    }
}
