namespace EVLAVAN.HR.Main.Template.RecruitManagement.GirdListRow
{
    partial class Interview_SetTime
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.dui_pb_file = new DSkin.DirectUI.DuiPictureBox();
            this.duilb_time = new DSkin.DirectUI.DuiLabel();
            this.duicbox_SetTime = new DSkin.DirectUI.DuiComboBox();
            this.dui_settime = new DSkin.DirectUI.DuiLabel();
            ((System.ComponentModel.ISupportInitialize)(this.duicbox_SetTime.InnerListBox)).BeginInit();
            this.dui_settime.SuspendLayout();
            this.SuspendLayout();
            // dui_pb_file
            this.dui_pb_file.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dui_pb_file.AutoSize = false;
            this.dui_pb_file.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_rightclickmenu_edit;
            this.dui_pb_file.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.dui_pb_file.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dui_pb_file.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dui_pb_file.Images = null;
            this.dui_pb_file.Location = new System.Drawing.Point(0, 0);
            this.dui_pb_file.Name = "dui_pb_file";
            this.dui_pb_file.Size = new System.Drawing.Size(16, 16);
            this.dui_pb_file.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.dui_pb_file.Virtualization = true;
            // duilb_time
            this.duilb_time.DesignModeCanMove = false;
            this.duilb_time.DesignModeCanResize = false;
            this.duilb_time.Dock = System.Windows.Forms.DockStyle.Fill;
            this.duilb_time.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duilb_time.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.duilb_time.Location = new System.Drawing.Point(0, 0);
            this.duilb_time.Name = "duilb_time";
            this.duilb_time.Size = new System.Drawing.Size(90, 18);
            this.duilb_time.Text = "lbl";
            this.duilb_time.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.duilb_time.Virtualization = true;
            // duicbox_SetTime
            this.duicbox_SetTime.AdaptImage = false;
            this.duicbox_SetTime.BaseColor = System.Drawing.Color.Transparent;
            this.duicbox_SetTime.ButtonBorderColor = System.Drawing.Color.Transparent;
            this.duicbox_SetTime.Controls.Add(this.dui_settime);
            this.duicbox_SetTime.DesignModeCanMove = false;
            this.duicbox_SetTime.DesignModeCanResize = false;
            this.duicbox_SetTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.duicbox_SetTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duicbox_SetTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.duicbox_SetTime.HoverColor = System.Drawing.Color.Empty;
            this.duicbox_SetTime.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.duicbox_SetTime.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.duicbox_SetTime.InnerListBox.Name = "";
            this.duicbox_SetTime.InnerListBox.ScrollBarWidth = 12;
            this.duicbox_SetTime.InnerListBox.TabIndex = 0;
            this.duicbox_SetTime.InnerListBox.Value = 0D;
            this.duicbox_SetTime.IsDrawText = false;
            this.duicbox_SetTime.IsPureColor = true;
            this.duicbox_SetTime.Location = new System.Drawing.Point(0, 0);
            this.duicbox_SetTime.Name = "dui_cbox_interviewtime";
            this.duicbox_SetTime.PressColor = System.Drawing.Color.Empty;
            this.duicbox_SetTime.ShowArrow = false;
            this.duicbox_SetTime.Size = new System.Drawing.Size(90, 18);
            this.duicbox_SetTime.Text = "";
           
            this.duicbox_SetTime.TextInnerPadding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.duicbox_SetTime.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
            this.duicbox_SetTime.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.duicbox_SetTime.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.duicbox_SetTime.ToolStripDropDown.Name = "";
            this.duicbox_SetTime.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.duicbox_SetTime.ToolStripDropDown.Resizable = false;
            this.duicbox_SetTime.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            this.duicbox_SetTime.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.duicbox_SetTime.ToolStripDropDown.Size = new System.Drawing.Size(18, 18);
            this.duicbox_SetTime.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.MiddleBottom;
            this.duicbox_SetTime.Virtualization = true;
            // dui_settime
            this.dui_settime.AutoSize = true;
            this.dui_settime.Controls.Add(this.dui_pb_file);
            this.dui_settime.DesignModeCanResize = false;
            this.dui_settime.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dui_settime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.dui_settime.Location = new System.Drawing.Point(0, 0);
            this.dui_settime.Name = "dui_settime";
            this.dui_settime.Size = new System.Drawing.Size(54, 18);
            this.dui_settime.Text = "";
            this.dui_settime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dui_settime.TextInnerPadding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.dui_settime.Virtualization = true;
            // Interview_SetTime
            this.Controls.Add(this.duilb_time);
            this.Controls.Add(this.duicbox_SetTime);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.DesignModeCanMove = false;
            this.DesignModeCanResize = false;
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Size = new System.Drawing.Size(90, 18);
            this.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.Interview_SetTime_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.Interview_SetTime_MouseLeave);
            this.ValueChanged += new System.EventHandler(this.Interview_SetTime_ValueChanged);

            this.TextChanged += new System.EventHandler(this.Interview_SetTime_TextChanged);
            this.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.Interview_SetTime_MouseClick);
            this.SizeChanged += new System.EventHandler(Interview_SetTime_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.duicbox_SetTime.InnerListBox)).EndInit();
            this.dui_settime.ResumeLayout();
            this.ResumeLayout();

        }

        #endregion

        private DSkin.DirectUI.DuiPictureBox dui_pb_file;
        private DSkin.DirectUI.DuiLabel duilb_time;
        private DSkin.DirectUI.DuiComboBox duicbox_SetTime;
        private DSkin.DirectUI.DuiLabel dui_settime;
    }
}
