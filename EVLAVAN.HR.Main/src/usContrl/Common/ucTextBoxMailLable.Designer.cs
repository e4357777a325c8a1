namespace EVLAVAN.HR.Main.usContrl.Common
{
    partial class ucTextBoxMailLable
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucTextBoxMailLable));
            this.pnl_main = new DSkin.Controls.DSkinFlowLayoutPanel();
            this.lb_watermark = new DSkin.DirectUI.DuiLabel();
            this.btn_add = new DSkin.DirectUI.DuiButton();
            this.ScrollBar_variable = new DSkin.Controls.DSkinScrollBar();
            this.pnl_content_main = new DSkin.Controls.DSkinPanel();
            this.pnl_content_main.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_main
            // 
            this.pnl_main.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_main.BackColor = System.Drawing.Color.Transparent;
            this.pnl_main.BitmapCache = false;
            this.pnl_main.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.pnl_main.DUIControls.Add(this.lb_watermark);
            this.pnl_main.DUIControls.Add(this.btn_add);
            this.pnl_main.Location = new System.Drawing.Point(0, 0);
            this.pnl_main.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_main.Name = "pnl_main";
            this.pnl_main.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_main.RightBottom")));
            this.pnl_main.Size = new System.Drawing.Size(540, 26);
            this.pnl_main.TabIndex = 0;
            this.pnl_main.WrapContents = false;
            this.pnl_main.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.pnl_main_ControlAdded);
            this.pnl_main.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnl_main_MouseClick);
            // 
            // lb_watermark
            // 
            this.lb_watermark.DesignModeCanMove = false;
            this.lb_watermark.DesignModeCanResize = false;
            this.lb_watermark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_watermark.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_watermark.ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.lb_watermark.Location = new System.Drawing.Point(0, 0);
            this.lb_watermark.Name = "lb_watermark";
            this.lb_watermark.Size = new System.Drawing.Size(540, 26);
            this.lb_watermark.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn_add
            // 
            this.btn_add.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btn_add.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_add.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_add.HoverColor = System.Drawing.Color.Empty;
            this.btn_add.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_add_hov;
            this.btn_add.Location = new System.Drawing.Point(525, 5);
            this.btn_add.Name = "btn_add";
            this.btn_add.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_add_nor;
            this.btn_add.PressColor = System.Drawing.Color.Empty;
            this.btn_add.PressedImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_add_hov;
            this.btn_add.Size = new System.Drawing.Size(16, 16);
            this.btn_add.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_add.Visible = false;
            this.btn_add.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.btn_add_MouseClick);
            // 
            // ScrollBar_variable
            // 
            this.ScrollBar_variable.ArrowHeight = 0;
            this.ScrollBar_variable.ArrowHoverColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.ScrollBar_variable.ArrowNormalColor = System.Drawing.Color.Gray;
            this.ScrollBar_variable.ArrowPressColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.ScrollBar_variable.ArrowScrollBarGap = 0;
            this.ScrollBar_variable.BackColor = System.Drawing.Color.FromArgb(70, 211, 215, 221);
            this.ScrollBar_variable.Dock = System.Windows.Forms.DockStyle.Right;
            this.ScrollBar_variable.Fillet = true;
            this.ScrollBar_variable.LargeChange = 10;
            this.ScrollBar_variable.Location = new System.Drawing.Point(540, 0);
            this.ScrollBar_variable.Maximum = 100;
            this.ScrollBar_variable.Minimum = 0;
            this.ScrollBar_variable.Name = "ScrollBar_variable";
            this.ScrollBar_variable.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.ScrollBar_variable.ScrollBarHoverColor = System.Drawing.Color.FromArgb(211, 215, 221);
            this.ScrollBar_variable.ScrollBarHoverImage = null;
            this.ScrollBar_variable.ScrollBarLenght = 23;
            this.ScrollBar_variable.ScrollBarNormalColor = System.Drawing.Color.FromArgb(211, 215, 221);
            this.ScrollBar_variable.ScrollBarNormalImage = null;
            this.ScrollBar_variable.ScrollBarPadding = 0;
            this.ScrollBar_variable.ScrollBarPartitionWidth = new System.Windows.Forms.Padding(5);
            this.ScrollBar_variable.ScrollBarPressColor = System.Drawing.Color.FromArgb(211, 215, 221);
            this.ScrollBar_variable.ScrollBarPressImage = null;
            this.ScrollBar_variable.ShowArrow = false;
            this.ScrollBar_variable.Size = new System.Drawing.Size(8, 26);
            this.ScrollBar_variable.SmallChange = 1;
            this.ScrollBar_variable.TabIndex = 154;
            this.ScrollBar_variable.Text = "ScrollBar_variable";
            this.ScrollBar_variable.Value = 0;
            this.ScrollBar_variable.Visible = false;
            this.ScrollBar_variable.ValueChanged += new System.EventHandler(this.ScrollBar_variable_ValueChanged);
            // 
            // pnl_content_main
            // 
            this.pnl_content_main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_content_main.BackColor = System.Drawing.Color.Transparent;
            this.pnl_content_main.Controls.Add(this.ScrollBar_variable);
            this.pnl_content_main.Controls.Add(this.pnl_main);
            this.pnl_content_main.Location = new System.Drawing.Point(0, 0);
            this.pnl_content_main.Name = "pnl_content_main";
            this.pnl_content_main.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_content_main.RightBottom")));
            this.pnl_content_main.Size = new System.Drawing.Size(548, 26);
            this.pnl_content_main.TabIndex = 0;
            this.pnl_content_main.Text = "pnl_content_main";
            // 
            // ucTextBoxMailLable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnl_content_main);
            this.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.DuiBackgroundRender.Radius = 2;
            this.DuiBackgroundRender.RenderBorders = true;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucTextBoxMailLable";
            this.Size = new System.Drawing.Size(548, 26);
            this.Load += new System.EventHandler(this.ucTextBoxLable_Load);
            this.pnl_content_main.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DSkin.Controls.DSkinFlowLayoutPanel pnl_main;
        private DSkin.DirectUI.DuiLabel lb_watermark;
        private DSkin.DirectUI.DuiButton btn_add;
        private DSkin.Controls.DSkinScrollBar ScrollBar_variable;
        private DSkin.Controls.DSkinPanel pnl_content_main;
    }
}
