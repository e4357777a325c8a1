namespace EVLAVAN.HR.Main.Forms.BaseForm
{
    partial class FrmResumePrint
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmResumePrint));
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.pnl_main = new DSkin.Controls.DSkinPanel();
            this.dSkinPanel3 = new DSkin.Controls.DSkinPanel();
            this.printPreviewControl1 = new System.Windows.Forms.PrintPreviewControl();
            this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
            this.dSkinBaseControl2 = new DSkin.Controls.DSkinBaseControl();
            this.duiLabel3 = new DSkin.DirectUI.DuiLabel();
            this.ddl_layout = new EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList();
            this.duiLabel4 = new DSkin.DirectUI.DuiLabel();
            this.ddl_Color = new EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList();
            this.duiLabel5 = new DSkin.DirectUI.DuiLabel();
            this.ddl_paper = new EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList();
            this.dSkinBaseControl1 = new DSkin.Controls.DSkinBaseControl();
            this.duiLabel1 = new DSkin.DirectUI.DuiLabel();
            this.ddl_resumes_ver = new EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList();
            this.duiLabel2 = new DSkin.DirectUI.DuiLabel();
            this.ddl_printList = new EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList();
            this.dSkinFlowLayoutPanel1 = new DSkin.Controls.DSkinFlowLayoutPanel();
            this.cb_isPrintBackgroud = new DSkin.Controls.DSkinCheckBox();
            this.cb_Two_sided = new DSkin.Controls.DSkinCheckBox();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.lb_msg_page = new System.Windows.Forms.Label();
            this.txt_page = new EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon();
            this.rbtn_page = new DSkin.Controls.DSkinRadioButton();
            this.rbtn_all = new DSkin.Controls.DSkinRadioButton();
            this.btn_cancel = new EVLAVAN.HR.Controls.SmButton();
            this.btn_print = new EVLAVAN.HR.Controls.SmButton();
            this.lb_PageCount = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel4 = new DSkin.Controls.DSkinLabel();
            this.pnl_loading = new DSkin.Controls.DSkinPanel();
            this.pic_loading = new DSkin.Controls.DSkinPictureBox();
            this.pnl_main.SuspendLayout();
            this.dSkinPanel3.SuspendLayout();
            this.dSkinPanel1.SuspendLayout();
            this.ddl_layout.SuspendLayout();
            this.ddl_Color.SuspendLayout();
            this.ddl_paper.SuspendLayout();
            this.ddl_resumes_ver.SuspendLayout();
            this.ddl_printList.SuspendLayout();
            this.dSkinFlowLayoutPanel1.SuspendLayout();
            this.pnl_loading.SuspendLayout();
            this.SuspendLayout();
            // 
            // printDocument1
            // 
            this.printDocument1.DocumentName = "简历";
            this.printDocument1.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_EndPrint);
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            this.printDocument1.QueryPageSettings += new System.Drawing.Printing.QueryPageSettingsEventHandler(this.printDocument1_QueryPageSettings);
            // 
            // pnl_main
            // 
            this.pnl_main.BackColor = System.Drawing.Color.Transparent;
            this.pnl_main.Controls.Add(this.dSkinPanel3);
            this.pnl_main.Controls.Add(this.dSkinPanel1);
            this.pnl_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_main.Location = new System.Drawing.Point(4, 40);
            this.pnl_main.Name = "pnl_main";
            this.pnl_main.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_main.RightBottom")));
            this.pnl_main.Size = new System.Drawing.Size(1272, 636);
            this.pnl_main.TabIndex = 52;
            this.pnl_main.Text = "";
            this.pnl_main.Visible = false;
            // 
            // dSkinPanel3
            // 
            this.dSkinPanel3.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel3.Controls.Add(this.printPreviewControl1);
            this.dSkinPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinPanel3.Location = new System.Drawing.Point(315, 0);
            this.dSkinPanel3.Name = "dSkinPanel3";
            this.dSkinPanel3.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel3.RightBottom")));
            this.dSkinPanel3.Size = new System.Drawing.Size(957, 636);
            this.dSkinPanel3.TabIndex = 51;
            this.dSkinPanel3.Text = "dSkinPanel3";
            // 
            // printPreviewControl1
            // 
            this.printPreviewControl1.AutoZoom = false;
            this.printPreviewControl1.BackColor = System.Drawing.Color.FromArgb(65, 74, 96);
            this.printPreviewControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printPreviewControl1.Font = new System.Drawing.Font("", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.printPreviewControl1.Location = new System.Drawing.Point(0, 0);
            this.printPreviewControl1.Name = "printPreviewControl1";
            this.printPreviewControl1.Size = new System.Drawing.Size(957, 636);
            this.printPreviewControl1.TabIndex = 0;
            this.printPreviewControl1.UseAntiAlias = true;
            this.printPreviewControl1.Zoom = 1D;
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel1.Controls.Add(this.dSkinBaseControl2);
            this.dSkinPanel1.Controls.Add(this.dSkinBaseControl1);
            this.dSkinPanel1.Controls.Add(this.dSkinFlowLayoutPanel1);
            this.dSkinPanel1.Controls.Add(this.dSkinLabel1);
            this.dSkinPanel1.Controls.Add(this.lb_msg_page);
            this.dSkinPanel1.Controls.Add(this.txt_page);
            this.dSkinPanel1.Controls.Add(this.rbtn_page);
            this.dSkinPanel1.Controls.Add(this.rbtn_all);
            this.dSkinPanel1.Controls.Add(this.btn_cancel);
            this.dSkinPanel1.Controls.Add(this.btn_print);
            this.dSkinPanel1.Controls.Add(this.lb_PageCount);
            this.dSkinPanel1.Controls.Add(this.dSkinLabel4);
            this.dSkinPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.dSkinPanel1.Location = new System.Drawing.Point(0, 0);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel1.RightBottom")));
            this.dSkinPanel1.Size = new System.Drawing.Size(315, 636);
            this.dSkinPanel1.TabIndex = 50;
            this.dSkinPanel1.Text = "dSkinPanel1";
            // 
            // dSkinBaseControl2
            // 
            this.dSkinBaseControl2.DUIControls.Add(this.duiLabel3);
            this.dSkinBaseControl2.DUIControls.Add(this.ddl_layout);
            this.dSkinBaseControl2.DUIControls.Add(this.duiLabel4);
            this.dSkinBaseControl2.DUIControls.Add(this.ddl_Color);
            this.dSkinBaseControl2.DUIControls.Add(this.duiLabel5);
            this.dSkinBaseControl2.DUIControls.Add(this.ddl_paper);
            this.dSkinBaseControl2.Location = new System.Drawing.Point(0, 206);
            this.dSkinBaseControl2.Name = "dSkinBaseControl2";
            this.dSkinBaseControl2.Size = new System.Drawing.Size(309, 152);
            this.dSkinBaseControl2.TabIndex = 171;
            this.dSkinBaseControl2.Text = "dSkinBaseControl2";
            // 
            // duiLabel3
            // 
            this.duiLabel3.AutoSize = true;
            this.duiLabel3.DesignModeCanResize = false;
            this.duiLabel3.Font = new System.Drawing.Font("", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel3.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.duiLabel3.Location = new System.Drawing.Point(30, 3);
            this.duiLabel3.Name = "duiLabel3";
            this.duiLabel3.Size = new System.Drawing.Size(34, 21);
            this.duiLabel3.Text = "";
            // 
            // ddl_layout
            // 
            this.ddl_layout.AutoSize = false;
            this.ddl_layout.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ddl_layout.DefaultFontColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.ddl_layout.DefaultText = "";
            this.ddl_layout.DisBackColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.ddl_layout.DisBorderColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.ddl_layout.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ddl_layout.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.ddl_layout.HovBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.ddl_layout.IconHov = null;
            this.ddl_layout.IconNor = null;
            this.ddl_layout.IsButton = false;
            this.ddl_layout.IsInsertDefaultItem = false;
            this.ddl_layout.Location = new System.Drawing.Point(115, 0);
            this.ddl_layout.Name = "ddl_layout";
            this.ddl_layout.NorBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.ddl_layout.SearchText = "";
            this.ddl_layout.ShowButton = false;
            this.ddl_layout.ShowSearch = false;
            this.ddl_layout.Size = new System.Drawing.Size(170, 26);
            this.ddl_layout.SelectChange += new System.EventHandler<EVLAVAN.HR.Controls.DropDownListSelectChangeEventArgs>(this.ddl_layout_SelectChange);
            // 
            // duiLabel4
            // 
            this.duiLabel4.AutoSize = true;
            this.duiLabel4.DesignModeCanResize = false;
            this.duiLabel4.Font = new System.Drawing.Font("", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel4.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.duiLabel4.Location = new System.Drawing.Point(30, 56);
            this.duiLabel4.Name = "duiLabel4";
            this.duiLabel4.Size = new System.Drawing.Size(34, 21);
            this.duiLabel4.Text = "灰度";
            // 
            // ddl_Color
            // 
            this.ddl_Color.AutoSize = false;
            this.ddl_Color.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ddl_Color.DefaultFontColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.ddl_Color.DefaultText = "";
            this.ddl_Color.DisBackColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.ddl_Color.DisBorderColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.ddl_Color.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ddl_Color.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.ddl_Color.HovBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.ddl_Color.IconHov = null;
            this.ddl_Color.IconNor = null;
            this.ddl_Color.IsButton = false;
            this.ddl_Color.IsInsertDefaultItem = false;
            this.ddl_Color.Location = new System.Drawing.Point(115, 53);
            this.ddl_Color.Name = "ddl_Color";
            this.ddl_Color.NorBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.ddl_Color.SearchText = "";
            this.ddl_Color.ShowButton = false;
            this.ddl_Color.ShowSearch = false;
            this.ddl_Color.Size = new System.Drawing.Size(170, 26);
            this.ddl_Color.SelectChange += new System.EventHandler<EVLAVAN.HR.Controls.DropDownListSelectChangeEventArgs>(this.ddl_Color_SelectChange);
            // 
            // duiLabel5
            // 
            this.duiLabel5.AutoSize = true;
            this.duiLabel5.DesignModeCanResize = false;
            this.duiLabel5.Font = new System.Drawing.Font("", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel5.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.duiLabel5.Location = new System.Drawing.Point(28, 111);
            this.duiLabel5.Name = "duiLabel5";
            this.duiLabel5.Size = new System.Drawing.Size(63, 21);
            this.duiLabel5.Text = "";
            // 
            // ddl_paper
            // 
            this.ddl_paper.AutoSize = false;
            this.ddl_paper.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ddl_paper.DefaultFontColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.ddl_paper.DefaultText = "";
            this.ddl_paper.DisBackColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.ddl_paper.DisBorderColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.ddl_paper.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ddl_paper.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.ddl_paper.HovBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.ddl_paper.IconHov = null;
            this.ddl_paper.IconNor = null;
            this.ddl_paper.IsButton = false;
            this.ddl_paper.IsInsertDefaultItem = false;
            this.ddl_paper.Location = new System.Drawing.Point(115, 108);
            this.ddl_paper.Name = "ddl_paper";
            this.ddl_paper.NorBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.ddl_paper.SearchText = "";
            this.ddl_paper.ShowButton = false;
            this.ddl_paper.ShowSearch = false;
            this.ddl_paper.Size = new System.Drawing.Size(170, 26);
            // 
            // dSkinBaseControl1
            // 
            this.dSkinBaseControl1.DUIControls.Add(this.duiLabel1);
            this.dSkinBaseControl1.DUIControls.Add(this.ddl_resumes_ver);
            this.dSkinBaseControl1.DUIControls.Add(this.duiLabel2);
            this.dSkinBaseControl1.DUIControls.Add(this.ddl_printList);
            this.dSkinBaseControl1.Location = new System.Drawing.Point(0, 0);
            this.dSkinBaseControl1.Name = "dSkinBaseControl1";
            this.dSkinBaseControl1.Size = new System.Drawing.Size(309, 110);
            this.dSkinBaseControl1.TabIndex = 170;
            this.dSkinBaseControl1.Text = "dSkinBaseControl1";
            // 
            // duiLabel1
            // 
            this.duiLabel1.AutoSize = true;
            this.duiLabel1.DesignModeCanResize = false;
            this.duiLabel1.Font = new System.Drawing.Font("", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel1.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.duiLabel1.Location = new System.Drawing.Point(30, 24);
            this.duiLabel1.Name = "duiLabel1";
            this.duiLabel1.Size = new System.Drawing.Size(63, 21);
            this.duiLabel1.Text = "";
            // 
            // ddl_resumes_ver
            // 
            this.ddl_resumes_ver.AutoSize = false;
            this.ddl_resumes_ver.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ddl_resumes_ver.DefaultFontColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.ddl_resumes_ver.DefaultText = "";
            this.ddl_resumes_ver.DisBackColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.ddl_resumes_ver.DisBorderColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.ddl_resumes_ver.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ddl_resumes_ver.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.ddl_resumes_ver.HovBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.ddl_resumes_ver.IconHov = null;
            this.ddl_resumes_ver.IconNor = null;
            this.ddl_resumes_ver.IsButton = false;
            this.ddl_resumes_ver.IsInsertDefaultItem = false;
            this.ddl_resumes_ver.Location = new System.Drawing.Point(115, 22);
            this.ddl_resumes_ver.Name = "ddl_resumes_ver";
            this.ddl_resumes_ver.NorBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.ddl_resumes_ver.SearchText = "";
            this.ddl_resumes_ver.ShowButton = false;
            this.ddl_resumes_ver.ShowSearch = false;
            this.ddl_resumes_ver.Size = new System.Drawing.Size(170, 26);
            this.ddl_resumes_ver.SelectChange += new System.EventHandler<EVLAVAN.HR.Controls.DropDownListSelectChangeEventArgs>(this.ddl_resumes_ver_SelectChange);
            // 
            // duiLabel2
            // 
            this.duiLabel2.AutoSize = true;
            this.duiLabel2.DesignModeCanResize = false;
            this.duiLabel2.Font = new System.Drawing.Font("", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel2.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.duiLabel2.Location = new System.Drawing.Point(30, 73);
            this.duiLabel2.Name = "duiLabel2";
            this.duiLabel2.Size = new System.Drawing.Size(77, 21);
            this.duiLabel2.Text = "";
            // 
            // ddl_printList
            // 
            this.ddl_printList.AutoSize = false;
            this.ddl_printList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ddl_printList.DefaultFontColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.ddl_printList.DefaultText = "";
            this.ddl_printList.DisBackColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.ddl_printList.DisBorderColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.ddl_printList.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ddl_printList.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.ddl_printList.HovBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.ddl_printList.IconHov = null;
            this.ddl_printList.IconNor = null;
            this.ddl_printList.IsButton = false;
            this.ddl_printList.IsInsertDefaultItem = false;
            this.ddl_printList.Location = new System.Drawing.Point(115, 73);
            this.ddl_printList.Name = "ddl_printList";
            this.ddl_printList.NorBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.ddl_printList.SearchText = "";
            this.ddl_printList.ShowButton = false;
            this.ddl_printList.ShowSearch = false;
            this.ddl_printList.Size = new System.Drawing.Size(170, 26);
            this.ddl_printList.SelectChange += new System.EventHandler<EVLAVAN.HR.Controls.DropDownListSelectChangeEventArgs>(this.ddl_printList_SelectChange);
            // 
            // dSkinFlowLayoutPanel1
            // 
            this.dSkinFlowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.dSkinFlowLayoutPanel1.BitmapCache = false;
            this.dSkinFlowLayoutPanel1.Controls.Add(this.cb_isPrintBackgroud);
            this.dSkinFlowLayoutPanel1.Controls.Add(this.cb_Two_sided);
            this.dSkinFlowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.dSkinFlowLayoutPanel1.Location = new System.Drawing.Point(110, 374);
            this.dSkinFlowLayoutPanel1.Name = "dSkinFlowLayoutPanel1";
            this.dSkinFlowLayoutPanel1.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinFlowLayoutPanel1.RightBottom")));
            this.dSkinFlowLayoutPanel1.Size = new System.Drawing.Size(170, 100);
            this.dSkinFlowLayoutPanel1.TabIndex = 169;
            // 
            // cb_isPrintBackgroud
            // 
            this.cb_isPrintBackgroud.Borders.BottomColor = System.Drawing.Color.Transparent;
            this.cb_isPrintBackgroud.Borders.LeftColor = System.Drawing.Color.Transparent;
            this.cb_isPrintBackgroud.Borders.RightColor = System.Drawing.Color.Transparent;
            this.cb_isPrintBackgroud.Borders.TopColor = System.Drawing.Color.Transparent;
            this.cb_isPrintBackgroud.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cb_isPrintBackgroud.Checked = true;
            this.cb_isPrintBackgroud.CheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            this.cb_isPrintBackgroud.CheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            this.cb_isPrintBackgroud.CheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            this.cb_isPrintBackgroud.CheckFlagColor = System.Drawing.Color.White;
            this.cb_isPrintBackgroud.CheckFlagColorDisabled = System.Drawing.Color.Transparent;
            this.cb_isPrintBackgroud.CheckRectBackColorDisabled = System.Drawing.Color.Transparent;
            this.cb_isPrintBackgroud.CheckRectBackColorHighLight = System.Drawing.Color.Transparent;
            this.cb_isPrintBackgroud.CheckRectBackColorNormal = System.Drawing.Color.Transparent;
            this.cb_isPrintBackgroud.CheckRectBackColorPressed = System.Drawing.Color.Transparent;
            this.cb_isPrintBackgroud.CheckRectColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.cb_isPrintBackgroud.CheckRectColorDisabled = System.Drawing.Color.Transparent;
            this.cb_isPrintBackgroud.CheckRectWidth = 16;
            this.cb_isPrintBackgroud.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_isPrintBackgroud.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_isPrintBackgroud.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cb_isPrintBackgroud.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.cb_isPrintBackgroud.InnerPaddingWidth = 2;
            this.cb_isPrintBackgroud.InnerRectInflate = 3;
            this.cb_isPrintBackgroud.Location = new System.Drawing.Point(3, 3);
            this.cb_isPrintBackgroud.Name = "cb_isPrintBackgroud";
            this.cb_isPrintBackgroud.Size = new System.Drawing.Size(84, 21);
            this.cb_isPrintBackgroud.SpaceBetweenCheckMarkAndText = 10;
            this.cb_isPrintBackgroud.TabIndex = 168;
            this.cb_isPrintBackgroud.Text = "";
            this.cb_isPrintBackgroud.TextColorDisabled = System.Drawing.Color.Gray;
            this.cb_isPrintBackgroud.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.cb_isPrintBackgroud.UncheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_hov;
            this.cb_isPrintBackgroud.UncheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_nor;
            this.cb_isPrintBackgroud.UncheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_hov;
            this.cb_isPrintBackgroud.CheckedChanged += new System.EventHandler(this.cb_isPrintBackgroud_CheckedChanged);
            // 
            // cb_Two_sided
            // 
            this.cb_Two_sided.Borders.BottomColor = System.Drawing.Color.Transparent;
            this.cb_Two_sided.Borders.LeftColor = System.Drawing.Color.Transparent;
            this.cb_Two_sided.Borders.RightColor = System.Drawing.Color.Transparent;
            this.cb_Two_sided.Borders.TopColor = System.Drawing.Color.Transparent;
            this.cb_Two_sided.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cb_Two_sided.Checked = false;
            this.cb_Two_sided.CheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            this.cb_Two_sided.CheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            this.cb_Two_sided.CheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            this.cb_Two_sided.CheckFlagColor = System.Drawing.Color.White;
            this.cb_Two_sided.CheckFlagColorDisabled = System.Drawing.Color.Transparent;
            this.cb_Two_sided.CheckRectBackColorDisabled = System.Drawing.Color.Transparent;
            this.cb_Two_sided.CheckRectBackColorHighLight = System.Drawing.Color.Transparent;
            this.cb_Two_sided.CheckRectBackColorNormal = System.Drawing.Color.Transparent;
            this.cb_Two_sided.CheckRectBackColorPressed = System.Drawing.Color.Transparent;
            this.cb_Two_sided.CheckRectColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.cb_Two_sided.CheckRectColorDisabled = System.Drawing.Color.Transparent;
            this.cb_Two_sided.CheckRectWidth = 16;
            this.cb_Two_sided.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.cb_Two_sided.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_Two_sided.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cb_Two_sided.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.cb_Two_sided.InnerPaddingWidth = 2;
            this.cb_Two_sided.InnerRectInflate = 3;
            this.cb_Two_sided.Location = new System.Drawing.Point(3, 30);
            this.cb_Two_sided.Name = "cb_Two_sided";
            this.cb_Two_sided.Size = new System.Drawing.Size(59, 21);
            this.cb_Two_sided.SpaceBetweenCheckMarkAndText = 10;
            this.cb_Two_sided.TabIndex = 167;
            this.cb_Two_sided.Text = "";
            this.cb_Two_sided.TextColorDisabled = System.Drawing.Color.Gray;
            this.cb_Two_sided.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.cb_Two_sided.UncheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_hov;
            this.cb_Two_sided.UncheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_nor;
            this.cb_Two_sided.UncheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_hov;
            this.cb_Two_sided.CheckedChanged += new System.EventHandler(this.cb_Two_sided_CheckedChanged);
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Font = new System.Drawing.Font("", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel1.Location = new System.Drawing.Point(30, 374);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(34, 21);
            this.dSkinLabel1.TabIndex = 165;
            this.dSkinLabel1.Text = "";
            // 
            // lb_msg_page
            // 
            this.lb_msg_page.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_msg_page.ForeColor = System.Drawing.Color.FromArgb(248, 75, 52);
            this.lb_msg_page.Location = new System.Drawing.Point(17, 186);
            this.lb_msg_page.Name = "lb_msg_page";
            this.lb_msg_page.Size = new System.Drawing.Size(273, 17);
            this.lb_msg_page.TabIndex = 164;
            this.lb_msg_page.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txt_page
            // 
            this.txt_page.BitmapCache = false;
            this.txt_page.ClearButtonHover = null;
            this.txt_page.ClearButtonNor = null;
            this.txt_page.ClearButtonWith = 30;
            this.txt_page.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.txt_page.DuiBackgroundRender.Radius = 2;
            this.txt_page.DuiBackgroundRender.RenderBorders = true;
            this.txt_page.Icon = null;
            this.txt_page.IconCursor = System.Windows.Forms.Cursors.Default;
            this.txt_page.IconDock = System.Windows.Forms.DockStyle.Left;
            this.txt_page.IconHover = null;
            this.txt_page.IconWidth = 0;
            this.txt_page.IsShowClear = false;
            this.txt_page.IsShowSplitters = false;
            this.txt_page.Location = new System.Drawing.Point(142, 157);
            this.txt_page.Name = "txt_page";
            this.txt_page.RightBottom = ((System.Drawing.Image)(resources.GetObject("txt_page.RightBottom")));
            this.txt_page.Size = new System.Drawing.Size(148, 26);
            this.txt_page.SplittersColor = System.Drawing.Color.Empty;
            this.txt_page.SplittersHeight = 12;
            this.txt_page.TabIndex = 156;
            this.txt_page.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_page.TextPadding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.txt_page.WaterColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.txt_page.WaterFont = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_page.WaterText = "";
            this.txt_page.TextChanged += new System.EventHandler(this.txt_page_TextChanged);
            this.txt_page.FocusedChanged += new System.EventHandler<System.EventArgs>(this.txt_page_FocusedChanged);
            // 
            // rbtn_page
            // 
            this.rbtn_page.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rbtn_page.Checked = false;
            this.rbtn_page.CheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.btn_radio_sel;
            this.rbtn_page.CheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.btn_radio_sel;
            this.rbtn_page.CheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.btn_radio_sel;
            this.rbtn_page.CheckFlagColor = System.Drawing.Color.FromArgb(93, 151, 2);
            this.rbtn_page.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.rbtn_page.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.rbtn_page.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(246, 239, 219);
            this.rbtn_page.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(246, 239, 219);
            this.rbtn_page.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(239, 226, 188);
            this.rbtn_page.CheckRectColor = System.Drawing.Color.DodgerBlue;
            this.rbtn_page.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.rbtn_page.CheckRectWidth = 14;
            this.rbtn_page.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.rbtn_page.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.rbtn_page.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.rbtn_page.InnerPaddingWidth = 2;
            this.rbtn_page.InnerRectInflate = 4;
            this.rbtn_page.Location = new System.Drawing.Point(115, 161);
            this.rbtn_page.Name = "rbtn_page";
            this.rbtn_page.Size = new System.Drawing.Size(21, 18);
            this.rbtn_page.SpaceBetweenCheckMarkAndText = 3;
            this.rbtn_page.TabIndex = 155;
            this.rbtn_page.Tag = "";
            this.rbtn_page.TextColorDisabled = System.Drawing.Color.Gray;
            this.rbtn_page.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.rbtn_page.UncheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.btn_radio_nor;
            this.rbtn_page.UncheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.btn_radio_nor;
            this.rbtn_page.UncheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.btn_radio_nor;
            this.rbtn_page.CheckedChanged += new System.EventHandler(this.rbtn_page_CheckedChanged);
            // 
            // rbtn_all
            // 
            this.rbtn_all.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rbtn_all.Checked = true;
            this.rbtn_all.CheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.btn_radio_sel;
            this.rbtn_all.CheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.btn_radio_sel;
            this.rbtn_all.CheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.btn_radio_sel;
            this.rbtn_all.CheckFlagColor = System.Drawing.Color.FromArgb(93, 151, 2);
            this.rbtn_all.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.rbtn_all.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.rbtn_all.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(246, 239, 219);
            this.rbtn_all.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(246, 239, 219);
            this.rbtn_all.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(239, 226, 188);
            this.rbtn_all.CheckRectColor = System.Drawing.Color.DodgerBlue;
            this.rbtn_all.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.rbtn_all.CheckRectWidth = 14;
            this.rbtn_all.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rbtn_all.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.rbtn_all.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.rbtn_all.InnerPaddingWidth = 2;
            this.rbtn_all.InnerRectInflate = 4;
            this.rbtn_all.Location = new System.Drawing.Point(115, 125);
            this.rbtn_all.Name = "rbtn_all";
            this.rbtn_all.Size = new System.Drawing.Size(57, 21);
            this.rbtn_all.SpaceBetweenCheckMarkAndText = 10;
            this.rbtn_all.TabIndex = 154;
            this.rbtn_all.Tag = "";
            this.rbtn_all.Text = "";
            this.rbtn_all.TextColorDisabled = System.Drawing.Color.Gray;
            this.rbtn_all.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.rbtn_all.UncheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.btn_radio_nor;
            this.rbtn_all.UncheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.btn_radio_nor;
            this.rbtn_all.UncheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.btn_radio_nor;
            this.rbtn_all.CheckedChanged += new System.EventHandler(this.rbtn_all_CheckedChanged);
            this.rbtn_all.Click += new System.EventHandler(this.rbtn_all_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.AdaptImage = true;
            this.btn_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_cancel.BaseColor = System.Drawing.Color.Transparent;
            this.btn_cancel.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_cancel.ButtonBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.btn_cancel.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_cancel.ButtonBorderPenHov = null;
            this.btn_cancel.ButtonBorderWidth = 1;
            this.btn_cancel.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Default;
            this.btn_cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_cancel.DisIcon = null;
            this.btn_cancel.DisImage = null;
            this.btn_cancel.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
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
            this.btn_cancel.IsShowText = true;
            this.btn_cancel.Location = new System.Drawing.Point(60, 587);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.NormalImage = null;
            this.btn_cancel.PressColor = System.Drawing.Color.White;
            this.btn_cancel.PressedIcon = null;
            this.btn_cancel.PressedImage = null;
            this.btn_cancel.PressedTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_cancel.Radius = 32;
            this.btn_cancel.ShowButtonBorder = true;
            this.btn_cancel.Size = new System.Drawing.Size(80, 32);
            this.btn_cancel.TabIndex = 151;
            this.btn_cancel.Text = "";
            this.btn_cancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_cancel.TextPadding = 0;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // btn_print
            // 
            this.btn_print.AdaptImage = true;
            this.btn_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_print.BaseColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_print.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_print.ButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_print.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_print.ButtonBorderPenHov = null;
            this.btn_print.ButtonBorderWidth = 1;
            this.btn_print.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Default;
            this.btn_print.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_print.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_print.DisIcon = null;
            this.btn_print.DisImage = null;
            this.btn_print.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_print.ForeColor = System.Drawing.Color.FromArgb(254, 255, 255, 255);
            this.btn_print.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_print.HoverColor = System.Drawing.Color.FromArgb(48, 116, 242);
            this.btn_print.HoverIcon = null;
            this.btn_print.HoverImage = null;
            this.btn_print.HoverIsShowButtonBorder = false;
            this.btn_print.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_print.HoverTextColor = System.Drawing.Color.White;
            this.btn_print.Icon = null;
            this.btn_print.IconLocationType = 1;
            this.btn_print.IconPadding = 0;
            this.btn_print.IconTopPadding = 0;
            this.btn_print.IconToTextPadding = 0;
            this.btn_print.IsAutoCreatButtonBorderPenNor = false;
            this.btn_print.IsDrawText = false;
            this.btn_print.IsIconLeftToRight = true;
            this.btn_print.IsShowText = true;
            this.btn_print.Location = new System.Drawing.Point(167, 587);
            this.btn_print.Name = "btn_print";
            this.btn_print.NormalImage = null;
            this.btn_print.PressColor = System.Drawing.Color.FromArgb(48, 116, 242);
            this.btn_print.PressedIcon = null;
            this.btn_print.PressedImage = null;
            this.btn_print.PressedTextColor = System.Drawing.Color.White;
            this.btn_print.Radius = 32;
            this.btn_print.ShowButtonBorder = true;
            this.btn_print.Size = new System.Drawing.Size(80, 32);
            this.btn_print.TabIndex = 148;
            this.btn_print.Text = "打印";
            this.btn_print.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_print.TextPadding = 0;
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // lb_PageCount
            // 
            this.lb_PageCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_PageCount.AutoSize = false;
            this.lb_PageCount.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_PageCount.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lb_PageCount.Location = new System.Drawing.Point(60, 547);
            this.lb_PageCount.Name = "lb_PageCount";
            this.lb_PageCount.Size = new System.Drawing.Size(224, 18);
            this.lb_PageCount.TabIndex = 153;
            this.lb_PageCount.Text = "";
            this.lb_PageCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dSkinLabel4
            // 
            this.dSkinLabel4.Font = new System.Drawing.Font("", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel4.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel4.Location = new System.Drawing.Point(30, 125);
            this.dSkinLabel4.Name = "dSkinLabel4";
            this.dSkinLabel4.Size = new System.Drawing.Size(34, 21);
            this.dSkinLabel4.TabIndex = 2;
            this.dSkinLabel4.Text = "";
            // 
            // pnl_loading
            // 
            this.pnl_loading.BackColor = System.Drawing.Color.Transparent;
            this.pnl_loading.Controls.Add(this.pic_loading);
            this.pnl_loading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_loading.Location = new System.Drawing.Point(4, 40);
            this.pnl_loading.Name = "pnl_loading";
            this.pnl_loading.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_loading.RightBottom")));
            this.pnl_loading.Size = new System.Drawing.Size(1272, 636);
            this.pnl_loading.TabIndex = 53;
            this.pnl_loading.Text = "";
            // 
            // pic_loading
            // 
            this.pic_loading.Image = global::EVLAVAN.HR.Main.Properties.Resources.loading_85;
            this.pic_loading.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.loading_85};
            this.pic_loading.Location = new System.Drawing.Point(596, 278);
            this.pic_loading.Name = "pic_loading";
            this.pic_loading.Size = new System.Drawing.Size(80, 80);
            this.pic_loading.TabIndex = 1;
            this.pic_loading.Text = "";
            // 
            // FrmResumePrint
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CaptionBackColors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(248, 249, 251)};
            this.ClientSize = new System.Drawing.Size(1280, 680);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("$this.CloseBox.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("$this.CloseBox.NormalImage")));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.pnl_main);
            this.Controls.Add(this.pnl_loading);
            this.IsLayeredWindowForm = false;
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("$this.MaxBox.HoverImage")));
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("$this.MaxBox.NormalImage")));
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(37, 39);
            this.MaximizeBox = true;
            this.Name = "FrmResumePrint";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("$this.NormalBox.HoverImage")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("$this.NormalBox.NormalImage")));
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(37, 39);
            this.Text = "";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmResumePrint_FormClosed);
            this.Load += new System.EventHandler(this.FrmResumePrint_Load);
            this.pnl_main.ResumeLayout(false);
            this.dSkinPanel3.ResumeLayout(false);
            this.dSkinPanel1.ResumeLayout(false);
            this.dSkinPanel1.PerformLayout();
            this.ddl_layout.ResumeLayout();
            this.ddl_Color.ResumeLayout();
            this.ddl_paper.ResumeLayout();
            this.ddl_resumes_ver.ResumeLayout();
            this.ddl_printList.ResumeLayout();
            this.dSkinFlowLayoutPanel1.ResumeLayout(false);
            this.dSkinFlowLayoutPanel1.PerformLayout();
            this.pnl_loading.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DSkin.Controls.DSkinPanel dSkinPanel1;
        private EVLAVAN.HR.Controls.SmButton btn_print;
        private EVLAVAN.HR.Controls.SmButton btn_cancel;
        private DSkin.Controls.DSkinLabel lb_PageCount;
        private DSkin.Controls.DSkinLabel dSkinLabel4;
        private DSkin.Controls.DSkinPanel dSkinPanel3;
        private System.Windows.Forms.PrintPreviewControl printPreviewControl1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private DSkin.Controls.DSkinRadioButton rbtn_all;
        private DSkin.Controls.DSkinRadioButton rbtn_page;
        private EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon txt_page;
        private System.Windows.Forms.Label lb_msg_page;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinCheckBox cb_Two_sided;
        private DSkin.Controls.DSkinCheckBox cb_isPrintBackgroud;
        private DSkin.Controls.DSkinFlowLayoutPanel dSkinFlowLayoutPanel1;
        private DSkin.Controls.DSkinPanel pnl_main;
        private DSkin.Controls.DSkinPanel pnl_loading;
        private DSkin.Controls.DSkinPictureBox pic_loading;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl1;
        private DSkin.DirectUI.DuiLabel duiLabel1;
        private EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList ddl_resumes_ver;
        private DSkin.DirectUI.DuiLabel duiLabel2;
        private EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList ddl_printList;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl2;
        private DSkin.DirectUI.DuiLabel duiLabel3;
        private EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList ddl_layout;
        private DSkin.DirectUI.DuiLabel duiLabel4;
        private EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList ddl_Color;
        private DSkin.DirectUI.DuiLabel duiLabel5;
        private EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList ddl_paper;
    }
}
