namespace EVLAVAN.HR.Main.usContrl.RecruitManagement
{
    partial class ucInterviewerDropDownList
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucInterviewerDropDownList));
            this.pnl_content = new DSkin.Controls.DSkinPanel();
            this.pb_no_data = new DSkin.Controls.DSkinPictureBox();
            this.ListBox_mailBox = new DSkin.Controls.DSkinListBox();
            this.lb_select_info = new DSkin.Controls.DSkinLabel();
            this.duiLabel1 = new DSkin.DirectUI.DuiLabel();
            this.dui_select_count = new DSkin.DirectUI.DuiLabel();
            this.duiLabel3 = new DSkin.DirectUI.DuiLabel();
            this.baseCtrl = new DSkin.Controls.DSkinBaseControl();
            this.dui_btn_Clearup = new DSkin.DirectUI.DuiButton();
            this.txt_search = new DSkin.Controls.DSkinTextBox();
            this.dui_pic_search = new DSkin.DirectUI.DuiPictureBox();
            this.btn_interview = new EVLAVAN.HR.Controls.SmButton();
            this.pnl_content.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListBox_mailBox)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_content
            // 
            this.pnl_content.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_content.BackColor = System.Drawing.Color.Transparent;
            this.pnl_content.Borders.TopColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.pnl_content.Controls.Add(this.pb_no_data);
            this.pnl_content.Controls.Add(this.ListBox_mailBox);
            this.pnl_content.Location = new System.Drawing.Point(1, 69);
            this.pnl_content.Name = "pnl_content";
            this.pnl_content.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_content.RightBottom")));
            this.pnl_content.Size = new System.Drawing.Size(218, 143);
            this.pnl_content.TabIndex = 87;
            this.pnl_content.Text = "dSkinPanel1";
            this.pnl_content.MouseEnter += new System.EventHandler(this.pnl_content_MouseEnter);
            // 
            // pb_no_data
            // 
            this.pb_no_data.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_search_city;
            this.pb_no_data.Image = null;
            this.pb_no_data.Images = null;
            this.pb_no_data.Location = new System.Drawing.Point(87, 21);
            this.pb_no_data.Name = "pb_no_data";
            this.pb_no_data.Size = new System.Drawing.Size(44, 97);
            this.pb_no_data.TabIndex = 1;
            this.pb_no_data.Text = "dSkinPictureBox1";
            // 
            // ListBox_mailBox
            // 
            this.ListBox_mailBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ListBox_mailBox.AutoFocus = true;
            this.ListBox_mailBox.BackColor = System.Drawing.Color.Transparent;
            this.ListBox_mailBox.Location = new System.Drawing.Point(0, 1);
            this.ListBox_mailBox.Name = "ListBox_mailBox";
            this.ListBox_mailBox.ScrollBarWidth = 12;
            this.ListBox_mailBox.SelectionMode = DSkin.Controls.SelectionModes.Radio;
            this.ListBox_mailBox.Size = new System.Drawing.Size(218, 139);
            this.ListBox_mailBox.TabIndex = 0;
            this.ListBox_mailBox.Text = "dSkinListBox1";
            this.ListBox_mailBox.Value = 0D;
            this.ListBox_mailBox.MouseEnter += new System.EventHandler(this.ListBox_mailBox_MouseEnter);
            // 
            // lb_select_info
            // 
            this.lb_select_info.AutoSize = false;
            this.lb_select_info.DUIControls.Add(this.duiLabel1);
            this.lb_select_info.DUIControls.Add(this.dui_select_count);
            this.lb_select_info.DUIControls.Add(this.duiLabel3);
            this.lb_select_info.Location = new System.Drawing.Point(10, 16);
            this.lb_select_info.Name = "lb_select_info";
            this.lb_select_info.Size = new System.Drawing.Size(101, 17);
            this.lb_select_info.TabIndex = 142;
            this.lb_select_info.Visible = false;
            // 
            // duiLabel1
            // 
            this.duiLabel1.AutoSize = true;
            this.duiLabel1.DesignModeCanResize = false;
            this.duiLabel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel1.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.duiLabel1.Location = new System.Drawing.Point(0, 0);
            this.duiLabel1.Name = "duiLabel1";
            this.duiLabel1.Size = new System.Drawing.Size(42, 18);
            this.duiLabel1.Text = "已选择";
            // 
            // dui_select_count
            // 
            this.dui_select_count.AutoSize = true;
            this.dui_select_count.DesignModeCanResize = false;
            this.dui_select_count.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dui_select_count.ForeColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.dui_select_count.Location = new System.Drawing.Point(40, 0);
            this.dui_select_count.Name = "dui_select_count";
            this.dui_select_count.Size = new System.Drawing.Size(12, 18);
            this.dui_select_count.Text = "0";
            // 
            // duiLabel3
            // 
            this.duiLabel3.AutoSize = true;
            this.duiLabel3.DesignModeCanResize = false;
            this.duiLabel3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel3.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.duiLabel3.Location = new System.Drawing.Point(56, 0);
            this.duiLabel3.Name = "duiLabel3";
            this.duiLabel3.Size = new System.Drawing.Size(17, 18);
            this.duiLabel3.Text = "人";
            // 
            // baseCtrl
            // 
            this.baseCtrl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.baseCtrl.Borders.BottomColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.baseCtrl.Borders.LeftColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.baseCtrl.Borders.RightColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.baseCtrl.Borders.TopColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.baseCtrl.DUIControls.Add(this.dui_btn_Clearup);
            this.baseCtrl.ForeColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.baseCtrl.Location = new System.Drawing.Point(10, 37);
            this.baseCtrl.Name = "baseCtrl";
            this.baseCtrl.Size = new System.Drawing.Size(200, 26);
            this.baseCtrl.TabIndex = 143;
            this.baseCtrl.Text = "dSkinBaseControl1";
            this.baseCtrl.MouseEnter += new System.EventHandler(this.baseCtrl_MouseEnter);
            this.baseCtrl.MouseLeave += new System.EventHandler(this.baseCtrl_MouseLeave);
            // 
            // dui_btn_Clearup
            // 
            this.dui_btn_Clearup.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.dui_btn_Clearup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dui_btn_Clearup.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dui_btn_Clearup.HoverColor = System.Drawing.Color.Empty;
            this.dui_btn_Clearup.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_clean_up_sel;
            this.dui_btn_Clearup.Location = new System.Drawing.Point(184, 5);
            this.dui_btn_Clearup.Name = "dui_btn_Clearup";
            this.dui_btn_Clearup.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_clean_up_nor;
            this.dui_btn_Clearup.PressColor = System.Drawing.Color.Empty;
            this.dui_btn_Clearup.PressedImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_clean_up_sel;
            this.dui_btn_Clearup.Size = new System.Drawing.Size(14, 14);
            this.dui_btn_Clearup.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dui_btn_Clearup.Visible = false;
            this.dui_btn_Clearup.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.dui_btn_Clearup_MouseClick);
            // 
            // txt_search
            // 
            this.txt_search.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_search.BackColor = System.Drawing.Color.White;
            this.txt_search.BitmapCache = false;
            this.txt_search.BorderColor = System.Drawing.Color.Transparent;
            this.txt_search.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_search.DUIControls.Add(this.dui_pic_search);
            this.txt_search.FocusedBorderColor = System.Drawing.Color.Transparent;
            this.txt_search.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_search.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.txt_search.HoverBorderColor = System.Drawing.Color.Transparent;
            this.txt_search.Location = new System.Drawing.Point(21, 42);
            this.txt_search.MaxLength = 1000;
            this.txt_search.Name = "txt_search";
            this.txt_search.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_search.Size = new System.Drawing.Size(170, 16);
            this.txt_search.TabIndex = 144;
            this.txt_search.TransparencyKey = System.Drawing.Color.Empty;
            this.txt_search.WaterColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.txt_search.WaterFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_search.WaterText = "搜索";
            this.txt_search.WaterTextOffset = new System.Drawing.Point(16, -1);
            this.txt_search.TextChanged += new System.EventHandler(this.txt_search_TextChanged);
            this.txt_search.MouseEnter += new System.EventHandler(this.baseCtrl_MouseEnter);
            this.txt_search.MouseLeave += new System.EventHandler(this.baseCtrl_MouseLeave);
            // 
            // dui_pic_search
            // 
            this.dui_pic_search.AutoSize = false;
            this.dui_pic_search.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_search3;
            this.dui_pic_search.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dui_pic_search.Images = null;
            this.dui_pic_search.Location = new System.Drawing.Point(0, 1);
            this.dui_pic_search.Name = "dui_pic_search";
            this.dui_pic_search.Size = new System.Drawing.Size(14, 14);
            this.dui_pic_search.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            // 
            // btn_interview
            // 
            this.btn_interview.AdaptImage = true;
            this.btn_interview.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_interview.BaseColor = System.Drawing.Color.White;
            this.btn_interview.Borders.AllWidth = 0;
            this.btn_interview.Borders.BottomWidth = 0;
            this.btn_interview.Borders.LeftWidth = 0;
            this.btn_interview.Borders.RightWidth = 0;
            this.btn_interview.Borders.TopWidth = 0;
            this.btn_interview.ButtonBorderColor = System.Drawing.Color.Transparent;
            this.btn_interview.ButtonBorderWidth = 0;
            this.btn_interview.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_interview.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_interview.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_interview.DuiBackgroundRender.BorderType = DSkin.DirectUI.BorderTypes.Normal;
            this.btn_interview.DuiBackgroundRender.Radius = 4;
            this.btn_interview.DuiBackgroundRender.RenderBorders = true;
            this.btn_interview.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_interview.ForeColor = System.Drawing.Color.FromArgb(254, 76, 137, 251);
            this.btn_interview.HoverColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_interview.HoverIcon = null;
            this.btn_interview.HoverImage = null;
            this.btn_interview.HoverIsShowButtonBorder = false;
            this.btn_interview.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_interview.HoverTextColor = System.Drawing.Color.White;
            this.btn_interview.Icon = null;
            this.btn_interview.IconLocationType = 1;
            this.btn_interview.IconPadding = 0;
            this.btn_interview.IconTopPadding = 5;
            this.btn_interview.IconToTextPadding = 0;
            this.btn_interview.IsDrawText = false;
            this.btn_interview.IsIconLeftToRight = true;
            this.btn_interview.IsPureColor = true;
            this.btn_interview.IsShowText = true;
            this.btn_interview.Location = new System.Drawing.Point(10, 225);
            this.btn_interview.Name = "btn_interview";
            this.btn_interview.NormalImage = null;
            this.btn_interview.PressColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_interview.PressedIcon = null;
            this.btn_interview.PressedImage = null;
            this.btn_interview.PressedTextColor = System.Drawing.Color.White;
            this.btn_interview.Radius = 4;
            this.btn_interview.ShowButtonBorder = false;
            this.btn_interview.Size = new System.Drawing.Size(200, 26);
            this.btn_interview.TabIndex = 141;
            this.btn_interview.Text = "添加流程节点";
            this.btn_interview.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_interview.TextPadding = 0;
            this.btn_interview.Click += new System.EventHandler(this.btn_interview_Click);
            this.btn_interview.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            this.btn_interview.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            // 
            // ucInterviewerDropDownList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.txt_search);
            this.Controls.Add(this.baseCtrl);
            this.Controls.Add(this.lb_select_info);
            this.Controls.Add(this.btn_interview);
            this.Controls.Add(this.pnl_content);
            this.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.DuiBackgroundRender.Radius = 4;
            this.DuiBackgroundRender.RenderBorders = true;
            this.Name = "ucInterviewerDropDownList";
            this.Size = new System.Drawing.Size(220, 264);
            this.Load += new System.EventHandler(this.ucMailBoxList_Load);
            this.SizeChanged += new System.EventHandler(this.ucInterviewerDropDownList_SizeChanged);
            this.pnl_content.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ListBox_mailBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DSkin.Controls.DSkinPanel pnl_content;
        private DSkin.Controls.DSkinListBox ListBox_mailBox;
        private DSkin.Controls.DSkinPictureBox pb_no_data;
        private EVLAVAN.HR.Controls.SmButton btn_interview;
        private DSkin.Controls.DSkinLabel lb_select_info;
        private DSkin.DirectUI.DuiLabel duiLabel1;
        private DSkin.DirectUI.DuiLabel dui_select_count;
        private DSkin.DirectUI.DuiLabel duiLabel3;
        private DSkin.Controls.DSkinBaseControl baseCtrl;
        private DSkin.Controls.DSkinTextBox txt_search;
        private DSkin.DirectUI.DuiPictureBox dui_pic_search;
        private DSkin.DirectUI.DuiButton dui_btn_Clearup;
    }
}
