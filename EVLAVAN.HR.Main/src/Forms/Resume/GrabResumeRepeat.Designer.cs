namespace EVLAVAN.HR.Main.Forms.Resume
{
    partial class GrabResumeRepeat
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GrabResumeRepeat));
            this.listBox_Data = new DSkin.Controls.DSkinListBox();
            this.dSkinPanel2 = new DSkin.Controls.DSkinPanel();
            this.lb_msg = new System.Windows.Forms.Label();
            this.btn_Save = new EVLAVAN.HR.Controls.SmButton();
            this.btn_Cancel = new EVLAVAN.HR.Controls.SmButton();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            ((System.ComponentModel.ISupportInitialize)(this.listBox_Data)).BeginInit();
            this.dSkinPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBox_Data
            // 
            this.listBox_Data.BackColor = System.Drawing.Color.Transparent;
            this.listBox_Data.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.listBox_Data.DuiBackgroundRender.RenderBorders = true;
            this.listBox_Data.Location = new System.Drawing.Point(60, 100);
            this.listBox_Data.Name = "listBox_Data";
            this.listBox_Data.ScrollBarWidth = 12;
            this.listBox_Data.SelectionMode = DSkin.Controls.SelectionModes.One;
            this.listBox_Data.ShowScrollBar = false;
            this.listBox_Data.Size = new System.Drawing.Size(440, 159);
            this.listBox_Data.TabIndex = 153;
            this.listBox_Data.Text = "";
            this.listBox_Data.Value = 0D;
            // 
            // dSkinPanel2
            // 
            this.dSkinPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dSkinPanel2.BackColor = System.Drawing.Color.White;
            this.dSkinPanel2.Borders.TopColor = System.Drawing.Color.FromArgb(248, 249, 251);
            this.dSkinPanel2.Controls.Add(this.lb_msg);
            this.dSkinPanel2.Controls.Add(this.btn_Save);
            this.dSkinPanel2.Controls.Add(this.btn_Cancel);
            this.dSkinPanel2.Location = new System.Drawing.Point(0, 310);
            this.dSkinPanel2.Name = "dSkinPanel2";
            this.dSkinPanel2.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel2.RightBottom")));
            this.dSkinPanel2.Size = new System.Drawing.Size(560, 50);
            this.dSkinPanel2.TabIndex = 152;
            this.dSkinPanel2.Text = "dSkinPanel2";
            // 
            // lb_msg
            // 
            this.lb_msg.AutoSize = true;
            this.lb_msg.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_msg.ForeColor = System.Drawing.Color.FromArgb(248, 75, 52);
            this.lb_msg.Location = new System.Drawing.Point(383, 17);
            this.lb_msg.Name = "lb_msg";
            this.lb_msg.Size = new System.Drawing.Size(0, 17);
            this.lb_msg.TabIndex = 150;
            // 
            // btn_Save
            // 
            this.btn_Save.AdaptImage = true;
            this.btn_Save.BaseColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_Save.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_Save.ButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_Save.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_Save.ButtonBorderPenHov = null;
            this.btn_Save.ButtonBorderWidth = 1;
            this.btn_Save.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Normal;
            this.btn_Save.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Save.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Save.DisIcon = null;
            this.btn_Save.DisImage = null;
            this.btn_Save.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_Save.ForeColor = System.Drawing.Color.FromArgb(254, 255, 255, 255);
            this.btn_Save.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_Save.HoverColor = System.Drawing.Color.FromArgb(48, 116, 242);
            this.btn_Save.HoverIcon = null;
            this.btn_Save.HoverImage = null;
            this.btn_Save.HoverIsShowButtonBorder = false;
            this.btn_Save.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_Save.HoverTextColor = System.Drawing.Color.White;
            this.btn_Save.Icon = null;
            this.btn_Save.IconLocationType = 1;
            this.btn_Save.IconPadding = 0;
            this.btn_Save.IconTopPadding = 0;
            this.btn_Save.IconToTextPadding = 0;
            this.btn_Save.IsAutoCreatButtonBorderPenNor = false;
            this.btn_Save.IsDrawText = false;
            this.btn_Save.IsIconLeftToRight = true;
            this.btn_Save.IsShowText = true;
            this.btn_Save.Location = new System.Drawing.Point(278, 10);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.NormalImage = null;
            this.btn_Save.PressColor = System.Drawing.Color.FromArgb(48, 116, 242);
            this.btn_Save.PressedIcon = null;
            this.btn_Save.PressedImage = null;
            this.btn_Save.PressedTextColor = System.Drawing.Color.White;
            this.btn_Save.Radius = 32;
            this.btn_Save.ShowButtonBorder = true;
            this.btn_Save.Size = new System.Drawing.Size(80, 32);
            this.btn_Save.TabIndex = 147;
            this.btn_Save.Text = "合并简历";
            this.btn_Save.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Save.TextPadding = 0;
            this.btn_Save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.AdaptImage = true;
            this.btn_Cancel.BackColor = System.Drawing.Color.White;
            this.btn_Cancel.BaseColor = System.Drawing.Color.Transparent;
            this.btn_Cancel.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_Cancel.ButtonBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.btn_Cancel.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_Cancel.ButtonBorderPenHov = null;
            this.btn_Cancel.ButtonBorderWidth = 1;
            this.btn_Cancel.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Normal;
            this.btn_Cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Cancel.DisIcon = null;
            this.btn_Cancel.DisImage = null;
            this.btn_Cancel.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_Cancel.ForeColor = System.Drawing.Color.FromArgb(254, 102, 102, 102);
            this.btn_Cancel.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_Cancel.HoverColor = System.Drawing.Color.White;
            this.btn_Cancel.HoverIcon = null;
            this.btn_Cancel.HoverImage = null;
            this.btn_Cancel.HoverIsShowButtonBorder = true;
            this.btn_Cancel.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_Cancel.HoverTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_Cancel.Icon = null;
            this.btn_Cancel.IconLocationType = 1;
            this.btn_Cancel.IconPadding = 0;
            this.btn_Cancel.IconTopPadding = 0;
            this.btn_Cancel.IconToTextPadding = 0;
            this.btn_Cancel.IsAutoCreatButtonBorderPenNor = false;
            this.btn_Cancel.IsDrawText = false;
            this.btn_Cancel.IsIconLeftToRight = true;
            this.btn_Cancel.IsShowText = true;
            this.btn_Cancel.Location = new System.Drawing.Point(175, 10);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.NormalImage = null;
            this.btn_Cancel.PressColor = System.Drawing.Color.White;
            this.btn_Cancel.PressedIcon = null;
            this.btn_Cancel.PressedImage = null;
            this.btn_Cancel.PressedTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_Cancel.Radius = 32;
            this.btn_Cancel.ShowButtonBorder = true;
            this.btn_Cancel.Size = new System.Drawing.Size(80, 32);
            this.btn_Cancel.TabIndex = 148;
            this.btn_Cancel.Text = "";
            this.btn_Cancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Cancel.TextPadding = 0;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Font = new System.Drawing.Font("", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel1.Location = new System.Drawing.Point(60, 67);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(394, 21);
            this.dSkinLabel1.TabIndex = 0;
            this.dSkinLabel1.Text = "";
            // 
            // GrabResumeRepeat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 360);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("GrabResumeRepeat.CloseBox.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("GrabResumeRepeat.CloseBox.NormalImage")));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.listBox_Data);
            this.Controls.Add(this.dSkinPanel2);
            this.Controls.Add(this.dSkinLabel1);
            this.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("GrabResumeRepeat.MaxBox.HoverImage")));
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("GrabResumeRepeat.MaxBox.NormalImage")));
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(37, 39);
            this.Name = "GrabResumeRepeat";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("GrabResumeRepeat.NormalBox.HoverImage")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("GrabResumeRepeat.NormalBox.NormalImage")));
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(37, 39);
            this.Text = "";
            this.Load += new System.EventHandler(this.GrabResumeRepeat_Load);
            ((System.ComponentModel.ISupportInitialize)(this.listBox_Data)).EndInit();
            this.dSkinPanel2.ResumeLayout(false);
            this.dSkinPanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinPanel dSkinPanel2;
        private EVLAVAN.HR.Controls.SmButton btn_Save;
        private EVLAVAN.HR.Controls.SmButton btn_Cancel;
        private DSkin.Controls.DSkinListBox listBox_Data;
        private System.Windows.Forms.Label lb_msg;
    }
}
