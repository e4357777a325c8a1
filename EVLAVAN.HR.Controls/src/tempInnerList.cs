/*
 * A list-box row that shows one text label filling the row, widened to its list box on load. The
 * label text comes from the row's bound field named by the list box's DataMember, or from the
 * row's own Text when there is no row data. The label color follows selection, mouse hover and
 * whether row data is present.
 */
namespace EVLAVAN.HR.Controls
{
    using DSkin;
    using DSkin.DirectUI;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    internal class tempInnerList : tempInnerListBase
    {
        private bool _isFirstLoad;
        private IContainer components;
        private DuiLabel lb_title;

        public tempInnerList()
        {
            this._isFirstLoad = true;
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lb_title = new DuiLabel();
            base.SuspendLayout();
            this.lb_title.AutoEllipsis = true;
            this.lb_title.DesignModeCanMove = false;
            this.lb_title.DesignModeCanResize = false;
            this.lb_title.Dock = DockStyle.Fill;
            this.lb_title.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lb_title.ForeColor = Color.FromArgb(0x33, 0x33, 0x33);
            this.lb_title.Location = new Point(0, 0);
            this.lb_title.Name = "lb_title";
            this.lb_title.Size = new Size(100, 0x20);
            this.lb_title.TextAlign = ContentAlignment.MiddleLeft;
            this.lb_title.TextInnerPadding = new Padding(10, 0, 0, 0);
            base.Anchor = AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Top;
            base.Controls.Add(this.lb_title);
            base.Size = new Size(100, 0x20);
            base.ResumeLayout();
        }

        protected override void OnIsSelectedChanged(EventArgs e)
        {
            base.OnIsSelectedChanged(e);
            this.SetForeColor();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Any exception during load setup is swallowed, so the flag below is still cleared.
            try
            {
                base.Borders.AllColor = Color.Transparent;
                // Matches the list box's width so the docked label spans the whole row.
                base.Width = base.DSkinListBox.Width;
                this.SetTitle();
                if (base.RowData != null)
                {
                    string dataMember = base.DSkinListBox.DataMember;
                    if (!string.IsNullOrEmpty(dataMember))
                    {
                        // A null field value gives an empty title, and the result is copied to
                        // Text.
                        this.lb_title.Text = (base.Eval(dataMember) != null) ? base.Eval(dataMember).ToString() : string.Empty;
                        this.Text = this.lb_title.Text;
                        this.lb_title.ToolTip = this.lb_title.Text;
                    }
                }
                else
                {
                    this.lb_title.Text = this.Text;
                    this.lb_title.ToolTip = this.lb_title.Text;
                }
                this.SetForeColor();
            }
            catch (Exception)
            {
            }
            this._isFirstLoad = false;
        }

        protected override void OnMouseEnter(MouseEventArgs e)
        {
            base.OnMouseEnter(e);
            // Hover uses the same blue as selection, and leaving restores the color through
            // SetForeColor.
            this.lb_title.ForeColor = Color.FromArgb(0x4c, 0x89, 0xfb);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            this.SetForeColor();
        }

        /// <summary>
        /// Selection takes priority: selected rows are blue, rows with data dark grey, and rows
        /// without data light grey.
        /// </summary>
        private void SetForeColor()
        {
            if (base.IsSelected)
            {
                this.lb_title.ForeColor = Color.FromArgb(0x4c, 0x89, 0xfb);
            }
            else if (base.RowData != null)
            {
                this.lb_title.ForeColor = Color.FromArgb(0x33, 0x33, 0x33);
            }
            else
            {
                this.lb_title.ForeColor = Color.FromArgb(0xbb, 0xbb, 0xbb);
            }
        }

        private void SetTitle()
        {
            // Centers the text by splitting the spare height around a 16-pixel line. For example,
            // height 32 gives 8 pixels top and bottom, and heights of 16 or less keep the earlier
            // padding.
            int verticalPadding = (this.lb_title.Height - 0x10) / 2;
            if (verticalPadding > 0)
            {
                this.lb_title.TextInnerPadding = new Padding(10, verticalPadding, 0, verticalPadding);
            }
        }
    }
}
