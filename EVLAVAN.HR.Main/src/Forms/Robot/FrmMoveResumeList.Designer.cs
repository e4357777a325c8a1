namespace EVLAVAN.HR.Main.Forms.Robot
{
    partial class FrmMoveResumeList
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMoveResumeList));
            DSkin.Controls.BlendColor blendColor1 = new DSkin.Controls.BlendColor();
            this.pnl_main = new DSkin.Controls.DSkinPanel();
            this.txt_search = new EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon();
            this.ucPage_Page = new EVLAVAN.HR.Main.usContrl.ucPage2();
            this.btn_add = new EVLAVAN.HR.Controls.SmButton();
            this.pnl_content = new DSkin.Controls.DSkinPanel();
            this.gl_Main = new DSkin.Controls.DSkinGridList();
            this.dSkinLinearGradientBrush1 = new DSkin.Controls.DSkinLinearGradientBrush();
            this.pnl_main.SuspendLayout();
            this.pnl_content.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gl_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_main
            // 
            this.pnl_main.BackColor = System.Drawing.Color.Transparent;
            this.pnl_main.Controls.Add(this.txt_search);
            this.pnl_main.Controls.Add(this.ucPage_Page);
            this.pnl_main.Controls.Add(this.btn_add);
            this.pnl_main.Controls.Add(this.pnl_content);
            this.pnl_main.Location = new System.Drawing.Point(0, 40);
            this.pnl_main.Name = "pnl_main";
            this.pnl_main.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_main.RightBottom")));
            this.pnl_main.Size = new System.Drawing.Size(940, 460);
            this.pnl_main.TabIndex = 0;
            this.pnl_main.Text = "dSkinPanel1";
            // 
            // txt_search
            // 
            this.txt_search.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txt_search.BitmapCache = false;
            this.txt_search.ClearButtonHover = null;
            this.txt_search.ClearButtonNor = null;
            this.txt_search.ClearButtonWith = 30;
            this.txt_search.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.txt_search.DuiBackgroundRender.Radius = 2;
            this.txt_search.DuiBackgroundRender.RenderBorders = true;
            this.txt_search.Icon = global::EVLAVAN.HR.Main.Properties.Resources.搜索nor;
            this.txt_search.IconCursor = System.Windows.Forms.Cursors.Hand;
            this.txt_search.IconDock = System.Windows.Forms.DockStyle.Right;
            this.txt_search.IconHover = global::EVLAVAN.HR.Main.Properties.Resources.搜索hov;
            this.txt_search.IconWidth = 30;
            this.txt_search.IsShowClear = false;
            this.txt_search.IsShowSplitters = false;
            this.txt_search.Location = new System.Drawing.Point(122, 20);
            this.txt_search.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_search.Name = "txt_search";
            this.txt_search.RightBottom = ((System.Drawing.Image)(resources.GetObject("txt_search.RightBottom")));
            this.txt_search.Size = new System.Drawing.Size(180, 26);
            this.txt_search.SplittersColor = System.Drawing.Color.Empty;
            this.txt_search.SplittersHeight = 12;
            this.txt_search.TabIndex = 163;
            this.txt_search.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_search.TextPadding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.txt_search.WaterColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.txt_search.WaterFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_search.WaterText = "任务名称";
            this.txt_search.ButtonClick += new System.EventHandler(this.txt_search_ButtonClick);
            this.txt_search.KeyDown += this.txt_search_KeyDown;
            // 
            // ucPage_Page
            // 
            this.ucPage_Page.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ucPage_Page.BackColor = System.Drawing.Color.Transparent;
            this.ucPage_Page.BitmapCache = false;
            this.ucPage_Page.CurrentPage = 0;
            this.ucPage_Page.Location = new System.Drawing.Point(21, 419);
            this.ucPage_Page.Name = "ucPage_Page";
            this.ucPage_Page.Page = 0;
            this.ucPage_Page.PageSize = 20;
            this.ucPage_Page.RightBottom = ((System.Drawing.Image)(resources.GetObject("ucPage_Page.RightBottom")));
            this.ucPage_Page.Size = new System.Drawing.Size(899, 30);
            this.ucPage_Page.TabIndex = 162;
            this.ucPage_Page.TotalCount = 0;
            this.ucPage_Page.OnPageClick += new EVLAVAN.HR.Main.usContrl.ucPage2.OnPageClickEventHandler(this.ucPage_Page_OnPageClick);
            // 
            // btn_add
            // 
            this.btn_add.AdaptImage = true;
            this.btn_add.BaseColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_add.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_add.ButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_add.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_add.ButtonBorderPenHov = null;
            this.btn_add.ButtonBorderWidth = 1;
            this.btn_add.ButtonStyle = default(EVLAVAN.HR.Controls.ButtonStyle);
            this.btn_add.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_add.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_add.DisIcon = null;
            this.btn_add.DisImage = null;
            this.btn_add.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_add.ForeColor = System.Drawing.Color.FromArgb(254, 255, 255, 255);
            this.btn_add.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_add.HoverColor = System.Drawing.Color.FromArgb(48, 116, 242);
            this.btn_add.HoverIcon = null;
            this.btn_add.HoverImage = null;
            this.btn_add.HoverIsShowButtonBorder = false;
            this.btn_add.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_add.HoverTextColor = System.Drawing.Color.White;
            this.btn_add.Icon = null;
            this.btn_add.IconLocationType = 1;
            this.btn_add.IconPadding = 0;
            this.btn_add.IconTopPadding = 0;
            this.btn_add.IconToTextPadding = 0;
            this.btn_add.IsAutoCreatButtonBorderPenNor = false;
            this.btn_add.IsDrawText = false;
            this.btn_add.IsIconLeftToRight = true;
            this.btn_add.IsShowText = true;
            this.btn_add.Location = new System.Drawing.Point(20, 20);
            this.btn_add.Name = "btn_add";
            this.btn_add.NormalImage = null;
            this.btn_add.PressColor = System.Drawing.Color.FromArgb(48, 116, 242);
            this.btn_add.PressedIcon = null;
            this.btn_add.PressedImage = null;
            this.btn_add.PressedTextColor = System.Drawing.Color.White;
            this.btn_add.Radius = 4;
            this.btn_add.ShowButtonBorder = true;
            this.btn_add.Size = new System.Drawing.Size(90, 26);
            this.btn_add.TabIndex = 155;
            this.btn_add.Text = "创建任务";
            this.btn_add.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_add.TextPadding = 0;
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // pnl_content
            // 
            this.pnl_content.BackColor = System.Drawing.Color.Transparent;
            this.pnl_content.Controls.Add(this.gl_Main);
            this.pnl_content.Location = new System.Drawing.Point(20, 60);
            this.pnl_content.Name = "pnl_content";
            this.pnl_content.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_content.RightBottom")));
            this.pnl_content.Size = new System.Drawing.Size(900, 350);
            this.pnl_content.TabIndex = 0;
            this.pnl_content.Text = "dSkinPanel1";
            // 
            // gl_Main
            // 
            this.gl_Main.BackPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.gl_Main.BackPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gl_Main.BackPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gl_Main.BackPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gl_Main.BackPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gl_Main.BackPageButton.Location = new System.Drawing.Point(744, 4);
            this.gl_Main.BackPageButton.Name = "btn_back_page";
            this.gl_Main.BackPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.gl_Main.BackPageButton.Radius = 0;
            this.gl_Main.BackPageButton.Size = new System.Drawing.Size(50, 24);
            this.gl_Main.BackPageButton.Text = "上一页";
            this.gl_Main.BackPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gl_Main.BackPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gl_Main.Borders.AllColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.gl_Main.Borders.AllWidth = 0;
            this.gl_Main.Borders.BottomColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.gl_Main.Borders.BottomWidth = 0;
            this.gl_Main.Borders.LeftColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.gl_Main.Borders.LeftWidth = 0;
            this.gl_Main.Borders.RightColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.gl_Main.Borders.RightWidth = 0;
            this.gl_Main.Borders.TopColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.gl_Main.Borders.TopWidth = 0;
            this.gl_Main.ColumnHeaderBrush = this.dSkinLinearGradientBrush1;
            this.gl_Main.ColumnHeaderHoverBrush = this.dSkinLinearGradientBrush1;
            this.gl_Main.ColumnHeaderPressBrush = this.dSkinLinearGradientBrush1;
            this.gl_Main.ColumnHeight = 30;
            this.gl_Main.ColumnWidthCanChange = false;
            this.gl_Main.DoubleItemsBackColor = System.Drawing.Color.FromArgb(249, 249, 249);
            this.gl_Main.EnabledOrder = false;
            this.gl_Main.EnablePage = false;
            this.gl_Main.FirstPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.gl_Main.FirstPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gl_Main.FirstPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gl_Main.FirstPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gl_Main.FirstPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gl_Main.FirstPageButton.Location = new System.Drawing.Point(696, 4);
            this.gl_Main.FirstPageButton.Name = "btn_first_page";
            this.gl_Main.FirstPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.gl_Main.FirstPageButton.Radius = 0;
            this.gl_Main.FirstPageButton.Size = new System.Drawing.Size(44, 24);
            this.gl_Main.FirstPageButton.Text = "首页";
            this.gl_Main.FirstPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gl_Main.FirstPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gl_Main.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.gl_Main.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.gl_Main.GoPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.gl_Main.GoPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.gl_Main.GoPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gl_Main.GoPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gl_Main.GoPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gl_Main.GoPageButton.Location = new System.Drawing.Point(290, 4);
            this.gl_Main.GoPageButton.Name = "btn_go_page";
            this.gl_Main.GoPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.gl_Main.GoPageButton.Radius = 0;
            this.gl_Main.GoPageButton.Size = new System.Drawing.Size(44, 24);
            this.gl_Main.GoPageButton.Text = "跳转";
            this.gl_Main.GoPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gl_Main.GoPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gl_Main.GridLineColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.gl_Main.GridLineShowMode = default(DSkin.Controls.GridLineShowModes);
            this.gl_Main.HeaderFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.gl_Main.HeaderForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.gl_Main.HoverItemsBackColor = System.Drawing.Color.FromArgb(235, 244, 255);
            this.gl_Main.HScrollBar.AutoSize = false;
            this.gl_Main.HScrollBar.Fillet = true;
            this.gl_Main.HScrollBar.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gl_Main.HScrollBar.Location = new System.Drawing.Point(0, 391);
            this.gl_Main.HScrollBar.Maximum = 356;
            this.gl_Main.HScrollBar.Name = "";
            this.gl_Main.HScrollBar.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.gl_Main.HScrollBar.ScrollBarLenght = 429;
            this.gl_Main.HScrollBar.ScrollBarPartitionWidth = new System.Windows.Forms.Padding(5);
            this.gl_Main.HScrollBar.Size = new System.Drawing.Size(900, 12);
            this.gl_Main.HScrollBar.Visible = false;
            this.gl_Main.LastPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.gl_Main.LastPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gl_Main.LastPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gl_Main.LastPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gl_Main.LastPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gl_Main.LastPageButton.Location = new System.Drawing.Point(852, 4);
            this.gl_Main.LastPageButton.Name = "btn_last_page";
            this.gl_Main.LastPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.gl_Main.LastPageButton.Radius = 0;
            this.gl_Main.LastPageButton.Size = new System.Drawing.Size(44, 24);
            this.gl_Main.LastPageButton.Text = "尾页";
            this.gl_Main.LastPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gl_Main.LastPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gl_Main.Location = new System.Drawing.Point(0, 0);
            this.gl_Main.Name = "gl_Main";
            this.gl_Main.NextPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.gl_Main.NextPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gl_Main.NextPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gl_Main.NextPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gl_Main.NextPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gl_Main.NextPageButton.Location = new System.Drawing.Point(798, 4);
            this.gl_Main.NextPageButton.Name = "btn_next_page";
            this.gl_Main.NextPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.gl_Main.NextPageButton.Radius = 0;
            this.gl_Main.NextPageButton.Size = new System.Drawing.Size(50, 24);
            this.gl_Main.NextPageButton.Text = "下一页";
            this.gl_Main.NextPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gl_Main.NextPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gl_Main.RowHeight = 40;
            this.gl_Main.SelectedItem = null;
            this.gl_Main.SelectedItemsBackColor = System.Drawing.Color.FromArgb(235, 244, 255);
            this.gl_Main.SingleItemsBackColor = System.Drawing.Color.White;
            this.gl_Main.Size = new System.Drawing.Size(900, 350);
            this.gl_Main.TabIndex = 150;
            this.gl_Main.Text = "dSkinGridList1";
            this.gl_Main.VScrollBar.AutoSize = false;
            this.gl_Main.VScrollBar.BitmapCache = true;
            this.gl_Main.VScrollBar.Fillet = true;
            this.gl_Main.VScrollBar.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gl_Main.VScrollBar.LargeChange = 1000;
            this.gl_Main.VScrollBar.Location = new System.Drawing.Point(887, 1);
            this.gl_Main.VScrollBar.Margin = new System.Windows.Forms.Padding(1);
            this.gl_Main.VScrollBar.Maximum = 10000;
            this.gl_Main.VScrollBar.Name = "";
            this.gl_Main.VScrollBar.ScrollBarPartitionWidth = new System.Windows.Forms.Padding(5);
            this.gl_Main.VScrollBar.Size = new System.Drawing.Size(12, 317);
            this.gl_Main.VScrollBar.SmallChange = 500;
            this.gl_Main.VScrollBar.Visible = false;
            this.gl_Main.MouseEnter += new System.EventHandler(this.gl_Main_MouseEnter);
            // 
            // dSkinLinearGradientBrush1
            // 
            blendColor1.Color = System.Drawing.Color.FromArgb(238, 238, 238);
            blendColor1.Position = 1F;
            this.dSkinLinearGradientBrush1.Colors.AddRange(new DSkin.Controls.BlendColor[] {
            blendColor1});
            this.dSkinLinearGradientBrush1.GammaCorrection = false;
            this.dSkinLinearGradientBrush1.WrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            // 
            // FrmMoveResumeList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(940, 500);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmMoveResumeList.CloseBox.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmMoveResumeList.CloseBox.NormalImage")));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.pnl_main);
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmMoveResumeList.MaxBox.HoverImage")));
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmMoveResumeList.MaxBox.NormalImage")));
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(37, 39);
            this.Name = "FrmMoveResumeList";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmMoveResumeList.NormalBox.HoverImage")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmMoveResumeList.NormalBox.NormalImage")));
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(37, 39);
            this.Text = "人才搬运任务";
            this.Load += new System.EventHandler(this.FrmMoveResumeList_Load);
            this.pnl_main.ResumeLayout(false);
            this.pnl_content.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gl_Main)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DSkin.Controls.DSkinPanel pnl_main;
        private DSkin.Controls.DSkinPanel pnl_content;
        private EVLAVAN.HR.Controls.SmButton btn_add;
        private EVLAVAN.HR.Main.usContrl.ucPage2 ucPage_Page;
        private DSkin.Controls.DSkinGridList gl_Main;
        private DSkin.Controls.DSkinLinearGradientBrush dSkinLinearGradientBrush1;
        private EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon txt_search;
    }
}
