namespace EVLAVAN.HR.Main.Forms.SMS
{
    partial class FrmSmsList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSmsList));
            this.pnl_main_step_1 = new DSkin.Controls.DSkinPanel();
            this.pnl_bottom = new DSkin.Controls.DSkinPanel();
            this.btn_cancle = new EVLAVAN.HR.Controls.SmButton();
            this.btn_sure = new EVLAVAN.HR.Controls.SmButton();
            this.pnl_content = new DSkin.Controls.DSkinPanel();
            this.pnl_smsList_main = new DSkin.Controls.DSkinPanel();
            this.ScrollBar_variable = new DSkin.Controls.DSkinScrollBar();
            this.pnl_smsList = new DSkin.Controls.DSkinFlowLayoutPanel();
            this.lb_shengyu = new DSkin.Controls.DSkinLabel();
            this.pnl_main_step_2 = new DSkin.Controls.DSkinPanel();
            this.dSkinPanel2 = new DSkin.Controls.DSkinPanel();
            this.dSkinPictureBox5 = new DSkin.Controls.DSkinPictureBox();
            this.btn_alipay_pay = new DSkin.Controls.DSkinButton();
            this.btn_wechat_pay = new DSkin.Controls.DSkinButton();
            this.dSkinPictureBox2 = new DSkin.Controls.DSkinPictureBox();
            this.dSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.dSkinLabel3 = new DSkin.Controls.DSkinLabel();
            this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
            this.dSkinBaseControl1 = new DSkin.Controls.DSkinBaseControl();
            this.lb_step2_price_unit = new DSkin.Controls.DSkinLabel();
            this.lb_step2_price = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.lb_step2_sms_num = new DSkin.Controls.DSkinLabel();
            this.pnl_main_step_3 = new DSkin.Controls.DSkinPanel();
            this.dSkinPanel3 = new DSkin.Controls.DSkinPanel();
            this.ucHtmlAlipay_my = new EVLAVAN.HR.Main.WebUI.App.ucHtmlAlipay();
            this.pic_qrCode = new EVLAVAN.HR.Main.usContrl.Common.ucWxQRCode();
            this.pic_qrCode_type = new DSkin.Controls.DSkinPictureBox();
            this.lb_pay_type_desc = new DSkin.Controls.DSkinLabel();
            this.dSkinPictureBox4 = new DSkin.Controls.DSkinPictureBox();
            this.lb_pay_type = new DSkin.Controls.DSkinLabel();
            this.dSkinPanel4 = new DSkin.Controls.DSkinPanel();
            this.dSkinBaseControl4 = new DSkin.Controls.DSkinBaseControl();
            this.lb_step3_price_unit = new DSkin.Controls.DSkinLabel();
            this.lb_step3_price = new DSkin.Controls.DSkinLabel();
            this.lb_step3_sms_num = new DSkin.Controls.DSkinLabel();
            this.lb_SelectType = new DSkin.Controls.DSkinLabel();
            this.pnl_main_step_4 = new DSkin.Controls.DSkinPanel();
            this.lb_pay_record = new DSkin.Controls.DSkinLabel();
            this.lb_step4_status = new DSkin.Controls.DSkinLabel();
            this.pic_step4 = new DSkin.Controls.DSkinPictureBox();
            this.pnl_main_step_0 = new DSkin.Controls.DSkinPanel();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.dSkinPictureBox3 = new DSkin.Controls.DSkinPictureBox();
            this.pnl_main_step_1.SuspendLayout();
            this.pnl_bottom.SuspendLayout();
            this.pnl_content.SuspendLayout();
            this.pnl_smsList_main.SuspendLayout();
            this.pnl_main_step_2.SuspendLayout();
            this.dSkinPanel2.SuspendLayout();
            this.dSkinPanel1.SuspendLayout();
            this.pnl_main_step_3.SuspendLayout();
            this.dSkinPanel3.SuspendLayout();
            this.dSkinPanel4.SuspendLayout();
            this.pnl_main_step_4.SuspendLayout();
            this.pnl_main_step_0.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_main_step_1
            // 
            this.pnl_main_step_1.BackColor = System.Drawing.Color.Transparent;
            this.pnl_main_step_1.Controls.Add(this.pnl_bottom);
            this.pnl_main_step_1.Controls.Add(this.pnl_content);
            this.pnl_main_step_1.Location = new System.Drawing.Point(0, 40);
            this.pnl_main_step_1.Name = "pnl_main_step_1";
            this.pnl_main_step_1.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_main_step_1.RightBottom")));
            this.pnl_main_step_1.Size = new System.Drawing.Size(560, 360);
            this.pnl_main_step_1.TabIndex = 0;
            this.pnl_main_step_1.Text = "dSkinPanel1";
            // 
            // pnl_bottom
            // 
            this.pnl_bottom.BackColor = System.Drawing.Color.White;
            this.pnl_bottom.Borders.TopColor = System.Drawing.Color.FromArgb(248, 249, 251);
            this.pnl_bottom.Controls.Add(this.btn_cancle);
            this.pnl_bottom.Controls.Add(this.btn_sure);
            this.pnl_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_bottom.Location = new System.Drawing.Point(0, 290);
            this.pnl_bottom.Name = "pnl_bottom";
            this.pnl_bottom.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_bottom.RightBottom")));
            this.pnl_bottom.Size = new System.Drawing.Size(560, 70);
            this.pnl_bottom.TabIndex = 94;
            this.pnl_bottom.Text = "pnl_bottom";
            // 
            // btn_cancle
            // 
            this.btn_cancle.AdaptImage = true;
            this.btn_cancle.BackColor = System.Drawing.Color.White;
            this.btn_cancle.BaseColor = System.Drawing.Color.Transparent;
            this.btn_cancle.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_cancle.ButtonBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.btn_cancle.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_cancle.ButtonBorderPenHov = null;
            this.btn_cancle.ButtonBorderWidth = 1;
            this.btn_cancle.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Default;
            this.btn_cancle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_cancle.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_cancle.DisIcon = null;
            this.btn_cancle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_cancle.ForeColor = System.Drawing.Color.FromArgb(254, 102, 102, 102);
            this.btn_cancle.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_cancle.HoverColor = System.Drawing.Color.White;
            this.btn_cancle.HoverIcon = null;
            this.btn_cancle.HoverImage = null;
            this.btn_cancle.HoverIsShowButtonBorder = true;
            this.btn_cancle.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_cancle.HoverTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_cancle.Icon = null;
            this.btn_cancle.IconLocationType = 1;
            this.btn_cancle.IconPadding = 0;
            this.btn_cancle.IconTopPadding = 0;
            this.btn_cancle.IconToTextPadding = 0;
            this.btn_cancle.IsAutoCreatButtonBorderPenNor = false;
            this.btn_cancle.IsDrawText = false;
            this.btn_cancle.IsIconLeftToRight = true;
            this.btn_cancle.IsPureColor = true;
            this.btn_cancle.IsShowText = true;
            this.btn_cancle.Location = new System.Drawing.Point(187, 19);
            this.btn_cancle.Name = "btn_cancle";
            this.btn_cancle.NormalImage = null;
            this.btn_cancle.PressColor = System.Drawing.Color.White;
            this.btn_cancle.PressedIcon = null;
            this.btn_cancle.PressedImage = null;
            this.btn_cancle.PressedTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_cancle.Radius = 32;
            this.btn_cancle.ShowButtonBorder = true;
            this.btn_cancle.Size = new System.Drawing.Size(80, 32);
            this.btn_cancle.TabIndex = 153;
            this.btn_cancle.Text = "取消";
            this.btn_cancle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_cancle.TextPadding = 0;
            this.btn_cancle.Click += new System.EventHandler(this.btn_cancle_Click);
            // 
            // btn_sure
            // 
            this.btn_sure.AdaptImage = true;
            this.btn_sure.BaseColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_sure.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_sure.ButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_sure.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_sure.ButtonBorderPenHov = null;
            this.btn_sure.ButtonBorderWidth = 1;
            this.btn_sure.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Default;
            this.btn_sure.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_sure.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_sure.DisIcon = null;
            this.btn_sure.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_sure.ForeColor = System.Drawing.Color.FromArgb(254, 255, 255, 255);
            this.btn_sure.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_sure.HoverColor = System.Drawing.Color.FromArgb(48, 116, 242);
            this.btn_sure.HoverIcon = null;
            this.btn_sure.HoverImage = null;
            this.btn_sure.HoverIsShowButtonBorder = false;
            this.btn_sure.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_sure.HoverTextColor = System.Drawing.Color.Empty;
            this.btn_sure.Icon = null;
            this.btn_sure.IconLocationType = 1;
            this.btn_sure.IconPadding = 0;
            this.btn_sure.IconTopPadding = 5;
            this.btn_sure.IconToTextPadding = 0;
            this.btn_sure.IsAutoCreatButtonBorderPenNor = false;
            this.btn_sure.IsDrawText = false;
            this.btn_sure.IsIconLeftToRight = true;
            this.btn_sure.IsPureColor = true;
            this.btn_sure.IsShowText = true;
            this.btn_sure.Location = new System.Drawing.Point(287, 19);
            this.btn_sure.Name = "btn_sure";
            this.btn_sure.NormalImage = null;
            this.btn_sure.PressColor = System.Drawing.Color.FromArgb(48, 116, 242);
            this.btn_sure.PressedIcon = null;
            this.btn_sure.PressedImage = null;
            this.btn_sure.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_sure.Radius = 34;
            this.btn_sure.ShowButtonBorder = false;
            this.btn_sure.Size = new System.Drawing.Size(80, 32);
            this.btn_sure.TabIndex = 8;
            this.btn_sure.Text = "确定";
            this.btn_sure.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_sure.TextPadding = 0;
            this.btn_sure.Click += new System.EventHandler(this.btn_sure_Click);
            // 
            // pnl_content
            // 
            this.pnl_content.BackColor = System.Drawing.Color.Transparent;
            this.pnl_content.Controls.Add(this.pnl_smsList_main);
            this.pnl_content.Controls.Add(this.lb_shengyu);
            this.pnl_content.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_content.Location = new System.Drawing.Point(0, 0);
            this.pnl_content.Name = "pnl_content";
            this.pnl_content.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_content.RightBottom")));
            this.pnl_content.Size = new System.Drawing.Size(560, 289);
            this.pnl_content.TabIndex = 0;
            this.pnl_content.Text = "dSkinPanel1";
            // 
            // pnl_smsList_main
            // 
            this.pnl_smsList_main.BackColor = System.Drawing.Color.Transparent;
            this.pnl_smsList_main.Controls.Add(this.ScrollBar_variable);
            this.pnl_smsList_main.Controls.Add(this.pnl_smsList);
            this.pnl_smsList_main.Location = new System.Drawing.Point(36, 54);
            this.pnl_smsList_main.Name = "pnl_smsList_main";
            this.pnl_smsList_main.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_smsList_main.RightBottom")));
            this.pnl_smsList_main.Size = new System.Drawing.Size(524, 235);
            this.pnl_smsList_main.TabIndex = 2;
            this.pnl_smsList_main.Text = "dSkinPanel1";
            // 
            // ScrollBar_variable
            // 
            this.ScrollBar_variable.ArrowHeight = 0;
            this.ScrollBar_variable.ArrowHoverColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.ScrollBar_variable.ArrowNormalColor = System.Drawing.Color.Gray;
            this.ScrollBar_variable.ArrowPressColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.ScrollBar_variable.ArrowScrollBarGap = 0;
            this.ScrollBar_variable.BackColor = System.Drawing.Color.FromArgb(70, 211, 215, 221);
            this.ScrollBar_variable.Dock = System.Windows.Forms.DockStyle.Right;
            this.ScrollBar_variable.Fillet = true;
            this.ScrollBar_variable.LargeChange = 10;
            this.ScrollBar_variable.Location = new System.Drawing.Point(516, 0);
            this.ScrollBar_variable.Maximum = 100;
            this.ScrollBar_variable.Minimum = 0;
            this.ScrollBar_variable.Name = "ScrollBar_variable";
            this.ScrollBar_variable.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.ScrollBar_variable.ScrollBarHoverColor = System.Drawing.Color.FromArgb(211, 215, 221);
            this.ScrollBar_variable.ScrollBarHoverImage = null;
            this.ScrollBar_variable.ScrollBarLenght = 23;
            this.ScrollBar_variable.ScrollBarNormalColor = System.Drawing.Color.FromArgb(211, 215, 221);
            this.ScrollBar_variable.ScrollBarNormalImage = null;
            this.ScrollBar_variable.ScrollBarPadding = 0;
            this.ScrollBar_variable.ScrollBarPartitionWidth = new System.Windows.Forms.Padding(5);
            this.ScrollBar_variable.ScrollBarPressColor = System.Drawing.Color.FromArgb(211, 215, 221);
            this.ScrollBar_variable.ScrollBarPressImage = null;
            this.ScrollBar_variable.ShowArrow = false;
            this.ScrollBar_variable.Size = new System.Drawing.Size(8, 235);
            this.ScrollBar_variable.SmallChange = 1;
            this.ScrollBar_variable.TabIndex = 154;
            this.ScrollBar_variable.Text = "dSkinScrollBar1";
            this.ScrollBar_variable.Value = 0;
            this.ScrollBar_variable.Visible = false;
            this.ScrollBar_variable.ValueChanged += new System.EventHandler(this.ScrollBar_variable_ValueChanged);
            // 
            // pnl_smsList
            // 
            this.pnl_smsList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_smsList.BackColor = System.Drawing.Color.Transparent;
            this.pnl_smsList.BitmapCache = false;
            this.pnl_smsList.Location = new System.Drawing.Point(0, 0);
            this.pnl_smsList.Name = "pnl_smsList";
            this.pnl_smsList.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_smsList.RightBottom")));
            this.pnl_smsList.Size = new System.Drawing.Size(516, 235);
            this.pnl_smsList.TabIndex = 1;
            // 
            // lb_shengyu
            // 
            this.lb_shengyu.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_shengyu.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.lb_shengyu.Location = new System.Drawing.Point(33, 27);
            this.lb_shengyu.Name = "lb_shengyu";
            this.lb_shengyu.Size = new System.Drawing.Size(114, 18);
            this.lb_shengyu.TabIndex = 0;
            this.lb_shengyu.Text = "您还可以购买0套：";
            // 
            // pnl_main_step_2
            // 
            this.pnl_main_step_2.BackColor = System.Drawing.Color.Transparent;
            this.pnl_main_step_2.Controls.Add(this.dSkinPanel2);
            this.pnl_main_step_2.Controls.Add(this.dSkinPanel1);
            this.pnl_main_step_2.Location = new System.Drawing.Point(0, 40);
            this.pnl_main_step_2.Name = "pnl_main_step_2";
            this.pnl_main_step_2.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_main_step_2.RightBottom")));
            this.pnl_main_step_2.Size = new System.Drawing.Size(560, 360);
            this.pnl_main_step_2.TabIndex = 3;
            this.pnl_main_step_2.Text = "dSkinPanel1";
            // 
            // dSkinPanel2
            // 
            this.dSkinPanel2.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel2.Controls.Add(this.dSkinPictureBox5);
            this.dSkinPanel2.Controls.Add(this.btn_alipay_pay);
            this.dSkinPanel2.Controls.Add(this.btn_wechat_pay);
            this.dSkinPanel2.Controls.Add(this.dSkinPictureBox2);
            this.dSkinPanel2.Controls.Add(this.dSkinPictureBox1);
            this.dSkinPanel2.Controls.Add(this.dSkinLabel3);
            this.dSkinPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinPanel2.Location = new System.Drawing.Point(0, 73);
            this.dSkinPanel2.Name = "dSkinPanel2";
            this.dSkinPanel2.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel2.RightBottom")));
            this.dSkinPanel2.Size = new System.Drawing.Size(560, 284);
            this.dSkinPanel2.TabIndex = 1;
            this.dSkinPanel2.Text = "dSkinPanel2";
            // 
            // dSkinPictureBox5
            // 
            this.dSkinPictureBox5.Image = global::EVLAVAN.HR.Main.Properties.Resources.pic_dash;
            this.dSkinPictureBox5.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.pic_dash};
            this.dSkinPictureBox5.Location = new System.Drawing.Point(279, 84);
            this.dSkinPictureBox5.Name = "dSkinPictureBox5";
            this.dSkinPictureBox5.Size = new System.Drawing.Size(1, 110);
            this.dSkinPictureBox5.TabIndex = 204;
            this.dSkinPictureBox5.Text = "dSkinPictureBox5";
            // 
            // btn_alipay_pay
            // 
            this.btn_alipay_pay.AdaptImage = true;
            this.btn_alipay_pay.BaseColor = System.Drawing.Color.FromArgb(0, 162, 243);
            this.btn_alipay_pay.ButtonBorderColor = System.Drawing.Color.Gray;
            this.btn_alipay_pay.ButtonBorderWidth = 0;
            this.btn_alipay_pay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_alipay_pay.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_alipay_pay.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_alipay_pay.ForeColor = System.Drawing.Color.FromArgb(254, 255, 255, 255);
            this.btn_alipay_pay.HoverColor = System.Drawing.Color.FromArgb(19, 149, 214);
            this.btn_alipay_pay.HoverImage = null;
            this.btn_alipay_pay.Image = global::EVLAVAN.HR.Main.Properties.Resources.pic_alipay_logo;
            this.btn_alipay_pay.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_alipay_pay.ImageOffset = new System.Drawing.Point(23, 0);
            this.btn_alipay_pay.IsPureColor = true;
            this.btn_alipay_pay.Location = new System.Drawing.Point(316, 158);
            this.btn_alipay_pay.Name = "btn_alipay_pay";
            this.btn_alipay_pay.NormalImage = null;
            this.btn_alipay_pay.PressColor = System.Drawing.Color.FromArgb(19, 149, 214);
            this.btn_alipay_pay.PressedImage = null;
            this.btn_alipay_pay.Radius = 3;
            this.btn_alipay_pay.ShowButtonBorder = true;
            this.btn_alipay_pay.Size = new System.Drawing.Size(150, 32);
            this.btn_alipay_pay.TabIndex = 203;
            this.btn_alipay_pay.Text = "支付宝支付";
            this.btn_alipay_pay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_alipay_pay.TextInnerPadding = new System.Windows.Forms.Padding(25, 0, 0, 2);
            this.btn_alipay_pay.TextPadding = 0;
            this.btn_alipay_pay.Click += new System.EventHandler(this.btn_alipay_pay_Click);
            // 
            // btn_wechat_pay
            // 
            this.btn_wechat_pay.AdaptImage = true;
            this.btn_wechat_pay.BaseColor = System.Drawing.Color.FromArgb(9, 187, 7);
            this.btn_wechat_pay.ButtonBorderColor = System.Drawing.Color.Gray;
            this.btn_wechat_pay.ButtonBorderWidth = 0;
            this.btn_wechat_pay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_wechat_pay.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_wechat_pay.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_wechat_pay.ForeColor = System.Drawing.Color.FromArgb(254, 255, 255, 255);
            this.btn_wechat_pay.HoverColor = System.Drawing.Color.FromArgb(22, 163, 20);
            this.btn_wechat_pay.HoverImage = null;
            this.btn_wechat_pay.Image = global::EVLAVAN.HR.Main.Properties.Resources.pic_wechat_logo;
            this.btn_wechat_pay.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_wechat_pay.ImageOffset = new System.Drawing.Point(27, 0);
            this.btn_wechat_pay.IsPureColor = true;
            this.btn_wechat_pay.Location = new System.Drawing.Point(93, 158);
            this.btn_wechat_pay.Name = "btn_wechat_pay";
            this.btn_wechat_pay.NormalImage = null;
            this.btn_wechat_pay.PressColor = System.Drawing.Color.FromArgb(22, 163, 20);
            this.btn_wechat_pay.PressedImage = null;
            this.btn_wechat_pay.Radius = 3;
            this.btn_wechat_pay.ShowButtonBorder = true;
            this.btn_wechat_pay.Size = new System.Drawing.Size(150, 32);
            this.btn_wechat_pay.TabIndex = 202;
            this.btn_wechat_pay.Text = "微信支付";
            this.btn_wechat_pay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_wechat_pay.TextInnerPadding = new System.Windows.Forms.Padding(20, 0, 0, 2);
            this.btn_wechat_pay.TextPadding = 0;
            this.btn_wechat_pay.Click += new System.EventHandler(this.btn_wechat_pay_Click);
            // 
            // dSkinPictureBox2
            // 
            this.dSkinPictureBox2.Image = global::EVLAVAN.HR.Main.Properties.Resources.pic_alipay_pay;
            this.dSkinPictureBox2.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.pic_alipay_pay};
            this.dSkinPictureBox2.Location = new System.Drawing.Point(316, 82);
            this.dSkinPictureBox2.Name = "dSkinPictureBox2";
            this.dSkinPictureBox2.Size = new System.Drawing.Size(146, 42);
            this.dSkinPictureBox2.TabIndex = 5;
            this.dSkinPictureBox2.Text = "dSkinPictureBox2";
            // 
            // dSkinPictureBox1
            // 
            this.dSkinPictureBox1.Image = global::EVLAVAN.HR.Main.Properties.Resources.pic_wechat_pay;
            this.dSkinPictureBox1.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.pic_wechat_pay};
            this.dSkinPictureBox1.Location = new System.Drawing.Point(93, 82);
            this.dSkinPictureBox1.Name = "dSkinPictureBox1";
            this.dSkinPictureBox1.Size = new System.Drawing.Size(146, 42);
            this.dSkinPictureBox1.TabIndex = 2;
            this.dSkinPictureBox1.Text = "dSkinPictureBox1";
            // 
            // dSkinLabel3
            // 
            this.dSkinLabel3.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel3.ForeColor = System.Drawing.Color.FromArgb(65, 74, 96);
            this.dSkinLabel3.Location = new System.Drawing.Point(27, 14);
            this.dSkinLabel3.Name = "dSkinLabel3";
            this.dSkinLabel3.Size = new System.Drawing.Size(129, 22);
            this.dSkinLabel3.TabIndex = 1;
            this.dSkinLabel3.Text = "选择支付方式";
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel1.Controls.Add(this.dSkinBaseControl1);
            this.dSkinPanel1.Controls.Add(this.lb_step2_price_unit);
            this.dSkinPanel1.Controls.Add(this.lb_step2_price);
            this.dSkinPanel1.Controls.Add(this.dSkinLabel2);
            this.dSkinPanel1.Controls.Add(this.lb_step2_sms_num);
            this.dSkinPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinPanel1.Location = new System.Drawing.Point(0, 0);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel1.RightBottom")));
            this.dSkinPanel1.Size = new System.Drawing.Size(560, 73);
            this.dSkinPanel1.TabIndex = 0;
            this.dSkinPanel1.Text = "dSkinPanel1";
            // 
            // dSkinBaseControl1
            // 
            this.dSkinBaseControl1.Borders.AllColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.dSkinBaseControl1.Borders.BottomColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.dSkinBaseControl1.Borders.LeftColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.dSkinBaseControl1.Borders.RightColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.dSkinBaseControl1.Borders.TopColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.dSkinBaseControl1.Location = new System.Drawing.Point(30, 69);
            this.dSkinBaseControl1.Name = "dSkinBaseControl1";
            this.dSkinBaseControl1.Size = new System.Drawing.Size(500, 1);
            this.dSkinBaseControl1.TabIndex = 4;
            this.dSkinBaseControl1.Text = "dSkinBaseControl1";
            // 
            // lb_step2_price_unit
            // 
            this.lb_step2_price_unit.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_step2_price_unit.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lb_step2_price_unit.Location = new System.Drawing.Point(516, 27);
            this.lb_step2_price_unit.Name = "lb_step2_price_unit";
            this.lb_step2_price_unit.Size = new System.Drawing.Size(20, 21);
            this.lb_step2_price_unit.TabIndex = 3;
            this.lb_step2_price_unit.Text = "元";
            // 
            // lb_step2_price
            // 
            this.lb_step2_price.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_step2_price.ForeColor = System.Drawing.Color.FromArgb(251, 76, 77);
            this.lb_step2_price.Location = new System.Drawing.Point(448, 25);
            this.lb_step2_price.Name = "lb_step2_price";
            this.lb_step2_price.Size = new System.Drawing.Size(69, 29);
            this.lb_step2_price.TabIndex = 2;
            this.lb_step2_price.Text = "￥0";
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel2.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.dSkinLabel2.Location = new System.Drawing.Point(379, 27);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(77, 21);
            this.dSkinLabel2.TabIndex = 1;
            this.dSkinLabel2.Text = "应付金额：";
            // 
            // lb_step2_sms_num
            // 
            this.lb_step2_sms_num.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_step2_sms_num.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lb_step2_sms_num.Location = new System.Drawing.Point(27, 27);
            this.lb_step2_sms_num.Name = "lb_step2_sms_num";
            this.lb_step2_sms_num.Size = new System.Drawing.Size(193, 21);
            this.lb_step2_sms_num.TabIndex = 0;
            this.lb_step2_sms_num.Text = "套餐：";
            // 
            // pnl_main_step_3
            // 
            this.pnl_main_step_3.BackColor = System.Drawing.Color.Transparent;
            this.pnl_main_step_3.Controls.Add(this.dSkinPanel3);
            this.pnl_main_step_3.Controls.Add(this.dSkinPanel4);
            this.pnl_main_step_3.Location = new System.Drawing.Point(0, 40);
            this.pnl_main_step_3.Name = "pnl_main_step_3";
            this.pnl_main_step_3.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_main_step_3.RightBottom")));
            this.pnl_main_step_3.Size = new System.Drawing.Size(560, 360);
            this.pnl_main_step_3.TabIndex = 5;
            this.pnl_main_step_3.Text = "dSkinPanel3";
            // 
            // dSkinPanel3
            // 
            this.dSkinPanel3.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel3.Controls.Add(this.ucHtmlAlipay_my);
            this.dSkinPanel3.Controls.Add(this.pic_qrCode);
            this.dSkinPanel3.Controls.Add(this.pic_qrCode_type);
            this.dSkinPanel3.Controls.Add(this.lb_pay_type_desc);
            this.dSkinPanel3.Controls.Add(this.dSkinPictureBox4);
            this.dSkinPanel3.Controls.Add(this.lb_pay_type);
            this.dSkinPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinPanel3.Location = new System.Drawing.Point(0, 73);
            this.dSkinPanel3.Name = "dSkinPanel3";
            this.dSkinPanel3.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel3.RightBottom")));
            this.dSkinPanel3.Size = new System.Drawing.Size(560, 284);
            this.dSkinPanel3.TabIndex = 3;
            this.dSkinPanel3.Text = "dSkinPanel3";
            // 
            // ucHtmlAlipay_my
            // 
            this.ucHtmlAlipay_my.BackColor = System.Drawing.Color.Transparent;
            this.ucHtmlAlipay_my.BitmapCache = false;
            this.ucHtmlAlipay_my.GotoUrl = null;
            this.ucHtmlAlipay_my.IsLoaded = true;
            this.ucHtmlAlipay_my.Location = new System.Drawing.Point(97, 68);
            this.ucHtmlAlipay_my.Name = "ucHtmlAlipay_my";
            this.ucHtmlAlipay_my.RightBottom = ((System.Drawing.Image)(resources.GetObject("ucHtmlAlipay_my.RightBottom")));
            this.ucHtmlAlipay_my.Size = new System.Drawing.Size(168, 168);
            this.ucHtmlAlipay_my.TabIndex = 10;
            this.ucHtmlAlipay_my.Visible = false;
            // 
            // pic_qrCode
            // 
            this.pic_qrCode.BackColor = System.Drawing.Color.White;
            this.pic_qrCode.Image = ((System.Drawing.Image)(resources.GetObject("pic_qrCode.Image")));
            this.pic_qrCode.Location = new System.Drawing.Point(90, 61);
            this.pic_qrCode.Name = "pic_qrCode";
            this.pic_qrCode.Size = new System.Drawing.Size(175, 175);
            this.pic_qrCode.TabIndex = 9;
            this.pic_qrCode.Text = "dSkinPictureBox5";
            // 
            // pic_qrCode_type
            // 
            this.pic_qrCode_type.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_alipay_type;
            this.pic_qrCode_type.Image = null;
            this.pic_qrCode_type.Images = new System.Drawing.Image[1];
            this.pic_qrCode_type.Location = new System.Drawing.Point(290, 55);
            this.pic_qrCode_type.Name = "pic_qrCode_type";
            this.pic_qrCode_type.Size = new System.Drawing.Size(158, 190);
            this.pic_qrCode_type.TabIndex = 8;
            this.pic_qrCode_type.Text = "dSkinPictureBox3";
            // 
            // lb_pay_type_desc
            // 
            this.lb_pay_type_desc.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_pay_type_desc.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lb_pay_type_desc.Location = new System.Drawing.Point(121, 14);
            this.lb_pay_type_desc.Name = "lb_pay_type_desc";
            this.lb_pay_type_desc.Size = new System.Drawing.Size(279, 21);
            this.lb_pay_type_desc.TabIndex = 7;
            this.lb_pay_type_desc.Text = "请打开手机支付宝，扫一扫完成支付";
            // 
            // dSkinPictureBox4
            // 
            this.dSkinPictureBox4.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_qrcode_b;
            this.dSkinPictureBox4.Image = null;
            this.dSkinPictureBox4.Images = new System.Drawing.Image[1];
            this.dSkinPictureBox4.Location = new System.Drawing.Point(83, 55);
            this.dSkinPictureBox4.Name = "dSkinPictureBox4";
            this.dSkinPictureBox4.Size = new System.Drawing.Size(188, 188);
            this.dSkinPictureBox4.TabIndex = 2;
            this.dSkinPictureBox4.Text = "dSkinPictureBox4";
            // 
            // lb_pay_type
            // 
            this.lb_pay_type.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lb_pay_type.ForeColor = System.Drawing.Color.FromArgb(65, 74, 96);
            this.lb_pay_type.Location = new System.Drawing.Point(27, 14);
            this.lb_pay_type.Name = "lb_pay_type";
            this.lb_pay_type.Size = new System.Drawing.Size(98, 22);
            this.lb_pay_type.TabIndex = 1;
            this.lb_pay_type.Text = "支付宝支付";
            // 
            // dSkinPanel4
            // 
            this.dSkinPanel4.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel4.Controls.Add(this.dSkinBaseControl4);
            this.dSkinPanel4.Controls.Add(this.lb_step3_price_unit);
            this.dSkinPanel4.Controls.Add(this.lb_step3_price);
            this.dSkinPanel4.Controls.Add(this.lb_step3_sms_num);
            this.dSkinPanel4.Controls.Add(this.lb_SelectType);
            this.dSkinPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinPanel4.Location = new System.Drawing.Point(0, 0);
            this.dSkinPanel4.Name = "dSkinPanel4";
            this.dSkinPanel4.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel4.RightBottom")));
            this.dSkinPanel4.Size = new System.Drawing.Size(560, 73);
            this.dSkinPanel4.TabIndex = 2;
            this.dSkinPanel4.Text = "dSkinPanel4";
            // 
            // dSkinBaseControl4
            // 
            this.dSkinBaseControl4.Borders.AllColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.dSkinBaseControl4.Borders.BottomColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.dSkinBaseControl4.Borders.LeftColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.dSkinBaseControl4.Borders.RightColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.dSkinBaseControl4.Borders.TopColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.dSkinBaseControl4.Location = new System.Drawing.Point(30, 69);
            this.dSkinBaseControl4.Name = "dSkinBaseControl4";
            this.dSkinBaseControl4.Size = new System.Drawing.Size(500, 1);
            this.dSkinBaseControl4.TabIndex = 4;
            this.dSkinBaseControl4.Text = "dSkinBaseControl4";
            // 
            // lb_step3_price_unit
            // 
            this.lb_step3_price_unit.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_step3_price_unit.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lb_step3_price_unit.Location = new System.Drawing.Point(514, 27);
            this.lb_step3_price_unit.Name = "lb_step3_price_unit";
            this.lb_step3_price_unit.Size = new System.Drawing.Size(20, 21);
            this.lb_step3_price_unit.TabIndex = 3;
            this.lb_step3_price_unit.Text = "元";
            // 
            // lb_step3_price
            // 
            this.lb_step3_price.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_step3_price.ForeColor = System.Drawing.Color.FromArgb(251, 76, 77);
            this.lb_step3_price.Location = new System.Drawing.Point(447, 25);
            this.lb_step3_price.Name = "lb_step3_price";
            this.lb_step3_price.Size = new System.Drawing.Size(69, 29);
            this.lb_step3_price.TabIndex = 2;
            this.lb_step3_price.Text = "￥0";
            // 
            // lb_step3_sms_num
            // 
            this.lb_step3_sms_num.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_step3_sms_num.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lb_step3_sms_num.Location = new System.Drawing.Point(337, 27);
            this.lb_step3_sms_num.Name = "lb_step3_sms_num";
            this.lb_step3_sms_num.Size = new System.Drawing.Size(115, 21);
            this.lb_step3_sms_num.TabIndex = 1;
            this.lb_step3_sms_num.Text = "套餐：";
            // 
            // lb_SelectType
            // 
            this.lb_SelectType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_SelectType.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_SelectType.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.lb_SelectType.Location = new System.Drawing.Point(27, 27);
            this.lb_SelectType.Name = "lb_SelectType";
            this.lb_SelectType.Size = new System.Drawing.Size(135, 21);
            this.lb_SelectType.TabIndex = 0;
            this.lb_SelectType.Text = "返回修改套餐";
            this.lb_SelectType.Click += new System.EventHandler(this.lb_SelectType_Click);
            this.lb_SelectType.MouseEnter += new System.EventHandler(this.lb_SelectType_MouseEnter);
            this.lb_SelectType.MouseLeave += new System.EventHandler(this.lb_SelectType_MouseLeave);
            // 
            // pnl_main_step_4
            // 
            this.pnl_main_step_4.BackColor = System.Drawing.Color.Transparent;
            this.pnl_main_step_4.Controls.Add(this.lb_pay_record);
            this.pnl_main_step_4.Controls.Add(this.lb_step4_status);
            this.pnl_main_step_4.Controls.Add(this.pic_step4);
            this.pnl_main_step_4.Location = new System.Drawing.Point(0, 40);
            this.pnl_main_step_4.Name = "pnl_main_step_4";
            this.pnl_main_step_4.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_main_step_4.RightBottom")));
            this.pnl_main_step_4.Size = new System.Drawing.Size(560, 360);
            this.pnl_main_step_4.TabIndex = 5;
            this.pnl_main_step_4.Text = "dSkinPanel5";
            // 
            // lb_pay_record
            // 
            this.lb_pay_record.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_pay_record.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel);
            this.lb_pay_record.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.lb_pay_record.Location = new System.Drawing.Point(232, 240);
            this.lb_pay_record.Name = "lb_pay_record";
            this.lb_pay_record.Size = new System.Drawing.Size(92, 21);
            this.lb_pay_record.TabIndex = 2;
            this.lb_pay_record.Text = "查看交易记录";
            this.lb_pay_record.Click += new System.EventHandler(this.lb_pay_record_Click);
            this.lb_pay_record.MouseEnter += new System.EventHandler(this.lb_SelectType_MouseEnter);
            this.lb_pay_record.MouseLeave += new System.EventHandler(this.lb_SelectType_MouseLeave);
            // 
            // lb_step4_status
            // 
            this.lb_step4_status.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_step4_status.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lb_step4_status.Location = new System.Drawing.Point(238, 196);
            this.lb_step4_status.Name = "lb_step4_status";
            this.lb_step4_status.Size = new System.Drawing.Size(81, 27);
            this.lb_step4_status.TabIndex = 1;
            this.lb_step4_status.Text = "充值成功";
            // 
            // pic_step4
            // 
            this.pic_step4.Image = global::EVLAVAN.HR.Main.Properties.Resources.pic_success_big;
            this.pic_step4.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.pic_success_big};
            this.pic_step4.Location = new System.Drawing.Point(228, 78);
            this.pic_step4.Name = "pic_step4";
            this.pic_step4.Size = new System.Drawing.Size(110, 110);
            this.pic_step4.TabIndex = 0;
            this.pic_step4.Text = "dSkinPictureBox3";
            // 
            // pnl_main_step_0
            // 
            this.pnl_main_step_0.BackColor = System.Drawing.Color.Transparent;
            this.pnl_main_step_0.Controls.Add(this.dSkinLabel1);
            this.pnl_main_step_0.Controls.Add(this.dSkinPictureBox3);
            this.pnl_main_step_0.Location = new System.Drawing.Point(0, 40);
            this.pnl_main_step_0.Name = "pnl_main_step_0";
            this.pnl_main_step_0.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_main_step_0.RightBottom")));
            this.pnl_main_step_0.Size = new System.Drawing.Size(560, 360);
            this.pnl_main_step_0.TabIndex = 3;
            this.pnl_main_step_0.Text = "dSkinPanel5";
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel1.Location = new System.Drawing.Point(256, 207);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(50, 18);
            this.dSkinLabel1.TabIndex = 1;
            this.dSkinLabel1.Text = "加载中...";
            // 
            // dSkinPictureBox3
            // 
            this.dSkinPictureBox3.Image = global::EVLAVAN.HR.Main.Properties.Resources.pic_loading;
            this.dSkinPictureBox3.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.pic_loading};
            this.dSkinPictureBox3.Location = new System.Drawing.Point(237, 106);
            this.dSkinPictureBox3.Name = "dSkinPictureBox3";
            this.dSkinPictureBox3.Size = new System.Drawing.Size(85, 85);
            this.dSkinPictureBox3.TabIndex = 0;
            this.dSkinPictureBox3.Text = "dSkinPictureBox3";
            // 
            // FrmSmsList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 400);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmSmsList.CloseBox.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmSmsList.CloseBox.NormalImage")));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.pnl_main_step_1);
            this.Controls.Add(this.pnl_main_step_2);
            this.Controls.Add(this.pnl_main_step_3);
            this.Controls.Add(this.pnl_main_step_0);
            this.Controls.Add(this.pnl_main_step_4);
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmSmsList.MaxBox.HoverImage")));
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmSmsList.MaxBox.NormalImage")));
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(37, 39);
            this.Name = "FrmSmsList";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmSmsList.NormalBox.HoverImage")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmSmsList.NormalBox.NormalImage")));
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(37, 39);
            this.Text = "短信充值";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmSmsList_FormClosed);
            this.Load += new System.EventHandler(this.FrmSmsList_Load);
            this.pnl_main_step_1.ResumeLayout(false);
            this.pnl_bottom.ResumeLayout(false);
            this.pnl_content.ResumeLayout(false);
            this.pnl_content.PerformLayout();
            this.pnl_smsList_main.ResumeLayout(false);
            this.pnl_main_step_2.ResumeLayout(false);
            this.dSkinPanel2.ResumeLayout(false);
            this.dSkinPanel2.PerformLayout();
            this.dSkinPanel1.ResumeLayout(false);
            this.dSkinPanel1.PerformLayout();
            this.pnl_main_step_3.ResumeLayout(false);
            this.dSkinPanel3.ResumeLayout(false);
            this.dSkinPanel3.PerformLayout();
            this.dSkinPanel4.ResumeLayout(false);
            this.dSkinPanel4.PerformLayout();
            this.pnl_main_step_4.ResumeLayout(false);
            this.pnl_main_step_4.PerformLayout();
            this.pnl_main_step_0.ResumeLayout(false);
            this.pnl_main_step_0.PerformLayout();
            this.ResumeLayout(false);

        }

        private DSkin.Controls.DSkinPanel pnl_main_step_1;
        private DSkin.Controls.DSkinPanel pnl_content;
        private DSkin.Controls.DSkinPanel pnl_bottom;
        private EVLAVAN.HR.Controls.SmButton btn_cancle;
        private EVLAVAN.HR.Controls.SmButton btn_sure;
        private DSkin.Controls.DSkinLabel lb_shengyu;
        private DSkin.Controls.DSkinFlowLayoutPanel pnl_smsList;
        private DSkin.Controls.DSkinPanel pnl_smsList_main;
        private DSkin.Controls.DSkinScrollBar ScrollBar_variable;
        private DSkin.Controls.DSkinPanel pnl_main_step_2;
        private DSkin.Controls.DSkinPanel dSkinPanel2;
        private DSkin.Controls.DSkinPanel dSkinPanel1;
        private DSkin.Controls.DSkinLabel lb_step2_sms_num;
        private DSkin.Controls.DSkinLabel dSkinLabel2;
        private DSkin.Controls.DSkinLabel lb_step2_price;
        private DSkin.Controls.DSkinLabel lb_step2_price_unit;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl1;
        private DSkin.Controls.DSkinLabel dSkinLabel3;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox1;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox2;
        private DSkin.Controls.DSkinPanel pnl_main_step_3;
        private DSkin.Controls.DSkinPanel dSkinPanel3;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox4;
        private DSkin.Controls.DSkinLabel lb_pay_type;
        private DSkin.Controls.DSkinPanel dSkinPanel4;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl4;
        private DSkin.Controls.DSkinLabel lb_step3_price_unit;
        private DSkin.Controls.DSkinLabel lb_step3_price;
        private DSkin.Controls.DSkinLabel lb_step3_sms_num;
        private DSkin.Controls.DSkinLabel lb_SelectType;
        private DSkin.Controls.DSkinLabel lb_pay_type_desc;
        private DSkin.Controls.DSkinPictureBox pic_qrCode_type;
        private EVLAVAN.HR.Main.usContrl.Common.ucWxQRCode pic_qrCode;
        private DSkin.Controls.DSkinPanel pnl_main_step_4;
        private DSkin.Controls.DSkinPictureBox pic_step4;
        private DSkin.Controls.DSkinLabel lb_step4_status;
        private DSkin.Controls.DSkinLabel lb_pay_record;
        private DSkin.Controls.DSkinPanel pnl_main_step_0;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox3;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinButton btn_wechat_pay;
        private DSkin.Controls.DSkinButton btn_alipay_pay;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox5;
        private EVLAVAN.HR.Main.WebUI.App.ucHtmlAlipay ucHtmlAlipay_my;
    }
}
