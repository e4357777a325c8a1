namespace EVLAVAN.HR.Main.Forms.OpenPlatform
{
    partial class FrmAccessPlatform
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAccessPlatform));
            this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
            this.btn_Access2Hao = new EVLAVAN.HR.Controls.SmButton();
            this.dSkinLabel3 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.dSkinHtmlLabel1 = new DSkin.Controls.DSkinHtmlLabel();
            this.dSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.pnl_dd = new DSkin.Controls.DSkinPanel();
            this.btn_Dingding = new EVLAVAN.HR.Controls.SmButton();
            this.dSkinLabel5 = new DSkin.Controls.DSkinLabel();
            this.dSkinPictureBox4 = new DSkin.Controls.DSkinPictureBox();
            this.dSkinPictureBox3 = new DSkin.Controls.DSkinPictureBox();
            this.dSkinHtmlLabel2 = new DSkin.Controls.DSkinHtmlLabel();
            this.dSkinPanel3 = new DSkin.Controls.DSkinPanel();
            this.dSkinLabel4 = new DSkin.Controls.DSkinLabel();
            this.ucButton2 = new EVLAVAN.HR.Controls.SmButton();
            this.dSkinHtmlLabel3 = new DSkin.Controls.DSkinHtmlLabel();
            this.lb_msg = new System.Windows.Forms.Label();
            this.dSkinFlowLayoutPanel1 = new DSkin.Controls.DSkinFlowLayoutPanel();
            this.dSkinPanel4 = new DSkin.Controls.DSkinPanel();
            this.dSkinLabel6 = new DSkin.Controls.DSkinLabel();
            this.smButton1 = new EVLAVAN.HR.Controls.SmButton();
            this.dSkinHtmlLabel4 = new DSkin.Controls.DSkinHtmlLabel();
            this.base_title = new DSkin.Controls.DSkinBaseControl();
            this.duiPictureBox1 = new DSkin.DirectUI.DuiPictureBox();
            this.duiLabel1 = new DSkin.DirectUI.DuiLabel();
            this.pnl_base = new DSkin.Controls.DSkinPanel();
            this.pnl_main = new DSkin.Controls.DSkinPanel();
            this.pnl_content = new DSkin.Controls.DSkinPanel();
            this.pnl_loading = new DSkin.Controls.DSkinPanel();
            this.lb_loading = new DSkin.Controls.DSkinLabel();
            this.pic_loading = new DSkin.Controls.DSkinPictureBox();
            this.dSkinPanel1.SuspendLayout();
            this.pnl_dd.SuspendLayout();
            this.dSkinPanel3.SuspendLayout();
            this.dSkinFlowLayoutPanel1.SuspendLayout();
            this.dSkinPanel4.SuspendLayout();
            this.pnl_base.SuspendLayout();
            this.pnl_main.SuspendLayout();
            this.pnl_content.SuspendLayout();
            this.pnl_loading.SuspendLayout();
            this.SuspendLayout();
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.BackColor = System.Drawing.Color.FromArgb(248, 249, 251);
            this.dSkinPanel1.Controls.Add(this.btn_Access2Hao);
            this.dSkinPanel1.Controls.Add(this.dSkinLabel3);
            this.dSkinPanel1.Controls.Add(this.dSkinLabel1);
            this.dSkinPanel1.Controls.Add(this.dSkinHtmlLabel1);
            this.dSkinPanel1.Controls.Add(this.dSkinPictureBox1);
            this.dSkinPanel1.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(248, 249, 251);
            this.dSkinPanel1.DuiBackgroundRender.Radius = 8;
            this.dSkinPanel1.DuiBackgroundRender.RenderBorders = true;
            this.dSkinPanel1.Location = new System.Drawing.Point(10, 0);
            this.dSkinPanel1.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel1.RightBottom")));
            this.dSkinPanel1.Size = new System.Drawing.Size(200, 400);
            this.dSkinPanel1.TabIndex = 0;
            this.dSkinPanel1.Text = "dSkinPanel1";
            // 
            // btn_Access2Hao
            // 
            this.btn_Access2Hao.AdaptImage = true;
            this.btn_Access2Hao.BaseColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_Access2Hao.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_Access2Hao.ButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_Access2Hao.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_Access2Hao.ButtonBorderPenHov = null;
            this.btn_Access2Hao.ButtonBorderWidth = 1;
            this.btn_Access2Hao.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Default;
            this.btn_Access2Hao.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Access2Hao.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Access2Hao.DisIcon = null;
            this.btn_Access2Hao.DisImage = null;
            this.btn_Access2Hao.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_Access2Hao.ForeColor = System.Drawing.Color.FromArgb(254, 255, 255, 255);
            this.btn_Access2Hao.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_Access2Hao.HoverColor = System.Drawing.Color.FromArgb(48, 116, 242);
            this.btn_Access2Hao.HoverIcon = null;
            this.btn_Access2Hao.HoverImage = null;
            this.btn_Access2Hao.HoverIsShowButtonBorder = false;
            this.btn_Access2Hao.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_Access2Hao.HoverTextColor = System.Drawing.Color.White;
            this.btn_Access2Hao.Icon = null;
            this.btn_Access2Hao.IconLocationType = 1;
            this.btn_Access2Hao.IconPadding = 0;
            this.btn_Access2Hao.IconTopPadding = 0;
            this.btn_Access2Hao.IconToTextPadding = 0;
            this.btn_Access2Hao.IsAutoCreatButtonBorderPenNor = false;
            this.btn_Access2Hao.IsDrawText = false;
            this.btn_Access2Hao.IsIconLeftToRight = true;
            this.btn_Access2Hao.IsShowText = true;
            this.btn_Access2Hao.Location = new System.Drawing.Point(50, 347);
            this.btn_Access2Hao.Name = "btn_Access2Hao";
            this.btn_Access2Hao.NormalImage = null;
            this.btn_Access2Hao.PressColor = System.Drawing.Color.FromArgb(48, 116, 242);
            this.btn_Access2Hao.PressedIcon = null;
            this.btn_Access2Hao.PressedImage = null;
            this.btn_Access2Hao.PressedTextColor = System.Drawing.Color.White;
            this.btn_Access2Hao.Radius = 32;
            this.btn_Access2Hao.ShowButtonBorder = true;
            this.btn_Access2Hao.Size = new System.Drawing.Size(100, 32);
            this.btn_Access2Hao.TabIndex = 148;
            this.btn_Access2Hao.Text = "免费入驻";
            this.btn_Access2Hao.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Access2Hao.TextPadding = 0;
            this.btn_Access2Hao.Click += new System.EventHandler(this.btn_Access2Hao_Click);
            // 
            // dSkinLabel3
            // 
            this.dSkinLabel3.AutoSize = false;
            this.dSkinLabel3.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel3.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.dSkinLabel3.Location = new System.Drawing.Point(20, 280);
            this.dSkinLabel3.Name = "dSkinLabel3";
            this.dSkinLabel3.Size = new System.Drawing.Size(160, 49);
            this.dSkinLabel3.TabIndex = 3;
            this.dSkinLabel3.Text = "";
            this.dSkinLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Font = new System.Drawing.Font("", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel1.Location = new System.Drawing.Point(47, 257);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(106, 21);
            this.dSkinLabel1.TabIndex = 2;
            this.dSkinLabel1.Text = "";
            // 
            // dSkinHtmlLabel1
            // 
            this.dSkinHtmlLabel1.AutoSize = false;
            this.dSkinHtmlLabel1.BaseStylesheet = null;
            this.dSkinHtmlLabel1.Location = new System.Drawing.Point(18, 94);
            this.dSkinHtmlLabel1.Name = "dSkinHtmlLabel1";
            this.dSkinHtmlLabel1.Size = new System.Drawing.Size(161, 150);
            this.dSkinHtmlLabel1.TabIndex = 1;
            this.dSkinHtmlLabel1.Text = "";
            // 
            // dSkinPictureBox1
            // 
            this.dSkinPictureBox1.Image = EVLAVAN.HR.Main.Properties.Resources._2号;
            this.dSkinPictureBox1.Images = new System.Drawing.Image[] {
        EVLAVAN.HR.Main.Properties.Resources._2号};
            this.dSkinPictureBox1.Location = new System.Drawing.Point(30, 38);
            this.dSkinPictureBox1.Name = "dSkinPictureBox1";
            this.dSkinPictureBox1.Size = new System.Drawing.Size(140, 34);
            this.dSkinPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.dSkinPictureBox1.TabIndex = 0;
            this.dSkinPictureBox1.Text = "dSkinPictureBox1";
            // 
            // pnl_dd
            // 
            this.pnl_dd.BackColor = System.Drawing.Color.FromArgb(248, 249, 251);
            this.pnl_dd.Controls.Add(this.btn_Dingding);
            this.pnl_dd.Controls.Add(this.dSkinLabel5);
            this.pnl_dd.Controls.Add(this.dSkinPictureBox4);
            this.pnl_dd.Controls.Add(this.dSkinPictureBox3);
            this.pnl_dd.Controls.Add(this.dSkinHtmlLabel2);
            this.pnl_dd.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(248, 249, 251);
            this.pnl_dd.DuiBackgroundRender.Radius = 12;
            this.pnl_dd.DuiBackgroundRender.RenderBorders = true;
            this.pnl_dd.Location = new System.Drawing.Point(230, 0);
            this.pnl_dd.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.pnl_dd.Name = "pnl_dd";
            this.pnl_dd.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_dd.RightBottom")));
            this.pnl_dd.Size = new System.Drawing.Size(200, 400);
            this.pnl_dd.TabIndex = 3;
            this.pnl_dd.Text = "";
            // 
            // btn_Dingding
            // 
            this.btn_Dingding.AdaptImage = true;
            this.btn_Dingding.BaseColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_Dingding.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_Dingding.ButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_Dingding.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_Dingding.ButtonBorderPenHov = null;
            this.btn_Dingding.ButtonBorderWidth = 1;
            this.btn_Dingding.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Default;
            this.btn_Dingding.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Dingding.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Dingding.DisIcon = null;
            this.btn_Dingding.DisImage = null;
            this.btn_Dingding.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_Dingding.ForeColor = System.Drawing.Color.FromArgb(254, 255, 255, 255);
            this.btn_Dingding.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_Dingding.HoverColor = System.Drawing.Color.FromArgb(48, 116, 242);
            this.btn_Dingding.HoverIcon = null;
            this.btn_Dingding.HoverImage = null;
            this.btn_Dingding.HoverIsShowButtonBorder = false;
            this.btn_Dingding.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_Dingding.HoverTextColor = System.Drawing.Color.White;
            this.btn_Dingding.Icon = null;
            this.btn_Dingding.IconLocationType = 1;
            this.btn_Dingding.IconPadding = 0;
            this.btn_Dingding.IconTopPadding = 0;
            this.btn_Dingding.IconToTextPadding = 0;
            this.btn_Dingding.IsAutoCreatButtonBorderPenNor = false;
            this.btn_Dingding.IsDrawText = false;
            this.btn_Dingding.IsIconLeftToRight = true;
            this.btn_Dingding.IsShowText = true;
            this.btn_Dingding.Location = new System.Drawing.Point(50, 347);
            this.btn_Dingding.Name = "btn_Dingding";
            this.btn_Dingding.NormalImage = null;
            this.btn_Dingding.PressColor = System.Drawing.Color.FromArgb(48, 116, 242);
            this.btn_Dingding.PressedIcon = null;
            this.btn_Dingding.PressedImage = null;
            this.btn_Dingding.PressedTextColor = System.Drawing.Color.White;
            this.btn_Dingding.Radius = 32;
            this.btn_Dingding.ShowButtonBorder = true;
            this.btn_Dingding.Size = new System.Drawing.Size(100, 32);
            this.btn_Dingding.TabIndex = 152;
            this.btn_Dingding.Text = "免费入驻";
            this.btn_Dingding.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Dingding.TextPadding = 0;
            this.btn_Dingding.Click += new System.EventHandler(this.btn_Dingding_Click);
            // 
            // dSkinLabel5
            // 
            this.dSkinLabel5.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel5.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel5.Location = new System.Drawing.Point(64, 302);
            this.dSkinLabel5.Name = "dSkinLabel5";
            this.dSkinLabel5.Size = new System.Drawing.Size(91, 18);
            this.dSkinLabel5.TabIndex = 151;
            this.dSkinLabel5.Text = "";
            // 
            // dSkinPictureBox4
            // 
            this.dSkinPictureBox4.Image = EVLAVAN.HR.Main.Properties.Resources.pic_enterprise_version;
            this.dSkinPictureBox4.Images = new System.Drawing.Image[] {
        EVLAVAN.HR.Main.Properties.Resources.pic_enterprise_version};
            this.dSkinPictureBox4.Location = new System.Drawing.Point(45, 303);
            this.dSkinPictureBox4.Name = "dSkinPictureBox4";
            this.dSkinPictureBox4.Size = new System.Drawing.Size(16, 16);
            this.dSkinPictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.dSkinPictureBox4.TabIndex = 150;
            this.dSkinPictureBox4.Text = "dSkinPictureBox4";
            // 
            // dSkinPictureBox3
            // 
            this.dSkinPictureBox3.Image = EVLAVAN.HR.Main.Properties.Resources.钉钉logo;
            this.dSkinPictureBox3.Images = new System.Drawing.Image[] {
        EVLAVAN.HR.Main.Properties.Resources.钉钉logo};
            this.dSkinPictureBox3.Location = new System.Drawing.Point(53, 35);
            this.dSkinPictureBox3.Name = "dSkinPictureBox3";
            this.dSkinPictureBox3.Size = new System.Drawing.Size(95, 35);
            this.dSkinPictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.dSkinPictureBox3.TabIndex = 149;
            this.dSkinPictureBox3.Text = "dSkinPictureBox3";
            // 
            // dSkinHtmlLabel2
            // 
            this.dSkinHtmlLabel2.AutoSize = false;
            this.dSkinHtmlLabel2.BaseStylesheet = null;
            this.dSkinHtmlLabel2.Location = new System.Drawing.Point(18, 94);
            this.dSkinHtmlLabel2.Name = "dSkinHtmlLabel2";
            this.dSkinHtmlLabel2.Size = new System.Drawing.Size(161, 150);
            this.dSkinHtmlLabel2.TabIndex = 1;
            this.dSkinHtmlLabel2.Text = "";
            // 
            // dSkinPanel3
            // 
            this.dSkinPanel3.BackColor = System.Drawing.Color.FromArgb(248, 249, 251);
            this.dSkinPanel3.Controls.Add(this.dSkinLabel4);
            this.dSkinPanel3.Controls.Add(this.ucButton2);
            this.dSkinPanel3.Controls.Add(this.dSkinHtmlLabel3);
            this.dSkinPanel3.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(248, 249, 251);
            this.dSkinPanel3.DuiBackgroundRender.Radius = 12;
            this.dSkinPanel3.DuiBackgroundRender.RenderBorders = true;
            this.dSkinPanel3.Location = new System.Drawing.Point(450, 0);
            this.dSkinPanel3.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.dSkinPanel3.Name = "dSkinPanel3";
            this.dSkinPanel3.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel3.RightBottom")));
            this.dSkinPanel3.Size = new System.Drawing.Size(200, 400);
            this.dSkinPanel3.TabIndex = 4;
            this.dSkinPanel3.Text = "dSkinPanel3";
            // 
            // dSkinLabel4
            // 
            this.dSkinLabel4.Font = new System.Drawing.Font("", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel4.ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.dSkinLabel4.Location = new System.Drawing.Point(62, 27);
            this.dSkinLabel4.Name = "dSkinLabel4";
            this.dSkinLabel4.Size = new System.Drawing.Size(76, 41);
            this.dSkinLabel4.TabIndex = 149;
            this.dSkinLabel4.Text = "";
            // 
            // ucButton2
            // 
            this.ucButton2.AdaptImage = true;
            this.ucButton2.BaseColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.ucButton2.BaseColorDis = System.Drawing.Color.Empty;
            this.ucButton2.ButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.ucButton2.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.ucButton2.ButtonBorderPenHov = null;
            this.ucButton2.ButtonBorderWidth = 1;
            this.ucButton2.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Default;
            this.ucButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucButton2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ucButton2.DisIcon = null;
            this.ucButton2.DisImage = null;
            this.ucButton2.Enabled = false;
            this.ucButton2.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucButton2.ForeColor = System.Drawing.Color.FromArgb(254, 255, 255, 255);
            this.ucButton2.ForeColorDis = System.Drawing.Color.Empty;
            this.ucButton2.HoverColor = System.Drawing.Color.FromArgb(48, 116, 242);
            this.ucButton2.HoverIcon = null;
            this.ucButton2.HoverImage = null;
            this.ucButton2.HoverIsShowButtonBorder = false;
            this.ucButton2.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.ucButton2.HoverTextColor = System.Drawing.Color.White;
            this.ucButton2.Icon = null;
            this.ucButton2.IconLocationType = 1;
            this.ucButton2.IconPadding = 0;
            this.ucButton2.IconTopPadding = 0;
            this.ucButton2.IconToTextPadding = 0;
            this.ucButton2.IsAutoCreatButtonBorderPenNor = false;
            this.ucButton2.IsDrawText = false;
            this.ucButton2.IsIconLeftToRight = true;
            this.ucButton2.IsPureColor = false;
            this.ucButton2.IsShowText = true;
            this.ucButton2.Location = new System.Drawing.Point(50, 347);
            this.ucButton2.Name = "ucButton2";
            this.ucButton2.NormalImage = null;
            this.ucButton2.PressColor = System.Drawing.Color.FromArgb(48, 116, 242);
            this.ucButton2.PressedIcon = null;
            this.ucButton2.PressedImage = null;
            this.ucButton2.PressedTextColor = System.Drawing.Color.White;
            this.ucButton2.Radius = 32;
            this.ucButton2.ShowButtonBorder = false;
            this.ucButton2.Size = new System.Drawing.Size(100, 32);
            this.ucButton2.TabIndex = 148;
            this.ucButton2.Text = "";
            this.ucButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ucButton2.TextPadding = 0;
            // 
            // dSkinHtmlLabel3
            // 
            this.dSkinHtmlLabel3.AutoSize = false;
            this.dSkinHtmlLabel3.BaseStylesheet = null;
            this.dSkinHtmlLabel3.Location = new System.Drawing.Point(18, 94);
            this.dSkinHtmlLabel3.Name = "dSkinHtmlLabel3";
            this.dSkinHtmlLabel3.Size = new System.Drawing.Size(161, 150);
            this.dSkinHtmlLabel3.TabIndex = 1;
            this.dSkinHtmlLabel3.Text = "";
            // 
            // lb_msg
            // 
            this.lb_msg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_msg.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_msg.ForeColor = System.Drawing.Color.FromArgb(248, 75, 52);
            this.lb_msg.Location = new System.Drawing.Point(31, 501);
            this.lb_msg.Name = "lb_msg";
            this.lb_msg.Size = new System.Drawing.Size(860, 32);
            this.lb_msg.TabIndex = 150;
            this.lb_msg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dSkinFlowLayoutPanel1
            // 
            this.dSkinFlowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dSkinFlowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.dSkinFlowLayoutPanel1.BitmapCache = false;
            this.dSkinFlowLayoutPanel1.Controls.Add(this.dSkinPanel1);
            this.dSkinFlowLayoutPanel1.Controls.Add(this.pnl_dd);
            this.dSkinFlowLayoutPanel1.Controls.Add(this.dSkinPanel3);
            this.dSkinFlowLayoutPanel1.Controls.Add(this.dSkinPanel4);
            this.dSkinFlowLayoutPanel1.Location = new System.Drawing.Point(30, 84);
            this.dSkinFlowLayoutPanel1.Name = "dSkinFlowLayoutPanel1";
            this.dSkinFlowLayoutPanel1.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinFlowLayoutPanel1.RightBottom")));
            this.dSkinFlowLayoutPanel1.Size = new System.Drawing.Size(880, 414);
            this.dSkinFlowLayoutPanel1.TabIndex = 151;
            // 
            // dSkinPanel4
            // 
            this.dSkinPanel4.BackColor = System.Drawing.Color.FromArgb(248, 249, 251);
            this.dSkinPanel4.Controls.Add(this.dSkinLabel6);
            this.dSkinPanel4.Controls.Add(this.smButton1);
            this.dSkinPanel4.Controls.Add(this.dSkinHtmlLabel4);
            this.dSkinPanel4.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(248, 249, 251);
            this.dSkinPanel4.DuiBackgroundRender.Radius = 12;
            this.dSkinPanel4.DuiBackgroundRender.RenderBorders = true;
            this.dSkinPanel4.Location = new System.Drawing.Point(670, 0);
            this.dSkinPanel4.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.dSkinPanel4.Name = "dSkinPanel4";
            this.dSkinPanel4.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel4.RightBottom")));
            this.dSkinPanel4.Size = new System.Drawing.Size(200, 400);
            this.dSkinPanel4.TabIndex = 5;
            this.dSkinPanel4.Text = "dSkinPanel4";
            // 
            // dSkinLabel6
            // 
            this.dSkinLabel6.Font = new System.Drawing.Font("", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel6.ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.dSkinLabel6.Location = new System.Drawing.Point(73, 27);
            this.dSkinLabel6.Name = "dSkinLabel6";
            this.dSkinLabel6.Size = new System.Drawing.Size(54, 41);
            this.dSkinLabel6.TabIndex = 149;
            this.dSkinLabel6.Text = "";
            // 
            // smButton1
            // 
            this.smButton1.AdaptImage = true;
            this.smButton1.BaseColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.smButton1.BaseColorDis = System.Drawing.Color.Empty;
            this.smButton1.ButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.smButton1.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.smButton1.ButtonBorderPenHov = null;
            this.smButton1.ButtonBorderWidth = 1;
            this.smButton1.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Default;
            this.smButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.smButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.smButton1.DisIcon = null;
            this.smButton1.DisImage = null;
            this.smButton1.Enabled = false;
            this.smButton1.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.smButton1.ForeColor = System.Drawing.Color.FromArgb(254, 255, 255, 255);
            this.smButton1.ForeColorDis = System.Drawing.Color.Empty;
            this.smButton1.HoverColor = System.Drawing.Color.FromArgb(48, 116, 242);
            this.smButton1.HoverIcon = null;
            this.smButton1.HoverImage = null;
            this.smButton1.HoverIsShowButtonBorder = false;
            this.smButton1.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.smButton1.HoverTextColor = System.Drawing.Color.White;
            this.smButton1.Icon = null;
            this.smButton1.IconLocationType = 1;
            this.smButton1.IconPadding = 0;
            this.smButton1.IconTopPadding = 0;
            this.smButton1.IconToTextPadding = 0;
            this.smButton1.IsAutoCreatButtonBorderPenNor = false;
            this.smButton1.IsDrawText = false;
            this.smButton1.IsIconLeftToRight = true;
            this.smButton1.IsPureColor = false;
            this.smButton1.IsShowText = true;
            this.smButton1.Location = new System.Drawing.Point(50, 347);
            this.smButton1.Name = "smButton1";
            this.smButton1.NormalImage = null;
            this.smButton1.PressColor = System.Drawing.Color.FromArgb(48, 116, 242);
            this.smButton1.PressedIcon = null;
            this.smButton1.PressedImage = null;
            this.smButton1.PressedTextColor = System.Drawing.Color.White;
            this.smButton1.Radius = 32;
            this.smButton1.ShowButtonBorder = false;
            this.smButton1.Size = new System.Drawing.Size(100, 32);
            this.smButton1.TabIndex = 148;
            this.smButton1.Text = "";
            this.smButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.smButton1.TextPadding = 0;
            // 
            // dSkinHtmlLabel4
            // 
            this.dSkinHtmlLabel4.AutoSize = false;
            this.dSkinHtmlLabel4.BaseStylesheet = null;
            this.dSkinHtmlLabel4.Location = new System.Drawing.Point(18, 94);
            this.dSkinHtmlLabel4.Name = "dSkinHtmlLabel4";
            this.dSkinHtmlLabel4.Size = new System.Drawing.Size(161, 150);
            this.dSkinHtmlLabel4.TabIndex = 1;
            this.dSkinHtmlLabel4.Text = "";
            // 
            // base_title
            // 
            this.base_title.DUIControls.Add(this.duiPictureBox1);
            this.base_title.DUIControls.Add(this.duiLabel1);
            this.base_title.Location = new System.Drawing.Point(405, 35);
            this.base_title.Name = "base_title";
            this.base_title.Size = new System.Drawing.Size(131, 29);
            this.base_title.TabIndex = 152;
            this.base_title.Text = "";
            // 
            // duiPictureBox1
            // 
            this.duiPictureBox1.AutoSize = false;
            this.duiPictureBox1.DesignModeCanMove = false;
            this.duiPictureBox1.DesignModeCanSelect = false;
            this.duiPictureBox1.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiPictureBox1.Image = EVLAVAN.HR.Main.Properties.Resources.入驻;
            this.duiPictureBox1.Images = new System.Drawing.Image[] {
        EVLAVAN.HR.Main.Properties.Resources.入驻};
            this.duiPictureBox1.Location = new System.Drawing.Point(0, 5);
            this.duiPictureBox1.Name = "duiPictureBox1";
            this.duiPictureBox1.Size = new System.Drawing.Size(18, 18);
            this.duiPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            // 
            // duiLabel1
            // 
            this.duiLabel1.AutoSize = true;
            this.duiLabel1.DesignModeCanMove = false;
            this.duiLabel1.DesignModeCanResize = false;
            this.duiLabel1.DesignModeCanSelect = false;
            this.duiLabel1.Font = new System.Drawing.Font("", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel1.ForeColor = System.Drawing.Color.Black;
            this.duiLabel1.Location = new System.Drawing.Point(19, 0);
            this.duiLabel1.Name = "duiLabel1";
            this.duiLabel1.Size = new System.Drawing.Size(110, 29);
            this.duiLabel1.Text = "";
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
            this.pnl_base.Size = new System.Drawing.Size(940, 540);
            this.pnl_base.TabIndex = 153;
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
            this.pnl_main.Size = new System.Drawing.Size(940, 540);
            this.pnl_main.TabIndex = 155;
            this.pnl_main.Text = "dSkinPanel1";
            this.pnl_main.Visible = false;
            // 
            // pnl_content
            // 
            this.pnl_content.BackColor = System.Drawing.Color.Transparent;
            this.pnl_content.Controls.Add(this.dSkinFlowLayoutPanel1);
            this.pnl_content.Controls.Add(this.base_title);
            this.pnl_content.Controls.Add(this.lb_msg);
            this.pnl_content.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_content.Location = new System.Drawing.Point(0, 0);
            this.pnl_content.Name = "pnl_content";
            this.pnl_content.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_content.RightBottom")));
            this.pnl_content.Size = new System.Drawing.Size(940, 540);
            this.pnl_content.TabIndex = 154;
            this.pnl_content.Text = "dSkinPanel3";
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
            this.pnl_loading.Size = new System.Drawing.Size(940, 540);
            this.pnl_loading.TabIndex = 156;
            this.pnl_loading.Text = "dSkinPanel3";
            // 
            // lb_loading
            // 
            this.lb_loading.AutoSize = false;
            this.lb_loading.Font = new System.Drawing.Font("", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_loading.ForeColor = System.Drawing.Color.FromArgb(248, 75, 52);
            this.lb_loading.Location = new System.Drawing.Point(320, 260);
            this.lb_loading.Name = "lb_loading";
            this.lb_loading.Size = new System.Drawing.Size(300, 21);
            this.lb_loading.TabIndex = 1;
            this.lb_loading.Text = "";
            this.lb_loading.Visible = false;
            // 
            // pic_loading
            // 
            this.pic_loading.Image = EVLAVAN.HR.Main.Properties.Resources.loading_85;
            this.pic_loading.Images = new System.Drawing.Image[] {
        EVLAVAN.HR.Main.Properties.Resources.loading_85};
            this.pic_loading.Location = new System.Drawing.Point(430, 230);
            this.pic_loading.Name = "pic_loading";
            this.pic_loading.Size = new System.Drawing.Size(80, 80);
            this.pic_loading.TabIndex = 0;
            this.pic_loading.Text = "dSkinPictureBox1";
            // 
            // FrmAccessPlatform
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(940, 580);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("resource.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("resource.NormalImage")));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.pnl_base);
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("resource.HoverImage1")));
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("resource.NormalImage1")));
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(37, 39);
            this.Name = "FrmAccessPlatform";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("resource.HoverImage2")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("resource.NormalImage2")));
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(37, 39);
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmAccessPlatform_Load);
            this.dSkinPanel1.ResumeLayout(false);
            this.dSkinPanel1.PerformLayout();
            this.pnl_dd.ResumeLayout(false);
            this.pnl_dd.PerformLayout();
            this.dSkinPanel3.ResumeLayout(false);
            this.dSkinPanel3.PerformLayout();
            this.dSkinFlowLayoutPanel1.ResumeLayout(false);
            this.dSkinPanel4.ResumeLayout(false);
            this.dSkinPanel4.PerformLayout();
            this.pnl_base.ResumeLayout(false);
            this.pnl_main.ResumeLayout(false);
            this.pnl_content.ResumeLayout(false);
            this.pnl_loading.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DSkin.Controls.DSkinPanel dSkinPanel1;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox1;
        private DSkin.Controls.DSkinHtmlLabel dSkinHtmlLabel1;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinLabel dSkinLabel3;
        private EVLAVAN.HR.Controls.SmButton btn_Access2Hao;
        private DSkin.Controls.DSkinPanel pnl_dd;
        private DSkin.Controls.DSkinHtmlLabel dSkinHtmlLabel2;
        private DSkin.Controls.DSkinPanel dSkinPanel3;
        private DSkin.Controls.DSkinLabel dSkinLabel4;
        private EVLAVAN.HR.Controls.SmButton ucButton2;
        private DSkin.Controls.DSkinHtmlLabel dSkinHtmlLabel3;
        private System.Windows.Forms.Label lb_msg;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox3;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox4;
        private DSkin.Controls.DSkinLabel dSkinLabel5;
        private EVLAVAN.HR.Controls.SmButton btn_Dingding;
        private DSkin.Controls.DSkinFlowLayoutPanel dSkinFlowLayoutPanel1;
        private DSkin.Controls.DSkinPanel dSkinPanel4;
        private DSkin.Controls.DSkinLabel dSkinLabel6;
        private EVLAVAN.HR.Controls.SmButton smButton1;
        private DSkin.Controls.DSkinHtmlLabel dSkinHtmlLabel4;
        private DSkin.Controls.DSkinBaseControl base_title;
        private DSkin.DirectUI.DuiPictureBox duiPictureBox1;
        private DSkin.DirectUI.DuiLabel duiLabel1;
        private DSkin.Controls.DSkinPanel pnl_base;
        private DSkin.Controls.DSkinPanel pnl_main;
        private DSkin.Controls.DSkinPanel pnl_content;
        private DSkin.Controls.DSkinPanel pnl_loading;
        private DSkin.Controls.DSkinLabel lb_loading;
        private DSkin.Controls.DSkinPictureBox pic_loading;
    }
}
