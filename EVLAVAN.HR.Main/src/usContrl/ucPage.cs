/*
 * Draws a pager strip for a paged list: a "共N条" label, a previous button, numbered page buttons
 * (with "..." gaps when there are many pages) and a next button, all rebuilt from scratch by
 * InitPage. Setting TotalCount or CurrentPage to a new value triggers that rebuild, and
 * SetLocation then shifts the whole row so it sits centred in the control, again on every resize.
 * Clicking a page, previous or next raises OnPageClick with the requested page and page size; the
 * control does not move to that page itself, so the handler is expected to load the data and then
 * set CurrentPage.
 */
using DSkin.Controls;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EVLAVAN.HR.Main.usContrl
{
    public partial class ucPage : DSkinUserControl
    {
        /// <summary>
        /// Parameterless delegate matching InitPage, used to marshal a rebuild onto the UI thread
        /// with Invoke.
        /// </summary>
        private delegate void DGInitPage();

        /// <summary>
        /// Rebuilt on each InitPage; SetLocation uses its X as the left edge of the row.
        /// </summary>
        private DSkin.Controls.DSkinLabel lb_TotalCount;

        /// <summary>
        /// Rebuilt on each InitPage; SetLocation uses it as the right edge of the row and skips
        /// centring while it is still null.
        /// </summary>
        private DSkin.Controls.DSkinButton btn_Next;

        //总条数
        private int _totalCount = 0;

        /// <summary>
        /// Total number of records; a changed value rebuilds the strip, an unchanged one does
        /// nothing.
        /// </summary>
        public int TotalCount
        {
            get { return _totalCount; }
            set
            {
                if (_totalCount != value)
                {
                    _totalCount = value;
                    InitPage(); //设置时直接初始化列表
                }
            }
        }

        //每页显示数量
        private int _pageSize = 50;

        /// <summary>
        /// Records per page; setting it does not rebuild, so the new size shows up only on the next
        /// TotalCount or CurrentPage change. Zero or negative is replaced by 50 inside InitPage.
        /// </summary>
        public int PageSize
        {
            get { return _pageSize; }
            set
            {
                _pageSize = value;
            }
        }

        //当前索引
        private int _currentPage = 0;

        /// <summary>
        /// One-based current page. It starts at 0, which matches no button, so nothing is
        /// highlighted until a caller sets it; a changed value rebuilds the strip.
        /// </summary>
        public int CurrentPage
        {
            get { return _currentPage; }
            set
            {
                if (_currentPage != value)
                {
                    _currentPage = value;
                    InitPage(); //设置时直接初始化列表
                }
            }
        }

        //总页数
        private int _page = 0;

        /// <summary>
        /// Page count; InitPage overwrites it from TotalCount and PageSize on each rebuild.
        /// </summary>
        public int Page
        {
            get { return _page; }
            set { _page = value; }
        }

        public ucPage()
        {
            InitializeComponent();
        }

        public void InitPage()
        {
            // Setters may run on a worker thread while loading data, so the rebuild is re-invoked
            // on the control's thread before touching Controls.
            if (InvokeRequired)
            {
                DGInitPage Ds = InitPage;
                Invoke(Ds);
                return;
            }

            // Snapshot the children first, because clearing and disposing would otherwise change
            // the collection while it is being walked.
            Control[] oldControls = new Control[Controls.Count];
            Controls.CopyTo(oldControls, 0);
            Controls.Clear();
            foreach (Control item in oldControls)
            {
                // Each child got its own new Font below, so it is released together with the
                // control to avoid piling up GDI font objects on every rebuild.
                Font oldFont = item.Font;
                item.Dispose();
                oldFont.Dispose();
            }
            if (_pageSize <= 0)
            {
                _pageSize = 50;
            }
            // With no records the strip is hidden. The field is set directly rather than through
            // CurrentPage, so no second rebuild is started.
            if (_totalCount <= 0)
            {
                Visible = false;
                _currentPage = 1;
                return;
            }
            Visible = true;

            // Running left edge for the next child; each add moves it right by that child's width.
            int x = 0;

            lb_TotalCount = new DSkin.Controls.DSkinLabel();
            lb_TotalCount.Font = new System.Drawing.Font(FontCache.G_CURRENTFONT, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            lb_TotalCount.ForeColor = System.Drawing.Color.FromArgb(76, 137, 251);
            lb_TotalCount.Location = new System.Drawing.Point(x, 4);
            lb_TotalCount.Name = "lb_TotalCount";
            lb_TotalCount.AutoSize = true;
            lb_TotalCount.TabIndex = 1;
            lb_TotalCount.Text = string.Format("共{0}条", _totalCount);
            Controls.Add(lb_TotalCount);
            x += lb_TotalCount.Width;

            DSkin.Controls.DSkinButton btn_Previous = new DSkin.Controls.DSkinButton();
            SetButtonStyle(btn_Previous, 1, "");
            btn_Previous.Name = "btn_Previous";
            btn_Previous.Radius = 2;
            btn_Previous.Cursor = System.Windows.Forms.Cursors.Hand;
            btn_Previous.Location = new System.Drawing.Point(x, 0);
            btn_Previous.Click += btn_Previous_Click;
            Controls.Add(btn_Previous);

            x += btn_Previous.Width;
            // Ceiling division: 101 records at 50 per page gives 101 / 50 + 1 = 3 pages, while 100
            // gives exactly 2.
            _page = _totalCount % _pageSize == 0 ? _totalCount / _pageSize : _totalCount / _pageSize + 1;

            // Up to seven pages every number gets a button; beyond that only a window around the
            // current page is shown.
            if (_page <= 7)
            {
                for (int i = 1; i <= _page; i++)
                {
                    DSkin.Controls.DSkinButton btn_pageLength = new DSkin.Controls.DSkinButton();
                    SetButtonStyle(btn_pageLength, 2, i.ToString());
                    btn_pageLength.Name = "btn_Page" + i.ToString();
                    btn_pageLength.Cursor = System.Windows.Forms.Cursors.Hand;
                    btn_pageLength.Location = new System.Drawing.Point(x, 0);
                    Controls.Add(btn_pageLength);
                    if (_currentPage == i)
                    {
                        SetButtonStyle(btn_pageLength, 3);
                    }
                    // Step one pixel less than the width so neighbouring buttons share a single
                    // border line.
                    x = x + btn_pageLength.Width - 1;
                }
            }
            else
            {
                bool hadMinLabel = false;
                bool hadMaxLabel = false;

                for (int i = 1; i <= _page; i++)
                {
                    // A page is shown when it is next to the current one, is the first or last, or
                    // lies in the first five while near the start or in the last five while near
                    // the end. With 20 pages and current 10 this gives 1 … 9 10 11 … 20; with
                    // current 2 it gives 1 2 3 4 5 … 20.
                    if ((Math.Abs(_currentPage - i) <= 1) || (i == 1) || (i == _page) ||
                        ((_currentPage <= 3 && i <= 5 || (_currentPage >= _page - 3 && i >= _page - 4))))
                    {
                        DSkin.Controls.DSkinButton btn_pageLength = new DSkin.Controls.DSkinButton();
                        SetButtonStyle(btn_pageLength, 2, i.ToString());
                        btn_pageLength.Name = "btn_Page" + i.ToString();
                        btn_pageLength.Cursor = System.Windows.Forms.Cursors.Hand;
                        btn_pageLength.Location = new System.Drawing.Point(x, 0);
                        Controls.Add(btn_pageLength);
                        if (_currentPage == i)
                        {
                            SetButtonStyle(btn_pageLength, 3);
                        }
                        x = x + btn_pageLength.Width - 1;
                    }
                    else
                    {
                        // Only the first hidden page before the current one adds a "..." label;
                        // later hidden pages on that side are skipped by the flag.
                        if (i < _currentPage && !hadMinLabel)
                        {
                            hadMinLabel = true;
                            DSkin.Controls.DSkinLabel hrl = new DSkin.Controls.DSkinLabel();
                            hrl.Name = "lb_Min" + i.ToString();
                            hrl.Text = "...";
                            hrl.AutoSize = false;
                            hrl.Borders.AllWidth = 0;
                            hrl.Borders.BottomWidth = 1;
                            hrl.Borders.BottomColor = Color.FromArgb(229, 229, 229);
                            hrl.Borders.TopWidth = 1;
                            hrl.Borders.TopColor = Color.FromArgb(229, 229, 229);
                            hrl.BackColor = Color.White;
                            hrl.Size = new Size(26, 26);
                            hrl.Font = new System.Drawing.Font(FontCache.G_CURRENTFONT, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
                            hrl.ForeColor = Color.FromArgb(204, 204, 204);
                            hrl.TextAlign = ContentAlignment.MiddleCenter;
                            hrl.Location = new System.Drawing.Point(x, 0);
                            Controls.Add(hrl);
                            x = x + hrl.Width - 1;
                        }
                        // Likewise only the first hidden page after the current one adds the
                        // right-hand "...".
                        if (i > _currentPage && !hadMaxLabel)
                        {
                            hadMaxLabel = true;
                            DSkin.Controls.DSkinLabel hrl = new DSkin.Controls.DSkinLabel();
                            hrl.Name = "lb_Min" + i.ToString();
                            hrl.Text = "...";
                            hrl.AutoSize = false;
                            hrl.Borders.AllWidth = 0;
                            hrl.Borders.BottomWidth = 1;
                            hrl.Borders.BottomColor = Color.FromArgb(229, 229, 229);
                            hrl.Borders.TopWidth = 1;
                            hrl.Borders.TopColor = Color.FromArgb(229, 229, 229);
                            hrl.BackColor = Color.White;
                            hrl.Size = new Size(26, 26);
                            hrl.Font = new System.Drawing.Font(FontCache.G_CURRENTFONT, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
                            hrl.ForeColor = Color.FromArgb(204, 204, 204);
                            hrl.TextAlign = ContentAlignment.MiddleCenter;
                            hrl.Location = new System.Drawing.Point(x, 0);
                            Controls.Add(hrl);
                            x = x + hrl.Width - 1;
                        }
                    }
                }
            }
            btn_Next = new DSkin.Controls.DSkinButton();
            SetButtonStyle(btn_Next, 1, "");
            btn_Next.Name = "btn_Next";
            btn_Next.Radius = 2;
            btn_Next.Cursor = System.Windows.Forms.Cursors.Hand;
            // The extra pixel cancels the one-pixel overlap left by the last page button or label,
            // so the next button does not overlap it.
            btn_Next.Location = new System.Drawing.Point(x + 1, 0);
            btn_Next.Click += btn_Next_Click;
            Controls.Add(btn_Next);

            // Previous is disabled on the first page and next on the last, so their handlers never
            // ask for page 0 or a page past Page.
            if (_currentPage == 1)
            {
                btn_Previous.Enabled = false;
            }
            if (_currentPage == Page)
            {
                btn_Next.Enabled = false;
            }
            SetLocation();

        }

        private void ucPage_Resize(object sender, EventArgs e)
        {
            SetLocation();
        }

        private void SetLocation()
        {
            if (btn_Next != null)
            {
                // Free width is Width minus the row's right edge plus its current left offset;
                // half of it, minus the existing offset, is how far to shift. Width 400, label at
                // 0, row ending at 300: shift 50. A later resize to 500 with label at 50 and row
                // ending at 350 gives (500 - 350 + 50) / 2 - 50 = 50 more.
                int x = Width - (btn_Next.Location.X + btn_Next.Width) + lb_TotalCount.Location.X;
                x = x / 2;
                x = x - lb_TotalCount.Location.X;
                foreach (Control item in Controls)
                {
                    item.Location = new System.Drawing.Point(item.Location.X + x, item.Location.Y);
                }
            }
              
        }

        /// <summary>
        /// Base look for a pager button. Type 1 is the 60×26 previous/next style with a full
        /// border; any other type is a page button with only top and bottom borders, a width picked
        /// from the text length, its text kept in Tag and a page-click handler attached. Every
        /// button also gets the hover handlers.
        /// </summary>
        private void SetButtonStyle(DSkin.Controls.DSkinButton btn, int type, string txt)
        {
            btn.AdaptImage = true;
            btn.BaseColor = System.Drawing.Color.White;
            btn.DialogResult = System.Windows.Forms.DialogResult.None;
            btn.DuiBackgroundRender.BorderWidth = 0;
            btn.Font = new System.Drawing.Font(FontCache.G_CURRENTFONT, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            btn.ForeColor = System.Drawing.Color.FromArgb(204, 204, 204);
            btn.Radius = 0;
            btn.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btn.IsPureColor = true;
            btn.NormalImage = null;
            btn.ShowButtonBorder = true;

            if (type == 1)
            {
                btn.ButtonBorderColor = System.Drawing.Color.FromArgb(229, 229, 229);
                btn.ButtonBorderWidth = 1;
                btn.Size = new System.Drawing.Size(60, 26);
            }
            else
            {
                btn.ButtonBorderWidth = 0;
                btn.Borders.AllWidth = 0;
                btn.Borders.BottomWidth = 1;
                btn.Borders.BottomColor = Color.FromArgb(229, 229, 229);
                btn.Borders.TopWidth = 1;
                btn.Borders.TopColor = Color.FromArgb(229, 229, 229);

                // Page numbers of five or more digits get 40 px, four digits 32 px, shorter ones
                // 26 px.
                if (txt.Length > 4)
                {
                    btn.Size = new System.Drawing.Size(40, 26);
                }
                else if (txt.Length > 3 && txt.Length <= 4)
                {
                    btn.Size = new System.Drawing.Size(32, 26);
                }
                else
                {
                    btn.Size = new System.Drawing.Size(26, 26);
                }
                btn.Tag = txt;
                btn.Click += new System.EventHandler(this.btn_Page_Click);

            }
            btn.TabIndex = 0;
            btn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btn.TextPadding = 0;
            btn.Text = txt;
            btn.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            btn.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_MouseMove);

        }

        /// <summary>
        /// Colour overlay: 1 is the blue-background style applied on mouse leave, 2 the light-grey
        /// style applied on mouse move, 3 the dark style marking the current page.
        /// </summary>
        private void SetButtonStyle(DSkin.Controls.DSkinButton btn, int flag)
        {
            if (flag == 1)
            {
                btn.BaseColor = System.Drawing.ColorTranslator.FromHtml("#4C89FB");
                btn.ForeColor = System.Drawing.ColorTranslator.FromHtml("#FFFFFF");
            }
            else if (flag == 2)
            {
                btn.BaseColor = System.Drawing.Color.FromArgb(241, 241, 241);
                btn.ForeColor = System.Drawing.ColorTranslator.FromHtml("#3D3D3D");
            }
            else if (flag == 3)
            {
                btn.Borders.AllColor = ColorTranslator.FromHtml("#3D3D3D");
                btn.BaseColor = ColorTranslator.FromHtml("#3D3D3D");
                btn.ForeColor = ColorTranslator.FromHtml("#4C89FB");
            }
        }

        private void btn_MouseLeave(object sender, EventArgs e)
        {
            // The current page button keeps its highlight; previous/next have no Tag and are
            // always restyled.
            if (((DSkin.Controls.DSkinButton)sender).Tag != null)
            {
                int selectPage = int.Parse(((DSkin.Controls.DSkinButton)sender).Tag.ToString());
                if (selectPage == _currentPage)
                {
                    return;
                }
            }
            SetButtonStyle((DSkin.Controls.DSkinButton)sender, 1);
        }

        private void btn_MouseMove(object sender, MouseEventArgs e)
        {
            if (((DSkin.Controls.DSkinButton)sender).Tag != null)
            {
                int selectPage = int.Parse(((DSkin.Controls.DSkinButton)sender).Tag.ToString());
                if (selectPage == _currentPage)
                {
                    return;
                }
            }
            SetButtonStyle((DSkin.Controls.DSkinButton)sender, 2);
        }

        /// <summary>
        /// Parses the page number from Tag and, unless it is already the current page, passes it
        /// with the page size to OnPageClick subscribers.
        /// </summary>
        private void btn_Page_Click(object sender, EventArgs e)
        {
            int selectPage = int.Parse(((DSkin.Controls.DSkinButton)sender).Tag.ToString());
            if (selectPage == _currentPage)
            {
                return;
            }
            if (this.OnPageClick != null)
            {
                this.OnPageClick(selectPage, _pageSize);
            }
        }

        /// <summary>
        /// Requests the page before the current one; the button is disabled on page 1.
        /// </summary>
        private void btn_Previous_Click(object sender, EventArgs e)
        {
            if (this.OnPageClick != null)
            {
                this.OnPageClick(_currentPage - 1, _pageSize);
            }
        }


        /// <summary>
        /// Requests the page after the current one; the button is disabled on the last page.
        /// </summary>
        private void btn_Next_Click(object sender, EventArgs e)
        {
            if (this.OnPageClick != null)
            {
                this.OnPageClick(_currentPage + 1, _pageSize);
            }
        }



        /// <summary>
        /// Receives the one-based page the user asked for and the page size in use.
        /// </summary>
        public delegate void OnPageClickEventHandler(int selectPage, int pageSize);

        public event OnPageClickEventHandler OnPageClick;
    }
}
