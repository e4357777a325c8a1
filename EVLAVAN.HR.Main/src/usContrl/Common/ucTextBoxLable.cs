/*
 * Turns a raw string into an input where recognized tokens appear as colored chips between
 * editable text boxes, and turns that display back into the raw string. Tokens are either entries
 * of EamilDemoManage.systemLabel or "$digits$" after "id=" that match a loaded company id.
 * SetValue puts the whole string into one box, and SplitLabel repeatedly cuts tokens out into
 * chips, while GetText joins the box texts and chip Tag values in panel order. Backspace or Delete
 * next to a chip, or on a focused chip, removes it and merges its neighboring boxes. _focusIndex,
 * updated whenever a box gains focus, tells InsertLable where a new token goes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Model;

namespace EVLAVAN.HR.Main.usContrl.Common
{
    public partial class ucTextBoxLable : DSkin.Controls.DSkinUserControl
    {
        /// <summary>
        /// Height in pixels of each text box and of the line the chips are centered in. It is read
        /// only when a box or chip is created, so a change affects only elements created
        /// afterwards.
        /// </summary>
        private int _lineHeight = 36;

        /// <summary>
        /// 文本行高
        /// </summary>
        public int LineHeight
        {
            get { return _lineHeight; }
            set { _lineHeight = value; }
        }

        private bool _isMultiline = false;

        /// <summary>
        /// 是否多行
        /// </summary>
        public bool IsMultiline
        {
            get { return _isMultiline; }
            set
            {
                _isMultiline = value;
                // Before the handle exists the value is only stored, and ucTextBoxLable_Load
                // applies it. Afterwards Invoke runs the update on the control's UI thread, and
                // Invoke needs a created handle.
                if (this.IsHandleCreated)
                {
                    this.Invoke((MethodInvoker)(() =>
                    {
                        pnl_main.WrapContents = _isMultiline;
                    }));
                }
            }
        }

        /// <summary>
        /// Width in pixels of a box with no text, and the starting width of each new box before
        /// SetTextBoxAutoWidth measures it.
        /// </summary>
        private int _emptyTextWidth = 10;

        public int EmptyTextWidth
        {
            get { return _emptyTextWidth; }
            set { _emptyTextWidth = value; }
        }

        private string _watermake = string.Empty;

        /// <summary>
        /// 输入框的水印
        /// </summary>
        public string Watermake
        {
            get { return _watermake; }
            set
            {
                _watermake = value;
                // Writes straight to the designer label, so it needs InitializeComponent to have
                // run first.
                lb_watermark.Text = _watermake;
            }
        }

        /// <summary>
        /// Raised with null arguments when a text box or chip gains focus, or when either SetFocus
        /// overload is called. LostFocus is raised when a text box loses focus. Both hide the
        /// inherited Control events of the same names.
        /// </summary>
        public event EventHandler GotFocus;

        public event EventHandler LostFocus;

        /// <summary>
        /// Companies used to turn "$id$" tokens into chips that show tpl_name. Only SetValue sets
        /// it, and while it is null or empty only system labels become chips.
        /// </summary>
        private List<EmailCompany> _companyList;

        /// <summary>
        /// Index in pnl_main.Controls of the text box that last gained focus. InsertLable inserts
        /// tokens into this box.
        /// </summary>
        private int _focusIndex;

        public ucTextBoxLable()
        {
            InitializeComponent();
        }

        private void ucTextBoxLable_Load(object sender, EventArgs e)
        {
            pnl_main.WrapContents = _isMultiline;
            // The panel starts with a single empty box, so the user always has somewhere to type.
            pnl_main.Controls.Add(CreateTextBox());
        }

        /// <summary>
        /// 创建TextBox
        /// </summary>
        /// <returns></returns>
        private DSkin.Controls.DSkinBaseControl CreateTextBox(string text = "", bool isFocus = false)
        {
            // Each text segment is a DSkinBaseControl holder containing one DuiTextBox named
            // "txt". The lookup helpers below find the box by that name.
            DSkin.Controls.DSkinBaseControl baseC = new DSkin.Controls.DSkinBaseControl();
            baseC.Margin = new Padding(0);
            baseC.Padding = new Padding(0);
            baseC.Size = new Size(_emptyTextWidth, _lineHeight);
            baseC.BackColor = Color.Transparent;

            DSkin.DirectUI.DuiTextBox txt = new DSkin.DirectUI.DuiTextBox();
            txt.ForeColor = this.ForeColor;
            txt.Font = this.Font;
            txt.Dock = System.Windows.Forms.DockStyle.Fill;
            txt.Location = new Point(0, 0);
            txt.Size = new Size(_emptyTextWidth, _lineHeight);
            txt.BackColor = Color.Transparent;
            txt.TextAlign = HorizontalAlignment.Left;
            txt.Name = "txt";
            txt.Text = text;
            txt.Margin = new Padding(0);
            baseC.DUIControls.Add(txt);

            // Width is set once here for the initial text and again on every text change, so the
            // holder grows and shrinks with its content.
            SetTextBoxAutoWidth(baseC, txt);

            txt.TextChanged += (obj, e) =>
            {
                SetWatermark();
                SetTextBoxAutoWidth(baseC, txt);
            };

            txt.MouseClick += (obj, e) =>
            {
                txt.Focus();
            };

            txt.KeyDown += (obj, e) =>
            {
                try
                {
                    if (e.KeyCode == Keys.Back)
                    {
                        // Backspace at the very start of a box deletes the element just before it.
                        // The as-cast gives null when that element is not a chip, and DeleteLable
                        // then does nothing.
                        if (txt.CaretIndex == 0)
                        {
                            int index1 = pnl_main.Controls.IndexOf(baseC);
                            if (index1 > 0)
                            {
                                DSkin.Controls.DSkinLabel lb1 = pnl_main.Controls[index1 - 1] as DSkin.Controls.DSkinLabel;
                                DeleteLable(lb1);
                            }
                        }
                    }
                    else if (e.KeyCode == Keys.Delete)
                    {
                        // Delete at the very end of a box deletes the element after it, as long as
                        // this box is not the last control.
                        if (txt.CaretIndex == txt.Text.Length)
                        {
                            int index2 = pnl_main.Controls.IndexOf(baseC);
                            if (index2 >= 0 && index2 < pnl_main.Controls.Count - 1)
                            {
                                DSkin.Controls.DSkinLabel lb2 = pnl_main.Controls[index2 + 1] as DSkin.Controls.DSkinLabel;
                                DeleteLable(lb2);
                            }
                        }
                    }
                }
                catch { }
            };

            txt.FocusedChanged += (obj, e) =>
            {
                if (!txt.Focused)
                {
                    // Losing focus collapses the selection to the start of the box before
                    // listeners are told.
                    txt.SelectionLength = 0;
                    txt.SelectionStart = 0;
                    if (LostFocus != null)
                    {
                        LostFocus(this, null);
                    }
                }
                else
                {
                    // Records this box's position so that InsertLable knows where the next token
                    // goes.
                    _focusIndex = pnl_main.Controls.IndexOf(baseC);
                    if (GotFocus != null)
                    {
                        GotFocus(this, null);
                    }                    
                }
            };

            if (isFocus)
            {
                txt.Focus();
            }

            return baseC;
        }

        /// <summary>
        /// 设置TextBox根据文本的长度自动变长
        /// </summary>
        /// <param name="txt"></param>
        private void SetTextBoxAutoWidth(DSkin.Controls.DSkinBaseControl baseC, DSkin.DirectUI.DuiTextBox txt)
        {
            if (txt.Text == "")
            {
                txt.Width = _emptyTextWidth;
                baseC.Width = _emptyTextWidth;
            }
            else
            {
                // Example: if MeasureText gives 40 px for "a b c", the two spaces add 2 px each,
                // so both the holder and the box become 44 px wide.
                Size size = TextRenderer.MeasureText(txt.Text, txt.Font);
                int j = txt.Text.Count(k => k == ' ');
                baseC.Width = size.Width + j * 2;
                txt.Width = baseC.Width;
            }
        }

        /// <summary>
        /// 创建Lable
        /// </summary>
        /// <param name="txt"></param>
        /// <returns></returns>
        private DSkin.Controls.DSkinLabel CreateLable(string txt)
        {
            // Builds the chip for one token. Tag keeps the raw token so GetText can rebuild the
            // original string, while Text shows a readable name.
            DSkin.Controls.DSkinLabel lable = new DSkin.Controls.DSkinLabel();
            lable.AutoSize = true;
            lable.Font = this.Font;
            // These are the same two color pairs that OnEnabledChanged applies, so chips made
            // before and after an Enabled change look alike.
            if (this.Enabled)
            {
                lable.ForeColor = Color.FromArgb(76, 137, 251);
                lable.BackColor = Color.FromArgb(232, 240, 255);
            }
            else
            {
                lable.ForeColor = Color.FromArgb(153, 153, 153);
                lable.BackColor = Color.FromArgb(238, 238, 238);
            }
            lable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // The vertical margins center a chip of about 26 px in the line. With the default 36
            // px height, each margin is (36 - 26) / 2 = 5.
            lable.Margin = new System.Windows.Forms.Padding(0, (_lineHeight - 26) / 2, 5, (_lineHeight - 26) / 2);
            lable.TextInnerPadding = new Padding(5);
            lable.DuiBackgroundRender.Radius = 8;
            lable.DuiBackgroundRender.BorderWidth = 1;
            lable.DuiBackgroundRender.BorderColor = lable.BackColor;
            lable.DuiBackgroundRender.RenderBorders = true;
            lable.Tag = txt;

            lable.Click += (obj, e) =>
            {
                lable.Focus();
                if (GotFocus != null)
                {
                    GotFocus(this, null);
                }
            };

            lable.KeyDown += (obj, e) =>
            {
                if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)
                {
                    DeleteLable(lable);
                }
            };

            // System labels are displayed with "$" removed. Other tokens must equal a company id:
            // "$12$" matches the company with id 12 and shows its tpl_name. The method returns
            // null when no company matches or none are loaded.
            if (EamilDemoManage.systemLabel.Contains(txt))
            {
                lable.Text = txt.Replace("$", "");
            }
            else
            {
                if (_companyList != null && _companyList.Count > 0)
                {
                    EmailCompany com = _companyList.Find(k => k.id.ToString() == txt.Replace("$", ""));

                    if (com != null)
                    {
                        lable.Text = com.tpl_name;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }

            return lable;
        }

        /// <summary>
        /// 设置输入焦点
        /// </summary>
        /// <param name="e"></param>
        private void pnl_main_MouseClick(object sender, MouseEventArgs e)
        {
            SetFocus();
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);

            // Disabled state greys the background and restyles existing chips. Only controls of
            // exactly DSkinLabel type are touched.
            if (this.Enabled)
            {
                this.BackColor = Color.White;
            }
            else
            {
                this.BackColor = Color.FromArgb(244, 244, 244);
            }

            foreach (object c in pnl_main.Controls)
            {
                if (c.GetType() == typeof(DSkin.Controls.DSkinLabel))
                {
                    DSkin.Controls.DSkinLabel l = c as DSkin.Controls.DSkinLabel;
                    l.Enabled = this.Enabled;

                    if (this.Enabled)
                    {
                        l.ForeColor = Color.FromArgb(76, 137, 251);
                        l.BackColor = Color.FromArgb(232, 240, 255);
                    }
                    else
                    {
                        l.ForeColor = Color.FromArgb(153, 153, 153);
                        l.BackColor = Color.FromArgb(238, 238, 238);
                    }
                }
            }
        }

        #region private method

        /// <summary>
        /// 获取包含Lable的TextBox的位置
        /// </summary>
        /// <param name="lable"></param>
        /// <returns></returns>
        private DSkin.Controls.DSkinBaseControl GetTextBoxWithLable(out string lable)
        {
            // Scans boxes from left to right and returns the first whose text contains a token,
            // handing the token out. Only controls of exactly DSkinBaseControl type are checked,
            // so chips are skipped.
            lable = string.Empty;

            for (int i = 0; i < pnl_main.Controls.Count; i++)
            {
                if (pnl_main.Controls[i].GetType() == typeof(DSkin.Controls.DSkinBaseControl))
                {
                    DSkin.Controls.DSkinBaseControl baseC = pnl_main.Controls[i] as DSkin.Controls.DSkinBaseControl;
                    DSkin.DirectUI.DuiTextBox txt = baseC.DUIControls.Find(k => k.Name == "txt") as DSkin.DirectUI.DuiTextBox;
                    lable = MatchingLabel(txt.Text);

                    if (lable != string.Empty)
                    {
                        return baseC;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// 正则匹配字符串
        /// </summary>
        /// <param name="txt"></param>
        /// <returns></returns>
        private string MatchingLabel(string txt)
        {
            // System labels are checked first, in array order. The first one found anywhere in the
            // text wins, before the id pattern is tried.
            string[] lbs = EamilDemoManage.systemLabel;

            foreach (string lb in lbs)
            {
                if (txt.Contains(lb))
                {
                    return lb;
                }
            }

            // This takes the "$"-wrapped digits that follow "id=". For example, "x id=$12$ y" gives "$12$".
            // With no match, Value is an empty string, which callers treat as "nothing found".
            System.Text.RegularExpressions.Regex r1 = new System.Text.RegularExpressions.Regex(@"(?<=id=)\$[0-9]+\$");//正则表达式，[0-9]表示取数字，[a-z]表示小写字母，[A-Z]表示大写字母，（?<= ）表示在正则内容后面，（?= ）表示在正则表达式前面　　        

            System.Text.RegularExpressions.Match m1 = r1.Match(txt);

            return m1.Value;
        }

        /// <summary>
        /// These helpers assume baseC holds a box named "txt", which CreateTextBox provides for
        /// every holder it builds.
        /// </summary>
        private string GetTextBoxText(DSkin.Controls.DSkinBaseControl baseC)
        {
            DSkin.DirectUI.DuiTextBox txt = baseC.DUIControls.Find(k => k.Name == "txt") as DSkin.DirectUI.DuiTextBox;
            return txt.Text;
        }

        private DSkin.DirectUI.DuiTextBox GetTextBox(DSkin.Controls.DSkinBaseControl baseC)
        {
            DSkin.DirectUI.DuiTextBox txt = baseC.DUIControls.Find(k => k.Name == "txt") as DSkin.DirectUI.DuiTextBox;
            return txt;
        }

        private void SetTextBoxText(DSkin.Controls.DSkinBaseControl baseC, string text)
        {
            DSkin.DirectUI.DuiTextBox txt = baseC.DUIControls.Find(k => k.Name == "txt") as DSkin.DirectUI.DuiTextBox;
            txt.Text = text;
        }

        /// <summary>
        /// 拆分标签
        /// </summary>
        private void SplitLabel()
        {
            // Handles one token per call and then calls itself, so it ends only when no box
            // contains a system label or an id pattern.
            string lbStr = string.Empty;
            DSkin.Controls.DSkinBaseControl baseC = GetTextBoxWithLable(out lbStr);

            if (baseC != null)
            {
                if (IsExiteLable(lbStr))
                {
                    int index = pnl_main.Controls.IndexOf(baseC);
                    string txt = GetTextBoxText(baseC);

                    // The box keeps the text before the first occurrence of the token. The split
                    // with a count of 2 below passes everything after it, including later tokens,
                    // to a new box for the next recursive call to examine. Example: "a id=$12$ b"
                    // gives the box "a id=", a chip for "$12$" and the box " b".
                    SetTextBoxText(baseC, txt.Split(new string[] { lbStr }, StringSplitOptions.None)[0]);

                    DSkin.Controls.DSkinLabel lb = CreateLable(lbStr);
                    pnl_main.Controls.Add(lb);
                    // Add appends at the end, so SetChildIndex moves the chip to just after the
                    // split box, and then the new box to just after the chip.
                    pnl_main.Controls.SetChildIndex(lb, index + 1);

                    DSkin.Controls.DSkinBaseControl c = CreateTextBox(txt.Split(new string[] { lbStr }, 2, StringSplitOptions.None)[1], false);
                    pnl_main.Controls.Add(c);
                    pnl_main.Controls.SetChildIndex(c, index + 2);
                }
                else
                {
                    // A matched token with no system label or company behind it is removed from
                    // the box's text, every occurrence at once.
                    SetTextBoxText(baseC, GetTextBoxText(baseC).Replace(lbStr, ""));
                }

                SplitLabel();
            }
        }

        /// <summary>
        /// 判断一个字符串是否存在
        /// </summary>
        /// <param name="txt"></param>
        /// <returns></returns>
        private bool IsExiteLable(string txt)
        {
            // Unlike CreateLable, which compares the id exactly, this accepts any text containing
            // "$id$" for some loaded company.
            if (EamilDemoManage.systemLabel.Contains(txt))
            {
                return true;
            }
            else
            {
                if (_companyList != null && _companyList.Count > 0)
                {
                    EmailCompany com = _companyList.Find(k => txt.Contains(string.Format("${0}$", k.id.ToString())));

                    if (com != null)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// 删除标签
        /// </summary>
        /// <param name="lb"></param>
        private void DeleteLable(DSkin.Controls.DSkinLabel lb)
        {
            if (lb != null)
            {
                // Expects a text box on each side of the chip. Both texts are read before anything
                // is removed. The chip and the following box are removed, the preceding box gets
                // the joined text, and the caret goes to the join. Example: "ab", chip, "cd"
                // becomes "abcd" with the caret at 2.
                int index = pnl_main.Controls.IndexOf(lb);
                DSkin.Controls.DSkinBaseControl c1 = pnl_main.Controls[index - 1] as DSkin.Controls.DSkinBaseControl;
                DSkin.Controls.DSkinBaseControl c2 = pnl_main.Controls[index + 1] as DSkin.Controls.DSkinBaseControl;
                string txt2 = GetTextBoxText(c2);
                string txt1 = GetTextBoxText(c1);
                pnl_main.Controls.Remove(lb);
                lb.Dispose();
                pnl_main.Controls.Remove(c2);
                SetTextBoxText(c1, txt1 + txt2);
                SetTextBoxFocus(c1, txt1.Length);
            }
        }

        /// <summary>
        /// 设置TextBox的焦点
        /// </summary>
        /// <param name="CaretIndex"></param>
        /// <param name="txt"></param>
        private void SetTextBoxFocus(DSkin.Controls.DSkinBaseControl baseC, int CaretIndex)
        {
            DSkin.DirectUI.DuiTextBox txt = baseC.DUIControls.Find(k => k.Name == "txt") as DSkin.DirectUI.DuiTextBox;
            txt.Focus();
            txt.CaretIndex = CaretIndex;
        }

        /// <summary>
        /// 获取有焦点的控件
        /// </summary>
        /// <returns></returns>
        private DSkin.Controls.DSkinBaseControl GetFocusTextBox()
        {
            // Returns the holder whose box has focus, or the last control in the panel when no box
            // has focus.
            for (int i = 0; i < pnl_main.Controls.Count; i++)
            {
                if (pnl_main.Controls[i].GetType() == typeof(DSkin.Controls.DSkinBaseControl))
                {
                    DSkin.DirectUI.DuiTextBox txt = GetTextBox(pnl_main.Controls[i] as DSkin.Controls.DSkinBaseControl);

                    if (txt.Focused)
                    {
                        return pnl_main.Controls[i] as DSkin.Controls.DSkinBaseControl;
                    }
                }
            }

            return pnl_main.Controls[pnl_main.Controls.Count - 1] as DSkin.Controls.DSkinBaseControl;
        }
        #endregion


        #region public method
        /// <summary>
        /// 给控件赋值
        /// </summary>
        /// <param name="txt"></param>
        public void SetValue(string txt, List<EmailCompany> listCompany)
        {
            // The company list is stored before splitting because SplitLabel and CreateLable read
            // it. All previous content is discarded.
            _companyList = listCompany;

            pnl_main.Controls.Clear();
            pnl_main.Controls.Add(CreateTextBox(txt));
            SplitLabel();

            pnl_main.Refresh();
        }

        /// <summary>
        /// 设置输入框焦点
        /// </summary>
        public void SetFocus()
        {
            SetWatermark();

            if (GotFocus != null)
            {
                GotFocus(this, null);
            }

            if (pnl_main.Controls.Count > 0)
            {
                // Each box is focused in turn, so the last box in the panel is focused last, with
                // its caret at the end and its index in _focusIndex.
                for (int i = 0; i < pnl_main.Controls.Count; i++)
                {
                    if (pnl_main.Controls[i].GetType() == typeof(DSkin.Controls.DSkinBaseControl))
                    {
                        DSkin.Controls.DSkinBaseControl baseC = pnl_main.Controls[i] as DSkin.Controls.DSkinBaseControl;
                        DSkin.DirectUI.DuiTextBox txt = baseC.DUIControls.Find(k => k.Name == "txt") as DSkin.DirectUI.DuiTextBox;
                        txt.Focus();
                        _focusIndex = i;
                        txt.SelectionLength = 0;
                        txt.SelectionStart = 0;
                        txt.CaretIndex = txt.Text.Length;
                    }
                }
            }
        }

        public void SetFocus(int index)
        {
            // index must point at a text-box holder. The caret goes to the start of that box.
            DSkin.Controls.DSkinBaseControl baseC = pnl_main.Controls[index] as DSkin.Controls.DSkinBaseControl;
            DSkin.DirectUI.DuiTextBox txt = baseC.DUIControls.Find(k => k.Name == "txt") as DSkin.DirectUI.DuiTextBox;
            txt.Focus();
            _focusIndex = index;
            txt.SelectionLength = 0;
            txt.SelectionStart = 0;
            txt.CaretIndex = 0;
            if (GotFocus != null)
            {
                GotFocus(this, null);
            }
        }

        /// <summary>
        /// 获取控件的值
        /// </summary>
        /// <returns></returns>
        public string GetText()
        {
            string txt = string.Empty;

            // Joins box text as typed with each chip's Tag token, from left to right. With company
            // 12 loaded, SetValue("a id=$12$ b") followed by GetText returns "a id=$12$ b".
            foreach (System.Windows.Forms.Control c in pnl_main.Controls)
            {
                if (c.GetType() == typeof(DSkin.Controls.DSkinBaseControl))
                {
                    txt += GetTextBoxText(c as DSkin.Controls.DSkinBaseControl);
                }
                else if (c.GetType() == typeof(DSkin.Controls.DSkinLabel))
                {
                    txt += c.Tag.ToString();
                }
            }

            return txt;
        }

        /// <summary>
        /// 插入一个标签
        /// </summary>
        public void InsertLable(string lb_text)
        {
            // The token text is inserted into the last focused box, and SplitLabel turns it into a
            // chip. Focus then moves to _focusIndex + 2, the box holding the text after the new
            // chip, which relies on the split happening in that same box.
            DSkin.Controls.DSkinBaseControl baseC = pnl_main.Controls[_focusIndex] as DSkin.Controls.DSkinBaseControl;
            DSkin.DirectUI.DuiTextBox txt = GetTextBox(baseC);
            txt.InsertText(lb_text);
            SplitLabel();
            SetFocus(_focusIndex + 2);
        }

        /// <summary>
        /// 设置水印布置
        /// </summary>
        private void SetWatermark()
        {
            // The hint shows only when the panel is empty or holds a single box with empty text. A
            // chip means more than one control, so it hides the hint.
            if (pnl_main.Controls.Count > 1)
            {
                lb_watermark.Visible = false;
            }
            else if (pnl_main.Controls.Count == 1)
            {
                if (GetTextBoxText(pnl_main.Controls[0] as DSkin.Controls.DSkinBaseControl) == string.Empty)
                {
                    lb_watermark.Visible = true;
                }
                else
                {
                    lb_watermark.Visible = false;
                }
            }
            else
            {
                lb_watermark.Visible = true;
            }
        }

        private void pnl_main_ControlAdded(object sender, ControlEventArgs e)
        {
            // Runs for every box or chip added, including those SplitLabel adds, so the watermark
            // follows content changes made in code.
            SetWatermark();
        }
        #endregion
    }
}
