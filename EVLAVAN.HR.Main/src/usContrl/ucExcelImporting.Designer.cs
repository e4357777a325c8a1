namespace EVLAVAN.HR.Main.usContrl
{
    partial class ucExcelImporting
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucExcelImporting));
            this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
            this.btn_Close = new DSkin.Controls.DSkinButton();
            this.pnl_finish = new DSkin.Controls.DSkinPanel();
            this.dSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.lb_Success = new DSkin.DirectUI.DuiHtmlLabel();
            this.pnl_ErrorMsg = new DSkin.Controls.DSkinPanel();
            this.lb_ErrorMsg = new DSkin.Controls.DSkinLabel();
            this.pnl_Importing = new DSkin.Controls.DSkinPanel();
            this.lb_ImportingMsg = new DSkin.Controls.DSkinLabel();
            this.pb_DownLoad = new DSkin.Controls.DSkinProgressBar();
            this.dSkinPanel1.SuspendLayout();
            this.pnl_finish.SuspendLayout();
            this.pnl_ErrorMsg.SuspendLayout();
            this.pnl_Importing.SuspendLayout();
            this.SuspendLayout();
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.BackColor = System.Drawing.Color.White;
            this.dSkinPanel1.Controls.Add(this.btn_Close);
            this.dSkinPanel1.Controls.Add(this.pnl_finish);
            this.dSkinPanel1.Controls.Add(this.pnl_ErrorMsg);
            this.dSkinPanel1.Controls.Add(this.pnl_Importing);
            this.dSkinPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinPanel1.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.dSkinPanel1.DuiBackgroundRender.Radius = 4;
            this.dSkinPanel1.DuiBackgroundRender.RenderBorders = true;
            this.dSkinPanel1.Location = new System.Drawing.Point(0, 0);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel1.RightBottom")));
            this.dSkinPanel1.Size = new System.Drawing.Size(340, 100);
            this.dSkinPanel1.TabIndex = 2;
            this.dSkinPanel1.Text = "dSkinPanel1";
            // 
            // btn_Close
            // 
            this.btn_Close.AdaptImage = true;
            this.btn_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Close.BaseColor = System.Drawing.Color.Transparent;
            this.btn_Close.ButtonBorderColor = System.Drawing.Color.Gray;
            this.btn_Close.ButtonBorderWidth = 0;
            this.btn_Close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Close.HoverColor = System.Drawing.Color.Empty;
            this.btn_Close.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_close1_sel;
            this.btn_Close.IsDrawText = false;
            this.btn_Close.IsPureColor = true;
            this.btn_Close.Location = new System.Drawing.Point(303, 0);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_close1_nor;
            this.btn_Close.PressColor = System.Drawing.Color.Empty;
            this.btn_Close.PressedImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_close1_sel;
            this.btn_Close.Radius = 10;
            this.btn_Close.ShowButtonBorder = false;
            this.btn_Close.Size = new System.Drawing.Size(37, 39);
            this.btn_Close.TabIndex = 19;
            this.btn_Close.Text = "dSkinButton1";
            this.btn_Close.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Close.TextPadding = 0;
            this.btn_Close.Visible = false;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // pnl_finish
            // 
            this.pnl_finish.BackColor = System.Drawing.Color.Transparent;
            this.pnl_finish.Controls.Add(this.dSkinPictureBox1);
            this.pnl_finish.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_finish.DUIControls.Add(this.lb_Success);
            this.pnl_finish.Location = new System.Drawing.Point(0, 0);
            this.pnl_finish.Name = "pnl_finish";
            this.pnl_finish.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_finish.RightBottom")));
            this.pnl_finish.Size = new System.Drawing.Size(340, 100);
            this.pnl_finish.TabIndex = 19;
            this.pnl_finish.Text = "dSkinPanel1";
            this.pnl_finish.Visible = false;
            // 
            // dSkinPictureBox1
            // 
            this.dSkinPictureBox1.Image = global::EVLAVAN.HR.Main.Properties.Resources.ic_operationcompleted_g;
            this.dSkinPictureBox1.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.ic_operationcompleted_g};
            this.dSkinPictureBox1.Location = new System.Drawing.Point(81, 42);
            this.dSkinPictureBox1.Name = "dSkinPictureBox1";
            this.dSkinPictureBox1.Size = new System.Drawing.Size(16, 16);
            this.dSkinPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.dSkinPictureBox1.TabIndex = 0;
            this.dSkinPictureBox1.Text = "dSkinPictureBox1";
            // 
            // lb_Success
            // 
            this.lb_Success.BaseStylesheet = null;
            this.lb_Success.CanFocus = true;
            this.lb_Success.DesignModeCanResize = false;
            this.lb_Success.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_Success.Location = new System.Drawing.Point(103, 41);
            this.lb_Success.Name = "lb_Success";
            this.lb_Success.Size = new System.Drawing.Size(119, 16);
            this.lb_Success.Text = "<a style=\"color: rgb(63, 110, 200); text-decoration: underline;\" href=\"查看详情\">查看详" +
    "情</a>";
            this.lb_Success.LinkClicked += new System.EventHandler<DSkin.Html.Core.Entities.HtmlLinkClickedEventArgs>(this.lb_Success_LinkClicked);
            // 
            // pnl_ErrorMsg
            // 
            this.pnl_ErrorMsg.BackColor = System.Drawing.Color.Transparent;
            this.pnl_ErrorMsg.Controls.Add(this.lb_ErrorMsg);
            this.pnl_ErrorMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_ErrorMsg.Location = new System.Drawing.Point(0, 0);
            this.pnl_ErrorMsg.Name = "pnl_ErrorMsg";
            this.pnl_ErrorMsg.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_ErrorMsg.RightBottom")));
            this.pnl_ErrorMsg.Size = new System.Drawing.Size(340, 100);
            this.pnl_ErrorMsg.TabIndex = 20;
            this.pnl_ErrorMsg.Text = "dSkinPanel1";
            // 
            // lb_ErrorMsg
            // 
            this.lb_ErrorMsg.AutoSize = false;
            this.lb_ErrorMsg.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_ErrorMsg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(148)))), ((int)(((byte)(167)))));
            this.lb_ErrorMsg.Location = new System.Drawing.Point(30, 41);
            this.lb_ErrorMsg.Name = "lb_ErrorMsg";
            this.lb_ErrorMsg.Size = new System.Drawing.Size(280, 18);
            this.lb_ErrorMsg.TabIndex = 19;
            this.lb_ErrorMsg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnl_Importing
            // 
            this.pnl_Importing.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Importing.Controls.Add(this.lb_ImportingMsg);
            this.pnl_Importing.Controls.Add(this.pb_DownLoad);
            this.pnl_Importing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Importing.Location = new System.Drawing.Point(0, 0);
            this.pnl_Importing.Name = "pnl_Importing";
            this.pnl_Importing.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_Importing.RightBottom")));
            this.pnl_Importing.Size = new System.Drawing.Size(340, 100);
            this.pnl_Importing.TabIndex = 18;
            this.pnl_Importing.Text = "dSkinPanel1";
            // 
            // lb_ImportingMsg
            // 
            this.lb_ImportingMsg.AutoSize = false;
            this.lb_ImportingMsg.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_ImportingMsg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(148)))), ((int)(((byte)(167)))));
            this.lb_ImportingMsg.Location = new System.Drawing.Point(30, 54);
            this.lb_ImportingMsg.Name = "lb_ImportingMsg";
            this.lb_ImportingMsg.Size = new System.Drawing.Size(280, 18);
            this.lb_ImportingMsg.TabIndex = 18;
            this.lb_ImportingMsg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pb_DownLoad
            // 
            this.pb_DownLoad.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pb_DownLoad.AutoSize = false;
            this.pb_DownLoad.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(230)))), ((int)(((byte)(234)))));
            this.pb_DownLoad.Borders.AllWidth = 0;
            this.pb_DownLoad.Borders.BottomWidth = 0;
            this.pb_DownLoad.Borders.LeftWidth = 0;
            this.pb_DownLoad.Borders.RightWidth = 0;
            this.pb_DownLoad.Borders.TopWidth = 0;
            this.pb_DownLoad.DuiBackgroundRender.BorderColor = System.Drawing.Color.White;
            this.pb_DownLoad.DuiBackgroundRender.Radius = 8;
            this.pb_DownLoad.DuiBackgroundRender.RenderBorders = true;
            this.pb_DownLoad.ForeColor = System.Drawing.Color.White;
            this.pb_DownLoad.ForeColors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))))};
            this.pb_DownLoad.ForeColorsAngle = 0F;
            this.pb_DownLoad.Location = new System.Drawing.Point(30, 39);
            this.pb_DownLoad.Name = "pb_DownLoad";
            this.pb_DownLoad.Size = new System.Drawing.Size(280, 8);
            this.pb_DownLoad.TabIndex = 17;
            this.pb_DownLoad.Text = "0%";
            this.pb_DownLoad.TextInnerPadding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.pb_DownLoad.Value = 100;
            // 
            // ucExcelImporting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.dSkinPanel1);
            this.Name = "ucExcelImporting";
            this.Size = new System.Drawing.Size(340, 100);
            this.dSkinPanel1.ResumeLayout(false);
            this.pnl_finish.ResumeLayout(false);
            this.pnl_ErrorMsg.ResumeLayout(false);
            this.pnl_Importing.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DSkin.Controls.DSkinPanel dSkinPanel1;
        private DSkin.Controls.DSkinPanel pnl_Importing;
        private DSkin.Controls.DSkinProgressBar pb_DownLoad;
        private DSkin.Controls.DSkinLabel lb_ImportingMsg;
        private DSkin.Controls.DSkinPanel pnl_finish;
        protected DSkin.Controls.DSkinButton btn_Close;
        private DSkin.Controls.DSkinPanel pnl_ErrorMsg;
        private DSkin.Controls.DSkinLabel lb_ErrorMsg;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox1;
        private DSkin.DirectUI.DuiHtmlLabel lb_Success;
    }
}
