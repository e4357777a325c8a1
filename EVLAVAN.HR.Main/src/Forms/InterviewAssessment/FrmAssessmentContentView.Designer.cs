namespace EVLAVAN.HR.Main.Forms.InterviewAssessment
{
    partial class FrmAssessmentContentView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAssessmentContentView));
            this.pnl_base = new DSkin.Controls.DSkinPanel();
            this.pnl_main = new DSkin.Controls.DSkinPanel();
            this.pnl_content = new DSkin.Controls.DSkinPanel();
            this.ucHtmlAsseessmentView_my = new EVLAVAN.HR.Main.WebUI.Resume.ucHtmlAsseessmentView();
            this.pnl_loading = new DSkin.Controls.DSkinPanel();
            this.lb_loading = new DSkin.Controls.DSkinLabel();
            this.pic_loading = new DSkin.Controls.DSkinPictureBox();
            this.pnl_base.SuspendLayout();
            this.pnl_main.SuspendLayout();
            this.pnl_content.SuspendLayout();
            this.pnl_loading.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_base
            // 
            this.pnl_base.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_base.BackColor = System.Drawing.Color.Transparent;
            this.pnl_base.Controls.Add(this.pnl_main);
            this.pnl_base.Controls.Add(this.pnl_loading);
            this.pnl_base.Location = new System.Drawing.Point(0, 40);
            this.pnl_base.Name = "pnl_base";
            this.pnl_base.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_base.RightBottom")));
            this.pnl_base.Size = new System.Drawing.Size(800, 660);
            this.pnl_base.TabIndex = 2;
            this.pnl_base.Text = "dSkinPanel1";
            // 
            // pnl_main
            // 
            this.pnl_main.BackColor = System.Drawing.Color.White;
            this.pnl_main.Controls.Add(this.pnl_content);
            this.pnl_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_main.Location = new System.Drawing.Point(0, 0);
            this.pnl_main.Name = "pnl_main";
            this.pnl_main.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_main.RightBottom")));
            this.pnl_main.Size = new System.Drawing.Size(800, 660);
            this.pnl_main.TabIndex = 155;
            this.pnl_main.Text = "dSkinPanel1";
            this.pnl_main.Visible = false;
            // 
            // pnl_content
            // 
            this.pnl_content.BackColor = System.Drawing.Color.Transparent;
            this.pnl_content.Controls.Add(this.ucHtmlAsseessmentView_my);
            this.pnl_content.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_content.Location = new System.Drawing.Point(0, 0);
            this.pnl_content.Name = "pnl_content";
            this.pnl_content.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_content.RightBottom")));
            this.pnl_content.Size = new System.Drawing.Size(800, 660);
            this.pnl_content.TabIndex = 154;
            this.pnl_content.Text = "dSkinPanel2";
            // 
            // ucHtmlAsseessmentView_my
            // 
            this.ucHtmlAsseessmentView_my.BackColor = System.Drawing.Color.Transparent;
            this.ucHtmlAsseessmentView_my.BitmapCache = false;
            this.ucHtmlAsseessmentView_my.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucHtmlAsseessmentView_my.GotoUrl = null;
            this.ucHtmlAsseessmentView_my.IsLoaded = true;
            this.ucHtmlAsseessmentView_my.IsLoadFinished = false;
            this.ucHtmlAsseessmentView_my.Location = new System.Drawing.Point(0, 0);
            this.ucHtmlAsseessmentView_my.Name = "ucHtmlAsseessmentView_my";
            this.ucHtmlAsseessmentView_my.RightBottom = ((System.Drawing.Image)(resources.GetObject("ucHtmlAsseessmentView_my.RightBottom")));
            this.ucHtmlAsseessmentView_my.Size = new System.Drawing.Size(800, 660);
            this.ucHtmlAsseessmentView_my.TabIndex = 0;
            // 
            // pnl_loading
            // 
            this.pnl_loading.BackColor = System.Drawing.Color.White;
            this.pnl_loading.Controls.Add(this.lb_loading);
            this.pnl_loading.Controls.Add(this.pic_loading);
            this.pnl_loading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_loading.Location = new System.Drawing.Point(0, 0);
            this.pnl_loading.Name = "pnl_loading";
            this.pnl_loading.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_loading.RightBottom")));
            this.pnl_loading.Size = new System.Drawing.Size(800, 660);
            this.pnl_loading.TabIndex = 156;
            this.pnl_loading.Text = "dSkinPanel2";
            // 
            // lb_loading
            // 
            this.lb_loading.AutoSize = false;
            this.lb_loading.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_loading.ForeColor = System.Drawing.Color.FromArgb(248, 75, 52);
            this.lb_loading.Location = new System.Drawing.Point(250, 310);
            this.lb_loading.Name = "lb_loading";
            this.lb_loading.Size = new System.Drawing.Size(300, 21);
            this.lb_loading.TabIndex = 1;
            this.lb_loading.Text = "dSkinLabel1";
            this.lb_loading.Visible = false;
            // 
            // pic_loading
            // 
            this.pic_loading.Image = EVLAVAN.HR.Main.Properties.Resources.loading_85;
            this.pic_loading.Images = new System.Drawing.Image[] {
                EVLAVAN.HR.Main.Properties.Resources.loading_85};
            this.pic_loading.Location = new System.Drawing.Point(360, 280);
            this.pic_loading.Name = "pic_loading";
            this.pic_loading.Size = new System.Drawing.Size(80, 80);
            this.pic_loading.TabIndex = 0;
            this.pic_loading.Text = "dSkinPictureBox1";
            // 
            // FrmAssessmentContentView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 700);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmAssessmentContentView.CloseBox.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmAssessmentContentView.CloseBox.NormalImage")));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.pnl_base);
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmAssessmentContentView.MaxBox.HoverImage")));
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmAssessmentContentView.MaxBox.NormalImage")));
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(37, 39);
            this.Name = "FrmAssessmentContentView";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmAssessmentContentView.NormalBox.HoverImage")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmAssessmentContentView.NormalBox.NormalImage")));
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(37, 39);
            this.Text = "查看面试评估";
            this.Load += new System.EventHandler(this.FrmAssessmentContentView_Load);
            this.pnl_base.ResumeLayout(false);
            this.pnl_main.ResumeLayout(false);
            this.pnl_content.ResumeLayout(false);
            this.pnl_loading.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DSkin.Controls.DSkinPanel pnl_base;
        private DSkin.Controls.DSkinPanel pnl_main;
        private DSkin.Controls.DSkinPanel pnl_content;
        private DSkin.Controls.DSkinPanel pnl_loading;
        private DSkin.Controls.DSkinLabel lb_loading;
        private DSkin.Controls.DSkinPictureBox pic_loading;
        private EVLAVAN.HR.Main.WebUI.Resume.ucHtmlAsseessmentView ucHtmlAsseessmentView_my;
    }
}
