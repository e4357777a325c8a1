/*
 * Runs the toolbar and tab strip of the resume-grabbing form: picking a position and a recruit
 * status, picking a save folder, starting a grab on the current browser tab, and opening, closing
 * and sizing tabs. The chosen position and status ids sit in the Tag of ucButton_SetPosition and
 * ucButton_SetStatus, while OutReason, Remark, folderId and savePath are form fields.
 * SetBrowserPositionProStatus copies all of these onto the selected ucResumeGrab, and
 * SetTabPositionStatus spreads them to other tabs of the same Channel. SetPositionProStatus reads
 * them back into the buttons. Tabs are closed one by one through CloseActiveTab, which removes the
 * selected tab bar item and the page at the same index.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using EVLAVAN.HR.Main.usContrl;
using EVLAVAN.HR.Main.usContrl.Common;
using EVLAVAN.HR.Model;
using System.Linq;
using EVLAVAN.HR.WebCrawler.Core;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Upload;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.RecruitManagement;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main.Forms.BaseForm
{
    /// <summary>
    /// 抓取简历Form
    /// </summary>
    public partial class GrabResumeForm : FrmBase
    {
        /// <summary>
        /// 设置岗位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucButton_SetPosition_Click(object sender, EventArgs e)
        {
            // A blank JobTitle goes into PositionForm, and after OK the chosen job is read back
            // from frmSetPosition.Job, so the dialog fills or replaces that object.
            JobTitle job = new JobTitle();
            var frmSetPosition = new PositionForm(job);
            if (frmSetPosition.ShowDialog(this) == DialogResult.OK)
            {
                // The id kept in Tag is what btn_grab_Click and SetBrowserPositionProStatus read
                // as the position. btn_grab_Click treats "0" as no position.
                ucButton_SetPosition.Tag = frmSetPosition.Job.id;
                string title = string.IsNullOrEmpty(frmSetPosition.Job.name) ? "选择或创建岗位" : frmSetPosition.Job.name;
                commonOpt.ShowToolTip(ucButton_SetPosition, title);
                // The tooltip gets the full title first, and the button text is then cut. Any
                // title of 8 or more characters shows its first 8 plus "...", so even an
                // 8-character title gains the dots, while a 7-character title stays whole.
                title = title.Length >= 8 ? title.Substring(0, 8) + "..." : title;
                ucButton_SetPosition.Text = title;
                // Pushes the new position to the current browser tab and to other tabs of the same
                // channel.
                SetBrowserPositionProStatus();
            }
            // The dialog is disposed whether or not the user pressed OK.
            frmSetPosition.Dispose();
        }

        /// <summary>
        /// 设置状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucButton_SetStatus_Click(object sender, EventArgs e)
        {
            // The status items are bound only once, on first open, from the shared status list.
            // IsLoad keeps later clicks from binding them again.
            if (!ucContextMenuStrip_My.IsLoad)
            {
                ucContextMenuStrip_My.BindRecruitManageStatus(Threads.StaticData.List_RecruitManageStatus, false, true);
            }
            // The menu opens relative to pnl_top at the button's left edge. Y is the button's
            // bottom minus 2, so the menu overlaps the button's lower border by 2 pixels.
            ucContextMenuStrip_My.Show(pnl_top, ucButton_SetStatus.Location.X, ucButton_SetStatus.Location.Y + ucButton_SetStatus.Height - 2);
        }

        /// <summary>
        /// 点击状态事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucContextMenuStrip_My_RecruitManageStatusItem_Click(object sender, MenuEventArgs e)
        {
            try
            {
                // A null item means the status was cleared. Tag, text, reason and remark go back
                // to empty or default, and the cleared state is pushed to the tabs.
                if (e.item == null)
                {
                    ucButton_SetStatus.Tag = null;
                    ucButton_SetStatus.Text = UIConfig.StatusText;
                    OutReason = string.Empty;
                    Remark = string.Empty;
                    SetBrowserPositionProStatus();
                }
                else
                {
                    ucButton_SetStatus.Tag = e.item.id;

                    // The display text is looked up by id in the shared status list rather than
                    // taken from the menu item's name.
                    string value = Common.RecruitManage.GetStatusTxt(Threads.StaticData.List_RecruitManageStatus, e.item.id);
                    // Only the recommend type opens the reason dialog. Rid "0" is passed along
                    // with the chosen status id and name.
                    if (e.item.type == (int)StatusType.举荐) //只有举荐显示原因
                    {
                        FrmReasonMsg frmReasonMsg = new FrmReasonMsg();
                        frmReasonMsg.Rid = "0";
                        frmReasonMsg.Status = e.item.id;
                        frmReasonMsg.StatusName = e.item.name;
                        if (frmReasonMsg.ShowDialog(this) == DialogResult.OK)
                        {
                            // The menu selection, OutReason and Remark change only on OK. On
                            // cancel, Tag already holds the new id and the button text below still
                            // changes, but OutReason and Remark keep their earlier values.
                            ucContextMenuStrip_My.SetSelectedStatus(e.item.id);
                            OutReason = frmReasonMsg.OutReason;
                            Remark = frmReasonMsg.Remark;
                        }

                        frmReasonMsg.Dispose();
                    }
                    else
                    {
                        // Any other status type empties reason and remark, so a reason from an
                        // earlier recommend choice is not carried along.
                        OutReason = string.Empty;
                        Remark = string.Empty;
                    }
                    commonOpt.ShowToolTip(ucButton_SetStatus, value);
                    // Same cut as for the position: 8 or more characters become the first 8 plus
                    // "...".
                    value = value.Length >= 8 ? value.Substring(0, 8) + "..." : value;
                    ucButton_SetStatus.Text = value;
                    SetBrowserPositionProStatus();
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged, so the user sees no message.
                WebApi.Log("点击简历状态事件：" + ex.ToString());
            }
        }

        /// <summary>
        /// Form closing
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ApplicationTreasureForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes every tab before the form goes away. CloseAllActiveTab does nothing if the
            // form is disposed or has no window handle.
            CloseAllActiveTab();
        }

        /// <summary>
        /// 页面关闭时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GrabResumeForm2_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The shared ToolTip made lazily by ShowTip is released here.
            if (toolTip != null)
            {
                toolTip.Dispose();
                toolTip = null;
            }

            commonOpt = null;
            _ucBasePromptThree = null;
            // Clears the singleton's reference to the record control, so the manager no longer
            // points at a control of this form.
            if (ResumeGrabManage.GetInstance().ucRecord != null)
            {
                ResumeGrabManage.GetInstance().ucRecord = null;
            }

            if (ucResumeGrabRecord1 != null)
            {
                // The data source is detached before the record control is disposed.
                ucResumeGrabRecord1.DataSource = null;
                ucResumeGrabRecord1.Dispose();
                ucResumeGrabRecord1 = null;
            }

            if (ucShiYong1 != null)
            {
                ucShiYong1.Dispose();
                ucShiYong1 = null;
            }

            // Unhooks this form from the singleton's event. Otherwise the manager would keep a
            // reference to the form and keep calling its handler.
            ResumeGrabManage.GetInstance().AddQueueInfoed -= new EventHandler(_ucBrowser_AddQueueInfoed);

            this.Dispose();
        }

        /// <summary>
        /// 切换标签页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TabBar_Invite_TabControlSelectedIndexChanged(object sender, DSkin.Controls.DSkinTabBarEventArgs e)
        {
            try
            {
                // Finds the ucResumeGrab anywhere inside the newly selected page (a recursive
                // search) and gives it focus.
                Control[] ctrls = tbCtrl_Main.SelectedTab.Controls.Find("ucResumeGrab", true);
                if (ctrls.Length > 0)
                {
                    ucResumeGrab ct = ctrls[0] as ucResumeGrab;
                    ct.Select();
                }

                // All items are set to 26 pixels and then the selected one to 27, so the active
                // tab stands one pixel taller.
                for (int i = 0; i < TabBar_Invite.Items.Count; i++)
                {
                    TabBar_Invite.Items[i].Height = 26;
                }
                e.DSkinTabItem.Height = 27;

                // Refreshes the back and forward buttons for the browser of the newly selected
                // tab.
                SetCanCanGoBack();
                SetCanGoForward();
            }
            catch { }
        }

        /// <summary>
        /// 定时器关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Makes the timer fire only once: the first tick switches it off.
            timer1.Enabled = false;
        }

        /// <summary>
        /// 关闭标签页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dui_btn_close_MouseClick(object sender, DSkin.DirectUI.DuiMouseEventArgs e)
        {
            CloseActiveTab();
        }

        /// <summary>
        /// 关闭标签页
        /// </summary>
        public void CloseActiveTab()
        {
            try
            {
                // The same index is used for the tab bar item and the tbCtrl_Main page, so the two
                // lists must stay in the same order.
                int index = TabBar_Invite.SelectedIndex;
                TabBar_Invite.Items.RemoveAt(index);
                // The browser is taken from GetBrowser after the bar item is gone, and its loading
                // is stopped before anything is disposed.
                usContrl.ucResumesBrowser_new b = GetBrowser.tempBrowser;
                b.StopLoading();
                // The page is looked up by the old index in tbCtrl_Main.Controls. If it is found,
                // the page is removed and disposed. If not, only the browser is disposed.
                DSkin.Controls.DSkinTabPage dt = this.tbCtrl_Main.Controls[index] as DSkin.Controls.DSkinTabPage;

                if (dt != null)
                {
                    //移除tab控件
                    this.tbCtrl_Main.TabPages.RemoveAt(index);
                    dt.Dispose();
                }
                else
                {
                    b.Dispose();
                }

                // Closing the last tab closes the whole form.
                if (TabBar_Invite.Items.Count <= 0)
                {
                    this.Close();
                    return;
                }

                if (TabBar_Invite.Items.Count > 0)
                {
                    // If the closed tab was the rightmost, index now equals the count and steps
                    // back by one. For example, with 3 tabs, closing index 2 leaves 2 tabs and
                    // selects index 1. Otherwise the tab to the right slides into the old index
                    // and is selected.
                    if (TabBar_Invite.Items.Count == index)
                    {
                        index--;
                    }
                    DSkin.Controls.DSkinTabItem curitem = TabBar_Invite.Items[index] as DSkin.Controls.DSkinTabItem;
                    if (curitem != null) TabBar_Invite.SetSelect(curitem);
                }
                // Recomputes the tab widths for the new count.
                ChangeTabItem();
            }
            catch (Exception ex)
            {
                WebApi.Log("关闭标签页8：" + ex.ToString());
            }
        }

        /// <summary>
        /// 关闭其他标签
        /// </summary>
        private void CloseOtherActiveTab()
        {
            MethodInvoker method = null;
            try
            {
                // Skips the work on a disposed form, since Invoke would fail.
                if (this.IsDisposed) return;
                if (method == null) method = () =>
                    {
                        // Close every tab to the left of the current one first, always the first
                        // tab, so the current tab ends up first.
                        int leftCount = TabBar_Invite.SelectedIndex;
                        // Example: with 5 tabs and index 2 selected, leftCount is 2, and two
                        // closes at index 0 move the current tab to index 0. The while loop then
                        // closes index 2 and then index 1.
                        for (int i = 0; i < leftCount; i++)
                        {
                            TabBar_Invite.SelectedIndex = 0;
                            CloseActiveTab();
                        }
                        // Then close from the right end, one at a time, until only the current tab
                        // is left. Selecting the last tab first keeps the tab bar and the tab
                        // pages at the same index.
                        while (TabBar_Invite.Items.Count > 1)
                        {
                            TabBar_Invite.SelectedIndex = TabBar_Invite.Items.Count - 1;
                            CloseActiveTab();
                        }
                    };
                // Invoke runs the closing loop on the UI thread and waits until it finishes.
                this.Invoke(method);
            }
            catch (Exception ex)
            {
                WebApi.Log("关闭其他标签页:" + ex.ToString());
            }
        }

        /// <summary>
        /// 关闭所有标签
        /// </summary>
        private void CloseAllActiveTab()
        {
            MethodInvoker method = null;
            try
            {
                // Invoke needs a created window handle, so a form without one is skipped as well
                // as a disposed one.
                if (this.IsDisposed || !this.IsHandleCreated) return;
                if (method == null) method = () =>
                {
                    // Always closes the rightmost tab, so CloseActiveTab never has to shift the
                    // selection. When the last item goes, CloseActiveTab calls Close on the form.
                    while (TabBar_Invite.Items.Count != 0)
                    {
                        TabBar_Invite.SelectedIndex = TabBar_Invite.Items.Count - 1;
                        CloseActiveTab();
                    }
                };
                this.Invoke(method);
            }
            catch (Exception ex)
            {
                // Errors from the closing loop are logged and not shown.
                WebApi.Log("关闭标签页12" + ex.ToString());
            }
        }

        /// <summary>
        /// 提示
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="msg"></param>
        private void ShowTip(Control ctrl, string msg)
        {
            // One ToolTip is made on first use and shared by all buttons. It is disposed when the
            // form closes.
            if (toolTip == null)
            {
                toolTip = new ToolTip();
            }
            toolTip.SetToolTip(ctrl, msg);
            // Setting AutomaticDelay in WinForms also resets the other delays (AutoPopDelay to 10
            // times the value, which is 50000 ms). InitialDelay and ReshowDelay are then set to
            // 100 ms after it, which overrides that reset for those two.
            toolTip.AutomaticDelay = 5000;
            toolTip.InitialDelay = 100;
            toolTip.ReshowDelay = 100;
            toolTip.ShowAlways = true;
        }

        /// <summary>
        /// 鼠标移动后事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_back_MouseEnter(object sender, EventArgs e)
        {
            // The sender must be an SmButton whose Tag holds the tip text. A null Tag would throw
            // here.
            SmButton button = (SmButton)sender;
            ShowTip(button, button.Tag.ToString());
        }

        /// <summary>
        /// 鼠标离开事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_back_MouseLeave(object sender, EventArgs e)
        {
            if (toolTip != null)
            {
                // RemoveAll clears the tips of every control, not only this button.
                toolTip.RemoveAll();
            }
        }

        /// <summary>
        /// 大小改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pnl_content_SizeChanged(object sender, EventArgs e)
        {
            ChangeTabItem();
        }

        /// <summary>
        /// 改变标签页
        /// </summary>
        private void ChangeTabItem()
        {
            // Each tab is 190 pixels wide unless the tabs do not fit into the panel width minus 50
            // pixels. Then they share that width evenly. Example: a 800-pixel panel with 5 tabs
            // gives 950 > 750, so each tab is 150 and the bar is 750. Zero tabs give a bar width
            // of 0.
            int width = 190;
            int count = TabBar_Invite.Items.InnerList.Count;
            if (count * width > pnl_TabBar.Width - 50)
            {
                if (count > 0)
                {
                    width = (pnl_TabBar.Width - 50) / count;
                }
            }
            TabBar_Invite.Width = width * count;
            if (TabBar_Invite.Items.InnerList.Count > 0)
            {
                for (int i = 0; i < TabBar_Invite.Items.InnerList.Count; i++)
                {
                    DSkin.Controls.DSkinTabItem item = TabBar_Invite.Items.InnerList[i] as DSkin.Controls.DSkinTabItem;
                    if (item != null)
                    {
                        item.Width = width;
                        // The close button is taken to be the item's first child, and it is placed
                        // 4 pixels from the item's right edge.
                        DSkin.DirectUI.DuiButton btn = item.Controls[0] as DSkin.DirectUI.DuiButton;
                        if (btn != null)
                        {
                            btn.Location = new Point(item.Width - btn.Width - 4, btn.Location.Y);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 菜单点击事件1
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 关闭标签页_Click(object sender, EventArgs e)
        {
            CloseActiveTab();
        }

        /// <summary>
        /// 菜单点击事件2
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 关闭其他标签页_Click(object sender, EventArgs e)
        {
            CloseOtherActiveTab();
        }

        /// <summary>
        /// 抓取简历
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_grab_Click(object sender, DSkin.DirectUI.DuiMouseEventArgs e)
        {
            try
            {
                // If no save folder is shown yet, the folder is asked for first. The grab stops if
                // the dialog is not confirmed or the folder id stays empty.
                if (dui_btn_text.Text.Trim().Equals("请选择保存目录"))
                {
                    //获取参数
                    if (!SaveResumePath() || string.IsNullOrEmpty(folderId))
                    {
                        return;
                    }
                }

                // Both borders go back to normal grey before checking, so an earlier red mark is
                // cleared.
                SetButtonChecked(ucButton_SetPosition, true);
                SetButtonChecked(ucButton_SetStatus, true);

                string position = ucButton_SetPosition.Tag == null ? string.Empty : ucButton_SetPosition.Tag.ToString();
                // A position id of "0" counts as no position.
                position = position == "0" ? string.Empty : position;
                string status = ucButton_SetStatus.Tag == null ? string.Empty : ucButton_SetStatus.Tag.ToString();
                // Position and status must be both set or both unset. If only one is set, the
                // missing button turns red, gets focus, and a warning is shown.
                if (string.IsNullOrEmpty(position) && !string.IsNullOrEmpty(status))
                {
                    SetButtonChecked(ucButton_SetPosition, false);
                    ucButton_SetPosition.Focus();
                    ShowWarn("请设置岗位", false);
                    return;
                }
                if (!string.IsNullOrEmpty(position) && string.IsNullOrEmpty(status))
                {
                    SetButtonChecked(ucButton_SetStatus, false);
                    ucButton_SetStatus.Focus();
                    ShowWarn(UIConfig.StatusText, false);
                    return;
                }

                // Decides whether to show the hint panel and records the choice in the per-user
                // cache.
                IsShowSetPositionStatus();

                // On the success path the mask stays up when this method returns. This method only
                // lowers it when no browser is found or an exception occurs.
                SetMask(true);

                usContrl.ucResumeGrab browser = GetBrowser;
                if (browser != null)
                {
                    // Pushes the current position, status, reason, remark and folder to the
                    // browser before the grab starts.
                    SetBrowserPositionProStatus();

                    // Each grab gets a new id in "N" format (32 hex digits with no hyphens), kept
                    // in _guid and passed to GetResume.
                    _guid = Guid.NewGuid().ToString("N");

                    browser.GetResume(_guid);
                }
                else
                {
                    SetMask(false);
                    ShowWarn("新建标签简历页", false);
                }
            }
            catch (Exception ex)
            {
                SetMask(false);
                ShowWarn("开始抓取失败", false);
                // This error goes to Config.Log, not WebApi.Log like the other handlers.
                EVLAVAN.HR.Common.Config.Log("抓取简历" + ex.ToString());
            }
        }

        /// <summary>
        /// 设置浏览器职位状态
        /// </summary>
        private void SetBrowserPositionProStatus()
        {
            usContrl.ucResumeGrab selectucResumeGrab = GetBrowser;
            if (selectucResumeGrab != null)
            {
                // An empty or missing Tag makes both the id and its text empty, so a default label
                // such as "选择或创建岗位" is never stored as a position name. The stored text is the
                // button text, which may be the shortened form ending in "...".
                string procedure_title = ucButton_SetPosition.Tag != null && ucButton_SetPosition.Tag.ToString() != "" ? ucButton_SetPosition.Tag.ToString() : string.Empty;
                string procedure_title_text = ucButton_SetPosition.Tag != null && ucButton_SetPosition.Tag.ToString() != "" ? ucButton_SetPosition.Text : string.Empty;

                string procedure_status = ucButton_SetStatus.Tag != null && ucButton_SetStatus.Tag.ToString() != "" ? ucButton_SetStatus.Tag.ToString() : string.Empty;
                string procedure_status_text = ucButton_SetStatus.Tag != null && ucButton_SetStatus.Tag.ToString() != "" ? ucButton_SetStatus.Text : string.Empty;

                selectucResumeGrab.Procedure_title = procedure_title;
                selectucResumeGrab.Procedure_title_text = procedure_title_text;

                selectucResumeGrab.Procedure_status = procedure_status;
                selectucResumeGrab.Procedure_status_text = procedure_status_text;

                // Reason, remark, folder and path come from the form fields, not from the buttons.
                selectucResumeGrab.OutReason = OutReason;
                selectucResumeGrab.Remark = Remark;
                selectucResumeGrab.FolderId = folderId;
                selectucResumeGrab.SavePath = savePath;
                SetTabPositionStatus(selectucResumeGrab);
            }
        }

        /// <summary>
        /// 给其他页面设置值
        /// </summary>
        /// <param name="selectucResumeGrab">选定的控件</param>
        private void SetTabPositionStatus(usContrl.ucResumeGrab selectucResumeGrab)
        {
            // Walks every page except the selected index, assuming page order matches the tab bar.
            // Only direct children of each page are checked, and only ucResumeGrab controls with
            // the same Channel receive the copied values.
            if (tbCtrl_Main.Controls.Count > 0)
            {
                for (int i = 0; i < tbCtrl_Main.Controls.Count; i++)
                {
                    if (i == TabBar_Invite.SelectedIndex)
                    {
                        continue;
                    }
                    foreach (Control ctrInTab in tbCtrl_Main.Controls[i].Controls)
                    {
                        if (ctrInTab is usContrl.ucResumeGrab)
                        {
                            var tempUc = ctrInTab as usContrl.ucResumeGrab;
                            if (tempUc.Channel == selectucResumeGrab.Channel)
                            {
                                tempUc.Procedure_title = selectucResumeGrab.Procedure_title;
                                tempUc.Procedure_title_text = selectucResumeGrab.Procedure_title_text;


                                tempUc.Procedure_status = selectucResumeGrab.Procedure_status;
                                tempUc.Procedure_status_text = selectucResumeGrab.Procedure_status_text;

                                tempUc.OutReason = selectucResumeGrab.OutReason;
                                tempUc.Remark = selectucResumeGrab.Remark;

                                tempUc.FolderId = selectucResumeGrab.FolderId;
                                tempUc.SavePath = selectucResumeGrab.SavePath;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        ///  设置岗位、简历状态
        /// </summary>
        private void SetPositionProStatus()
        {
            // Does the reverse of SetBrowserPositionProStatus: it loads the selected browser's
            // stored values back into the buttons and form fields. Empty texts fall back to the
            // default labels.
            usContrl.ucResumeGrab browser = GetBrowser;
            if (browser != null)
            {
                ucButton_SetPosition.Tag = browser.Procedure_title;
                ucButton_SetPosition.Text = !string.IsNullOrEmpty(browser.Procedure_title_text) ? browser.Procedure_title_text : "选择或创建岗位";
                commonOpt.ShowToolTip(ucButton_SetPosition, ucButton_SetPosition.Text);

                ucButton_SetStatus.Tag = browser.Procedure_status;
                ucButton_SetStatus.Text = !string.IsNullOrEmpty(browser.Procedure_status_text) ? browser.Procedure_status_text : "简历状态";
                commonOpt.ShowToolTip(ucButton_SetStatus, ucButton_SetStatus.Text);

                OutReason = browser.OutReason;
                Remark = browser.Remark;
                folderId = browser.FolderId;
                // The "store to" text and dropdown appear only when both path and folder id are
                // present. Otherwise the text resets to "请选择保存目录", which makes btn_grab_Click ask
                // for a folder again.
                if (!string.IsNullOrEmpty(browser.SavePath) && !string.IsNullOrEmpty(folderId))
                {
                    dui_btn_text.Text = string.Format("点此存储到{0}", browser.SavePath);
                    pic_dropdown.Visible = true;
                }
                else
                {
                    dui_btn_text.Text = "请选择保存目录";
                    pic_dropdown.Visible = false;
                }
                // The grab button's tooltip shows the browser's save path.
                commonOpt.ShowToolTip(btn_grab, browser.SavePath);
            }
        }

        /// <summary>
        /// 保存文件路径
        /// </summary>
        /// <returns></returns>
        private bool SaveResumePath()
        {
            //显示指定保存通道，及保存位置
            var isSaveResume = false;
            // The dialog is built and shown inside Invoke, so it runs on the UI thread. Invoke
            // waits, so isSaveResume is final before the return.
            Invoke(new Action(() =>
            {
                var frmSetSaveFilePath = new FrmSetSaveFilePath();
                // folderId is overwritten from MyAppInfo.CV_Dir. When that is empty, no dialog is
                // shown, the dropdown is hidden and the method returns false.
                folderId = SmartRecruitment.MyAppInfo.CV_Dir;
                if (!string.IsNullOrEmpty(folderId))
                {
                    frmSetSaveFilePath.Isshowlectjd = false;
                    frmSetSaveFilePath.FolderId = folderId;
                    frmSetSaveFilePath.when = Sources.WebSite;
                    // Only OK sets savePath, the button text and the current browser's folder and
                    // path. On cancel the result is false, but folderId already holds the CV_Dir
                    // value.
                    if (frmSetSaveFilePath.ShowDialog(this) == DialogResult.OK)
                    {
                        isSaveResume = true;
                        savePath = frmSetSaveFilePath.SavePath;
                        dui_btn_text.Text = string.Format("点此存储到{0}", savePath);
                        pic_dropdown.Visible = true;

                        usContrl.ucResumeGrab browser = GetBrowser;
                        if (browser != null)
                        {
                            browser.FolderId = folderId;
                            browser.SavePath = savePath;
                        }
                    }
                }
                else
                {
                    pic_dropdown.Visible = false;
                }
            }));
            return isSaveResume;
        }

        /// <summary>
        /// 设置按钮边框
        /// </summary>
        /// <param name="btn">按钮</param>
        /// <param name="isNormal">是否正常</param>
        private void SetButtonChecked(SmButton btn, bool isNormal)
        {
            if (isNormal)
            {
                // Grey (217, 217, 217) is the normal border, and red (248, 75, 52) marks the
                // button the user still has to set. Both use a width of 1.
                btn.ButtonBorderColor = Color.FromArgb(217, 217, 217);
                btn.ButtonBorderWidth = 1;
            }
            else
            {
                btn.ButtonBorderColor = Color.FromArgb(248, 75, 52);
                btn.ButtonBorderWidth = 1;
            }
        }

        /// <summary>
        /// 是否设置岗位
        /// </summary>
        private void IsShowSetPositionStatus()
        {
            // A cached record per user decides whether the hint panel appears when neither
            // position nor status is set.
            var grabResumeInfo = cacheBll.GetGrabResumeInfo(UserToken.UserId);
            // With neither set, the hint stays hidden if the record's flag is 1 or its timestamp
            // is today. Otherwise the hint shows and the record is stamped now with flag 0, so it
            // appears at most once a day until a grab with position or status happens. With no
            // record, the hint shows, is brought to front and a record is added.
            if (ucButton_SetPosition.Tag == null && ucButton_SetStatus.Tag == null)
            {
                if (grabResumeInfo != null)
                {
                    if (grabResumeInfo.isSetPositionOrStatus == 1)
                    {
                        _ucBasePromptThree.Visible = false;
                    }
                    else
                    {
                        // The stored stamp is cast to int before the same-day check.
                        if (CommonFunc.IsTodayTimeStamp((int)grabResumeInfo.todayTime))
                        {
                            _ucBasePromptThree.Visible = false;
                        }
                        else
                        {
                            _ucBasePromptThree.Visible = true;
                            cacheBll.UpdateGrabResumeInfo(new GrabResumeInfo()
                            {
                                uid = UserToken.UserId,
                                todayTime = EVLAVAN.HR.Common.Config.ConvertDateTimeToInt(DateTime.Now),
                                isSetPositionOrStatus = 0
                            });
                        }
                    }
                }
                else
                {
                    _ucBasePromptThree.Visible = true;
                    _ucBasePromptThree.BringToFront();
                    cacheBll.AddGrabResumeInfo(new GrabResumeInfo()
                    {
                        uid = UserToken.UserId,
                        todayTime = EVLAVAN.HR.Common.Config.ConvertDateTimeToInt(DateTime.Now),
                        isSetPositionOrStatus = 0
                    });
                }
            }
            else
            {
                // When position or status is set, the record's flag becomes 1, which hides the
                // hint from then on.
                if (grabResumeInfo != null)
                {
                    cacheBll.UpdateGrabResumeInfo(new GrabResumeInfo()
                    {
                        uid = UserToken.UserId,
                        todayTime = EVLAVAN.HR.Common.Config.ConvertDateTimeToInt(DateTime.Now),
                        isSetPositionOrStatus = 1
                    });
                }
                else
                {
                    cacheBll.AddGrabResumeInfo(new GrabResumeInfo()
                    {
                        uid = UserToken.UserId,
                        todayTime = EVLAVAN.HR.Common.Config.ConvertDateTimeToInt(DateTime.Now),
                        isSetPositionOrStatus = 1
                    });
                }
            }
        }

        /// <summary>
        /// 展开记录或收起记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pic_shrink_Click(object sender, EventArgs e)
        {
            // Collapsing hides the record panel, resets the counter nCount to 0, and narrows the
            // header to 183 pixels with the count panel at x 49. Expanding widens it to 254 pixels
            // with x 80. lb_Count stays hidden either way.
            if (pnl_Recorde.Visible)
            {
                pnl_Recorde.Visible = false;
                lb_Count.Visible = false;
                btn_clear.Visible = false;
                nCount = 0;
                lb_Count.Text = nCount.ToString();
                pic_shrink.Image = Properties.Resources.ic_zk;
                pnl_Recorde_Top.Width = 183;
                pnl_Recorde_Top_count.Location = new Point(49, pnl_Recorde_Top_count.Location.Y);
            }
            else
            {
                pnl_Recorde.Visible = true;
                lb_Count.Visible = false;
                btn_clear.Visible = true;
                pic_shrink.Image = Properties.Resources.ic_sq;
                pnl_Recorde_Top.Width = 254;
                pnl_Recorde_Top_count.Location = new Point(80, pnl_Recorde_Top_count.Location.Y);
            }
        }

        /// <summary>
        /// 后退
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_back_Click(object sender, EventArgs e)
        {
            // Navigation goes to the browser of the current tab. Unlike btn_grab_Click, there is
            // no null check on GetBrowser here.
            GetBrowser.GoBack();
        }

        /// <summary>
        /// 前进
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_forward_Click(object sender, EventArgs e)
        {
            GetBrowser.GoForward();
        }

        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_refresh_Click(object sender, EventArgs e)
        {
            GetBrowser.ReLoad();
        }

        /// <summary>
        /// 新建标签页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_AddTabBar_Click(object sender, EventArgs e)
        {
            // The channel list is queried again on every click and shown as a popup list of
            // channels.
            var channelBLL = new UserChannelBLL();
            List<MUserChannel> list = channelBLL.Query(false);
            DSkin.Controls.DSkinListBox b = GetChannelListBox(list);
            // The rectangle keeps the button's top and size, but its X is replaced by half the
            // button width before being passed to ShowPopup.
            Rectangle r = new Rectangle(btn_AddTabBar.Location, btn_AddTabBar.Size);
            r.X = r.Width / 2;
            ShowPopup(b, btn_AddTabBar, r, false);
        }

        /// <summary>
        /// 菜单DSkinListBox
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        private DSkin.Controls.DSkinListBox GetChannelListBox(List<MUserChannel> list)
        {
            DSkin.Controls.DSkinListBox combo = new DSkin.Controls.DSkinListBox();
            combo.AutoFocus = true;
            combo.ShowScrollBar = true;
            // The height of 200 set here is later replaced by 32 pixels per channel. For example,
            // 4 channels give 128 pixels, and an empty list gives 0.
            combo.Width = 138;
            combo.Height = 200;
            combo.Borders.AllColor = Color.FromArgb(232, 232, 232);
            combo.Borders.AllWidth = 1;
            foreach (MUserChannel info in list)
            {
                combo.Items.Add(GetBaseControl(info));
            }
            combo.Height = list.Count * 32;
            return combo;
        }
    }
}
