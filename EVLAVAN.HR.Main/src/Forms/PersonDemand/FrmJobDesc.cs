/*
 * Shows a modal picker over a paged list of job postings fetched from WebApi. It has a keyword
 * box, a suggestion popup, a description preview and an import button that hands the chosen
 * posting back in selelctJob. Loading, searching and paging each set the pager's CurrentPage and
 * call ThreadGetJobList, which shows the loading overlay and starts GetJobList on a background
 * thread. That thread reads the keyword through Invoke, replaces list and totalCount from the
 * response, and calls BindData, which moves to the UI thread to rebuild the rows and choose
 * between the result panels and the no-result placeholder. Typing queues keywords in searchList,
 * and SearchField, run through searchManage's SearchClick, requests suggestions for the newest
 * keyword and opens searchDropDown; picking a suggestion or pressing Enter runs a full search from
 * page 1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Threading.Tasks;
using DSkin.Controls;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Common;
using System.Linq;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Model;
using Newtonsoft.Json.Linq;

namespace EVLAVAN.HR.Main.Forms.PersonDemand
{
    public class FrmJobDesc : FrmBaseForm
    {
        /// <summary>
        /// Default page size. It reaches the pager only when BindData runs, so it replaces the
        /// designer's value of 20 after the first load.
        /// </summary>
        int _pageSize = 50;
        /// <summary>
        /// Written by GetJobList on the worker thread, directly through int.TryParse's out
        /// parameter, and read by BindData on the UI thread through TotalCount.
        /// </summary>
        private int totalCount = 0;
        /// <summary>
        /// The rows currently bound. GetJobList replaces the whole list instead of changing it, and
        /// BindData binds it as the list box's data source. btn_import_Click looks the checked id
        /// up in it, so it has to match the rows on screen.
        /// </summary>
        List<ThdJobModel> list = new List<ThdJobModel>();
        /// <summary>
        /// The posting handed back to the caller once DialogResult is OK. btn_import_Click points
        /// it at the matching entry of list, not at a copy, and rewrites that entry's job_type and
        /// hire_num in place.
        /// </summary>
        public ThdJobModel selelctJob = new ThdJobModel();
        /// <summary>
        /// Raised when the user chooses to extend the channel job library from the no-result view.
        /// The handler sets blResult to let this dialog close.
        /// </summary>
        public delegate void ExtendJobClickHandler(object sender, NormalEventArgs e);
        [Description("扩充渠道职位库")]
        public event ExtendJobClickHandler ExtendJobClick;

        /// <summary>
        /// Placeholder over the result area, shown when a search returns nothing. Its jump link
        /// leads to noData_JumpExtendPostion.
        /// </summary>
        private usContrl.Common.ucNoJobData noData = new usContrl.Common.ucNoJobData();
        /// <summary>
        /// Placeholder inside the description pane, shown until a row is selected. It has no jump
        /// link.
        /// </summary>
        private usContrl.Common.ucNoJobData noData1 = new usContrl.Common.ucNoJobData();
        /// <summary>
        /// Loading overlay, centred over the result area by SetLoading while a fetch runs.
        /// </summary>
        private usContrl.Common.ucLoading ucLoading = new usContrl.Common.ucLoading();
        /// <summary>
        /// Suggestion list hosted in searchDropDown. Both are created by SetFuZZQuery and disposed
        /// in Dispose, which then sets both fields to null.
        /// </summary>
        private usContrl.RecruitManagement.ucSearchJobDropDownList _ucSearchJobDropDownList;
        private DSkinToolStripDropDown searchDropDown;

        /// <summary>
        /// The getter reads the pager, but the setter writes _pageSize. A new value is therefore
        /// not visible here until the next BindData copies it into the pager.
        /// </summary>
        public int PageSize
        {
            get { return this.ucPage_Page.PageSize; }
            set { _pageSize = value; }
        }
        public int CurrentPage
        {
            // GetJobList reads this on the worker thread as the page to request, so every caller
            // sets ucPage_Page.CurrentPage before starting a fetch.
            get { return this.ucPage_Page.CurrentPage; }
        }

        /// <summary>
        /// 总行数
        /// </summary>
        public int TotalCount { get => totalCount; set => totalCount = value; }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public FrmJobDesc()
        {
            InitializeComponent();
            ucViewJobDesc_select.IsShowCloseBtn = false;
            ScrollbarManage.SetScrollBar(listBox_jobs);
            noData.IsShowJump = true;
            noData.JumpExtendPostion += noData_JumpExtendPostion;//跳转去扩充渠道职位库
            // The placeholders and the loading overlay are added only after InitializeComponent
            // has created the panels that hold them.
            this.pnl_content_desc.Controls.Add(noData);
            IsShowNoData(false);

            noData1.IsShowJump = false;
            this.pnl_desc.Controls.Add(noData1);
            IsShowJobDescNoData(false);
            this.pnl_content_desc.Controls.Add(ucLoading);
            // SetFuZZQuery reads base_ctrl, which InitializeComponent creates, so it cannot run
            // any earlier.
            SetFuZZQuery();
            // Each SearchClick from searchManage runs SearchField, which reads the newest queued
            // keyword from searchList.
            searchManage.SearchClick += searchManage_SearchClick;
        }
        #region 模糊查询
        [MethodImpl(MethodImplOptions.NoInlining)]
        /// <summary>
        /// 地址模糊查询
        /// </summary>
        private void SetFuZZQuery()
        {
            // AutoClose is off, so the popup stays open while the user types. Every path that
            // should hide it closes it explicitly.
            this.searchDropDown = new DSkinToolStripDropDown();
            _ucSearchJobDropDownList = new usContrl.RecruitManagement.ucSearchJobDropDownList();
            // The list is widened by 50 pixels. The container is then fixed to that size, with
            // equal minimum and maximum, so the hosted list cannot be stretched or shrunk.
            _ucSearchJobDropDownList.Size = new System.Drawing.Size(_ucSearchJobDropDownList.Width + 50, _ucSearchJobDropDownList.Height);
            UserControl container = new UserControl();
            container.Size = _ucSearchJobDropDownList.Size;
            container.MinimumSize = container.Size;
            container.MaximumSize = container.Size;
            container.BorderStyle = BorderStyle.None;
            container.BackColor = System.Drawing.Color.Transparent;
            container.Controls.Add(this._ucSearchJobDropDownList);
            // ToolStripControlHost lets an ordinary control be an item of a ToolStripDropDown. The
            // popup holds this single item.
            ToolStripControlHost host = new System.Windows.Forms.ToolStripControlHost(container);
            // Padding and margin are cleared so the popup is exactly the size of the hosted list.
            host.Margin = this.searchDropDown.Padding = this.searchDropDown.Margin = host.Padding = System.Windows.Forms.Padding.Empty;
            host.Margin = System.Windows.Forms.Padding.Empty;
            this.searchDropDown.MinimumSize = container.Size;
            this.searchDropDown.AutoClose = false;
            this.searchDropDown.Width = this.base_ctrl.Width;
            this.searchDropDown.BackColor = System.Drawing.Color.Transparent;
            this.searchDropDown.BorderColor = System.Drawing.Color.Transparent;
            this.searchDropDown.Size = container.Size;
            this.searchDropDown.DropShadowEnabled = false;
            this.searchDropDown.BorderColor = System.Drawing.Color.Transparent;
            this.searchDropDown.Items.Add(host);
            // Choosing an entry raises SelectChange, which fills the text box and runs a search.
            _ucSearchJobDropDownList.SelectChange += ucDropDownList_SelectChange;
        }

        /// <summary>
        /// Handles a pick from the suggestion list. A null choice leaves the text box as it is, but
        /// it still clears the queue and searches with the current text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucDropDownList_SelectChange(object sender, BindCBModel cb)
        {
            if (cb != null)
            {
                // Set selectJobText before writing the text box. The TextChanged handler then sees
                // the text equal to the chosen suggestion and does not start another suggestion
                // search.
                selectJobText = cb.Name;
                this.txt_position.Text = cb.Name;
                this.searchDropDown.Close();
            }
            // Clearing the queued keywords means a suggestion request still in flight finds no
            // keyword and will not reopen the drop-down.
            searchList.Clear();
            // Picking a suggestion runs a full search from page 1 with the chosen name.
            btn_Search_Click(null, null);
        }

        /// <summary>
        /// Runs on each edit of txt_position once FrmJobDesc_Load has wired it. It only queues the
        /// trimmed keyword and calls searchManage.Start. The suggestion request itself is made by
        /// SearchField.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Receiver_TextChange(object sender, EventArgs e)
        {
            //执行搜索数据
            try
            {
                // The cast assumes the sender is a DSkinTextBox, and txt_position is the one
                // control wired to this handler. Comparisons use trimmed text, so adding a
                // trailing space after a picked name counts as unchanged.
                DSkinTextBox txtSearch = ((DSkinTextBox)sender);
                // Empty text, or text equal to the suggestion just picked, queues an empty
                // keyword. SearchField reads only the last entry, so this cancels any pending
                // suggestion popup.
                if (string.IsNullOrEmpty(txtSearch.Text.Trim()) || selectJobText == txtSearch.Text.Trim())
                {
                    searchList.Add(new SearchModel() { keyword = string.Empty });
                    this.searchDropDown.Close();
                    return;
                }
                // Any manual edit clears the picked-suggestion marker, so retyping the same name
                // later still searches.
                selectJobText = string.Empty;
                searchList.Add(new SearchModel() { keyword = txtSearch.Text.Trim() });
                searchManage.Start();
            }
            catch (Exception ex)
            {
                WebApi.Log("PayRecord：" + ex.ToString());
            }
        }
        #endregion
        /// <summary>
        /// Runs once when the form loads. Inside the designer it returns at once, so no request is
        /// made at design time.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FrmJobDesc_Load(object sender, EventArgs e)
        {
            try
            {
                if (DesignMode)
                {
                    return;
                }
                // GetJobList reads the page number from the pager, so it must be set before the
                // fetch starts.
                this.ucPage_Page.CurrentPage = 1;
                ThreadGetJobList();
                // TextChanged is wired only after the first load has started. Text set during
                // construction or loading does not trigger suggestions.
                txt_position.TextChanged += new EventHandler(Receiver_TextChange);
            }
            catch (Exception ex)
            {
                WebApi.Log("FrmJobDesc_Load：" + ex.ToString());
            }
        }

        /// <summary>
        /// Places the no-result placeholder, sets its two texts and shows or hides it. The position
        /// is recomputed on every call, so it follows the panel's current size.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void IsShowNoData(bool visible)
        {
            // Centres the placeholder in the area below the 30-pixel title bar. For example, with
            // the panel at 434 high and the placeholder at 100, the top is (434 - 100 - 30) / 2 +
            // 30 = 182.
            this.noData.Location = new System.Drawing.Point((this.pnl_content_desc.Width - this.noData.Width) / 2, (this.pnl_content_desc.Height - this.noData.Height - 30) / 2 + 30);
            this.noData.Visible = visible;
            noData.Msg = "无结果";
            noData.PositionDesc = "可以参考该职位的描述添加职位";
            this.noData.BringToFront();
            this.noData.Refresh();
        }
        /// <summary>
        /// Same placement idea as IsShowNoData, for the description pane. For example, with
        /// pnl_desc at 598 by 403 and a placeholder 200 wide, the left edge is (598 - 200) / 2 =
        /// 199.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void IsShowJobDescNoData(bool visible)
        {
            // This placeholder sits in pnl_desc, which has no title bar, so it is centred over the
            // whole panel height.
            this.noData1.Location = new System.Drawing.Point((this.pnl_desc.Width - this.noData1.Width) / 2, (this.pnl_desc.Height - this.noData1.Height) / 2);
            this.noData1.Visible = visible;
            noData1.Msg = "选择职位以查看详情";
            this.noData1.BringToFront();
            this.noData1.Refresh();
        }
        /// <summary>
        /// Shows or hides the loading overlay, centred below the title bar with the same formula as
        /// IsShowNoData. Hiding it only sends it back; BindData restores the panels.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetLoading(bool visible)
        {
            this.ucLoading.Location = new System.Drawing.Point((this.pnl_content_desc.Width - this.ucLoading.Width) / 2, (this.pnl_content_desc.Height - this.ucLoading.Height - 30) / 2 + 30);
            this.ucLoading.Visible = visible;
            if (visible)
            {
                ucLoading.BringToFront();
                // While loading, both result panels are hidden. BindData decides afterwards which
                // of them, or the no-result placeholder, becomes visible.
                this.pnl_job_list.Visible = false;
                this.pnl_desc.Visible = false;
            }
            else
            {
                ucLoading.SendToBack();
            }
        }

        /// <summary>
        /// Signature used to re-enter BindData on the UI thread through Invoke.
        /// </summary>
        delegate void DGBindData();
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BindData()
        {
            try
            {
                // GetJobList calls this from a background thread, so the call is marshalled to the
                // UI thread before any control is touched.
                if (this.InvokeRequired)
                {
                    DGBindData dg = new DGBindData(BindData);
                    // Invoke waits until the UI thread has run BindData, so GetJobList returns
                    // only after the rows are bound.
                    this.Invoke(dg);
                }
                else
                {
                    // The fetch may finish after the dialog has closed. Binding to a disposed form
                    // is skipped.
                    if (!this.IsHandleCreated || this.IsDisposed || this.Disposing)
                        return;

                    listBox_jobs.Items.Clear();
                    // Every row is created from tempThdJobList. btn_import_Click and
                    // listBox_jobs_ItemClick cast the rows back to this type.
                    listBox_jobs.Template = typeof(Template.tempThdJobList);
                    listBox_jobs.DataSource = list;
                    listBox_jobs.DataBind();

                    // The overlay is hidden before a panel is chosen, because SetLoading(true) hid
                    // both result panels.
                    SetLoading(false);
                    // A null or empty list shows the no-result placeholder, which offers the jump
                    // to extend the channel job library.
                    if (list != null && list.Count > 0)
                    {
                        this.pnl_job_list.Visible = true;
                        this.pnl_desc.Visible = true;
                        IsShowNoData(false);
                    }
                    else
                    {
                        this.pnl_job_list.Visible = false;
                        this.pnl_desc.Visible = false;
                        IsShowNoData(true);
                    }

                    this.ucPage_Page.CurrentPage = this.CurrentPage;
                    this.ucPage_Page.PageSize = this._pageSize;
                    // The pager receives the total parsed by GetJobList, which is 0 when the
                    // response had none.
                    this.ucPage_Page.TotalCount = this.TotalCount;
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("BindData：" + ex.ToString());
            }
        }

        /// <summary>
        /// Called on the UI thread by the load, search and page handlers after they set the pager's
        /// page. Each call starts a separate thread that runs GetJobList once.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ThreadGetJobList()
        {
            SetLoading(true);
            // Any earlier selection is dropped. The description area shows its placeholder until a
            // row is selected again.
            IsShowJobDescNoData(true);
            // The description viewer is hidden so the previous posting's text does not show over
            // the placeholder.
            ucViewJobDesc_select.Visible = false;
            // The request runs on a background thread, so a slow call or a failure does not freeze
            // the dialog. BindData returns to the UI thread.
            System.Threading.Thread thd = new System.Threading.Thread(new System.Threading.ThreadStart(GetJobList));
            // A background thread does not keep the process alive, so exiting the application does
            // not wait for a pending request.
            thd.IsBackground = true;
            thd.Start();
        }

        /// <summary>
        /// Runs on the worker thread started by ThreadGetJobList. Both the normal path and the
        /// catch end in BindData, so the loading overlay is removed whether the request succeeds,
        /// reports failure or throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void GetJobList()
        {
            try
            {
                JObject data;
                // The list is replaced before the request. If the call fails, the bind that
                // follows shows no results instead of the previous page.
                list = new List<ThdJobModel>();

                string positionName = string.Empty;
                // The text box may only be read on the UI thread, so the keyword is fetched
                // through Invoke.
                this.Invoke(new MethodInvoker(delegate
                {
                    positionName = txt_position.Text.Trim();
                }));

                // The page number is taken from the pager, so callers must set CurrentPage before
                // starting this thread.
                data = WebApi.GetThdjoblist(this.CurrentPage, "", positionName, "", 1, "", 0);
                // code is read as a boolean. When it is true, the rows are taken from msg.data and
                // the row count from msg.total.
                if (data["code"].Value<bool>())
                {
                    if (data != null && data["msg"] != null && data["msg"]["data"] != null)
                    {
                        // The JSON text of msg.data is deserialised into ThdJobModel entries.
                        list = Config.JSONStringToList<ThdJobModel>(data["msg"]["data"].ToString());
                        // The total is reset before parsing. If "total" is not an integer,
                        // TryParse leaves 0, and the pager then shows no pages.
                        TotalCount = 0;
                        int.TryParse(data["msg"]["total"].ToString(), out totalCount);
                    }
                }
                else
                {
                    // When the server reports failure, its message is shown, but BindData still
                    // runs, so the loading indicator is removed and the empty state appears.
                    ShowError(data["message"].ToString(), false);
                }
                BindData();
            }
            catch (Exception ex)
            {
                // Any exception, such as a missing field in the response, shows a generic error,
                // is logged and still ends in BindData. Because list was replaced before the
                // request, it is empty unless parsing had already finished.
                ShowError("数据异常", false);
                WebApi.Log("GetJobList：" + ex.ToString());
                BindData();
            }
        }

        /// <summary>
        /// Closes without setting DialogResult to OK, so the dialog's result is not OK.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Reads the checked row, points selelctJob at the matching posting, converts its fields
        /// and ends the dialog with OK. With no usable selection it shows a warning and keeps the
        /// dialog open.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_import_Click(object sender, EventArgs e)
        {
            try
            {
                int selectId = 0;
                // Only the last checked row counts. An id of 0, or one that cannot be parsed, is
                // treated as no selection.
                foreach (Template.tempThdJobList item in listBox_jobs.Items)
                {
                    if (item.rb_check.Checked)
                    {
                        // The id comes from the row's label text. For example, a label of 37 gives
                        // selectId 37, while empty text leaves 0.
                        int.TryParse(item.duiLabel_ID.Text.ToString(), out selectId);
                    }
                }

                if (selectId == 0)
                {
                    ShowWarn("请选择要引入的职位", false);
                    return;
                }
                selelctJob = this.list.Where(p => p.id == selectId).FirstOrDefault();
                // The job type and headcount are converted into the form the recruiter's own
                // demand expects before the caller reads selelctJob.
                selelctJob.job_type = GetJobType(selelctJob.job_type);
                // The headcount text is run through Config.GetStringToNum and stored back as a
                // string.
                selelctJob.hire_num = Config.GetStringToNum(selelctJob.hire_num).ToString();
                // Setting DialogResult closes a modal dialog. The caller reads selelctJob
                // afterwards.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                WebApi.Log("btn_import_Click" + ex.ToString());
            }
        }
        /// <summary>
        /// Maps the posting's job-type text to a code. 全职 becomes "1", 兼职 becomes "2", 实习 becomes
        /// "3", and any other value, including null, falls back to "1".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetJobType(string jobType)
        {
            if (jobType == "全职")
            {
                return "1";
            }
            else if (jobType == "兼职")
            {
                return "2";
            }
            else if (jobType == "实习")
            {
                return "3";
            }
            else
                return "1";
        }

        /// <summary>
        /// The pager reports the chosen page. It is written back to the pager before the fetch
        /// because GetJobList reads the page from there.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucPage_Page_OnPageClick(int selectPage, int pageSize)
        {
            try
            {
                this.ucPage_Page.CurrentPage = selectPage;
                ThreadGetJobList();
            }
            catch (Exception ex)
            {
                WebApi.Log("ucPage_Page_OnPageClick：" + ex.ToString());
            }
        }

        /// <summary>
        /// Shows the selected posting's description. Events for rows losing selection are ignored,
        /// and a row whose RowData is not a ThdJobModel leaves the pane unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void listBox_jobs_ItemSelectedChanged(object sender, DSkin.DirectUI.DuiControlEventArgs e)
        {
            try
            {
                if (e.Control.IsSelected == true)
                {
                    Template.tempThdJobList tempTdJ = (Template.tempThdJobList)e.Control;
                    ThdJobModel model = tempTdJ.RowData as ThdJobModel;
                    if (model != null)
                    {
                        IsShowJobDescNoData(false);
                        this.ucViewJobDesc_select.Visible = true;
                        this.ucViewJobDesc_select.BringToFront();
                        this.ucViewJobDesc_select.HtmlContent = model.job_desc;
                        this.ucViewJobDesc_select.BindData();
                    }
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("listBox_jobs_ItemSelectedChanged" + ex.ToString());
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void listBox_jobs_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Enforces single selection: the clicked row is selected and every other row is
            // cleared. DoEvents lets the change repaint before the handler returns.
            if (e.Control.GetType() == typeof(Template.tempThdJobList))
            {
                Template.tempThdJobList tempTdJ = (Template.tempThdJobList)e.Control;
                this.listBox_jobs.Items[e.Index].IsSelected = true;
                // jayou counts positions in the loop so that the clicked row, at e.Index, is
                // skipped.
                int jayou = 0;
                foreach (Template.tempThdJobList item in this.listBox_jobs.Items)
                {
                    if (e.Index != jayou)
                    {
                        item.IsSelected = false;
                    }
                    jayou++;
                }
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Starts a search from page 1 with the current text. Enter in the text box and a
        /// suggestion pick call it with null arguments, which it does not read.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_Search_Click(object sender, EventArgs e)
        {
            try
            {
                this.ucPage_Page.CurrentPage = 1;
                ThreadGetJobList();
            }
            catch (Exception ex)
            {
                WebApi.Log("btn_Search_Click" + ex.ToString());
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void listBox_jobs_MouseEnter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Highlights the search frame while the pointer is over the text box or the frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txt_search_MouseEnter(object sender, EventArgs e)
        {
            base_ctrl.DuiBackgroundRender.BorderColor = System.Drawing.ColorTranslator.FromHtml("#C0DCFF");
        }

        /// <summary>
        /// Restores the frame's resting border. #D9D9D9 is the same 217 grey that the designer
        /// sets.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txt_search_MouseLeave(object sender, EventArgs e)
        {
            base_ctrl.DuiBackgroundRender.BorderColor = System.Drawing.ColorTranslator.FromHtml("#D9D9D9");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucViewJobDesc_select_MouseEnter(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txt_position_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter closes the suggestion list and runs the search from page 1.
            if (e.KeyCode == Keys.Enter)
            {
                this.searchDropDown.Close();
                btn_Search_Click(null, null);
            }
        }

        /// <summary>
        /// Name of the last suggestion written into the text box. Receiver_TextChange compares the
        /// trimmed text with it to tell a pick from typing.
        /// </summary>
        private string selectJobText = string.Empty;
        /// <summary>
        /// Keywords queued by Receiver_TextChange. SearchField reads only the last entry, before
        /// and after its request, and ucDropDownList_SelectChange empties the list.
        /// </summary>
        List<SearchModel> searchList = new List<SearchModel>();
        /// <summary>
        /// Its SearchClick event is wired to SearchField in the constructor. Receiver_TextChange
        /// calls Start after queuing a keyword.
        /// </summary>
        SearchManage searchManage = new SearchManage();
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void WndProc(ref Message m)
        {
            // Window messages are handled normally first, then passed to CommonOpt together with
            // the drop-down.
            base.WndProc(ref m);
            CommonOpt.WndProc(m, this.searchDropDown);
        }

        /// <summary>
        /// Requests suggestions for the newest queued keyword and shows them in searchDropDown. The
        /// keyword is copied into a local first, so the task uses the value seen at the start even
        /// if more keys are typed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SearchField()
        {
            List<BindCBModel> tempList = new List<BindCBModel>();
            string keyword = string.Empty;
            string type = string.Empty;
            // Only the newest queued keyword matters. An empty or missing keyword closes the
            // drop-down without a request.
            SearchModel searchModel = searchList.LastOrDefault();
            if (searchModel != null && !string.IsNullOrEmpty(searchModel.keyword))
            {
                keyword = searchModel.keyword;
                type = searchModel.type;
            }
            else
            {
                this.searchDropDown.Close();
                return;
            }

            // The suggestion request runs off the UI thread. Showing or closing the popup is
            // marshalled back through Invoke.
            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                JObject data;
                // The type sent with the keyword is PageType.JobPosition written as its integer
                // text.
                data = WebApi.thdSearchField(keyword, Convert.ToString((int)PageType.JobPosition));
                if (data != null && data["code"].Value<bool>() == true)
                {
                    // msg is deserialised as a list of BindCBModel entries for the suggestion
                    // list.
                    tempList = Config.JSONStringToList<BindCBModel>(data["msg"].ToString());

                    this._ucSearchJobDropDownList.List_DataSouce = tempList;
                    this._ucSearchJobDropDownList.BindData(tempList);

                    // Only showing or closing the popup runs through Invoke on the UI thread.
                    this.Invoke(new MethodInvoker(() =>
                    {
                        if (tempList != null && tempList.Count > 0)//有数据才弹出
                        {
                            // The queue is read again after the request. If the user cleared the
                            // text or picked a suggestion meanwhile, the stale results are not
                            // shown.
                            searchModel = searchList.LastOrDefault();
                            if (!this.searchDropDown.Visible && searchModel != null && !string.IsNullOrEmpty(searchModel.keyword))
                            {
                                // The popup is shown only when it is not already open, at a
                                // position offset from the search box frame.
                                this.searchDropDown.Show(this.base_ctrl, new Point(this.base_ctrl.Location.X - 20, this.base_ctrl.Location.Y + 6));
                            }
                        }
                        else
                        {
                            // An empty result closes the popup, so it never shows with no entries.
                            this.searchDropDown.Close();
                        }
                    }));
                }
            });
        }

        /// <summary>
        /// Disposes the designer components, then the popup objects this form created itself, then
        /// the base form.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // The drop-down and its list are not held in components, so they are disposed here.
            // Setting them to null makes a second Dispose call skip them.
            if (disposing && _ucSearchJobDropDownList != null)
            {
                _ucSearchJobDropDownList.Dispose();
                _ucSearchJobDropDownList = null;
            }
            if (disposing && searchDropDown != null)
            {
                searchDropDown.Dispose();
                searchDropDown = null;
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout: a 940 by 640 window whose pnl_main starts 41 pixels down. It holds the
        /// search frame and text box at the top, and the result area at (20, 55) with a 30-pixel
        /// title bar. In that area the 300-pixel job list sits beside the 598-pixel description
        /// pane, with the pager below. The cancel and import buttons are in a 70-pixel bottom
        /// strip. Both result panes start hidden, and the pager's page size starts at 20.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        #region InitializeComponent
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmJobDesc));
            this.pnl_main = new DSkin.Controls.DSkinPanel();
            this.pnl_content = new DSkin.Controls.DSkinPanel();
            this.ucPage_Page = new EVLAVAN.HR.Main.usContrl.ucPage2();
            this.txt_position = new DSkin.Controls.DSkinTextBox();
            this.btn_Search = new DSkin.Controls.DSkinButton();
            this.base_ctrl = new DSkin.Controls.DSkinBaseControl();
            this.pnl_content_desc = new DSkin.Controls.DSkinPanel();
            this.pnl_title = new DSkin.Controls.DSkinPanel();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.pnl_job_list = new DSkin.Controls.DSkinPanel();
            this.listBox_jobs = new DSkin.Controls.DSkinListBox();
            this.pnl_desc = new DSkin.Controls.DSkinPanel();
            this.ucViewJobDesc_select = new EVLAVAN.HR.Main.usContrl.ucViewJobDesc();
            this.pnl_bottom = new DSkin.Controls.DSkinPanel();
            this.btn_import = new EVLAVAN.HR.Controls.SmButton();
            this.btn_cancel = new EVLAVAN.HR.Controls.SmButton();
            this.pnl_main.SuspendLayout();
            this.pnl_content.SuspendLayout();
            this.pnl_content_desc.SuspendLayout();
            this.pnl_title.SuspendLayout();
            this.pnl_job_list.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBox_jobs)).BeginInit();
            this.pnl_desc.SuspendLayout();
            this.pnl_bottom.SuspendLayout();
            this.SuspendLayout();
            this.pnl_main.BackColor = System.Drawing.Color.Transparent;
            this.pnl_main.Controls.Add(this.pnl_content);
            this.pnl_main.Controls.Add(this.pnl_bottom);
            this.pnl_main.Location = new System.Drawing.Point(0, 41);
            this.pnl_main.Name = "pnl_main";
            this.pnl_main.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_main.RightBottom")));
            this.pnl_main.Size = new System.Drawing.Size(940, 599);
            this.pnl_main.TabIndex = 0;
            this.pnl_main.Text = "dSkinPanel1";
            this.pnl_content.BackColor = System.Drawing.Color.Transparent;
            this.pnl_content.Controls.Add(this.ucPage_Page);
            this.pnl_content.Controls.Add(this.txt_position);
            this.pnl_content.Controls.Add(this.btn_Search);
            this.pnl_content.Controls.Add(this.base_ctrl);
            this.pnl_content.Controls.Add(this.pnl_content_desc);
            this.pnl_content.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_content.Location = new System.Drawing.Point(0, 0);
            this.pnl_content.Name = "pnl_content";
            this.pnl_content.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_content.RightBottom")));
            this.pnl_content.Size = new System.Drawing.Size(940, 529);
            this.pnl_content.TabIndex = 3;
            this.pnl_content.Text = "dSkinPanel1";
            this.ucPage_Page.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucPage_Page.BackColor = System.Drawing.Color.Transparent;
            this.ucPage_Page.BitmapCache = false;
            this.ucPage_Page.CurrentPage = 0;
            this.ucPage_Page.Location = new System.Drawing.Point(21, 496);
            this.ucPage_Page.Name = "ucPage_Page";
            this.ucPage_Page.Page = 0;
            this.ucPage_Page.PageSize = 20;
            this.ucPage_Page.RightBottom = ((System.Drawing.Image)(resources.GetObject("ucPage_Page.RightBottom")));
            this.ucPage_Page.Size = new System.Drawing.Size(897, 28);
            this.ucPage_Page.TabIndex = 101;
            this.ucPage_Page.TotalCount = 0;
            this.ucPage_Page.OnPageClick += new EVLAVAN.HR.Main.usContrl.ucPage2.OnPageClickEventHandler(this.ucPage_Page_OnPageClick);
            this.txt_position.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_position.BackColor = System.Drawing.Color.White;
            this.txt_position.BitmapCache = false;
            this.txt_position.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_position.Cursor = System.Windows.Forms.Cursors.Default;
            this.txt_position.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_position.Location = new System.Drawing.Point(28, 25);
            this.txt_position.MaxLength = 150;
            this.txt_position.Name = "txt_position";
            this.txt_position.Size = new System.Drawing.Size(162, 16);
            this.txt_position.TabIndex = 99;
            this.txt_position.TransparencyKey = System.Drawing.Color.Empty;
            this.txt_position.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.txt_position.WaterFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_position.WaterText = "输入职位相关关键词以查询";
            this.txt_position.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.txt_position.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_position_KeyDown);
            this.txt_position.MouseEnter += new System.EventHandler(this.txt_search_MouseEnter);
            this.txt_position.MouseLeave += new System.EventHandler(this.txt_search_MouseLeave);
            this.btn_Search.AdaptImage = true;
            this.btn_Search.BaseColor = System.Drawing.Color.Transparent;
            this.btn_Search.ButtonBorderColor = System.Drawing.Color.Transparent;
            this.btn_Search.ButtonBorderWidth = 1;
            this.btn_Search.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Search.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Search.HoverColor = System.Drawing.Color.Empty;
            this.btn_Search.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_search_hov;
            this.btn_Search.Location = new System.Drawing.Point(195, 25);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_search_nor;
            this.btn_Search.PressColor = System.Drawing.Color.Empty;
            this.btn_Search.PressedImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_search_hov;
            this.btn_Search.Radius = 10;
            this.btn_Search.ShowButtonBorder = true;
            this.btn_Search.Size = new System.Drawing.Size(16, 16);
            this.btn_Search.TabIndex = 98;
            this.btn_Search.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Search.TextPadding = 0;
            this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
            this.base_ctrl.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.base_ctrl.DuiBackgroundRender.Radius = 4;
            this.base_ctrl.DuiBackgroundRender.RenderBorders = true;
            this.base_ctrl.Location = new System.Drawing.Point(20, 20);
            this.base_ctrl.Name = "base_ctrl";
            this.base_ctrl.Size = new System.Drawing.Size(200, 26);
            this.base_ctrl.TabIndex = 100;
            this.base_ctrl.Text = "dSkinBaseControl1";
            this.base_ctrl.MouseEnter += new System.EventHandler(this.txt_search_MouseEnter);
            this.base_ctrl.MouseLeave += new System.EventHandler(this.txt_search_MouseLeave);
            this.pnl_content_desc.BackColor = System.Drawing.Color.Transparent;
            this.pnl_content_desc.Borders.AllColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.pnl_content_desc.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.pnl_content_desc.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.pnl_content_desc.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.pnl_content_desc.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.pnl_content_desc.Controls.Add(this.pnl_title);
            this.pnl_content_desc.Controls.Add(this.pnl_job_list);
            this.pnl_content_desc.Controls.Add(this.pnl_desc);
            this.pnl_content_desc.Location = new System.Drawing.Point(20, 55);
            this.pnl_content_desc.Name = "pnl_content_desc";
            this.pnl_content_desc.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_content_desc.RightBottom")));
            this.pnl_content_desc.Size = new System.Drawing.Size(898, 434);
            this.pnl_content_desc.TabIndex = 0;
            this.pnl_content_desc.Text = "dSkinPanel1";
            this.pnl_title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.pnl_title.Controls.Add(this.dSkinLabel2);
            this.pnl_title.Controls.Add(this.dSkinLabel1);
            this.pnl_title.Location = new System.Drawing.Point(0, 0);
            this.pnl_title.Name = "pnl_title";
            this.pnl_title.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_title.RightBottom")));
            this.pnl_title.Size = new System.Drawing.Size(898, 30);
            this.pnl_title.TabIndex = 5;
            this.pnl_title.Text = "dSkinPanel1";
            this.dSkinLabel2.AutoSize = false;
            this.dSkinLabel2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSkinLabel2.Location = new System.Drawing.Point(162, 6);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(54, 18);
            this.dSkinLabel2.TabIndex = 4;
            this.dSkinLabel2.Text = "职位描述";
            this.dSkinLabel1.AutoSize = false;
            this.dSkinLabel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSkinLabel1.Location = new System.Drawing.Point(35, 6);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(54, 18);
            this.dSkinLabel1.TabIndex = 3;
            this.dSkinLabel1.Text = "职位列表";
            this.pnl_job_list.BackColor = System.Drawing.Color.Transparent;
            this.pnl_job_list.Controls.Add(this.listBox_jobs);
            this.pnl_job_list.Location = new System.Drawing.Point(0, 31);
            this.pnl_job_list.Name = "pnl_job_list";
            this.pnl_job_list.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_job_list.RightBottom")));
            this.pnl_job_list.Size = new System.Drawing.Size(300, 403);
            this.pnl_job_list.TabIndex = 4;
            this.pnl_job_list.Text = "dSkinPanel1";
            this.pnl_job_list.Visible = false;
            this.listBox_jobs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listBox_jobs.BackColor = System.Drawing.Color.Transparent;
            this.listBox_jobs.Location = new System.Drawing.Point(1, 0);
            this.listBox_jobs.Name = "listBox_jobs";
            this.listBox_jobs.ScrollBarWidth = 12;
            this.listBox_jobs.Size = new System.Drawing.Size(298, 401);
            this.listBox_jobs.TabIndex = 3;
            this.listBox_jobs.Text = "dSkinListBox1";
            this.listBox_jobs.Value = 0D;
            this.listBox_jobs.ItemSelectedChanged += new System.EventHandler<DSkin.DirectUI.DuiControlEventArgs>(this.listBox_jobs_ItemSelectedChanged);
            this.listBox_jobs.ItemClick += new System.EventHandler<DSkin.Controls.ItemClickEventArgs>(this.listBox_jobs_ItemClick);
            this.listBox_jobs.MouseEnter += new System.EventHandler(this.listBox_jobs_MouseEnter);
            this.pnl_desc.BackColor = System.Drawing.Color.Transparent;
            this.pnl_desc.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.pnl_desc.Controls.Add(this.ucViewJobDesc_select);
            this.pnl_desc.Location = new System.Drawing.Point(300, 31);
            this.pnl_desc.Name = "pnl_desc";
            this.pnl_desc.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_desc.RightBottom")));
            this.pnl_desc.Size = new System.Drawing.Size(598, 403);
            this.pnl_desc.TabIndex = 3;
            this.pnl_desc.Text = "dSkinPanel1";
            this.pnl_desc.Visible = false;
            this.ucViewJobDesc_select.BackColor = System.Drawing.Color.White;
            this.ucViewJobDesc_select.BitmapCache = false;
            this.ucViewJobDesc_select.Borders.AllColor = System.Drawing.Color.Transparent;
            this.ucViewJobDesc_select.Borders.BottomColor = System.Drawing.Color.Transparent;
            this.ucViewJobDesc_select.Borders.LeftColor = System.Drawing.Color.Transparent;
            this.ucViewJobDesc_select.Borders.RightColor = System.Drawing.Color.Transparent;
            this.ucViewJobDesc_select.Borders.TopColor = System.Drawing.Color.Transparent;
            this.ucViewJobDesc_select.HtmlContent = null;
            this.ucViewJobDesc_select.IsShowCloseBtn = false;
            this.ucViewJobDesc_select.Location = new System.Drawing.Point(1, 0);
            this.ucViewJobDesc_select.Name = "ucViewJobDesc_select";
            this.ucViewJobDesc_select.RightBottom = ((System.Drawing.Image)(resources.GetObject("ucViewJobDesc_select.RightBottom")));
            this.ucViewJobDesc_select.Size = new System.Drawing.Size(596, 401);
            this.ucViewJobDesc_select.TabIndex = 3;
            this.ucViewJobDesc_select.MouseEnter += new System.EventHandler(this.ucViewJobDesc_select_MouseEnter);
            this.pnl_bottom.BackColor = System.Drawing.Color.White;
            this.pnl_bottom.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.pnl_bottom.Controls.Add(this.btn_import);
            this.pnl_bottom.Controls.Add(this.btn_cancel);
            this.pnl_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_bottom.Location = new System.Drawing.Point(0, 529);
            this.pnl_bottom.Name = "pnl_bottom";
            this.pnl_bottom.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_bottom.RightBottom")));
            this.pnl_bottom.Size = new System.Drawing.Size(940, 70);
            this.pnl_bottom.TabIndex = 147;
            this.pnl_bottom.Text = "dSkinPanel1";
            this.btn_import.AdaptImage = true;
            this.btn_import.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_import.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_import.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_import.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_import.ButtonBorderPenHov = null;
            this.btn_import.ButtonBorderWidth = 1;
            this.btn_import.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.OvalButton;
            this.btn_import.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_import.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_import.DisIcon = null;
            this.btn_import.DisImage = null;
            this.btn_import.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_import.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_import.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_import.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.btn_import.HoverIcon = null;
            this.btn_import.HoverImage = null;
            this.btn_import.HoverIsShowButtonBorder = false;
            this.btn_import.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_import.HoverTextColor = System.Drawing.Color.White;
            this.btn_import.Icon = null;
            this.btn_import.IconLocationType = EVLAVAN.HR.Controls.IconLocationType.LeftToRight;
            this.btn_import.IconPadding = 0;
            this.btn_import.IconTopPadding = 0;
            this.btn_import.IconToTextPadding = 0;
            this.btn_import.IsAutoCreatButtonBorderPenNor = false;
            this.btn_import.IsDrawText = false;
            this.btn_import.IsIconLeftToRight = true;
            this.btn_import.IsShowText = true;
            this.btn_import.Location = new System.Drawing.Point(470, 19);
            this.btn_import.Name = "btn_import";
            this.btn_import.NormalImage = null;
            this.btn_import.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.btn_import.PressedIcon = null;
            this.btn_import.PressedImage = null;
            this.btn_import.PressedTextColor = System.Drawing.Color.White;
            this.btn_import.Radius = 32;
            this.btn_import.ShowButtonBorder = true;
            this.btn_import.Size = new System.Drawing.Size(80, 32);
            this.btn_import.TabIndex = 154;
            this.btn_import.Text = "引入职位";
            this.btn_import.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_import.TextPadding = 0;
            this.btn_import.Click += new System.EventHandler(this.btn_import_Click);
            this.btn_cancel.AdaptImage = true;
            this.btn_cancel.BackColor = System.Drawing.Color.White;
            this.btn_cancel.BaseColor = System.Drawing.Color.Transparent;
            this.btn_cancel.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_cancel.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.btn_cancel.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_cancel.ButtonBorderPenHov = null;
            this.btn_cancel.ButtonBorderWidth = 1;
            this.btn_cancel.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.OvalButton;
            this.btn_cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_cancel.DisIcon = null;
            this.btn_cancel.DisImage = null;
            this.btn_cancel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_cancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btn_cancel.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_cancel.HoverColor = System.Drawing.Color.White;
            this.btn_cancel.HoverIcon = null;
            this.btn_cancel.HoverImage = null;
            this.btn_cancel.HoverIsShowButtonBorder = true;
            this.btn_cancel.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_cancel.HoverTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_cancel.Icon = null;
            this.btn_cancel.IconLocationType = EVLAVAN.HR.Controls.IconLocationType.LeftToRight;
            this.btn_cancel.IconPadding = 0;
            this.btn_cancel.IconTopPadding = 0;
            this.btn_cancel.IconToTextPadding = 0;
            this.btn_cancel.IsAutoCreatButtonBorderPenNor = false;
            this.btn_cancel.IsDrawText = false;
            this.btn_cancel.IsIconLeftToRight = true;
            this.btn_cancel.IsShowText = true;
            this.btn_cancel.Location = new System.Drawing.Point(370, 19);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.NormalImage = null;
            this.btn_cancel.PressColor = System.Drawing.Color.White;
            this.btn_cancel.PressedIcon = null;
            this.btn_cancel.PressedImage = null;
            this.btn_cancel.PressedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_cancel.Radius = 32;
            this.btn_cancel.ShowButtonBorder = true;
            this.btn_cancel.Size = new System.Drawing.Size(80, 32);
            this.btn_cancel.TabIndex = 153;
            this.btn_cancel.Text = "取消";
            this.btn_cancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_cancel.TextPadding = 0;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(940, 640);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmJobDesc.CloseBox.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmJobDesc.CloseBox.NormalImage")));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.pnl_main);
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmJobDesc.MaxBox.HoverImage")));
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmJobDesc.MaxBox.NormalImage")));
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(37, 39);
            this.Name = "FrmJobDesc";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmJobDesc.NormalBox.HoverImage")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmJobDesc.NormalBox.NormalImage")));
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(37, 39);
            this.Text = "职位描述库";
            this.Load += new System.EventHandler(this.FrmJobDesc_Load);
            this.pnl_main.ResumeLayout(false);
            this.pnl_content.ResumeLayout(false);
            this.pnl_content.PerformLayout();
            this.pnl_content_desc.ResumeLayout(false);
            this.pnl_title.ResumeLayout(false);
            this.pnl_job_list.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBox_jobs)).EndInit();
            this.pnl_desc.ResumeLayout(false);
            this.pnl_bottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        private DSkin.Controls.DSkinPanel pnl_main;
        private DSkin.Controls.DSkinPanel pnl_content;
        private DSkin.Controls.DSkinPanel pnl_bottom;
        private EVLAVAN.HR.Controls.SmButton btn_import;
        private EVLAVAN.HR.Controls.SmButton btn_cancel;
        private DSkin.Controls.DSkinPanel pnl_content_desc;
        private DSkin.Controls.DSkinPanel pnl_desc;
        private DSkin.Controls.DSkinPanel pnl_job_list;
        private DSkin.Controls.DSkinTextBox txt_position;
        private DSkin.Controls.DSkinButton btn_Search;
        private DSkin.Controls.DSkinBaseControl base_ctrl;
        private DSkin.Controls.DSkinPanel pnl_title;
        internal DSkin.Controls.DSkinListBox listBox_jobs;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinLabel dSkinLabel2;
        /// <summary>
        /// The pager is the store of the current page and page size that CurrentPage and PageSize
        /// read.
        /// </summary>
        private EVLAVAN.HR.Main.usContrl.ucPage2 ucPage_Page;
        private EVLAVAN.HR.Main.usContrl.ucViewJobDesc ucViewJobDesc_select;
        /// <summary>
        /// Runs when the jump link of the no-result placeholder is used. With no subscriber, or
        /// when the subscriber leaves blResult false, the dialog stays open with the popup closed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endregion

        private void noData_JumpExtendPostion(object obj, EventArgs e)
        {
            // The suggestion popup is closed explicitly before leaving, because it does not close
            // itself.
            this.searchDropDown.Close();
            var args = new NormalEventArgs();
            // The subscriber signals through blResult that it handled the jump. Only then is this
            // dialog disposed and any other open FrmJobDesc windows closed.
            if (ExtendJobClick != null)
            {
                ExtendJobClick(this, args);
                if (args.blResult)
                {
                    this.Dispose();
                    EVLAVAN.HR.Main.Common.CommonOpt.CloseOpenForms("FrmJobDesc", "", "");
                }
            }

        }

        /// <summary>
        /// Connects searchManage's SearchClick to SearchField.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void searchManage_SearchClick(object sender, EventArgs e)
        {
            SearchField();
        }
    }
}
