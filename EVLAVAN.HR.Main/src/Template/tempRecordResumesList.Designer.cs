namespace EVLAVAN.HR.Main.Template
{
    partial class tempRecordResumesList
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.duiLabel_Position = new DSkin.DirectUI.DuiLabel();
            this.duiLabel_FullName = new DSkin.DirectUI.DuiLabel();
            this.pic_PartingLine1 = new DSkin.DirectUI.DuiPictureBox();
            this.duiLabel_Sex = new DSkin.DirectUI.DuiLabel();
            this.pic_PartingLine2 = new DSkin.DirectUI.DuiPictureBox();
            this.duiLabel_Experience = new DSkin.DirectUI.DuiLabel();
            this.pic_PartingLine3 = new DSkin.DirectUI.DuiPictureBox();
            this.duiLabel_Education = new DSkin.DirectUI.DuiLabel();
            this.pic_PartingLine4 = new DSkin.DirectUI.DuiPictureBox();
            this.duiLabel_City = new DSkin.DirectUI.DuiLabel();
            this.duiLabel_UpdateTime = new DSkin.DirectUI.DuiLabel();
            this.pic_Line = new DSkin.DirectUI.DuiPictureBox();
            this.duiLabel_ID = new DSkin.DirectUI.DuiLabel();
            this.cb_Check = new DSkin.DirectUI.DuiCheckBox();
            this.duiLabel_UpdateUser = new DSkin.DirectUI.DuiLabel();
            this.duiLabel_Year = new DSkin.DirectUI.DuiLabel();
            this.pic_PartingLine5 = new DSkin.DirectUI.DuiPictureBox();
            this.duiSelected = new DSkin.DirectUI.DuiBaseControl();
            this.pic_tag = new DSkin.DirectUI.DuiPictureBox();
            this.duilb_tags = new DSkin.DirectUI.DuiLabel();
            this.duiLabel_FileName = new DSkin.DirectUI.DuiLabel();
            this.dui_pb_phone = new DSkin.DirectUI.DuiPictureBox();
            this.SuspendLayout();
            // 
            // duiLabel_Position
            // 
            this.duiLabel_Position.AutoEllipsis = true;
            this.duiLabel_Position.Borders.AllWidth = 0;
            this.duiLabel_Position.Borders.BottomWidth = 0;
            this.duiLabel_Position.Borders.LeftWidth = 0;
            this.duiLabel_Position.Borders.RightWidth = 0;
            this.duiLabel_Position.Borders.TopWidth = 0;
            this.duiLabel_Position.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel_Position.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.duiLabel_Position.IsMoveParentPaint = false;
            this.duiLabel_Position.Location = new System.Drawing.Point(45, 45);
            this.duiLabel_Position.Name = "duiLabel_Position";
            this.duiLabel_Position.Size = new System.Drawing.Size(110, 18);
            this.duiLabel_Position.Text = "";
            this.duiLabel_Position.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.duiLabel_Position.ToolTip = "";
            this.duiLabel_Position.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.duiLabel_Position_MouseEnter);
            this.duiLabel_Position.MouseLeave += new System.EventHandler(this.duiLabel_Position_MouseLeave);
            // 
            // duiLabel_FullName
            // 
            this.duiLabel_FullName.AutoSize = true;
            this.duiLabel_FullName.Borders.AllWidth = 0;
            this.duiLabel_FullName.Borders.BottomWidth = 0;
            this.duiLabel_FullName.Borders.LeftWidth = 0;
            this.duiLabel_FullName.Borders.RightWidth = 0;
            this.duiLabel_FullName.Borders.TopWidth = 0;
            this.duiLabel_FullName.DesignModeCanResize = false;
            this.duiLabel_FullName.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel_FullName.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.duiLabel_FullName.IsMoveParentPaint = false;
            this.duiLabel_FullName.Location = new System.Drawing.Point(45, 21);
            this.duiLabel_FullName.Name = "duiLabel_FullName";
            this.duiLabel_FullName.ShowBorder = false;
            this.duiLabel_FullName.Size = new System.Drawing.Size(29, 18);
            this.duiLabel_FullName.Text = "";
            this.duiLabel_FullName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.duiLabel_FullName.ToolTip = "";
            // 
            // pic_PartingLine1
            // 
            this.pic_PartingLine1.AutoSize = false;
            this.pic_PartingLine1.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.dividing_line_2x;
            this.pic_PartingLine1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pic_PartingLine1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_PartingLine1.Images = null;
            this.pic_PartingLine1.Location = new System.Drawing.Point(55, 22);
            this.pic_PartingLine1.Name = "pic_PartingLine1";
            this.pic_PartingLine1.Size = new System.Drawing.Size(1, 15);
            this.pic_PartingLine1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_PartingLine1.Virtualization = true;
            // 
            // duiLabel_Sex
            // 
            this.duiLabel_Sex.AutoSize = true;
            this.duiLabel_Sex.Borders.AllWidth = 0;
            this.duiLabel_Sex.Borders.BottomWidth = 0;
            this.duiLabel_Sex.Borders.LeftWidth = 0;
            this.duiLabel_Sex.Borders.RightWidth = 0;
            this.duiLabel_Sex.Borders.TopWidth = 0;
            this.duiLabel_Sex.DesignModeCanResize = false;
            this.duiLabel_Sex.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel_Sex.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.duiLabel_Sex.IsMoveParentPaint = false;
            this.duiLabel_Sex.Location = new System.Drawing.Point(64, 21);
            this.duiLabel_Sex.Name = "duiLabel_Sex";
            this.duiLabel_Sex.Size = new System.Drawing.Size(29, 18);
            this.duiLabel_Sex.Text = "";
            this.duiLabel_Sex.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.duiLabel_Sex.ToolTip = "";
            // 
            // pic_PartingLine2
            // 
            this.pic_PartingLine2.AutoSize = false;
            this.pic_PartingLine2.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.dividing_line_2x;
            this.pic_PartingLine2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pic_PartingLine2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_PartingLine2.Images = null;
            this.pic_PartingLine2.Location = new System.Drawing.Point(90, 22);
            this.pic_PartingLine2.Name = "pic_PartingLine2";
            this.pic_PartingLine2.Size = new System.Drawing.Size(1, 15);
            this.pic_PartingLine2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_PartingLine2.Virtualization = true;
            // 
            // duiLabel_Experience
            // 
            this.duiLabel_Experience.AutoSize = true;
            this.duiLabel_Experience.Borders.AllWidth = 0;
            this.duiLabel_Experience.Borders.BottomWidth = 0;
            this.duiLabel_Experience.Borders.LeftWidth = 0;
            this.duiLabel_Experience.Borders.RightWidth = 0;
            this.duiLabel_Experience.Borders.TopWidth = 0;
            this.duiLabel_Experience.DesignModeCanResize = false;
            this.duiLabel_Experience.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel_Experience.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.duiLabel_Experience.IsMoveParentPaint = false;
            this.duiLabel_Experience.Location = new System.Drawing.Point(134, 21);
            this.duiLabel_Experience.Name = "duiLabel_Experience";
            this.duiLabel_Experience.Size = new System.Drawing.Size(29, 18);
            this.duiLabel_Experience.Text = "";
            this.duiLabel_Experience.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.duiLabel_Experience.ToolTip = "";
            // 
            // pic_PartingLine3
            // 
            this.pic_PartingLine3.AutoSize = false;
            this.pic_PartingLine3.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.dividing_line_2x;
            this.pic_PartingLine3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pic_PartingLine3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_PartingLine3.Images = null;
            this.pic_PartingLine3.Location = new System.Drawing.Point(126, 22);
            this.pic_PartingLine3.Name = "pic_PartingLine3";
            this.pic_PartingLine3.Size = new System.Drawing.Size(1, 15);
            this.pic_PartingLine3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_PartingLine3.Virtualization = true;
            // 
            // duiLabel_Education
            // 
            this.duiLabel_Education.AutoSize = true;
            this.duiLabel_Education.Borders.AllWidth = 0;
            this.duiLabel_Education.Borders.BottomWidth = 0;
            this.duiLabel_Education.Borders.LeftWidth = 0;
            this.duiLabel_Education.Borders.RightWidth = 0;
            this.duiLabel_Education.Borders.TopWidth = 0;
            this.duiLabel_Education.DesignModeCanResize = false;
            this.duiLabel_Education.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel_Education.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.duiLabel_Education.IsMoveParentPaint = false;
            this.duiLabel_Education.Location = new System.Drawing.Point(184, 21);
            this.duiLabel_Education.Name = "duiLabel_Education";
            this.duiLabel_Education.Size = new System.Drawing.Size(29, 18);
            this.duiLabel_Education.Text = "";
            this.duiLabel_Education.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.duiLabel_Education.ToolTip = "";
            // 
            // pic_PartingLine4
            // 
            this.pic_PartingLine4.AutoSize = false;
            this.pic_PartingLine4.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.dividing_line_2x;
            this.pic_PartingLine4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pic_PartingLine4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_PartingLine4.Images = null;
            this.pic_PartingLine4.Location = new System.Drawing.Point(175, 22);
            this.pic_PartingLine4.Name = "pic_PartingLine4";
            this.pic_PartingLine4.Size = new System.Drawing.Size(1, 15);
            this.pic_PartingLine4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            // 
            // duiLabel_City
            // 
            this.duiLabel_City.AutoSize = true;
            this.duiLabel_City.Borders.AllWidth = 0;
            this.duiLabel_City.Borders.BottomWidth = 0;
            this.duiLabel_City.Borders.LeftWidth = 0;
            this.duiLabel_City.Borders.RightWidth = 0;
            this.duiLabel_City.Borders.TopWidth = 0;
            this.duiLabel_City.DesignModeCanResize = false;
            this.duiLabel_City.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel_City.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.duiLabel_City.IsMoveParentPaint = false;
            this.duiLabel_City.Location = new System.Drawing.Point(224, 21);
            this.duiLabel_City.Name = "duiLabel_City";
            this.duiLabel_City.Size = new System.Drawing.Size(29, 18);
            this.duiLabel_City.Text = "";
            this.duiLabel_City.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.duiLabel_City.ToolTip = "";
            this.duiLabel_City.SizeChanged += new System.EventHandler(this.duiLabel_City_SizeChanged);
            this.duiLabel_City.AutoSizeChanged += new System.EventHandler(this.duiLabel_City_AutoSizeChanged);
            // 
            // duiLabel_UpdateTime
            // 
            this.duiLabel_UpdateTime.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.duiLabel_UpdateTime.Borders.AllWidth = 0;
            this.duiLabel_UpdateTime.Borders.BottomWidth = 0;
            this.duiLabel_UpdateTime.Borders.LeftWidth = 0;
            this.duiLabel_UpdateTime.Borders.RightWidth = 0;
            this.duiLabel_UpdateTime.Borders.TopWidth = 0;
            this.duiLabel_UpdateTime.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.duiLabel_UpdateTime.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.duiLabel_UpdateTime.IsMoveParentPaint = false;
            this.duiLabel_UpdateTime.Location = new System.Drawing.Point(273, 45);
            this.duiLabel_UpdateTime.Name = "duiLabel_UpdateTime";
            this.duiLabel_UpdateTime.Size = new System.Drawing.Size(87, 14);
            this.duiLabel_UpdateTime.Text = "";
            this.duiLabel_UpdateTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.duiLabel_UpdateTime.Virtualization = true;
            // 
            // pic_Line
            // 
            this.pic_Line.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pic_Line.AutoSize = false;
            this.pic_Line.BackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.pic_Line.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_Line.Images = null;
            this.pic_Line.Location = new System.Drawing.Point(20, 104);
            this.pic_Line.Name = "pic_Line";
            this.pic_Line.Size = new System.Drawing.Size(440, 1);
            this.pic_Line.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_Line.Virtualization = true;
            // 
            // duiLabel_ID
            // 
            this.duiLabel_ID.AutoSize = true;
            this.duiLabel_ID.DesignModeCanResize = false;
            this.duiLabel_ID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiLabel_ID.ForeColor = System.Drawing.Color.Black;
            this.duiLabel_ID.Location = new System.Drawing.Point(19, 5);
            this.duiLabel_ID.Name = "duiLabel_ID";
            this.duiLabel_ID.Size = new System.Drawing.Size(17, 14);
            this.duiLabel_ID.Text = "Id";
            this.duiLabel_ID.Virtualization = true;
            this.duiLabel_ID.Visible = false;
            // 
            // cb_Check
            // 
            this.cb_Check.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cb_Check.Checked = false;
            this.cb_Check.CheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.btn_rb_sel_2x;
            this.cb_Check.CheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.btn_rb_sel_2x;
            this.cb_Check.CheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.btn_rb_sel_2x;
            this.cb_Check.CheckFlagColor = System.Drawing.Color.Transparent;
            this.cb_Check.CheckFlagColorDisabled = System.Drawing.Color.Transparent;
            this.cb_Check.CheckRectBackColorDisabled = System.Drawing.Color.Transparent;
            this.cb_Check.CheckRectBackColorHighLight = System.Drawing.Color.Transparent;
            this.cb_Check.CheckRectBackColorNormal = System.Drawing.Color.Transparent;
            this.cb_Check.CheckRectBackColorPressed = System.Drawing.Color.Transparent;
            this.cb_Check.CheckRectColor = System.Drawing.Color.Transparent;
            this.cb_Check.CheckRectColorDisabled = System.Drawing.Color.Transparent;
            this.cb_Check.CheckRectWidth = 16;
            this.cb_Check.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.cb_Check.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_Check.DesignModeCanResize = false;
            this.cb_Check.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_Check.ForeColor = System.Drawing.Color.Black;
            this.cb_Check.InnerPaddingWidth = 0;
            this.cb_Check.InnerRectInflate = 3;
            this.cb_Check.Location = new System.Drawing.Point(19, 21);
            this.cb_Check.MouseEventBubble = false;
            this.cb_Check.Name = "cb_Check";
            this.cb_Check.Size = new System.Drawing.Size(16, 16);
            this.cb_Check.SpaceBetweenCheckMarkAndText = 0;
            this.cb_Check.TabIndex = 3;
            this.cb_Check.TextColorDisabled = System.Drawing.Color.Gray;
            this.cb_Check.UncheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.btn_rb_nor_2x;
            this.cb_Check.UncheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.btn_rb_nor_2x;
            this.cb_Check.UncheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.btn_rb_nor_2x;
            this.cb_Check.CheckStateChanged += new System.EventHandler(this.cb_Check_CheckStateChanged);
            this.cb_Check.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.cb_Check_MouseClick);
            // 
            // duiLabel_UpdateUser
            // 
            this.duiLabel_UpdateUser.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.duiLabel_UpdateUser.Borders.AllWidth = 0;
            this.duiLabel_UpdateUser.Borders.BottomWidth = 0;
            this.duiLabel_UpdateUser.Borders.LeftWidth = 0;
            this.duiLabel_UpdateUser.Borders.RightWidth = 0;
            this.duiLabel_UpdateUser.Borders.TopWidth = 0;
            this.duiLabel_UpdateUser.DesignModeCanResize = false;
            this.duiLabel_UpdateUser.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.duiLabel_UpdateUser.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.duiLabel_UpdateUser.IsMoveParentPaint = false;
            this.duiLabel_UpdateUser.Location = new System.Drawing.Point(154, 45);
            this.duiLabel_UpdateUser.Name = "duiLabel_UpdateUser";
            this.duiLabel_UpdateUser.Size = new System.Drawing.Size(120, 14);
            this.duiLabel_UpdateUser.Text = "";
            this.duiLabel_UpdateUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.duiLabel_UpdateUser.Virtualization = true;
            // 
            // duiLabel_Year
            // 
            this.duiLabel_Year.AutoSize = true;
            this.duiLabel_Year.Borders.AllWidth = 0;
            this.duiLabel_Year.Borders.BottomWidth = 0;
            this.duiLabel_Year.Borders.LeftWidth = 0;
            this.duiLabel_Year.Borders.RightWidth = 0;
            this.duiLabel_Year.Borders.TopWidth = 0;
            this.duiLabel_Year.DesignModeCanResize = false;
            this.duiLabel_Year.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel_Year.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.duiLabel_Year.IsMoveParentPaint = false;
            this.duiLabel_Year.Location = new System.Drawing.Point(95, 21);
            this.duiLabel_Year.Name = "duiLabel_Year";
            this.duiLabel_Year.Size = new System.Drawing.Size(29, 18);
            this.duiLabel_Year.Text = "";
            this.duiLabel_Year.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.duiLabel_Year.ToolTip = "";
            // 
            // pic_PartingLine5
            // 
            this.pic_PartingLine5.AutoSize = false;
            this.pic_PartingLine5.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.dividing_line_2x;
            this.pic_PartingLine5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pic_PartingLine5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_PartingLine5.Images = null;
            this.pic_PartingLine5.Location = new System.Drawing.Point(220, 22);
            this.pic_PartingLine5.Name = "pic_PartingLine5";
            this.pic_PartingLine5.Size = new System.Drawing.Size(1, 15);
            this.pic_PartingLine5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_PartingLine5.Virtualization = true;
            // 
            // duiSelected
            // 
            this.duiSelected.AutoSize = false;
            this.duiSelected.BackColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.duiSelected.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiSelected.Location = new System.Drawing.Point(0, 0);
            this.duiSelected.Name = "duiSelected";
            this.duiSelected.Size = new System.Drawing.Size(4, 78);
            this.duiSelected.Visible = false;
            // 
            // pic_tag
            // 
            this.pic_tag.AutoSize = false;
            this.pic_tag.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_affixedlabel_s;
            this.pic_tag.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_tag.Images = null;
            this.pic_tag.Location = new System.Drawing.Point(45, 56);
            this.pic_tag.Name = "pic_tag";
            this.pic_tag.Size = new System.Drawing.Size(12, 12);
            this.pic_tag.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.pic_tag.Visible = false;
            // 
            // duilb_tags
            // 
            this.duilb_tags.AutoSize = true;
            this.duilb_tags.DesignModeCanResize = false;
            this.duilb_tags.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duilb_tags.ForeColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.duilb_tags.Location = new System.Drawing.Point(56, 53);
            this.duilb_tags.Name = "duilb_tags";
            this.duilb_tags.Size = new System.Drawing.Size(29, 18);
            this.duilb_tags.Text = "";
            this.duilb_tags.Visible = false;
            // 
            // duiLabel_FileName
            // 
            this.duiLabel_FileName.AutoEllipsis = true;
            this.duiLabel_FileName.Borders.AllWidth = 0;
            this.duiLabel_FileName.Borders.BottomWidth = 0;
            this.duiLabel_FileName.Borders.LeftWidth = 0;
            this.duiLabel_FileName.Borders.RightWidth = 0;
            this.duiLabel_FileName.Borders.TopWidth = 0;
            this.duiLabel_FileName.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel_FileName.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.duiLabel_FileName.IsMoveParentPaint = false;
            this.duiLabel_FileName.Location = new System.Drawing.Point(45, 21);
            this.duiLabel_FileName.Name = "duiLabel_FileName";
            this.duiLabel_FileName.ShowBorder = false;
            this.duiLabel_FileName.Size = new System.Drawing.Size(300, 18);
            this.duiLabel_FileName.Text = "";
            this.duiLabel_FileName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.duiLabel_FileName.ToolTip = "";
            // 
            // dui_pb_phone
            // 
            this.dui_pb_phone.AutoSize = false;
            this.dui_pb_phone.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_phone1;
            this.dui_pb_phone.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dui_pb_phone.Images = null;
            this.dui_pb_phone.Location = new System.Drawing.Point(45, 21);
            this.dui_pb_phone.Name = "dui_pb_phone";
            this.dui_pb_phone.Size = new System.Drawing.Size(14, 14);
            this.dui_pb_phone.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            // 
            // tempRecordResumesList
            // 
            this.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundRender.BorderColor = System.Drawing.Color.FromArgb(228, 228, 228);
            this.Borders.AllWidth = 0;
            this.Borders.BottomColor = System.Drawing.Color.FromArgb(228, 228, 228);
            this.Borders.BottomWidth = 0;
            this.Borders.LeftWidth = 0;
            this.Borders.RightWidth = 0;
            this.Borders.TopWidth = 0;
            this.Controls.Add(this.duiLabel_Position);
            this.Controls.Add(this.duiLabel_UpdateTime);
            this.Controls.Add(this.duiLabel_FullName);
            this.Controls.Add(this.pic_PartingLine1);
            this.Controls.Add(this.duiLabel_Sex);
            this.Controls.Add(this.pic_PartingLine2);
            this.Controls.Add(this.duiLabel_Experience);
            this.Controls.Add(this.pic_PartingLine3);
            this.Controls.Add(this.duiLabel_Education);
            this.Controls.Add(this.pic_PartingLine4);
            this.Controls.Add(this.duiLabel_City);
            this.Controls.Add(this.pic_Line);
            this.Controls.Add(this.duiLabel_ID);
            this.Controls.Add(this.cb_Check);
            this.Controls.Add(this.duiLabel_UpdateUser);
            this.Controls.Add(this.duiLabel_Year);
            this.Controls.Add(this.pic_PartingLine5);
            this.Controls.Add(this.duiSelected);
            this.Controls.Add(this.pic_tag);
            this.Controls.Add(this.duilb_tags);
            this.Controls.Add(this.duiLabel_FileName);
            this.Controls.Add(this.dui_pb_phone);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.Size = new System.Drawing.Size(360, 78);
            this.Text = "";
            this.IsSelectedChanged += new System.EventHandler(this.tempResumesList_IsSelectedChanged);
            this.MouseMove += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.tempResumesList_MouseMove);
            this.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.tempResumesList_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.tempResumesList_MouseLeave);
            this.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.tempResumesList_MouseClick);
            this.SizeChanged += new System.EventHandler(this.tempResumesList_SizeChanged);
            this.ResumeLayout();
        }

        #endregion

        private DSkin.DirectUI.DuiLabel duiLabel_UpdateTime;
        private DSkin.DirectUI.DuiPictureBox pic_PartingLine1;
        private DSkin.DirectUI.DuiLabel duiLabel_Sex;
        private DSkin.DirectUI.DuiPictureBox pic_PartingLine2;
        private DSkin.DirectUI.DuiLabel duiLabel_Experience;
        private DSkin.DirectUI.DuiPictureBox pic_PartingLine3;
        private DSkin.DirectUI.DuiLabel duiLabel_Education;
        private DSkin.DirectUI.DuiPictureBox pic_PartingLine4;
        private DSkin.DirectUI.DuiLabel duiLabel_City;
        private DSkin.DirectUI.DuiPictureBox pic_Line;
        private DSkin.DirectUI.DuiLabel duiLabel_UpdateUser;
        private DSkin.DirectUI.DuiLabel duiLabel_Year;
        private DSkin.DirectUI.DuiPictureBox pic_PartingLine5;
        private DSkin.DirectUI.DuiBaseControl duiSelected;
        private DSkin.DirectUI.DuiPictureBox pic_tag;
        private DSkin.DirectUI.DuiLabel duilb_tags;
        private DSkin.DirectUI.DuiLabel duiLabel_FileName;
        private DSkin.DirectUI.DuiLabel duiLabel_Position;
        public DSkin.DirectUI.DuiPictureBox dui_pb_phone;
        public DSkin.DirectUI.DuiLabel duiLabel_FullName;
        public DSkin.DirectUI.DuiLabel duiLabel_ID;
        public DSkin.DirectUI.DuiCheckBox cb_Check;
    }
}
