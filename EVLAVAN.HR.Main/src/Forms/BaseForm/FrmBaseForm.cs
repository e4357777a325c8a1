/*
 * Form with a styled title bar: a 40-pixel caption bar, custom close, maximize and restore images,
 * a shadow, and a thin colored line along the top. The constructor computes the caption offset
 * from the visible system buttons. The Load handler adds the top line unless the form is in design
 * mode or IsShowTitleLine is false. The Resize handler finds that line by its name and stretches
 * it to the form's width.
 */
using DSkin.DirectUI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EVLAVAN.HR.Main.Forms.BaseForm
{
    /// <summary>
    /// 带头部的基础窗体：该窗体已设置 头部。
    /// </summary>
    public class FrmBaseForm : FrmBase
    {
        /// <summary>
        /// Read only in the Load handler. Setting IsShowTitleLine after the form has loaded neither
        /// adds nor removes the line.
        /// </summary>
        private bool isShowTitleLine = true;       
        private System.ComponentModel.IContainer components = null;

        #region 构造方法

        public FrmBaseForm()
        {
            InitializeComponent();
            this.ImeMode = ImeMode.Inherit;
            if (this.ShowSystemButtons)
            {
                // InitializeComponent has already run here, so the widths are the ones it set. The
                // close box is 37 wide, and maximize and minimize are both off.
                int width = this.CloseBox.Size.Width;
                if (this.MaximizeBox)
                {
                    width += this.MaxBox.Size.Width + this.SystemButtonsGap;
                }
                if (this.MinimizeBox)
                {
                    width += this.MinBox.Size.Width + this.SystemButtonsGap;
                }
                // Twice the width of the system buttons, minus 10. With only the 37-pixel close
                // box, width is 37 and the offset X is 37 * 2 - 10 = 64, the same value
                // InitializeComponent sets.
                this.CaptionOffset = new Point(width * 2 - 10,5); //自带的头部是左右不对称的
            }
            else
            {
                this.CaptionOffset = new Point(0,5);
            }
        }

        #endregion
        #region 私有方法

        private void FrmBaseForm_Load(object sender, EventArgs e)
        {
            // In design mode the line is not created, so the designer never serializes it as a
            // child control.
            if (!this.DesignMode)
            {
                if(this.isShowTitleLine) this.CreateTopLine();
            }
        }
        private void FrmBaseForm_Resize(object sender, System.EventArgs e)
        {
            // The line is found by the name assigned in CreateTopLine. Renaming it in one place
            // stops the resize from finding it.
            var ctl = this.DUIControls.Find(p => p.Name == "_topLine");
            if (ctl != null)
            {
                ctl.Width = this.Width;
            }
        }

        /// <summary>
        /// Releases this class's container, then chains to FrmBase.Dispose, which removes the
        /// message filter and the popup resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region 属性

        [CategoryAttribute("窗口样式"), DescriptionAttribute("是否显示头部横线")]
        public bool IsShowTitleLine
        {
            get
            {
                return this.isShowTitleLine;
            }
            set
            {
                this.isShowTitleLine = value;
            }
        }

        [CategoryAttribute("标题栏"), DescriptionAttribute("标题背景色")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new Color[] CaptionBackColors
        {
            // The property is only re-declared to carry designer attributes. Reads and writes go
            // straight to the base.
            get
            {
                return base.CaptionBackColors;
            }
            set
            {
                base.CaptionBackColors = value;
            }
        }

        #endregion

        #region IDE操作
      
        /// <summary>
        /// 创建顶部横线
        /// </summary>
        private void CreateTopLine()
        {
            var _topLine = new DuiBaseControl();
            _topLine.AutoSize = false;
            _topLine.BackColor = System.Drawing.Color.FromArgb(76, 137, 251);
            _topLine.DesignModeCanMove = false;
            _topLine.DesignModeCanResize = false;
            _topLine.Dock = DockStyle.Top;
            _topLine.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            _topLine.Location = new System.Drawing.Point(0, 0);
            _topLine.Name = "_topLine";
            _topLine.Width = this.Width;
            // The line is 4 pixels tall and as wide as the form when created. The Resize handler
            // keeps its width in step after that.
            _topLine.Size = new System.Drawing.Size(this.Width,4);
            _topLine.Virtualization = true;
            this.DUIControls.Add(_topLine);
        }

        /// <summary>
        /// Besides the caption styling, this wires up the Load and Resize handlers that create and
        /// stretch the top line.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBaseForm));
            this.SuspendLayout();
            // 
            // FrmBaseForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CanResize = false;
            this.CaptionBackColors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(248, 249, 251)};
            this.CaptionCenter = true;
            this.CaptionColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CaptionHeight = 40;
            this.CaptionOffset = new System.Drawing.Point(64, 5);
            this.ClientSize = new System.Drawing.Size(464, 345);
            this.CloseBox.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_close1_sel;
            this.CloseBox.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_close1_nor;
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.DoubleClickMaximized = false;
            this.DrawIcon = false;
            this.EnableAnimation = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaxBox.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_maximization_2_sel;
            this.MaxBox.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_maximization_2_nor;
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(37, 39);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBaseForm";
            this.NormalBox.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_maximization_1_sel;
            this.NormalBox.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_maximization_1_nor;
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(37, 39);
            this.Padding = new System.Windows.Forms.Padding(0);
            this.ShadowColor = System.Drawing.Color.FromArgb(165, 80, 98, 142);
            this.ShadowWidth = 30;
            this.ShowShadow = true;
            this.SystemButtonsGap = 5;
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmBaseForm_Load);
            this.Resize += new System.EventHandler(this.FrmBaseForm_Resize);
            this.ResumeLayout(false);
        }

        #endregion



    }
}
