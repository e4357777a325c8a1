namespace EVLAVAN.HR.Main.Forms.Team
{
    partial class FrmAddQuota
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAddQuota));
            this.pnl_main_step_3 = new DSkin.Controls.DSkinPanel();
            this.lb_pay_record = new DSkin.Controls.DSkinLabel();
            this.lb_step4_status = new DSkin.Controls.DSkinLabel();
            this.pic_step4 = new DSkin.Controls.DSkinPictureBox();
            this.pnl_main_step_2 = new DSkin.Controls.DSkinPanel();
            this.lb_return = new DSkin.Controls.DSkinLabel();
            this.lb_switch_pay_type = new DSkin.Controls.DSkinLabel();
            this.btn_contact2 = new EVLAVAN.HR.Controls.SmButton();
            this.ucHtmlAlipay_my = new EVLAVAN.HR.Main.WebUI.App.ucHtmlAlipay();
            this.pic_qrCode = new EVLAVAN.HR.Main.usContrl.Common.ucWxQRCode();
            this.pic_qrCode_type = new DSkin.Controls.DSkinPictureBox();
            this.dSkinPictureBox4 = new DSkin.Controls.DSkinPictureBox();
            this.pic_ico_type = new DSkin.Controls.DSkinPictureBox();
            this.lb_pay_type_desc = new DSkin.Controls.DSkinLabel();
            this.lb_pay_type = new DSkin.Controls.DSkinLabel();
            this.dSkinBaseControl4 = new DSkin.Controls.DSkinBaseControl();
            this.lb_price_unit_step_2 = new DSkin.Controls.DSkinLabel();
            this.lb_price_step_2 = new DSkin.Controls.DSkinLabel();
            this.lb_fav_pay_name_step_2 = new DSkin.Controls.DSkinLabel();
            this.lb_num_step_2 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel9 = new DSkin.Controls.DSkinLabel();
            this.lb_product_name_step_2 = new DSkin.Controls.DSkinLabel();
            this.pnl_main_step_1 = new DSkin.Controls.DSkinPanel();
            this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
            this.btn_contact = new EVLAVAN.HR.Controls.SmButton();
            this.btn_pay = new EVLAVAN.HR.Controls.SmButton();
            this.pnl_content = new DSkin.Controls.DSkinPanel();
            this.pnl_pay_info = new DSkin.Controls.DSkinPanel();
            this.btn_alipay_pay = new DSkin.Controls.DSkinButton();
            this.btn_wechat_pay = new DSkin.Controls.DSkinButton();
            this.lb_discount_desc = new DSkin.Controls.DSkinLabel();
            this.pic_discount_desc = new DSkin.Controls.DSkinPictureBox();
            this.lb_orig_price_unit = new DSkin.Controls.DSkinLabel();
            this.lb_orig_price = new DSkin.Controls.DSkinLabel();
            this.lb_dis__price_unit = new DSkin.Controls.DSkinLabel();
            this.lb_dis__price = new DSkin.Controls.DSkinLabel();
            this.lb_origl_name = new DSkin.Controls.DSkinLabel();
            this.lb_discount_name = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel4 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel3 = new DSkin.Controls.DSkinLabel();
            this.dSkinPanel2 = new DSkin.Controls.DSkinPanel();
            this.dSkinBaseControl1 = new DSkin.Controls.DSkinBaseControl();
            this.flp_quota = new DSkin.Controls.DSkinFlowLayoutPanel();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.baseCtrl_Num = new DSkin.Controls.DSkinBaseControl();
            this.dui_btn_sub = new DSkin.DirectUI.DuiButton();
            this.txt_Num = new DSkin.DirectUI.DuiTextBox();
            this.dui_btn_add = new DSkin.DirectUI.DuiButton();
            this.pnl_main_step_0 = new DSkin.Controls.DSkinPanel();
            this.dSkinLabel14 = new DSkin.Controls.DSkinLabel();
            this.dSkinPictureBox3 = new DSkin.Controls.DSkinPictureBox();
            this.dui_title = new DSkin.DirectUI.DuiLabel();
            this.dui_team = new DSkin.DirectUI.DuiLabel();
            this.dui_titile2 = new DSkin.DirectUI.DuiLabel();
            this.pnl_main_step_3.SuspendLayout();
            this.pnl_main_step_2.SuspendLayout();
            this.pnl_main_step_1.SuspendLayout();
            this.dSkinPanel1.SuspendLayout();
            this.pnl_content.SuspendLayout();
            this.pnl_pay_info.SuspendLayout();
            this.dSkinPanel2.SuspendLayout();
            this.pnl_main_step_0.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_main_step_3
            // 
            this.pnl_main_step_3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnl_main_step_3.BackColor = System.Drawing.Color.Transparent;
            this.pnl_main_step_3.Controls.Add(this.lb_pay_record);
            this.pnl_main_step_3.Controls.Add(this.lb_step4_status);
            this.pnl_main_step_3.Controls.Add(this.pic_step4);
            this.pnl_main_step_3.Location = new System.Drawing.Point(0, 40);
            this.pnl_main_step_3.Name = "pnl_main_step_3";
            this.pnl_main_step_3.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_main_step_3.RightBottom")));
            this.pnl_main_step_3.Size = new System.Drawing.Size(750, 460);
            this.pnl_main_step_3.TabIndex = 153;
            this.pnl_main_step_3.Text = "";
            // 
            // lb_pay_record
            // 
            this.lb_pay_record.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_pay_record.Font = new System.Drawing.Font("", 14F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel);
            this.lb_pay_record.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.lb_pay_record.Location = new System.Drawing.Point(330, 273);
            this.lb_pay_record.Name = "lb_pay_record";
            this.lb_pay_record.Size = new System.Drawing.Size(92, 21);
            this.lb_pay_record.TabIndex = 2;
            this.lb_pay_record.Text = "";
            this.lb_pay_record.Click += new System.EventHandler(this.lb_pay_record_Click);
            this.lb_pay_record.MouseEnter += new System.EventHandler(this.lb_return_MouseEnter);
            this.lb_pay_record.MouseLeave += new System.EventHandler(this.lb_return_MouseLeave);
            // 
            // lb_step4_status
            // 
            this.lb_step4_status.Font = new System.Drawing.Font("", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_step4_status.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lb_step4_status.Location = new System.Drawing.Point(333, 236);
            this.lb_step4_status.Name = "lb_step4_status";
            this.lb_step4_status.Size = new System.Drawing.Size(81, 27);
            this.lb_step4_status.TabIndex = 1;
            this.lb_step4_status.Text = "支付成功";
            // 
            // pic_step4
            // 
            this.pic_step4.Image = global::EVLAVAN.HR.Main.Properties.Resources.pic_success_big;
            this.pic_step4.Images = new System.Drawing.Image[] { global::EVLAVAN.HR.Main.Properties.Resources.pic_success_big };
            this.pic_step4.Location = new System.Drawing.Point(323, 126);
            this.pic_step4.Name = "pic_step4";
            this.pic_step4.Size = new System.Drawing.Size(110, 110);
            this.pic_step4.TabIndex = 0;
            this.pic_step4.Text = "dSkinPictureBox3";
            // 
            // pnl_main_step_2
            // 
            this.pnl_main_step_2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnl_main_step_2.BackColor = System.Drawing.Color.Transparent;
            this.pnl_main_step_2.Controls.Add(this.lb_return);
            this.pnl_main_step_2.Controls.Add(this.lb_switch_pay_type);
            this.pnl_main_step_2.Controls.Add(this.btn_contact2);
            this.pnl_main_step_2.Controls.Add(this.ucHtmlAlipay_my);
            this.pnl_main_step_2.Controls.Add(this.pic_qrCode);
            this.pnl_main_step_2.Controls.Add(this.pic_qrCode_type);
            this.pnl_main_step_2.Controls.Add(this.dSkinPictureBox4);
            this.pnl_main_step_2.Controls.Add(this.pic_ico_type);
            this.pnl_main_step_2.Controls.Add(this.lb_pay_type_desc);
            this.pnl_main_step_2.Controls.Add(this.lb_pay_type);
            this.pnl_main_step_2.Controls.Add(this.dSkinBaseControl4);
            this.pnl_main_step_2.Controls.Add(this.lb_price_unit_step_2);
            this.pnl_main_step_2.Controls.Add(this.lb_price_step_2);
            this.pnl_main_step_2.Controls.Add(this.lb_fav_pay_name_step_2);
            this.pnl_main_step_2.Controls.Add(this.lb_num_step_2);
            this.pnl_main_step_2.Controls.Add(this.dSkinLabel9);
            this.pnl_main_step_2.Controls.Add(this.lb_product_name_step_2);
            this.pnl_main_step_2.Location = new System.Drawing.Point(0, 40);
            this.pnl_main_step_2.Name = "pnl_main_step_2";
            this.pnl_main_step_2.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_main_step_2.RightBottom")));
            this.pnl_main_step_2.Size = new System.Drawing.Size(750, 460);
            this.pnl_main_step_2.TabIndex = 94;
            this.pnl_main_step_2.Text = "";
            // 
            // lb_return
            // 
            this.lb_return.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_return.Font = new System.Drawing.Font("", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_return.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.lb_return.Location = new System.Drawing.Point(29, 28);
            this.lb_return.Name = "lb_return";
            this.lb_return.Size = new System.Drawing.Size(92, 21);
            this.lb_return.TabIndex = 0;
            this.lb_return.Text = "";
            this.lb_return.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lb_return.Click += new System.EventHandler(this.lb_return_Click);
            this.lb_return.MouseEnter += new System.EventHandler(this.lb_return_MouseEnter);
            this.lb_return.MouseLeave += new System.EventHandler(this.lb_return_MouseLeave);
            // 
            // lb_switch_pay_type
            // 
            this.lb_switch_pay_type.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_switch_pay_type.Font = new System.Drawing.Font("", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_switch_pay_type.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.lb_switch_pay_type.Location = new System.Drawing.Point(30, 28);
            this.lb_switch_pay_type.Name = "lb_switch_pay_type";
            this.lb_switch_pay_type.Size = new System.Drawing.Size(92, 21);
            this.lb_switch_pay_type.TabIndex = 153;
            this.lb_switch_pay_type.Tag = "0";
            this.lb_switch_pay_type.Text = "";
            this.lb_switch_pay_type.Visible = false;
            this.lb_switch_pay_type.Click += new System.EventHandler(this.lb_switch_pay_type_Click);
            this.lb_switch_pay_type.MouseEnter += new System.EventHandler(this.lb_return_MouseEnter);
            this.lb_switch_pay_type.MouseLeave += new System.EventHandler(this.lb_return_MouseLeave);
            // 
            // btn_contact2
            // 
            this.btn_contact2.AdaptImage = true;
            this.btn_contact2.BaseColor = System.Drawing.Color.Transparent;
            this.btn_contact2.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_contact2.ButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_contact2.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_contact2.ButtonBorderPenHov = null;
            this.btn_contact2.ButtonBorderWidth = 1;
            this.btn_contact2.ButtonStyle = default(EVLAVAN.HR.Controls.ButtonStyle);
            this.btn_contact2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_contact2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_contact2.DisIcon = null;
            this.btn_contact2.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_contact2.ForeColor = System.Drawing.Color.FromArgb(254, 153, 153, 153);
            this.btn_contact2.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_contact2.HoverColor = System.Drawing.Color.Transparent;
            this.btn_contact2.HoverIcon = global::EVLAVAN.HR.Main.Properties.Resources.咨询_hov;
            this.btn_contact2.HoverImage = null;
            this.btn_contact2.HoverIsShowButtonBorder = false;
            this.btn_contact2.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_contact2.HoverTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_contact2.Icon = global::EVLAVAN.HR.Main.Properties.Resources.咨询_nor;
            this.btn_contact2.IconLocationType = 1;
            this.btn_contact2.IconPadding = 5;
            this.btn_contact2.IconTopPadding = 5;
            this.btn_contact2.IconToTextPadding = 5;
            this.btn_contact2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_contact2.ImageSize = new System.Drawing.Size(20, 0);
            this.btn_contact2.IsAutoCreatButtonBorderPenNor = false;
            this.btn_contact2.IsDrawText = false;
            this.btn_contact2.IsIconLeftToRight = true;
            this.btn_contact2.IsShowText = true;
            this.btn_contact2.Location = new System.Drawing.Point(643, 409);
            this.btn_contact2.Name = "btn_contact2";
            this.btn_contact2.NormalImage = null;
            this.btn_contact2.PressColor = System.Drawing.Color.Transparent;
            this.btn_contact2.PressedIcon = global::EVLAVAN.HR.Main.Properties.Resources.咨询_hov;
            this.btn_contact2.PressedImage = null;
            this.btn_contact2.PressedTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_contact2.Radius = 0;
            this.btn_contact2.ShowButtonBorder = false;
            this.btn_contact2.Size = new System.Drawing.Size(84, 32);
            this.btn_contact2.TabIndex = 152;
            this.btn_contact2.Text = "";
            this.btn_contact2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_contact2.TextInnerPadding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.btn_contact2.TextPadding = 0;
            this.btn_contact2.Click += new System.EventHandler(this.btn_contact_Click);
            // 
            // ucHtmlAlipay_my
            // 
            this.ucHtmlAlipay_my.BackColor = System.Drawing.Color.Transparent;
            this.ucHtmlAlipay_my.BitmapCache = false;
            this.ucHtmlAlipay_my.GotoUrl = "";
            this.ucHtmlAlipay_my.IsLoaded = true;
            this.ucHtmlAlipay_my.Location = new System.Drawing.Point(207, 228);
            this.ucHtmlAlipay_my.Name = "ucHtmlAlipay_my";
            this.ucHtmlAlipay_my.RightBottom = ((System.Drawing.Image)(resources.GetObject("ucHtmlAlipay_my.RightBottom")));
            this.ucHtmlAlipay_my.Size = new System.Drawing.Size(168, 168);
            this.ucHtmlAlipay_my.TabIndex = 15;
            this.ucHtmlAlipay_my.Visible = false;
            // 
            // pic_qrCode
            // 
            this.pic_qrCode.BackColor = System.Drawing.Color.White;
            this.pic_qrCode.Image = ((System.Drawing.Image)(resources.GetObject("pic_qrCode.Image")));
            this.pic_qrCode.Location = new System.Drawing.Point(200, 221);
            this.pic_qrCode.Name = "pic_qrCode";
            this.pic_qrCode.Size = new System.Drawing.Size(175, 175);
            this.pic_qrCode.TabIndex = 14;
            this.pic_qrCode.Text = "";
            // 
            // pic_qrCode_type
            // 
            this.pic_qrCode_type.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_wechat_type;
            this.pic_qrCode_type.Image = null;
            this.pic_qrCode_type.Images = new System.Drawing.Image[] { null };
            this.pic_qrCode_type.Location = new System.Drawing.Point(400, 215);
            this.pic_qrCode_type.Name = "pic_qrCode_type";
            this.pic_qrCode_type.Size = new System.Drawing.Size(158, 190);
            this.pic_qrCode_type.TabIndex = 13;
            this.pic_qrCode_type.Text = "dSkinPictureBox3";
            // 
            // dSkinPictureBox4
            // 
            this.dSkinPictureBox4.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_qrcode_b;
            this.dSkinPictureBox4.Image = null;
            this.dSkinPictureBox4.Images = new System.Drawing.Image[] { null };
            this.dSkinPictureBox4.Location = new System.Drawing.Point(193, 215);
            this.dSkinPictureBox4.Name = "dSkinPictureBox4";
            this.dSkinPictureBox4.Size = new System.Drawing.Size(188, 188);
            this.dSkinPictureBox4.TabIndex = 12;
            this.dSkinPictureBox4.Text = "dSkinPictureBox4";
            // 
            // pic_ico_type
            // 
            this.pic_ico_type.Image = global::EVLAVAN.HR.Main.Properties.Resources.ic_wechat_pay;
            this.pic_ico_type.Images = new System.Drawing.Image[] { global::EVLAVAN.HR.Main.Properties.Resources.ic_wechat_pay };
            this.pic_ico_type.Location = new System.Drawing.Point(30, 169);
            this.pic_ico_type.Name = "pic_ico_type";
            this.pic_ico_type.Size = new System.Drawing.Size(16, 16);
            this.pic_ico_type.TabIndex = 11;
            this.pic_ico_type.Text = "";
            // 
            // lb_pay_type_desc
            // 
            this.lb_pay_type_desc.Font = new System.Drawing.Font("", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_pay_type_desc.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lb_pay_type_desc.Location = new System.Drawing.Point(134, 167);
            this.lb_pay_type_desc.Name = "lb_pay_type_desc";
            this.lb_pay_type_desc.Size = new System.Drawing.Size(265, 21);
            this.lb_pay_type_desc.TabIndex = 10;
            this.lb_pay_type_desc.Text = "";
            // 
            // lb_pay_type
            // 
            this.lb_pay_type.Font = new System.Drawing.Font("", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lb_pay_type.ForeColor = System.Drawing.Color.FromArgb(65, 74, 96);
            this.lb_pay_type.Location = new System.Drawing.Point(52, 167);
            this.lb_pay_type.Name = "lb_pay_type";
            this.lb_pay_type.Size = new System.Drawing.Size(83, 22);
            this.lb_pay_type.TabIndex = 9;
            this.lb_pay_type.Text = "微信支付";
            // 
            // dSkinBaseControl4
            // 
            this.dSkinBaseControl4.Borders.AllColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.dSkinBaseControl4.Borders.BottomColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.dSkinBaseControl4.Borders.LeftColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.dSkinBaseControl4.Borders.RightColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.dSkinBaseControl4.Borders.TopColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.dSkinBaseControl4.Location = new System.Drawing.Point(30, 139);
            this.dSkinBaseControl4.Name = "dSkinBaseControl4";
            this.dSkinBaseControl4.Size = new System.Drawing.Size(690, 1);
            this.dSkinBaseControl4.TabIndex = 8;
            this.dSkinBaseControl4.Text = "dSkinBaseControl4";
            // 
            // lb_price_unit_step_2
            // 
            this.lb_price_unit_step_2.Font = new System.Drawing.Font("", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_price_unit_step_2.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lb_price_unit_step_2.Location = new System.Drawing.Point(244, 107);
            this.lb_price_unit_step_2.Name = "lb_price_unit_step_2";
            this.lb_price_unit_step_2.Size = new System.Drawing.Size(20, 21);
            this.lb_price_unit_step_2.TabIndex = 7;
            this.lb_price_unit_step_2.Text = "";
            // 
            // lb_price_step_2
            // 
            this.lb_price_step_2.Font = new System.Drawing.Font("", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_price_step_2.ForeColor = System.Drawing.Color.Red;
            this.lb_price_step_2.Location = new System.Drawing.Point(152, 104);
            this.lb_price_step_2.Name = "lb_price_step_2";
            this.lb_price_step_2.Size = new System.Drawing.Size(93, 29);
            this.lb_price_step_2.TabIndex = 6;
            this.lb_price_step_2.Text = "";
            // 
            // lb_fav_pay_name_step_2
            // 
            this.lb_fav_pay_name_step_2.AutoSize = false;
            this.lb_fav_pay_name_step_2.Font = new System.Drawing.Font("", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_fav_pay_name_step_2.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lb_fav_pay_name_step_2.Location = new System.Drawing.Point(112, 107);
            this.lb_fav_pay_name_step_2.Name = "lb_fav_pay_name_step_2";
            this.lb_fav_pay_name_step_2.Size = new System.Drawing.Size(46, 21);
            this.lb_fav_pay_name_step_2.TabIndex = 5;
            this.lb_fav_pay_name_step_2.Text = "";
            // 
            // lb_num_step_2
            // 
            this.lb_num_step_2.Font = new System.Drawing.Font("", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_num_step_2.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lb_num_step_2.Location = new System.Drawing.Point(76, 107);
            this.lb_num_step_2.Name = "lb_num_step_2";
            this.lb_num_step_2.Size = new System.Drawing.Size(14, 21);
            this.lb_num_step_2.TabIndex = 4;
            this.lb_num_step_2.Text = "0";
            // 
            // dSkinLabel9
            // 
            this.dSkinLabel9.AutoSize = false;
            this.dSkinLabel9.Font = new System.Drawing.Font("", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel9.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel9.Location = new System.Drawing.Point(30, 107);
            this.dSkinLabel9.Name = "dSkinLabel9";
            this.dSkinLabel9.Size = new System.Drawing.Size(46, 21);
            this.dSkinLabel9.TabIndex = 3;
            this.dSkinLabel9.Text = "";
            // 
            // lb_product_name_step_2
            // 
            this.lb_product_name_step_2.AutoEllipsis = true;
            this.lb_product_name_step_2.AutoSize = false;
            this.lb_product_name_step_2.Font = new System.Drawing.Font("", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_product_name_step_2.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lb_product_name_step_2.Location = new System.Drawing.Point(29, 70);
            this.lb_product_name_step_2.Name = "lb_product_name_step_2";
            this.lb_product_name_step_2.Size = new System.Drawing.Size(695, 24);
            this.lb_product_name_step_2.TabIndex = 1;
            this.lb_product_name_step_2.Text = "";
            this.lb_product_name_step_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_main_step_1
            // 
            this.pnl_main_step_1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnl_main_step_1.BackColor = System.Drawing.Color.Transparent;
            this.pnl_main_step_1.Controls.Add(this.dSkinPanel1);
            this.pnl_main_step_1.Controls.Add(this.pnl_content);
            this.pnl_main_step_1.Location = new System.Drawing.Point(0, 40);
            this.pnl_main_step_1.Name = "pnl_main_step_1";
            this.pnl_main_step_1.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_main_step_1.RightBottom")));
            this.pnl_main_step_1.Size = new System.Drawing.Size(750, 460);
            this.pnl_main_step_1.TabIndex = 0;
            this.pnl_main_step_1.Text = "dSkinPanel1";
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.BackColor = System.Drawing.Color.White;
            this.dSkinPanel1.Borders.TopColor = System.Drawing.Color.FromArgb(248, 249, 251);
            this.dSkinPanel1.Controls.Add(this.btn_contact);
            this.dSkinPanel1.Controls.Add(this.btn_pay);
            this.dSkinPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dSkinPanel1.Location = new System.Drawing.Point(0, 390);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel1.RightBottom")));
            this.dSkinPanel1.Size = new System.Drawing.Size(750, 70);
            this.dSkinPanel1.TabIndex = 114;
            this.dSkinPanel1.Text = "dSkinPanel1";
            // 
            // btn_contact
            // 
            this.btn_contact.AdaptImage = true;
            this.btn_contact.BaseColor = System.Drawing.Color.Transparent;
            this.btn_contact.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_contact.ButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_contact.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_contact.ButtonBorderPenHov = null;
            this.btn_contact.ButtonBorderWidth = 1;
            this.btn_contact.ButtonStyle = default(EVLAVAN.HR.Controls.ButtonStyle);
            this.btn_contact.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_contact.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_contact.DisIcon = null;
            this.btn_contact.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_contact.ForeColor = System.Drawing.Color.FromArgb(254, 153, 153, 153);
            this.btn_contact.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_contact.HoverColor = System.Drawing.Color.Transparent;
            this.btn_contact.HoverIcon = global::EVLAVAN.HR.Main.Properties.Resources.咨询_hov;
            this.btn_contact.HoverImage = null;
            this.btn_contact.HoverIsShowButtonBorder = false;
            this.btn_contact.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_contact.HoverTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_contact.Icon = global::EVLAVAN.HR.Main.Properties.Resources.咨询_nor;
            this.btn_contact.IconLocationType = 1;
            this.btn_contact.IconPadding = 5;
            this.btn_contact.IconTopPadding = 5;
            this.btn_contact.IconToTextPadding = 5;
            this.btn_contact.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_contact.ImageSize = new System.Drawing.Size(20, 0);
            this.btn_contact.IsAutoCreatButtonBorderPenNor = false;
            this.btn_contact.IsDrawText = false;
            this.btn_contact.IsIconLeftToRight = true;
            this.btn_contact.IsShowText = true;
            this.btn_contact.Location = new System.Drawing.Point(643, 19);
            this.btn_contact.Name = "btn_contact";
            this.btn_contact.NormalImage = null;
            this.btn_contact.PressColor = System.Drawing.Color.Transparent;
            this.btn_contact.PressedIcon = global::EVLAVAN.HR.Main.Properties.Resources.咨询_hov;
            this.btn_contact.PressedImage = null;
            this.btn_contact.PressedTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_contact.Radius = 0;
            this.btn_contact.ShowButtonBorder = false;
            this.btn_contact.Size = new System.Drawing.Size(84, 32);
            this.btn_contact.TabIndex = 151;
            this.btn_contact.Text = "";
            this.btn_contact.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_contact.TextInnerPadding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.btn_contact.TextPadding = 0;
            this.btn_contact.Click += new System.EventHandler(this.btn_contact_Click);
            // 
            // btn_pay
            // 
            this.btn_pay.AdaptImage = true;
            this.btn_pay.BaseColor = System.Drawing.Color.FromArgb(133, 186, 233);
            this.btn_pay.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_pay.ButtonBorderColor = System.Drawing.Color.Gray;
            this.btn_pay.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_pay.ButtonBorderPenHov = null;
            this.btn_pay.ButtonBorderWidth = 1;
            this.btn_pay.ButtonStyle = default(EVLAVAN.HR.Controls.ButtonStyle);
            this.btn_pay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_pay.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_pay.DisIcon = null;
            this.btn_pay.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_pay.ForeColor = System.Drawing.Color.FromArgb(254, 255, 255, 255);
            this.btn_pay.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_pay.HoverColor = System.Drawing.Color.Empty;
            this.btn_pay.HoverIcon = null;
            this.btn_pay.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_bottom_hov;
            this.btn_pay.HoverIsShowButtonBorder = false;
            this.btn_pay.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_pay.HoverTextColor = System.Drawing.Color.Empty;
            this.btn_pay.Icon = null;
            this.btn_pay.IconLocationType = 1;
            this.btn_pay.IconPadding = 0;
            this.btn_pay.IconTopPadding = 5;
            this.btn_pay.IconToTextPadding = 0;
            this.btn_pay.IsAutoCreatButtonBorderPenNor = false;
            this.btn_pay.IsDrawText = false;
            this.btn_pay.IsIconLeftToRight = true;
            this.btn_pay.IsShowText = true;
            this.btn_pay.Location = new System.Drawing.Point(335, 19);
            this.btn_pay.Name = "btn_pay";
            this.btn_pay.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_bottom_nor;
            this.btn_pay.PressColor = System.Drawing.Color.Empty;
            this.btn_pay.PressedIcon = null;
            this.btn_pay.PressedImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_bottom_hov;
            this.btn_pay.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_pay.Radius = 10;
            this.btn_pay.ShowButtonBorder = false;
            this.btn_pay.Size = new System.Drawing.Size(80, 32);
            this.btn_pay.TabIndex = 150;
            this.btn_pay.Text = "";
            this.btn_pay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_pay.TextPadding = 0;
            this.btn_pay.Click += new System.EventHandler(this.btn_pay_Click);
            // 
            // pnl_content
            // 
            this.pnl_content.BackColor = System.Drawing.Color.Transparent;
            this.pnl_content.Controls.Add(this.pnl_pay_info);
            this.pnl_content.Controls.Add(this.dSkinPanel2);
            this.pnl_content.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_content.Location = new System.Drawing.Point(0, 0);
            this.pnl_content.Name = "pnl_content";
            this.pnl_content.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_content.RightBottom")));
            this.pnl_content.Size = new System.Drawing.Size(750, 320);
            this.pnl_content.TabIndex = 0;
            this.pnl_content.Text = "dSkinPanel1";
            // 
            // pnl_pay_info
            // 
            this.pnl_pay_info.BackColor = System.Drawing.Color.Transparent;
            this.pnl_pay_info.Controls.Add(this.btn_alipay_pay);
            this.pnl_pay_info.Controls.Add(this.btn_wechat_pay);
            this.pnl_pay_info.Controls.Add(this.lb_discount_desc);
            this.pnl_pay_info.Controls.Add(this.pic_discount_desc);
            this.pnl_pay_info.Controls.Add(this.lb_orig_price_unit);
            this.pnl_pay_info.Controls.Add(this.lb_orig_price);
            this.pnl_pay_info.Controls.Add(this.lb_dis__price_unit);
            this.pnl_pay_info.Controls.Add(this.lb_dis__price);
            this.pnl_pay_info.Controls.Add(this.lb_origl_name);
            this.pnl_pay_info.Controls.Add(this.lb_discount_name);
            this.pnl_pay_info.Controls.Add(this.dSkinLabel4);
            this.pnl_pay_info.Controls.Add(this.dSkinLabel3);
            this.pnl_pay_info.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_pay_info.Location = new System.Drawing.Point(0, 170);
            this.pnl_pay_info.Name = "pnl_pay_info";
            this.pnl_pay_info.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_pay_info.RightBottom")));
            this.pnl_pay_info.Size = new System.Drawing.Size(750, 150);
            this.pnl_pay_info.TabIndex = 92;
            this.pnl_pay_info.Text = "";
            // 
            // btn_alipay_pay
            // 
            this.btn_alipay_pay.AdaptImage = true;
            this.btn_alipay_pay.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btn_alipay_pay.ButtonBorderColor = System.Drawing.Color.Gray;
            this.btn_alipay_pay.ButtonBorderWidth = 0;
            this.btn_alipay_pay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_alipay_pay.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_alipay_pay.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_alipay_pay.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.btn_alipay_pay.HoverColor = System.Drawing.Color.Transparent;
            this.btn_alipay_pay.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.btn_alipay_hov;
            this.btn_alipay_pay.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_alipay_pay.ImageOffset = new System.Drawing.Point(27, 0);
            this.btn_alipay_pay.Location = new System.Drawing.Point(297, 102);
            this.btn_alipay_pay.Name = "btn_alipay_pay";
            this.btn_alipay_pay.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.btn_alipay_nor;
            this.btn_alipay_pay.PressColor = System.Drawing.Color.Transparent;
            this.btn_alipay_pay.PressedImage = global::EVLAVAN.HR.Main.Properties.Resources.btn_alipay_sel;
            this.btn_alipay_pay.Radius = 3;
            this.btn_alipay_pay.ShowButtonBorder = true;
            this.btn_alipay_pay.Size = new System.Drawing.Size(120, 26);
            this.btn_alipay_pay.TabIndex = 205;
            this.btn_alipay_pay.Text = "";
            this.btn_alipay_pay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_alipay_pay.TextInnerPadding = new System.Windows.Forms.Padding(42, 0, 0, 0);
            this.btn_alipay_pay.TextPadding = 0;
            this.btn_alipay_pay.Click += new System.EventHandler(this.btn_alipay_pay_Click);
            // 
            // btn_wechat_pay
            // 
            this.btn_wechat_pay.AdaptImage = true;
            this.btn_wechat_pay.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btn_wechat_pay.ButtonBorderColor = System.Drawing.Color.Gray;
            this.btn_wechat_pay.ButtonBorderWidth = 0;
            this.btn_wechat_pay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_wechat_pay.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_wechat_pay.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_wechat_pay.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.btn_wechat_pay.HoverColor = System.Drawing.Color.Transparent;
            this.btn_wechat_pay.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.btn_wechat_hov;
            this.btn_wechat_pay.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_wechat_pay.ImageOffset = new System.Drawing.Point(27, 0);
            this.btn_wechat_pay.Location = new System.Drawing.Point(157, 102);
            this.btn_wechat_pay.Name = "btn_wechat_pay";
            this.btn_wechat_pay.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.btn_wechat_nor;
            this.btn_wechat_pay.PressColor = System.Drawing.Color.Transparent;
            this.btn_wechat_pay.PressedImage = global::EVLAVAN.HR.Main.Properties.Resources.btn_wechat_sel;
            this.btn_wechat_pay.Radius = 3;
            this.btn_wechat_pay.ShowButtonBorder = true;
            this.btn_wechat_pay.Size = new System.Drawing.Size(120, 26);
            this.btn_wechat_pay.TabIndex = 204;
            this.btn_wechat_pay.Text = "";
            this.btn_wechat_pay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_wechat_pay.TextInnerPadding = new System.Windows.Forms.Padding(45, 0, 0, 0);
            this.btn_wechat_pay.TextPadding = 0;
            this.btn_wechat_pay.Click += new System.EventHandler(this.btn_wechat_pay_Click);
            // 
            // lb_discount_desc
            // 
            this.lb_discount_desc.Font = new System.Drawing.Font("", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_discount_desc.ForeColor = System.Drawing.Color.FromArgb(139, 153, 170);
            this.lb_discount_desc.Location = new System.Drawing.Point(354, 22);
            this.lb_discount_desc.Name = "lb_discount_desc";
            this.lb_discount_desc.Size = new System.Drawing.Size(141, 21);
            this.lb_discount_desc.TabIndex = 101;
            this.lb_discount_desc.Text = "";
            // 
            // pic_discount_desc
            // 
            this.pic_discount_desc.Image = global::EVLAVAN.HR.Main.Properties.Resources.ic_promt_small;
            this.pic_discount_desc.Images = new System.Drawing.Image[] { global::EVLAVAN.HR.Main.Properties.Resources.ic_promt_small };
            this.pic_discount_desc.Location = new System.Drawing.Point(334, 24);
            this.pic_discount_desc.Name = "pic_discount_desc";
            this.pic_discount_desc.Size = new System.Drawing.Size(16, 16);
            this.pic_discount_desc.TabIndex = 100;
            this.pic_discount_desc.Text = "";
            // 
            // lb_orig_price_unit
            // 
            this.lb_orig_price_unit.Font = new System.Drawing.Font("", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_orig_price_unit.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lb_orig_price_unit.Location = new System.Drawing.Point(260, 52);
            this.lb_orig_price_unit.Name = "lb_orig_price_unit";
            this.lb_orig_price_unit.Size = new System.Drawing.Size(20, 21);
            this.lb_orig_price_unit.TabIndex = 99;
            this.lb_orig_price_unit.Text = "";
            // 
            // lb_orig_price
            // 
            this.lb_orig_price.Font = new System.Drawing.Font("", 10.5F, System.Drawing.FontStyle.Strikeout, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_orig_price.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lb_orig_price.Location = new System.Drawing.Point(212, 52);
            this.lb_orig_price.Name = "lb_orig_price";
            this.lb_orig_price.Size = new System.Drawing.Size(51, 21);
            this.lb_orig_price.TabIndex = 98;
            this.lb_orig_price.Text = "";
            // 
            // lb_dis__price_unit
            // 
            this.lb_dis__price_unit.Font = new System.Drawing.Font("", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_dis__price_unit.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lb_dis__price_unit.Location = new System.Drawing.Point(298, 21);
            this.lb_dis__price_unit.Name = "lb_dis__price_unit";
            this.lb_dis__price_unit.Size = new System.Drawing.Size(20, 21);
            this.lb_dis__price_unit.TabIndex = 97;
            this.lb_dis__price_unit.Text = "";
            // 
            // lb_dis__price
            // 
            this.lb_dis__price.Font = new System.Drawing.Font("", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_dis__price.ForeColor = System.Drawing.Color.Red;
            this.lb_dis__price.Location = new System.Drawing.Point(208, 17);
            this.lb_dis__price.Name = "lb_dis__price";
            this.lb_dis__price.Size = new System.Drawing.Size(93, 29);
            this.lb_dis__price.TabIndex = 96;
            this.lb_dis__price.Text = "";
            // 
            // lb_origl_name
            // 
            this.lb_origl_name.Font = new System.Drawing.Font("", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_origl_name.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lb_origl_name.Location = new System.Drawing.Point(157, 52);
            this.lb_origl_name.Name = "lb_origl_name";
            this.lb_origl_name.Size = new System.Drawing.Size(34, 21);
            this.lb_origl_name.TabIndex = 95;
            this.lb_origl_name.Text = "";
            // 
            // lb_discount_name
            // 
            this.lb_discount_name.Font = new System.Drawing.Font("", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_discount_name.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lb_discount_name.Location = new System.Drawing.Point(157, 21);
            this.lb_discount_name.Name = "lb_discount_name";
            this.lb_discount_name.Size = new System.Drawing.Size(48, 21);
            this.lb_discount_name.TabIndex = 94;
            this.lb_discount_name.Text = "";
            // 
            // dSkinLabel4
            // 
            this.dSkinLabel4.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.dSkinLabel4.Font = new System.Drawing.Font("", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel4.ForeColor = System.Drawing.Color.FromArgb(65, 74, 96);
            this.dSkinLabel4.Location = new System.Drawing.Point(30, 104);
            this.dSkinLabel4.Name = "dSkinLabel4";
            this.dSkinLabel4.Size = new System.Drawing.Size(83, 22);
            this.dSkinLabel4.TabIndex = 93;
            this.dSkinLabel4.Text = "";
            // 
            // dSkinLabel3
            // 
            this.dSkinLabel3.Font = new System.Drawing.Font("", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel3.ForeColor = System.Drawing.Color.FromArgb(65, 74, 96);
            this.dSkinLabel3.Location = new System.Drawing.Point(30, 22);
            this.dSkinLabel3.Name = "dSkinLabel3";
            this.dSkinLabel3.Size = new System.Drawing.Size(83, 22);
            this.dSkinLabel3.TabIndex = 92;
            this.dSkinLabel3.Text = "";
            // 
            // dSkinPanel2
            // 
            this.dSkinPanel2.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel2.Controls.Add(this.dSkinBaseControl1);
            this.dSkinPanel2.Controls.Add(this.flp_quota);
            this.dSkinPanel2.Controls.Add(this.dSkinLabel2);
            this.dSkinPanel2.Controls.Add(this.dSkinLabel1);
            this.dSkinPanel2.Controls.Add(this.baseCtrl_Num);
            this.dSkinPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinPanel2.Location = new System.Drawing.Point(0, 0);
            this.dSkinPanel2.Name = "dSkinPanel2";
            this.dSkinPanel2.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel2.RightBottom")));
            this.dSkinPanel2.Size = new System.Drawing.Size(750, 170);
            this.dSkinPanel2.TabIndex = 91;
            this.dSkinPanel2.Text = "dSkinPanel2";
            // 
            // dSkinBaseControl1
            // 
            this.dSkinBaseControl1.BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.dSkinBaseControl1.Location = new System.Drawing.Point(30, 166);
            this.dSkinBaseControl1.Name = "dSkinBaseControl1";
            this.dSkinBaseControl1.Size = new System.Drawing.Size(689, 1);
            this.dSkinBaseControl1.TabIndex = 93;
            this.dSkinBaseControl1.Text = "dSkinBaseControl1";
            // 
            // flp_quota
            // 
            this.flp_quota.BackColor = System.Drawing.Color.Transparent;
            this.flp_quota.BitmapCache = false;
            this.flp_quota.Location = new System.Drawing.Point(159, 81);
            this.flp_quota.Name = "flp_quota";
            this.flp_quota.RightBottom = ((System.Drawing.Image)(resources.GetObject("flp_quota.RightBottom")));
            this.flp_quota.Size = new System.Drawing.Size(584, 81);
            this.flp_quota.TabIndex = 92;
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.Font = new System.Drawing.Font("", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel2.ForeColor = System.Drawing.Color.FromArgb(65, 74, 96);
            this.dSkinLabel2.Location = new System.Drawing.Point(30, 79);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(98, 22);
            this.dSkinLabel2.TabIndex = 91;
            this.dSkinLabel2.Text = "";
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Font = new System.Drawing.Font("", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(65, 74, 96);
            this.dSkinLabel1.Location = new System.Drawing.Point(30, 33);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(114, 22);
            this.dSkinLabel1.TabIndex = 0;
            this.dSkinLabel1.Text = "";
            // 
            // baseCtrl_Num
            // 
            this.baseCtrl_Num.DUIControls.Add(this.dui_btn_sub);
            this.baseCtrl_Num.DUIControls.Add(this.txt_Num);
            this.baseCtrl_Num.DUIControls.Add(this.dui_btn_add);
            this.baseCtrl_Num.Location = new System.Drawing.Point(159, 31);
            this.baseCtrl_Num.Name = "baseCtrl_Num";
            this.baseCtrl_Num.Size = new System.Drawing.Size(98, 24);
            this.baseCtrl_Num.TabIndex = 90;
            this.baseCtrl_Num.Text = "";
            this.baseCtrl_Num.MouseEnter += new System.EventHandler(this.baseCtrl_Num_MouseEnter);
            this.baseCtrl_Num.MouseLeave += new System.EventHandler(this.baseCtrl_Num_MouseLeave);
            // 
            // dui_btn_sub
            // 
            this.dui_btn_sub.BaseColor = System.Drawing.Color.FromArgb(248, 249, 251);
            this.dui_btn_sub.Borders.AllColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.dui_btn_sub.Borders.BottomColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.dui_btn_sub.Borders.LeftColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.dui_btn_sub.Borders.RightColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.dui_btn_sub.Borders.TopColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.dui_btn_sub.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dui_btn_sub.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dui_btn_sub.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.dui_btn_sub.HoverColor = System.Drawing.Color.Empty;
            this.dui_btn_sub.Location = new System.Drawing.Point(1, 0);
            this.dui_btn_sub.Name = "dui_btn_sub";
            this.dui_btn_sub.PressColor = System.Drawing.Color.White;
            this.dui_btn_sub.Radius = 0;
            this.dui_btn_sub.Size = new System.Drawing.Size(23, 24);
            this.dui_btn_sub.Text = "";
            this.dui_btn_sub.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dui_btn_sub.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.dui_btn_sub_MouseClick);
            // 
            // txt_Num
            // 
            this.txt_Num.AutoSize = false;
            this.txt_Num.Borders.BottomColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.txt_Num.Borders.TopColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.txt_Num.Controls.Add(this.txt_Num.InnerScrollBar);
            this.txt_Num.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_Num.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_Num.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.txt_Num.Location = new System.Drawing.Point(24, 0);
            this.txt_Num.MaxLength = 4;
            this.txt_Num.Name = "txt_Num";
            this.txt_Num.Size = new System.Drawing.Size(52, 24);
            this.txt_Num.Text = "1";
            this.txt_Num.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_Num.TextChanged += new System.EventHandler(this.txt_Num_TextChanged);
            this.txt_Num.KeyPress += new System.EventHandler<System.Windows.Forms.KeyPressEventArgs>(this.txt_Num_KeyPress);
            // 
            // dui_btn_add
            // 
            this.dui_btn_add.BackColor = System.Drawing.Color.White;
            this.dui_btn_add.BaseColor = System.Drawing.Color.FromArgb(248, 249, 251);
            this.dui_btn_add.Borders.AllColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.dui_btn_add.Borders.BottomColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.dui_btn_add.Borders.LeftColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.dui_btn_add.Borders.RightColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.dui_btn_add.Borders.TopColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.dui_btn_add.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dui_btn_add.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dui_btn_add.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.dui_btn_add.HoverColor = System.Drawing.Color.Empty;
            this.dui_btn_add.Location = new System.Drawing.Point(75, 0);
            this.dui_btn_add.Name = "dui_btn_add";
            this.dui_btn_add.PressColor = System.Drawing.Color.White;
            this.dui_btn_add.Radius = 0;
            this.dui_btn_add.Size = new System.Drawing.Size(23, 24);
            this.dui_btn_add.Text = "";
            this.dui_btn_add.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dui_btn_add.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.dui_btn_add_MouseClick);
            // 
            // pnl_main_step_0
            // 
            this.pnl_main_step_0.BackColor = System.Drawing.Color.Transparent;
            this.pnl_main_step_0.Controls.Add(this.dSkinLabel14);
            this.pnl_main_step_0.Controls.Add(this.dSkinPictureBox3);
            this.pnl_main_step_0.Location = new System.Drawing.Point(0, 40);
            this.pnl_main_step_0.Name = "pnl_main_step_0";
            this.pnl_main_step_0.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_main_step_0.RightBottom")));
            this.pnl_main_step_0.Size = new System.Drawing.Size(750, 460);
            this.pnl_main_step_0.TabIndex = 4;
            this.pnl_main_step_0.Text = "";
            // 
            // dSkinLabel14
            // 
            this.dSkinLabel14.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel14.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel14.Location = new System.Drawing.Point(352, 261);
            this.dSkinLabel14.Name = "dSkinLabel14";
            this.dSkinLabel14.Size = new System.Drawing.Size(50, 18);
            this.dSkinLabel14.TabIndex = 1;
            this.dSkinLabel14.Text = "";
            // 
            // dSkinPictureBox3
            // 
            this.dSkinPictureBox3.Image = global::EVLAVAN.HR.Main.Properties.Resources.pic_loading;
            this.dSkinPictureBox3.Images = new System.Drawing.Image[] { global::EVLAVAN.HR.Main.Properties.Resources.pic_loading };
            this.dSkinPictureBox3.Location = new System.Drawing.Point(333, 160);
            this.dSkinPictureBox3.Name = "dSkinPictureBox3";
            this.dSkinPictureBox3.Size = new System.Drawing.Size(85, 85);
            this.dSkinPictureBox3.TabIndex = 0;
            this.dSkinPictureBox3.Text = "dSkinPictureBox3";
            // 
            // dui_title
            // 
            this.dui_title.AutoSize = true;
            this.dui_title.DesignModeCanResize = false;
            this.dui_title.Font = new System.Drawing.Font("", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dui_title.ForeColor = System.Drawing.Color.FromArgb(65, 74, 96);
            this.dui_title.Location = new System.Drawing.Point(300, 10);
            this.dui_title.Name = "dui_title";
            this.dui_title.Size = new System.Drawing.Size(2, 22);
            this.dui_title.Virtualization = true;
            // 
            // dui_team
            // 
            this.dui_team.AutoSize = true;
            this.dui_team.DesignModeCanResize = false;
            this.dui_team.Font = new System.Drawing.Font("", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dui_team.ForeColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.dui_team.Location = new System.Drawing.Point(330, 10);
            this.dui_team.Name = "dui_team";
            this.dui_team.Size = new System.Drawing.Size(2, 22);
            this.dui_team.Virtualization = true;
            // 
            // dui_titile2
            // 
            this.dui_titile2.AutoSize = true;
            this.dui_titile2.DesignModeCanResize = false;
            this.dui_titile2.Font = new System.Drawing.Font("", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dui_titile2.ForeColor = System.Drawing.Color.FromArgb(65, 74, 96);
            this.dui_titile2.Location = new System.Drawing.Point(420, 10);
            this.dui_titile2.Name = "dui_titile2";
            this.dui_titile2.Size = new System.Drawing.Size(2, 22);
            this.dui_titile2.Virtualization = true;
            // 
            // FrmAddQuota
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(750, 500);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("$this.CloseBox.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("$this.CloseBox.NormalImage")));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.pnl_main_step_2);
            this.Controls.Add(this.pnl_main_step_3);
            this.Controls.Add(this.pnl_main_step_1);
            this.Controls.Add(this.pnl_main_step_0);
            this.DUIControls.Add(this.dui_title);
            this.DUIControls.Add(this.dui_team);
            this.DUIControls.Add(this.dui_titile2);
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("$this.MaxBox.HoverImage")));
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("$this.MaxBox.NormalImage")));
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(37, 39);
            this.Name = "FrmAddQuota";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("$this.NormalBox.HoverImage")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("$this.NormalBox.NormalImage")));
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(37, 39);
            this.Text = "";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmAddQuota_FormClosed);
            this.Load += new System.EventHandler(this.FrmAddQuota_Load);
            this.pnl_main_step_3.ResumeLayout(false);
            this.pnl_main_step_3.PerformLayout();
            this.pnl_main_step_2.ResumeLayout(false);
            this.pnl_main_step_2.PerformLayout();
            this.pnl_main_step_1.ResumeLayout(false);
            this.dSkinPanel1.ResumeLayout(false);
            this.pnl_content.ResumeLayout(false);
            this.pnl_pay_info.ResumeLayout(false);
            this.pnl_pay_info.PerformLayout();
            this.dSkinPanel2.ResumeLayout(false);
            this.dSkinPanel2.PerformLayout();
            this.pnl_main_step_0.ResumeLayout(false);
            this.pnl_main_step_0.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DSkin.Controls.DSkinPanel pnl_main_step_1;
        private DSkin.Controls.DSkinPanel pnl_content;
        private DSkin.Controls.DSkinPanel dSkinPanel1;
        private EVLAVAN.HR.Controls.SmButton btn_pay;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinBaseControl baseCtrl_Num;
        private DSkin.DirectUI.DuiButton dui_btn_sub;
        private DSkin.DirectUI.DuiTextBox txt_Num;
        private DSkin.DirectUI.DuiButton dui_btn_add;
        private DSkin.Controls.DSkinPanel dSkinPanel2;
        private DSkin.Controls.DSkinPanel pnl_pay_info;
        private DSkin.Controls.DSkinLabel dSkinLabel2;
        private DSkin.Controls.DSkinFlowLayoutPanel flp_quota;
        private DSkin.Controls.DSkinLabel dSkinLabel3;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl1;
        private DSkin.Controls.DSkinLabel dSkinLabel4;
        private DSkin.Controls.DSkinLabel lb_discount_name;
        private DSkin.Controls.DSkinLabel lb_origl_name;
        private DSkin.Controls.DSkinLabel lb_dis__price;
        private DSkin.Controls.DSkinLabel lb_dis__price_unit;
        private DSkin.Controls.DSkinLabel lb_orig_price;
        private DSkin.Controls.DSkinLabel lb_orig_price_unit;
        private DSkin.Controls.DSkinPictureBox pic_discount_desc;
        private DSkin.Controls.DSkinLabel lb_discount_desc;
        private DSkin.Controls.DSkinButton btn_wechat_pay;
        private EVLAVAN.HR.Controls.SmButton btn_contact;
        private DSkin.Controls.DSkinButton btn_alipay_pay;
        private DSkin.Controls.DSkinPanel pnl_main_step_2;
        private DSkin.Controls.DSkinLabel lb_return;
        private DSkin.Controls.DSkinLabel lb_product_name_step_2;
        private DSkin.Controls.DSkinLabel dSkinLabel9;
        private DSkin.Controls.DSkinLabel lb_fav_pay_name_step_2;
        private DSkin.Controls.DSkinLabel lb_num_step_2;
        private DSkin.Controls.DSkinLabel lb_price_step_2;
        private DSkin.Controls.DSkinLabel lb_price_unit_step_2;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl4;
        private DSkin.Controls.DSkinLabel lb_pay_type_desc;
        private DSkin.Controls.DSkinLabel lb_pay_type;
        private DSkin.Controls.DSkinPictureBox pic_ico_type;
        private EVLAVAN.HR.Main.WebUI.App.ucHtmlAlipay ucHtmlAlipay_my;
        private EVLAVAN.HR.Main.usContrl.Common.ucWxQRCode pic_qrCode;
        private DSkin.Controls.DSkinPictureBox pic_qrCode_type;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox4;
        private EVLAVAN.HR.Controls.SmButton btn_contact2;
        private DSkin.Controls.DSkinPanel pnl_main_step_3;
        private DSkin.Controls.DSkinLabel lb_pay_record;
        private DSkin.Controls.DSkinLabel lb_step4_status;
        private DSkin.Controls.DSkinPictureBox pic_step4;
        private DSkin.Controls.DSkinPanel pnl_main_step_0;
        private DSkin.Controls.DSkinLabel dSkinLabel14;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox3;
        private DSkin.DirectUI.DuiLabel dui_title;
        private DSkin.DirectUI.DuiLabel dui_team;
        private DSkin.DirectUI.DuiLabel dui_titile2;
        private DSkin.Controls.DSkinLabel lb_switch_pay_type;
    }
}
