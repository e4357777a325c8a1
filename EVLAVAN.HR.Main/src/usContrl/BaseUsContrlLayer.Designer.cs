namespace EVLAVAN.HR.Main.usContrl
{
    partial class BaseUsContrlLayer
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public string Title
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return lb_Title.Text.Trim();
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                if (this._title != value)
                {
                    this._title = value;
                    this.lb_Title.Text = this._title;
                }
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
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
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseUsContrlLayer));
            DSkin.Controls.BlendColor blendColor1 = new DSkin.Controls.BlendColor();
            DSkin.Controls.BlendColor blendColor2 = new DSkin.Controls.BlendColor();
            DSkin.DirectUI.Transform.RotateTransform rotateTransform1 = new DSkin.DirectUI.Transform.RotateTransform();
            this.pnl_uc = new DSkin.Controls.DSkinPanel();
            this.pnl_main = new DSkin.Controls.DSkinPanel();
            this.pnl_Title = new DSkin.Controls.DSkinPanel();
            this.btn_Close = new DSkin.Controls.DSkinButton();
            this.LinearGradientBrush_Title = new DSkin.Controls.DSkinLinearGradientBrush();
            this.lb_Title = new DSkin.DirectUI.DuiLabel();
            this.pnl_uc.SuspendLayout();
            this.pnl_Title.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_uc
            // 
            this.pnl_uc.BackColor = System.Drawing.Color.White;
            this.pnl_uc.Controls.Add(this.pnl_main);
            this.pnl_uc.Controls.Add(this.pnl_Title);
            this.pnl_uc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_uc.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnl_uc.DuiBackgroundRender.Radius = 4;
            this.pnl_uc.DuiBackgroundRender.RenderBorders = true;
            this.pnl_uc.Location = new System.Drawing.Point(0, 0);
            this.pnl_uc.Name = "pnl_uc";
            this.pnl_uc.Padding = new System.Windows.Forms.Padding(1);
            this.pnl_uc.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_uc.RightBottom")));
            this.pnl_uc.Size = new System.Drawing.Size(242, 263);
            this.pnl_uc.TabIndex = 2;
            this.pnl_uc.Text = "bcls";
            // 
            // pnl_main
            // 
            this.pnl_main.BackColor = System.Drawing.Color.Transparent;
            this.pnl_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_main.Location = new System.Drawing.Point(1, 40);
            this.pnl_main.Name = "pnl_main";
            this.pnl_main.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_main.RightBottom")));
            this.pnl_main.Size = new System.Drawing.Size(240, 222);
            this.pnl_main.TabIndex = 1;
            this.pnl_main.Text = "bcls";
            // 
            // pnl_Title
            // 
            this.pnl_Title.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Title.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.pnl_Title.Controls.Add(this.btn_Close);
            this.pnl_Title.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Title.DuiBackgroundRender.BackgroundBrush = this.LinearGradientBrush_Title;
            this.pnl_Title.DUIControls.Add(this.lb_Title);
            this.pnl_Title.Location = new System.Drawing.Point(1, 1);
            this.pnl_Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_Title.Name = "pnl_Title";
            this.pnl_Title.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_Title.RightBottom")));
            this.pnl_Title.Size = new System.Drawing.Size(240, 39);
            this.pnl_Title.TabIndex = 0;
            this.pnl_Title.Text = "bcls";
            // 
            // btn_Close
            // 
            this.btn_Close.AdaptImage = true;
            this.btn_Close.BaseColor = System.Drawing.Color.Transparent;
            this.btn_Close.ButtonBorderColor = System.Drawing.Color.Gray;
            this.btn_Close.ButtonBorderWidth = 0;
            this.btn_Close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Close.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_Close.HoverColor = System.Drawing.Color.Empty;
            this.btn_Close.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_close1_sel;
            this.btn_Close.IsDrawText = false;
            this.btn_Close.IsPureColor = true;
            this.btn_Close.Location = new System.Drawing.Point(203, 0);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_close1_nor;
            this.btn_Close.PressColor = System.Drawing.Color.Empty;
            this.btn_Close.PressedImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_close1_sel;
            this.btn_Close.Radius = 10;
            this.btn_Close.ShowButtonBorder = false;
            this.btn_Close.Size = new System.Drawing.Size(37, 39);
            this.btn_Close.TabIndex = 0;
            this.btn_Close.Text = "";
            this.btn_Close.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Close.TextPadding = 0;
            // 
            // LinearGradientBrush_Title
            // 
            blendColor1.Color = System.Drawing.Color.White;
            blendColor1.Position = 0F;
            blendColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(243)))), ((int)(((byte)(243)))));
            blendColor2.Position = 1F;
            this.LinearGradientBrush_Title.Colors.AddRange(new DSkin.Controls.BlendColor[] {
            blendColor1,
            blendColor2});
            this.LinearGradientBrush_Title.GammaCorrection = false;
            rotateTransform1.Angle = 90F;
            this.LinearGradientBrush_Title.TransformCollection.AddRange(new DSkin.DirectUI.Transform.Transform[] {
            rotateTransform1});
            this.LinearGradientBrush_Title.Width = 39;
            this.LinearGradientBrush_Title.WrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            // 
            // lb_Title
            // 
            this.lb_Title.DesignModeCanMove = false;
            this.lb_Title.DesignModeCanResize = false;
            this.lb_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_Title.Font = new System.Drawing.Font("cls", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_Title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.lb_Title.Location = new System.Drawing.Point(0, 0);
            this.lb_Title.Name = "lb_Title";
            this.lb_Title.Size = new System.Drawing.Size(240, 39);
            this.lb_Title.Text = "bcls";
            this.lb_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_Title.Virtualization = true;
            // 
            // BaseUsContrlLayer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnl_uc);
            this.Name = "bcls";
            this.Size = new System.Drawing.Size(242, 263);
            this.pnl_uc.ResumeLayout(false);
            this.pnl_Title.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected DSkin.Controls.DSkinButton btn_Close;
        private DSkin.Controls.DSkinLinearGradientBrush LinearGradientBrush_Title;
        private DSkin.DirectUI.DuiLabel lb_Title;
        private DSkin.Controls.DSkinPanel pnl_uc;
        protected DSkin.Controls.DSkinPanel pnl_main;
        private DSkin.Controls.DSkinPanel pnl_Title;
         
    }
}
