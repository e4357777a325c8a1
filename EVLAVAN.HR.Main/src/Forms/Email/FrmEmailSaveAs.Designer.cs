namespace EVLAVAN.HR.Main.Forms.Email
{
    partial class FrmEmailSaveAs
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // From the finalizer (disposing false) the menu is not touched: it may be finalized already.
            if(disposing && ucContextMenuStrip_My != null)
            {
                ucContextMenuStrip_My.Dispose();
                ucContextMenuStrip_My = null;
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code
        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEmailSaveAs));
            this.pnl_main = new DSkin.Controls.DSkinPanel();
            this.ucBasePromptTwo_my = new EVLAVAN.HR.Main.usContrl.ucBasePromptTwo();
            this.dSkinPanel2 = new DSkin.Controls.DSkinPanel();
            this.lb_Msg = new DSkin.Controls.DSkinLabel();
            this.btn_Save = new EVLAVAN.HR.Controls.SmButton();
            this.btn_Cancel = new EVLAVAN.HR.Controls.SmButton();
            this.pnl_main_Top = new DSkin.Controls.DSkinPanel();
            this.dSkinBaseControl1 = new DSkin.Controls.DSkinBaseControl();
            this.ddl_Source = new EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList();
            this.dSkinLabel3 = new DSkin.Controls.DSkinLabel();
            this.dSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.baseCtrl_Select = new DSkin.Controls.DSkinBaseControl();
            this.cb_Path = new EVLAVAN.HR.Main.usContrl.ucConditionFolderDropUp();
            this.ucButton_SetPosition = new EVLAVAN.HR.Controls.SmButton();
            this.ucButton_SetStatus = new EVLAVAN.HR.Controls.SmButton();
            this.lb_Status = new DSkin.Controls.DSkinLabel();
            this.pic_help = new DSkin.DirectUI.DuiPictureBox();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.dSkinPictureBox4 = new DSkin.Controls.DSkinPictureBox();
            this.dSkinPictureBox3 = new DSkin.Controls.DSkinPictureBox();
            this.ucContextMenuStrip_My = new EVLAVAN.HR.Main.usContrl.Common.ucSetContextMenuStrip();
            this.pnl_guide = new DSkin.Controls.DSkinPanel();
            this.ucGuideTask_my = new EVLAVAN.HR.Main.usContrl.Robot.ucGuideTask();
            this.pnl_main.SuspendLayout();
            this.dSkinPanel2.SuspendLayout();
            this.pnl_main_Top.SuspendLayout();
            this.ddl_Source.SuspendLayout();
            this.cb_Path.InnerListBox.BeginInit();
            this.cb_Path.SuspendLayout();
            this.pnl_guide.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_main
            // 
            this.pnl_main.BackColor = System.Drawing.Color.Transparent;
            this.pnl_main.Controls.Add(this.ucBasePromptTwo_my);
            this.pnl_main.Controls.Add(this.dSkinPanel2);
            this.pnl_main.Controls.Add(this.pnl_main_Top);
            this.pnl_main.Location = new System.Drawing.Point(0, 91);
            this.pnl_main.Name = "pnl_main";
            this.pnl_main.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_main.RightBottom")));
            this.pnl_main.Size = new System.Drawing.Size(560, 247);
            this.pnl_main.TabIndex = 0;
            this.pnl_main.Text = "dSkinPanel1";
            // 
            // ucBasePromptTwo_my
            // 
            this.ucBasePromptTwo_my.BackColor = System.Drawing.Color.Transparent;
            this.ucBasePromptTwo_my.BitmapCache = false;
            this.ucBasePromptTwo_my.Location = new System.Drawing.Point(50, 133);
            this.ucBasePromptTwo_my.Name = "ucBasePromptTwo_my";
            this.ucBasePromptTwo_my.RightBottom = ((System.Drawing.Image)(resources.GetObject("ucBasePromptTwo_my.RightBottom")));
            this.ucBasePromptTwo_my.Size = new System.Drawing.Size(200, 113);
            this.ucBasePromptTwo_my.TabIndex = 118;
            this.ucBasePromptTwo_my.Visible = false;
            // 
            // dSkinPanel2
            // 
            this.dSkinPanel2.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel2.Borders.TopColor = System.Drawing.Color.FromArgb(248, 249, 251);
            this.dSkinPanel2.Controls.Add(this.lb_Msg);
            this.dSkinPanel2.Controls.Add(this.btn_Save);
            this.dSkinPanel2.Controls.Add(this.btn_Cancel);
            this.dSkinPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dSkinPanel2.Location = new System.Drawing.Point(0, 177);
            this.dSkinPanel2.Name = "dSkinPanel2";
            this.dSkinPanel2.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel2.RightBottom")));
            this.dSkinPanel2.Size = new System.Drawing.Size(560, 70);
            this.dSkinPanel2.TabIndex = 5;
            this.dSkinPanel2.Text = "dSkinPanel2";
            // 
            // lb_Msg
            // 
            this.lb_Msg.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_Msg.ForeColor = System.Drawing.Color.FromArgb(251, 76, 77);
            this.lb_Msg.Location = new System.Drawing.Point(384, 29);
            this.lb_Msg.Name = "lb_Msg";
            this.lb_Msg.Size = new System.Drawing.Size(2, 16);
            this.lb_Msg.TabIndex = 151;
            this.lb_Msg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn_Save
            // 
            this.btn_Save.AdaptImage = true;
            this.btn_Save.BaseColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_Save.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_Save.ButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_Save.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_Save.ButtonBorderPenHov = null;
            this.btn_Save.ButtonBorderWidth = 1;
            this.btn_Save.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Rect;
            this.btn_Save.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Save.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Save.DisIcon = null;
            this.btn_Save.DisImage = null;
            this.btn_Save.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_Save.ForeColor = System.Drawing.Color.FromArgb(254, 255, 255, 255);
            this.btn_Save.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_Save.HoverColor = System.Drawing.Color.FromArgb(48, 116, 242);
            this.btn_Save.HoverIcon = null;
            this.btn_Save.HoverImage = null;
            this.btn_Save.HoverIsShowButtonBorder = false;
            this.btn_Save.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_Save.HoverTextColor = System.Drawing.Color.White;
            this.btn_Save.Icon = null;
            this.btn_Save.IconLocationType = 1;
            this.btn_Save.IconPadding = 0;
            this.btn_Save.IconTopPadding = 0;
            this.btn_Save.IconToTextPadding = 0;
            this.btn_Save.IsAutoCreatButtonBorderPenNor = false;
            this.btn_Save.IsDrawText = false;
            this.btn_Save.IsIconLeftToRight = true;
            this.btn_Save.IsShowText = true;
            this.btn_Save.Location = new System.Drawing.Point(292, 19);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.NormalImage = null;
            this.btn_Save.PressColor = System.Drawing.Color.FromArgb(48, 116, 242);
            this.btn_Save.PressedIcon = null;
            this.btn_Save.PressedImage = null;
            this.btn_Save.PressedTextColor = System.Drawing.Color.White;
            this.btn_Save.Radius = 32;
            this.btn_Save.ShowButtonBorder = true;
            this.btn_Save.Size = new System.Drawing.Size(80, 32);
            this.btn_Save.TabIndex = 149;
            this.btn_Save.Text = "保存";
            this.btn_Save.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Save.TextPadding = 0;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.AdaptImage = true;
            this.btn_Cancel.BackColor = System.Drawing.Color.White;
            this.btn_Cancel.BaseColor = System.Drawing.Color.Transparent;
            this.btn_Cancel.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_Cancel.ButtonBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.btn_Cancel.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_Cancel.ButtonBorderPenHov = null;
            this.btn_Cancel.ButtonBorderWidth = 1;
            this.btn_Cancel.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Rect;
            this.btn_Cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Cancel.DisIcon = null;
            this.btn_Cancel.DisImage = null;
            this.btn_Cancel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_Cancel.ForeColor = System.Drawing.Color.FromArgb(254, 102, 102, 102);
            this.btn_Cancel.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_Cancel.HoverColor = System.Drawing.Color.White;
            this.btn_Cancel.HoverIcon = null;
            this.btn_Cancel.HoverImage = null;
            this.btn_Cancel.HoverIsShowButtonBorder = true;
            this.btn_Cancel.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_Cancel.HoverTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_Cancel.Icon = null;
            this.btn_Cancel.IconLocationType = 1;
            this.btn_Cancel.IconPadding = 0;
            this.btn_Cancel.IconTopPadding = 0;
            this.btn_Cancel.IconToTextPadding = 0;
            this.btn_Cancel.IsAutoCreatButtonBorderPenNor = false;
            this.btn_Cancel.IsDrawText = false;
            this.btn_Cancel.IsIconLeftToRight = true;
            this.btn_Cancel.IsShowText = true;
            this.btn_Cancel.Location = new System.Drawing.Point(189, 19);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.NormalImage = null;
            this.btn_Cancel.PressColor = System.Drawing.Color.White;
            this.btn_Cancel.PressedIcon = null;
            this.btn_Cancel.PressedImage = null;
            this.btn_Cancel.PressedTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_Cancel.Radius = 32;
            this.btn_Cancel.ShowButtonBorder = true;
            this.btn_Cancel.Size = new System.Drawing.Size(80, 32);
            this.btn_Cancel.TabIndex = 150;
            this.btn_Cancel.Text = "取消";
            this.btn_Cancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Cancel.TextPadding = 0;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // pnl_main_Top
            // 
            this.pnl_main_Top.BackColor = System.Drawing.Color.White;
            this.pnl_main_Top.Controls.Add(this.dSkinBaseControl1);
            this.pnl_main_Top.Controls.Add(this.dSkinLabel3);
            this.pnl_main_Top.Controls.Add(this.dSkinPictureBox1);
            this.pnl_main_Top.Controls.Add(this.baseCtrl_Select);
            this.pnl_main_Top.Controls.Add(this.ucButton_SetPosition);
            this.pnl_main_Top.Controls.Add(this.ucButton_SetStatus);
            this.pnl_main_Top.Controls.Add(this.lb_Status);
            this.pnl_main_Top.Controls.Add(this.dSkinLabel2);
            this.pnl_main_Top.Controls.Add(this.dSkinPictureBox4);
            this.pnl_main_Top.Controls.Add(this.dSkinPictureBox3);
            this.pnl_main_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_main_Top.Location = new System.Drawing.Point(0, 0);
            this.pnl_main_Top.Name = "pnl_main_Top";
            this.pnl_main_Top.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_main_Top.RightBottom")));
            this.pnl_main_Top.Size = new System.Drawing.Size(560, 155);
            this.pnl_main_Top.TabIndex = 4;
            this.pnl_main_Top.Text = "dSkinPanel1";
            // 
            // dSkinBaseControl1
            // 
            this.dSkinBaseControl1.BackColor = System.Drawing.Color.White;
            this.dSkinBaseControl1.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.dSkinBaseControl1.DuiBackgroundRender.Radius = 4;
            this.dSkinBaseControl1.DUIControls.Add(this.ddl_Source);
            this.dSkinBaseControl1.Location = new System.Drawing.Point(128, 64);
            this.dSkinBaseControl1.Name = "dSkinBaseControl1";
            this.dSkinBaseControl1.Size = new System.Drawing.Size(410, 26);
            this.dSkinBaseControl1.TabIndex = 117;
            this.dSkinBaseControl1.Text = "dSkinBaseControl1";
            // 
            // ddl_Source
            // 
            this.ddl_Source.AutoSize = false;
            this.ddl_Source.BackColor = System.Drawing.Color.White;
            this.ddl_Source.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ddl_Source.DefaultFontColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.ddl_Source.DefaultText = "简历来源";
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
            this.ddl_Source.Size = new System.Drawing.Size(410, 26);
            this.ddl_Source.Text = "简历来源";
            // 
            // dSkinLabel3
            // 
            this.dSkinLabel3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel3.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.dSkinLabel3.Location = new System.Drawing.Point(41, 70);
            this.dSkinLabel3.Name = "dSkinLabel3";
            this.dSkinLabel3.Size = new System.Drawing.Size(54, 18);
            this.dSkinLabel3.TabIndex = 113;
            this.dSkinLabel3.Text = "简历来源";
            // 
            // dSkinPictureBox1
            // 
            this.dSkinPictureBox1.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_Resume_source;
            this.dSkinPictureBox1.Image = null;
            this.dSkinPictureBox1.Images = null;
            this.dSkinPictureBox1.Location = new System.Drawing.Point(20, 70);
            this.dSkinPictureBox1.Name = "dSkinPictureBox1";
            this.dSkinPictureBox1.Size = new System.Drawing.Size(16, 16);
            this.dSkinPictureBox1.TabIndex = 112;
            this.dSkinPictureBox1.Text = "dSkinPictureBox1";
            // 
            // baseCtrl_Select
            // 
            this.baseCtrl_Select.Cursor = System.Windows.Forms.Cursors.Hand;
            this.baseCtrl_Select.DUIControls.Add(this.cb_Path);
            this.baseCtrl_Select.Location = new System.Drawing.Point(128, 17);
            this.baseCtrl_Select.Name = "baseCtrl_Select";
            this.baseCtrl_Select.Size = new System.Drawing.Size(410, 26);
            this.baseCtrl_Select.TabIndex = 111;
            this.baseCtrl_Select.Text = "请选择";
            // 
            // cb_Path
            // 
            this.cb_Path.AutoDrawSelecedItem = false;
            this.cb_Path.AutoEllipsis = true;
            this.cb_Path.BackColor = System.Drawing.Color.White;
            this.cb_Path.ButtonBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.cb_Path.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_Path.DefaultText = "请选择文件夹";
            this.cb_Path.DesignModeCanMove = false;
            this.cb_Path.DesignModeCanResize = false;
            this.cb_Path.DisplayMember = null;
            this.cb_Path.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cb_Path.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cb_Path.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.cb_Path.HoverColor = System.Drawing.Color.White;
            this.cb_Path.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.cb_Path.InnerListBox.Location = new System.Drawing.Point(1, 2);
            this.cb_Path.InnerListBox.Name = "";
            this.cb_Path.InnerListBox.ScrollBarWidth = 12;
            this.cb_Path.InnerListBox.Size = new System.Drawing.Size(0, 25);
            this.cb_Path.InnerListBox.TabIndex = 0;
            this.cb_Path.InnerListBox.Value = 0D;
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
            EVLAVAN.HR.Common.Enums.EnumFolderCategory.YBlackname,
            EVLAVAN.HR.Common.Enums.EnumFolderCategory.Custom});
            this.cb_Path.Size = new System.Drawing.Size(410, 26);
            this.cb_Path.Text = "简历";
            this.cb_Path.TextInnerPadding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.cb_Path.TitlePrefix = "";
            // 
            // 
            // 
            this.cb_Path.ToolStripDropDown.BorderColor = System.Drawing.Color.White;
            this.cb_Path.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.cb_Path.ToolStripDropDown.MinimumSize = new System.Drawing.Size(0, 0);
            this.cb_Path.ToolStripDropDown.Name = "";
            this.cb_Path.ToolStripDropDown.Resizable = false;
            this.cb_Path.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.White;
            this.cb_Path.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.cb_Path.ToolStripDropDown.Size = new System.Drawing.Size(4, 29);
            this.cb_Path.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
            this.cb_Path.ValueMember = null;
            this.cb_Path.SelectFolderChange += new System.EventHandler<FolderSelectChangeEventArgs>(this.cb_Path_SelectFolderChange);
            // 
            // ucButton_SetPosition
            // 
            this.ucButton_SetPosition.AdaptImage = true;
            this.ucButton_SetPosition.BaseColor = System.Drawing.Color.Empty;
            this.ucButton_SetPosition.BaseColorDis = System.Drawing.Color.Empty;
            this.ucButton_SetPosition.ButtonBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.ucButton_SetPosition.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.ucButton_SetPosition.ButtonBorderPenHov = null;
            this.ucButton_SetPosition.ButtonBorderWidth = 1;
            this.ucButton_SetPosition.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Rect;
            this.ucButton_SetPosition.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucButton_SetPosition.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ucButton_SetPosition.DisIcon = null;
            this.ucButton_SetPosition.DisImage = null;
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
            this.ucButton_SetPosition.IconToTextPadding = 17;
            this.ucButton_SetPosition.IsAutoCreatButtonBorderPenNor = false;
            this.ucButton_SetPosition.IsDrawText = false;
            this.ucButton_SetPosition.IsIconLeftToRight = false;
            this.ucButton_SetPosition.IsShowText = true;
            this.ucButton_SetPosition.Location = new System.Drawing.Point(128, 110);
            this.ucButton_SetPosition.Name = "ucButton_SetPosition";
            this.ucButton_SetPosition.NormalImage = null;
            this.ucButton_SetPosition.PressColor = System.Drawing.Color.White;
            this.ucButton_SetPosition.PressedIcon = global::EVLAVAN.HR.Main.Properties.Resources.pic_putong_xiala;
            this.ucButton_SetPosition.PressedImage = null;
            this.ucButton_SetPosition.PressedTextColor = System.Drawing.Color.FromArgb(102, 156, 255);
            this.ucButton_SetPosition.Radius = 4;
            this.ucButton_SetPosition.ShowButtonBorder = true;
            this.ucButton_SetPosition.Size = new System.Drawing.Size(200, 26);
            this.ucButton_SetPosition.TabIndex = 110;
            this.ucButton_SetPosition.Text = "请选择职位";
            this.ucButton_SetPosition.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ucButton_SetPosition.TextInnerPadding = new System.Windows.Forms.Padding(0, 3, 20, 3);
            this.ucButton_SetPosition.TextPadding = 0;
            this.ucButton_SetPosition.Click += new System.EventHandler(this.ucButton_SetPosition_Click);
            // 
            // ucButton_SetStatus
            // 
            this.ucButton_SetStatus.AdaptImage = true;
            this.ucButton_SetStatus.BaseColor = System.Drawing.Color.Empty;
            this.ucButton_SetStatus.BaseColorDis = System.Drawing.Color.Empty;
            this.ucButton_SetStatus.ButtonBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.ucButton_SetStatus.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.ucButton_SetStatus.ButtonBorderPenHov = null;
            this.ucButton_SetStatus.ButtonBorderWidth = 1;
            this.ucButton_SetStatus.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Rect;
            this.ucButton_SetStatus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucButton_SetStatus.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ucButton_SetStatus.DisIcon = null;
            this.ucButton_SetStatus.DisImage = null;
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
            this.ucButton_SetStatus.IconToTextPadding = 17;
            this.ucButton_SetStatus.IsAutoCreatButtonBorderPenNor = false;
            this.ucButton_SetStatus.IsDrawText = false;
            this.ucButton_SetStatus.IsIconLeftToRight = false;
            this.ucButton_SetStatus.IsShowText = true;
            this.ucButton_SetStatus.Location = new System.Drawing.Point(338, 110);
            this.ucButton_SetStatus.Name = "ucButton_SetStatus";
            this.ucButton_SetStatus.NormalImage = null;
            this.ucButton_SetStatus.PressColor = System.Drawing.Color.White;
            this.ucButton_SetStatus.PressedIcon = global::EVLAVAN.HR.Main.Properties.Resources.pic_putong_xiala;
            this.ucButton_SetStatus.PressedImage = null;
            this.ucButton_SetStatus.PressedTextColor = System.Drawing.Color.FromArgb(102, 156, 255);
            this.ucButton_SetStatus.Radius = 4;
            this.ucButton_SetStatus.ShowButtonBorder = true;
            this.ucButton_SetStatus.Size = new System.Drawing.Size(200, 26);
            this.ucButton_SetStatus.TabIndex = 109;
            this.ucButton_SetStatus.Text = "请选择职位状态";
            this.ucButton_SetStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ucButton_SetStatus.TextPadding = 0;
            this.ucButton_SetStatus.Click += new System.EventHandler(this.ucButton_SetStatus_Click);
            // 
            // lb_Status
            // 
            this.lb_Status.AutoSize = false;
            this.lb_Status.DUIControls.Add(this.pic_help);
            this.lb_Status.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_Status.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.lb_Status.Location = new System.Drawing.Point(41, 113);
            this.lb_Status.Name = "lb_Status";
            this.lb_Status.Size = new System.Drawing.Size(70, 18);
            this.lb_Status.TabIndex = 108;
            this.lb_Status.Text = "选择状态";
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
            this.pic_help.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_help.Images = null;
            this.pic_help.Location = new System.Drawing.Point(56, 0);
            this.pic_help.Name = "pic_help";
            this.pic_help.Size = new System.Drawing.Size(14, 18);
            this.pic_help.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.pic_help.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.pic_help_MouseEnter);
            this.pic_help.MouseLeave += new System.EventHandler(this.pic_help_MouseLeave);
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel2.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.dSkinLabel2.Location = new System.Drawing.Point(41, 21);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(54, 18);
            this.dSkinLabel2.TabIndex = 107;
            this.dSkinLabel2.Text = "简历文件夹";
            // 
            // dSkinPictureBox4
            // 
            this.dSkinPictureBox4.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_admin;
            this.dSkinPictureBox4.Image = null;
            this.dSkinPictureBox4.Images = null;
            this.dSkinPictureBox4.Location = new System.Drawing.Point(20, 114);
            this.dSkinPictureBox4.Name = "dSkinPictureBox4";
            this.dSkinPictureBox4.Size = new System.Drawing.Size(16, 16);
            this.dSkinPictureBox4.TabIndex = 106;
            this.dSkinPictureBox4.Text = "dSkinPictureBox4";
            // 
            // dSkinPictureBox3
            // 
            this.dSkinPictureBox3.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_upload;
            this.dSkinPictureBox3.Image = null;
            this.dSkinPictureBox3.Images = null;
            this.dSkinPictureBox3.Location = new System.Drawing.Point(20, 21);
            this.dSkinPictureBox3.Name = "dSkinPictureBox3";
            this.dSkinPictureBox3.Size = new System.Drawing.Size(16, 16);
            this.dSkinPictureBox3.TabIndex = 105;
            this.dSkinPictureBox3.Text = "dSkinPictureBox3";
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
            // pnl_guide
            // 
            this.pnl_guide.BackColor = System.Drawing.Color.Transparent;
            this.pnl_guide.Controls.Add(this.ucGuideTask_my);
            this.pnl_guide.Location = new System.Drawing.Point(0, 40);
            this.pnl_guide.Name = "pnl_guide";
            this.pnl_guide.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_guide.RightBottom")));
            this.pnl_guide.Size = new System.Drawing.Size(560, 50);
            this.pnl_guide.TabIndex = 1;
            this.pnl_guide.Text = "dSkinPanel1";
            // 
            // ucGuideTask_my
            // 
            this.ucGuideTask_my.BackColor = System.Drawing.Color.Transparent;
            this.ucGuideTask_my.BitmapCache = false;
            this.ucGuideTask_my.Location = new System.Drawing.Point(21, 15);
            this.ucGuideTask_my.Name = "ucGuideTask_my";
            this.ucGuideTask_my.RightBottom = ((System.Drawing.Image)(resources.GetObject("ucGuideTask_my.RightBottom")));
            this.ucGuideTask_my.Size = new System.Drawing.Size(517, 32);
            this.ucGuideTask_my.TabIndex = 0;
            this.ucGuideTask_my.TaskType = EVLAVAN.HR.Common.Enums.EnumTaskType.RecruitNotice;
            this.ucGuideTask_my.CreateTask += new EVLAVAN.HR.Main.usContrl.Robot.ucGuideTask.CreateTaskHandler(this.ucGuideTask_my_CreateTask);
            this.ucGuideTask_my.CloseClick += new EVLAVAN.HR.Main.usContrl.Robot.ucGuideTask.CloseHandler(this.ucGuideTask_my_CloseClick);
            // 
            // FrmEmailSaveAs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 338);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("CloseBox.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("CloseBox.NormalImage")));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.pnl_guide);
            this.Controls.Add(this.pnl_main);
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("MaxBox.HoverImage")));
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("MaxBox.NormalImage")));
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(37, 39);
            this.Name = "FrmEmailSaveAs";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("NormalBox.HoverImage")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("NormalBox.NormalImage")));
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(37, 39);
            this.Text = "简历收藏至简历库";
            this.Load += new System.EventHandler(this.FrmEmailSaveAs_Load);
            this.pnl_main.ResumeLayout(false);
            this.dSkinPanel2.ResumeLayout(false);
            this.dSkinPanel2.PerformLayout();
            this.pnl_main_Top.ResumeLayout(false);
            this.pnl_main_Top.PerformLayout();
            this.ddl_Source.ResumeLayout();
            this.cb_Path.InnerListBox.EndInit();
            this.cb_Path.ResumeLayout();
            this.pnl_guide.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private DSkin.Controls.DSkinPanel pnl_main;
        private DSkin.Controls.DSkinPanel pnl_main_Top;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl1;
        private DSkin.Controls.DSkinLabel dSkinLabel3;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox1;
        private DSkin.Controls.DSkinBaseControl baseCtrl_Select;
        private EVLAVAN.HR.Controls.SmButton ucButton_SetPosition;
        private EVLAVAN.HR.Controls.SmButton ucButton_SetStatus;
        private DSkin.Controls.DSkinLabel lb_Status;
        private DSkin.Controls.DSkinLabel dSkinLabel2;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox4;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox3;
        private usContrl.ucConditionFolderDropUp cb_Path;
        private DSkin.Controls.DSkinPanel dSkinPanel2;
        private EVLAVAN.HR.Controls.SmButton btn_Save;
        private EVLAVAN.HR.Controls.SmButton btn_Cancel;
        private EVLAVAN.HR.Main.usContrl.Common.ucSetContextMenuStrip ucContextMenuStrip_My;
        private DSkin.DirectUI.DuiPictureBox pic_help;
        private EVLAVAN.HR.Main.usContrl.ucBasePromptTwo ucBasePromptTwo_my;
        private DSkin.Controls.DSkinLabel lb_Msg;
        private EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList ddl_Source;
        private DSkin.Controls.DSkinPanel pnl_guide;
        private usContrl.Robot.ucGuideTask ucGuideTask_my;
    }
}
