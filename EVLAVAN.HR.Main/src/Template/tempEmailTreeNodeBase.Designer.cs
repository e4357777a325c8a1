#pragma warning disable
using System;
using System.Runtime.CompilerServices;
using DSkin.Controls;
using DSkin.DirectUI;
using System.Drawing;
using System.Windows.Forms;

namespace EVLAVAN.HR.Main.Template
{
    public class tempEmailTreeNodeBase : DSkinTreeViewNodeTemplate
    {
        private bool _isFirstLoad = true;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void InitializeComponent()
        {
            this.BackgroundRender.BorderColor = Color.FromArgb(210, 226, 255);
            this.BackgroundRender.BorderWidth = 0;
            this.BackgroundRender.Radius = 8;
            this.BackgroundRender.RenderBorders = true;
            this.DesignModeCanMove = false;
            this.DesignModeCanResize = false;
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Font = new Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51026), 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(218958);
            this.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.duiBase_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.duiBase_MouseLeave);
        }

        #endregion
        [MethodImpl(MethodImplOptions.NoInlining)]
        public tempEmailTreeNodeBase()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }
        /// <summary>
        /// 设置数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            try
            {
                base.AutoOffset = false;
                base.Borders.AllColor = Color.Transparent;

                base.Node.IsCustom = false;
                base.Node.ItemBorderColorHover = Color.Transparent;
                base.Node.ItemBackColorHover = Color.Transparent;

                if (_isFirstLoad)
                {
                    base.Node.SelectedChanged += new EventHandler(Node_SelectedChanged);
                }

                //选中颜色
                if (base.Node.Selected)
                {
                    this.BackColor = Color.FromArgb(210, 226, 255);
                    base.BackgroundRender.BorderWidth = 1;
                    base.BackgroundRender.BorderColor = Color.FromArgb(210, 226, 255);
                }
            }
            catch (Exception ex) { }
            _isFirstLoad = false;//确保只加载一次事件
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Node_SelectedChanged(object sender, EventArgs e)
        {
            if (!base.Node.Selected)
            {
                this.BackColor = Color.Transparent;
                base.BackgroundRender.BorderWidth = 0;
            }
            else
            {
                this.BackColor = Color.FromArgb(210, 226, 255);
                base.BackgroundRender.BorderWidth = 1;
                base.BackgroundRender.BorderColor = Color.FromArgb(210, 226, 255);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void duiBase_MouseEnter(object sender, MouseEventArgs e)
        {
            if (!base.Node.Selected && base.Node.CanSelect)
            {
                this.BackColor = Color.FromArgb(244, 249, 255);
                base.BackgroundRender.BorderWidth = 1;
                base.BackgroundRender.BorderColor = Color.FromArgb(244, 249, 255);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void duiBase_MouseLeave(object sender, EventArgs e)
        {
            if (!base.Node.Selected && base.Node.CanSelect)
            {
                this.BackColor = Color.Transparent;
                base.BackgroundRender.BorderWidth = 0;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Item_SizeChanged(object sender, EventArgs e)
        {
        }

        
    }
}
