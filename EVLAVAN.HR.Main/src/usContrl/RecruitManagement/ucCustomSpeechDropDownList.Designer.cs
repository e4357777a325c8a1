namespace EVLAVAN.HR.Main.usContrl.RecruitManagement
{
    partial class ucCustomSpeechDropDownList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucCustomSpeechDropDownList));
            this.pnl_content = new DSkin.Controls.DSkinPanel();
            this.pb_no_data = new DSkin.Controls.DSkinPictureBox();
            this.ListBox_mailBox = new DSkin.Controls.DSkinListBox();
            this.btn_customSpeech = new EVLAVAN.HR.Controls.SmButton();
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
            this.pnl_content.Size = new System.Drawing.Size(248, 204);
            this.pnl_content.TabIndex = 87;
            this.pnl_content.Text = "";
            this.pnl_content.MouseEnter += new System.EventHandler(this.pnl_content_MouseEnter);
            // 
            // pb_no_data
            // 
            this.pb_no_data.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_search_city;
            this.pb_no_data.Image = null;
            this.pb_no_data.Images = null;
            this.pb_no_data.Location = new System.Drawing.Point(104, 58);
            this.pb_no_data.Name = "pb_no_data";
            this.pb_no_data.Size = new System.Drawing.Size(44, 98);
            this.pb_no_data.TabIndex = 1;
            this.pb_no_data.Text = "";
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
            this.ListBox_mailBox.Size = new System.Drawing.Size(246, 203);
            this.ListBox_mailBox.TabIndex = 0;
            this.ListBox_mailBox.Text = "";
            this.ListBox_mailBox.Value = 0D;
            this.ListBox_mailBox.MouseEnter += new System.EventHandler(this.ListBox_mailBox_MouseEnter);
            // 
            // btn_customSpeech
            // 
            this.btn_customSpeech.AdaptImage = true;
            this.btn_customSpeech.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_customSpeech.BaseColor = System.Drawing.Color.White;
            this.btn_customSpeech.Borders.AllWidth = 0;
            this.btn_customSpeech.Borders.BottomWidth = 0;
            this.btn_customSpeech.Borders.LeftWidth = 0;
            this.btn_customSpeech.Borders.RightWidth = 0;
            this.btn_customSpeech.Borders.TopWidth = 0;
            this.btn_customSpeech.ButtonBorderColor = System.Drawing.Color.Transparent;
            this.btn_customSpeech.ButtonBorderWidth = 0;
            this.btn_customSpeech.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_customSpeech.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_customSpeech.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_customSpeech.DuiBackgroundRender.BorderType = DSkin.DirectUI.BorderTypes.Center;
            this.btn_customSpeech.DuiBackgroundRender.Radius = 4;
            this.btn_customSpeech.DuiBackgroundRender.RenderBorders = true;
            this.btn_customSpeech.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_customSpeech.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_customSpeech.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_customSpeech.HoverIcon = null;
            this.btn_customSpeech.HoverImage = null;
            this.btn_customSpeech.HoverIsShowButtonBorder = false;
            this.btn_customSpeech.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_customSpeech.HoverTextColor = System.Drawing.Color.White;
            this.btn_customSpeech.Icon = null;
            this.btn_customSpeech.IconLocationType = 1;
            this.btn_customSpeech.IconPadding = 0;
            this.btn_customSpeech.IconTopPadding = 5;
            this.btn_customSpeech.IconToTextPadding = 0;
            this.btn_customSpeech.IsDrawText = false;
            this.btn_customSpeech.IsIconLeftToRight = true;
            this.btn_customSpeech.IsPureColor = true;
            this.btn_customSpeech.IsShowText = true;
            this.btn_customSpeech.Location = new System.Drawing.Point(10, 218);
            this.btn_customSpeech.Name = "btn_customSpeech";
            this.btn_customSpeech.NormalImage = null;
            this.btn_customSpeech.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_customSpeech.PressedIcon = null;
            this.btn_customSpeech.PressedImage = null;
            this.btn_customSpeech.PressedTextColor = System.Drawing.Color.White;
            this.btn_customSpeech.Radius = 4;
            this.btn_customSpeech.ShowButtonBorder = false;
            this.btn_customSpeech.Size = new System.Drawing.Size(230, 26);
            this.btn_customSpeech.TabIndex = 141;
            this.btn_customSpeech.Text = "";
            this.btn_customSpeech.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_customSpeech.TextPadding = 0;
            this.btn_customSpeech.Click += new System.EventHandler(this.btn_userDefined_Click);
            this.btn_customSpeech.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            this.btn_customSpeech.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            // 
            // ucCustomSpeechDropDownList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.btn_customSpeech);
            this.Controls.Add(this.pnl_content);
            this.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.DuiBackgroundRender.Radius = 4;
            this.DuiBackgroundRender.RenderBorders = true;
            this.Name = "ucCustomSpeechDropDownList";
            this.Size = new System.Drawing.Size(250, 257);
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
        private EVLAVAN.HR.Controls.SmButton btn_customSpeech;
    }
}
