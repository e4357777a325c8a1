namespace EVLAVAN.HR.Main.Forms.Team
{
    partial class FrmJoinTeam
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmJoinTeam));
            this.dSk_panl = new DSkin.Controls.DSkinPanel();
            this.dSk_panlTitle = new DSkin.Controls.DSkinPanel();
            this.dSk_lblHtml = new DSkin.Controls.DSkinHtmlLabel();
            this.dSk_picHead = new DSkin.Controls.DSkinPictureBox();
            this.dSk_lblTips = new DSkin.Controls.DSkinLabel();
            this.dSk_picSuccess = new DSkin.Controls.DSkinPictureBox();
            this.dSk_picError = new DSkin.Controls.DSkinPictureBox();
            this.uc_btnJoinTeam = new EVLAVAN.HR.Controls.SmButton();
            this.dSk_lblhtmmsg = new DSkin.DirectUI.DuiHtmlLabel();
            this.dSk_btnQuery = new EVLAVAN.HR.Controls.SmButton();
            this.ucPromptBox1 = new EVLAVAN.HR.Main.usContrl.Team.ucPromptBox();
            this.dSk_panl.SuspendLayout();
            this.dSk_panlTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // dSk_panl
            // 
            this.dSk_panl.BackColor = System.Drawing.Color.FromArgb(248, 249, 251);
            this.dSk_panl.Controls.Add(this.dSk_panlTitle);
            this.dSk_panl.Controls.Add(this.dSk_lblTips);
            this.dSk_panl.Controls.Add(this.dSk_picSuccess);
            this.dSk_panl.Controls.Add(this.dSk_picError);
            this.dSk_panl.Controls.Add(this.uc_btnJoinTeam);
            this.dSk_panl.DUIControls.Add(this.dSk_lblhtmmsg);
            this.dSk_panl.Location = new System.Drawing.Point(0, 169);
            this.dSk_panl.Name = "dSk_panl";
            this.dSk_panl.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSk_panl.RightBottom")));
            this.dSk_panl.Size = new System.Drawing.Size(560, 60);
            this.dSk_panl.TabIndex = 174;
            this.dSk_panl.Text = "dSkinPanel1";
            this.dSk_panl.Visible = false;
            // 
            // dSk_panlTitle
            // 
            this.dSk_panlTitle.BackColor = System.Drawing.Color.Transparent;
            this.dSk_panlTitle.Controls.Add(this.dSk_lblHtml);
            this.dSk_panlTitle.Controls.Add(this.dSk_picHead);
            this.dSk_panlTitle.Location = new System.Drawing.Point(60, 18);
            this.dSk_panlTitle.Name = "dSk_panlTitle";
            this.dSk_panlTitle.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSk_panlTitle.RightBottom")));
            this.dSk_panlTitle.Size = new System.Drawing.Size(209, 28);
            this.dSk_panlTitle.TabIndex = 179;
            this.dSk_panlTitle.Text = "dSkinPanel1";
            // 
            // dSk_lblHtml
            // 
            this.dSk_lblHtml.AutoSize = false;
            this.dSk_lblHtml.BaseStylesheet = null;
            this.dSk_lblHtml.Location = new System.Drawing.Point(33, 7);
            this.dSk_lblHtml.Name = "dSk_lblHtml";
            this.dSk_lblHtml.Size = new System.Drawing.Size(173, 15);
            this.dSk_lblHtml.TabIndex = 4;
            this.dSk_lblHtml.Text = "dSkinHtmlLabel1";
            // 
            // dSk_picHead
            // 
            this.dSk_picHead.Image = global::EVLAVAN.HR.Main.Properties.Resources.joinTeam;
            this.dSk_picHead.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.joinTeam};
            this.dSk_picHead.Location = new System.Drawing.Point(1, 1);
            this.dSk_picHead.Name = "dSk_picHead";
            this.dSk_picHead.Size = new System.Drawing.Size(28, 28);
            this.dSk_picHead.TabIndex = 3;
            this.dSk_picHead.Text = "dSkinPictureBox1";
            // 
            // dSk_lblTips
            // 
            this.dSk_lblTips.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSk_lblTips.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.dSk_lblTips.Location = new System.Drawing.Point(289, 15);
            this.dSk_lblTips.Name = "dSk_lblTips";
            this.dSk_lblTips.Size = new System.Drawing.Size(33, 18);
            this.dSk_lblTips.TabIndex = 178;
            this.dSk_lblTips.Text = "提示";
            this.dSk_lblTips.Visible = false;
            // 
            // dSk_picSuccess
            // 
            this.dSk_picSuccess.Image = global::EVLAVAN.HR.Main.Properties.Resources.cg_ic;
            this.dSk_picSuccess.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.cg_ic};
            this.dSk_picSuccess.Location = new System.Drawing.Point(270, 15);
            this.dSk_picSuccess.Name = "dSk_picSuccess";
            this.dSk_picSuccess.Size = new System.Drawing.Size(16, 16);
            this.dSk_picSuccess.TabIndex = 177;
            this.dSk_picSuccess.Text = "dSkinPictureBox2";
            this.dSk_picSuccess.Visible = false;
            // 
            // dSk_picError
            // 
            this.dSk_picError.Image = global::EVLAVAN.HR.Main.Properties.Resources.ic_caution_small;
            this.dSk_picError.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.ic_caution_small};
            this.dSk_picError.Location = new System.Drawing.Point(270, 15);
            this.dSk_picError.Name = "dSk_picError";
            this.dSk_picError.Size = new System.Drawing.Size(14, 14);
            this.dSk_picError.TabIndex = 176;
            this.dSk_picError.Text = "dSkinPictureBox3";
            this.dSk_picError.Visible = false;
            // 
            // uc_btnJoinTeam
            // 
            this.uc_btnJoinTeam.AdaptImage = true;
            this.uc_btnJoinTeam.BaseColor = System.Drawing.Color.Empty;
            this.uc_btnJoinTeam.ButtonBorderColor = System.Drawing.Color.Gray;
            this.uc_btnJoinTeam.ButtonBorderPenHov = null;
            this.uc_btnJoinTeam.ButtonBorderWidth = 1;
            this.uc_btnJoinTeam.ButtonStyle = default(EVLAVAN.HR.Controls.ButtonStyle);
            this.uc_btnJoinTeam.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uc_btnJoinTeam.DialogResult = System.Windows.Forms.DialogResult.None;
            this.uc_btnJoinTeam.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.uc_btnJoinTeam.ForeColor = System.Drawing.Color.FromArgb(254, 76, 137, 251);
            this.uc_btnJoinTeam.HoverColor = System.Drawing.Color.Empty;
            this.uc_btnJoinTeam.HoverIcon = null;
            this.uc_btnJoinTeam.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_btn_email_hov;
            this.uc_btnJoinTeam.HoverIsShowButtonBorder = false;
            this.uc_btnJoinTeam.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.uc_btnJoinTeam.HoverTextColor = System.Drawing.Color.White;
            this.uc_btnJoinTeam.Icon = null;
            this.uc_btnJoinTeam.IconLocationType = 1;
            this.uc_btnJoinTeam.IconPadding = 0;
            this.uc_btnJoinTeam.IconTopPadding = 5;
            this.uc_btnJoinTeam.IconToTextPadding = 0;
            this.uc_btnJoinTeam.IsAutoCreatButtonBorderPenNor = false;
            this.uc_btnJoinTeam.IsDrawText = false;
            this.uc_btnJoinTeam.IsIconLeftToRight = true;
            this.uc_btnJoinTeam.IsPureColor = true;
            this.uc_btnJoinTeam.IsShowText = true;
            this.uc_btnJoinTeam.Location = new System.Drawing.Point(409, 19);
            this.uc_btnJoinTeam.Name = "uc_btnJoinTeam";
            this.uc_btnJoinTeam.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_btn_email_nor;
            this.uc_btnJoinTeam.PressColor = System.Drawing.Color.White;
            this.uc_btnJoinTeam.PressedIcon = null;
            this.uc_btnJoinTeam.PressedImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_btn_email_hov;
            this.uc_btnJoinTeam.PressedTextColor = System.Drawing.Color.White;
            this.uc_btnJoinTeam.Radius = 10;
            this.uc_btnJoinTeam.ShowButtonBorder = false;
            this.uc_btnJoinTeam.Size = new System.Drawing.Size(90, 26);
            this.uc_btnJoinTeam.TabIndex = 175;
            this.uc_btnJoinTeam.Text = "立即加入";
            this.uc_btnJoinTeam.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.uc_btnJoinTeam.TextPadding = 0;
            this.uc_btnJoinTeam.Visible = false;
            this.uc_btnJoinTeam.Click += new System.EventHandler(this.uc_btnJoinTeam_Click);
            // 
            // dSk_lblhtmmsg
            // 
            this.dSk_lblhtmmsg.BaseStylesheet = null;
            this.dSk_lblhtmmsg.CanFocus = true;
            this.dSk_lblhtmmsg.DesignModeCanResize = false;
            this.dSk_lblhtmmsg.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dSk_lblhtmmsg.Location = new System.Drawing.Point(290, 13);
            this.dSk_lblhtmmsg.Name = "dSk_lblhtmmsg";
            this.dSk_lblhtmmsg.Size = new System.Drawing.Size(1, 1);
            this.dSk_lblhtmmsg.Text = null;
            this.dSk_lblhtmmsg.LinkClicked += new System.EventHandler<DSkin.Html.Core.Entities.HtmlLinkClickedEventArgs>(this.dSk_lblhtmmsg_LinkClicked);
            // 
            // dSk_btnQuery
            // 
            this.dSk_btnQuery.AdaptImage = true;
            this.dSk_btnQuery.BaseColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.dSk_btnQuery.ButtonBorderColor = System.Drawing.Color.Gray;
            this.dSk_btnQuery.ButtonBorderPenHov = null;
            this.dSk_btnQuery.ButtonBorderWidth = 1;
            this.dSk_btnQuery.ButtonStyle = default(EVLAVAN.HR.Controls.ButtonStyle);
            this.dSk_btnQuery.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dSk_btnQuery.DialogResult = System.Windows.Forms.DialogResult.None;
            this.dSk_btnQuery.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSk_btnQuery.ForeColor = System.Drawing.Color.FromArgb(254, 255, 255, 255);
            this.dSk_btnQuery.HoverColor = System.Drawing.Color.Empty;
            this.dSk_btnQuery.HoverIcon = null;
            this.dSk_btnQuery.HoverImage = null;
            this.dSk_btnQuery.HoverIsShowButtonBorder = false;
            this.dSk_btnQuery.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.dSk_btnQuery.HoverTextColor = System.Drawing.Color.Empty;
            this.dSk_btnQuery.Icon = null;
            this.dSk_btnQuery.IconLocationType = 1;
            this.dSk_btnQuery.IconPadding = 0;
            this.dSk_btnQuery.IconTopPadding = 5;
            this.dSk_btnQuery.IconToTextPadding = 0;
            this.dSk_btnQuery.IsAutoCreatButtonBorderPenNor = false;
            this.dSk_btnQuery.IsDrawText = false;
            this.dSk_btnQuery.IsIconLeftToRight = true;
            this.dSk_btnQuery.IsPureColor = true;
            this.dSk_btnQuery.IsShowText = true;
            this.dSk_btnQuery.Location = new System.Drawing.Point(439, 99);
            this.dSk_btnQuery.Name = "dSk_btnQuery";
            this.dSk_btnQuery.NormalImage = null;
            this.dSk_btnQuery.PressColor = System.Drawing.Color.Empty;
            this.dSk_btnQuery.PressedIcon = null;
            this.dSk_btnQuery.PressedImage = null;
            this.dSk_btnQuery.PressedTextColor = System.Drawing.Color.Empty;
            this.dSk_btnQuery.Radius = 4;
            this.dSk_btnQuery.ShowButtonBorder = false;
            this.dSk_btnQuery.Size = new System.Drawing.Size(60, 32);
            this.dSk_btnQuery.TabIndex = 173;
            this.dSk_btnQuery.Text = "查询";
            this.dSk_btnQuery.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dSk_btnQuery.TextPadding = 0;
            this.dSk_btnQuery.Click += new System.EventHandler(this.dSk_btnQuery_Click);
            // 
            // ucPromptBox1
            // 
            this.ucPromptBox1.BackColor = System.Drawing.Color.Transparent;
            this.ucPromptBox1.BitmapCache = false;
            this.ucPromptBox1.Location = new System.Drawing.Point(60, 97);
            this.ucPromptBox1.Name = "ucPromptBox1";
            this.ucPromptBox1.RightBottom = ((System.Drawing.Image)(resources.GetObject("ucPromptBox1.RightBottom")));
            this.ucPromptBox1.Size = new System.Drawing.Size(0, 50);
            this.ucPromptBox1.TabIndex = 2;
            this.ucPromptBox1.textbox = null;
            this.ucPromptBox1.width = 0;
            // 
            // FrmJoinTeam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 230);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("$this.CloseBox.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("$this.CloseBox.NormalImage")));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.dSk_panl);
            this.Controls.Add(this.dSk_btnQuery);
            this.Controls.Add(this.ucPromptBox1);
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("$this.MaxBox.HoverImage")));
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("$this.MaxBox.NormalImage")));
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(37, 39);
            this.Name = "FrmJoinTeam";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("$this.NormalBox.HoverImage")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("$this.NormalBox.NormalImage")));
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(37, 39);
            this.Text = "加入团队";
            this.Load += new System.EventHandler(this.FrmJoinTeam_Load);
            this.dSk_panl.ResumeLayout(false);
            this.dSk_panl.PerformLayout();
            this.dSk_panlTitle.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private EVLAVAN.HR.Main.usContrl.Team.ucPromptBox ucPromptBox1;
        private EVLAVAN.HR.Controls.SmButton dSk_btnQuery;
        private DSkin.Controls.DSkinPanel dSk_panl;
        private EVLAVAN.HR.Controls.SmButton uc_btnJoinTeam;
        private DSkin.Controls.DSkinPanel dSk_panlTitle;
        private DSkin.Controls.DSkinPictureBox dSk_picHead;
        private DSkin.Controls.DSkinLabel dSk_lblTips;
        private DSkin.Controls.DSkinPictureBox dSk_picSuccess;
        private DSkin.Controls.DSkinPictureBox dSk_picError;
        private DSkin.Controls.DSkinHtmlLabel dSk_lblHtml;
        private DSkin.DirectUI.DuiHtmlLabel dSk_lblhtmmsg;
    }
}
