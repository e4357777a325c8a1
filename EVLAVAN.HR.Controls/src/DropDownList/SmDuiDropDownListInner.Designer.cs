namespace EVLAVAN.HR.Controls.DropDownList
{
    partial class SmDuiDropDownListInner
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SmDuiDropDownListInner));
            this.dSkinPanel3 = new DSkin.Controls.DSkinPanel();
            this.base_empty = new DSkin.Controls.DSkinBaseControl();
            this.dui_empty = new DSkin.DirectUI.DuiBaseControl();
            this.pic_empty = new DSkin.DirectUI.DuiPictureBox();
            this.lb_empty = new DSkin.DirectUI.DuiLabel();
            this.list_data = new DSkin.Controls.DSkinListBox();
            this.pnl_add = new DSkin.Controls.DSkinPanel();
            this.btn_add = new EVLAVAN.HR.Controls.SmButton();
            this.pnl_search = new DSkin.Controls.DSkinPanel();
            this.txt_search = new EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon();
            this.dSkinPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.list_data)).BeginInit();
            this.pnl_add.SuspendLayout();
            this.pnl_search.SuspendLayout();
            this.SuspendLayout();
            // 
            // dSkinPanel3
            // 
            this.dSkinPanel3.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel3.Controls.Add(this.base_empty);
            this.dSkinPanel3.Controls.Add(this.list_data);
            this.dSkinPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinPanel3.Location = new System.Drawing.Point(1, 47);
            this.dSkinPanel3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dSkinPanel3.Name = "dSkinPanel3";
            this.dSkinPanel3.Size = new System.Drawing.Size(148, 118);
            this.dSkinPanel3.TabIndex = 5;
            this.dSkinPanel3.Text = "dSkinPanel3";
            // 
            // base_empty
            // 
            this.base_empty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.base_empty.DUIControls.Add(this.dui_empty);
            this.base_empty.Location = new System.Drawing.Point(0, 0);
            this.base_empty.Name = "base_empty";
            this.base_empty.Size = new System.Drawing.Size(148, 118);
            this.base_empty.TabIndex = 0;
            this.base_empty.Text = "dSkinBaseControl1";
            this.base_empty.SizeChanged += new System.EventHandler(this.base_empty_SizeChanged);
            // 
            // dui_empty
            // 
            this.dui_empty.AutoSize = false;
            this.dui_empty.Controls.Add(this.pic_empty);
            this.dui_empty.Controls.Add(this.lb_empty);
            this.dui_empty.DesignModeCanMove = false;
            this.dui_empty.DesignModeCanResize = false;
            this.dui_empty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dui_empty.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dui_empty.Location = new System.Drawing.Point(0, 0);
            this.dui_empty.Name = "dui_empty";
            this.dui_empty.Size = new System.Drawing.Size(148, 118);
            // 
            // pic_empty
            // 
            this.pic_empty.AutoSize = false;
            this.pic_empty.ControlBorderColor = System.Drawing.Color.Empty;
            this.pic_empty.ControlBorderHoverColor = System.Drawing.Color.Empty;
            this.pic_empty.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_empty.Image = global::EVLAVAN.HR.Controls.Properties.Resources.ic_dropdown;
            this.pic_empty.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Controls.Properties.Resources.ic_dropdown};
            this.pic_empty.Location = new System.Drawing.Point(0, 0);
            this.pic_empty.Name = "pic_empty";
            this.pic_empty.Size = new System.Drawing.Size(80, 80);
            this.pic_empty.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            // 
            // lb_empty
            // 
            this.lb_empty.AutoSize = true;
            this.lb_empty.DesignModeCanResize = false;
            this.lb_empty.Font = new System.Drawing.Font("黑体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_empty.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.lb_empty.Location = new System.Drawing.Point(0, 0);
            this.lb_empty.Name = "lb_empty";
            this.lb_empty.Size = new System.Drawing.Size(63, 18);
            this.lb_empty.Text = "暂无数据";
            // 
            // list_data
            // 
            this.list_data.AutoFocus = true;
            this.list_data.BackColor = System.Drawing.Color.White;
            this.list_data.Dock = System.Windows.Forms.DockStyle.Fill;
            this.list_data.Location = new System.Drawing.Point(0, 0);
            this.list_data.Name = "list_data";
            this.list_data.ScrollBarWidth = 8;
            this.list_data.SelectionMode = DSkin.Controls.SelectionModes.One;
            this.list_data.Size = new System.Drawing.Size(148, 118);
            this.list_data.TabIndex = 1;
            this.list_data.Text = "dSkinListBox1";
            this.list_data.Value = 0D;
            this.list_data.ItemSelectedChanged += new System.EventHandler<DSkin.DirectUI.DuiControlEventArgs>(this.list_data_ItemSelectedChanged);
            this.list_data.ItemClick += new System.EventHandler<DSkin.Controls.ItemClickEventArgs>(this.list_data_ItemClick);
            // 
            // pnl_add
            // 
            this.pnl_add.BackColor = System.Drawing.Color.Transparent;
            this.pnl_add.Controls.Add(this.btn_add);
            this.pnl_add.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_add.Location = new System.Drawing.Point(1, 165);
            this.pnl_add.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnl_add.Name = "pnl_add";
            this.pnl_add.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_add.RightBottom")));
            this.pnl_add.Size = new System.Drawing.Size(148, 46);
            this.pnl_add.TabIndex = 4;
            this.pnl_add.Text = "dSkinPanel2";
            this.pnl_add.Visible = false;
            // 
            // btn_add
            // 
            this.btn_add.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_add.BaseColor = System.Drawing.Color.Empty;
            this.btn_add.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_add.ButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_add.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_add.ButtonBorderPenHov = null;
            this.btn_add.ButtonBorderWidth = 1;
            this.btn_add.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Default;
            this.btn_add.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_add.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_add.DisIcon = null;
            this.btn_add.DisImage = null;
            this.btn_add.Font = new System.Drawing.Font("黑体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_add.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_add.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_add.HoverIcon = null;
            this.btn_add.HoverImage = null;
            this.btn_add.HoverIsShowButtonBorder = true;
            this.btn_add.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_add.HoverTextColor = System.Drawing.Color.White;
            this.btn_add.Icon = null;
            this.btn_add.IconLocationType = EVLAVAN.HR.Controls.IconLocationType.Up;
            this.btn_add.IconPadding = 0;
            this.btn_add.IconTopPadding = 5;
            this.btn_add.IconToTextPadding = 0;
            this.btn_add.IsAutoCreatButtonBorderPenNor = true;
            this.btn_add.IsDrawText = false;
            this.btn_add.IsIconLeftToRight = true;
            this.btn_add.IsShowText = true;
            this.btn_add.Location = new System.Drawing.Point(10, 10);
            this.btn_add.Name = "btn_add";
            this.btn_add.NormalImage = null;
            this.btn_add.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_add.PressedIcon = null;
            this.btn_add.PressedImage = null;
            this.btn_add.PressedTextColor = System.Drawing.Color.White;
            this.btn_add.Radius = 8;
            this.btn_add.ShowButtonBorder = true;
            this.btn_add.Size = new System.Drawing.Size(128, 26);
            this.btn_add.TabIndex = 0;
            this.btn_add.Text = "新建";
            this.btn_add.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_add.TextPadding = 0;
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // pnl_search
            // 
            this.pnl_search.BackColor = System.Drawing.Color.Transparent;
            this.pnl_search.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.pnl_search.Controls.Add(this.txt_search);
            this.pnl_search.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_search.Location = new System.Drawing.Point(1, 1);
            this.pnl_search.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnl_search.Name = "pnl_search";
            this.pnl_search.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_search.RightBottom")));
            this.pnl_search.Size = new System.Drawing.Size(148, 46);
            this.pnl_search.TabIndex = 3;
            this.pnl_search.Text = "dSkinPanel1";
            this.pnl_search.Visible = false;
            // 
            // txt_search
            // 
            this.txt_search.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_search.BitmapCache = false;
            this.txt_search.ClearButtonHover = null;
            this.txt_search.ClearButtonNor = null;
            this.txt_search.ClearButtonWith = 30;
            this.txt_search.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.txt_search.DuiBackgroundRender.RenderBorders = true;
            this.txt_search.Icon = global::EVLAVAN.HR.Controls.Properties.Resources.搜索nor;
            this.txt_search.IconDock = System.Windows.Forms.DockStyle.Left;
            this.txt_search.IconHover = global::EVLAVAN.HR.Controls.Properties.Resources.搜索nor;
            this.txt_search.IconWidth = 30;
            this.txt_search.IsShowClear = false;
            this.txt_search.IsShowSplitters = false;
            this.txt_search.Location = new System.Drawing.Point(10, 10);
            this.txt_search.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_search.Name = "txt_search";
            this.txt_search.RightBottom = ((System.Drawing.Image)(resources.GetObject("txt_search.RightBottom")));
            this.txt_search.Size = new System.Drawing.Size(128, 26);
            this.txt_search.SplittersColor = System.Drawing.Color.Empty;
            this.txt_search.SplittersHeight = 12;
            this.txt_search.TabIndex = 0;
            this.txt_search.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_search.TextPadding = new System.Windows.Forms.Padding(0);
            this.txt_search.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.txt_search.WaterFont = new System.Drawing.Font("黑体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_search.WaterText = "搜索";
            this.txt_search.TextChanged += new System.EventHandler(this.txt_search_TextChanged);
            // 
            // SmDuiDropDownListInner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.dSkinPanel3);
            this.Controls.Add(this.pnl_add);
            this.Controls.Add(this.pnl_search);
            this.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.DuiBackgroundRender.RenderBorders = true;
            this.Font = new System.Drawing.Font("黑体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "SmDuiDropDownListInner";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(150, 212);
            this.Load += new System.EventHandler(this.SmDuiDropDownListInner_Load);
            this.Controls.SetChildIndex(this.pnl_search, 0);
            this.Controls.SetChildIndex(this.pnl_add, 0);
            this.Controls.SetChildIndex(this.dSkinPanel3, 0);
            this.dSkinPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.list_data)).EndInit();
            this.pnl_add.ResumeLayout(false);
            this.pnl_search.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon txt_search;
        protected EVLAVAN.HR.Controls.SmButton btn_add;
        protected DSkin.Controls.DSkinPanel pnl_add;
        protected DSkin.Controls.DSkinListBox list_data;
        private DSkin.Controls.DSkinPanel dSkinPanel3;
        private DSkin.Controls.DSkinPanel pnl_search;
        private DSkin.Controls.DSkinBaseControl base_empty;
        private DSkin.DirectUI.DuiBaseControl dui_empty;
        private DSkin.DirectUI.DuiPictureBox pic_empty;
        private DSkin.DirectUI.DuiLabel lb_empty;
    }
}
