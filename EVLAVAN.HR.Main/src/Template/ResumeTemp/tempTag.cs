/*
 * A selectable rounded tag item for a DSkin list that shows one field of its bound row on a single
 * button. On load it fills the button text, then sizes itself to that text and re-lays out the
 * list. Clicking the button toggles IsSelected, and OnIsSelectedChanged switches the button
 * between a filled blue look and a white outlined look. Hover changes only the border, and only
 * while the tag is unselected.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EVLAVAN.HR.Main.Template.ResumeTemp
{
    public partial class tempTag : DSkinListItemTemplate
    {
        private IContainer components = null;
        private DuiButton btn;

        public tempTag()
        {
            SetStyleNew();
            InitializeComponent();

        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (base.RowData != null)
            {

                // DataMember names the row field shown on the tag; when it is empty the button
                // keeps its designer text.
                string mInfo = base.DSkinListBox.DataMember;
                if (!string.IsNullOrEmpty(mInfo))
                {
                    // A null field value becomes an empty string rather than "null".
                    btn.Text = Eval(mInfo) == null ? string.Empty : Eval(mInfo).ToString();
                    this.Text = btn.Text;
                    btn.ToolTip = btn.Text;
                }
            }
            else
            {
                // With no bound row, the item's own Text is what gets shown.
                btn.Text = this.Text;
                btn.ToolTip = btn.Text;
            }

            // Must run after the text is set, since SetWidth measures btn.Text.
            SetWidth();

        }

        /// <summary>
        /// Width is the trimmed text width capped at 100, plus the left and right padding. With the
        /// designer padding of 5 and 5, text measuring 60 gives 70, and text measuring 140 gives
        /// 110, where AutoEllipsis cuts the rest. The list is re-laid out only when the width
        /// actually changes.
        /// </summary>
        private void SetWidth()
        {

            int width = this.Width;
            Size textsize = TextRenderer.MeasureText(btn.Text.Trim(), btn.Font);
            if (textsize.Width > 100)
            {
                width = 100 + btn.TextInnerPadding.Left + btn.TextInnerPadding.Right;
            }
            else
            {
                width = textsize.Width + btn.TextInnerPadding.Left + btn.TextInnerPadding.Right;
            }
            if (this.Width != width)
            {
                btn.Width = width;
                this.Width = width;
                this.DSkinListBox.LayoutContent();
            }
        }

        /// <summary>
        /// The selected style paints the border the same blue as the fill. The unselected style
        /// goes back to the grey border used in the designer.
        /// </summary>
        protected override void OnIsSelectedChanged(EventArgs e)
        {
            base.OnIsSelectedChanged(e);

            if (IsSelected)
            {
                btn.BaseColor = Color.FromArgb(76, 137, 251);
                btn.HoverColor = Color.FromArgb(48, 116, 242);
                btn.PressColor = Color.FromArgb(48, 116, 242);
                btn.ForeColor = System.Drawing.Color.White;
                btn.ButtonBorderColor = Color.FromArgb(76, 137, 251);
            }
            else
            {
                btn.BaseColor = Color.White;
                btn.HoverColor = Color.White;
                btn.PressColor = Color.White;
                btn.ForeColor = Color.FromArgb(76, 137, 251);
                btn.ButtonBorderColor = Color.FromArgb(217, 217, 217);
            }
        }

        /// <summary>
        /// A selected tag already has a blue border, so hover only matters while the tag is
        /// unselected.
        /// </summary>
        private void btn_MouseEnter(object sender, MouseEventArgs e)
        {
            if (!IsSelected)
            {
                btn.ButtonBorderColor = Color.FromArgb(76, 137, 251);
            }
        }

        private void btn_MouseLeave(object sender, EventArgs e)
        {
            if (!IsSelected)
            {
                btn.ButtonBorderColor = Color.FromArgb(217, 217, 217);
            }
        }

        /// <summary>
        /// MouseEventBubble is off, so this toggle is the only selection change a click makes.
        /// </summary>
        private void btn_MouseClick(object sender, DuiMouseEventArgs e)
        {
            this.IsSelected = !IsSelected;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btn = new DSkin.DirectUI.DuiButton();
            this.btn.AutoEllipsis = true;
            this.btn.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.btn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn.HoverColor = System.Drawing.Color.White;
            this.btn.Location = new System.Drawing.Point(0, 0);
            this.btn.Name = "yaboMR";
            this.btn.PressColor = System.Drawing.Color.White;
            this.btn.Radius = 20;
            this.btn.Size = new System.Drawing.Size(56, 20);
            this.btn.Text = "yaboRy";
            this.btn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn.TextInnerPadding = new System.Windows.Forms.Padding(5, 2, 5, 0);
            this.btn.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.btn_MouseEnter);
            this.btn.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btn.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.btn_MouseClick);
            // The button's click toggles the tag (btn_MouseClick); the list does not select it a second time.
            this.btn.MouseEventBubble = false;

            this.Controls.Add(this.btn);

            this.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.Margin = new System.Windows.Forms.Padding(0, 5, 6, 5);
            this.Size = new System.Drawing.Size(56, 20);

        }
    }
}
