/*
 * A user control for adding or editing a resume. A header row holds a folder picker, a source
 * list, an update-time picker, an applied-job text box, and target-position and status buttons.
 * Below it are two tabs: one hosts a Blink browser page and the other hosts an HTML editor. The
 * constructor creates the browser and places it in the standard tab. Load binds the lists and only
 * then navigates to any URL that LoadUrl stored earlier. After each successful page load, the JSON
 * held in ReturnInfo is pushed into the page, and GetResumeFormData reads the form back through a
 * script callback. The header buttons keep the chosen id in Tag and the shown name in Text, and
 * the public Get/Set methods read and write those values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using DSkin.Common;
using DSkin.Controls;
using BelriRio;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms;
using EVLAVAN.HR.Main.Forms.RecruitManagement;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Properties;
using EVLAVAN.HR.Main.Threads;
using EVLAVAN.HR.Main.usContrl;
using EVLAVAN.HR.Main.usContrl.Common;
using EVLAVAN.HR.Main.WebUI.BaseCtrl;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.Upload;

namespace EVLAVAN.HR.Main.WebUI.Resume
{
    public partial class ucHtmlEditResume : WebUIBase
    {
        /// <summary>
        /// Created in code, not in InitializeComponent. It is disposed both by DestroyJs and by
        /// Dispose.
        /// </summary>
        private DSkinBlinkBrowserClient mb_browser;

        /// <summary>
        /// Allows one automatic retry: the first failure sets this to 1 and reloads, and only a
        /// successful load resets it to 0.
        /// </summary>
        private int nLoadFailed = 0;
        /// <summary>
        /// Set at the end of Load. LoadUrl and SetResumeFormData check it so that nothing reaches
        /// the browser before its core exists.
        /// </summary>
        private bool isLoaded = false;
        /// <summary>
        /// Last URL requested through LoadUrl. An empty value means no navigation is pending when
        /// Load runs.
        /// </summary>
        private string _url = string.Empty;
        private CommonOpt commonOpt = new CommonOpt();
        /// <summary>
        /// Raised after every load result, whether success or failure, once the loading label has
        /// been hidden. The browser's own event arguments are passed through.
        /// </summary>
        [Description("加载完成")]
        public event EventHandler<LoadingFinishEventArgs> LoadingFinish;
        private int _browserMinWith = 760;
        /// <summary>
        /// 浏览器的最小宽度
        /// </summary>
        public int BrowserMinWith { get => _browserMinWith; set => _browserMinWith = value; }

        /// <summary>
        /// JSON pushed into the page after a successful load and on timer1 ticks. It is pasted
        /// unquoted into a script call, so it must be a valid script literal.
        /// </summary>
        string returnInfo;
        /// <summary>
        /// 返回给js的值
        /// </summary>
        public string ReturnInfo { get => returnInfo; set => returnInfo = value; }


        bool isEditState = false;
        /// <summary>
        /// 是编辑状态
        /// </summary>
        public bool IsEditState
        {
            get => isEditState;
            // Setting the value relayouts the tab area at once, or does nothing to the layout if
            // the control has no handle yet.
            set { isEditState = value; SetAddOrEditResume(); }
        }

        /// <summary>
        /// Passed as a string to the rejection-reason dialog when a status needs a reason.
        /// </summary>
        int rid = 0;
        /// <summary>
        /// 简历ID
        /// </summary>
        public int Rid { get => rid; set => rid = value; }

        /// <summary>
        /// Cleared on every status choice. It is filled only when the reason dialog is confirmed.
        /// </summary>
        string _OutReason;
        /// <summary>
        /// 简历状态：淘汰原因
        /// </summary>
        public string OutReason { get => _OutReason; set => _OutReason = value; }

        string _Remark;
        /// <summary>
        /// 简历状态：淘汰备注
        /// </summary>
        public string Remark { get => _Remark; set => _Remark = value; }

        public ucHtmlEditResume()
        {
            InitializeComponent();
            pnl_scr.MouseWheel += pnl_scr_MouseWheel;

            // Docked to fill the standard tab page. Its starting size is copied from pnl_main.
            mb_browser = new DSkinBlinkBrowserClient();
            mb_browser.Dock = DockStyle.Fill;
            mb_browser.Size = pnl_main.Size;
            mb_browser.LoadingFinish += mb_browser_LoadingFinish;
            mb_browser.DocumentReady += mb_browser_DocumentReady;
            // Shares the header panel's mouse-enter handler, which is empty.
            mb_browser.MouseEnter += pnl_top_MouseEnter;
            mb_browser.KeyDown += mb_browser_KeyDown;
            this.tabPage_standard.Controls.Add(mb_browser);
            // Hands the browser to the base class through its Browser property.
            Browser = mb_browser;
        }

        /// <summary>
        /// 窗口加载完成事件
        /// </summary>
        private void ucHtmlEditResume_Load(object sender, EventArgs e)
        {
            // Skips browser creation and data binding in the designer.
            if (!DesignMode)
            {
                // Exposes this control to page scripts, which is how the methods marked JSFunctin
                // become reachable.
                mb_browser.GlobalObjectJs = this;
                mb_browser.BringToFront();
                // CreateCore must run before Url is set. The browser stays hidden, with the
                // loading label visible, until mb_browser_LoadingFinish shows it.
                mb_browser.CreateCore();
                mb_browser.Visible = false;
                dt_UpdateTime.SelectDateTime = UserToken.ServerTimeNow;
                List<BindCBModel> list_source = new List<BindCBModel>() ;
                // If the query returns null or an empty list, the dropdown is bound to an empty
                // list.
                var list_resumegSource= BResumeSource.GetInstance().Query(true);
                if (list_resumegSource != null && list_resumegSource.Count>0)
                {
                    foreach (MResumeSource obj_resumeSource in list_resumegSource)
                    {
                        // The id is stored as a string so that SetSource can match it by string
                        // comparison.
                        list_source.Add(new BindCBModel { Id = obj_resumeSource.id+"", Name = obj_resumeSource.name });
                    }
                }

                ddl_Source.DataMember = "Name";
                ddl_Source.DataSource = list_source;
                // When statuses are not cached yet, binding is deferred to the first click on the
                // status button.
                if (StaticData.List_RecruitManageStatus != null)
                {
                    ucContextMenuStrip_My.BindRecruitManageStatus(StaticData.List_RecruitManageStatus, false,true);
                }

                // Set before checking _url so that later LoadUrl calls navigate directly.
                isLoaded = true;
                if (_url != string.Empty)
                {
                        if (this.IsDisposed) return;
                        // Without a handle the URL is not applied now; it stays in _url. Invoke
                        // runs the navigation synchronously on the UI thread.
                        if (this.IsHandleCreated)
                            this.Invoke((MethodInvoker)(() =>
                            {
                                mb_browser.Url = _url;
                            }));
                }
            }
        }

        /// <summary>
        /// Edit mode hides the tab bar and lifts the tab control to y=20; add mode keeps it at
        /// y=62, below the bar. The height is pnl_main's height minus the offset minus 8. For a
        /// panel 287 high, edit mode gives 259 and add mode gives 217.
        /// </summary>
        private void SetAddOrEditResume()
        {
            // Before the handle exists the designer layout, which is the add layout, remains in
            // place.
            if (!this.IsHandleCreated)
                return;
            // Queued to the UI thread, so the new layout appears after the current message
            // finishes.
            this.BeginInvoke(new Action(() =>
            {
                if (isEditState)
                {
                    tabBar_resume.Visible = false;
                    tbCtrl_Main.Location = new Point(0, 20);
                    tbCtrl_Main.Size = new Size(pnl_main.Width, pnl_main.Height - 20 - 8);
                    tabPage_standard.Size = new Size(pnl_main.Width, pnl_main.Height - 20 - 8);
                }
                else
                {
                    tabBar_resume.Visible = true;
                    tbCtrl_Main.Location = new Point(0, 62);
                    tbCtrl_Main.Size = new Size(pnl_main.Width, pnl_main.Height - 62 - 8);
                    tabPage_standard.Size = new Size(pnl_main.Width, pnl_main.Height - 62 - 8);
                }
            }));
        }

        /// <summary>
        /// 设置目标职位
        /// </summary>
        private void ucButton_SetPosition_Click(object sender, EventArgs e)
        {
            // Opens the position dialog with an empty JobTitle. On OK the job id goes into Tag,
            // where GetJobId reads it.
            JobTitle job = new JobTitle();
            PositionForm positionform = new PositionForm(job);
            if (positionform.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                ucButton_SetPosition.Tag = positionform.Job.id;
                // An empty name falls back to the placeholder, which GetJobName maps back to an
                // empty string.
                string txt = string.IsNullOrEmpty(positionform.Job.name) ? "＋添加职位" : positionform.Job.name;
                commonOpt.ShowToolTip(ucButton_SetPosition, txt);
                // Names of 8 or more characters keep their first 8 characters plus "...", so a
                // 10-character name shows as 8 characters followed by "...". The full name is kept
                // in the tooltip.
                txt = txt.Length >= 8 ? txt.Substring(0, 8) + "..." : txt;
                ucButton_SetPosition.Text = txt;
            }
            // Disposed whether or not the dialog was confirmed.
            positionform.Dispose();
        }

        /// <summary>
        /// 设置状态
        /// </summary>
        private void ucButton_SetStatus_Click(object sender, EventArgs e)
        {
            // Binds the status menu lazily, covering the case where Load found no cached statuses.
            if (!ucContextMenuStrip_My.IsLoad)
            {
                ucContextMenuStrip_My.BindRecruitManageStatus(StaticData.List_RecruitManageStatus, false, true);
            }
            // Positioned in pnl_top coordinates, directly under the button with a 2-pixel overlap.
            ucContextMenuStrip_My.Show(pnl_top,ucButton_SetStatus.Location.X, ucButton_SetStatus.Location.Y + ucButton_SetStatus.Height - 2);
        }

        /// <summary>
        /// 设置状态菜单点击事件
        /// </summary>
        private void ucContextMenuStrip_My_RecruitManageStatusItem_Click(object sender, MenuEventArgs e)
        {
            try
            {
                // A null item clears the status. GetResumeStatus and GetResumeStatusName then both
                // return an empty string.
                if (e.item == null)
                {
                    ucButton_SetStatus.Tag = null;
                    ucButton_SetStatus.Text = "＋设置状态";
                }
                else
                {
                    // Reset first so that a reason from an earlier choice does not carry over to
                    // the new status.
                    OutReason = string.Empty;
                    Remark = string.Empty;
                    // Tag takes the new id before the reason dialog opens. Cancelling that dialog
                    // still leaves this id and its text set, with an empty reason and remark.
                    ucButton_SetStatus.Tag = e.item.id;
                    string txt = RecruitManage.GetStatusTxt(StaticData.List_RecruitManageStatus, e.item.id);
                    // Type 3 statuses open the reason dialog. Only on OK is the menu selection
                    // marked and the reason and remark copied back.
                    if (e.item.type == 3)
                    {
                        //频道通用拒绝原因
                        FrmReasonMsg frmmsg = new FrmReasonMsg();
                        frmmsg.IsDirectSubmit = false;
                        frmmsg.Rid = Rid.ToString();
                        frmmsg.Status = e.item.id;
                        frmmsg.StatusName = e.item.name;
                        if (frmmsg.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                        {
                            ucContextMenuStrip_My.SetSelectedStatus(e.item.id);
                            OutReason = frmmsg.OutReason;
                            Remark = frmmsg.Remark;
                        }
                        frmmsg.Dispose();
                    }

                    // The tooltip shows the full status text, and the button text is shortened by
                    // the same 8-character rule used for positions.
                    commonOpt.ShowToolTip(ucButton_SetStatus, txt);
                    txt = txt.Length >= 8 ? txt.Substring(0, 8) + "..." : txt;
                    ucButton_SetStatus.Text = txt;

                }
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so the button can be left partly updated.
                WebApi.Log("ucHtmlEditResume设置状态出错:" + ex.ToString());
            }
        }
        /// <summary>
        /// 获取文件夹
        /// </summary>
        public FolderTreeNode_new GetFolder()
        {
            // Null means no folder is selected. SetFolder also stores null for -1 and for folder
            // "710".
            return cb_Path.SelectFolder;
        }

        /// <summary>
        /// 获取简历来源
        /// </summary>
        /// <returns></returns>
        public BindCBModel GetResumeSource()
        {
            return ddl_Source.GetSelectObj<BindCBModel>();
        }

        /// <summary>
        /// 获取更新时间
        /// </summary>
        public DateTime GetUpdateTime()
        {
            return dt_UpdateTime.SelectDateTime;
        }
        /// <summary>
        /// 获取应聘职位
        /// </summary>
        public string GetDeJobtitle()
        {
            return txt_de_job_title.Text.Trim();
        }
        /// <summary>
        /// 获取职位
        /// </summary>
        public string GetJobId()
        {
            // Returns an empty string when no position was chosen; otherwise it returns the Tag id
            // as text.
            string jobId = ucButton_SetPosition.Tag == null ? string.Empty : ucButton_SetPosition.Tag.ToString();
            return jobId;
        }
        /// <summary>
        /// 获取职位名称
        /// </summary>
        public string GetJobName()
        {
            // Maps the placeholder to an empty string. Otherwise it returns the button text, which
            // may be the shortened form ending in "...".
            string job = ucButton_SetPosition.Text.Trim() == "＋添加职位" ? "" : ucButton_SetPosition.Text.Trim();
            return job;
        }

        /// <summary>
        /// 获取设置状态
        /// </summary>
        public string GetResumeStatus()
        {
            string jobStatus = ucButton_SetStatus.Tag == null ? string.Empty : ucButton_SetStatus.Tag.ToString();
            return jobStatus;
        }
        /// <summary>
        /// 获取设置状态
        /// </summary>
        public string GetResumeStatusName()
        {
            // Same mapping as GetJobName: the placeholder becomes an empty string, and the shown
            // text may be shortened.
            string jobStatus = ucButton_SetStatus.Text.Trim() == "＋设置状态" ? "" : ucButton_SetStatus.Text.Trim();
            return jobStatus;
        }

        /// <summary>
        /// 设置文件夹
        /// </summary>
        public void SetFolder(int folderId)
        {
            // -1 clears the selection. Any other id is looked up, and the result is assigned even
            // if the lookup finds nothing.
            if (folderId == -1)//未分类
            {
                cb_Path.SelectFolder = null;
            }
            else
            {
                FolderTreeNode_new node=FolderManage.GetInstance().GetFolderById(folderId);
                cb_Path.SelectFolder = node;
            }
        }

        /// <summary>
        /// 设置文件夹
        /// </summary>
        public void SetFolder(FolderTreeNode_new ftnode)
        {
            // Folder "710" is treated the same as no folder.
            if (ftnode!=null && ftnode.folderId == "710")ftnode = null;
            cb_Path.SelectFolder = ftnode;
        }

        /// <summary>
        /// 设置简历来源
        /// </summary>
        public void SetSource(int source_id,string source_name="")
        {
            // Matches the bound item whose string Id equals the number, so 5 matches "5".
            ddl_Source.SetSelectItemByField<BindCBModel>("Id", source_id+"", true);
        }


        /// <summary>
        /// 设置更新时间
        /// </summary>
        public void SetUpdateTime(string updatetime)
        {
            // TryParse overwrites time with its default value on failure, so this preset never
            // reaches the picker. When both parses fail, the picker keeps its current value.
            DateTime time = UserToken.ServerTimeNow;
            if (DateTime.TryParse(updatetime, out time))
            {
                dt_UpdateTime.SelectDateTime = time;
            }
            else
            {
                // Handles the compact yyyyMMdd form. Inserting "-" at index 4 and then at index 7
                // yields yyyy-MM-dd, which is parsed again.
                if (updatetime.Length == 8)
                {
                    updatetime = updatetime.Insert(4, "-");
                    updatetime = updatetime.Insert(7, "-");
                    if (DateTime.TryParse(updatetime, out time))
                    {
                        dt_UpdateTime.SelectDateTime = time;
                    }
                }
            }
        }

        /// <summary>
        /// 设置职位
        /// </summary>
        public void SetJob(JobTitle job)
        {
            // A null job leaves the previous Tag in place but still resets the text to the
            // placeholder.
            if (job != null)
            {
                ucButton_SetPosition.Tag = job.id;
            }
            string txt = (job != null && !string.IsNullOrEmpty(job.name)) ? job.name : "＋添加职位";
            commonOpt.ShowToolTip(ucButton_SetPosition, txt);
            txt = txt.Length >= 8 ? txt.Substring(0, 8) + "..." : txt;
            ucButton_SetPosition.Text = txt;
        }

        /// <summary>
        /// 设置应聘职位
        /// </summary>
        public void SetDeJobTitle(string de_job_title)
        {
            txt_de_job_title.Text = de_job_title;
        }

        /// <summary>
        /// 设置简历状态
        /// </summary>
        public void SetResumeStatus(string id)
        {
            // Tag stores the raw string even when it is not numeric. The text and the menu
            // selection change only when the string parses as an int.
            ucButton_SetStatus.Tag = id;
            int iid = 0;
            if (int.TryParse(id, out iid))
            {
                ucContextMenuStrip_My.SetSelectedStatus(iid);
                ucButton_SetStatus.Text = RecruitManage.GetStatusTxt(StaticData.List_RecruitManageStatus, iid);
            }
        }

        /// <summary>
        /// Always records the URL. It navigates now only if Load has already run; otherwise Load
        /// picks the URL up.
        /// </summary>
        public void LoadUrl(string url)
        {
            _url = url;
            if (isLoaded)
            {
                if (this.IsDisposed) return;
                if (this.IsHandleCreated)
                    this.Invoke((Action)(() =>
                    {
                        mb_browser.Url = _url;
                    }));
            }
        }
        /// <summary>
        /// Reads from the editor on the blank tab, not from the browser page.
        /// </summary>
        public string GetHtmlContent
        {
            get => newKEditor1.GetHtmlContent();
        }

        /// <summary>
        /// Stops loading and disposes the browser. The browser cannot be used after this call.
        /// </summary>
        public void DestroyJs()
        {
            mb_browser.StopLoading();
            mb_browser.Dispose();
        }

        private void mb_browser_ConsoleMessage(object sender, ConsoleMessageEventArgs e)
        {
        }

        /// <summary>
        /// 窗体加载完成事件
        /// </summary>
        private void mb_browser_LoadingFinish(object sender, LoadingFinishEventArgs e)
        {

            // A success resets the retry counter and reapplies ReturnInfo, because the page has
            // just been reloaded.
            if (e.LoadingResult == mbLoadingResult.Succeeded)
            {
                nLoadFailed = 0;
                if (!string.IsNullOrEmpty(returnInfo))
                    SetResumeFormData(returnInfo);
            }

            else if (e.LoadingResult == mbLoadingResult.Failed)
            {
                // Only the first consecutive failure reloads, through LoadUrl, which also stores
                // e.Url in _url. A second failure is not retried.
                if (nLoadFailed == 0)
                {
                    nLoadFailed++;
                    this.LoadUrl(e.Url);
                }
            }
            // The browser is shown and the loading label hidden even after a failed load.
            mb_browser.Visible = true;
            dui_lb_load.Visible = false;

            LoadingFinish?.Invoke(sender, e);
        }
        /// <summary>
        /// 文档加载完成事件
        /// </summary>
        private void mb_browser_DocumentReady(object sender, DocumentReadyEventArgs e)
        {
        }


        private void mb_browser_KeyDown(object sender, KeyEventArgs e)
        {
        }


        /// <summary>
        /// Callable from page script. The body is empty, so it only logs if something throws.
        /// </summary>
        [JSFunctin(JSFunctinType.rcClient_ui_resumeEditWinResize)]
        public void rcClient_ui_resumeEditWinResize()
        {
            try
            {
            }
            catch (Exception err)
            {
                WebApi.Log("rcClient_ui_resumeEditWinResize:" + err.ToString());
            }
        }

        /// <summary>
        /// Callable from page script. It shows an OK/Cancel warning box and returns true only on
        /// OK, or false if an exception is caught.
        /// </summary>
        [JSFunctin(JSFunctinType.ShowMessage)]
        public bool ShowMessage(string msg)
        {
            try
            {
                FrmMessageBox frm = new FrmMessageBox(msg, MessageBoxButtons.OKCancel, "", "确 定", "取 消", MessageBoxIcon.Warning);
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    frm.Dispose();
                    return true;
                }
                else
                {
                    frm.Dispose();
                    return false;
                }

            }
            catch (Exception err)
            {
                WebApi.Log("rcClient_util_showMessage:" + err.ToString());
                return false;
            }
        }


        /// <summary>
        /// 获取详情页面简历基本JSON格式
        /// </summary>
        public bool GetResumeFormData(Action<string> callback)
        {
            try
            {
                // Runs controlJS.SaveResumeInfo in the page and hands its result to the callback.
                // Any exception is logged and turned into false.
                return mb_browser.InvokeJSAction("controlJS.SaveResumeInfo", callback, false);
            }
            catch (Exception err)
            {
                WebApi.Log("rcClient_ui_getResumeFormData:" + err.ToString());
                return false;
            }

        }

        /// <summary>
        /// 设置HTML里面的显示
        /// </summary>
        /// <param name="jsonStr"></param>
        public void SetResumeFormData(string jsonStr)
        {
            string script = string.Empty;
            try
            {
                // The JSON is dropped unless Load has run and the last load succeeded.
                // mb_browser_LoadingFinish and timer1 reapply ReturnInfo later.
                if (mb_browser != null && isLoaded && mb_browser.IsLoadingSucceeded)
                {
                    // Pasted as is: a jsonStr of {"a":1} becomes FillWinResumeDispaly({"a":1}).
                    string json = $"FillWinResumeDispaly({jsonStr})";
                    if (this.IsDisposed) return;
                    if (this.IsHandleCreated)
                        this.Invoke((MethodInvoker)(() =>
                                {
                                    mb_browser.InvokeJSWVoid(json);
                                }));
                }
            }
            catch (Exception err)
            {
                WebApi.Log("ucHtmlEditResume 调用界面显示方法时错误:" + err.ToString());
            }
        }


        private void ucHtmlEditResume_SizeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Moves pnl_scr up by the bar value; a value of 30 places it at Y = -30.
        /// </summary>
        private void scrbar_Right_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                int scrvalue = scrbar_Right.Value;
                pnl_scr.Location = new Point(pnl_scr.Location.X, scrvalue * -1);
            }
            catch (Exception err)
            {
                WebApi.Log("滚轮滚动出错:" + err.ToString());
            }
        }

        /// <summary>
        /// 设置右滚动条
        /// </summary>
        private void SetScrbarRight()
        {
            // Acts only after a successful load. Maximum is the overflow, and the thumb scales
            // with the visible fraction: with Height 417, a panel 834 high and a bar 417 long, the
            // thumb is 208.
            if (mb_browser != null)
            {
                if (mb_browser.IsLoadingSucceeded)
                {
                    if (pnl_scr.Height > Height)
                    {
                        scrbar_Right.Visible = true;//将滚动条显示出来
                        scrbar_Right.Maximum = pnl_scr.Height - Height;
                        scrbar_Right.ScrollBarLenght = (int)(Height * 1.0 / pnl_scr.Height * scrbar_Right.Height);
                    }
                    else
                    {
                        scrbar_Right.Visible = false;
                        // With no overflow the bar is hidden and the panel snaps back to the top.
                        pnl_scr.Location = new Point(pnl_scr.Location.X, 0);
                    }
                }
            }
        }

        private void pnl_scr_MouseWheel(object sender, MouseEventArgs e)
        {
            try
            {
                if (pnl_scr.Height > Height)
                {
                    // Upward wheel motion has a positive Delta, so one 120 notch lowers the value
                    // by 120 and scrolls toward the top.
                    scrbar_Right.Value += e.Delta * -1;
                }
            }
            catch (Exception err)
            {
                WebApi.Log("滚轮事件出错:" + err.ToString());
            }
        }

        private void pnl_top_MouseEnter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Horizontal counterpart of scrbar_Right_ValueChanged: a value of 30 places pnl_scr at X =
        /// -30.
        /// </summary>
        private void scrbar_Bottom_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                int scrvalue = scrbar_Bottom.Value;
                pnl_scr.Location = new Point(scrvalue * -1, pnl_scr.Location.Y);
            }
            catch (Exception err)
            {
                WebApi.Log("横向滚动出错:" + err.ToString());
            }
        }

        /// <summary>
        /// 设置底部滚动条
        /// </summary>
        private void SetScrbarBottom()
        {
            // Width version of SetScrbarRight: Maximum is the overflow width, and the thumb length
            // is Width / pnl_scr.Width of the bar width.
            if (mb_browser != null)
            {
                if (mb_browser.IsLoadingSucceeded)
                {
                    if (pnl_scr.Width > Width)
                    {
                        scrbar_Bottom.Visible = true;//将滚动条显示出来
                        scrbar_Bottom.Maximum = pnl_scr.Width - Width;
                        scrbar_Bottom.ScrollBarLenght = (int)(Width * 1.0 / pnl_scr.Width * scrbar_Bottom.Width);
                    }
                    else
                    {
                        scrbar_Bottom.Visible = false;
                        pnl_scr.Location = new Point(0, pnl_scr.Location.Y);
                    }
                }
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Disabled first, so each time the timer is enabled it produces a single reapply of
            // ReturnInfo after 200 ms.
            timer1.Enabled = false;
            if (!string.IsNullOrEmpty(returnInfo))
                SetResumeFormData(returnInfo);
        }


        private void tabBar_resume_TabControlSelectedIndexChanged(object sender, DSkinTabBarEventArgs e)
        {
            // The index is kept in SelectedIndex so that the hover handlers can leave the selected
            // item's colours alone.
            SelectedIndex = tabBar_resume.SelectedIndex;
            SetTabItem(SelectedIndex);
        }

        private void SetTabItem(int selectedIndex)
        {
            // Items are matched to the index through their Tag values "0" and "1". The selected
            // item is filled blue with white text, the others are white with dark text, and all
            // keep a blue border.
            if (tabBar_resume != null && tabBar_resume.Items.InnerList.Count > 0)
            {
                for (int i = 0; i < tabBar_resume.Items.InnerList.Count; i++)
                {
                    DSkinTabItem obj = tabBar_resume.Items.InnerList[i] as DSkinTabItem;
                    if (obj.Tag.ToString() == selectedIndex.ToString())
                    {
                        obj.ForeColor = System.Drawing.ColorTranslator.FromHtml("#FFFFFF");
                        obj.BaseColor = System.Drawing.ColorTranslator.FromHtml("#4C89FB");
                        obj.PressColor = System.Drawing.ColorTranslator.FromHtml("#4C89FB");
                        obj.HoverColor = System.Drawing.ColorTranslator.FromHtml("#4C89FB");
                        obj.ButtonBorderColor = System.Drawing.ColorTranslator.FromHtml("#4C89FB");

                    }
                    else
                    {
                        obj.ForeColor = System.Drawing.ColorTranslator.FromHtml("#333333");
                        obj.BaseColor = System.Drawing.Color.White;
                        obj.PressColor = System.Drawing.ColorTranslator.FromHtml("#FFFFFF");
                        obj.HoverColor = System.Drawing.ColorTranslator.FromHtml("#FFFFFF");
                        obj.ButtonBorderColor = System.Drawing.ColorTranslator.FromHtml("#4C89FB");

                    }
                }

            }
        }
        /// <summary>
        /// Starts at 0, matching tabItem_standard, and changes only when the tab bar selection
        /// changes.
        /// </summary>
        private int SelectedIndex = 0;

        private void tabItem_standerd_MouseEnter(object sender, MouseEventArgs e)
        {
            DSkinTabItem obj = (DSkinTabItem)sender;
            if (obj != null)
            {
                // Hover tints only unselected items, so the selected item keeps its white text.
                // The Tag must hold an integer string.
                if (Convert.ToInt32(obj.Tag.ToString()) != SelectedIndex)
                {
                    obj.ForeColor = System.Drawing.ColorTranslator.FromHtml("#4C89FB");

                }
            }
        }

        private void tabItem_standerd_MouseLeave(object sender, EventArgs e)
        {
            DSkinTabItem obj = (DSkinTabItem)sender;
            if (obj != null)
            {
                // Restores the default dark text. The selected item is skipped so that its white
                // text remains.
                if (Convert.ToInt32(obj.Tag.ToString()) != SelectedIndex)
                {
                    obj.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
                }
            }
        }

        public int TabBarSelectedIndex()
        {
            // Reads the tab bar directly rather than the cached SelectedIndex field.
            return tabBar_resume.SelectedIndex;
        }
    }
}
