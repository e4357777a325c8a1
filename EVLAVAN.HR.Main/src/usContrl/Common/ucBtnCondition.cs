/*
 * A selectable condition chip. Clicking the button while unselected calls SetSelect() to paint it
 * blue and show the right-docked close button, then raises SelectItem. Clicking the close button
 * restores the transparent look, hides itself and raises CloseItem. Both paths and the hover
 * handlers share the _isSelect flag.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EVLAVAN.HR.Main.usContrl.Common
{
    public partial class ucBtnCondition : DSkin.Controls.DSkinUserControl
    {
        public delegate void SelectItemEventHandler(object sender, EventArgs e);
        [Description("选中时")]
        public event SelectItemEventHandler SelectItem;

        public delegate void CloseItemEventHandler(object sender, EventArgs e);
        [Description("取消选中时")]
        public event CloseItemEventHandler CloseItem;


        public ucBtnCondition()
        {
            InitializeComponent();
            _isSelect = false;
        }
        private bool _isSelect;
        public bool IsSelect
        {
            get { return _isSelect; }
            set { _isSelect = value; }
        }

        private string _title;
        public string Title
        {
            get { return _title; }
            // Both the visible button and the hidden label lb get the text, and Load sizes the
            // control from lb's width.
            set { _title = value;this.btn.Text = _title;this.lb.Text = _title; }
        }

        private void ucBtnCondition_Load(object sender, EventArgs e)
        {
            // Adds the button's 6-pixel left text padding and the close button's 18-pixel width to
            // the label width, so the designer's 116-pixel label gives 140.
            this.Width = 6 + this.lb.Width +18;
            System.Windows.Forms.Application.DoEvents();
        }

        private void btn_MouseEnter(object sender, EventArgs e)
        {
            // While selected the text is white on blue, so hover colouring is skipped.
            if (_isSelect) return;
            this.btn.ForeColor = Color.FromArgb(76, 137, 251);
        }

        private void btn_MouseLeave(object sender, EventArgs e)
        {
            if (_isSelect) return;
            this.btn.ForeColor = Color.FromArgb(51, 51, 51);
        }

        public void btn_Click(object sender, EventArgs e)
        {
            // Clicking an already selected chip does nothing and raises no event.
            if (_isSelect) return;
            SetSelect();
            if (SelectItem != null)
                SelectItem(this,e);
            
        }

        /// <summary>
        /// Both branches pass null sender and args, so event handlers receive null EventArgs. The
        /// false branch raises CloseItem even when the chip was not selected.
        /// </summary>
        public void SetSelect(bool isSelect)
        {
            if (isSelect)
                btn_Click(null, null);
            else
                duibtn_close_MouseClick(null, null);
        }

        public void SetSelect()
        {
            this._isSelect = true;
            this.btn.BaseColor = Color.FromArgb(76, 137, 251);
            this.btn.HoverColor = Color.FromArgb(76, 137, 251);
            this.btn.PressColor = Color.FromArgb(76, 137, 251);
            this.btn.ForeColor = Color.White;
            this.btn.ButtonBorderColor = Color.FromArgb(76, 137, 251);
            this.duibtn_close.Visible = true;

            this.btn.Cursor = Cursors.Default;
            this.duibtn_close.Cursor = Cursors.Hand;
            this.duibtn_close.MouseEventBubble = false;
        }
        private void duibtn_close_MouseClick(object sender,DSkin.DirectUI.DuiMouseEventArgs e)
        {
            this._isSelect = false;
            this.btn.BaseColor = Color.Transparent;
            this.btn.HoverColor = Color.Transparent;
            this.btn.PressColor = Color.Transparent;
            this.btn.ForeColor = Color.FromArgb(51, 51, 51);
            this.btn.ButtonBorderColor = Color.Transparent;
            this.duibtn_close.Visible = false;
            this.duibtn_close.MouseEventBubble = false;

            this.btn.Cursor = Cursors.Hand;
            this.duibtn_close.Cursor = Cursors.Default;

            // Raised after the reset, so handlers already see IsSelect as false.
            if (CloseItem!= null)
                CloseItem(this, e);
        }
    }
}
