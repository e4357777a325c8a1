namespace EVLAVAN.HR.Main.usContrl
{
    partial class ucViewJobDesc
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region InitializeComponent
        private void InitializeComponent()
        {
            this.dSkinBlinkBrowser1 = new BelriRio.DSkinBlinkBrowserClient();
            this.btn_close = new EVLAVAN.HR.Controls.SmButton();
            this.SuspendLayout();
            // 
            // dSkinBlinkBrowser1
            // 
            this.dSkinBlinkBrowser1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dSkinBlinkBrowser1.IsAutoFocus = true;
            this.dSkinBlinkBrowser1.IsCanZoom = false;
            this.dSkinBlinkBrowser1.Location = new System.Drawing.Point(1, 31);
            this.dSkinBlinkBrowser1.Name = "dSkinBlinkBrowser1";
            this.dSkinBlinkBrowser1.Size = new System.Drawing.Size(478, 266);
            this.dSkinBlinkBrowser1.TabIndex = 0;
            this.dSkinBlinkBrowser1.Text = "dSkinBlinkBrowser1";
            this.dSkinBlinkBrowser1.UserAgent = "<user-agent>";
            this.dSkinBlinkBrowser1.ZoomFactor = 1F;
            // 
            // btn_close
            // 
            this.btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_close.BaseColor = System.Drawing.Color.Empty;
            this.btn_close.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_close.ButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_close.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_close.ButtonBorderPenHov = null;
            this.btn_close.ButtonBorderWidth = 1;
            this.btn_close.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Normal;
            this.btn_close.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_close.DisIcon = null;
            this.btn_close.DisImage = null;
            this.btn_close.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btn_close.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_close.HoverColor = System.Drawing.Color.Empty;
            this.btn_close.HoverIcon = null;
            this.btn_close.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_close1_sel;
            this.btn_close.HoverIsShowButtonBorder = false;
            this.btn_close.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_close.HoverTextColor = System.Drawing.Color.Empty;
            this.btn_close.Icon = null;
            this.btn_close.IconLocationType = 1;
            this.btn_close.IconPadding = 0;
            this.btn_close.IconTopPadding = 5;
            this.btn_close.IconToTextPadding = 0;
            this.btn_close.IsAutoCreatButtonBorderPenNor = false;
            this.btn_close.IsIconLeftToRight = true;
            this.btn_close.IsShowText = true;
            this.btn_close.Location = new System.Drawing.Point(451, 1);
            this.btn_close.Name = "btn_close";
            this.btn_close.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_close1_nor;
            this.btn_close.PressColor = System.Drawing.Color.Empty;
            this.btn_close.PressedIcon = null;
            this.btn_close.PressedImage = null;
            this.btn_close.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_close.Radius = 10;
            this.btn_close.ShowButtonBorder = false;
            this.btn_close.Size = new System.Drawing.Size(28, 28);
            this.btn_close.TabIndex = 1;
            this.btn_close.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_close.TextPadding = 0;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // ucViewJobDesc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Borders.AllColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.dSkinBlinkBrowser1);
            this.Name = "ucViewJobDesc";
            this.Size = new System.Drawing.Size(480, 300);
            this.Load += new System.EventHandler(this.ucViewJobDesc_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private BelriRio.DSkinBlinkBrowserClient dSkinBlinkBrowser1;
        private EVLAVAN.HR.Controls.SmButton btn_close;
    }
}
