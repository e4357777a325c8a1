/*
 * Renders one BindCBModel row in a DSkin list as a title label, optionally followed by a grey
 * second label that shows OtherName. The title turns blue while the row is selected or hovered and
 * dark grey otherwise. OnLoad sets the row's width to the list box's width and caches the data on
 * the first load only, then fills the labels. SetLocation then truncates the title and places both
 * labels.
 */
namespace EVLAVAN.HR.Main.Template
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using EVLAVAN.HR.Main.Model;

    internal class tempConditionMember : EVLAVAN.HR.Controls.tempInnerListBase
    {
        private bool _isFirstLoad;
        private IContainer components;
        private DSkin.DirectUI.DuiLabel lb_title;
        private DSkin.DirectUI.DuiLabel lb_otherName;
        /// <summary>
        /// Set only when RowData's runtime type is exactly BindCBModel; a subclass fails the
        /// GetType comparison and leaves this null, which blanks all labels.
        /// </summary>
        private EVLAVAN.HR.Main.Model.BindCBModel data;

        public tempConditionMember()
        {
            cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.e2boYPvzPvrrA();
            this._isFirstLoad = true;
            this.components = null;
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
            this.lb_title = new DSkin.DirectUI.DuiLabel();
            this.lb_otherName = new DSkin.DirectUI.DuiLabel();
            base.SuspendLayout();
            this.lb_title.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.lb_title.AutoSize = true;
            this.lb_title.DesignModeCanResize = false;
            this.lb_title.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lb_title.ForeColor = System.Drawing.Color.FromArgb(0x33, 0x33, 0x33);
            this.lb_title.Location = new System.Drawing.Point(0, 0);
            this.lb_title.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(82812);
            this.lb_title.Size = new System.Drawing.Size(2, 0x10);
            this.lb_title.TextAlign = ContentAlignment.MiddleLeft;
            this.lb_title.TextInnerPadding = new Padding(10, 0, 0, 0);
            this.lb_otherName.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.lb_otherName.AutoSize = true;
            this.lb_otherName.DesignModeCanResize = false;
            this.lb_otherName.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lb_otherName.ForeColor = System.Drawing.Color.FromArgb(0xbb, 0xbb, 0xbb);
            this.lb_otherName.Location = new System.Drawing.Point(0x74, 0);
            this.lb_otherName.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(218730);
            this.lb_otherName.Size = new System.Drawing.Size(2, 0x10);
            this.lb_otherName.TextAlign = ContentAlignment.MiddleLeft;
            base.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            base.Controls.Add(this.lb_otherName);
            base.Controls.Add(this.lb_title);
            base.Size = new System.Drawing.Size(200, 0x20);
            base.ResumeLayout();
        }

        /// <summary>
        /// Uses the same blue and grey as OnMouseLeave, so selection and hover share one highlight
        /// colour.
        /// </summary>
        protected override void OnIsSelectedChanged(EventArgs e)
        {
            base.OnIsSelectedChanged(e);
            if (base.IsSelected)
            {
                this.lb_title.ForeColor = System.Drawing.Color.FromArgb(0x4c, 0x89, 0xfb);
            }
            else
            {
                this.lb_title.ForeColor = System.Drawing.Color.FromArgb(0x33, 0x33, 0x33);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            try
            {
                base.Borders.AllColor = Color.Transparent;
                if (this._isFirstLoad)
                {
                    base.Width = base.DSkinListBox.Width;
                    // A null RowData throws here; the empty catch swallows it and the labels keep
                    // their designer state.
                    if (base.RowData.GetType() == typeof(EVLAVAN.HR.Main.Model.BindCBModel))
                    {
                        this.data = base.RowData as EVLAVAN.HR.Main.Model.BindCBModel;
                    }
                    // Tag receives RowData whatever its type, even when data stays null.
                    base.Tag = base.RowData;
                }
                if (this.data != null)
                {
                    this.lb_title.Text = this.data.Name;
                    this.Text = this.data.Name;
                    if (string.IsNullOrEmpty(this.data.OtherName))
                    {
                        this.lb_otherName.Text = string.Empty;
                    }
                    else
                    {
                        // OtherName is passed as the single argument of a fixed format string
                        // rather than shown raw.
                        this.lb_otherName.Text = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(74706), this.data.OtherName);
                    }
                    // Runs after the texts are set, so the label widths it checks reflect the new
                    // text.
                    this.SetLocation();
                }
                else
                {
                    this.Text = string.Empty;
                    this.lb_title.Text = string.Empty;
                    this.lb_otherName.Text = string.Empty;
                }
            }
            catch (Exception)
            {
            }
            // Cleared even after a swallowed exception, so RowData is never read again for this
            // row.
            this._isFirstLoad = false;
        }

        /// <summary>
        /// Hovering always highlights, whatever the selection state; leaving restores the colour
        /// from IsSelected.
        /// </summary>
        protected override void OnMouseEnter(MouseEventArgs e)
        {
            base.OnMouseEnter(e);
            this.lb_title.ForeColor = System.Drawing.Color.FromArgb(0x4c, 0x89, 0xfb);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (base.IsSelected)
            {
                this.lb_title.ForeColor = System.Drawing.Color.FromArgb(0x4c, 0x89, 0xfb);
            }
            else
            {
                this.lb_title.ForeColor = System.Drawing.Color.FromArgb(0x33, 0x33, 0x33);
            }
        }

        private void SetLocation()
        {
            // Resets any earlier truncation so the title can take its natural width before being
            // measured.
            this.lb_title.AutoSize = true;
            this.lb_title.AutoEllipsis = false;
            // Example: a title 300 px wide with no other name is capped at 221 (0xdd) with an
            // ellipsis; with an other name it is capped at 115 (0x73), leaving room for the second
            // label.
            if (this.lb_otherName.Text.Trim() == string.Empty)
            {
                if (this.lb_title.Width > 0xdd)
                {
                    this.lb_title.AutoSize = false;
                    this.lb_title.Width = 0xdd;
                    this.lb_title.AutoEllipsis = true;
                }
            }
            else
            {
                if (this.lb_title.Width > 0x73)
                {
                    this.lb_title.AutoSize = false;
                    this.lb_title.Width = 0x73;
                    this.lb_title.AutoEllipsis = true;
                }
                // The other name starts where the title ends and is centred vertically: with a row
                // height of 32 and a label height of 16, Y = (32 − 16) / 2 = 8.
                this.lb_otherName.Location = new System.Drawing.Point(this.lb_title.Location.X + this.lb_title.Width, (base.Height - this.lb_otherName.Height) / 2);
            }
            // Only Y changes; the title keeps its X and is centred vertically in the row the same
            // way.
            this.lb_title.Location = new System.Drawing.Point(this.lb_title.Location.X, (base.Height - this.lb_title.Height) / 2);
        }
    }
}
