namespace EVLAVAN.HR.Main.usContrl.RecruitManagement
{
    partial class ucSearchKey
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_select = new DSkin.Controls.DSkinButton();
            this.pb_img = new DSkin.Controls.DSkinPictureBox();
            this.txt_search = new DSkin.Controls.DSkinTextBox();
            this.SuspendLayout();
            // 
            // btn_select
            // 
            this.btn_select.AdaptImage = true;
            this.btn_select.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btn_select.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_select.BaseColor = System.Drawing.Color.Transparent;
            this.btn_select.Borders.BottomColor = System.Drawing.Color.Transparent;
            this.btn_select.Borders.LeftColor = System.Drawing.Color.Transparent;
            this.btn_select.Borders.RightColor = System.Drawing.Color.Transparent;
            this.btn_select.Borders.TopColor = System.Drawing.Color.Transparent;
            this.btn_select.ButtonBorderColor = System.Drawing.Color.Transparent;
            this.btn_select.ButtonBorderWidth = 1;
            this.btn_select.ButtonStyle = DSkin.DirectUI.ButtonStyles.Style3;
            this.btn_select.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_select.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_select.Font = new System.Drawing.Font("", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_select.ForeColor = System.Drawing.Color.FromArgb(146, 148, 167);
            this.btn_select.HoverColor = System.Drawing.Color.Empty;
            this.btn_select.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_search_2_hov;
            this.btn_select.IsPureColor = true;
            this.btn_select.Location = new System.Drawing.Point(150, 8);
            this.btn_select.Name = "btn_select";
            this.btn_select.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_search_2;
            this.btn_select.PressColor = System.Drawing.Color.Empty;
            this.btn_select.PressedImage = null;
            this.btn_select.Radius = 0;
            this.btn_select.ShowButtonBorder = true;
            this.btn_select.Size = new System.Drawing.Size(16, 16);
            this.btn_select.TabIndex = 83;
            this.btn_select.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_select.TextPadding = 0;
            this.btn_select.Click += new System.EventHandler(this.btn_select_Click);
            this.btn_select.MouseEnter += new System.EventHandler(this.txt_search_MouseEnter);
            this.btn_select.MouseLeave += new System.EventHandler(this.txt_search_MouseLeave);
            // 
            // pb_img
            // 
            this.pb_img.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.searchbox_2;
            this.pb_img.Image = null;
            this.pb_img.Images = null;
            this.pb_img.Location = new System.Drawing.Point(12, 4);
            this.pb_img.Name = "pb_img";
            this.pb_img.Size = new System.Drawing.Size(160, 26);
            this.pb_img.TabIndex = 82;
            this.pb_img.Text = "";
            this.pb_img.MouseEnter += new System.EventHandler(this.txt_search_MouseEnter);
            this.pb_img.MouseLeave += new System.EventHandler(this.txt_search_MouseLeave);
            // 
            // txt_search
            // 
            this.txt_search.BackColor = System.Drawing.Color.White;
            this.txt_search.BitmapCache = false;
            this.txt_search.BorderColor = System.Drawing.Color.Transparent;
            this.txt_search.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_search.FocusedBorderColor = System.Drawing.Color.Transparent;
            this.txt_search.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_search.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.txt_search.HoverBorderColor = System.Drawing.Color.Transparent;
            this.txt_search.ImeMode = System.Windows.Forms.ImeMode.Inherit;
            this.txt_search.Location = new System.Drawing.Point(22, 9);
            this.txt_search.Name = "txt_search";
            this.txt_search.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_search.Size = new System.Drawing.Size(125, 16);
            this.txt_search.TabIndex = 84;
            this.txt_search.TransparencyKey = System.Drawing.Color.Empty;
            this.txt_search.WaterFont = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_search.WaterText = "";
            this.txt_search.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.txt_search.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_search_KeyDown);
            this.txt_search.MouseEnter += new System.EventHandler(this.txt_search_MouseEnter);
            this.txt_search.MouseLeave += new System.EventHandler(this.txt_search_MouseLeave);
            // 
            // ucSearchKey
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.txt_search);
            this.Controls.Add(this.btn_select);
            this.Controls.Add(this.pb_img);
            this.Name = "ucSearchKey";
            this.Size = new System.Drawing.Size(227, 34);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DSkin.Controls.DSkinButton btn_select;
        private DSkin.Controls.DSkinPictureBox pb_img;
        private DSkin.Controls.DSkinTextBox txt_search;
    }
}
