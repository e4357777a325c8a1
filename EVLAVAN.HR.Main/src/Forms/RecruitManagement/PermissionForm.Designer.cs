namespace EVLAVAN.HR.Main.Forms.RecruitManagement
{
    partial class PermissionForm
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PermissionForm));
            this.gv_permission = new DSkin.Controls.DSkinDataGridView();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.childName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.permissionId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chirdId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dui_msg = new DSkin.DirectUI.DuiLabel();
            ((System.ComponentModel.ISupportInitialize)(this.gv_permission)).BeginInit();
            this.SuspendLayout();
            // 
            // gv_permission
            // 
            this.gv_permission.AllowUserToAddRows = false;
            this.gv_permission.AllowUserToResizeColumns = false;
            this.gv_permission.AllowUserToResizeRows = false;
            this.gv_permission.AlternatingCellBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            this.gv_permission.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gv_permission.BackgroundColor = System.Drawing.Color.White;
            this.gv_permission.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gv_permission.ColumnFont = null;
            this.gv_permission.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gv_permission.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gv_permission.ColumnHeadersHeight = 28;
            this.gv_permission.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gv_permission.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.name,
            this.childName,
            this.Column1,
            this.permissionId,
            this.chirdId});
            this.gv_permission.ColumnSelectBackColor = System.Drawing.Color.White;
            this.gv_permission.ColumnSelectForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(188)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gv_permission.DefaultCellStyle = dataGridViewCellStyle3;
            this.gv_permission.EnableHeadersVisualStyles = false;
            this.gv_permission.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.gv_permission.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.gv_permission.HeadFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.gv_permission.HeadForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.gv_permission.HeadSelectBackColor = System.Drawing.Color.Empty;
            this.gv_permission.HeadSelectForeColor = System.Drawing.Color.Empty;
            this.gv_permission.LineNumber = false;
            this.gv_permission.Location = new System.Drawing.Point(-1, 41);
            this.gv_permission.MouseCellBackColor = System.Drawing.Color.White;
            this.gv_permission.Name = "gv_permission";
            this.gv_permission.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gv_permission.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gv_permission.RowHeadersVisible = false;
            this.gv_permission.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.gv_permission.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.gv_permission.RowTemplate.Height = 26;
            this.gv_permission.ShowCellErrors = false;
            this.gv_permission.Size = new System.Drawing.Size(667, 446);
            this.gv_permission.SkinGridColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.gv_permission.TabIndex = 75;
            this.gv_permission.TitleBack = null;
            this.gv_permission.TitleBackColorBegin = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.gv_permission.TitleBackColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.gv_permission.TitleBackRectangle = new System.Drawing.Rectangle(10, 10, 10, 26);
            this.gv_permission.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gv_permission_CellContentClick);
            this.gv_permission.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gv_permission_CellMouseEnter);
            this.gv_permission.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.gv_permission_CellMouseLeave);
            this.gv_permission.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.gv_permission_CellPainting);
            this.gv_permission.Paint += new System.Windows.Forms.PaintEventHandler(this.gv_permission_Paint);
            // 
            // id
            // 
            this.id.DataPropertyName = "id";
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.Visible = false;
            // 
            // name
            // 
            this.name.DataPropertyName = "name";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.name.DefaultCellStyle = dataGridViewCellStyle6;
            this.name.HeaderText = "权限类别";
            this.name.Name = "name";
            this.name.ReadOnly = true;
            this.name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.name.Width = 65;
            // 
            // childName
            // 
            this.childName.DataPropertyName = "childName";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.childName.DefaultCellStyle = dataGridViewCellStyle7;
            this.childName.HeaderText = "";
            this.childName.Name = "childName";
            this.childName.ReadOnly = true;
            this.childName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "permissionName";
            this.Column1.HeaderText = "permissionName";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column1.Visible = false;
            // 
            // permissionId
            // 
            this.permissionId.DataPropertyName = "permissionId";
            this.permissionId.HeaderText = "permissionId";
            this.permissionId.Name = "permissionId";
            this.permissionId.ReadOnly = true;
            this.permissionId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.permissionId.Visible = false;
            // 
            // chirdId
            // 
            this.chirdId.DataPropertyName = "chirdId";
            this.chirdId.HeaderText = "chirdId";
            this.chirdId.Name = "chirdId";
            this.chirdId.ReadOnly = true;
            this.chirdId.Visible = false;
            // 
            // dui_msg
            // 
            this.dui_msg.AutoSize = true;
            this.dui_msg.DesignModeCanResize = false;
            this.dui_msg.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dui_msg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(153)))), ((int)(((byte)(170)))));
            this.dui_msg.Location = new System.Drawing.Point(265, 22);
            this.dui_msg.Name = "dui_msg";
            this.dui_msg.Size = new System.Drawing.Size(172, 18);
            this.dui_msg.Text = "勾选即可设置，修改自动保存";
            this.dui_msg.Virtualization = true;
            // 
            // PermissionForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CaptionOffset = new System.Drawing.Point(68, -3);
            this.ClientSize = new System.Drawing.Size(666, 490);
            this.CloseBox.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_close1_sel;
            this.CloseBox.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_close1_nor;
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.gv_permission);
            this.DUIControls.Add(this.dui_msg);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("$this.MaxBox.HoverImage")));
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("$this.MaxBox.NormalImage")));
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(37, 39);
            this.Name = "PermissionForm";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("$this.NormalBox.HoverImage")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("$this.NormalBox.NormalImage")));
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(37, 39);
            this.ShowInTaskbar = false;
            this.Text = "权限设置";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PermissionForm_FormClosing);
            this.Load += new System.EventHandler(this.PermissionForm_Load);
            this.SizeChanged += new System.EventHandler(this.PermissionForm_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.gv_permission)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DSkin.Controls.DSkinDataGridView gv_permission;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn name;
        private System.Windows.Forms.DataGridViewTextBoxColumn childName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn permissionId;
        private System.Windows.Forms.DataGridViewTextBoxColumn chirdId;
        private DSkin.DirectUI.DuiLabel dui_msg;
    }
}
