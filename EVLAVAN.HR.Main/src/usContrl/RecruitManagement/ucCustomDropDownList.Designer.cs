namespace EVLAVAN.HR.Main.usContrl.RecruitManagement
{
    partial class ucCustomDropDownList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucCustomDropDownList));
            this.pnl_content = new DSkin.Controls.DSkinPanel();
            this.pb_no_data = new DSkin.Controls.DSkinPictureBox();
            this.ListBox_mailBox = new DSkin.Controls.DSkinListBox();
            this.btn_userDefined = new EVLAVAN.HR.Controls.SmButton();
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
            this.pnl_content.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.pnl_content.Controls.Add(this.pb_no_data);
            this.pnl_content.Controls.Add(this.ListBox_mailBox);
            this.pnl_content.Location = new System.Drawing.Point(1, 2);
            this.pnl_content.Name = "pnl_content";
            this.pnl_content.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_content.RightBottom")));
            this.pnl_content.Size = new System.Drawing.Size(198, 104);
            this.pnl_content.TabIndex = 87;
            this.pnl_content.Text = "dSkinPanel1";
            this.pnl_content.MouseEnter += new System.EventHandler(this.pnl_content_MouseEnter);
            // 
            // pb_no_data
            // 
            this.pb_no_data.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_search_city;
            this.pb_no_data.Image = null;
            this.pb_no_data.Images = null;
            this.pb_no_data.Location = new System.Drawing.Point(77, 7);
            this.pb_no_data.Name = "pb_no_data";
            this.pb_no_data.Size = new System.Drawing.Size(44, 98);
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
            this.ListBox_mailBox.ItemSize = new System.Drawing.Size(200, 100);
            this.ListBox_mailBox.Location = new System.Drawing.Point(1, 1);
            this.ListBox_mailBox.Name = "ListBox_mailBox";
            this.ListBox_mailBox.ScrollBarWidth = 12;
            this.ListBox_mailBox.SelectionMode = DSkin.Controls.SelectionModes.One;
            this.ListBox_mailBox.Size = new System.Drawing.Size(196, 103);
            this.ListBox_mailBox.TabIndex = 0;
            this.ListBox_mailBox.Text = "dSkinListBox1";
            this.ListBox_mailBox.Value = 0D;
            this.ListBox_mailBox.MouseEnter += new System.EventHandler(this.ListBox_mailBox_MouseEnter);
            // 
            // btn_userDefined
            // 
            this.btn_userDefined.AdaptImage = true;
            this.btn_userDefined.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_userDefined.BaseColor = System.Drawing.Color.White;
            this.btn_userDefined.Borders.AllWidth = 0;
            this.btn_userDefined.Borders.BottomWidth = 0;
            this.btn_userDefined.Borders.LeftWidth = 0;
            this.btn_userDefined.Borders.RightWidth = 0;
            this.btn_userDefined.Borders.TopWidth = 0;
            this.btn_userDefined.ButtonBorderColor = System.Drawing.Color.Transparent;
            this.btn_userDefined.ButtonBorderWidth = 0;
            this.btn_userDefined.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_userDefined.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_userDefined.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_userDefined.DuiBackgroundRender.BorderType = DSkin.DirectUI.BorderTypes.Solid;
            this.btn_userDefined.DuiBackgroundRender.Radius = 4;
            this.btn_userDefined.DuiBackgroundRender.RenderBorders = true;
            this.btn_userDefined.Font = new System.Drawing.Font("红烛电视体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_userDefined.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_userDefined.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_userDefined.HoverIcon = null;
            this.btn_userDefined.HoverImage = null;
            this.btn_userDefined.HoverIsShowButtonBorder = false;
            this.btn_userDefined.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_userDefined.HoverTextColor = System.Drawing.Color.White;
            this.btn_userDefined.Icon = null;
            this.btn_userDefined.IconLocationType = DSkin.Controls.IconLocationTypes.Left;
            this.btn_userDefined.IconPadding = 0;
            this.btn_userDefined.IconTopPadding = 5;
            this.btn_userDefined.IconToTextPadding = 0;
            this.btn_userDefined.IsDrawText = false;
            this.btn_userDefined.IsIconLeftToRight = true;
            this.btn_userDefined.IsPureColor = true;
            this.btn_userDefined.IsShowText = true;
            this.btn_userDefined.Location = new System.Drawing.Point(10, 118);
            this.btn_userDefined.Name = "btn_userDefined";
            this.btn_userDefined.NormalImage = null;
            this.btn_userDefined.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_userDefined.PressedIcon = null;
            this.btn_userDefined.PressedImage = null;
            this.btn_userDefined.PressedTextColor = System.Drawing.Color.White;
            this.btn_userDefined.Radius = 4;
            this.btn_userDefined.ShowButtonBorder = false;
            this.btn_userDefined.Size = new System.Drawing.Size(180, 26);
            this.btn_userDefined.TabIndex = 141;
            this.btn_userDefined.Text = "创建新的模板";
            this.btn_userDefined.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_userDefined.TextPadding = 0;
            this.btn_userDefined.Click += new System.EventHandler(this.btn_userDefined_Click);
            this.btn_userDefined.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            this.btn_userDefined.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            // 
            // ucCustomDropDownList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.btn_userDefined);
            this.Controls.Add(this.pnl_content);
            this.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.DuiBackgroundRender.Radius = 4;
            this.DuiBackgroundRender.RenderBorders = true;
            this.Name = "ucCustomDropDownList";
            this.Size = new System.Drawing.Size(200, 157);
            this.Load += new System.EventHandler(this.ucMailBoxList_Load);
            this.SizeChanged += new System.EventHandler(this.ucCustomDropDownList_SizeChanged);
            this.pnl_content.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ListBox_mailBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DSkin.Controls.DSkinPanel pnl_content;
        private DSkin.Controls.DSkinListBox ListBox_mailBox;
        private DSkin.Controls.DSkinPictureBox pb_no_data;
        private EVLAVAN.HR.Controls.SmButton btn_userDefined;
    }
}
