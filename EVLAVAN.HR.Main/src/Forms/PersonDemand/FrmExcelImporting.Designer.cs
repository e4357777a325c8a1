namespace EVLAVAN.HR.Main.Forms.PersonDemand
{
    partial class FrmExcelImporting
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmExcelImporting));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pnl_main = new DSkin.Controls.DSkinPanel();
            this.pic_success = new DSkin.Controls.DSkinPictureBox();
            this.lb_ImportingMsg = new DSkin.Controls.DSkinLabel();
            this.lb_ErrorMsg = new DSkin.Controls.DSkinLabel();
            this.pb_DownLoad = new DSkin.Controls.DSkinProgressBar();
            this.lb_success = new DSkin.DirectUI.DuiHtmlLabel();
            this.pnl_main.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_main
            // 
            this.pnl_main.BackColor = System.Drawing.Color.Transparent;
            this.pnl_main.Controls.Add(this.pic_success);
            this.pnl_main.Controls.Add(this.lb_ImportingMsg);
            this.pnl_main.Controls.Add(this.lb_ErrorMsg);
            this.pnl_main.Controls.Add(this.pb_DownLoad);
            this.pnl_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_main.DUIControls.Add(this.lb_success);
            this.pnl_main.Location = new System.Drawing.Point(4, 34);
            this.pnl_main.Name = "pnl_main";
            this.pnl_main.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_main.RightBottom")));
            this.pnl_main.Size = new System.Drawing.Size(332, 62);
            this.pnl_main.TabIndex = 0;
            this.pnl_main.Text = "dSkinPanel1";
            // 
            // pic_success
            // 
            this.pic_success.Image = global::EVLAVAN.HR.Main.Properties.Resources.ic_operationcompleted_g;
            this.pic_success.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.ic_operationcompleted_g};
            this.pic_success.Location = new System.Drawing.Point(60, 8);
            this.pic_success.Name = "pic_success";
            this.pic_success.Size = new System.Drawing.Size(16, 16);
            this.pic_success.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pic_success.TabIndex = 1;
            this.pic_success.Text = "dSkinPictureBox1";
            // 
            // lb_ImportingMsg
            // 
            this.lb_ImportingMsg.AutoSize = false;
            this.lb_ImportingMsg.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_ImportingMsg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(148)))), ((int)(((byte)(167)))));
            this.lb_ImportingMsg.Location = new System.Drawing.Point(26, 22);
            this.lb_ImportingMsg.Name = "lb_ImportingMsg";
            this.lb_ImportingMsg.Size = new System.Drawing.Size(280, 18);
            this.lb_ImportingMsg.TabIndex = 21;
            this.lb_ImportingMsg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_ErrorMsg
            // 
            this.lb_ErrorMsg.AutoSize = false;
            this.lb_ErrorMsg.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_ErrorMsg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(148)))), ((int)(((byte)(167)))));
            this.lb_ErrorMsg.Location = new System.Drawing.Point(26, 7);
            this.lb_ErrorMsg.Name = "lb_ErrorMsg";
            this.lb_ErrorMsg.Size = new System.Drawing.Size(280, 18);
            this.lb_ErrorMsg.TabIndex = 20;
            this.lb_ErrorMsg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.pb_DownLoad.Location = new System.Drawing.Point(26, 8);
            this.pb_DownLoad.Name = "pb_DownLoad";
            this.pb_DownLoad.Size = new System.Drawing.Size(280, 8);
            this.pb_DownLoad.TabIndex = 22;
            this.pb_DownLoad.Text = "dSkinProgressBar1";
            this.pb_DownLoad.TextInnerPadding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.pb_DownLoad.Value = 100;
            // 
            // lb_success
            // 
            this.lb_success.BaseStylesheet = null;
            this.lb_success.CanFocus = true;
            this.lb_success.DesignModeCanResize = false;
            this.lb_success.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_success.Location = new System.Drawing.Point(85, 8);
            this.lb_success.Name = "lb_success";
            this.lb_success.Size = new System.Drawing.Size(143, 16);
            this.lb_success.Text = resources.GetString("lb_success.Text");
            this.lb_success.LinkClicked += new System.EventHandler<DSkin.Html.Core.Entities.HtmlLinkClickedEventArgs>(this.lb_success_LinkClicked);
            // 
            // FrmExcelImporting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(340, 100);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmExcelImporting.CloseBox.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmExcelImporting.CloseBox.NormalImage")));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.pnl_main);
            this.DoubleClickMaximized = false;
            this.EnableAnimation = false;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmExcelImporting";
            this.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(80)))), ((int)(((byte)(98)))), ((int)(((byte)(142)))));
            this.ShadowWidth = 30;
            this.ShowShadow = true;
            this.Text = "";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmExcelImporting_FormClosed);
            this.pnl_main.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Timer timer1;
        private DSkin.Controls.DSkinPanel pnl_main;
        private DSkin.Controls.DSkinPictureBox pic_success;
        private DSkin.DirectUI.DuiHtmlLabel lb_success;
        private DSkin.Controls.DSkinLabel lb_ErrorMsg;
        private DSkin.Controls.DSkinLabel lb_ImportingMsg;
        private DSkin.Controls.DSkinProgressBar pb_DownLoad;
    }
}
