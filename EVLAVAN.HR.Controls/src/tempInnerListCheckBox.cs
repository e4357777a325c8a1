/*
 * A list-box row template that shows a check box beside a caption and keeps the box and the row's
 * IsSelected in step. A press on the box or a click on the caption first asks the owning list
 * through SendTask "ItemCanSelected", then flips the box. CheckedChanged copies the new state into
 * IsSelected, and IsSelectedChanged copies outside changes back into the box. OnLoad sizes the row
 * to the list, fills the caption from the DataMember field of RowData or from the row's own Text,
 * and sets its colour. SetForeColor is called again on selection change and mouse leave.
 */
namespace EVLAVAN.HR.Controls
{
    using EVLAVAN.HR.Controls.Properties;
    using DSkin;
    using DSkin.DirectUI;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class tempInnerListCheckBox : tempInnerListBase
    {
        private bool _isFirstLoad;
        private IContainer components;
        /// <summary>
        /// Its Checked state is the visible copy of IsSelected; the two handlers below write each
        /// way.
        /// </summary>
        private DuiCheckBox cb_check;
        private DuiLabel lb_title;

        public tempInnerListCheckBox()
        {
            this._isFirstLoad = true;
            this.InitializeComponent();
        }

        /// <summary>
        /// Fires for every change to Checked, including ones made from OnLoad and the
        /// IsSelectedChanged handler.
        /// </summary>
        private void cb_check_CheckedChanged(object sender, EventArgs e)
        {
            base.IsSelected = this.cb_check.Checked;
        }

        private void cb_check_MouseDown(object sender, DuiMouseEventArgs e)
        {
            // Stop the box from toggling itself on press, so it changes only below, after the
            // owning list agrees.
            this.cb_check.AutoCheck = false;
            TaskResult result = base.SendTask("ItemCanSelected", base.RowData);
            // Only an explicit false from the owner blocks the toggle; a null or non-bool reply
            // counts as allowed.
            if ((result.Result == null) || (result.Result.GetType() != typeof(bool)) || ((bool)result.Result))
            {
                // Toggling raises CheckedChanged, which sets IsSelected, so ItemMouseClick goes
                // out after the selection has already changed.
                this.cb_check.Checked = !this.cb_check.Checked;
                // Sent only when the toggle went ahead, so a refused row raises no click task.
                base.SendTask("ItemMouseClick", base.RowData);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The box is docked left at 20 wide and the label fills the rest of the 160 by 32 row;
        /// both send clicks to the handlers set here.
        /// </summary>
        private void InitializeComponent()
        {
            this.cb_check = new DuiCheckBox();
            this.lb_title = new DuiLabel();
            base.SuspendLayout();
            this.cb_check.AutoSize = false;
            this.cb_check.CheckAlign = ContentAlignment.MiddleLeft;
            this.cb_check.Checked = false;
            this.cb_check.CheckedHover = (Image) Resources.pic_checkBox_sel;
            this.cb_check.CheckedNormal = (Image) Resources.pic_checkBox_sel;
            this.cb_check.CheckedPressed = (Image) Resources.pic_checkBox_sel;
            this.cb_check.CheckFlagColor = Color.FromArgb(0x5d, 0x97, 2);
            this.cb_check.CheckFlagColorDisabled = Color.Gray;
            this.cb_check.CheckRectBackColorDisabled = Color.Silver;
            this.cb_check.CheckRectBackColorHighLight = Color.FromArgb(0xf6, 0xef, 0xdb);
            this.cb_check.CheckRectBackColorNormal = Color.FromArgb(0xf6, 0xef, 0xdb);
            this.cb_check.CheckRectBackColorPressed = Color.FromArgb(0xef, 0xe2, 0xbc);
            this.cb_check.CheckRectColor = Color.DodgerBlue;
            this.cb_check.CheckRectColorDisabled = Color.Gray;
            this.cb_check.CheckRectWidth = 0x10;
            this.cb_check.CheckState = CheckState.Unchecked;
            this.cb_check.DesignModeCanMove = false;
            this.cb_check.DesignModeCanResize = false;
            this.cb_check.Dock = DockStyle.Left;
            this.cb_check.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.cb_check.ForeColor = Color.FromArgb(0x33, 0x33, 0x33);
            this.cb_check.IndeterminateHover = (Image) Resources.pic_checkBox_sel;
            this.cb_check.IndeterminateNormal = (Image) Resources.pic_checkBox_sel;
            this.cb_check.IndeterminatePressed = (Image) Resources.pic_checkBox_sel;
            this.cb_check.InnerPaddingWidth = 2;
            this.cb_check.InnerRectInflate = 3;
            this.cb_check.Location = new Point(10, 0);
            this.cb_check.Margin = new Padding(10, 0, 0, 0);
            this.cb_check.MouseEventBubble = false;
            this.cb_check.Name = "cb_check";
            this.cb_check.Size = new Size(20, 0x20);
            this.cb_check.SpaceBetweenCheckMarkAndText = 3;
            this.cb_check.TextColorDisabled = Color.Gray;
            this.cb_check.UncheckedHover = (Image) Resources.pic_checkBox_hov;
            this.cb_check.UncheckedNormal = (Image) Resources.pic_checkBox_nor;
            this.cb_check.UncheckedPressed = (Image) Resources.pic_checkBox_hov;
            this.cb_check.CheckedChanged += new EventHandler(this.cb_check_CheckedChanged);
            this.cb_check.MouseDown += new EventHandler<DuiMouseEventArgs>(this.cb_check_MouseDown);
            this.lb_title.AutoEllipsis = true;
            this.lb_title.DesignModeCanMove = false;
            this.lb_title.DesignModeCanResize = false;
            this.lb_title.Dock = DockStyle.Fill;
            this.lb_title.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lb_title.ForeColor = Color.FromArgb(0x33, 0x33, 0x33);
            this.lb_title.Location = new Point(30, 0);
            this.lb_title.MouseEventBubble = false;
            this.lb_title.Name = "lb_title";
            this.lb_title.Size = new Size(130, 0x20);
            this.lb_title.TextAlign = ContentAlignment.MiddleLeft;
            this.lb_title.TextInnerPadding = new Padding(10, 0, 0, 0);
            this.lb_title.MouseClick += new EventHandler<DuiMouseEventArgs>(this.lb_title_MouseClick);
            base.Anchor = AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Top;
            base.Controls.Add(this.cb_check);
            base.Controls.Add(this.lb_title);
            base.Size = new Size(160, 0x20);
            base.IsSelectedChanged += new EventHandler(this.tempInnerListCheckBox_IsSelectedChanged);
            base.ResumeLayout();
        }

        private void lb_title_MouseClick(object sender, DuiMouseEventArgs e)
        {
            // Clicking the caption follows the same ask-then-toggle steps as pressing the box.
            TaskResult result = base.SendTask("ItemCanSelected", base.RowData);
            // For example, a reply of false leaves the box as it is, while a reply of null or the
            // string "no" still lets it toggle.
            if ((result.Result == null) || (result.Result.GetType() != typeof(bool)) || ((bool)result.Result))
            {
                // Setting Checked raises CheckedChanged, which writes the new value into
                // IsSelected.
                this.cb_check.Checked = !this.cb_check.Checked;
                base.SendTask("ItemMouseClick", base.RowData);
            }
        }

        protected override void OnIsSelectedChanged(EventArgs e)
        {
            base.OnIsSelectedChanged(e);
            this.SetForeColor();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Any exception here ends setup silently; _isFirstLoad is still cleared afterwards.
            try
            {
                base.Borders.AllColor = Color.Transparent;
                // Width is copied once at load; the Anchor set in InitializeComponent governs
                // later resizing.
                base.Width = base.DSkinListBox.Width;
                this.SetTitle();
                if (base.RowData != null)
                {
                    string dataMember = base.DSkinListBox.DataMember;
                    if (!string.IsNullOrEmpty(dataMember))
                    {
                        // Eval is called twice here, once for the null test and once for the text.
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
                // Bring the box in line with any selection made before load.
                this.cb_check.Checked = base.IsSelected;
                // Runs after Checked is set, so the colour reflects the selection just applied.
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
            // Hover blue is the same shade used for selected rows.
            this.lb_title.ForeColor = Color.FromArgb(0x4c, 0x89, 0xfb);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            this.SetForeColor();
        }

        private void SetForeColor()
        {
            // Selected rows are blue, bound rows dark grey and rows without RowData light grey;
            // mouse leave restores this after the hover blue.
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
            // Centre the caption vertically: a 32-high label with a 14-high font gets 9 above and
            // 9 below. A result of zero or less keeps the designer padding.
            int verticalPadding = (this.lb_title.Height - this.lb_title.Font.Height) / 2;
            if (verticalPadding > 0)
            {
                // Left padding here is 5, narrower than the 10 from the designer, since the check
                // box already sits to the left.
                this.lb_title.TextInnerPadding = new Padding(5, verticalPadding, 0, verticalPadding);
            }
        }

        private void tempInnerListCheckBox_IsSelectedChanged(object sender, EventArgs e)
        {
            // Keeps the box in step when IsSelected is changed from outside the row.
            this.cb_check.Checked = base.IsSelected;
        }
    }
}
