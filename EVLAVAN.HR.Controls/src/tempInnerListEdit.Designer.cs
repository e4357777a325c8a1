namespace EVLAVAN.HR.Controls
{
    partial class tempInnerListEdit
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_title = new DSkin.DirectUI.DuiLabel();
            this.txt_edit = new EVLAVAN.HR.Controls.DirectUI.SmDuiTextBox();
            this.base_title = new DSkin.DirectUI.DuiBaseControl();
            this.btn_del = new DSkin.DirectUI.DuiButton();
            this.btn_edit = new DSkin.DirectUI.DuiButton();
            this.base_edit = new DSkin.DirectUI.DuiBaseControl();
            this.base_title.SuspendLayout();
            this.base_edit.SuspendLayout();
            this.SuspendLayout();
            // 
            // lb_title
            // 
            this.lb_title.AutoEllipsis = true;
            this.lb_title.DesignModeCanMove = false;
            this.lb_title.DesignModeCanResize = false;
            this.lb_title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_title.Font = new System.Drawing.Font(DSkin.DSkinGlobals.FontFamilyName, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lb_title.Location = new System.Drawing.Point(0, 0);
            this.lb_title.Name = "lb_title";
            this.lb_title.Size = new System.Drawing.Size(40, 32);
            this.lb_title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lb_title.TextInnerPadding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            // 
            // txt_edit
            // 
            this.txt_edit.AllowPasteImage = false;
            this.txt_edit.AutoSize = false;
            this.txt_edit.BackColor = System.Drawing.Color.Transparent;
            this.txt_edit.BackgroundRender.BorderColor = System.Drawing.Color.White;
            this.txt_edit.BackgroundRender.Radius = 4;
            this.txt_edit.Controls.Add(this.txt_edit.InnerScrollBar);
            this.txt_edit.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_edit.DesignModeCanMove = false;
            this.txt_edit.DesignModeCanResize = false;
            this.txt_edit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_edit.Font = new System.Drawing.Font(DSkin.DSkinGlobals.FontFamilyName, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_edit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.txt_edit.IsShowWordsCount = false;
            this.txt_edit.Location = new System.Drawing.Point(3, 0);
            this.txt_edit.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.txt_edit.MaxLength = 20;
            this.txt_edit.MouseEventBubble = false;
            this.txt_edit.Name = "txt_edit";
            this.txt_edit.OriginPoint = new System.Drawing.Point(5, 5);
            this.txt_edit.Size = new System.Drawing.Size(77, 24);
            this.txt_edit.KeyDown += new System.EventHandler<System.Windows.Forms.KeyEventArgs>(this.txt_edit_KeyDown);
            this.txt_edit.KeyUp += new System.EventHandler<System.Windows.Forms.KeyEventArgs>(this.txt_edit_KeyUp);
            // 
            // base_title
            // 
            this.base_title.AutoSize = false;
            this.base_title.Controls.Add(this.btn_del);
            this.base_title.Controls.Add(this.btn_edit);
            this.base_title.Controls.Add(this.lb_title);
            this.base_title.DesignModeCanMove = false;
            this.base_title.DesignModeCanResize = false;
            this.base_title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.base_title.Font = new System.Drawing.Font(DSkin.DSkinGlobals.FontFamilyName, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.base_title.Location = new System.Drawing.Point(0, 0);
            this.base_title.Margin = new System.Windows.Forms.Padding(0, 0, 8, 0);
            this.base_title.Name = "base_title";
            this.base_title.Size = new System.Drawing.Size(92, 32);
            // 
            // btn_del
            // 
            this.btn_del.BaseColor = System.Drawing.Color.Transparent;
            this.btn_del.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_del.DesignModeCanMove = false;
            this.btn_del.DesignModeCanResize = false;
            this.btn_del.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_del.Font = new System.Drawing.Font(DSkin.DSkinGlobals.FontFamilyName, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_del.HoverColor = System.Drawing.Color.Empty;
            this.btn_del.HoverImage = global::EVLAVAN.HR.Controls.Properties.Resources.删除hov;
            this.btn_del.Location = new System.Drawing.Point(71, 8);
            this.btn_del.Margin = new System.Windows.Forms.Padding(5, 8, 5, 8);
            this.btn_del.MouseEventBubble = false;
            this.btn_del.Name = "btn_del";
            this.btn_del.NormalImage = global::EVLAVAN.HR.Controls.Properties.Resources.删除nor;
            this.btn_del.PressColor = System.Drawing.Color.Empty;
            this.btn_del.PressedImage = global::EVLAVAN.HR.Controls.Properties.Resources.删除hov;
            this.btn_del.ShowBorder = false;
            this.btn_del.ShowButtonBorder = false;
            this.btn_del.Size = new System.Drawing.Size(16, 16);
            this.btn_del.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_del.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.btn_del_MouseClick);
            // 
            // btn_edit
            // 
            this.btn_edit.BaseColor = System.Drawing.Color.Transparent;
            this.btn_edit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_edit.DesignModeCanMove = false;
            this.btn_edit.DesignModeCanResize = false;
            this.btn_edit.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_edit.Font = new System.Drawing.Font(DSkin.DSkinGlobals.FontFamilyName, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_edit.HoverColor = System.Drawing.Color.Empty;
            this.btn_edit.HoverImage = global::EVLAVAN.HR.Controls.Properties.Resources.编辑hov;
            this.btn_edit.Location = new System.Drawing.Point(45, 8);
            this.btn_edit.Margin = new System.Windows.Forms.Padding(5, 8, 5, 8);
            this.btn_edit.MouseEventBubble = false;
            this.btn_edit.Name = "btn_edit";
            this.btn_edit.NormalImage = global::EVLAVAN.HR.Controls.Properties.Resources.编辑nor;
            this.btn_edit.PressColor = System.Drawing.Color.Empty;
            this.btn_edit.PressedImage = global::EVLAVAN.HR.Controls.Properties.Resources.编辑hov;
            this.btn_edit.ShowBorder = false;
            this.btn_edit.ShowButtonBorder = false;
            this.btn_edit.Size = new System.Drawing.Size(16, 16);
            this.btn_edit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_edit.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.btn_edit_MouseClick);
            // 
            // base_edit
            // 
            this.base_edit.AutoSize = false;
            this.base_edit.BackColor = System.Drawing.Color.White;
            this.base_edit.BackgroundRender.BorderColor = System.Drawing.Color.White;
            this.base_edit.BackgroundRender.Radius = 4;
            this.base_edit.BackgroundRender.RenderBorders = true;
            this.base_edit.Controls.Add(this.txt_edit);
            this.base_edit.DesignModeCanMove = false;
            this.base_edit.DesignModeCanResize = false;
            this.base_edit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.base_edit.Font = new System.Drawing.Font(DSkin.DSkinGlobals.FontFamilyName, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.base_edit.Location = new System.Drawing.Point(10, 4);
            this.base_edit.Margin = new System.Windows.Forms.Padding(10, 4, 10, 4);
            this.base_edit.Name = "base_edit";
            this.base_edit.Size = new System.Drawing.Size(80, 24);
            this.base_edit.Visible = false;
            this.base_edit.VisibleChanged += new System.EventHandler(this.base_edit_VisibleChanged);
            // 
            // tempInnerListEdit
            // 
            this.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Controls.Add(this.base_title);
            this.Controls.Add(this.base_edit);
            this.Size = new System.Drawing.Size(100, 32);
            this.base_title.ResumeLayout();
            this.base_edit.ResumeLayout();
            this.ResumeLayout();

        }

        #endregion
    }
}
