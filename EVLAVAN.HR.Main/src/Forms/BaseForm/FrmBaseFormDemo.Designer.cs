namespace EVLAVAN.HR.Main.Forms.BaseForm
{
    /// <summary>
    /// 基础界面模板
    /// </summary>
    public class FrmBaseFormDemo : FrmBaseForm
    {
        #region 方法+FrmBaseFormDemo()
        /// <summary>
        /// Initializes a new instance of the <see cref="FrmBaseFormDemo"/> class.
        /// </summary>
        public FrmBaseFormDemo()
        {
            components = null;
            InitializeComponent();
        }
        #endregion
        #region 方法-Dispose(bool disposing)
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows 窗体设计器生成的代码

        #region 方法-InitializeComponent()
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBaseFormDemo));
            this.pnl_base = new DSkin.Controls.DSkinPanel();
            this.pnl_main = new DSkin.Controls.DSkinPanel();
            this.pnl_content = new DSkin.Controls.DSkinPanel();
            this.pnl_Bottom = new DSkin.Controls.DSkinPanel();
            this.lb_msg = new DSkin.Controls.DSkinLabel();
            this.btn_cancel = new EVLAVAN.HR.Controls.SmButton();
            this.btn_ok = new EVLAVAN.HR.Controls.SmButton();
            this.pnl_loading = new DSkin.Controls.DSkinPanel();
            this.lb_loading = new DSkin.Controls.DSkinLabel();
            this.pic_loading = new DSkin.Controls.DSkinPictureBox();
            this.pnl_base.SuspendLayout();
            this.pnl_main.SuspendLayout();
            this.pnl_Bottom.SuspendLayout();
            this.pnl_loading.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_base
            // 
            this.pnl_base.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.pnl_base.BackColor = System.Drawing.Color.Transparent;
            this.pnl_base.Controls.Add(this.pnl_main);
            this.pnl_base.Controls.Add(this.pnl_loading);
            this.pnl_base.Location = new System.Drawing.Point(0, 40);
            this.pnl_base.Name = "pnl_base";
            this.pnl_base.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_base.RightBottom")));
            this.pnl_base.Size = new System.Drawing.Size(400, 260);
            this.pnl_base.TabIndex = 1;
            this.pnl_base.Text = "dskinPanel1";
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
            this.pnl_main.Size = new System.Drawing.Size(400, 260);
            this.pnl_main.TabIndex = 155;
            this.pnl_main.Text = "dskinPanel1";
            this.pnl_main.Visible = false;
            // 
            // pnl_content
            // 
            this.pnl_content.BackColor = System.Drawing.Color.Transparent;
            this.pnl_content.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_content.Location = new System.Drawing.Point(0, 0);
            this.pnl_content.Name = "pnl_content";
            this.pnl_content.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_content.RightBottom")));
            this.pnl_content.Size = new System.Drawing.Size(400, 190);
            this.pnl_content.TabIndex = 154;
            this.pnl_content.Text = "dskinPanel2";
            // 
            // pnl_Bottom
            // 
            this.pnl_Bottom.BackColor = System.Drawing.Color.White;
            this.pnl_Bottom.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.pnl_Bottom.Controls.Add(this.lb_msg);
            this.pnl_Bottom.Controls.Add(this.btn_cancel);
            this.pnl_Bottom.Controls.Add(this.btn_ok);
            this.pnl_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_Bottom.Location = new System.Drawing.Point(0, 190);
            this.pnl_Bottom.Name = "pnl_Bottom";
            this.pnl_Bottom.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_Bottom.RightBottom")));
            this.pnl_Bottom.Size = new System.Drawing.Size(400, 70);
            this.pnl_Bottom.TabIndex = 153;
            this.pnl_Bottom.Text = "dskinPanel1";
            // 
            // lb_msg
            // 
            this.lb_msg.AutoSize = false;
            this.lb_msg.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_msg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(75)))), ((int)(((byte)(52)))));
            this.lb_msg.Location = new System.Drawing.Point(130, 1);
            this.lb_msg.Name = "lb_msg";
            this.lb_msg.Size = new System.Drawing.Size(300, 14);
            this.lb_msg.TabIndex = 149;
            this.lb_msg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_cancel
            // 
            this.btn_cancel.AdaptImage = true;
            this.btn_cancel.BaseColor = System.Drawing.Color.Empty;
            this.btn_cancel.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_cancel.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.btn_cancel.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_cancel.ButtonBorderPenHov = null;
            this.btn_cancel.ButtonBorderWidth = 1;
            this.btn_cancel.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Default;
            this.btn_cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_cancel.DisIcon = null;
            this.btn_cancel.DisImage = null;
            this.btn_cancel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_cancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btn_cancel.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_cancel.HoverColor = System.Drawing.Color.White;
            this.btn_cancel.HoverIcon = null;
            this.btn_cancel.HoverImage = null;
            this.btn_cancel.HoverIsShowButtonBorder = true;
            this.btn_cancel.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_cancel.HoverTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_cancel.Icon = null;
            this.btn_cancel.IconLocationType = EVLAVAN.HR.Controls.MoveLocationType.OnlyText;
            this.btn_cancel.IconPadding = 0;
            this.btn_cancel.IconTopPadding = 0;
            this.btn_cancel.IconToTextPadding = 0;
            this.btn_cancel.IsAutoCreatButtonBorderPenNor = false;
            this.btn_cancel.IsDrawText = false;
            this.btn_cancel.IsIconLeftToRight = true;
            this.btn_cancel.IsShowText = true;
            this.btn_cancel.Location = new System.Drawing.Point(111, 19);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.NormalImage = null;
            this.btn_cancel.PressColor = System.Drawing.Color.White;
            this.btn_cancel.PressedIcon = null;
            this.btn_cancel.PressedImage = null;
            this.btn_cancel.PressedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_cancel.Radius = 32;
            this.btn_cancel.ShowButtonBorder = true;
            this.btn_cancel.Size = new System.Drawing.Size(80, 32);
            this.btn_cancel.TabIndex = 148;
            this.btn_cancel.Text = "取消";
            this.btn_cancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_cancel.TextPadding = 0;
            // 
            // btn_ok
            // 
            this.btn_ok.AdaptImage = true;
            this.btn_ok.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_ok.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_ok.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_ok.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_ok.ButtonBorderPenHov = null;
            this.btn_ok.ButtonBorderWidth = 1;
            this.btn_ok.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Default;
            this.btn_ok.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_ok.DisIcon = null;
            this.btn_ok.DisImage = null;
            this.btn_ok.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_ok.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_ok.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_ok.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.btn_ok.HoverIcon = null;
            this.btn_ok.HoverImage = null;
            this.btn_ok.HoverIsShowButtonBorder = true;
            this.btn_ok.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.btn_ok.HoverTextColor = System.Drawing.Color.Empty;
            this.btn_ok.Icon = null;
            this.btn_ok.IconLocationType = EVLAVAN.HR.Controls.MoveLocationType.OnlyText;
            this.btn_ok.IconPadding = 0;
            this.btn_ok.IconTopPadding = 0;
            this.btn_ok.IconToTextPadding = 0;
            this.btn_ok.IsAutoCreatButtonBorderPenNor = false;
            this.btn_ok.IsDrawText = false;
            this.btn_ok.IsIconLeftToRight = true;
            this.btn_ok.IsShowText = true;
            this.btn_ok.Location = new System.Drawing.Point(210, 19);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.NormalImage = null;
            this.btn_ok.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.btn_ok.PressedIcon = null;
            this.btn_ok.PressedImage = null;
            this.btn_ok.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_ok.Radius = 32;
            this.btn_ok.ShowButtonBorder = true;
            this.btn_ok.Size = new System.Drawing.Size(80, 32);
            this.btn_ok.TabIndex = 147;
            this.btn_ok.Text = "确定";
            this.btn_ok.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_ok.TextPadding = 0;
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
            this.pnl_loading.Size = new System.Drawing.Size(400, 260);
            this.pnl_loading.TabIndex = 156;
            this.pnl_loading.Text = "dskinPanel2";
            // 
            // lb_loading
            // 
            this.lb_loading.AutoSize = false;
            this.lb_loading.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_loading.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(75)))), ((int)(((byte)(52)))));
            this.lb_loading.Location = new System.Drawing.Point(50, 120);
            this.lb_loading.Name = "lb_loading";
            this.lb_loading.Size = new System.Drawing.Size(300, 21);
            this.lb_loading.TabIndex = 1;
            this.lb_loading.Text = "dskinLabel1";
            this.lb_loading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_loading.Visible = false;
            // 
            // pic_loading
            // 
            this.pic_loading.Image = global::EVLAVAN.HR.Main.Properties.Resources.loading_85;
            this.pic_loading.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.loading_85};
            this.pic_loading.Location = new System.Drawing.Point(160, 90);
            this.pic_loading.Name = "pic_loading";
            this.pic_loading.Size = new System.Drawing.Size(80, 80);
            this.pic_loading.TabIndex = 0;
            this.pic_loading.Text = "dskinPictureBox1";
            // 
            // FrmBaseFormDemo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmBaseFormDemo(DSkinInfoBase).CloseBox.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmBaseFormDemo(DSkinInfoBase).CloseBox.NormalImage")));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.pnl_base);
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmBaseFormDemo(DSkinInfoBase).MaxBox.HoverImage")));
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmBaseFormDemo(DSkinInfoBase).MaxBox.NormalImage")));
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(37, 39);
            this.Name = "FrmBaseFormDemo";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmBaseFormDemo(DSkinInfoBase).NormalBox.HoverImage")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmBaseFormDemo(DSkinInfoBase).NormalBox.NormalImage")));
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(37, 39);
            this.Text = "业伴随身秘书";
            this.pnl_base.ResumeLayout(false);
            this.pnl_main.ResumeLayout(false);
            this.pnl_Bottom.ResumeLayout(false);
            this.pnl_loading.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        #endregion

        #region 字段
        private System.ComponentModel.IContainer components;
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
        #endregion
    }
}
