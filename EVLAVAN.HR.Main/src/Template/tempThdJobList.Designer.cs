namespace EVLAVAN.HR.Main.Template
{
    partial class tempThdJobList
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
            this.duiLabel_Position = new DSkin.DirectUI.DuiLabel();
            this.rb_check = new DSkin.DirectUI.DuiRadioButton();
            this.duiLabel_ID = new DSkin.DirectUI.DuiLabel();
            this.duiLabel_Company = new DSkin.DirectUI.DuiLabel();
            this.duiSelected = new DSkin.DirectUI.DuiBaseControl();

            this.duiLabel_Position.AutoEllipsis = true;
            this.duiLabel_Position.Borders.AllWidth = 0;
            this.duiLabel_Position.Borders.BottomWidth = 0;
            this.duiLabel_Position.Borders.LeftWidth = 0;
            this.duiLabel_Position.Borders.RightWidth = 0;
            this.duiLabel_Position.Borders.TopWidth = 0;
            this.duiLabel_Position.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel_Position.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.duiLabel_Position.IsMoveParentPaint = false;
            this.duiLabel_Position.Location = new System.Drawing.Point(33, 12);
            this.duiLabel_Position.Name = "duiLabel_Position";
            this.duiLabel_Position.Size = new System.Drawing.Size(104, 18);
            this.duiLabel_Position.Tag = "group";
            this.duiLabel_Position.Text = "产品设计经理";
            this.duiLabel_Position.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;



            //
            // rb_check
            //
            this.rb_check.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rb_check.Checked = false;
            this.rb_check.CheckedHover = EVLAVAN.HR.Main.Properties.Resources.pic_radio_sel;
            this.rb_check.CheckedNormal = EVLAVAN.HR.Main.Properties.Resources.pic_radio_sel;
            this.rb_check.CheckedPressed = EVLAVAN.HR.Main.Properties.Resources.pic_radio_sel;
            this.rb_check.CheckFlagColor = System.Drawing.Color.FromArgb(93, 151, 2);
            this.rb_check.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.rb_check.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.rb_check.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(246, 239, 219);
            this.rb_check.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(246, 239, 219);
            this.rb_check.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(239, 226, 188);
            this.rb_check.CheckRectColor = System.Drawing.Color.DodgerBlue;
            this.rb_check.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.rb_check.CheckRectWidth = 14;
            this.rb_check.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.rb_check.DesignModeCanResize = false;
            this.rb_check.Font = new System.Drawing.Font("微软中黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rb_check.InnerPaddingWidth = 2;
            this.rb_check.InnerRectInflate = 4;
            this.rb_check.Location = new System.Drawing.Point(12, 12);
            this.rb_check.Name = "rb_check";
            this.rb_check.Size = new System.Drawing.Size(21, 18);
            this.rb_check.SpaceBetweenCheckMarkAndText = 3;
            this.rb_check.TextColorDisabled = System.Drawing.Color.Gray;
            this.rb_check.UncheckedHover = EVLAVAN.HR.Main.Properties.Resources.pic_radio_hov;
            this.rb_check.UncheckedNormal = EVLAVAN.HR.Main.Properties.Resources.pic_radio_nor;
            this.rb_check.UncheckedPressed = EVLAVAN.HR.Main.Properties.Resources.pic_radio_hov;
            this.rb_check.CheckStateChanged += new System.EventHandler(this.cb_Check_CheckStateChanged);

            this.duiLabel_ID.AutoSize = true;
            this.duiLabel_ID.DesignModeCanResize = false;
            this.duiLabel_ID.Font = new System.Drawing.Font("微软中黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiLabel_ID.ForeColor = System.Drawing.Color.Black;
            this.duiLabel_ID.Location = new System.Drawing.Point(339, 50);
            this.duiLabel_ID.Name = "duiLabel_ID";
            this.duiLabel_ID.Size = new System.Drawing.Size(17, 14);
            this.duiLabel_ID.Text = "ID";
            this.duiLabel_ID.Virtualization = true;
            this.duiLabel_ID.Visible = false;

            this.duiLabel_Company.AutoEllipsis = true;
            this.duiLabel_Company.Borders.AllWidth = 0;
            this.duiLabel_Company.Borders.BottomWidth = 0;
            this.duiLabel_Company.Borders.LeftWidth = 0;
            this.duiLabel_Company.Borders.RightWidth = 0;
            this.duiLabel_Company.Borders.TopWidth = 0;
            this.duiLabel_Company.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel_Company.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.duiLabel_Company.IsMoveParentPaint = false;
            this.duiLabel_Company.Location = new System.Drawing.Point(159, 12);
            this.duiLabel_Company.Name = "duiLabel_Company";
            this.duiLabel_Company.Size = new System.Drawing.Size(125, 18);
            this.duiLabel_Company.Tag = "company";
            this.duiLabel_Company.Text = "广州王牌科技股份有限公司";
            this.duiLabel_Company.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.duiSelected.AutoSize = false;
            this.duiSelected.BackColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.duiSelected.Font = new System.Drawing.Font("微软中黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiSelected.Location = new System.Drawing.Point(0, 0);
            this.duiSelected.Name = "duiSelected";
            this.duiSelected.Size = new System.Drawing.Size(4, 78);
            this.duiSelected.Visible = false;

            this.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundRender.BorderColor = System.Drawing.Color.FromArgb(228, 228, 228);
            this.Borders.AllWidth = 0;
            this.Borders.BottomColor = System.Drawing.Color.FromArgb(228, 228, 228);
            this.Borders.BottomWidth = 0;
            this.Borders.LeftWidth = 0;
            this.Borders.RightWidth = 0;
            this.Borders.TopWidth = 0;
            this.Controls.Add(this.duiLabel_ID);
            this.Controls.Add(this.rb_check);
            this.Controls.Add(this.duiLabel_Position);
            this.Controls.Add(this.duiLabel_Company);
            this.Controls.Add(this.duiSelected);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.Size = new System.Drawing.Size(298, 40);
            this.Text = "ThdJobsList";
            this.IsSelectedChanged += new System.EventHandler(this.tempResumesList_IsSelectedChanged);
            this.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.tempResumesList_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.tempResumesList_MouseLeave);
            this.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.tempResumesList_MouseClick);

        }

        #endregion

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

        public DSkin.DirectUI.DuiRadioButton rb_check;
        DSkin.DirectUI.DuiLabel duiLabel_Position;
        DSkin.DirectUI.DuiLabel duiLabel_Company;
        DSkin.DirectUI.DuiBaseControl duiSelected;
        internal DSkin.DirectUI.DuiLabel duiLabel_ID;
    }
}
