namespace EVLAVAN.HR.Main.usContrl
{
    partial class ucExcelImport
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && this.ucMenuExcelFields_My != null)
            {
                this.ucMenuExcelFields_My.Dispose();
                this.ucMenuExcelFields_My = null;
            }
            if (disposing && this.ucContextMenuStrip_My != null)
            {
                this.ucContextMenuStrip_My.Dispose();
                this.ucContextMenuStrip_My = null;
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucExcelImport));
            this.pnl_Import_Main = new DSkin.Controls.DSkinPanel();
            this.pic_pop = new DSkin.Controls.DSkinPictureBox();
            this.dSkinPanel6 = new DSkin.Controls.DSkinPanel();
            this.pnl_success = new DSkin.Controls.DSkinPanel();
            this.dSkinPanel7 = new DSkin.Controls.DSkinPanel();
            this.pnl_success_data = new DSkin.Controls.DSkinPanel();
            this.pnl_success_data_list = new DSkin.Controls.DSkinPanel();
            this.listbox_success = new DSkin.Controls.DSkinListBox();
            this.dSkinPanel3 = new DSkin.Controls.DSkinPanel();
            this.dSkinPictureBox5 = new DSkin.Controls.DSkinPictureBox();
            this.dSkinLabel7 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel6 = new DSkin.Controls.DSkinLabel();
            this.dSkinPanel8 = new DSkin.Controls.DSkinPanel();
            this.dSkinLabel11 = new DSkin.Controls.DSkinLabel();
            this.pnl_success_nodata = new DSkin.Controls.DSkinPanel();
            this.duiPictureBox1 = new DSkin.DirectUI.DuiPictureBox();
            this.duiLabel1 = new DSkin.DirectUI.DuiLabel();
            this.pnl_success_top = new DSkin.Controls.DSkinPanel();
            this.lb_SuccessCount = new DSkin.Controls.DSkinLabel();
            this.dSkinPictureBox8 = new DSkin.Controls.DSkinPictureBox();
            this.dSkinLabel10 = new DSkin.Controls.DSkinLabel();
            this.pnl_hand = new DSkin.Controls.DSkinPanel();
            this.pnl_hand_data = new DSkin.Controls.DSkinPanel();
            this.listbox_hand = new DSkin.Controls.DSkinListBox();
            this.dSkinPanel5 = new DSkin.Controls.DSkinPanel();
            this.dSkinPictureBox6 = new DSkin.Controls.DSkinPictureBox();
            this.dSkinLabel8 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel9 = new DSkin.Controls.DSkinLabel();
            this.pnl_hand_top = new DSkin.Controls.DSkinPanel();
            this.dSkinLabel15 = new DSkin.Controls.DSkinLabel();
            this.lb_HandCount = new DSkin.Controls.DSkinLabel();
            this.dSkinPictureBox9 = new DSkin.Controls.DSkinPictureBox();
            this.dSkinLabel14 = new DSkin.Controls.DSkinLabel();
            this.pnl_Import_Boom = new DSkin.Controls.DSkinPanel();
            this.ucButton_Import = new EVLAVAN.HR.Controls.SmButton();
            this.baseCtrl_Select = new DSkin.Controls.DSkinBaseControl();
            this.cb_Path = new ucConditionFolderDropUp();
            this.ucButton_SetPosition = new EVLAVAN.HR.Controls.SmButton();
            this.ucButton_SetStatus = new EVLAVAN.HR.Controls.SmButton();
            this.lb_Status = new DSkin.Controls.DSkinLabel();
            this.pic_help = new DSkin.DirectUI.DuiPictureBox();
            this.dSkinLabel5 = new DSkin.Controls.DSkinLabel();
            this.dSkinPictureBox4 = new DSkin.Controls.DSkinPictureBox();
            this.dSkinPictureBox3 = new DSkin.Controls.DSkinPictureBox();
            this.dSkinPanel4 = new DSkin.Controls.DSkinPanel();
            this.lb_top_msg = new DSkin.Controls.DSkinHtmlLabel();
            this.ucContextMenuStrip_My = new EVLAVAN.HR.Main.usContrl.Common.ucSetContextMenuStrip();
            this.ucMenuExcelFields_My = new EVLAVAN.HR.Main.usContrl.Common.ucMenuExcelFields();
            this.pnl_main.SuspendLayout();
            this.pnl_Import_Main.SuspendLayout();
            this.dSkinPanel6.SuspendLayout();
            this.pnl_success.SuspendLayout();
            this.dSkinPanel7.SuspendLayout();
            this.pnl_success_data.SuspendLayout();
            this.pnl_success_data_list.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listbox_success)).BeginInit();
            this.dSkinPanel3.SuspendLayout();
            this.dSkinPanel8.SuspendLayout();
            this.pnl_success_top.SuspendLayout();
            this.pnl_hand.SuspendLayout();
            this.pnl_hand_data.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listbox_hand)).BeginInit();
            this.dSkinPanel5.SuspendLayout();
            this.pnl_hand_top.SuspendLayout();
            this.pnl_Import_Boom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Path.InnerListBox)).BeginInit();
            this.cb_Path.SuspendLayout();
            this.dSkinPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_main
            // 
            this.pnl_main.Controls.Add(this.pnl_Import_Main);
            this.pnl_main.Size = new System.Drawing.Size(568, 659);
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(531, 0);
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // pnl_Import_Main
            // 
            this.pnl_Import_Main.BackColor = System.Drawing.Color.White;
            this.pnl_Import_Main.Controls.Add(this.pic_pop);
            this.pnl_Import_Main.Controls.Add(this.dSkinPanel6);
            this.pnl_Import_Main.Controls.Add(this.pnl_Import_Boom);
            this.pnl_Import_Main.Controls.Add(this.dSkinPanel4);
            this.pnl_Import_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Import_Main.Location = new System.Drawing.Point(0, 0);
            this.pnl_Import_Main.Name = "pnl_Import_Main";
            this.pnl_Import_Main.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_Import_Main.RightBottom")));
            this.pnl_Import_Main.Size = new System.Drawing.Size(568, 659);
            this.pnl_Import_Main.TabIndex = 5;
            this.pnl_Import_Main.Text = "dSkinPanel3";
            // 
            // pic_pop
            // 
            this.pic_pop.Image = global::EVLAVAN.HR.Main.Properties.Resources.pop_bg;
            this.pic_pop.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.pop_bg};
            this.pic_pop.Location = new System.Drawing.Point(81, 506);
            this.pic_pop.Name = "pic_pop";
            this.pic_pop.Size = new System.Drawing.Size(200, 114);
            this.pic_pop.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pic_pop.TabIndex = 3;
            this.pic_pop.Text = "dSkinPictureBox1";
            this.pic_pop.Visible = false;
            // 
            // dSkinPanel6
            // 
            this.dSkinPanel6.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel6.Controls.Add(this.pnl_success);
            this.dSkinPanel6.Controls.Add(this.pnl_hand);
            this.dSkinPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinPanel6.Location = new System.Drawing.Point(0, 36);
            this.dSkinPanel6.Name = "dSkinPanel6";
            this.dSkinPanel6.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel6.RightBottom")));
            this.dSkinPanel6.Size = new System.Drawing.Size(568, 531);
            this.dSkinPanel6.TabIndex = 2;
            this.dSkinPanel6.Text = "dSkinPanel6";
            // 
            // pnl_success
            // 
            this.pnl_success.BackColor = System.Drawing.Color.White;
            this.pnl_success.Controls.Add(this.dSkinPanel7);
            this.pnl_success.Controls.Add(this.pnl_success_top);
            this.pnl_success.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_success.Location = new System.Drawing.Point(0, 0);
            this.pnl_success.Name = "pnl_success";
            this.pnl_success.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_success.RightBottom")));
            this.pnl_success.Size = new System.Drawing.Size(568, 276);
            this.pnl_success.TabIndex = 0;
            this.pnl_success.Text = "dSkinPanel3";
            // 
            // dSkinPanel7
            // 
            this.dSkinPanel7.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel7.Controls.Add(this.pnl_success_data);
            this.dSkinPanel7.Controls.Add(this.pnl_success_nodata);
            this.dSkinPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinPanel7.Location = new System.Drawing.Point(0, 39);
            this.dSkinPanel7.Name = "dSkinPanel7";
            this.dSkinPanel7.Padding = new System.Windows.Forms.Padding(29, 0, 29, 0);
            this.dSkinPanel7.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel7.RightBottom")));
            this.dSkinPanel7.Size = new System.Drawing.Size(568, 237);
            this.dSkinPanel7.TabIndex = 3;
            this.dSkinPanel7.Text = "dSkinPanel7";
            // 
            // pnl_success_data
            // 
            this.pnl_success_data.BackColor = System.Drawing.Color.Transparent;
            this.pnl_success_data.Controls.Add(this.pnl_success_data_list);
            this.pnl_success_data.Controls.Add(this.dSkinPanel8);
            this.pnl_success_data.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_success_data.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.pnl_success_data.Location = new System.Drawing.Point(29, 0);
            this.pnl_success_data.Name = "pnl_success_data";
            this.pnl_success_data.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_success_data.RightBottom")));
            this.pnl_success_data.Size = new System.Drawing.Size(510, 237);
            this.pnl_success_data.TabIndex = 1;
            this.pnl_success_data.Text = "dSkinPanel3";
            // 
            // pnl_success_data_list
            // 
            this.pnl_success_data_list.BackColor = System.Drawing.Color.White;
            this.pnl_success_data_list.Controls.Add(this.listbox_success);
            this.pnl_success_data_list.Controls.Add(this.dSkinPanel3);
            this.pnl_success_data_list.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_success_data_list.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.pnl_success_data_list.DuiBackgroundRender.RenderBorders = true;
            this.pnl_success_data_list.Location = new System.Drawing.Point(0, 32);
            this.pnl_success_data_list.Name = "pnl_success_data_list";
            this.pnl_success_data_list.Padding = new System.Windows.Forms.Padding(1);
            this.pnl_success_data_list.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_success_data_list.RightBottom")));
            this.pnl_success_data_list.Size = new System.Drawing.Size(510, 205);
            this.pnl_success_data_list.TabIndex = 0;
            this.pnl_success_data_list.Text = "dSkinPanel3";
            // 
            // listbox_success
            // 
            this.listbox_success.BackColor = System.Drawing.Color.Transparent;
            this.listbox_success.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listbox_success.Location = new System.Drawing.Point(1, 35);
            this.listbox_success.Name = "listbox_success";
            this.listbox_success.ScrollBarWidth = 8;
            this.listbox_success.SelectionMode = DSkin.Controls.SelectionModes.Radio;
            this.listbox_success.Size = new System.Drawing.Size(508, 169);
            this.listbox_success.TabIndex = 1;
            this.listbox_success.Text = "dSkinListBox1";
            this.listbox_success.Value = 0D;
            this.listbox_success.MouseEnter += new System.EventHandler(this.listbox_success_MouseEnter);
            // 
            // dSkinPanel3
            // 
            this.dSkinPanel3.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel3.Borders.BottomColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.dSkinPanel3.Controls.Add(this.dSkinPictureBox5);
            this.dSkinPanel3.Controls.Add(this.dSkinLabel7);
            this.dSkinPanel3.Controls.Add(this.dSkinLabel6);
            this.dSkinPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinPanel3.Location = new System.Drawing.Point(1, 1);
            this.dSkinPanel3.Name = "dSkinPanel3";
            this.dSkinPanel3.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel3.RightBottom")));
            this.dSkinPanel3.Size = new System.Drawing.Size(508, 34);
            this.dSkinPanel3.TabIndex = 0;
            this.dSkinPanel3.Text = "dSkinPanel3";
            // 
            // dSkinPictureBox5
            // 
            this.dSkinPictureBox5.Image = global::EVLAVAN.HR.Main.Properties.Resources.system;
            this.dSkinPictureBox5.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.system};
            this.dSkinPictureBox5.Location = new System.Drawing.Point(256, 9);
            this.dSkinPictureBox5.Name = "dSkinPictureBox5";
            this.dSkinPictureBox5.Size = new System.Drawing.Size(14, 14);
            this.dSkinPictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.dSkinPictureBox5.TabIndex = 2;
            this.dSkinPictureBox5.Text = "dSkinPictureBox5";
            // 
            // dSkinLabel7
            // 
            this.dSkinLabel7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel7.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel7.Location = new System.Drawing.Point(273, 8);
            this.dSkinLabel7.Name = "dSkinLabel7";
            this.dSkinLabel7.Size = new System.Drawing.Size(79, 18);
            this.dSkinLabel7.TabIndex = 1;
            this.dSkinLabel7.Text = "匹配系统字段";
            // 
            // dSkinLabel6
            // 
            this.dSkinLabel6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel6.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel6.Location = new System.Drawing.Point(20, 9);
            this.dSkinLabel6.Name = "dSkinLabel6";
            this.dSkinLabel6.Size = new System.Drawing.Size(54, 18);
            this.dSkinLabel6.TabIndex = 0;
            this.dSkinLabel6.Text = "Excel列名";
            // 
            // dSkinPanel8
            // 
            this.dSkinPanel8.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel8.Controls.Add(this.dSkinLabel11);
            this.dSkinPanel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinPanel8.Location = new System.Drawing.Point(0, 0);
            this.dSkinPanel8.Name = "dSkinPanel8";
            this.dSkinPanel8.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel8.RightBottom")));
            this.dSkinPanel8.Size = new System.Drawing.Size(510, 32);
            this.dSkinPanel8.TabIndex = 1;
            this.dSkinPanel8.Text = "dSkinPanel8";
            // 
            // dSkinLabel11
            // 
            this.dSkinLabel11.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel11.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.dSkinLabel11.Location = new System.Drawing.Point(0, 7);
            this.dSkinLabel11.Name = "dSkinLabel11";
            this.dSkinLabel11.Size = new System.Drawing.Size(338, 18);
            this.dSkinLabel11.TabIndex = 4;
            this.dSkinLabel11.Text = "以下字段已自动匹配，可点击系统字段修改匹配关系";
            // 
            // pnl_success_nodata
            // 
            this.pnl_success_nodata.BackColor = System.Drawing.Color.Transparent;
            this.pnl_success_nodata.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_success_nodata.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.pnl_success_nodata.DuiBackgroundRender.RenderBorders = true;
            this.pnl_success_nodata.DUIControls.Add(this.duiPictureBox1);
            this.pnl_success_nodata.DUIControls.Add(this.duiLabel1);
            this.pnl_success_nodata.Location = new System.Drawing.Point(29, 0);
            this.pnl_success_nodata.Name = "pnl_success_nodata";
            this.pnl_success_nodata.Padding = new System.Windows.Forms.Padding(1);
            this.pnl_success_nodata.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_success_nodata.RightBottom")));
            this.pnl_success_nodata.Size = new System.Drawing.Size(510, 237);
            this.pnl_success_nodata.TabIndex = 2;
            this.pnl_success_nodata.Text = "dSkinPanel3";
            // 
            // duiPictureBox1
            // 
            this.duiPictureBox1.AutoSize = false;
            this.duiPictureBox1.DesignModeCanMove = false;
            this.duiPictureBox1.DesignModeCanResize = false;
            this.duiPictureBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.duiPictureBox1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiPictureBox1.Image = global::EVLAVAN.HR.Main.Properties.Resources.ill_8;
            this.duiPictureBox1.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.ill_8};
            this.duiPictureBox1.Location = new System.Drawing.Point(0, 0);
            this.duiPictureBox1.Name = "duiPictureBox1";
            this.duiPictureBox1.Size = new System.Drawing.Size(510, 146);
            this.duiPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            // 
            // duiLabel1
            // 
            this.duiLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.duiLabel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel1.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.duiLabel1.Location = new System.Drawing.Point(0, 150);
            this.duiLabel1.Name = "duiLabel1";
            this.duiLabel1.Size = new System.Drawing.Size(500, 16);
            this.duiLabel1.Text = "暂无自动匹配成功的字段";
            this.duiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnl_success_top
            // 
            this.pnl_success_top.BackColor = System.Drawing.Color.White;
            this.pnl_success_top.Controls.Add(this.lb_SuccessCount);
            this.pnl_success_top.Controls.Add(this.dSkinPictureBox8);
            this.pnl_success_top.Controls.Add(this.dSkinLabel10);
            this.pnl_success_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_success_top.Location = new System.Drawing.Point(0, 0);
            this.pnl_success_top.Name = "pnl_success_top";
            this.pnl_success_top.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_success_top.RightBottom")));
            this.pnl_success_top.Size = new System.Drawing.Size(568, 39);
            this.pnl_success_top.TabIndex = 0;
            this.pnl_success_top.Text = "dSkinPanel3";
            // 
            // lb_SuccessCount
            // 
            this.lb_SuccessCount.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_SuccessCount.ForeColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.lb_SuccessCount.Location = new System.Drawing.Point(107, 10);
            this.lb_SuccessCount.Name = "lb_SuccessCount";
            this.lb_SuccessCount.Size = new System.Drawing.Size(57, 21);
            this.lb_SuccessCount.TabIndex = 5;
            this.lb_SuccessCount.Text = "(0)";
            // 
            // dSkinPictureBox8
            // 
            this.dSkinPictureBox8.Image = global::EVLAVAN.HR.Main.Properties.Resources.ic_Match_success2;
            this.dSkinPictureBox8.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.ic_Match_success2};
            this.dSkinPictureBox8.Location = new System.Drawing.Point(29, 14);
            this.dSkinPictureBox8.Name = "dSkinPictureBox8";
            this.dSkinPictureBox8.Size = new System.Drawing.Size(14, 14);
            this.dSkinPictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.dSkinPictureBox8.TabIndex = 3;
            this.dSkinPictureBox8.Text = "dSkinPictureBox8";
            // 
            // dSkinLabel10
            // 
            this.dSkinLabel10.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel10.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel10.Location = new System.Drawing.Point(48, 10);
            this.dSkinLabel10.Name = "dSkinLabel10";
            this.dSkinLabel10.Size = new System.Drawing.Size(63, 21);
            this.dSkinLabel10.TabIndex = 0;
            this.dSkinLabel10.Text = "匹配成功";
            // 
            // pnl_hand
            // 
            this.pnl_hand.BackColor = System.Drawing.Color.Transparent;
            this.pnl_hand.Controls.Add(this.pnl_hand_data);
            this.pnl_hand.Controls.Add(this.pnl_hand_top);
            this.pnl_hand.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_hand.Location = new System.Drawing.Point(0, 276);
            this.pnl_hand.Name = "pnl_hand";
            this.pnl_hand.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_hand.RightBottom")));
            this.pnl_hand.Size = new System.Drawing.Size(568, 255);
            this.pnl_hand.TabIndex = 1;
            this.pnl_hand.Text = "dSkinPanel5";
            // 
            // pnl_hand_data
            // 
            this.pnl_hand_data.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_hand_data.BackColor = System.Drawing.Color.Transparent;
            this.pnl_hand_data.Controls.Add(this.listbox_hand);
            this.pnl_hand_data.Controls.Add(this.dSkinPanel5);
            this.pnl_hand_data.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.pnl_hand_data.DuiBackgroundRender.RenderBorders = true;
            this.pnl_hand_data.Location = new System.Drawing.Point(29, 62);
            this.pnl_hand_data.Name = "pnl_hand_data";
            this.pnl_hand_data.Padding = new System.Windows.Forms.Padding(1);
            this.pnl_hand_data.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_hand_data.RightBottom")));
            this.pnl_hand_data.Size = new System.Drawing.Size(510, 187);
            this.pnl_hand_data.TabIndex = 1;
            this.pnl_hand_data.Text = "dSkinPanel5";
            // 
            // listbox_hand
            // 
            this.listbox_hand.BackColor = System.Drawing.Color.Transparent;
            this.listbox_hand.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listbox_hand.Location = new System.Drawing.Point(1, 35);
            this.listbox_hand.Name = "listbox_hand";
            this.listbox_hand.ScrollBarWidth = 12;
            this.listbox_hand.SelectionMode = DSkin.Controls.SelectionModes.Radio;
            this.listbox_hand.Size = new System.Drawing.Size(508, 151);
            this.listbox_hand.TabIndex = 2;
            this.listbox_hand.Text = "dSkinListBox1";
            this.listbox_hand.Value = 0D;
            this.listbox_hand.MouseEnter += new System.EventHandler(this.listbox_hand_MouseEnter);
            // 
            // dSkinPanel5
            // 
            this.dSkinPanel5.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel5.Borders.BottomColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.dSkinPanel5.Controls.Add(this.dSkinPictureBox6);
            this.dSkinPanel5.Controls.Add(this.dSkinLabel8);
            this.dSkinPanel5.Controls.Add(this.dSkinLabel9);
            this.dSkinPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinPanel5.Location = new System.Drawing.Point(1, 1);
            this.dSkinPanel5.Name = "dSkinPanel5";
            this.dSkinPanel5.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel5.RightBottom")));
            this.dSkinPanel5.Size = new System.Drawing.Size(508, 34);
            this.dSkinPanel5.TabIndex = 1;
            this.dSkinPanel5.Text = "dSkinPanel5";
            // 
            // dSkinPictureBox6
            // 
            this.dSkinPictureBox6.Image = global::EVLAVAN.HR.Main.Properties.Resources.system;
            this.dSkinPictureBox6.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.system};
            this.dSkinPictureBox6.Location = new System.Drawing.Point(256, 10);
            this.dSkinPictureBox6.Name = "dSkinPictureBox6";
            this.dSkinPictureBox6.Size = new System.Drawing.Size(14, 14);
            this.dSkinPictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.dSkinPictureBox6.TabIndex = 3;
            this.dSkinPictureBox6.Text = "dSkinPictureBox6";
            // 
            // dSkinLabel8
            // 
            this.dSkinLabel8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel8.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel8.Location = new System.Drawing.Point(272, 8);
            this.dSkinLabel8.Name = "dSkinLabel8";
            this.dSkinLabel8.Size = new System.Drawing.Size(79, 18);
            this.dSkinLabel8.TabIndex = 1;
            this.dSkinLabel8.Text = "匹配系统字段";
            // 
            // dSkinLabel9
            // 
            this.dSkinLabel9.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel9.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel9.Location = new System.Drawing.Point(25, 9);
            this.dSkinLabel9.Name = "dSkinLabel9";
            this.dSkinLabel9.Size = new System.Drawing.Size(54, 18);
            this.dSkinLabel9.TabIndex = 0;
            this.dSkinLabel9.Text = "Excel列名";
            // 
            // pnl_hand_top
            // 
            this.pnl_hand_top.BackColor = System.Drawing.Color.Transparent;
            this.pnl_hand_top.Controls.Add(this.dSkinLabel15);
            this.pnl_hand_top.Controls.Add(this.lb_HandCount);
            this.pnl_hand_top.Controls.Add(this.dSkinPictureBox9);
            this.pnl_hand_top.Controls.Add(this.dSkinLabel14);
            this.pnl_hand_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_hand_top.Location = new System.Drawing.Point(0, 0);
            this.pnl_hand_top.Name = "pnl_hand_top";
            this.pnl_hand_top.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_hand_top.RightBottom")));
            this.pnl_hand_top.Size = new System.Drawing.Size(568, 62);
            this.pnl_hand_top.TabIndex = 0;
            this.pnl_hand_top.Text = "dSkinPanel3";
            // 
            // dSkinLabel15
            // 
            this.dSkinLabel15.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel15.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.dSkinLabel15.Location = new System.Drawing.Point(29, 39);
            this.dSkinLabel15.Name = "dSkinLabel15";
            this.dSkinLabel15.Size = new System.Drawing.Size(252, 18);
            this.dSkinLabel15.TabIndex = 9;
            this.dSkinLabel15.Text = "以下字段未能自动匹配，请手动选择系统字段";
            // 
            // lb_HandCount
            // 
            this.lb_HandCount.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_HandCount.ForeColor = System.Drawing.Color.FromArgb(251, 76, 77);
            this.lb_HandCount.Location = new System.Drawing.Point(122, 10);
            this.lb_HandCount.Name = "lb_HandCount";
            this.lb_HandCount.Size = new System.Drawing.Size(57, 21);
            this.lb_HandCount.TabIndex = 8;
            this.lb_HandCount.Text = "(0)";
            // 
            // dSkinPictureBox9
            // 
            this.dSkinPictureBox9.Image = global::EVLAVAN.HR.Main.Properties.Resources.ic_question;
            this.dSkinPictureBox9.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.ic_question};
            this.dSkinPictureBox9.Location = new System.Drawing.Point(29, 14);
            this.dSkinPictureBox9.Name = "dSkinPictureBox9";
            this.dSkinPictureBox9.Size = new System.Drawing.Size(14, 14);
            this.dSkinPictureBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.dSkinPictureBox9.TabIndex = 7;
            this.dSkinPictureBox9.Text = "dSkinPictureBox9";
            // 
            // dSkinLabel14
            // 
            this.dSkinLabel14.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel14.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel14.Location = new System.Drawing.Point(48, 10);
            this.dSkinLabel14.Name = "dSkinLabel14";
            this.dSkinLabel14.Size = new System.Drawing.Size(77, 21);
            this.dSkinLabel14.TabIndex = 6;
            this.dSkinLabel14.Text = "需手动匹配";
            // 
            // pnl_Import_Boom
            // 
            this.pnl_Import_Boom.BackColor = System.Drawing.Color.FromArgb(249, 249, 249);
            this.pnl_Import_Boom.Borders.TopColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.pnl_Import_Boom.Controls.Add(this.ucButton_Import);
            this.pnl_Import_Boom.Controls.Add(this.baseCtrl_Select);
            this.pnl_Import_Boom.Controls.Add(this.ucButton_SetPosition);
            this.pnl_Import_Boom.Controls.Add(this.ucButton_SetStatus);
            this.pnl_Import_Boom.Controls.Add(this.lb_Status);
            this.pnl_Import_Boom.Controls.Add(this.dSkinLabel5);
            this.pnl_Import_Boom.Controls.Add(this.dSkinPictureBox4);
            this.pnl_Import_Boom.Controls.Add(this.dSkinPictureBox3);
            this.pnl_Import_Boom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_Import_Boom.Location = new System.Drawing.Point(0, 567);
            this.pnl_Import_Boom.Name = "pnl_Import_Boom";
            this.pnl_Import_Boom.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_Import_Boom.RightBottom")));
            this.pnl_Import_Boom.Size = new System.Drawing.Size(568, 92);
            this.pnl_Import_Boom.TabIndex = 1;
            this.pnl_Import_Boom.Text = "dSkinPanel5";
            // 
            // ucButton_Import
            // 
            this.ucButton_Import.AdaptImage = true;
            this.ucButton_Import.BaseColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.ucButton_Import.BaseColorDis = System.Drawing.Color.Empty;
            this.ucButton_Import.ButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.ucButton_Import.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.ucButton_Import.ButtonBorderPenHov = null;
            this.ucButton_Import.ButtonBorderWidth = 1;
            this.ucButton_Import.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Default;
            this.ucButton_Import.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucButton_Import.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ucButton_Import.DisIcon = null;
            this.ucButton_Import.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucButton_Import.ForeColor = System.Drawing.Color.FromArgb(254, 255, 255, 255);
            this.ucButton_Import.ForeColorDis = System.Drawing.Color.Empty;
            this.ucButton_Import.HoverColor = System.Drawing.Color.FromArgb(48, 116, 242);
            this.ucButton_Import.HoverIcon = null;
            this.ucButton_Import.HoverImage = null;
            this.ucButton_Import.HoverIsShowButtonBorder = false;
            this.ucButton_Import.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.ucButton_Import.HoverTextColor = System.Drawing.Color.Empty;
            this.ucButton_Import.Icon = null;
            this.ucButton_Import.IconLocationType = 1;
            this.ucButton_Import.IconPadding = 0;
            this.ucButton_Import.IconTopPadding = 5;
            this.ucButton_Import.IconToTextPadding = 0;
            this.ucButton_Import.IsAutoCreatButtonBorderPenNor = false;
            this.ucButton_Import.IsDrawText = false;
            this.ucButton_Import.IsIconLeftToRight = true;
            this.ucButton_Import.IsPureColor = true;
            this.ucButton_Import.IsShowText = true;
            this.ucButton_Import.Location = new System.Drawing.Point(437, 29);
            this.ucButton_Import.Name = "ucButton_Import";
            this.ucButton_Import.NormalImage = null;
            this.ucButton_Import.PressColor = System.Drawing.Color.FromArgb(48, 116, 242);
            this.ucButton_Import.PressedIcon = null;
            this.ucButton_Import.PressedImage = null;
            this.ucButton_Import.PressedTextColor = System.Drawing.Color.Empty;
            this.ucButton_Import.Radius = 34;
            this.ucButton_Import.ShowButtonBorder = false;
            this.ucButton_Import.Size = new System.Drawing.Size(120, 34);
            this.ucButton_Import.TabIndex = 121;
            this.ucButton_Import.Text = "开始导入";
            this.ucButton_Import.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ucButton_Import.TextPadding = 0;
            this.ucButton_Import.Click += new System.EventHandler(this.ucButton_Import_Click);
            // 
            // baseCtrl_Select
            // 
            this.baseCtrl_Select.Cursor = System.Windows.Forms.Cursors.Hand;
            this.baseCtrl_Select.DUIControls.Add(this.cb_Path);
            this.baseCtrl_Select.Location = new System.Drawing.Point(136, 14);
            this.baseCtrl_Select.Name = "baseCtrl_Select";
            this.baseCtrl_Select.Size = new System.Drawing.Size(286, 26);
            this.baseCtrl_Select.TabIndex = 120;
            this.baseCtrl_Select.Text = "dSkinBaseControl1";
            // 
            // cb_Path
            // 
            this.cb_Path.AdaptImage = false;
            this.cb_Path.AutoDrawSelecedItem = false;
            this.cb_Path.AutoEllipsis = true;
            this.cb_Path.BackColor = System.Drawing.Color.White;
            this.cb_Path.ButtonBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.cb_Path.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_Path.DefaultText = "请选择要导入的简历文件夹";
            this.cb_Path.DesignModeCanMove = false;
            this.cb_Path.DesignModeCanResize = false;
            this.cb_Path.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cb_Path.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cb_Path.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.cb_Path.HoverColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.cb_Path.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.cb_Path.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.cb_Path.InnerListBox.Name = "";
            this.cb_Path.InnerListBox.ScrollBarWidth = 12;
            this.cb_Path.InnerListBox.TabIndex = 0;
            this.cb_Path.InnerListBox.Value = 0D;
            this.cb_Path.IsPureColor = true;
            this.cb_Path.IsShowAddFolderButton = true;
            this.cb_Path.IsShowIcon = false;
            this.cb_Path.List_Chanel = null;
            this.cb_Path.Location = new System.Drawing.Point(0, 0);
            this.cb_Path.Name = "cb_Path";
            this.cb_Path.PressColor = System.Drawing.Color.White;
            this.cb_Path.Radius = 4;
            this.cb_Path.SelectFolder = null;
            this.cb_Path.ShowArrow = false;
            this.cb_Path.ShowItem.AddRange(new EVLAVAN.HR.Common.Enums.EnumFolderCategory[] {
            EVLAVAN.HR.Common.Enums.EnumFolderCategory.自定义,
            EVLAVAN.HR.Common.Enums.EnumFolderCategory.系统});
            this.cb_Path.CanntSelect.AddRange(new EVLAVAN.HR.Common.Enums.EnumFolderId[] {
            EVLAVAN.HR.Common.Enums.EnumFolderId.我的简历,
            EVLAVAN.HR.Common.Enums.EnumFolderId.主备});
            this.cb_Path.Size = new System.Drawing.Size(286, 26);
            this.cb_Path.Text = "duiComboBox1";
            this.cb_Path.TextInnerPadding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.cb_Path.TitlePrefix = "";
            // 
            // 
            // 
            this.cb_Path.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
            this.cb_Path.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.cb_Path.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.cb_Path.ToolStripDropDown.Name = "";
            this.cb_Path.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.cb_Path.ToolStripDropDown.Resizable = false;
            this.cb_Path.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(125, 125, 125);
            this.cb_Path.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.cb_Path.ToolStripDropDown.Size = new System.Drawing.Size(18, 18);
            this.cb_Path.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
            this.cb_Path.SelectFolderChange += new System.EventHandler<FolderSelectChangeEventArgs>(this.cb_Path_SelectFolderChange);
            // 
            // ucButton_SetPosition
            // 
            this.ucButton_SetPosition.AdaptImage = true;
            this.ucButton_SetPosition.BaseColor = System.Drawing.Color.White;
            this.ucButton_SetPosition.BaseColorDis = System.Drawing.Color.Empty;
            this.ucButton_SetPosition.ButtonBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.ucButton_SetPosition.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.ucButton_SetPosition.ButtonBorderPenHov = null;
            this.ucButton_SetPosition.ButtonBorderWidth = 1;
            this.ucButton_SetPosition.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Default;
            this.ucButton_SetPosition.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucButton_SetPosition.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ucButton_SetPosition.DisIcon = null;
            this.ucButton_SetPosition.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucButton_SetPosition.ForeColor = System.Drawing.Color.FromArgb(254, 51, 51, 51);
            this.ucButton_SetPosition.ForeColorDis = System.Drawing.Color.Empty;
            this.ucButton_SetPosition.HoverColor = System.Drawing.Color.White;
            this.ucButton_SetPosition.HoverIcon = global::EVLAVAN.HR.Main.Properties.Resources.pic_putong_xiala;
            this.ucButton_SetPosition.HoverImage = null;
            this.ucButton_SetPosition.HoverIsShowButtonBorder = true;
            this.ucButton_SetPosition.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.ucButton_SetPosition.HoverTextColor = System.Drawing.Color.FromArgb(102, 156, 255);
            this.ucButton_SetPosition.Icon = global::EVLAVAN.HR.Main.Properties.Resources.pic_putong_xiala;
            this.ucButton_SetPosition.IconLocationType = 1;
            this.ucButton_SetPosition.IconPadding = 10;
            this.ucButton_SetPosition.IconTopPadding = 5;
            this.ucButton_SetPosition.IconToTextPadding = 6;
            this.ucButton_SetPosition.IsAutoCreatButtonBorderPenNor = false;
            this.ucButton_SetPosition.IsDrawText = false;
            this.ucButton_SetPosition.IsIconLeftToRight = false;
            this.ucButton_SetPosition.IsPureColor = true;
            this.ucButton_SetPosition.IsShowText = true;
            this.ucButton_SetPosition.Location = new System.Drawing.Point(134, 54);
            this.ucButton_SetPosition.Name = "ucButton_SetPosition";
            this.ucButton_SetPosition.NormalImage = null;
            this.ucButton_SetPosition.PressColor = System.Drawing.Color.White;
            this.ucButton_SetPosition.PressedIcon = global::EVLAVAN.HR.Main.Properties.Resources.pic_putong_xiala;
            this.ucButton_SetPosition.PressedImage = null;
            this.ucButton_SetPosition.PressedTextColor = System.Drawing.Color.FromArgb(102, 156, 255);
            this.ucButton_SetPosition.Radius = 4;
            this.ucButton_SetPosition.ShowButtonBorder = true;
            this.ucButton_SetPosition.Size = new System.Drawing.Size(121, 26);
            this.ucButton_SetPosition.TabIndex = 119;
            this.ucButton_SetPosition.Text = "请选择职位";
            this.ucButton_SetPosition.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ucButton_SetPosition.TextPadding = 0;
            this.ucButton_SetPosition.Click += new System.EventHandler(this.ucButton_SetPosition_Click);
            // 
            // ucButton_SetStatus
            // 
            this.ucButton_SetStatus.AdaptImage = true;
            this.ucButton_SetStatus.BaseColor = System.Drawing.Color.White;
            this.ucButton_SetStatus.BaseColorDis = System.Drawing.Color.Empty;
            this.ucButton_SetStatus.ButtonBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.ucButton_SetStatus.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.ucButton_SetStatus.ButtonBorderPenHov = null;
            this.ucButton_SetStatus.ButtonBorderWidth = 1;
            this.ucButton_SetStatus.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Default;
            this.ucButton_SetStatus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucButton_SetStatus.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ucButton_SetStatus.DisIcon = null;
            this.ucButton_SetStatus.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucButton_SetStatus.ForeColor = System.Drawing.Color.FromArgb(254, 51, 51, 51);
            this.ucButton_SetStatus.ForeColorDis = System.Drawing.Color.Empty;
            this.ucButton_SetStatus.HoverColor = System.Drawing.Color.White;
            this.ucButton_SetStatus.HoverIcon = global::EVLAVAN.HR.Main.Properties.Resources.pic_putong_xiala;
            this.ucButton_SetStatus.HoverImage = null;
            this.ucButton_SetStatus.HoverIsShowButtonBorder = true;
            this.ucButton_SetStatus.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.ucButton_SetStatus.HoverTextColor = System.Drawing.Color.FromArgb(102, 156, 255);
            this.ucButton_SetStatus.Icon = global::EVLAVAN.HR.Main.Properties.Resources.pic_putong_xiala;
            this.ucButton_SetStatus.IconLocationType = 1;
            this.ucButton_SetStatus.IconPadding = 10;
            this.ucButton_SetStatus.IconTopPadding = 5;
            this.ucButton_SetStatus.IconToTextPadding = 5;
            this.ucButton_SetStatus.IsAutoCreatButtonBorderPenNor = false;
            this.ucButton_SetStatus.IsDrawText = false;
            this.ucButton_SetStatus.IsIconLeftToRight = false;
            this.ucButton_SetStatus.IsPureColor = true;
            this.ucButton_SetStatus.IsShowText = true;
            this.ucButton_SetStatus.Location = new System.Drawing.Point(266, 54);
            this.ucButton_SetStatus.Name = "ucButton_SetStatus";
            this.ucButton_SetStatus.NormalImage = null;
            this.ucButton_SetStatus.PressColor = System.Drawing.Color.White;
            this.ucButton_SetStatus.PressedIcon = global::EVLAVAN.HR.Main.Properties.Resources.pic_putong_xiala;
            this.ucButton_SetStatus.PressedImage = null;
            this.ucButton_SetStatus.PressedTextColor = System.Drawing.Color.FromArgb(102, 156, 255);
            this.ucButton_SetStatus.Radius = 4;
            this.ucButton_SetStatus.ShowButtonBorder = true;
            this.ucButton_SetStatus.Size = new System.Drawing.Size(156, 26);
            this.ucButton_SetStatus.TabIndex = 118;
            this.ucButton_SetStatus.Text = "请选择状态";
            this.ucButton_SetStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ucButton_SetStatus.TextPadding = 0;
            this.ucButton_SetStatus.Click += new System.EventHandler(this.ucButton_SetStatus_Click);
            // 
            // lb_Status
            // 
            this.lb_Status.AutoSize = false;
            this.lb_Status.DUIControls.Add(this.pic_help);
            this.lb_Status.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_Status.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lb_Status.Location = new System.Drawing.Point(55, 58);
            this.lb_Status.Name = "lb_Status";
            this.lb_Status.Size = new System.Drawing.Size(70, 18);
            this.lb_Status.TabIndex = 117;
            this.lb_Status.Text = "关联职位";
            this.lb_Status.TextInnerPadding = new System.Windows.Forms.Padding(0, 0, 16, 0);
            // 
            // pic_help
            // 
            this.pic_help.AutoSize = false;
            this.pic_help.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_help;
            this.pic_help.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pic_help.DesignModeCanMove = false;
            this.pic_help.DesignModeCanResize = false;
            this.pic_help.Dock = System.Windows.Forms.DockStyle.Right;
            this.pic_help.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_help.Images = null;
            this.pic_help.Location = new System.Drawing.Point(56, 0);
            this.pic_help.Name = "pic_help";
            this.pic_help.Size = new System.Drawing.Size(14, 18);
            this.pic_help.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.pic_help.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.pic_help_MouseEnter);
            this.pic_help.MouseLeave += new System.EventHandler(this.pic_help_MouseLeave);
            // 
            // dSkinLabel5
            // 
            this.dSkinLabel5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel5.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel5.Location = new System.Drawing.Point(54, 18);
            this.dSkinLabel5.Name = "dSkinLabel5";
            this.dSkinLabel5.Size = new System.Drawing.Size(54, 18);
            this.dSkinLabel5.TabIndex = 116;
            this.dSkinLabel5.Text = "导入到";
            // 
            // dSkinPictureBox4
            // 
            this.dSkinPictureBox4.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_admin;
            this.dSkinPictureBox4.Image = null;
            this.dSkinPictureBox4.Images = null;
            this.dSkinPictureBox4.Location = new System.Drawing.Point(32, 59);
            this.dSkinPictureBox4.Name = "dSkinPictureBox4";
            this.dSkinPictureBox4.Size = new System.Drawing.Size(16, 16);
            this.dSkinPictureBox4.TabIndex = 115;
            this.dSkinPictureBox4.Text = "dSkinPictureBox4";
            // 
            // dSkinPictureBox3
            // 
            this.dSkinPictureBox3.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_upload;
            this.dSkinPictureBox3.Image = null;
            this.dSkinPictureBox3.Images = null;
            this.dSkinPictureBox3.Location = new System.Drawing.Point(32, 19);
            this.dSkinPictureBox3.Name = "dSkinPictureBox3";
            this.dSkinPictureBox3.Size = new System.Drawing.Size(16, 16);
            this.dSkinPictureBox3.TabIndex = 114;
            this.dSkinPictureBox3.Text = "dSkinPictureBox3";
            // 
            // dSkinPanel4
            // 
            this.dSkinPanel4.BackColor = System.Drawing.Color.FromArgb(248, 249, 251);
            this.dSkinPanel4.Controls.Add(this.lb_top_msg);
            this.dSkinPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinPanel4.Location = new System.Drawing.Point(0, 0);
            this.dSkinPanel4.Name = "dSkinPanel4";
            this.dSkinPanel4.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel4.RightBottom")));
            this.dSkinPanel4.Size = new System.Drawing.Size(568, 36);
            this.dSkinPanel4.TabIndex = 0;
            this.dSkinPanel4.Text = "dSkinPanel4";
            // 
            // lb_top_msg
            // 
            this.lb_top_msg.AutoSize = false;
            this.lb_top_msg.BaseStylesheet = null;
            this.lb_top_msg.Location = new System.Drawing.Point(29, 9);
            this.lb_top_msg.Name = "lb_top_msg";
            this.lb_top_msg.Size = new System.Drawing.Size(371, 20);
            this.lb_top_msg.TabIndex = 0;
            this.lb_top_msg.Text = resources.GetString("lb_top_msg.Text");
            // 
            // ucContextMenuStrip_My
            // 
            this.ucContextMenuStrip_My.Arrow = System.Drawing.Color.FromArgb(149, 149, 149);
            this.ucContextMenuStrip_My.Back = System.Drawing.Color.White;
            this.ucContextMenuStrip_My.BackRadius = 4;
            this.ucContextMenuStrip_My.Base = System.Drawing.Color.White;
            this.ucContextMenuStrip_My.CheckedImage = null;
            this.ucContextMenuStrip_My.DropDownImageSeparator = System.Drawing.Color.FromArgb(217, 217, 217);
            this.ucContextMenuStrip_My.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucContextMenuStrip_My.Fore = System.Drawing.Color.FromArgb(149, 149, 149);
            this.ucContextMenuStrip_My.HoverFore = System.Drawing.Color.White;
            this.ucContextMenuStrip_My.ItemAnamorphosis = false;
            this.ucContextMenuStrip_My.ItemBorder = System.Drawing.Color.FromArgb(241, 241, 241);
            this.ucContextMenuStrip_My.ItemBorderShow = false;
            this.ucContextMenuStrip_My.ItemHover = System.Drawing.Color.FromArgb(241, 241, 241);
            this.ucContextMenuStrip_My.ItemPressed = System.Drawing.Color.FromArgb(241, 241, 241);
            this.ucContextMenuStrip_My.ItemRadius = 1;
            this.ucContextMenuStrip_My.ItemRadiusStyle = DSkin.Common.RoundStyle.None;
            this.ucContextMenuStrip_My.ItemSplitter = System.Drawing.Color.FromArgb(241, 241, 241);
            this.ucContextMenuStrip_My.Name = "ucContextMenuStrip_My";
            this.ucContextMenuStrip_My.RadiusStyle = DSkin.Common.RoundStyle.All;
            this.ucContextMenuStrip_My.Size = new System.Drawing.Size(61, 4);
            this.ucContextMenuStrip_My.SkinAllColor = false;
            this.ucContextMenuStrip_My.TitleAnamorphosis = false;
            this.ucContextMenuStrip_My.TitleColor = System.Drawing.Color.Transparent;
            this.ucContextMenuStrip_My.TitleRadius = 1;
            this.ucContextMenuStrip_My.TitleRadiusStyle = DSkin.Common.RoundStyle.None;
            this.ucContextMenuStrip_My.RecruitManageStatusItem_Click += new EVLAVAN.HR.Main.usContrl.Common.ucSetContextMenuStrip.MenuEvent(this.ucContextMenuStrip_My_RecruitManageStatusItem_Click);
            // 
            // ucMenuExcelFields_My
            // 
            this.ucMenuExcelFields_My.Arrow = System.Drawing.Color.Black;
            this.ucMenuExcelFields_My.Back = System.Drawing.Color.White;
            this.ucMenuExcelFields_My.BackRadius = 4;
            this.ucMenuExcelFields_My.Base = System.Drawing.Color.FromArgb(105, 200, 254);
            this.ucMenuExcelFields_My.CheckedImage = null;
            this.ucMenuExcelFields_My.DropDownImageSeparator = System.Drawing.Color.FromArgb(197, 197, 197);
            this.ucMenuExcelFields_My.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucMenuExcelFields_My.Fore = System.Drawing.Color.Black;
            this.ucMenuExcelFields_My.HoverFore = System.Drawing.Color.White;
            this.ucMenuExcelFields_My.ItemAnamorphosis = true;
            this.ucMenuExcelFields_My.ItemBorder = System.Drawing.Color.FromArgb(60, 148, 212);
            this.ucMenuExcelFields_My.ItemBorderShow = true;
            this.ucMenuExcelFields_My.ItemHover = System.Drawing.Color.FromArgb(241, 241, 241);
            this.ucMenuExcelFields_My.ItemPressed = System.Drawing.Color.FromArgb(241, 241, 241);
            this.ucMenuExcelFields_My.ItemRadius = 4;
            this.ucMenuExcelFields_My.ItemRadiusStyle = DSkin.Common.RoundStyle.All;
            this.ucMenuExcelFields_My.ItemSplitter = System.Drawing.Color.FromArgb(241, 241, 241);
            this.ucMenuExcelFields_My.Name = "ucMenuExcelFields_My";
            this.ucMenuExcelFields_My.RadiusStyle = DSkin.Common.RoundStyle.All;
            this.ucMenuExcelFields_My.Size = new System.Drawing.Size(61, 4);
            this.ucMenuExcelFields_My.SkinAllColor = true;
            this.ucMenuExcelFields_My.TitleAnamorphosis = false;
            this.ucMenuExcelFields_My.TitleColor = System.Drawing.Color.Transparent;
            this.ucMenuExcelFields_My.TitleRadius = 1;
            this.ucMenuExcelFields_My.TitleRadiusStyle = DSkin.Common.RoundStyle.None;
            this.ucMenuExcelFields_My.ExcelFieldItem_Click += new EVLAVAN.HR.Main.usContrl.Common.ucMenuExcelFields.ExcelFieldItemEvent(this.ucMenuExcelFields_My_ExcelFieldItem_Click);
            // 
            // ucExcelImport
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "ucExcelImport";
            this.Size = new System.Drawing.Size(570, 700);
            this.Title = "导入Excel";
            this.Load += new System.EventHandler(this.ucExcelImport_Load);
            this.SizeChanged += new System.EventHandler(this.ucExcelImport_SizeChanged);
            this.pnl_main.ResumeLayout(false);
            this.pnl_Import_Main.ResumeLayout(false);
            this.dSkinPanel6.ResumeLayout(false);
            this.pnl_success.ResumeLayout(false);
            this.dSkinPanel7.ResumeLayout(false);
            this.pnl_success_data.ResumeLayout(false);
            this.pnl_success_data_list.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listbox_success)).EndInit();
            this.dSkinPanel3.ResumeLayout(false);
            this.dSkinPanel3.PerformLayout();
            this.dSkinPanel8.ResumeLayout(false);
            this.dSkinPanel8.PerformLayout();
            this.pnl_success_top.ResumeLayout(false);
            this.pnl_success_top.PerformLayout();
            this.pnl_hand.ResumeLayout(false);
            this.pnl_hand_data.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listbox_hand)).EndInit();
            this.dSkinPanel5.ResumeLayout(false);
            this.dSkinPanel5.PerformLayout();
            this.pnl_hand_top.ResumeLayout(false);
            this.pnl_hand_top.PerformLayout();
            this.pnl_Import_Boom.ResumeLayout(false);
            this.pnl_Import_Boom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Path.InnerListBox)).EndInit();
            this.cb_Path.ResumeLayout();
            this.dSkinPanel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DSkin.Controls.DSkinPanel pnl_Import_Main;
        private DSkin.Controls.DSkinPanel dSkinPanel4;
        private DSkin.Controls.DSkinPanel pnl_Import_Boom;
        private DSkin.Controls.DSkinPanel dSkinPanel6;
        private DSkin.Controls.DSkinBaseControl baseCtrl_Select;
        private EVLAVAN.HR.Controls.SmButton ucButton_SetPosition;
        private EVLAVAN.HR.Controls.SmButton ucButton_SetStatus;
        private DSkin.Controls.DSkinLabel lb_Status;
        private DSkin.Controls.DSkinLabel dSkinLabel5;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox4;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox3;
        private DSkin.DirectUI.DuiPictureBox pic_help;
        private ucConditionFolderDropUp cb_Path;
        private EVLAVAN.HR.Controls.SmButton ucButton_Import;
        private EVLAVAN.HR.Main.usContrl.Common.ucSetContextMenuStrip ucContextMenuStrip_My;
        private DSkin.Controls.DSkinHtmlLabel lb_top_msg;
        private DSkin.Controls.DSkinPanel pnl_success;
        private DSkin.Controls.DSkinPanel pnl_hand;
        private DSkin.Controls.DSkinPanel pnl_success_top;
        private DSkin.Controls.DSkinPanel pnl_hand_top;
        private DSkin.Controls.DSkinPanel pnl_success_data;
        private DSkin.Controls.DSkinPanel pnl_hand_data;
        private DSkin.DirectUI.DuiPictureBox duiPictureBox1;
        private DSkin.DirectUI.DuiLabel duiLabel1;
        private DSkin.Controls.DSkinPanel pnl_success_data_list;
        private DSkin.Controls.DSkinPanel dSkinPanel3;
        private DSkin.Controls.DSkinLabel dSkinLabel6;
        private DSkin.Controls.DSkinLabel dSkinLabel7;
        private DSkin.Controls.DSkinPanel dSkinPanel5;
        private DSkin.Controls.DSkinLabel dSkinLabel8;
        private DSkin.Controls.DSkinLabel dSkinLabel9;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox5;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox6;
        private DSkin.Controls.DSkinListBox listbox_success;
        private DSkin.Controls.DSkinListBox listbox_hand;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox8;
        private DSkin.Controls.DSkinLabel dSkinLabel10;
        private DSkin.Controls.DSkinLabel dSkinLabel11;
        private DSkin.Controls.DSkinLabel lb_SuccessCount;
        private DSkin.Controls.DSkinLabel lb_HandCount;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox9;
        private DSkin.Controls.DSkinLabel dSkinLabel14;
        private DSkin.Controls.DSkinLabel dSkinLabel15;
        private DSkin.Controls.DSkinPanel dSkinPanel8;
        private DSkin.Controls.DSkinPanel pnl_success_nodata;
        private EVLAVAN.HR.Main.usContrl.Common.ucMenuExcelFields ucMenuExcelFields_My;
        private DSkin.Controls.DSkinPanel dSkinPanel7;
        private DSkin.Controls.DSkinPictureBox pic_pop;
    }
}
