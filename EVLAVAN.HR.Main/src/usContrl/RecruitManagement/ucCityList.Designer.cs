namespace EVLAVAN.HR.Main.usContrl.RecruitManagement
{
    partial class ucCityList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucCityList));
            this.txt_select = new DSkin.Controls.DSkinTextBox();
            this.btn_select = new DSkin.Controls.DSkinButton();
            this.pb_backImg = new DSkin.Controls.DSkinPictureBox();
            this.pnl_content = new DSkin.Controls.DSkinPanel();
            this.pb_no_data = new DSkin.Controls.DSkinPictureBox();
            this.ListBox_mailBox = new DSkin.Controls.DSkinListBox();
            this.pnl_content.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListBox_mailBox)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_select
            // 
            this.txt_select.BackColor = System.Drawing.Color.White;
            this.txt_select.BitmapCache = false;
            this.txt_select.BorderColor = System.Drawing.Color.Transparent;
            this.txt_select.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_select.FocusedBorderColor = System.Drawing.Color.Transparent;
            this.txt_select.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_select.ForeColor = System.Drawing.Color.Black;
            this.txt_select.HoverBorderColor = System.Drawing.Color.Transparent;
            this.txt_select.Location = new System.Drawing.Point(31, 14);
            this.txt_select.MaxLength = 30;
            this.txt_select.Name = "txt_select";
            this.txt_select.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_select.Size = new System.Drawing.Size(83, 16);
            this.txt_select.TabIndex = 85;
            this.txt_select.TransparencyKey = System.Drawing.Color.Empty;
            this.txt_select.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.txt_select.WaterFont = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_select.WaterText = "选择城市";
            this.txt_select.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.txt_select.TextChanged += new System.EventHandler(this.txt_select_TextChanged);
            this.txt_select.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_select_KeyDown);
            this.txt_select.MouseEnter += new System.EventHandler(this.txt_search_MouseEnter);
            this.txt_select.MouseLeave += new System.EventHandler(this.txt_search_MouseLeave);
            // 
            // btn_select
            // 
            this.btn_select.AdaptImage = true;
            this.btn_select.BaseColor = System.Drawing.Color.Transparent;
            this.btn_select.Borders.BottomColor = System.Drawing.Color.Transparent;
            this.btn_select.Borders.LeftColor = System.Drawing.Color.Transparent;
            this.btn_select.Borders.RightColor = System.Drawing.Color.Transparent;
            this.btn_select.Borders.TopColor = System.Drawing.Color.Transparent;
            this.btn_select.ButtonBorderColor = System.Drawing.Color.Transparent;
            this.btn_select.ButtonBorderWidth = 1;
            this.btn_select.ButtonStyle = DSkin.DirectUI.ButtonStyles.NormalPic;
            this.btn_select.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_select.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_select.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_select.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(148)))), ((int)(((byte)(167)))));
            this.btn_select.HoverColor = System.Drawing.Color.Empty;
            this.btn_select.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.Searchbox_fillet_nor;
            this.btn_select.IsPureColor = true;
            this.btn_select.Location = new System.Drawing.Point(116, 12);
            this.btn_select.Name = "btn_select";
            this.btn_select.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.Searchbox_fillet_2_hov;
            this.btn_select.PressColor = System.Drawing.Color.Empty;
            this.btn_select.PressedImage = global::EVLAVAN.HR.Main.Properties.Resources.Searchbox_fillet_nor;
            this.btn_select.Radius = 0;
            this.btn_select.ShowButtonBorder = true;
            this.btn_select.Size = new System.Drawing.Size(26, 20);
            this.btn_select.TabIndex = 84;
            this.btn_select.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_select.TextPadding = 0;
            this.btn_select.Click += new System.EventHandler(this.btn_select_Click);
            this.btn_select.MouseEnter += new System.EventHandler(this.txt_search_MouseEnter);
            this.btn_select.MouseLeave += new System.EventHandler(this.txt_search_MouseLeave);
            // 
            // pb_backImg
            // 
            this.pb_backImg.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.Searchbox_fillet_1;
            this.pb_backImg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pb_backImg.Image = null;
            this.pb_backImg.Images = null;
            this.pb_backImg.Location = new System.Drawing.Point(21, 12);
            this.pb_backImg.Name = "pb_backImg";
            this.pb_backImg.Size = new System.Drawing.Size(112, 20);
            this.pb_backImg.TabIndex = 83;
            this.pb_backImg.Text = "pb_backImg";
            this.pb_backImg.MouseEnter += new System.EventHandler(this.txt_search_MouseEnter);
            this.pb_backImg.MouseLeave += new System.EventHandler(this.txt_search_MouseLeave);
            // 
            // pnl_content
            // 
            this.pnl_content.BackColor = System.Drawing.Color.Transparent;
            this.pnl_content.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.pnl_content.Controls.Add(this.pb_no_data);
            this.pnl_content.Controls.Add(this.ListBox_mailBox);
            this.pnl_content.Location = new System.Drawing.Point(1, 42);
            this.pnl_content.Name = "pnl_content";
            this.pnl_content.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_content.RightBottom")));
            this.pnl_content.Size = new System.Drawing.Size(162, 153);
            this.pnl_content.TabIndex = 87;
            this.pnl_content.Text = "pnl_content";
            this.pnl_content.MouseEnter += new System.EventHandler(this.pnl_content_MouseEnter);
            // 
            // pb_no_data
            // 
            this.pb_no_data.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_search_city;
            this.pb_no_data.Image = null;
            this.pb_no_data.Images = null;
            this.pb_no_data.Location = new System.Drawing.Point(57, 25);
            this.pb_no_data.Name = "pb_no_data";
            this.pb_no_data.Size = new System.Drawing.Size(44, 98);
            this.pb_no_data.TabIndex = 1;
            this.pb_no_data.Text = "pb_no_data";
            // 
            // ListBox_mailBox
            // 
            this.ListBox_mailBox.BackColor = System.Drawing.Color.Transparent;
            this.ListBox_mailBox.Location = new System.Drawing.Point(3, 5);
            this.ListBox_mailBox.Name = "ListBox_mailBox";
            this.ListBox_mailBox.ScrollBarWidth = 12;
            this.ListBox_mailBox.Size = new System.Drawing.Size(158, 14);
            this.ListBox_mailBox.TabIndex = 0;
            this.ListBox_mailBox.Text = "dskinListBox1";
            this.ListBox_mailBox.Value = 0;
            this.ListBox_mailBox.MouseEnter += new System.EventHandler(this.ListBox_mailBox_MouseEnter);
            // 
            // ucCityList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnl_content);
            this.Controls.Add(this.txt_select);
            this.Controls.Add(this.btn_select);
            this.Controls.Add(this.pb_backImg);
            this.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.DuiBackgroundRender.Radius = 4;
            this.DuiBackgroundRender.RenderBorders = true;
            this.Name = "ucCityList";
            this.Size = new System.Drawing.Size(164, 198);
            this.Load += new System.EventHandler(this.ucMailBoxList_Load);
            this.pnl_content.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ListBox_mailBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DSkin.Controls.DSkinTextBox txt_select;
        private DSkin.Controls.DSkinButton btn_select;
        private DSkin.Controls.DSkinPictureBox pb_backImg;
        private DSkin.Controls.DSkinPanel pnl_content;
        private DSkin.Controls.DSkinListBox ListBox_mailBox;
        public DSkin.Controls.DSkinTextBox txt_cityName;
        private DSkin.Controls.DSkinPictureBox pb_no_data;
    }
}
