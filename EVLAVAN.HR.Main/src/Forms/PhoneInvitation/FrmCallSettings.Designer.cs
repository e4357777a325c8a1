namespace EVLAVAN.HR.Main.Forms.PhoneInvitation
{
    partial class FrmCallSettings
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCallSettings));
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel3 = new DSkin.Controls.DSkinLabel();
            this.txt_callNum = new EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon();
            this.txt_vCode = new EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon();
            this.dSkinLabel4 = new DSkin.Controls.DSkinLabel();
            this.pnl_base = new DSkin.Controls.DSkinPanel();
            this.pnl_main = new DSkin.Controls.DSkinPanel();
            this.pnl_content = new DSkin.Controls.DSkinPanel();
            this.pb_codeImg = new DSkin.Controls.DSkinPictureBox();
            this.txt_imgCode = new EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon();
            this.dSkinLabel5 = new DSkin.Controls.DSkinLabel();
            this.btn_SendVerification = new EVLAVAN.HR.Controls.SmButton();
            this.pnl_Bottom = new DSkin.Controls.DSkinPanel();
            this.lb_msg = new DSkin.Controls.DSkinLabel();
            this.btn_cancel = new EVLAVAN.HR.Controls.SmButton();
            this.btn_ok = new EVLAVAN.HR.Controls.SmButton();
            this.pnl_loading = new DSkin.Controls.DSkinPanel();
            this.lb_loading = new DSkin.Controls.DSkinLabel();
            this.pic_loading = new DSkin.Controls.DSkinPictureBox();
            this.timerSetTime = new System.Windows.Forms.Timer(this.components);
            this.pnl_base.SuspendLayout();
            this.pnl_main.SuspendLayout();
            this.pnl_content.SuspendLayout();
            this.pnl_Bottom.SuspendLayout();
            this.pnl_loading.SuspendLayout();
            this.SuspendLayout();
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(65, 74, 96);
            this.dSkinLabel1.Location = new System.Drawing.Point(20, 29);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(268, 22);
            this.dSkinLabel1.TabIndex = 0;
            this.dSkinLabel1.Text = "设置呼叫电话总机";
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel2.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel2.Location = new System.Drawing.Point(20, 72);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(63, 21);
            this.dSkinLabel2.TabIndex = 1;
            this.dSkinLabel2.Text = "手机号码";
            // 
            // dSkinLabel3
            // 
            this.dSkinLabel3.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel3.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel3.Location = new System.Drawing.Point(20, 145);
            this.dSkinLabel3.Name = "dSkinLabel3";
            this.dSkinLabel3.Size = new System.Drawing.Size(63, 21);
            this.dSkinLabel3.TabIndex = 2;
            this.dSkinLabel3.Text = "验证码";
            // 
            // txt_callNum
            // 
            this.txt_callNum.BitmapCache = false;
            this.txt_callNum.ClearButtonHover = null;
            this.txt_callNum.ClearButtonNor = null;
            this.txt_callNum.ClearButtonWith = 30;
            this.txt_callNum.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.txt_callNum.DuiBackgroundRender.Radius = 2;
            this.txt_callNum.DuiBackgroundRender.RenderBorders = true;
            this.txt_callNum.Icon = null;
            this.txt_callNum.IconDock = System.Windows.Forms.DockStyle.None;
            this.txt_callNum.IconHover = null;
            this.txt_callNum.IconWidth = 0;
            this.txt_callNum.IsShowClear = false;
            this.txt_callNum.IsShowSplitters = false;
            this.txt_callNum.Location = new System.Drawing.Point(90, 68);
            this.txt_callNum.Name = "txt_callNum";
            this.txt_callNum.RightBottom = ((System.Drawing.Image)(resources.GetObject("txt_callNum.RightBottom")));
            this.txt_callNum.Size = new System.Drawing.Size(230, 26);
            this.txt_callNum.SplittersColor = System.Drawing.Color.Empty;
            this.txt_callNum.SplittersHeight = 12;
            this.txt_callNum.TabIndex = 1;
            this.txt_callNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_callNum.TextPadding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.txt_callNum.WaterColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.txt_callNum.WaterFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_callNum.WaterText = null;
            // 
            // txt_vCode
            // 
            this.txt_vCode.BitmapCache = false;
            this.txt_vCode.ClearButtonHover = null;
            this.txt_vCode.ClearButtonNor = null;
            this.txt_vCode.ClearButtonWith = 30;
            this.txt_vCode.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.txt_vCode.DuiBackgroundRender.Radius = 2;
            this.txt_vCode.DuiBackgroundRender.RenderBorders = true;
            this.txt_vCode.Icon = null;
            this.txt_vCode.IconDock = System.Windows.Forms.DockStyle.None;
            this.txt_vCode.IconHover = null;
            this.txt_vCode.IconWidth = 0;
            this.txt_vCode.IsShowClear = false;
            this.txt_vCode.IsShowSplitters = false;
            this.txt_vCode.Location = new System.Drawing.Point(90, 141);
            this.txt_vCode.Name = "txt_vCode";
            this.txt_vCode.RightBottom = ((System.Drawing.Image)(resources.GetObject("txt_vCode.RightBottom")));
            this.txt_vCode.Size = new System.Drawing.Size(140, 26);
            this.txt_vCode.SplittersColor = System.Drawing.Color.Empty;
            this.txt_vCode.SplittersHeight = 12;
            this.txt_vCode.TabIndex = 2;
            this.txt_vCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_vCode.TextPadding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.txt_vCode.WaterColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.txt_vCode.WaterFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_vCode.WaterText = "短信验证码";
            // 
            // dSkinLabel4
            // 
            this.dSkinLabel4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel4.ForeColor = System.Drawing.Color.FromArgb(248, 152, 0);
            this.dSkinLabel4.Location = new System.Drawing.Point(90, 177);
            this.dSkinLabel4.Name = "dSkinLabel4";
            this.dSkinLabel4.Size = new System.Drawing.Size(239, 34);
            this.dSkinLabel4.TabIndex = 5;
            this.dSkinLabel4.Text = "该号码将作为电话邀约的呼叫总机";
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
            this.pnl_base.Size = new System.Drawing.Size(340, 290);
            this.pnl_base.TabIndex = 6;
            this.pnl_base.Text = "dSkinPanel1";
            // 
            // pnl_main
            // 
            this.pnl_main.BackColor = System.Drawing.Color.White;
            this.pnl_main.Controls.Add(this.pnl_content);
            this.pnl_main.Controls.Add(this.pnl_Bottom);
            this.pnl_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_main.Location = new System.Drawing.Point(0, 0);
            this.pnl_main.Name = "pnl_main";
            this.pnl_main.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_main.RightBottom")));
            this.pnl_main.Size = new System.Drawing.Size(340, 290);
            this.pnl_main.TabIndex = 155;
            this.pnl_main.Text = "dSkinPanel1";
            // 
            // pnl_content
            // 
            this.pnl_content.BackColor = System.Drawing.Color.Transparent;
            this.pnl_content.Controls.Add(this.pb_codeImg);
            this.pnl_content.Controls.Add(this.txt_imgCode);
            this.pnl_content.Controls.Add(this.dSkinLabel5);
            this.pnl_content.Controls.Add(this.btn_SendVerification);
            this.pnl_content.Controls.Add(this.dSkinLabel1);
            this.pnl_content.Controls.Add(this.dSkinLabel4);
            this.pnl_content.Controls.Add(this.dSkinLabel2);
            this.pnl_content.Controls.Add(this.txt_vCode);
            this.pnl_content.Controls.Add(this.dSkinLabel3);
            this.pnl_content.Controls.Add(this.txt_callNum);
            this.pnl_content.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_content.Location = new System.Drawing.Point(0, 0);
            this.pnl_content.Name = "pnl_content";
            this.pnl_content.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_content.RightBottom")));
            this.pnl_content.Size = new System.Drawing.Size(340, 220);
            this.pnl_content.TabIndex = 154;
            this.pnl_content.Text = "dSkinPanel2";
            // 
            // pb_codeImg
            // 
            this.pb_codeImg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb_codeImg.Image = null;
            this.pb_codeImg.Images = new System.Drawing.Image[] {
        null};
            this.pb_codeImg.Location = new System.Drawing.Point(240, 105);
            this.pb_codeImg.Name = "pb_codeImg";
            this.pb_codeImg.Size = new System.Drawing.Size(80, 26);
            this.pb_codeImg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pb_codeImg.TabIndex = 64;
            this.pb_codeImg.Text = "dSkinPictureBox1";
            this.pb_codeImg.Click += new System.EventHandler(this.pb_codeImg_Click);
            // 
            // txt_imgCode
            // 
            this.txt_imgCode.BitmapCache = false;
            this.txt_imgCode.ClearButtonHover = null;
            this.txt_imgCode.ClearButtonNor = null;
            this.txt_imgCode.ClearButtonWith = 30;
            this.txt_imgCode.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.txt_imgCode.DuiBackgroundRender.Radius = 2;
            this.txt_imgCode.DuiBackgroundRender.RenderBorders = true;
            this.txt_imgCode.Icon = null;
            this.txt_imgCode.IconDock = System.Windows.Forms.DockStyle.None;
            this.txt_imgCode.IconHover = null;
            this.txt_imgCode.IconWidth = 0;
            this.txt_imgCode.IsShowClear = false;
            this.txt_imgCode.IsShowSplitters = false;
            this.txt_imgCode.Location = new System.Drawing.Point(90, 105);
            this.txt_imgCode.Name = "txt_imgCode";
            this.txt_imgCode.RightBottom = ((System.Drawing.Image)(resources.GetObject("txt_imgCode.RightBottom")));
            this.txt_imgCode.Size = new System.Drawing.Size(140, 26);
            this.txt_imgCode.SplittersColor = System.Drawing.Color.Empty;
            this.txt_imgCode.SplittersHeight = 12;
            this.txt_imgCode.TabIndex = 6;
            this.txt_imgCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_imgCode.TextPadding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.txt_imgCode.WaterColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.txt_imgCode.WaterFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_imgCode.WaterText = "图形验证码";
            // 
            // dSkinLabel5
            // 
            this.dSkinLabel5.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel5.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel5.Location = new System.Drawing.Point(20, 109);
            this.dSkinLabel5.Name = "dSkinLabel5";
            this.dSkinLabel5.Size = new System.Drawing.Size(63, 21);
            this.dSkinLabel5.TabIndex = 7;
            this.dSkinLabel5.Text = "图形码";
            // 
            // btn_SendVerification
            // 
            this.btn_SendVerification.AdaptImage = true;
            this.btn_SendVerification.BaseColor = System.Drawing.Color.White;
            this.btn_SendVerification.BaseColorDis = System.Drawing.Color.White;
            this.btn_SendVerification.ButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_SendVerification.ButtonBorderColorDis = System.Drawing.Color.FromArgb(100, 76, 137, 251);
            this.btn_SendVerification.ButtonBorderPenHov = null;
            this.btn_SendVerification.ButtonBorderWidth = 1;
            this.btn_SendVerification.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Default;
            this.btn_SendVerification.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_SendVerification.DisIcon = null;
            this.btn_SendVerification.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_SendVerification.ForeColor = System.Drawing.Color.FromArgb(254, 76, 137, 251);
            this.btn_SendVerification.ForeColorDis = System.Drawing.Color.FromArgb(100, 76, 137, 251);
            this.btn_SendVerification.HoverColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_SendVerification.HoverIcon = null;
            this.btn_SendVerification.HoverImage = null;
            this.btn_SendVerification.HoverIsShowButtonBorder = true;
            this.btn_SendVerification.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_SendVerification.HoverTextColor = System.Drawing.Color.White;
            this.btn_SendVerification.Icon = null;
            this.btn_SendVerification.IconLocationType = 1;
            this.btn_SendVerification.IconPadding = 5;
            this.btn_SendVerification.IconTopPadding = 5;
            this.btn_SendVerification.IconToTextPadding = 5;
            this.btn_SendVerification.IsAutoCreatButtonBorderPenNor = false;
            this.btn_SendVerification.IsDrawText = false;
            this.btn_SendVerification.IsIconLeftToRight = true;
            this.btn_SendVerification.IsPureColor = true;
            this.btn_SendVerification.IsShowText = true;
            this.btn_SendVerification.Location = new System.Drawing.Point(240, 141);
            this.btn_SendVerification.Name = "btn_SendVerification";
            this.btn_SendVerification.NormalImage = null;
            this.btn_SendVerification.PressColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_SendVerification.PressedIcon = null;
            this.btn_SendVerification.PressedImage = null;
            this.btn_SendVerification.PressedTextColor = System.Drawing.Color.White;
            this.btn_SendVerification.Radius = 2;
            this.btn_SendVerification.ShowButtonBorder = true;
            this.btn_SendVerification.Size = new System.Drawing.Size(80, 26);
            this.btn_SendVerification.TabIndex = 3;
            this.btn_SendVerification.Text = "再次发送";
            this.btn_SendVerification.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_SendVerification.TextPadding = 0;
            this.btn_SendVerification.Click += new System.EventHandler(this.btn_SendVerification_Click);
            // 
            // pnl_Bottom
            // 
            this.pnl_Bottom.BackColor = System.Drawing.Color.White;
            this.pnl_Bottom.Borders.TopColor = System.Drawing.Color.FromArgb(248, 249, 251);
            this.pnl_Bottom.Controls.Add(this.lb_msg);
            this.pnl_Bottom.Controls.Add(this.btn_cancel);
            this.pnl_Bottom.Controls.Add(this.btn_ok);
            this.pnl_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_Bottom.Location = new System.Drawing.Point(0, 220);
            this.pnl_Bottom.Name = "pnl_Bottom";
            this.pnl_Bottom.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_Bottom.RightBottom")));
            this.pnl_Bottom.Size = new System.Drawing.Size(340, 70);
            this.pnl_Bottom.TabIndex = 153;
            this.pnl_Bottom.Text = "dSkinPanel3";
            // 
            // lb_msg
            // 
            this.lb_msg.AutoSize = false;
            this.lb_msg.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_msg.ForeColor = System.Drawing.Color.FromArgb(248, 75, 52);
            this.lb_msg.Location = new System.Drawing.Point(130, 1);
            this.lb_msg.Name = "lb_msg";
            this.lb_msg.Size = new System.Drawing.Size(300, 14);
            this.lb_msg.TabIndex = 149;
            this.lb_msg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_cancel
            // 
            this.btn_cancel.AdaptImage = true;
            this.btn_cancel.BaseColor = System.Drawing.Color.White;
            this.btn_cancel.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_cancel.ButtonBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.btn_cancel.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_cancel.ButtonBorderPenHov = null;
            this.btn_cancel.ButtonBorderWidth = 1;
            this.btn_cancel.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Default;
            this.btn_cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_cancel.DisIcon = null;
            this.btn_cancel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_cancel.ForeColor = System.Drawing.Color.FromArgb(254, 102, 102, 102);
            this.btn_cancel.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_cancel.HoverColor = System.Drawing.Color.White;
            this.btn_cancel.HoverIcon = null;
            this.btn_cancel.HoverImage = null;
            this.btn_cancel.HoverIsShowButtonBorder = true;
            this.btn_cancel.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_cancel.HoverTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_cancel.Icon = null;
            this.btn_cancel.IconLocationType = 1;
            this.btn_cancel.IconPadding = 0;
            this.btn_cancel.IconTopPadding = 0;
            this.btn_cancel.IconToTextPadding = 0;
            this.btn_cancel.IsAutoCreatButtonBorderPenNor = false;
            this.btn_cancel.IsDrawText = false;
            this.btn_cancel.IsIconLeftToRight = true;
            this.btn_cancel.IsPureColor = true;
            this.btn_cancel.IsShowText = true;
            this.btn_cancel.Location = new System.Drawing.Point(81, 19);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.NormalImage = null;
            this.btn_cancel.PressColor = System.Drawing.Color.White;
            this.btn_cancel.PressedIcon = null;
            this.btn_cancel.PressedImage = null;
            this.btn_cancel.PressedTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_cancel.Radius = 32;
            this.btn_cancel.ShowButtonBorder = true;
            this.btn_cancel.Size = new System.Drawing.Size(80, 32);
            this.btn_cancel.TabIndex = 5;
            this.btn_cancel.Text = "取消";
            this.btn_cancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_cancel.TextPadding = 0;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // btn_ok
            // 
            this.btn_ok.AdaptImage = true;
            this.btn_ok.BaseColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_ok.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_ok.ButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_ok.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_ok.ButtonBorderPenHov = null;
            this.btn_ok.ButtonBorderWidth = 1;
            this.btn_ok.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Default;
            this.btn_ok.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_ok.DisIcon = null;
            this.btn_ok.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_ok.ForeColor = System.Drawing.Color.FromArgb(254, 255, 255, 255);
            this.btn_ok.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_ok.HoverColor = System.Drawing.Color.FromArgb(48, 116, 242);
            this.btn_ok.HoverIcon = null;
            this.btn_ok.HoverImage = null;
            this.btn_ok.HoverIsShowButtonBorder = true;
            this.btn_ok.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(48, 116, 242);
            this.btn_ok.HoverTextColor = System.Drawing.Color.Empty;
            this.btn_ok.Icon = null;
            this.btn_ok.IconLocationType = 1;
            this.btn_ok.IconPadding = 0;
            this.btn_ok.IconTopPadding = 0;
            this.btn_ok.IconToTextPadding = 0;
            this.btn_ok.IsAutoCreatButtonBorderPenNor = false;
            this.btn_ok.IsDrawText = false;
            this.btn_ok.IsIconLeftToRight = true;
            this.btn_ok.IsPureColor = true;
            this.btn_ok.IsShowText = true;
            this.btn_ok.Location = new System.Drawing.Point(180, 19);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.NormalImage = null;
            this.btn_ok.PressColor = System.Drawing.Color.FromArgb(48, 116, 242);
            this.btn_ok.PressedIcon = null;
            this.btn_ok.PressedImage = null;
            this.btn_ok.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_ok.Radius = 32;
            this.btn_ok.ShowButtonBorder = true;
            this.btn_ok.Size = new System.Drawing.Size(80, 32);
            this.btn_ok.TabIndex = 4;
            this.btn_ok.Text = "保存";
            this.btn_ok.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_ok.TextPadding = 0;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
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
            this.pnl_loading.Size = new System.Drawing.Size(340, 290);
            this.pnl_loading.TabIndex = 156;
            this.pnl_loading.Text = "dSkinPanel2";
            // 
            // lb_loading
            // 
            this.lb_loading.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_loading.ForeColor = System.Drawing.Color.FromArgb(248, 75, 52);
            this.lb_loading.Location = new System.Drawing.Point(180, 168);
            this.lb_loading.Name = "lb_loading";
            this.lb_loading.Size = new System.Drawing.Size(193, 21);
            this.lb_loading.TabIndex = 1;
            this.lb_loading.Text = "加载中...";
            this.lb_loading.Visible = false;
            // 
            // pic_loading
            // 
            this.pic_loading.Image = global::EVLAVAN.HR.Main.Properties.Resources.loading_85;
            this.pic_loading.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.loading_85};
            this.pic_loading.Location = new System.Drawing.Point(236, 138);
            this.pic_loading.Name = "pic_loading";
            this.pic_loading.Size = new System.Drawing.Size(80, 80);
            this.pic_loading.TabIndex = 0;
            this.pic_loading.Text = "dSkinPictureBox2";
            // 
            // timerSetTime
            // 
            this.timerSetTime.Interval = 1000;
            this.timerSetTime.Tick += new System.EventHandler(this.timerSetTime_Tick);
            // 
            // FrmCallSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(340, 330);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("$this.CloseBox.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("$this.CloseBox.NormalImage")));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.pnl_base);
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("$this.MaxBox.HoverImage")));
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("$this.MaxBox.NormalImage")));
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(37, 39);
            this.Name = "FrmCallSettings";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("$this.NormalBox.HoverImage")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("$this.NormalBox.NormalImage")));
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(37, 39);
            this.Text = "呼叫设置";
            this.Load += new System.EventHandler(this.CallSettings_Load);
            this.pnl_base.ResumeLayout(false);
            this.pnl_main.ResumeLayout(false);
            this.pnl_content.ResumeLayout(false);
            this.pnl_content.PerformLayout();
            this.pnl_Bottom.ResumeLayout(false);
            this.pnl_loading.ResumeLayout(false);
            this.pnl_loading.PerformLayout();
            this.ResumeLayout(false);
        }

        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinLabel dSkinLabel2;
        private DSkin.Controls.DSkinLabel dSkinLabel3;
        private EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon txt_callNum;
        private EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon txt_vCode;
        private DSkin.Controls.DSkinLabel dSkinLabel4;
        private DSkin.Controls.DSkinPanel pnl_base;
        private DSkin.Controls.DSkinPanel pnl_main;
        private DSkin.Controls.DSkinPanel pnl_content;
        private DSkin.Controls.DSkinPanel pnl_Bottom;
        private DSkin.Controls.DSkinLabel lb_msg;
        private EVLAVAN.HR.Controls.SmButton btn_cancel;
        private EVLAVAN.HR.Controls.SmButton btn_ok;
        private DSkin.Controls.DSkinPanel pnl_loading;
        private DSkin.Controls.DSkinLabel lb_loading;
        private DSkin.Controls.DSkinPictureBox pic_loading;
        private EVLAVAN.HR.Controls.SmButton btn_SendVerification;
        private EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon txt_imgCode;
        private DSkin.Controls.DSkinLabel dSkinLabel5;
        private DSkin.Controls.DSkinPictureBox pb_codeImg;
        private System.Windows.Forms.Timer timerSetTime;
    }
}
