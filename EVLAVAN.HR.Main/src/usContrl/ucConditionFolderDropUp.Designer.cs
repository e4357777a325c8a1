using System.Drawing;
using System.Windows.Forms;

namespace EVLAVAN.HR.Main.usContrl
{
    partial class ucConditionFolderDropUp
    {
       

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // From the finalizer (disposing false) the child controls are not touched: they may be finalized already.
            if (disposing && ucConditionFolder_My != null)
            {
                ucConditionFolder_My.Dispose();
                ucConditionFolder_My = null;
            }
            if (disposing && pic_close != null)
            {
                pic_close.Dispose();
                pic_close = null;
            }
            if (disposing && ucCtrl != null)
            {
                ucCtrl.Dispose();
                ucCtrl = null;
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
            this.pic_close = new DSkin.DirectUI.DuiPictureBox();
            this.lb_txt = new DSkin.DirectUI.DuiLabel();
            this.pic_icon = new DSkin.DirectUI.DuiPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.InnerListBox)).BeginInit();
            this.SuspendLayout();
            // 
            // pic_close
            // 
            this.pic_close.AutoSize = false;
            this.pic_close.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_putong_xiala;
            this.pic_close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pic_close.DesignModeCanMove = false;
            this.pic_close.DesignModeCanResize = false;
            this.pic_close.DesignModeCanSelect = false;
            this.pic_close.Dock = System.Windows.Forms.DockStyle.Right;
            this.pic_close.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_close.Images = null;
            this.pic_close.Location = new System.Drawing.Point(132, 0);
            this.pic_close.Name = "pic_close";
            this.pic_close.Size = new System.Drawing.Size(25, 26);
            this.pic_close.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.pic_close.Virtualization = true;
            // 
            // lb_txt
            // 
            this.lb_txt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_txt.AutoEllipsis = true;
            this.lb_txt.DesignModeCanMove = false;
            this.lb_txt.DesignModeCanResize = false;
            this.lb_txt.DesignModeCanSelect = false;
            this.lb_txt.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_txt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lb_txt.Location = new System.Drawing.Point(18, 5);
            this.lb_txt.Name = "lb_txt";
            this.lb_txt.Size = new System.Drawing.Size(100, 18);
            this.lb_txt.Text = "搜索条件";
            this.lb_txt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lb_txt.Virtualization = true;
            this.lb_txt.TextChanged += new System.EventHandler(this.lb_txt_TextChanged);
            // 
            // pic_icon
            // 
            this.pic_icon.AutoSize = false;
            this.pic_icon.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_icon.Image = global::EVLAVAN.HR.Main.Properties.Resources.ic_folder_nor_2x;
            this.pic_icon.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.ic_folder_nor_2x};
            this.pic_icon.Location = new System.Drawing.Point(13, 5);
            this.pic_icon.Name = "pic_icon";
            this.pic_icon.Size = new System.Drawing.Size(16, 16);
            this.pic_icon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_icon.Visible = false;
            // 
            // ucConditionFolderDropUp
            // 
            this.AutoDrawSelecedItem = false;
            this.AutoEllipsis = true;
            this.BackColor = System.Drawing.Color.White;
            this.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.Controls.Add(this.pic_icon);
            this.Controls.Add(this.pic_close);
            this.Controls.Add(this.lb_txt);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(156)))), ((int)(((byte)(255)))));
            this.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.InnerListBox.Borders.AllColor = System.Drawing.Color.Silver;
            this.InnerListBox.Borders.BottomColor = System.Drawing.Color.Silver;
            this.InnerListBox.Borders.LeftColor = System.Drawing.Color.Silver;
            this.InnerListBox.Borders.RightColor = System.Drawing.Color.Silver;
            this.InnerListBox.Borders.TopColor = System.Drawing.Color.Silver;
            this.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.InnerListBox.Margin = new System.Windows.Forms.Padding(0);
            this.InnerListBox.Name = "";
            this.InnerListBox.ScrollBarWidth = 12;
            this.InnerListBox.ShowScrollBar = false;
            this.InnerListBox.TabIndex = 0;
            this.InnerListBox.Value = 0D;
            this.IsDrawText = true;
            this.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(156)))), ((int)(((byte)(255)))));
            this.Radius = 4;
            this.ShowArrow = false;
            this.Size = new System.Drawing.Size(157, 26);
            this.TextInnerPadding = new System.Windows.Forms.Padding(18, 0, 0, 0);
            this.ToolStripDropDown.BackColor = System.Drawing.Color.White;
            this.ToolStripDropDown.BorderColor = System.Drawing.Color.White;
            this.ToolStripDropDown.DropShadowEnabled = false;
            this.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.ToolStripDropDown.Name = "";
            this.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.ToolStripDropDown.Resizable = false;
            this.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.White;
            this.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.ToolStripDropDown.Size = new System.Drawing.Size(18, 18);
            this.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
            this.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.ucConditionFolderDropUp_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.ucConditionFolderDropUp_MouseLeave);
            this.SizeChanged += new System.EventHandler(this.ucConditionFolderDropUp_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.InnerListBox)).EndInit();
            this.ResumeLayout();

        }


        #endregion
        private void ucConditionFolderDropUp_MouseEnter(object sender, MouseEventArgs e)
        {
            this.ForeColor = System.Drawing.Color.FromArgb(102, 156, 255);
            this.pic_close.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_putong_xiala;
            this.lb_txt.ForeColor = System.Drawing.ColorTranslator.FromHtml("#669CFF");
        }
        
        private void ucConditionFolderDropUp_MouseLeave(object sender, System.EventArgs e)
        {
            this.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.pic_close.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_putong_xiala;
            if (lb_txt.Text == _defaultText)
            {
                this.lb_txt.ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            }
            else
            {
                this.lb_txt.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            }
        }

        private void ucConditionFolderDropUp_SizeChanged(object sender, System.EventArgs e)
        {
            if (_isShowIcon)
            {
                lb_txt.Size = new Size(this.Width - 42 -21, lb_txt.Height);
            }
            else
            {
                lb_txt.Size = new Size(this.Width - 42, lb_txt.Height);
            }
        }

        private void lb_txt_TextChanged(object sender, System.EventArgs e)
        {
            if (lb_txt.Text == _defaultText)
            {
                this.lb_txt.ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            }
            else
            {
                this.lb_txt.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            }
        }
    }
}
