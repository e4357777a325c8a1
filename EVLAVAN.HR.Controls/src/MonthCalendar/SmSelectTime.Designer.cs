namespace EVLAVAN.HR.Controls.MonthCalendar
{
    partial class SmSelectTime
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_endTime = new DSkin.Controls.DSkinBaseControl();
            this.txt_End = new DSkin.DirectUI.DuiTextBox();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.lb_msg = new DSkin.Controls.DSkinLabel();
            this.btn_select = new EVLAVAN.HR.Controls.SmButton();
            this.btn_startTime = new DSkin.Controls.DSkinBaseControl();
            this.txt_Begin = new DSkin.DirectUI.DuiTextBox();
            this.monthCalendar_Begin = new System.Windows.Forms.MonthCalendar();
            this.monthCalendar_End = new System.Windows.Forms.MonthCalendar();
            this.dSkinPanel1 = new System.Windows.Forms.Panel();
            this.ucButton_Clear = new EVLAVAN.HR.Controls.SmButton();
            this.dSkinPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_endTime
            // 
            this.btn_endTime.BackColor = System.Drawing.Color.White;
            this.btn_endTime.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.btn_endTime.DuiBackgroundRender.Radius = 8;
            this.btn_endTime.DuiBackgroundRender.RenderBorders = true;
            this.btn_endTime.DUIControls.Add(this.txt_End);
            this.btn_endTime.Location = new System.Drawing.Point(321, 7);
            this.btn_endTime.Name = "btn_endTime";
            this.btn_endTime.Size = new System.Drawing.Size(152, 26);
            this.btn_endTime.TabIndex = 144;
            this.btn_endTime.Text = "dSkinBaseControl1";
            // 
            // txt_End
            // 
            this.txt_End.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_End.AutoSize = false;
            this.txt_End.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_End.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            // 
            // txt_End.InnerScrollBar
            // 
            this.txt_End.InnerScrollBar.AutoSize = false;
            this.txt_End.InnerScrollBar.DesignModeCanSelect = false;
            this.txt_End.InnerScrollBar.Location = new System.Drawing.Point(135, 0);
            this.txt_End.InnerScrollBar.Name = "";
            this.txt_End.InnerScrollBar.ScrollBarPartitionWidth = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.txt_End.InnerScrollBar.Size = new System.Drawing.Size(10, 26);
            this.txt_End.InnerScrollBar.Visible = false;
            this.txt_End.Location = new System.Drawing.Point(5, 0);
            this.txt_End.Name = "txt_End";
            this.txt_End.ReadOnly = true;
            this.txt_End.Size = new System.Drawing.Size(145, 26);
            this.txt_End.Text = "dSkinTextBox2";
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.dSkinLabel2.Location = new System.Drawing.Point(259, 12);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(57, 18);
            this.dSkinLabel2.TabIndex = 143;
            this.dSkinLabel2.Text = "结束时间:";
            // 
            // lb_msg
            // 
            this.lb_msg.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_msg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.lb_msg.Location = new System.Drawing.Point(11, 12);
            this.lb_msg.Name = "lb_msg";
            this.lb_msg.Size = new System.Drawing.Size(57, 18);
            this.lb_msg.TabIndex = 142;
            this.lb_msg.Text = "开始时间";
            // 
            // btn_select
            // 
            this.btn_select.AdaptImage = true;
            this.btn_select.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_select.Borders.AllWidth = 0;
            this.btn_select.Borders.BottomWidth = 0;
            this.btn_select.Borders.LeftWidth = 0;
            this.btn_select.Borders.RightWidth = 0;
            this.btn_select.Borders.TopWidth = 0;
            this.btn_select.ButtonBorderColor = System.Drawing.Color.Transparent;
            this.btn_select.ButtonBorderWidth = 0;
            this.btn_select.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_select.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_select.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_select.ForeColor = System.Drawing.Color.White;
            this.btn_select.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(156)))), ((int)(((byte)(255)))));
            this.btn_select.HoverIcon = null;
            this.btn_select.HoverImage = null;
            this.btn_select.HoverIsShowButtonBorder = false;
            this.btn_select.HoverTextColor = System.Drawing.Color.Empty;
            this.btn_select.Icon = null;
            this.btn_select.IconLocationType = EVLAVAN.HR.Controls.SmButton.IconLocationEnumType.左侧;
            this.btn_select.IconPadding = 0;
            this.btn_select.IconTopPadding = 5;
            this.btn_select.IconToTextPadding = 0;
            this.btn_select.IsDrawText = false;
            this.btn_select.IsIconLeftToRight = true;
            this.btn_select.IsPureColor = true;
            this.btn_select.IsShowText = true;
            this.btn_select.Location = new System.Drawing.Point(416, 228);
            this.btn_select.Name = "btn_select";
            this.btn_select.NormalImage = null;
            this.btn_select.PressColor = System.Drawing.Color.Empty;
            this.btn_select.PressedIcon = null;
            this.btn_select.PressedImage = null;
            this.btn_select.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_select.Radius = 2;
            this.btn_select.ShowButtonBorder = false;
            this.btn_select.Size = new System.Drawing.Size(60, 26);
            this.btn_select.TabIndex = 145;
            this.btn_select.Text = "确定";
            this.btn_select.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_select.TextPadding = 0;
            this.btn_select.Click += new System.EventHandler(this.btn_select_Click);
            // 
            // btn_startTime
            // 
            this.btn_startTime.BackColor = System.Drawing.Color.White;
            this.btn_startTime.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.btn_startTime.DuiBackgroundRender.Radius = 8;
            this.btn_startTime.DuiBackgroundRender.RenderBorders = true;
            this.btn_startTime.DUIControls.Add(this.txt_Begin);
            this.btn_startTime.Location = new System.Drawing.Point(74, 7);
            this.btn_startTime.Name = "btn_startTime";
            this.btn_startTime.Size = new System.Drawing.Size(152, 26);
            this.btn_startTime.TabIndex = 146;
            this.btn_startTime.Text = "dSkinBaseControl1";
            // 
            // txt_Begin
            // 
            this.txt_Begin.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Begin.AutoSize = false;
            this.txt_Begin.Controls.Add(this.txt_Begin.InnerScrollBar);
            this.txt_Begin.Controls.Add(this.txt_End.InnerScrollBar);
            this.txt_Begin.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_Begin.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_Begin.Location = new System.Drawing.Point(5, 0);
            this.txt_Begin.Name = "txt_Begin";
            this.txt_Begin.ReadOnly = true;
            this.txt_Begin.Size = new System.Drawing.Size(145, 26);
            this.txt_Begin.Text = "dSkinTextBox2";
            // 
            // monthCalendar_Begin
            // 
            this.monthCalendar_Begin.Location = new System.Drawing.Point(9, 37);
            this.monthCalendar_Begin.MaxSelectionCount = 1;
            this.monthCalendar_Begin.Name = "monthCalendar_Begin";
            this.monthCalendar_Begin.ShowTodayCircle = false;
            this.monthCalendar_Begin.TabIndex = 147;
            this.monthCalendar_Begin.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar_Begin_DateSelected);
            // 
            // monthCalendar_End
            // 
            this.monthCalendar_End.Location = new System.Drawing.Point(257, 37);
            this.monthCalendar_End.MaxSelectionCount = 1;
            this.monthCalendar_End.Name = "monthCalendar_End";
            this.monthCalendar_End.ShowTodayCircle = false;
            this.monthCalendar_End.TabIndex = 148;
            this.monthCalendar_End.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar_End_DateSelected);
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dSkinPanel1.BackColor = System.Drawing.Color.White;
            this.dSkinPanel1.Controls.Add(this.ucButton_Clear);
            this.dSkinPanel1.Controls.Add(this.monthCalendar_Begin);
            this.dSkinPanel1.Controls.Add(this.monthCalendar_End);
            this.dSkinPanel1.Controls.Add(this.lb_msg);
            this.dSkinPanel1.Controls.Add(this.dSkinLabel2);
            this.dSkinPanel1.Controls.Add(this.btn_startTime);
            this.dSkinPanel1.Controls.Add(this.btn_endTime);
            this.dSkinPanel1.Controls.Add(this.btn_select);
            this.dSkinPanel1.Location = new System.Drawing.Point(0, 0);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.Size = new System.Drawing.Size(489, 267);
            this.dSkinPanel1.TabIndex = 149;
            this.dSkinPanel1.Text = "dSkinPanel1";
            // 
            // ucButton_Clear
            // 
            this.ucButton_Clear.AdaptImage = true;
            this.ucButton_Clear.BaseColor = System.Drawing.Color.White;
            this.ucButton_Clear.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.ucButton_Clear.ButtonBorderWidth = 1;
            this.ucButton_Clear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucButton_Clear.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ucButton_Clear.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucButton_Clear.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(153)))), ((int)(((byte)(170)))));
            this.ucButton_Clear.HoverColor = System.Drawing.Color.White;
            this.ucButton_Clear.HoverIcon = null;
            this.ucButton_Clear.HoverImage = null;
            this.ucButton_Clear.HoverIsShowButtonBorder = true;
            this.ucButton_Clear.HoverTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(156)))), ((int)(((byte)(255)))));
            this.ucButton_Clear.Icon = null;
            this.ucButton_Clear.IconLocationType = EVLAVAN.HR.Controls.SmButton.IconLocationEnumType.左侧;
            this.ucButton_Clear.IconPadding = 0;
            this.ucButton_Clear.IconTopPadding = 5;
            this.ucButton_Clear.IconToTextPadding = 0;
            this.ucButton_Clear.IsDrawText = false;
            this.ucButton_Clear.IsIconLeftToRight = true;
            this.ucButton_Clear.IsPureColor = true;
            this.ucButton_Clear.IsShowText = true;
            this.ucButton_Clear.Location = new System.Drawing.Point(340, 228);
            this.ucButton_Clear.Name = "ucButton_Clear";
            this.ucButton_Clear.NormalImage = null;
            this.ucButton_Clear.PressColor = System.Drawing.Color.White;
            this.ucButton_Clear.PressedIcon = null;
            this.ucButton_Clear.PressedImage = null;
            this.ucButton_Clear.PressedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(156)))), ((int)(((byte)(255)))));
            this.ucButton_Clear.Radius = 2;
            this.ucButton_Clear.ShowButtonBorder = true;
            this.ucButton_Clear.Size = new System.Drawing.Size(60, 26);
            this.ucButton_Clear.TabIndex = 149;
            this.ucButton_Clear.Text = "清除";
            this.ucButton_Clear.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ucButton_Clear.TextPadding = 0;
            this.ucButton_Clear.Click += new System.EventHandler(this.ucButton_Clear_Click);
            // 
            // SmSelectTime
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.dSkinPanel1);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 3, 3);
            this.Name = "SmSelectTime";
            this.Size = new System.Drawing.Size(489, 267);
            this.dSkinPanel1.ResumeLayout(false);
            this.dSkinPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DSkin.Controls.DSkinBaseControl btn_endTime;
        private DSkin.Controls.DSkinLabel dSkinLabel2;
        public DSkin.Controls.DSkinLabel lb_msg;
        private SmButton btn_select;
        private DSkin.Controls.DSkinBaseControl btn_startTime;
        private System.Windows.Forms.MonthCalendar monthCalendar_Begin;
        private System.Windows.Forms.MonthCalendar monthCalendar_End;
        private System.Windows.Forms.Panel dSkinPanel1;
        private DSkin.DirectUI.DuiTextBox txt_Begin;
        private DSkin.DirectUI.DuiTextBox txt_End;
        private SmButton ucButton_Clear;
    }
}
