/*
 * Draws one list-box row as a title label with edit and delete buttons, and swaps in a text box
 * while the row is being renamed. Both actions go through SendTask with keys the host list
 * handles: delete is sent from a background task, the edit check is sent on the UI thread, and the
 * new name is sent in the background after Enter. The row goes back to title mode when Load runs
 * again, when an edit is confirmed, or when Escape is pressed. _isEditing keeps the light blue
 * edit background in place when selection or hover handlers repaint the row.
 */
using System;
using System.Threading.Tasks;
using System.Drawing;
using System.Windows.Forms;
using DSkin;
using DSkin.Animations;
using DSkin.Common;
using DSkin.DirectUI;
using DSkin.Forms;
using EVLAVAN.HR.Controls.DirectUI;

namespace EVLAVAN.HR.Controls
{
    /// <summary>
    /// 自定义列表编辑项
    /// </summary>
    public partial class tempInnerListEdit : tempInnerListBase
    {
        private DuiLabel lb_title;
        private SmDuiTextBox txt_edit;
        private DuiBaseControl base_title;
        private DuiBaseControl base_edit;
        private DuiButton btn_del;
        private DuiButton btn_edit;

        /// <summary>
        /// Set in the constructor and cleared at the end of each OnLoad, so width and padding setup
        /// runs only on the first load.
        /// </summary>
        private bool _isFirstLoad;
        /// <summary>
        /// True while the text box is shown; selection and mouse handlers check it to keep the edit
        /// background.
        /// </summary>
        private bool _isEditing;

        public tempInnerListEdit()
        {
            _isFirstLoad = true;
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Any exception while binding is swallowed, and _isFirstLoad is still cleared after
            // the catch.
            try
            {
                Borders.AllColor = Color.Transparent;
                if (_isFirstLoad)
                {
                    Width = DSkinListBox.Width;
                    SetTitle();
                }

                // Every load resets the row to title mode, so a reused row never starts in edit
                // mode.
                _isEditing = false;
                base_title.Visible = true;
                base_edit.Visible = false;

                // 显示行文本
                Tag = RowData;
                // The label text comes from Eval on the list's DataMember and is empty when that
                // value is null. If the member is empty, the old text stays.
                var mumber = DSkinListBox.DataMember;
                if (!string.IsNullOrEmpty(mumber))
                {
                    lb_title.Text = Eval(mumber) != null ? Eval(mumber).ToString() : string.Empty;
                    lb_title.ToolTip = lb_title.Text;

                    Text = lb_title.Text;
                }
            }
            catch (Exception)
            {
            }

            _isFirstLoad = false;
        }

        private void btn_del_MouseClick(object sender, DuiMouseEventArgs e)
        {
            // Runs on a worker thread and never touches the UI; the host must remove or refresh
            // the row itself.
            Task.Factory.StartNew(new Action(delegate ()
            {
                SendTask("EditList_Del", RowData);
            }));
        }

        private void btn_edit_MouseClick(object sender, DuiMouseEventArgs e)
        {
            // Blocks the UI thread until the host answers. A null result, or a false Result,
            // leaves the row unchanged.
            var taskResult = SendTask("EditList_IsCanEdit", RowData);
            if (taskResult != null && (bool)taskResult.Result)
            {
                _isEditing = true;
                base_title.Visible = false;
                base_edit.Visible = true;
                txt_edit.Text = lb_title.Text.Trim();
                txt_edit.Focus();
                BackColor = Color.FromArgb(232, 240, 255);
            }
        }

        private void txt_edit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // The text is read here, on the UI thread, before the worker starts, so the worker
                // never reads the control.
                var typedText = txt_edit.Text;
                Task.Factory.StartNew(new Action(delegate ()
                {
                    var taskResult = SendTask("EditList_Edit", typedText);
                    if (taskResult != null && (bool)taskResult.Result)
                    {
                        // BeginInvoke moves the view changes back to the UI thread. A false or
                        // null answer keeps the box open.
                        this.BeginInvoke(new MethodInvoker(delegate ()
                        {
                            _isEditing = false;
                            base_title.Visible = true;
                            base_edit.Visible = false;
                            lb_title.Text = typedText;
                        }));
                    }
                }));
            }
        }

        private void txt_edit_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                base_title.Visible = true;
                base_edit.Visible = false;
                // Escape discards the typed text by refilling the box from the label.
                txt_edit.Text = lb_title.Text.Trim();
                _isEditing = false;
            }
        }

        protected override void OnIsSelectedChanged(EventArgs e)
        {
            base.OnIsSelectedChanged(e);
            if (IsSelected)
            {
                lb_title.ForeColor = Color.FromArgb(76, 137, 251);
            }
            else
            {
                lb_title.ForeColor = Color.FromArgb(51, 51, 51);
            }

            if (_isEditing)
            {
                BackColor = Color.FromArgb(232, 240, 255);
            }
        }

        protected override void OnMouseEnter(MouseEventArgs e)
        {
            base.OnMouseEnter(e);
            lb_title.ForeColor = Color.FromArgb(76, 137, 251);

            if (_isEditing)
            {
                BackColor = Color.FromArgb(232, 240, 255);
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (IsSelected)
            {
                lb_title.ForeColor = Color.FromArgb(76, 137, 251);
            }
            else
            {
                lb_title.ForeColor = Color.FromArgb(51, 51, 51);
            }

            if (_isEditing)
            {
                BackColor = Color.FromArgb(232, 240, 255);
            }
        }

        private void base_edit_VisibleChanged(object sender, EventArgs e)
        {
            if (!base_edit.Visible)
            {
                // When the edit panel hides, the mouse-leave logic runs again to reset the label
                // colour to match the selection state.
                OnMouseLeave(null);
            }
        }

        /// <summary>
        /// 设置提示标签两个边距相等
        /// </summary>
        private void SetTitle()
        {
            // Splits the leftover height evenly using integer division. For example, a height of
            // 32 and a font height of 17 give d = 7 and padding (10, 7, 0, 7).
            var d = (lb_title.Height - lb_title.Font.Height) / 2;
            if (d > 0)
            {
                lb_title.TextInnerPadding = new Padding(10, d, 0, d);
            }
        }
    }
}
