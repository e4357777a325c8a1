namespace EVLAVAN.HR.Main.Forms.PersonDemand
{
    partial class FrmApplyIncludedCompany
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
           
            this.pnl_main = new DSkin.Controls.DSkinPanel();
            this.pnl_content = new DSkin.Controls.DSkinPanel();
            this.pnl_no_data = new DSkin.Controls.DSkinPanel();
            this.baseContrl = new DSkin.Controls.DSkinBaseControl();
            this.dui_pic = new DSkin.DirectUI.DuiPictureBox();
            this.lb_msg = new DSkin.DirectUI.DuiLabel();
            this.pnl_list = new DSkin.Controls.DSkinPanel();
            this.list_includeCompany = new DSkin.Controls.DSkinListBox();
            this.pnl_load = new DSkin.Controls.DSkinPanel();
            this.lb_txt = new DSkin.Controls.DSkinLabel();
            this.pic_loading = new DSkin.Controls.DSkinPictureBox();
            this.pnl_top = new DSkin.Controls.DSkinPanel();
            this.btn_sure = new EVLAVAN.HR.Controls.SmButton();
            this.lb_info = new DSkin.Controls.DSkinLabel();
            this.duiPictureBox1 = new DSkin.DirectUI.DuiPictureBox();
            this.duiLabel1 = new DSkin.DirectUI.DuiLabel();
            this.pnl_main.SuspendLayout();
            this.pnl_content.SuspendLayout();
            this.pnl_no_data.SuspendLayout();
            this.pnl_list.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.list_includeCompany)).BeginInit();
            this.pnl_load.SuspendLayout();
            this.pnl_top.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_main
            // 
            this.pnl_main.BackColor = System.Drawing.Color.Transparent;
            this.pnl_main.Controls.Add(this.pnl_content);
            this.pnl_main.Controls.Add(this.pnl_top);
            this.pnl_main.Location = new System.Drawing.Point(0, 40);
            this.pnl_main.Name = "pnl_main";
            this.pnl_main.RightBottom = global::EVLAVAN.HR.Main.Properties.Resources.dialog_bottom_image;
            this.pnl_main.Size = new System.Drawing.Size(560, 290);
            this.pnl_main.TabIndex = 0;
            this.pnl_main.Text = "dSkinPanel1";
            // 
            // pnl_content
            // 
            this.pnl_content.BackColor = System.Drawing.Color.Transparent;
            this.pnl_content.Controls.Add(this.pnl_load);
            this.pnl_content.Controls.Add(this.pnl_no_data);
            this.pnl_content.Controls.Add(this.pnl_list);
            this.pnl_content.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_content.Location = new System.Drawing.Point(0, 60);
            this.pnl_content.Name = "pnl_content";
            this.pnl_content.RightBottom = global::EVLAVAN.HR.Main.Properties.Resources.right_bottom_big;
            this.pnl_content.Size = new System.Drawing.Size(560, 230);
            this.pnl_content.TabIndex = 1;
            this.pnl_content.Text = "dSkinPanel1";
            // 
            // pnl_no_data
            // 
            this.pnl_no_data.BackColor = System.Drawing.Color.White;
            this.pnl_no_data.Controls.Add(this.baseContrl);
            this.pnl_no_data.Location = new System.Drawing.Point(0, 0);
            this.pnl_no_data.Name = "pnl_no_data";
            this.pnl_no_data.RightBottom = global::EVLAVAN.HR.Main.Properties.Resources.right_bottom_big;
            this.pnl_no_data.Size = new System.Drawing.Size(560, 230);
            this.pnl_no_data.TabIndex = 4;
            this.pnl_no_data.Text = "dSkinPanel1";
            this.pnl_no_data.Visible = false;
            // 
            // baseContrl
            // 
            this.baseContrl.DUIControls.Add(this.dui_pic);
            this.baseContrl.DUIControls.Add(this.lb_msg);
            this.baseContrl.Location = new System.Drawing.Point(73, 19);
            this.baseContrl.Name = "baseContrl";
            this.baseContrl.Size = new System.Drawing.Size(414, 188);
            this.baseContrl.TabIndex = 1;
            this.baseContrl.Text = "dSkinBaseControl1";
            // 
            // dui_pic
            // 
            this.dui_pic.AutoSize = false;
            this.dui_pic.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dui_pic.Image = global::EVLAVAN.HR.Main.Properties.Resources.pic_no_position_big;
            this.dui_pic.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.pic_no_position_big};
            this.dui_pic.Location = new System.Drawing.Point(127, 1);
            this.dui_pic.Name = "dui_pic";
            this.dui_pic.Size = new System.Drawing.Size(160, 160);
            this.dui_pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // lb_msg
            // 
            this.lb_msg.AutoSize = true;
            this.lb_msg.DesignModeCanResize = false;
            this.lb_msg.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_msg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.lb_msg.Location = new System.Drawing.Point(162, 165);
            this.lb_msg.Name = "lb_msg";
            this.lb_msg.Size = new System.Drawing.Size(79, 18);
            this.lb_msg.Text = "暂无数据~";
            this.lb_msg.Virtualization = true;
            // 
            // pnl_list
            // 
            this.pnl_list.BackColor = System.Drawing.Color.Transparent;
            this.pnl_list.Controls.Add(this.list_includeCompany);
            this.pnl_list.Location = new System.Drawing.Point(0, 0);
            this.pnl_list.Name = "pnl_list";
            this.pnl_list.RightBottom = global::EVLAVAN.HR.Main.Properties.Resources.right_bottom_big;
            this.pnl_list.Size = new System.Drawing.Size(560, 230);
            this.pnl_list.TabIndex = 4;
            this.pnl_list.Text = "dSkinPanel1";
            // 
            // list_includeCompany
            // 
            this.list_includeCompany.AutoFocus = true;
            this.list_includeCompany.BackColor = System.Drawing.Color.Transparent;
            this.list_includeCompany.EnabledFloat = true;
            this.list_includeCompany.ItemSize = new System.Drawing.Size(240, 50);
            this.list_includeCompany.Location = new System.Drawing.Point(29, 7);
            this.list_includeCompany.Name = "list_includeCompany";
            this.list_includeCompany.ScrollBarWidth = 12;
            this.list_includeCompany.Size = new System.Drawing.Size(528, 217);
            this.list_includeCompany.TabIndex = 0;
            this.list_includeCompany.Text = "dSkinListBox1";
            this.list_includeCompany.Ulmul = true;
            this.list_includeCompany.Value = 0D;
            // 
            // pnl_load
            // 
            this.pnl_load.BackColor = System.Drawing.Color.White;
            this.pnl_load.Controls.Add(this.lb_txt);
            this.pnl_load.Controls.Add(this.pic_loading);
            this.pnl_load.Location = new System.Drawing.Point(0, 0);
            this.pnl_load.Name = "pnl_load";
            this.pnl_load.RightBottom = global::EVLAVAN.HR.Main.Properties.Resources.right_bottom_big;
            this.pnl_load.Size = new System.Drawing.Size(560, 230);
            this.pnl_load.TabIndex = 2;
            this.pnl_load.Text = "dSkinPanel1";
            // 
            // lb_txt
            // 
            this.lb_txt.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_txt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lb_txt.Location = new System.Drawing.Point(260, 157);
            this.lb_txt.Name = "lb_txt";
            this.lb_txt.Size = new System.Drawing.Size(50, 18);
            this.lb_txt.TabIndex = 3;
            this.lb_txt.Text = "正在加载...";
            // 
            // pic_loading
            // 
            this.pic_loading.Image = global::EVLAVAN.HR.Main.Properties.Resources.pic_loading;
            this.pic_loading.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.pic_loading};
            this.pic_loading.Location = new System.Drawing.Point(238, 56);
            this.pic_loading.Name = "pic_loading";
            this.pic_loading.Size = new System.Drawing.Size(85, 85);
            this.pic_loading.TabIndex = 2;
            this.pic_loading.Text = "dSkinPictureBox2";
            // 
            // pnl_top
            // 
            this.pnl_top.BackColor = System.Drawing.Color.Transparent;
            this.pnl_top.Controls.Add(this.btn_sure);
            this.pnl_top.Controls.Add(this.lb_info);
            this.pnl_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_top.Location = new System.Drawing.Point(0, 0);
            this.pnl_top.Name = "pnl_top";
            this.pnl_top.RightBottom = global::EVLAVAN.HR.Main.Properties.Resources.top_bg;
            this.pnl_top.Size = new System.Drawing.Size(560, 60);
            this.pnl_top.TabIndex = 0;
            this.pnl_top.Text = "dSkinPanel1";
            // 
            // btn_sure
            // 
            this.btn_sure.AdaptImage = true;
            this.btn_sure.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_sure.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_sure.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_sure.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_sure.ButtonBorderPenHov = null;
            this.btn_sure.ButtonBorderWidth = 1;
            this.btn_sure.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.ButtonStateNormal;
            this.btn_sure.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_sure.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_sure.DisIcon = null;
            this.btn_sure.DisImage = null;
            this.btn_sure.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_sure.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_sure.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_sure.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.btn_sure.HoverIcon = null;
            this.btn_sure.HoverImage = null;
            this.btn_sure.HoverIsShowButtonBorder = false;
            this.btn_sure.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_sure.HoverTextColor = System.Drawing.Color.White;
            this.btn_sure.Icon = null;
            this.btn_sure.IconLocationType = EVLAVAN.HR.Controls.IconLocationType.IconToText;
            this.btn_sure.IconPadding = 0;
            this.btn_sure.IconTopPadding = 0;
            this.btn_sure.IconToTextPadding = 0;
            this.btn_sure.IsAutoCreatButtonBorderPenNor = false;
            this.btn_sure.IsDrawText = false;
            this.btn_sure.IsIconLeftToRight = true;
            this.btn_sure.IsShowText = true;
            this.btn_sure.Location = new System.Drawing.Point(440, 30);
            this.btn_sure.Name = "btn_sure";
            this.btn_sure.NormalImage = null;
            this.btn_sure.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.btn_sure.PressedIcon = null;
            this.btn_sure.PressedImage = null;
            this.btn_sure.PressedTextColor = System.Drawing.Color.White;
            this.btn_sure.Radius = 4;
            this.btn_sure.ShowButtonBorder = true;
            this.btn_sure.Size = new System.Drawing.Size(90, 26);
            this.btn_sure.TabIndex = 155;
            this.btn_sure.Text = "申请收录";
            this.btn_sure.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_sure.TextPadding = 0;
            this.btn_sure.Click += new System.EventHandler(this.btn_sure_Click);
            // 
            // lb_info
            // 
            this.lb_info.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lb_info.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(74)))), ((int)(((byte)(96)))));
            this.lb_info.Location = new System.Drawing.Point(29, 33);
            this.lb_info.Name = "lb_info";
            this.lb_info.Size = new System.Drawing.Size(193, 21);
            this.lb_info.TabIndex = 0;
            this.lb_info.Text = "益游认证公司收录列表（0/5）";
            // 
            // duiPictureBox1
            // 
            this.duiPictureBox1.AutoSize = false;
            this.duiPictureBox1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiPictureBox1.Image = global::EVLAVAN.HR.Main.Properties.Resources.pic_no_position_big;
            this.duiPictureBox1.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.pic_no_position_big};
            this.duiPictureBox1.Location = new System.Drawing.Point(127, 1);
            this.duiPictureBox1.Name = "duiPictureBox1";
            this.duiPictureBox1.Size = new System.Drawing.Size(160, 160);
            this.duiPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // duiLabel1
            // 
            this.duiLabel1.AutoSize = true;
            this.duiLabel1.DesignModeCanResize = false;
            this.duiLabel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.duiLabel1.Location = new System.Drawing.Point(138, 165);
            this.duiLabel1.Name = "duiLabel1";
            this.duiLabel1.Size = new System.Drawing.Size(140, 18);
            this.duiLabel1.Text = "您还未收录过黑名单列表~";
            this.duiLabel1.Virtualization = true;
            // 
            // FrmApplyIncludedCompany
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 330);
            this.CloseBox.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.qh_close;
            this.CloseBox.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.dress_close;
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.pnl_main);
            this.MaxBox.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.qh_max;
            this.MaxBox.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.dress_max;
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(37, 39);
            this.Name = "FrmApplyIncludedCompany";
            this.NormalBox.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.qh_restore;
            this.NormalBox.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.dress_restore;
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(37, 39);
            this.Text = "FrmApplyIncludedCompany";
            this.Load += new System.EventHandler(this.FrmApplyIncludedCompany_Load);
            this.pnl_main.ResumeLayout(false);
            this.pnl_content.ResumeLayout(false);
            this.pnl_no_data.ResumeLayout(false);
            this.pnl_list.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.list_includeCompany)).EndInit();
            this.pnl_load.ResumeLayout(false);
            this.pnl_load.PerformLayout();
            this.pnl_top.ResumeLayout(false);
            this.pnl_top.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DSkin.Controls.DSkinPanel pnl_main;
        private DSkin.Controls.DSkinPanel pnl_top;
        private DSkin.Controls.DSkinPanel pnl_content;
        private DSkin.Controls.DSkinLabel lb_info;
        private EVLAVAN.HR.Controls.SmButton btn_sure;
        private DSkin.Controls.DSkinPanel pnl_load;
        private DSkin.Controls.DSkinLabel lb_txt;
        private DSkin.Controls.DSkinPictureBox pic_loading;
        private DSkin.Controls.DSkinPanel pnl_no_data;
        private DSkin.DirectUI.DuiPictureBox dui_pic;
        private DSkin.DirectUI.DuiLabel lb_msg;
        private DSkin.DirectUI.DuiPictureBox duiPictureBox1;
        private DSkin.DirectUI.DuiLabel duiLabel1;
        private DSkin.Controls.DSkinBaseControl baseContrl;
        private DSkin.Controls.DSkinPanel pnl_list;
        private DSkin.Controls.DSkinListBox list_includeCompany;
    }
}
