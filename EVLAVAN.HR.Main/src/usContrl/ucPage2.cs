/*
 * Draws a page-navigation strip and reports the page the user picks, without changing its own
 * page. Assigning TotalCount or CurrentPage to a new value runs InitPage. InitPage throws away
 * every child control and lays out a new row from left to right: a previous arrow, page-number
 * buttons, a next arrow, a "转到" label, a page-number text box and a "页" label. SetLocation then
 * shifts the whole row to the right edge. Page buttons, the arrows and Enter in the text box only
 * raise OnPageClick with the requested page and the page size. The highlight moves only when
 * CurrentPage is assigned again, which rebuilds the row.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DSkin.Controls;
using EVLAVAN.HR.Controls;

namespace EVLAVAN.HR.Main.usContrl
{
    /// <summary>
    /// Each page button keeps its page number as a string in Tag. The click handler and both hover
    /// handlers parse that Tag. The arrow buttons have no Tag.
    /// </summary>
    public class ucPage2 : DSkinUserControl
    {
        /// <summary>
        /// 总记录数
        /// </summary>
        private int _totalCount = 0;
        /// <summary>
        /// 记录数
        /// </summary>
        public int TotalCount
        {
            get { return _totalCount; }
            set
            {
                // The row is rebuilt only when the value changes, so assigning the same count
                // twice does nothing. A count of zero or less hides the control and resets the
                // current page to 1.
                if (_totalCount != value)
                {
                    _totalCount = value;
                    InitPage();
                }
            }
        }
        /// <summary>
        /// 每页条数
        /// </summary>
        private int _pageSize = 50;
        /// <summary>
        /// 当前页数
        /// </summary>
        private int _currentPage = 0;
        /// <summary>
        /// 每页条数
        /// </summary>
        public int PageSize
        {
            get { return _pageSize; }
            set
            {
                // Does not call InitPage, so a new size only shows at the next rebuild. InitPage
                // replaces a size of zero or less with 50.
                _pageSize = value;
            }
        }
        /// <summary>
        /// 访问页码
        /// </summary>
        public int CurrentPage
        {
            get { return _currentPage; }
            set
            {
                // No range check is made here. A value outside 1..Page still rebuilds the row, but
                // no page button is drawn as selected.
                if (_currentPage != value)
                {
                    _currentPage = value;
                    InitPage();
                }
            }
        }
        /// <summary>
        /// 总页数
        /// </summary>
        private int _page = 0;
        /// <summary>
        /// 总页数
        /// </summary>
        public int Page
        {
            get { return _page; }
            // InitPage recomputes this field from TotalCount and PageSize, so a value assigned
            // here lasts only until the next rebuild.
            set { _page = value; }
        }
        /// <summary>
        /// 下一页按钮
        /// </summary>
        private SmButton btn_Next;

        private System.ComponentModel.IContainer components = null;
        private DSkinPen dSkinPen1;

        /// <summary>
        /// 分页按钮
        /// </summary>
        public ucPage2()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 分页单位标注
        /// </summary>
        private DSkinLabel lb_packUnit;
        /// <summary>
        /// 页面初始化
        /// </summary>
        public void InitPage()
        {
            // Child controls must be created on the UI thread. A call from another thread is
            // passed to the UI thread through Invoke, which waits until the rebuild has finished.
            if (this.InvokeRequired)
            {
                DGInitPage dgInit = new DGInitPage(InitPage);
                this.Invoke(dgInit);
            }
            else
            {
                // Disposing a WinForms control removes it from its parent's Controls collection,
                // so index 0 moves forward on each pass and the loop ends. Each child gets its own
                // Font, so that font is disposed too unless it is the control's own Font.
                while (this.Controls.Count > 0)
                {
                    Control oldCtrl = this.Controls[0];
                    Font oldFont = oldCtrl.Font;
                    oldCtrl.Dispose();
                    if (!object.ReferenceEquals(oldFont, this.Font))
                    {
                        oldFont.Dispose();
                    }
                }
                // Guards the division below against a zero divisor.
                if (_pageSize <= 0)
                {
                    _pageSize = 50;
                }
                // The field is written directly rather than through CurrentPage, so the property
                // setter is not run again from inside InitPage.
                if (_totalCount <= 0)
                {
                    this.Visible = false;
                    _currentPage = 1;
                    return;
                }
                else
                {
                    this.Visible = true;
                }
                // Running X position: each new control is placed at this X, which then moves on by
                // the control's width plus a 6-pixel gap.
                int xLocation = 0;
                SmButton smBtn = new SmButton();
                SetButtonStyle(smBtn, 1, "");
                smBtn.NormalImage = EVLAVAN.HR.Main.Properties.Resources.pic_previousPage__nor;
                smBtn.HoverImage = EVLAVAN.HR.Main.Properties.Resources.pic_previousPage__hov;
                smBtn.PressedImage = EVLAVAN.HR.Main.Properties.Resources.pic_previousPage__hov;
                smBtn.Name = "btn_previous";
                smBtn.Radius = 2;
                smBtn.Cursor = Cursors.Hand;
                smBtn.Location = new Point(xLocation, 0);
                smBtn.Click += new EventHandler(btn_Previous_Click);
                this.Controls.Add(smBtn);
                xLocation += smBtn.Width + 6;
                // Ceiling division. For example, 120 records at 50 per page gives 2 with a
                // remainder, so 3 pages; 100 records gives exactly 2.
                _page = _totalCount % _pageSize == 0 ? (_totalCount / _pageSize) : (_totalCount / _pageSize + 1);
                // With seven pages or fewer, every page gets its own button and no ellipsis is
                // needed.
                if (_page <= 7)
                {
                    // 页数小于等于7页
                    for (int i = 1; i <= _page; i++)
                    {
                        SmButton btn = new SmButton();
                        SetButtonStyle(btn, 2, i.ToString());
                        btn.Name = "btn" + i.ToString();
                        btn.Cursor = Cursors.Hand;
                        btn.Location = new Point(xLocation, 0);
                        this.Controls.Add(btn);
                        if (_currentPage == i)
                        {
                            SetButtonStyle(btn, 3);
                        }
                        xLocation += btn.Width + 6;
                    }
                }
                else
                {
                    bool preOmit = false;
                    bool nextOmit = false;
                    for (int i = 1; i <= _page; i++)
                    {
                        // A page is shown if it is the first or last page, or within one page of
                        // the current page. While the current page is 3 or less, pages 1–5 are
                        // also shown; near the end, the last five pages are shown. For example,
                        // with 20 pages and current page 10 the buttons are 1, 9, 10, 11, 20. With
                        // current page 2 they are 1–5 and 20. With current page 18 they are 1 and
                        // 16–20.
                        if (Math.Abs(_currentPage - i) <= 1 || i == 1 || i == _page ||
                            (_currentPage <= 3 && i <= 5) ||
                            (_currentPage >= _page - 3 && i >= _page - 4))
                        {
                            SmButton btn = new SmButton();
                            SetButtonStyle(btn, 2, i.ToString());
                            btn.Name = "btn" + i.ToString();
                            btn.Cursor = Cursors.Hand;
                            btn.Location = new Point(xLocation, 0);
                            this.Controls.Add(btn);
                            if (_currentPage == i)
                            {
                                SetButtonStyle(btn, 3);
                            }
                            xLocation += btn.Width + 6;
                        }
                        else
                        {
                            // Each run of hidden pages before the current page collapses into a
                            // single "..." label, because preOmit blocks further labels. The
                            // label's name uses the first hidden page number. Hidden pages after
                            // the current page are handled the same way with nextOmit.
                            if (i < _currentPage && !preOmit)
                            {
                                preOmit = true;
                                DSkinLabel lb = new DSkinLabel();
                                lb.Name = "btn_none" + i.ToString();
                                lb.Text = "...";
                                lb.AutoSize = false;
                                lb.Borders.AllWidth = 0;
                                lb.BackColor = Color.White;
                                lb.Size = new Size(26, 26);
                                lb.Font = new System.Drawing.Font("微软雅黑", 12.0f, FontStyle.Regular, GraphicsUnit.Pixel);
                                lb.ForeColor = Color.FromArgb(204, 204, 204);
                                lb.TextAlign = ContentAlignment.MiddleCenter;
                                lb.Location = new Point(xLocation, 0);
                                this.Controls.Add(lb);
                                xLocation += lb.Width + 6;
                            }
                            if (i > _currentPage && !nextOmit)
                            {
                                nextOmit = true;
                                DSkinLabel lb = new DSkinLabel();
                                lb.Name = "btn_none" + i.ToString();
                                lb.Text = "...";
                                lb.AutoSize = false;
                                lb.Borders.AllWidth = 0;
                                lb.BackColor = Color.White;
                                lb.Size = new Size(26, 26);
                                lb.Font = new System.Drawing.Font("微软雅黑", 12.0f, FontStyle.Regular, GraphicsUnit.Pixel);
                                lb.ForeColor = Color.FromArgb(204, 204, 204);
                                lb.TextAlign = ContentAlignment.MiddleCenter;
                                lb.Location = new Point(xLocation, 0);
                                this.Controls.Add(lb);
                                xLocation += lb.Width + 6;
                            }
                        }
                    }
                }
                // Stored in a field, unlike the previous arrow. It is still replaced on every
                // rebuild.
                btn_Next = new SmButton();
                SetButtonStyle(btn_Next, 1, "");
                btn_Next.Name = "btn_next";
                btn_Next.Radius = 2;
                btn_Next.Cursor = Cursors.Hand;
                btn_Next.NormalImage = EVLAVAN.HR.Main.Properties.Resources.pic_nextPage_nor;
                btn_Next.HoverImage = EVLAVAN.HR.Main.Properties.Resources.pic_nextPage_hov;
                btn_Next.PressedImage = EVLAVAN.HR.Main.Properties.Resources.pic_nextPage_hov;
                // Placed one pixel further right than the running X.
                btn_Next.Location = new Point(xLocation+1, 0);
                btn_Next.Click += new EventHandler(btn_Next_Click);
                this.Controls.Add(btn_Next);
                // On the first page the previous arrow shows its disabled image and cannot be
                // clicked. This keeps btn_Previous_Click from asking for page 0 through this
                // button.
                if (_currentPage == 1)
                {
                    smBtn.NormalImage = EVLAVAN.HR.Main.Properties.Resources.pic_previousPage_dis;
                    smBtn.Enabled = false;
                }
                // Page holds the value just computed above. On the last page the next arrow is
                // disabled in the same way.
                if (_currentPage == Page)
                {
                    btn_Next.NormalImage = EVLAVAN.HR.Main.Properties.Resources.pic_nextPage_dis;
                    btn_Next.Enabled = false;
                }
                DSkinLabel skinLabel4 = new DSkinLabel();
                skinLabel4.Font = new Font("微软雅黑", 12, FontStyle.Regular, GraphicsUnit.Pixel);
                skinLabel4.ForeColor = System.Drawing.ColorTranslator.FromHtml("#888888");
                // Placed 16 pixels after the next arrow. The Y offset of 4 lines the text up with
                // the 26-pixel-high buttons.
                skinLabel4.Location = new Point(xLocation + btn_Next.Width + 16, 4);
                skinLabel4.Name = "skinLabel4";
                skinLabel4.AutoSize = true;
                skinLabel4.TabIndex = 1;
                skinLabel4.Text = "转到";
                this.Controls.Add(skinLabel4);
                // The wrapper's Location set inside SetTxtBaseCtrl is replaced here by a position
                // just after the "转到" label.
                DSkinBaseControl baseTxt = SetTxtBaseCtrl();
                baseTxt.Location = new Point(skinLabel4.Location.X + skinLabel4.Width + 5, 0);
                this.Controls.Add(baseTxt);
                lb_packUnit = new DSkinLabel();
                lb_packUnit.Font = new Font("微软雅黑", 12, FontStyle.Regular, GraphicsUnit.Pixel);
                lb_packUnit.ForeColor = System.Drawing.ColorTranslator.FromHtml("#888888");
                lb_packUnit.Location = new Point(baseTxt.Location.X + baseTxt.Width + 5, 4);
                lb_packUnit.Name = "skinLabel5";
                lb_packUnit.AutoSize = true;
                lb_packUnit.TabIndex = 1;
                lb_packUnit.Text = "页";
                this.Controls.Add(lb_packUnit);
                // The row was built from X = 0. This shifts it so the "页" label ends at the
                // control's right edge.
                SetLocation();
            }
        }
        /// <summary>
        /// 设置输入框基础控件
        /// </summary>
        /// <returns></returns>
        private DSkinBaseControl SetTxtBaseCtrl()
        {
            // A DirectUI text box docked to fill a 40x26 DSkinBaseControl. The wrapper draws the
            // rounded border, and the hover handlers below recolor that border.
            DSkin.DirectUI.DuiTextBox tb = new DSkin.DirectUI.DuiTextBox();
            tb.AutoSize = false;
            tb.Controls.Add(tb.InnerScrollBar);
            tb.Cursor = System.Windows.Forms.Cursors.IBeam;
            tb.DesignModeCanMove = false;
            tb.DesignModeCanResize = false;
            tb.Dock = System.Windows.Forms.DockStyle.Fill;
            tb.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            tb.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            tb.Location = new System.Drawing.Point(0, 0);
            tb.Name = "txt_demo";
            // Starts out showing the current page, so Enter without editing asks for the page
            // already shown.
            tb.Text = this.CurrentPage.ToString();
            tb.Size = new Size(40, 26);
            tb.TextAlign = HorizontalAlignment.Center;
            tb.KeyDown += new EventHandler<KeyEventArgs>(txt_Num_KeyDown);
            // Finds the bordered wrapper through the text box's parent chain. If that chain does
            // not end in a DSkinBaseControl, the border color is simply left as it is.
            tb.MouseEnter += new EventHandler<MouseEventArgs>((object sender, MouseEventArgs e) =>
            {
                DSkin.DirectUI.DuiTextBox dTb = (DSkin.DirectUI.DuiTextBox)sender;
                DSkinBaseControl bCtrl = dTb.Parent.InnerDuiControl.Parent as DSkinBaseControl;
                if (bCtrl != null)
                {
                    bCtrl.DuiBackgroundRender.BorderColor = System.Drawing.ColorTranslator.FromHtml("#508CC4");
                }
            });
            tb.MouseLeave += new EventHandler((object sender, EventArgs e) =>
            {
                DSkin.DirectUI.DuiTextBox dTb = (DSkin.DirectUI.DuiTextBox)sender;
                DSkinBaseControl bCtrl = dTb.Parent.InnerDuiControl.Parent as DSkinBaseControl;
                if (bCtrl != null)
                {
                    bCtrl.DuiBackgroundRender.BorderColor = System.Drawing.ColorTranslator.FromHtml("#DFDFDF");
                }
            });
            // Filters each typed character. Space is swallowed. A leading '-' is let through. Any
            // other printable character is checked against the current text with that character
            // appended. If the result does not parse to a positive int, the key is swallowed and
            // the text is reset to the current page. For example, "12" plus 'a' gives "12a", which
            // fails to parse and yields 0, so it is rejected. A value too large for int fails the
            // same way. Control characters such as backspace are below Space and pass through
            // unchecked.
            tb.KeyPress += new EventHandler<KeyPressEventArgs>((object sender, KeyPressEventArgs e) =>
            {
                if (e.KeyChar == (char)(Keys.Space))
                    e.KeyChar = (char)0;

                if (e.KeyChar == '-' && ((DSkin.DirectUI.DuiTextBox)sender).Text.Length == 0) return;

                if (e.KeyChar > (char)(Keys.Space))
                {
                    try
                    {
                        DSkin.DirectUI.DuiTextBox t = (DSkin.DirectUI.DuiTextBox)sender;
                        int re = 0;
                        int.TryParse(((DSkin.DirectUI.DuiTextBox)sender).Text + e.KeyChar.ToString(), out re);
                        if (re <= 0)
                        {
                            e.KeyChar = (char)(0);
                            t.Text = _currentPage.ToString();
                        }
                    }
                    catch
                    {
                        e.KeyChar = (char)(0);
                    }
                }

            });

            DSkinBaseControl skinBaseControl1 = new DSkinBaseControl();
            skinBaseControl1.DuiBackgroundRender.Radius = 2;
            skinBaseControl1.DuiBackgroundRender.RenderBorders = true;
            skinBaseControl1.DuiBackgroundRender.BorderWidth = 1;
            skinBaseControl1.DuiBackgroundRender.BorderColor = System.Drawing.ColorTranslator.FromHtml("#DFDFDF");
            skinBaseControl1.DUIControls.Add(tb);
            skinBaseControl1.ForeColor = System.Drawing.Color.FromArgb(232, 232, 232);
            // A placeholder position; InitPage overwrites it.
            skinBaseControl1.Location = new System.Drawing.Point(345, 315);
            skinBaseControl1.Name = "skinBaseControl1";
            skinBaseControl1.Size = new System.Drawing.Size(40, 26);
            skinBaseControl1.TabIndex = 180;
            skinBaseControl1.Text = "";
            return skinBaseControl1;
        }
        /// <summary>
        /// 页码输入框按键事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_Num_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter requests navigation. TryParse sets pg to 0 when parsing fails, so empty
            // or invalid text becomes page 1. Values above Page are clamped to Page, and the text
            // box is rewritten to show the clamped value. Unlike a page-button click, this raises
            // OnPageClick even when the page equals the current page.
            if (e.KeyCode == Keys.Enter)
            {
                DSkin.DirectUI.DuiTextBox tb = (DSkin.DirectUI.DuiTextBox)sender;
                int pg = 1;
                int.TryParse(tb.Text.Trim(), out pg);
                if (pg > Page)
                {
                    pg = Page;
                    tb.Text = pg.ToString();
                }
                else if (pg <= 0)
                {
                    pg = 1;
                    tb.Text = pg.ToString();
                }
                if (OnPageClick != null)
                    OnPageClick(pg, _pageSize);
            }
        }
        /// <summary>
        /// 页面大小变更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucPage_Resize(object sender, EventArgs e)
        {
            // Wired in InitializeComponent, so every resize keeps the row right-aligned.
            SetLocation();
        }
        /// <summary>
        /// 设置页面布局
        /// </summary>
        private void SetLocation()
        {
            if (lb_packUnit != null)
            {
                // The same offset is applied to every child, so their spacing is kept. For
                // example, a width of 500 with the unit label at X 380 and 14 wide gives a shift
                // of 106. A negative result moves the row left. Before the first build lb_packUnit
                // is null and nothing moves.
                int move = this.Width - lb_packUnit.Width - lb_packUnit.Location.X;
                for (int i = 0; i < this.Controls.Count; i++)
                {
                    Control sCtrl = this.Controls[i];
                    sCtrl.Location = new Point(sCtrl.Location.X + move, sCtrl.Location.Y);
                }
            }
        }
        /// <summary>
        /// 设置按钮样式
        /// </summary>
        /// <param name="btn">按钮对象</param>
        /// <param name="type">按钮类型</param>
        /// <param name="txt">文本</param>
        private void SetButtonStyle(SmButton btn, int type, string txt)
        {
            // Shared look for every pager button. Location, Name and Text here are placeholders
            // that the caller or the end of this method overwrites.
            btn.ButtonBorderColor = Color.FromArgb(232, 232, 232);
            btn.ButtonBorderWidth = 1;
            btn.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.OnlyButton;
            btn.DialogResult = DialogResult.None;
            btn.Font = new Font("微软雅黑", 12, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            btn.ForeColor = Color.FromArgb(254, 51, 51, 51);
            btn.HoverIsShowButtonBorder = true;
            btn.HoverShowButtonBorderColor = Color.FromArgb(76, 137, 251);
            btn.HoverTextColor = Color.FromArgb(76, 137, 251);
            btn.IconLocationType = 1;
            btn.IconPadding = 0;
            btn.IconTopPadding = 5;
            btn.IconToTextPadding = 0;
            btn.IsAutoCreatButtonBorderPenNor = false;
            btn.IsIconLeftToRight = true;
            btn.IsShowText = false;
            btn.Location = new Point(646, 472);
            btn.Name = "btnPage";
            btn.PressColor = Color.White;
            btn.PressedTextColor = Color.FromArgb(76, 137, 251);
            btn.Radius = 2;
            btn.ShowButtonBorder = true;
            btn.Size = new Size(32, 26);
            btn.TabIndex = 181;
            btn.Text = "上一页";
            btn.TextAlign = ContentAlignment.MiddleCenter;
            btn.TextPadding = 0;
            // Type 1 is used for the arrows: a fixed 26x26 size, with no Tag and no page-click
            // handler. The arrows get their own Click handlers from InitPage.
            if (type == 1)
            {
                btn.ButtonBorderColor = Color.FromArgb(229, 229, 229);
                btn.ButtonBorderWidth = 1;
                btn.Size = new Size(26, 26);
            }
            else
            {
                // Width grows with the number of digits: 1–2 digits give 26, 3–4 give 40, and 5 or
                // more give 56. For example, page "120" has three characters, so the button is 40
                // wide.
                if (txt.Length > 4)
                {
                    btn.Size = new Size(56, 26);
                }
                else if (txt.Length >= 3 && txt.Length <= 4)
                {
                    btn.Size = new Size(40, 26);
                }
                else
                {
                    btn.Size = new Size(26, 26);
                }
                btn.Tag = txt;
                btn.Click += new EventHandler(btn_Page_Click);
            }
            btn.Text = txt;
            // Attached to arrows and page buttons alike. The handlers tell them apart by whether
            // Tag is null.
            btn.MouseLeave += new EventHandler(btn_MouseLeave);
            btn.MouseMove += new MouseEventHandler(btn_MouseMove);
        }
        /// <summary>
        /// 页面按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Page_Click(object sender, EventArgs e)
        {
            // The Tag set in SetButtonStyle always holds a number here. Clicking the page already
            // selected raises nothing.
            int pg = int.Parse(((SmButton)sender).Tag.ToString());
            if (pg == _currentPage)
            {
                return;
            }
            else
            {
                if (OnPageClick != null)
                    OnPageClick(pg, _pageSize);
            }
        }
        /// <summary>
        /// 上一页点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Previous_Click(object sender, EventArgs e)
        {

            // Asks the host for the page before the current one. The button is disabled on page 1,
            // so this normally asks for 1 or more.
            if (OnPageClick != null)
                OnPageClick(_currentPage - 1, _pageSize);
        }
        /// <summary>
        /// 下一页点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Next_Click(object sender, EventArgs e)
        {
            // The button is disabled when the current page equals Page, so this normally never
            // asks for a page past the last.
            if (OnPageClick != null)
                OnPageClick(_currentPage + 1, _pageSize);
        }
        /// <summary>
        /// 页面选中委托
        /// </summary>
        /// <param name="selectPage">选择页码</param>
        /// <param name="pageSize">每页记录数</param>
        public delegate void OnPageClickEventHandler(int selectPage, int pageSize);
        /// <summary>
        /// 页面选中事件
        /// </summary>
        public event OnPageClickEventHandler OnPageClick;
        /// <summary>
        /// 设置按钮样式
        /// </summary>
        /// <param name="btn">按钮对象</param>
        /// <param name="flag">样式标志,1常规模式，2悬停模式，3选中模式</param>
        private void SetButtonStyle(SmButton btn, int flag)
        {
            // Flags 2 and 3 set the same text color, and flag 3 also colors the border. Flag 1
            // does not reset the border color, so nothing here clears a border that flag 3 set.
            if (flag == 1)
            {
                btn.BaseColor = Color.White;
                btn.ForeColor = System.Drawing.ColorTranslator.FromHtml("#333333");
            }
            else if (flag == 2)
            {
                btn.BaseColor = Color.White;
                btn.ForeColor = System.Drawing.ColorTranslator.FromHtml("#508CC4");
            }
            else if (flag == 3)
            {
                btn.BaseColor = Color.White;
                btn.ForeColor = System.Drawing.ColorTranslator.FromHtml("#508CC4");
                btn.ButtonBorderColor = System.Drawing.ColorTranslator.FromHtml("#508CC4");
            }
        }
        /// <summary>
        /// 按钮鼠标移开事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btn_MouseLeave(object sender, EventArgs e)
        {
            // The selected page button is skipped, so its selected style survives the mouse
            // leaving it. Arrows have a null Tag and always revert to the normal style.
            if (((SmButton)sender).Tag != null)
            {
                int pg = int.Parse(((SmButton)sender).Tag.ToString());
                if (pg == _currentPage)
                {
                    return;
                }
            }
            SetButtonStyle((SmButton)sender, 1);
        }
        /// <summary>
        /// 按钮鼠标移动事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btn_MouseMove(object sender, MouseEventArgs e)
        {
            // Fires on every mouse movement over the button and reapplies the hover colors. As in
            // btn_MouseLeave, the selected page button is left alone.
            if (((SmButton)sender).Tag != null)
            {
                int pg = int.Parse(((SmButton)sender).Tag.ToString());
                if (pg == _currentPage)
                {
                    return;
                }
            }
            SetButtonStyle((SmButton)sender, 2);
        }
        /// <summary>
        /// 载入页面委托
        /// </summary>
        private delegate void DGInitPage();

        /// <summary>
        /// Releases the designer container, which owns dSkinPen1. Children built by InitPage belong
        /// to Controls and are disposed by the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: a transparent background, no auto-scaling, and the Resize event wired to
        /// keep the pager right-aligned.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dSkinPen1 = new DSkin.Controls.DSkinPen(this.components);
            this.SuspendLayout();
            // 
            // dSkinPen1
            // 
            this.dSkinPen1.CompoundArray = new float[0];
            this.dSkinPen1.DashPattern = new float[0];
            this.dSkinPen1.EndCap = System.Drawing.Drawing2D.LineCap.Flat;
            // 
            // ucPage2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Name = "ucPage2";
            this.Size = new System.Drawing.Size(61, 27);
            this.Resize += new System.EventHandler(this.ucPage_Resize);
            this.ResumeLayout(false);
        }
    }
}
