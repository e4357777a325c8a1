namespace EVLAVAN.HR.Main.Template
{
    partial class tempEmailResumesList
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.duiLabel_Position = new DSkin.DirectUI.DuiLabel();
            this.duiLabel_FullName = new DSkin.DirectUI.DuiLabel();
            this.pic_PartingLine2 = new DSkin.DirectUI.DuiPictureBox();
            this.pic_Line = new DSkin.DirectUI.DuiPictureBox();
            this.duiLabel_ID = new DSkin.DirectUI.DuiLabel();
            this.duiLabel_UpdateUser = new DSkin.DirectUI.DuiLabel();
            this.pic_PartingLine6 = new DSkin.DirectUI.DuiPictureBox();
            this.rbtn_Check = new DSkin.DirectUI.DuiRadioButton();
            this.dui_btn_select = new DSkin.DirectUI.DuiLabel();
            this.lb_Company = new DSkin.DirectUI.DuiLabel();
            this.lb_New = new DSkin.DirectUI.DuiLabel();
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
            this.duiLabel_Position.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.duiLabel_Position.IsMoveParentPaint = false;
            this.duiLabel_Position.Location = new System.Drawing.Point(115, 21);
            this.duiLabel_Position.Name = "duiLabel_Position";
            this.duiLabel_Position.Size = new System.Drawing.Size(130, 18);
            this.duiLabel_Position.Text = "招聘岗位：光速上传器";
            this.duiLabel_Position.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.duiLabel_Position.ToolTip = "已代表向示例科技投简历";
            // 
            // duiLabel_FullName
            // 
            this.duiLabel_FullName.AutoEllipsis = true;
            this.duiLabel_FullName.Borders.AllWidth = 0;
            this.duiLabel_FullName.Borders.BottomWidth = 0;
            this.duiLabel_FullName.Borders.LeftWidth = 0;
            this.duiLabel_FullName.Borders.RightWidth = 0;
            this.duiLabel_FullName.Borders.TopWidth = 0;
            this.duiLabel_FullName.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel_FullName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.duiLabel_FullName.IsMoveParentPaint = false;
            this.duiLabel_FullName.Location = new System.Drawing.Point(42, 18);
            this.duiLabel_FullName.Name = "duiLabel_FullName";
            this.duiLabel_FullName.ShowBorder = false;
            this.duiLabel_FullName.Size = new System.Drawing.Size(58, 21);
            this.duiLabel_FullName.Text = "候选人名";
            this.duiLabel_FullName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pic_PartingLine2
            // 
            this.pic_PartingLine2.AutoSize = false;
            this.pic_PartingLine2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pic_PartingLine2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pic_PartingLine2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_PartingLine2.ForeColor = System.Drawing.Color.White;
            this.pic_PartingLine2.Images = null;
            this.pic_PartingLine2.Location = new System.Drawing.Point(101, 22);
            this.pic_PartingLine2.Name = "pic_PartingLine2";
            this.pic_PartingLine2.Size = new System.Drawing.Size(1, 15);
            this.pic_PartingLine2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_PartingLine2.Virtualization = true;
            // 
            // pic_Line
            // 
            this.pic_Line.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pic_Line.AutoSize = false;
            this.pic_Line.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.pic_Line.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_Line.Images = null;
            this.pic_Line.Location = new System.Drawing.Point(10, 78);
            this.pic_Line.Name = "pic_Line";
            this.pic_Line.Size = new System.Drawing.Size(420, 1);
            this.pic_Line.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_Line.Virtualization = true;
            // 
            // duiLabel_ID
            // 
            this.duiLabel_ID.AutoSize = true;
            this.duiLabel_ID.DesignModeCanResize = false;
            this.duiLabel_ID.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiLabel_ID.ForeColor = System.Drawing.Color.Black;
            this.duiLabel_ID.Location = new System.Drawing.Point(10, 10);
            this.duiLabel_ID.Name = "duiLabel_ID";
            this.duiLabel_ID.Size = new System.Drawing.Size(17, 14);
            this.duiLabel_ID.Text = "ID：";
            this.duiLabel_ID.Virtualization = true;
            this.duiLabel_ID.Visible = false;
            // 
            // duiLabel_UpdateUser
            // 
            this.duiLabel_UpdateUser.Borders.AllWidth = 0;
            this.duiLabel_UpdateUser.Borders.BottomWidth = 0;
            this.duiLabel_UpdateUser.Borders.LeftWidth = 0;
            this.duiLabel_UpdateUser.Borders.RightWidth = 0;
            this.duiLabel_UpdateUser.Borders.TopWidth = 0;
            this.duiLabel_UpdateUser.DesignModeCanMove = false;
            this.duiLabel_UpdateUser.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.duiLabel_UpdateUser.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.duiLabel_UpdateUser.IsMoveParentPaint = false;
            this.duiLabel_UpdateUser.Location = new System.Drawing.Point(210, 32);
            this.duiLabel_UpdateUser.Name = "duiLabel_UpdateUser";
            this.duiLabel_UpdateUser.Size = new System.Drawing.Size(151, 18);
            this.duiLabel_UpdateUser.Text = "更新人：李白";
            this.duiLabel_UpdateUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.duiLabel_UpdateUser.Virtualization = true;
            // 
            // pic_PartingLine6
            // 
            this.pic_PartingLine6.AutoSize = false;
            this.pic_PartingLine6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pic_PartingLine6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_PartingLine6.Images = null;
            this.pic_PartingLine6.Location = new System.Drawing.Point(370, 32);
            this.pic_PartingLine6.Name = "pic_PartingLine6";
            this.pic_PartingLine6.Size = new System.Drawing.Size(1, 16);
            this.pic_PartingLine6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            // 
            // rbtn_Check
            // 
            this.rbtn_Check.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rbtn_Check.Checked = false;
            this.rbtn_Check.CheckFlagColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.rbtn_Check.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.rbtn_Check.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.rbtn_Check.CheckRectBackColorHighLight = System.Drawing.Color.White;
            this.rbtn_Check.CheckRectBackColorNormal = System.Drawing.Color.White;
            this.rbtn_Check.CheckRectBackColorPressed = System.Drawing.Color.White;
            this.rbtn_Check.CheckRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.rbtn_Check.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.rbtn_Check.CheckRectWidth = 12;
            this.rbtn_Check.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.rbtn_Check.DesignModeCanResize = false;
            this.rbtn_Check.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rbtn_Check.InnerPaddingWidth = 2;
            this.rbtn_Check.InnerRectInflate = 3;
            this.rbtn_Check.Location = new System.Drawing.Point(20, 20);
            this.rbtn_Check.Name = "rbtn_Check";
            this.rbtn_Check.Size = new System.Drawing.Size(19, 16);
            this.rbtn_Check.SpaceBetweenCheckMarkAndText = 3;
            this.rbtn_Check.TextColorDisabled = System.Drawing.Color.Gray;
            // 
            // dui_btn_select
            // 
            this.dui_btn_select.AutoEllipsis = true;
            this.dui_btn_select.AutoSize = true;
            this.dui_btn_select.Borders.AllWidth = 0;
            this.dui_btn_select.Borders.BottomWidth = 0;
            this.dui_btn_select.Borders.LeftWidth = 0;
            this.dui_btn_select.Borders.RightWidth = 0;
            this.dui_btn_select.Borders.TopWidth = 0;
            this.dui_btn_select.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dui_btn_select.DesignModeCanResize = false;
            this.dui_btn_select.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dui_btn_select.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.dui_btn_select.IsMoveParentPaint = false;
            this.dui_btn_select.Location = new System.Drawing.Point(390, 32);
            this.dui_btn_select.Name = "dui_btn_select";
            this.dui_btn_select.Size = new System.Drawing.Size(29, 18);
            this.dui_btn_select.Text = "选择";
            this.dui_btn_select.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dui_btn_select.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.dui_btn_select_MouseClick);
            // 
            // lb_Company
            // 
            this.lb_Company.AutoEllipsis = true;
            this.lb_Company.Borders.AllWidth = 0;
            this.lb_Company.Borders.BottomWidth = 0;
            this.lb_Company.Borders.LeftWidth = 0;
            this.lb_Company.Borders.RightWidth = 0;
            this.lb_Company.Borders.TopWidth = 0;
            this.lb_Company.DesignModeCanMove = false;
            this.lb_Company.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lb_Company.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.lb_Company.IsMoveParentPaint = false;
            this.lb_Company.Location = new System.Drawing.Point(42, 49);
            this.lb_Company.Name = "lb_Company";
            this.lb_Company.Size = new System.Drawing.Size(205, 18);
            this.lb_Company.Text = "潜在的客户名称";
            this.lb_Company.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lb_Company.Virtualization = true;
            // 
            // lb_New
            // 
            this.lb_New.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(51)))));
            this.lb_New.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_New.ForeColor = System.Drawing.Color.White;
            this.lb_New.Location = new System.Drawing.Point(395, 0);
            this.lb_New.Name = "lb_New";
            this.lb_New.Size = new System.Drawing.Size(35, 16);
            this.lb_New.Text = "【new】";
            this.lb_New.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tempEmailResumesList
            // 
            this.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.Borders.AllWidth = 0;
            this.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.Borders.BottomWidth = 0;
            this.Borders.LeftWidth = 0;
            this.Borders.RightWidth = 0;
            this.Borders.TopWidth = 0;
            this.Controls.Add(this.duiLabel_Position);
            this.Controls.Add(this.duiLabel_FullName);
            this.Controls.Add(this.pic_PartingLine2);
            this.Controls.Add(this.pic_Line);
            this.Controls.Add(this.duiLabel_ID);
            this.Controls.Add(this.duiLabel_UpdateUser);
            this.Controls.Add(this.pic_PartingLine6);
            this.Controls.Add(this.rbtn_Check);
            this.Controls.Add(this.dui_btn_select);
            this.Controls.Add(this.lb_Company);
            this.Controls.Add(this.lb_New);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.Size = new System.Drawing.Size(440, 80);
            this.Text = "tempEmailResumesList";
            this.IsSelectedChanged += new System.EventHandler(this.tempResumesList_IsSelectedChanged);
            this.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.tempResumesList_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.tempResumesList_MouseLeave);
            this.ResumeLayout();

        }


        #endregion

        private DSkin.DirectUI.DuiPictureBox pic_PartingLine2;
        private DSkin.DirectUI.DuiPictureBox pic_Line;
        private DSkin.DirectUI.DuiLabel duiLabel_UpdateUser;
        private DSkin.DirectUI.DuiLabel duiLabel_Position;
        private DSkin.DirectUI.DuiPictureBox pic_PartingLine6;
        private DSkin.DirectUI.DuiLabel duiLabel_FullName;
        private DSkin.DirectUI.DuiLabel duiLabel_ID;
        private DSkin.DirectUI.DuiRadioButton rbtn_Check;
        private DSkin.DirectUI.DuiLabel dui_btn_select;
        private DSkin.DirectUI.DuiLabel lb_Company;
        private DSkin.DirectUI.DuiLabel lb_New;
    }
}
