/*
 * A list-item template that shows one row as a title button sized to fit its text, with a close
 * button that appears when the item is selected. OnLoad fills the title, sizes the item, then asks
 * the owning list to lay out again. Clicking the item selects it and the close button deselects
 * it. Each change of IsSelected restyles the item through SetStyle, while hovering changes only
 * the title's text color.
 */
using System;
using System.Runtime.Serialization;
using System.Windows;
using System.Windows.Forms;
using System.Drawing;
using DSkin.DirectUI;
using DSkin.Controls;

namespace EVLAVAN.HR.Controls
{
    public partial class tempInnerSelectList : SmListItemTemplate
    {
        public tempInnerSelectList()
        {
            this.InitializeComponent();
        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            try
            {
                // With row data, the title is the value of the list's DataMember for this row, and
                // a null value gives empty text. If DataMember is empty, the title keeps its
                // designer text.
                if (this.RowData != null)
                {
                    string display = this.SmDuiListBox.DataMember;
                    if (!string.IsNullOrEmpty(display))
                    {
                        this.btn_title.Text = this.Eval(display) != null ? this.Eval(display).ToString() : string.Empty;
                        this.Text = this.btn_title.Text;
                        this.btn_title.ToolTip = this.btn_title.Text;
                    }
                }
                else
                {
                    this.btn_title.Text = this.Text;
                    this.btn_title.ToolTip = this.btn_title.Text;
                }
                // Sizing runs before LayoutContent, so the list lays out with this item's new
                // width.
                this.SetWidth();
                this.SmDuiListBox.LayoutContent();
            }
            catch (Exception)
            {
            }

        }

        private void SetWidth()
        {
            Size size = TextRenderer.MeasureText(this.btn_title.Text.Trim(), this.btn_title.Font);
            // Example: text measured at 40 px with padding 5 and 0 gives 5 + 0 + 40 - 3 = 42, and
            // the item width becomes 42 + 18 = 60. The close button's width is counted even while
            // it is hidden.
            this.btn_title.Width = this.btn_title.TextInnerPadding.Left + this.btn_title.TextInnerPadding.Right + size.Width - 3;
            int width = this.btn_title.Width + this.btn_close.Width;
            this.Width = width;
            this.Height = this.SmDuiListBox.ItemSize.Height;
        }

        protected override void OnMouseClick(DuiMouseEventArgs e)
        {
            base.OnMouseClick(e);
            // This only sets the flag, and the restyle follows in OnIsSelectedChanged.
            this.IsSelected = true;
        }

        private void SetStyle()
        {
            // The unselected colors are the same transparent and dark gray values the designer
            // sets.
            if (this.IsSelected)
            {
                this.btn_close.Visible = true;
                this.btn_title.BaseColor = Color.FromArgb(76, 137, 251);
                this.btn_title.ButtonBorderColor = Color.FromArgb(76, 137, 251);
                this.btn_title.ForeColor = Color.White;
            }
            else
            {
                this.btn_close.Visible = false;
                this.btn_title.BaseColor = Color.Transparent;
                this.btn_title.ButtonBorderColor = Color.Transparent;
                this.btn_title.ForeColor = Color.FromArgb(51, 51, 51);
            }
        }

        protected override void OnIsSelectedChanged(EventArgs e)
        {
            base.OnIsSelectedChanged(e);
            SetStyle();
        }

        protected override void OnMouseEnter(MouseEventArgs e)
        {
            base.OnMouseEnter(e);
            // Selected items stay white on hover, and OnMouseLeave restores the resting color.
            if (this.IsSelected)
            {
                this.btn_title.ForeColor = Color.White;
            }
            else
            {
                this.btn_title.ForeColor = Color.FromArgb(76, 137, 251);
            }

        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (this.IsSelected)
            {
                this.btn_title.ForeColor = Color.White;
            }
            else
            {
                this.btn_title.ForeColor = Color.FromArgb(51, 51, 51);
            }
        }

        private void btn_MouseEnter(object sender, MouseEventArgs e)
        {
            this.btn_close.ButtonBorderColor = Color.FromArgb(48, 116, 242);
        }

        private void btn_MouseLeave(object sender, EventArgs e)
        {
            this.btn_close.ButtonBorderColor = Color.FromArgb(76, 137, 251);
        }

        private void btn_close_MouseClick(object sender, DuiMouseEventArgs e)
        {
            // Clearing the flag raises OnIsSelectedChanged, which hides this button again.
            this.IsSelected = false;
        }

    }
}
