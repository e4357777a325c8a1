namespace EVLAVAN.HR.Main.Forms.Robot
{
    partial class FrmSaveEmailTask
    {
        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSaveEmailTask));
            this.pnl_base = new DSkin.Controls.DSkinPanel();
            this.pnl_main = new DSkin.Controls.DSkinPanel();
            this.pnl_content = new DSkin.Controls.DSkinPanel();
            this.dSkinLabel5 = new DSkin.Controls.DSkinLabel();
            this.dSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.dSkinBaseControl4 = new DSkin.Controls.DSkinBaseControl();
            this.ddl_Source = new EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList();
            this.dSkinPanel2 = new DSkin.Controls.DSkinPanel();
            this.dSkinBaseControl5 = new DSkin.Controls.DSkinBaseControl();
            this.duiBaseControl3 = new DSkin.DirectUI.DuiBaseControl();
            this.duiLabel3 = new DSkin.DirectUI.DuiLabel();
            this.cb_Path = new EVLAVAN.HR.Main.usContrl.ucConditionFolderDropUp();
            this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
            this.dSkinBaseControl3 = new DSkin.Controls.DSkinBaseControl();
            this.duiLabel1 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel2 = new DSkin.DirectUI.DuiLabel();
            this.duiBaseControl1 = new DSkin.DirectUI.DuiBaseControl();
            this.duiBaseControl2 = new DSkin.DirectUI.DuiBaseControl();
            this.ddl_email = new EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList();
            this.duiBaseControl4 = new DSkin.DirectUI.DuiBaseControl();
            this.duiLabel4 = new DSkin.DirectUI.DuiLabel();
            this.ddl_date = new EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList();
            this.txt_key = new EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon();
            this.dSkinBaseControl2 = new DSkin.Controls.DSkinBaseControl();
            this.dSkinBaseControl1 = new DSkin.Controls.DSkinBaseControl();
            this.txt_task_name = new EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon();
            this.dSkinLabel4 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel3 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.pnl_Bottom = new DSkin.Controls.DSkinPanel();
            this.lb_msg = new DSkin.Controls.DSkinLabel();
            this.btn_cancel = new EVLAVAN.HR.Controls.SmButton();
            this.btn_ok = new EVLAVAN.HR.Controls.SmButton();
            this.pnl_loading = new DSkin.Controls.DSkinPanel();
            this.lb_loading = new DSkin.Controls.DSkinLabel();
            this.pic_loading = new DSkin.Controls.DSkinPictureBox();
            this.pnl_base.SuspendLayout();
            this.pnl_main.SuspendLayout();
            this.pnl_content.SuspendLayout();
            this.ddl_Source.SuspendLayout();
            this.dSkinPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Path.InnerListBox)).BeginInit();
            this.cb_Path.SuspendLayout();
            this.dSkinPanel1.SuspendLayout();
            this.ddl_email.SuspendLayout();
            this.ddl_date.SuspendLayout();
            this.pnl_Bottom.SuspendLayout();
            this.pnl_loading.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_base
            // 
            this.pnl_base.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnl_base.BackColor = System.Drawing.Color.Transparent;
            this.pnl_base.Controls.Add(this.pnl_main);
            this.pnl_base.Controls.Add(this.pnl_loading);
            this.pnl_base.Location = new System.Drawing.Point(0, 40);
            this.pnl_base.Name = "pnl_base";
            this.pnl_base.RightBottom = null;
            this.pnl_base.Size = new System.Drawing.Size(821, 580);
            this.pnl_base.TabIndex = 2;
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
            this.pnl_main.RightBottom = null;
            this.pnl_main.Size = new System.Drawing.Size(821, 580);
            this.pnl_main.TabIndex = 155;
            this.pnl_main.Text = "dSkinPanel1";
            // 
            // pnl_content
            // 
            this.pnl_content.BackColor = System.Drawing.Color.White;
            this.pnl_content.Controls.Add(this.dSkinLabel5);
            this.pnl_content.Controls.Add(this.dSkinPictureBox1);
            this.pnl_content.Controls.Add(this.dSkinBaseControl4);
            this.pnl_content.Controls.Add(this.dSkinPanel2);
            this.pnl_content.Controls.Add(this.dSkinPanel1);
            this.pnl_content.Controls.Add(this.dSkinBaseControl2);
            this.pnl_content.Controls.Add(this.dSkinBaseControl1);
            this.pnl_content.Controls.Add(this.txt_task_name);
            this.pnl_content.Controls.Add(this.dSkinLabel4);
            this.pnl_content.Controls.Add(this.dSkinLabel3);
            this.pnl_content.Controls.Add(this.dSkinLabel2);
            this.pnl_content.Controls.Add(this.dSkinLabel1);
            this.pnl_content.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_content.Location = new System.Drawing.Point(0, 0);
            this.pnl_content.Name = "pnl_content";
            this.pnl_content.RightBottom = null;
            this.pnl_content.Size = new System.Drawing.Size(821, 510);
            this.pnl_content.TabIndex = 154;
            this.pnl_content.Text = "dSkinPanel3";
            // 
            // dSkinLabel5
            // 
            this.dSkinLabel5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel5.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel5.Location = new System.Drawing.Point(360, 242);
            this.dSkinLabel5.Name = "dSkinLabel5";
            this.dSkinLabel5.Size = new System.Drawing.Size(103, 18);
            this.dSkinLabel5.TabIndex = 11;
            this.dSkinLabel5.Text = "自动导入简历";
            // 
            // dSkinPictureBox1
            // 
            this.dSkinPictureBox1.Image = EVLAVAN.HR.Main.Properties.Resources.箭头;
            this.dSkinPictureBox1.Images = new System.Drawing.Image[] {
        EVLAVAN.HR.Main.Properties.Resources.箭头};
            this.dSkinPictureBox1.Location = new System.Drawing.Point(363, 259);
            this.dSkinPictureBox1.Name = "dSkinPictureBox1";
            this.dSkinPictureBox1.Size = new System.Drawing.Size(94, 7);
            this.dSkinPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.dSkinPictureBox1.TabIndex = 10;
            this.dSkinPictureBox1.Text = "dSkinPictureBox1";
            // 
            // dSkinBaseControl4
            // 
            this.dSkinBaseControl4.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.dSkinBaseControl4.DUIControls.Add(this.ddl_Source);
            this.dSkinBaseControl4.Location = new System.Drawing.Point(30, 450);
            this.dSkinBaseControl4.Name = "dSkinBaseControl4";
            this.dSkinBaseControl4.Size = new System.Drawing.Size(317, 26);
            this.dSkinBaseControl4.TabIndex = 9;
            this.dSkinBaseControl4.Text = "dSkinBaseControl4";
            // 
            // ddl_Source
            // 
            this.ddl_Source.AutoSize = false;
            this.ddl_Source.BackColor = System.Drawing.Color.White;
            this.ddl_Source.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ddl_Source.DefaultFontColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.ddl_Source.DefaultText = "请选择简历来源";
            this.ddl_Source.DesignModeCanMove = false;
            this.ddl_Source.DesignModeCanResize = false;
            this.ddl_Source.DisBackColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.ddl_Source.DisBorderColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.ddl_Source.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ddl_Source.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ddl_Source.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.ddl_Source.HovBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.ddl_Source.IconHov = null;
            this.ddl_Source.IconNor = null;
            this.ddl_Source.IsInsertDefaultItem = false;
            this.ddl_Source.Location = new System.Drawing.Point(0, 0);
            this.ddl_Source.Name = "ddl_Source";
            this.ddl_Source.NorBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.ddl_Source.SearchText = "";
            this.ddl_Source.ShowButton = false;
            this.ddl_Source.ShowSearch = true;
            this.ddl_Source.Size = new System.Drawing.Size(317, 26);
            // 
            // dSkinPanel2
            // 
            this.dSkinPanel2.BackColor = System.Drawing.Color.FromArgb(248, 249, 251);
            this.dSkinPanel2.Controls.Add(this.dSkinBaseControl5);
            this.dSkinPanel2.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(248, 249, 251);
            this.dSkinPanel2.DuiBackgroundRender.Radius = 8;
            this.dSkinPanel2.DuiBackgroundRender.RenderBorders = true;
            this.dSkinPanel2.Location = new System.Drawing.Point(476, 145);
            this.dSkinPanel2.Name = "dSkinPanel2";
            this.dSkinPanel2.RightBottom = null;
            this.dSkinPanel2.Size = new System.Drawing.Size(315, 240);
            this.dSkinPanel2.TabIndex = 8;
            this.dSkinPanel2.Text = "dSkinPanel2";
            // 
            // dSkinBaseControl5
            // 
            this.dSkinBaseControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinBaseControl5.DUIControls.Add(this.duiBaseControl3);
            this.dSkinBaseControl5.DUIControls.Add(this.duiLabel3);
            this.dSkinBaseControl5.DUIControls.Add(this.cb_Path);
            this.dSkinBaseControl5.Location = new System.Drawing.Point(0, 0);
            this.dSkinBaseControl5.Name = "dSkinBaseControl5";
            this.dSkinBaseControl5.Size = new System.Drawing.Size(315, 100);
            this.dSkinBaseControl5.TabIndex = 0;
            this.dSkinBaseControl5.Text = "dSkinBaseControl5";
            // 
            // duiBaseControl3
            // 
            this.duiBaseControl3.AutoSize = false;
            this.duiBaseControl3.BackColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.duiBaseControl3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiBaseControl3.Location = new System.Drawing.Point(20, 20);
            this.duiBaseControl3.Name = "duiBaseControl3";
            this.duiBaseControl3.Size = new System.Drawing.Size(4, 12);
            // 
            // duiLabel3
            // 
            this.duiLabel3.AutoSize = true;
            this.duiLabel3.DesignModeCanResize = false;
            this.duiLabel3.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel3.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.duiLabel3.Location = new System.Drawing.Point(28, 15);
            this.duiLabel3.Name = "duiLabel3";
            this.duiLabel3.Size = new System.Drawing.Size(164, 21);
            this.duiLabel3.Text = "选择存储文件夹（必选）";
            // 
            // cb_Path
            // 
            this.cb_Path.AutoDrawSelecedItem = false;
            this.cb_Path.AutoEllipsis = true;
            this.cb_Path.BackColor = System.Drawing.Color.White;
            this.cb_Path.ButtonBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.cb_Path.CanntSelect.AddRange(new EVLAVAN.HR.Common.Enums.EnumFolderId[] {
            EVLAVAN.HR.Common.Enums.EnumFolderId.RecycleBin,
            EVLAVAN.HR.Common.Enums.EnumFolderId.All});
            this.cb_Path.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_Path.DefaultText = "请选择至少一个存储文件夹";
            this.cb_Path.DisplayMember = null;
            this.cb_Path.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cb_Path.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.cb_Path.HoverColor = System.Drawing.Color.White;
            this.cb_Path.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.cb_Path.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.cb_Path.InnerListBox.Name = "";
            this.cb_Path.InnerListBox.ScrollBarWidth = 12;
            this.cb_Path.InnerListBox.TabIndex = 0;
            this.cb_Path.InnerListBox.Value = 0D;
            this.cb_Path.IsShowAddFolderButton = false;
            this.cb_Path.IsShowIcon = false;
            this.cb_Path.List_Chanel = null;
            this.cb_Path.Location = new System.Drawing.Point(20, 40);
            this.cb_Path.Name = "cb_Path";
            this.cb_Path.PressColor = System.Drawing.Color.White;
            this.cb_Path.Radius = 4;
            this.cb_Path.SelectFolder = null;
            this.cb_Path.ShowArrow = false;
            this.cb_Path.ShowItem.AddRange(new EVLAVAN.HR.Common.Enums.EnumFolderCategory[] {
            EVLAVAN.HR.Common.Enums.EnumFolderCategory.Public,
            EVLAVAN.HR.Common.Enums.EnumFolderCategory.Personal});
            this.cb_Path.Size = new System.Drawing.Size(275, 26);
            this.cb_Path.TextInnerPadding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.cb_Path.TitlePrefix = "";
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
            this.cb_Path.ValueMember = null;
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.BackColor = System.Drawing.Color.FromArgb(248, 249, 251);
            this.dSkinPanel1.Controls.Add(this.dSkinBaseControl3);
            this.dSkinPanel1.Controls.Add(this.txt_key);
            this.dSkinPanel1.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(248, 249, 251);
            this.dSkinPanel1.DuiBackgroundRender.Radius = 8;
            this.dSkinPanel1.DuiBackgroundRender.RenderBorders = true;
            this.dSkinPanel1.Location = new System.Drawing.Point(30, 145);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = null;
            this.dSkinPanel1.Size = new System.Drawing.Size(315, 240);
            this.dSkinPanel1.TabIndex = 7;
            this.dSkinPanel1.Text = "dSkinPanel1";
            // 
            // dSkinBaseControl3
            // 
            this.dSkinBaseControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinBaseControl3.DUIControls.Add(this.duiLabel1);
            this.dSkinBaseControl3.DUIControls.Add(this.duiLabel2);
            this.dSkinBaseControl3.DUIControls.Add(this.duiBaseControl1);
            this.dSkinBaseControl3.DUIControls.Add(this.duiBaseControl2);
            this.dSkinBaseControl3.DUIControls.Add(this.ddl_email);
            this.dSkinBaseControl3.DUIControls.Add(this.duiBaseControl4);
            this.dSkinBaseControl3.DUIControls.Add(this.duiLabel4);
            this.dSkinBaseControl3.DUIControls.Add(this.ddl_date);
            this.dSkinBaseControl3.Location = new System.Drawing.Point(0, 0);
            this.dSkinBaseControl3.Name = "dSkinBaseControl3";
            this.dSkinBaseControl3.Size = new System.Drawing.Size(315, 190);
            this.dSkinBaseControl3.TabIndex = 6;
            this.dSkinBaseControl3.Text = "dSkinBaseControl3";
            // 
            // duiLabel1
            // 
            this.duiLabel1.AutoSize = true;
            this.duiLabel1.DesignModeCanResize = false;
            this.duiLabel1.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel1.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.duiLabel1.Location = new System.Drawing.Point(28, 15);
            this.duiLabel1.Name = "duiLabel1";
            this.duiLabel1.Size = new System.Drawing.Size(221, 21);
            this.duiLabel1.Text = "选择接收简历的邮箱（必选）";
            // 
            // duiLabel2
            // 
            this.duiLabel2.AutoSize = true;
            this.duiLabel2.DesignModeCanResize = false;
            this.duiLabel2.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel2.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.duiLabel2.Location = new System.Drawing.Point(28, 169);
            this.duiLabel2.Name = "duiLabel2";
            this.duiLabel2.Size = new System.Drawing.Size(265, 21);
            this.duiLabel2.Text = "邮件标题包含的关键词（必填）";
            // 
            // duiBaseControl1
            // 
            this.duiBaseControl1.AutoSize = false;
            this.duiBaseControl1.BackColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.duiBaseControl1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiBaseControl1.Location = new System.Drawing.Point(20, 20);
            this.duiBaseControl1.Name = "duiBaseControl1";
            this.duiBaseControl1.Size = new System.Drawing.Size(4, 12);
            // 
            // duiBaseControl2
            // 
            this.duiBaseControl2.AutoSize = false;
            this.duiBaseControl2.BackColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.duiBaseControl2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiBaseControl2.Location = new System.Drawing.Point(20, 174);
            this.duiBaseControl2.Name = "duiBaseControl2";
            this.duiBaseControl2.Size = new System.Drawing.Size(4, 12);
            // 
            // ddl_email
            // 
            this.ddl_email.AutoSize = false;
            this.ddl_email.BackColor = System.Drawing.Color.White;
            this.ddl_email.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ddl_email.DefaultFontColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.ddl_email.DefaultText = "请选择简历接受邮箱";
            this.ddl_email.DisBackColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.ddl_email.DisBorderColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.ddl_email.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ddl_email.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.ddl_email.HovBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.ddl_email.IconHov = null;
            this.ddl_email.IconNor = null;
            this.ddl_email.IsInsertDefaultItem = false;
            this.ddl_email.Location = new System.Drawing.Point(20, 40);
            this.ddl_email.Name = "ddl_email";
            this.ddl_email.NorBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.ddl_email.SearchText = "";
            this.ddl_email.ShowButton = false;
            this.ddl_email.ShowSearch = false;
            this.ddl_email.Size = new System.Drawing.Size(275, 26);
            this.ddl_email.SelectBefore += new System.EventHandler<EVLAVAN.HR.Controls.DropDownListSelectBeforeEventArgs>(this.ddl_email_SelectBefore);
            // 
            // duiBaseControl4
            // 
            this.duiBaseControl4.AutoSize = false;
            this.duiBaseControl4.BackColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.duiBaseControl4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiBaseControl4.Location = new System.Drawing.Point(20, 96);
            this.duiBaseControl4.Name = "duiBaseControl4";
            this.duiBaseControl4.Size = new System.Drawing.Size(4, 12);
            // 
            // duiLabel4
            // 
            this.duiLabel4.AutoSize = true;
            this.duiLabel4.DesignModeCanResize = false;
            this.duiLabel4.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel4.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.duiLabel4.Location = new System.Drawing.Point(28, 91);
            this.duiLabel4.Name = "duiLabel4";
            this.duiLabel4.Size = new System.Drawing.Size(149, 21);
            this.duiLabel4.Text = "简历接收时间范围";
            // 
            // ddl_date
            // 
            this.ddl_date.AutoSize = false;
            this.ddl_date.BackColor = System.Drawing.Color.White;
            this.ddl_date.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ddl_date.DefaultFontColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.ddl_date.DefaultText = "请选择接收时间";
            this.ddl_date.DisBackColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.ddl_date.DisBorderColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.ddl_date.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ddl_date.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.ddl_date.HovBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.ddl_date.IconHov = null;
            this.ddl_date.IconNor = null;
            this.ddl_date.IsInsertDefaultItem = false;
            this.ddl_date.Location = new System.Drawing.Point(20, 118);
            this.ddl_date.Name = "ddl_date";
            this.ddl_date.NorBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.ddl_date.SearchText = "";
            this.ddl_date.ShowButton = false;
            this.ddl_date.ShowSearch = false;
            this.ddl_date.Size = new System.Drawing.Size(275, 26);
            // 
            // txt_key
            // 
            this.txt_key.BackColor = System.Drawing.Color.White;
            this.txt_key.BitmapCache = false;
            this.txt_key.ClearButtonHover = null;
            this.txt_key.ClearButtonNor = null;
            this.txt_key.ClearButtonWith = 30;
            this.txt_key.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.txt_key.DuiBackgroundRender.Radius = 4;
            this.txt_key.DuiBackgroundRender.RenderBorders = true;
            this.txt_key.Icon = null;
            this.txt_key.IconDock = System.Windows.Forms.DockStyle.None;
            this.txt_key.IconHover = null;
            this.txt_key.IconWidth = 0;
            this.txt_key.IsShowClear = false;
            this.txt_key.IsShowSplitters = false;
            this.txt_key.Location = new System.Drawing.Point(20, 196);
            this.txt_key.MaxLength = 100;
            this.txt_key.Name = "txt_key";
            this.txt_key.RightBottom = null;
            this.txt_key.Size = new System.Drawing.Size(280, 26);
            this.txt_key.SplittersColor = System.Drawing.Color.Empty;
            this.txt_key.SplittersHeight = 12;
            this.txt_key.TabIndex = 5;
            this.txt_key.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_key.TextPadding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.txt_key.WaterColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.txt_key.WaterFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_key.WaterText = "请输入邮件标题关键词";
            // 
            // dSkinBaseControl2
            // 
            this.dSkinBaseControl2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dSkinBaseControl2.BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.dSkinBaseControl2.Location = new System.Drawing.Point(30, 405);
            this.dSkinBaseControl2.Name = "dSkinBaseControl2";
            this.dSkinBaseControl2.Size = new System.Drawing.Size(760, 1);
            this.dSkinBaseControl2.TabIndex = 6;
            this.dSkinBaseControl2.Text = "dSkinBaseControl2";
            // 
            // dSkinBaseControl1
            // 
            this.dSkinBaseControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dSkinBaseControl1.BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.dSkinBaseControl1.Location = new System.Drawing.Point(30, 95);
            this.dSkinBaseControl1.Name = "dSkinBaseControl1";
            this.dSkinBaseControl1.Size = new System.Drawing.Size(760, 1);
            this.dSkinBaseControl1.TabIndex = 5;
            this.dSkinBaseControl1.Text = "dSkinBaseControl1";
            // 
            // txt_task_name
            // 
            this.txt_task_name.BitmapCache = false;
            this.txt_task_name.ClearButtonHover = null;
            this.txt_task_name.ClearButtonNor = null;
            this.txt_task_name.ClearButtonWith = 30;
            this.txt_task_name.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.txt_task_name.DuiBackgroundRender.Radius = 4;
            this.txt_task_name.DuiBackgroundRender.RenderBorders = true;
            this.txt_task_name.Icon = null;
            this.txt_task_name.IconDock = System.Windows.Forms.DockStyle.None;
            this.txt_task_name.IconHover = null;
            this.txt_task_name.IconWidth = 0;
            this.txt_task_name.IsShowClear = false;
            this.txt_task_name.IsShowSplitters = false;
            this.txt_task_name.Location = new System.Drawing.Point(30, 54);
            this.txt_task_name.MaxLength = 40;
            this.txt_task_name.Name = "txt_task_name";
            this.txt_task_name.RightBottom = null;
            this.txt_task_name.Size = new System.Drawing.Size(317, 26);
            this.txt_task_name.SplittersColor = System.Drawing.Color.Empty;
            this.txt_task_name.SplittersHeight = 12;
            this.txt_task_name.TabIndex = 4;
            this.txt_task_name.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_task_name.TextPadding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.txt_task_name.WaterColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.txt_task_name.WaterFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_task_name.WaterText = null;
            // 
            // dSkinLabel4
            // 
            this.dSkinLabel4.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.dSkinLabel4.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel4.ForeColor = System.Drawing.Color.FromArgb(65, 74, 96);
            this.dSkinLabel4.Location = new System.Drawing.Point(30, 425);
            this.dSkinLabel4.Name = "dSkinLabel4";
            this.dSkinLabel4.Size = new System.Drawing.Size(92, 21);
            this.dSkinLabel4.TabIndex = 3;
            this.dSkinLabel4.Text = "设置简历来源";
            // 
            // dSkinLabel3
            // 
            this.dSkinLabel3.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel3.ForeColor = System.Drawing.Color.FromArgb(65, 74, 96);
            this.dSkinLabel3.Location = new System.Drawing.Point(476, 120);
            this.dSkinLabel3.Name = "dSkinLabel3";
            this.dSkinLabel3.Size = new System.Drawing.Size(92, 21);
            this.dSkinLabel3.TabIndex = 2;
            this.dSkinLabel3.Text = "简历存储位置";
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel2.ForeColor = System.Drawing.Color.FromArgb(65, 74, 96);
            this.dSkinLabel2.Location = new System.Drawing.Point(30, 120);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(63, 21);
            this.dSkinLabel2.TabIndex = 1;
            this.dSkinLabel2.Text = "来源邮箱";
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(65, 74, 96);
            this.dSkinLabel1.Location = new System.Drawing.Point(30, 29);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(63, 21);
            this.dSkinLabel1.TabIndex = 0;
            this.dSkinLabel1.Text = "任务名称";
            // 
            // pnl_Bottom
            // 
            this.pnl_Bottom.BackColor = System.Drawing.Color.White;
            this.pnl_Bottom.Borders.TopColor = System.Drawing.Color.FromArgb(248, 249, 251);
            this.pnl_Bottom.Controls.Add(this.lb_msg);
            this.pnl_Bottom.Controls.Add(this.btn_cancel);
            this.pnl_Bottom.Controls.Add(this.btn_ok);
            this.pnl_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_Bottom.Location = new System.Drawing.Point(0, 510);
            this.pnl_Bottom.Name = "pnl_Bottom";
            this.pnl_Bottom.RightBottom = null;
            this.pnl_Bottom.Size = new System.Drawing.Size(821, 70);
            this.pnl_Bottom.TabIndex = 153;
            this.pnl_Bottom.Text = "dSkinPanel2";
            // 
            // lb_msg
            // 
            this.lb_msg.AutoSize = false;
            this.lb_msg.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_msg.ForeColor = System.Drawing.Color.FromArgb(248, 75, 52);
            this.lb_msg.Location = new System.Drawing.Point(148, 1);
            this.lb_msg.Name = "lb_msg";
            this.lb_msg.Size = new System.Drawing.Size(525, 14);
            this.lb_msg.TabIndex = 149;
            this.lb_msg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_cancel
            // 
            this.btn_cancel.AdaptImage = true;
            this.btn_cancel.BaseColor = System.Drawing.Color.Empty;
            this.btn_cancel.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_cancel.ButtonBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.btn_cancel.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_cancel.ButtonBorderPenHov = null;
            this.btn_cancel.ButtonBorderWidth = 1;
            this.btn_cancel.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Normal;
            this.btn_cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_cancel.DisIcon = null;
            this.btn_cancel.DisImage = null;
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
            this.btn_cancel.IsShowText = true;
            this.btn_cancel.Location = new System.Drawing.Point(321, 19);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.NormalImage = null;
            this.btn_cancel.PressColor = System.Drawing.Color.White;
            this.btn_cancel.PressedIcon = null;
            this.btn_cancel.PressedImage = null;
            this.btn_cancel.PressedTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_cancel.Radius = 32;
            this.btn_cancel.ShowButtonBorder = true;
            this.btn_cancel.Size = new System.Drawing.Size(80, 32);
            this.btn_cancel.TabIndex = 148;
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
            this.btn_ok.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Normal;
            this.btn_ok.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_ok.DisIcon = null;
            this.btn_ok.DisImage = null;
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
            this.btn_ok.IsShowText = true;
            this.btn_ok.Location = new System.Drawing.Point(420, 19);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.NormalImage = null;
            this.btn_ok.PressColor = System.Drawing.Color.FromArgb(48, 116, 242);
            this.btn_ok.PressedIcon = null;
            this.btn_ok.PressedImage = null;
            this.btn_ok.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_ok.Radius = 32;
            this.btn_ok.ShowButtonBorder = true;
            this.btn_ok.Size = new System.Drawing.Size(80, 32);
            this.btn_ok.TabIndex = 147;
            this.btn_ok.Text = "确认";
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
            this.pnl_loading.RightBottom = null;
            this.pnl_loading.Size = new System.Drawing.Size(821, 580);
            this.pnl_loading.TabIndex = 156;
            this.pnl_loading.Text = "dSkinPanel3";
            this.pnl_loading.Visible = false;
            // 
            // lb_loading
            // 
            this.lb_loading.AutoSize = false;
            this.lb_loading.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_loading.ForeColor = System.Drawing.Color.FromArgb(248, 75, 52);
            this.lb_loading.Location = new System.Drawing.Point(260, 280);
            this.lb_loading.Name = "lb_loading";
            this.lb_loading.Size = new System.Drawing.Size(300, 21);
            this.lb_loading.TabIndex = 1;
            this.lb_loading.Text = "正在加载中...";
            this.lb_loading.Visible = false;
            // 
            // pic_loading
            // 
            this.pic_loading.Image = EVLAVAN.HR.Main.Properties.Resources.loading_85;
            this.pic_loading.Images = new System.Drawing.Image[] {
        EVLAVAN.HR.Main.Properties.Resources.loading_85};
            this.pic_loading.Location = new System.Drawing.Point(370, 250);
            this.pic_loading.Name = "pic_loading";
            this.pic_loading.Size = new System.Drawing.Size(80, 80);
            this.pic_loading.TabIndex = 0;
            this.pic_loading.Text = "dSkinPictureBox1";
            // 
            // FrmSaveEmailTask
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(821, 620);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmSaveEmailTask.CloseBox.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmSaveEmailTask.CloseBox.NormalImage")));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.pnl_base);
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmSaveEmailTask.MaxBox.HoverImage")));
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmSaveEmailTask.MaxBox.NormalImage")));
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(37, 39);
            this.Name = "FrmSaveEmailTask";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmSaveEmailTask.NormalBox.HoverImage")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmSaveEmailTask.NormalBox.NormalImage")));
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(37, 39);
            this.Text = "邮箱任务添加";
            this.Load += new System.EventHandler(this.FrmSaveEmailTask_Load);
            this.pnl_base.ResumeLayout(false);
            this.pnl_main.ResumeLayout(false);
            this.pnl_content.ResumeLayout(false);
            this.pnl_content.PerformLayout();
            this.ddl_Source.ResumeLayout();
            this.dSkinPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cb_Path.InnerListBox)).EndInit();
            this.cb_Path.ResumeLayout();
            this.dSkinPanel1.ResumeLayout(false);
            this.ddl_email.ResumeLayout();
            this.ddl_date.ResumeLayout();
            this.pnl_Bottom.ResumeLayout(false);
            this.pnl_loading.ResumeLayout(false);
            this.ResumeLayout(false);
        }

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
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinLabel dSkinLabel4;
        private DSkin.Controls.DSkinLabel dSkinLabel3;
        private DSkin.Controls.DSkinLabel dSkinLabel2;
        private EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon txt_task_name;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl1;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl2;
        private DSkin.Controls.DSkinPanel dSkinPanel2;
        private DSkin.Controls.DSkinPanel dSkinPanel1;
        private EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon txt_key;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl3;
        private DSkin.DirectUI.DuiLabel duiLabel1;
        private DSkin.DirectUI.DuiLabel duiLabel2;
        private DSkin.DirectUI.DuiBaseControl duiBaseControl1;
        private DSkin.DirectUI.DuiBaseControl duiBaseControl2;
        private EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList ddl_email;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl4;
        private EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList ddl_Source;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl5;
        private DSkin.DirectUI.DuiBaseControl duiBaseControl3;
        private DSkin.DirectUI.DuiLabel duiLabel3;
        private EVLAVAN.HR.Main.usContrl.ucConditionFolderDropUp cb_Path;
        private DSkin.DirectUI.DuiBaseControl duiBaseControl4;
        private DSkin.DirectUI.DuiLabel duiLabel4;
        private EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList ddl_date;
        private DSkin.Controls.DSkinLabel dSkinLabel5;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox1;
    }
}
