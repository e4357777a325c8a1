namespace EVLAVAN.HR.Main.usContrl.RecruitManagement
{
    partial class ucCustomCompanyTemplate
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucCustomCompanyTemplate));
            this.dSkinBaseControl4 = new DSkin.Controls.DSkinBaseControl();
            this.dSkinLabel10 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel11 = new DSkin.Controls.DSkinLabel();
            this.pnl_top = new DSkin.Controls.DSkinPanel();
            this.dSkinBaseControl1 = new DSkin.Controls.DSkinBaseControl();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.pnl_edior = new DSkin.Controls.DSkinPanel();
            this.pnl_sms = new DSkin.Controls.DSkinPanel();
            this.baseCtrl_sms = new DSkin.Controls.DSkinBaseControl();
            this.dui_shengyu = new DSkin.DirectUI.DuiLabel();
            this.dui_tiaoshu = new DSkin.DirectUI.DuiLabel();
            this.dui_tiaoshu_unit = new DSkin.DirectUI.DuiLabel();
            this.dui_kouchu = new DSkin.DirectUI.DuiLabel();
            this.dui_kouchu_unit = new DSkin.DirectUI.DuiLabel();
            this.dui_lb_recharge = new DSkin.DirectUI.DuiLabel();
            this.pnl_preview = new DSkin.Controls.DSkinPanel();
            this.blink_html = new BelriRio.DSkinBlinkBrowserClient();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.ucSelectSMSDropDown_my = new ucSelectSMSDropDown();
            this.ucCompanyDropDown_my = new ucCompanyDropDown();
            this.pnl_top.SuspendLayout();
            this.pnl_edior.SuspendLayout();
            this.pnl_sms.SuspendLayout();
            this.pnl_preview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucSelectSMSDropDown_my.InnerListBox)).BeginInit();
            this.ucSelectSMSDropDown_my.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucCompanyDropDown_my.InnerListBox)).BeginInit();
            this.ucCompanyDropDown_my.SuspendLayout();
            this.SuspendLayout();
            // 
            // dSkinBaseControl4
            // 
            this.dSkinBaseControl4.DuiBackgroundRender.BorderColor = System.Drawing.Color.Empty;
            this.dSkinBaseControl4.DuiBackgroundRender.Radius = 2;
            this.dSkinBaseControl4.DUIControls.Add(this.ucCompanyDropDown_my);
            this.dSkinBaseControl4.ForeColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl4.Location = new System.Drawing.Point(110, 57);
            this.dSkinBaseControl4.Name = "dSkinBaseControl4";
            this.dSkinBaseControl4.Size = new System.Drawing.Size(350, 26);
            this.dSkinBaseControl4.TabIndex = 156;
            this.dSkinBaseControl4.Text = "dSkinBaseControl4";
            // 
            // dSkinLabel10
            // 
            this.dSkinLabel10.AutoSize = false;
            this.dSkinLabel10.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel10.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel10.Location = new System.Drawing.Point(30, 59);
            this.dSkinLabel10.Name = "dSkinLabel10";
            this.dSkinLabel10.Size = new System.Drawing.Size(74, 20);
            this.dSkinLabel10.TabIndex = 155;
            this.dSkinLabel10.Text = "";
            // 
            // dSkinLabel11
            // 
            this.dSkinLabel11.AutoSize = false;
            this.dSkinLabel11.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel11.ForeColor = System.Drawing.Color.FromArgb(248, 152, 0);
            this.dSkinLabel11.Location = new System.Drawing.Point(469, 62);
            this.dSkinLabel11.Name = "dSkinLabel11";
            this.dSkinLabel11.Size = new System.Drawing.Size(265, 18);
            this.dSkinLabel11.TabIndex = 158;
            this.dSkinLabel11.Text = "";
            // 
            // pnl_top
            // 
            this.pnl_top.BackColor = System.Drawing.Color.Transparent;
            this.pnl_top.Controls.Add(this.dSkinBaseControl1);
            this.pnl_top.Controls.Add(this.dSkinLabel1);
            this.pnl_top.Controls.Add(this.dSkinLabel11);
            this.pnl_top.Controls.Add(this.dSkinLabel10);
            this.pnl_top.Controls.Add(this.dSkinBaseControl4);
            this.pnl_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_top.Location = new System.Drawing.Point(0, 0);
            this.pnl_top.Name = "pnl_top";
            this.pnl_top.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_top.RightBottom")));
            this.pnl_top.Size = new System.Drawing.Size(940, 98);
            this.pnl_top.TabIndex = 161;
            this.pnl_top.Text = "";
            // 
            // dSkinBaseControl1
            // 
            this.dSkinBaseControl1.DuiBackgroundRender.BorderColor = System.Drawing.Color.Empty;
            this.dSkinBaseControl1.DuiBackgroundRender.Radius = 2;
            this.dSkinBaseControl1.DUIControls.Add(this.ucSelectSMSDropDown_my);
            this.dSkinBaseControl1.ForeColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl1.Location = new System.Drawing.Point(110, 10);
            this.dSkinBaseControl1.Name = "dSkinBaseControl1";
            this.dSkinBaseControl1.Size = new System.Drawing.Size(350, 26);
            this.dSkinBaseControl1.TabIndex = 160;
            this.dSkinBaseControl1.Text = "dSkinBaseControl1";
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.AutoSize = false;
            this.dSkinLabel1.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel1.Location = new System.Drawing.Point(30, 12);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(74, 20);
            this.dSkinLabel1.TabIndex = 159;
            this.dSkinLabel1.Text = "";
            // 
            // pnl_edior
            // 
            this.pnl_edior.BackColor = System.Drawing.Color.Transparent;
            this.pnl_edior.Controls.Add(this.pnl_sms);
            this.pnl_edior.Controls.Add(this.pnl_preview);
            this.pnl_edior.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_edior.Location = new System.Drawing.Point(0, 98);
            this.pnl_edior.Name = "pnl_edior";
            this.pnl_edior.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_edior.RightBottom")));
            this.pnl_edior.Size = new System.Drawing.Size(940, 362);
            this.pnl_edior.TabIndex = 162;
            this.pnl_edior.Text = "";
            // 
            // pnl_sms
            // 
            this.pnl_sms.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_sms.BackColor = System.Drawing.Color.FromArgb(248, 249, 251);
            this.pnl_sms.Borders.BottomColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.pnl_sms.Borders.LeftColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.pnl_sms.Borders.RightColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.pnl_sms.Borders.TopWidth = 0;
            this.pnl_sms.Controls.Add(this.baseCtrl_sms);
            this.pnl_sms.Location = new System.Drawing.Point(31, 320);
            this.pnl_sms.Name = "pnl_sms";
            this.pnl_sms.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_sms.RightBottom")));
            this.pnl_sms.Size = new System.Drawing.Size(880, 40);
            this.pnl_sms.TabIndex = 1;
            this.pnl_sms.Text = "";
            // 
            // baseCtrl_sms
            // 
            this.baseCtrl_sms.DUIControls.Add(this.dui_shengyu);
            this.baseCtrl_sms.DUIControls.Add(this.dui_tiaoshu);
            this.baseCtrl_sms.DUIControls.Add(this.dui_tiaoshu_unit);
            this.baseCtrl_sms.DUIControls.Add(this.dui_kouchu);
            this.baseCtrl_sms.DUIControls.Add(this.dui_kouchu_unit);
            this.baseCtrl_sms.DUIControls.Add(this.dui_lb_recharge);
            this.baseCtrl_sms.Location = new System.Drawing.Point(20, 11);
            this.baseCtrl_sms.Name = "baseCtrl_sms";
            this.baseCtrl_sms.Size = new System.Drawing.Size(780, 18);
            this.baseCtrl_sms.TabIndex = 162;
            this.baseCtrl_sms.Text = "dSkinBaseControl4";
            // 
            // dui_shengyu
            // 
            this.dui_shengyu.AutoSize = true;
            this.dui_shengyu.DesignModeCanResize = false;
            this.dui_shengyu.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dui_shengyu.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.dui_shengyu.Location = new System.Drawing.Point(0, 0);
            this.dui_shengyu.Name = "dui_shengyu";
            this.dui_shengyu.Size = new System.Drawing.Size(29, 18);
            this.dui_shengyu.Text = "";
            // 
            // dui_tiaoshu
            // 
            this.dui_tiaoshu.AutoSize = true;
            this.dui_tiaoshu.DesignModeCanResize = false;
            this.dui_tiaoshu.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dui_tiaoshu.ForeColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.dui_tiaoshu.Location = new System.Drawing.Point(26, 0);
            this.dui_tiaoshu.Name = "dui_tiaoshu";
            this.dui_tiaoshu.Size = new System.Drawing.Size(19, 18);
            this.dui_tiaoshu.Text = "";
            // 
            // dui_tiaoshu_unit
            // 
            this.dui_tiaoshu_unit.AutoSize = true;
            this.dui_tiaoshu_unit.DesignModeCanResize = false;
            this.dui_tiaoshu_unit.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dui_tiaoshu_unit.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.dui_tiaoshu_unit.Location = new System.Drawing.Point(38, 0);
            this.dui_tiaoshu_unit.Name = "dui_tiaoshu_unit";
            this.dui_tiaoshu_unit.Size = new System.Drawing.Size(107, 18);
            this.dui_tiaoshu_unit.Text = "";
            // 
            // dui_kouchu
            // 
            this.dui_kouchu.AutoSize = true;
            this.dui_kouchu.DesignModeCanResize = false;
            this.dui_kouchu.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dui_kouchu.ForeColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.dui_kouchu.Location = new System.Drawing.Point(142, 0);
            this.dui_kouchu.Name = "dui_kouchu";
            this.dui_kouchu.Size = new System.Drawing.Size(12, 18);
            this.dui_kouchu.Text = "";
            // 
            // dui_kouchu_unit
            // 
            this.dui_kouchu_unit.AutoSize = true;
            this.dui_kouchu_unit.DesignModeCanResize = false;
            this.dui_kouchu_unit.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dui_kouchu_unit.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.dui_kouchu_unit.Location = new System.Drawing.Point(150, 0);
            this.dui_kouchu_unit.Name = "dui_kouchu_unit";
            this.dui_kouchu_unit.Size = new System.Drawing.Size(17, 18);
            this.dui_kouchu_unit.Text = "条";
            // 
            // dui_lb_recharge
            // 
            this.dui_lb_recharge.AutoSize = true;
            this.dui_lb_recharge.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dui_lb_recharge.DesignModeCanResize = false;
            this.dui_lb_recharge.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dui_lb_recharge.ForeColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.dui_lb_recharge.Location = new System.Drawing.Point(170, 0);
            this.dui_lb_recharge.Name = "dui_lb_recharge";
            this.dui_lb_recharge.Size = new System.Drawing.Size(29, 18);
            this.dui_lb_recharge.Text = "";
            this.dui_lb_recharge.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.dui_cb_recharge_MouseEnter);
            this.dui_lb_recharge.MouseLeave += new System.EventHandler(this.dui_cb_recharge_MouseLeave);
            this.dui_lb_recharge.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.dui_lb_recharge_MouseClick);
            // 
            // pnl_preview
            // 
            this.pnl_preview.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_preview.BackColor = System.Drawing.Color.Transparent;
            this.pnl_preview.Borders.AllColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.pnl_preview.Borders.BottomColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.pnl_preview.Borders.LeftColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.pnl_preview.Borders.RightColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.pnl_preview.Borders.TopColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.pnl_preview.Controls.Add(this.blink_html);
            this.pnl_preview.Location = new System.Drawing.Point(31, 6);
            this.pnl_preview.Name = "pnl_preview";
            this.pnl_preview.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_preview.RightBottom")));
            this.pnl_preview.Size = new System.Drawing.Size(880, 314);
            this.pnl_preview.TabIndex = 0;
            this.pnl_preview.Text = "";
            // 
            // blink_html
            // 
            this.blink_html.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.blink_html.Borders.AllColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.blink_html.Borders.BottomColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.blink_html.Borders.LeftColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.blink_html.Borders.RightColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.blink_html.Borders.TopColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.blink_html.IsAutoFocus = true;
            this.blink_html.Location = new System.Drawing.Point(0, 0);
            this.blink_html.Name = "blink_html";
            this.blink_html.Size = new System.Drawing.Size(880, 314);
            this.blink_html.TabIndex = 0;
            this.blink_html.Text = "";
            this.blink_html.UserAgent = "";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // ucSelectSMSDropDown_my
            // 
            this.ucSelectSMSDropDown_my.AutoDrawSelecedItem = false;
            this.ucSelectSMSDropDown_my.AutoEllipsis = true;
            this.ucSelectSMSDropDown_my.BackColor = System.Drawing.Color.White;
            this.ucSelectSMSDropDown_my.ButtonBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.ucSelectSMSDropDown_my.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucSelectSMSDropDown_my.DefaultText = "";
            this.ucSelectSMSDropDown_my.DropDownSize = new System.Drawing.Size(350, 145);
            this.ucSelectSMSDropDown_my.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucSelectSMSDropDown_my.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.ucSelectSMSDropDown_my.HoverColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.ucSelectSMSDropDown_my.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.ucSelectSMSDropDown_my.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.ucSelectSMSDropDown_my.InnerListBox.Margin = new System.Windows.Forms.Padding(0);
            this.ucSelectSMSDropDown_my.InnerListBox.Name = "";
            this.ucSelectSMSDropDown_my.InnerListBox.ScrollBarWidth = 12;
            this.ucSelectSMSDropDown_my.InnerListBox.ShowScrollBar = false;
            this.ucSelectSMSDropDown_my.InnerListBox.Size = new System.Drawing.Size(0, 25);
            this.ucSelectSMSDropDown_my.InnerListBox.TabIndex = 0;
            this.ucSelectSMSDropDown_my.InnerListBox.Value = 0D;
            this.ucSelectSMSDropDown_my.IsPureColor = true;
            this.ucSelectSMSDropDown_my.List_DataSource = null;
            this.ucSelectSMSDropDown_my.Location = new System.Drawing.Point(0, 0);
            this.ucSelectSMSDropDown_my.Name = "ucSelectSMSDropDown_my";
            this.ucSelectSMSDropDown_my.PressColor = System.Drawing.Color.Transparent;
            this.ucSelectSMSDropDown_my.Radius = 2;
            this.ucSelectSMSDropDown_my.SelectCB = null;
            this.ucSelectSMSDropDown_my.ShowArrow = false;
            this.ucSelectSMSDropDown_my.Size = new System.Drawing.Size(350, 26);
            this.ucSelectSMSDropDown_my.TextInnerPadding = new System.Windows.Forms.Padding(18, 0, 0, 0);
            // 
            // 
            // 
            this.ucSelectSMSDropDown_my.ToolStripDropDown.BackColor = System.Drawing.Color.White;
            this.ucSelectSMSDropDown_my.ToolStripDropDown.BorderColor = System.Drawing.Color.White;
            this.ucSelectSMSDropDown_my.ToolStripDropDown.DropShadowEnabled = false;
            this.ucSelectSMSDropDown_my.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.ucSelectSMSDropDown_my.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.ucSelectSMSDropDown_my.ToolStripDropDown.Name = "";
            this.ucSelectSMSDropDown_my.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.ucSelectSMSDropDown_my.ToolStripDropDown.Resizable = false;
            this.ucSelectSMSDropDown_my.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.White;
            this.ucSelectSMSDropDown_my.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.ucSelectSMSDropDown_my.ToolStripDropDown.Size = new System.Drawing.Size(18, 25);
            this.ucSelectSMSDropDown_my.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
            // 
            // ucCompanyDropDown_my
            // 
            this.ucCompanyDropDown_my.AutoDrawSelecedItem = false;
            this.ucCompanyDropDown_my.AutoEllipsis = true;
            this.ucCompanyDropDown_my.BackColor = System.Drawing.Color.White;
            this.ucCompanyDropDown_my.ButtonBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.ucCompanyDropDown_my.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucCompanyDropDown_my.DefaultText = "";
            this.ucCompanyDropDown_my.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucCompanyDropDown_my.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.ucCompanyDropDown_my.HoverColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.ucCompanyDropDown_my.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.ucCompanyDropDown_my.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.ucCompanyDropDown_my.InnerListBox.Margin = new System.Windows.Forms.Padding(0);
            this.ucCompanyDropDown_my.InnerListBox.Name = "";
            this.ucCompanyDropDown_my.InnerListBox.ScrollBarWidth = 12;
            this.ucCompanyDropDown_my.InnerListBox.ShowScrollBar = false;
            this.ucCompanyDropDown_my.InnerListBox.Size = new System.Drawing.Size(0, 25);
            this.ucCompanyDropDown_my.InnerListBox.TabIndex = 0;
            this.ucCompanyDropDown_my.InnerListBox.Value = 0D;
            this.ucCompanyDropDown_my.IsPureColor = true;
            this.ucCompanyDropDown_my.List_DataSource = null;
            this.ucCompanyDropDown_my.Location = new System.Drawing.Point(0, 0);
            this.ucCompanyDropDown_my.Name = "ucCompanyDropDown_my";
            this.ucCompanyDropDown_my.PressColor = System.Drawing.Color.White;
            this.ucCompanyDropDown_my.Radius = 2;
            this.ucCompanyDropDown_my.SelectCB = null;
            this.ucCompanyDropDown_my.ShowArrow = false;
            this.ucCompanyDropDown_my.Size = new System.Drawing.Size(350, 26);
            this.ucCompanyDropDown_my.TextInnerPadding = new System.Windows.Forms.Padding(18, 0, 0, 0);
            // 
            // 
            // 
            this.ucCompanyDropDown_my.ToolStripDropDown.BackColor = System.Drawing.Color.White;
            this.ucCompanyDropDown_my.ToolStripDropDown.BorderColor = System.Drawing.Color.White;
            this.ucCompanyDropDown_my.ToolStripDropDown.DropShadowEnabled = false;
            this.ucCompanyDropDown_my.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.ucCompanyDropDown_my.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.ucCompanyDropDown_my.ToolStripDropDown.Name = "";
            this.ucCompanyDropDown_my.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.ucCompanyDropDown_my.ToolStripDropDown.Resizable = false;
            this.ucCompanyDropDown_my.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.White;
            this.ucCompanyDropDown_my.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.ucCompanyDropDown_my.ToolStripDropDown.Size = new System.Drawing.Size(18, 25);
            this.ucCompanyDropDown_my.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
            // 
            // ucCustomCompanyTemplate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnl_edior);
            this.Controls.Add(this.pnl_top);
            this.Name = "ucCustomCompanyTemplate";
            this.Size = new System.Drawing.Size(940, 460);
            this.Load += new System.EventHandler(this.ucCustomCompanyTemplate_Load);
            this.pnl_top.ResumeLayout(false);
            this.pnl_edior.ResumeLayout(false);
            this.pnl_sms.ResumeLayout(false);
            this.pnl_preview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ucSelectSMSDropDown_my.InnerListBox)).EndInit();
            this.ucSelectSMSDropDown_my.ResumeLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucCompanyDropDown_my.InnerListBox)).EndInit();
            this.ucCompanyDropDown_my.ResumeLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DSkin.Controls.DSkinBaseControl dSkinBaseControl4;
        private DSkin.Controls.DSkinLabel dSkinLabel10;
        private DSkin.Controls.DSkinLabel dSkinLabel11;
        private DSkin.Controls.DSkinPanel pnl_top;
        private DSkin.Controls.DSkinPanel pnl_edior;
        private DSkin.Controls.DSkinPanel pnl_preview;
        private ucCompanyDropDown ucCompanyDropDown_my;
        private BelriRio.DSkinBlinkBrowserClient blink_html;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl1;
        private ucSelectSMSDropDown ucSelectSMSDropDown_my;
        private System.Windows.Forms.Timer timer1;
        private DSkin.Controls.DSkinPanel pnl_sms;
        private DSkin.Controls.DSkinBaseControl baseCtrl_sms;
        private DSkin.DirectUI.DuiLabel dui_shengyu;
        private DSkin.DirectUI.DuiLabel dui_tiaoshu;
        private DSkin.DirectUI.DuiLabel dui_tiaoshu_unit;
        private DSkin.DirectUI.DuiLabel dui_kouchu;
        private DSkin.DirectUI.DuiLabel dui_kouchu_unit;
        private DSkin.DirectUI.DuiLabel dui_lb_recharge;
    }
}
