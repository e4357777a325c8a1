/*
 * Partial piece of the resume list control that drives the sync status banner, the right-click
 * recruiting-status actions on selected resumes, job-title checks, status lookup, sort-order
 * selection and forwarding of panel clicks to the control's events. Methods that other threads may
 * call check InvokeRequired and re-enter themselves on the UI thread. The shared state they read
 * includes _synchronType, _synchronCount, _totalCount, _folderId, _timeSort and the current
 * selection in listBox_Resumes. Most actions join the selected resume IDs into one comma-separated
 * string, send it to WebApi, and then update the detail view and context menu from the IDs the
 * server returns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.RecruitManagement;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Template;
using EVLAVAN.HR.Main.Threads;
using EVLAVAN.HR.Main.usContrl.Common;
using EVLAVAN.HR.Main.usContrl.RecruitManagement;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Main.usContrl
{
    public partial class ucResumesList : BaseUserContrl
    {
        #region 事件
        /// <summary>
        /// 时间轴查询
        /// </summary>
        /// <param name="type"></param>
        public delegate void OnAccurateSearchEventHandler(EVLAVAN.HR.Common.Enums.EnumSearchTypeSort type);

        /// <summary>
        /// 城市地图搜索
        /// </summary>
        public delegate void OnSearchCityEventHandler(int type);

        /// <summary>
        /// 隐藏全部搜索面板
        /// </summary>
        public delegate void HideSearchClickEventHandler();

        /// <summary>
        /// 全部搜索
        /// </summary>
        public delegate void AllSearchClickEventHandler(object sender);
        #endregion

        #region 重新同步
        /// <summary>
        /// 同步数量
        /// </summary>
        /// <param name="isClickLeft">位置查询关闭同步</param>
        public delegate void DGSetSynchronCount(bool isClickLeft);

        /// <summary>
        /// 创建招聘管理子菜单
        /// </summary>
        public delegate void DGCreatRecruitManageMenu();

        /// <summary>
        /// 设置同步数量
        /// </summary>
        /// <param name="isClickLeft">位置查询关闭同步</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetSynchronCount(bool isClickLeft)
        {
            // Any exception is only logged through WebApi.Log, so a caller on a worker thread
            // never sees a failure.
            try
            {
                // From a non-UI thread the call is re-posted with BeginInvoke, which is
                // asynchronous: the caller returns before the banner changes.
                if (this.InvokeRequired)
                {
                    DGSetSynchronCount a = new DGSetSynchronCount(SetSynchronCount);
                    BeginInvoke(a, new object[] { isClickLeft });
                }
                else
                {
                    // _synchronType picks the banner mode: 0 shows sync progress, 1 the
                    // no-assigned-task notice, 2 the missing field-mapping notice, and any other
                    // value hides the banner.
                    if (_synchronType == 0)
                    {
                        dskin_btnMsg.BackColor = Color.FromArgb(255, 239, 214);
                        dskin_btnMsg.ForeColor = Color.FromArgb(248, 152, 0);
                        duiPic_Tip.Image = Properties.Resources.ic_prompt_2x;
                        duilb_Refresh.Visible = true;
                        duilb_Refresh.ForeColor = Color.FromArgb(248, 152, 0);
                        lb_manage.Visible = false;

                        // While the synced count differs from _totalCount the banner shows
                        // progress; once the two are equal it collapses.
                        if (_synchronCount != _totalCount)
                        {
                            // In this case only the synced count is shown; otherwise the text
                            // reads count/total, e.g. 3/10, and at zero synced it is prefixed with
                            // a note that the resume query has finished.
                            if (_type == 2 || Source > 0)
                            {
                                dskin_btnMsg.Text = $"正在同步人才详细信息: {_synchronCount} 条...";
                            }
                            else
                            {
                                if (_synchronCount == 0) { dskin_btnMsg.Text = $"简历查询已完成 正在同步人才详细信息: {_synchronCount}/{_totalCount} 条..."; }
                                else { dskin_btnMsg.Text = $"正在同步人才详细信息: {_synchronCount}/{_totalCount} 条..."; }
                            }
                            // A height of 26 shows the banner strip; the hidden branches set it to
                            // 0 so the strip takes no space.
                            dskin_btnMsg.Height = 26;
                            dskin_btnMsg.Visible = true;
                        }
                        else
                        {
                            dskin_btnMsg.Height = 0;
                            // The rebind fires only on the step from shown to hidden, during a
                            // location search, and not when isClickLeft is true. Visible is
                            // cleared right after, so later calls with equal counts skip the
                            // rebind.
                            if (dskin_btnMsg.Visible && _isLocationSerach && ReDataBind != null && !isClickLeft)
                            {
                                ReDataBind(null, false, true);
                            }
                            dskin_btnMsg.Visible = false;
                        }
                    }
                    else if (_synchronType == 1)
                    {
                        // Mode 1 swaps the refresh label for the lb_manage link, so the user can
                        // go to account management instead.
                        dskin_btnMsg.BackColor = Color.FromArgb(234, 241, 254);
                        dskin_btnMsg.ForeColor = Color.FromArgb(76, 137, 251);
                        duiPic_Tip.Image = Properties.Resources.企业备份;
                        duilb_Refresh.Visible = false;
                        dskin_btnMsg.Text = "我的账号暂无分配任务，如需开启分配任务，请联系管理员。";
                        lb_manage.Visible = true;
                        dskin_btnMsg.Height = 26;
                        dskin_btnMsg.Visible = true;
                    }
                    else if (_synchronType == 2)
                    {
                        // Mode 2 uses the same layout as mode 1 with a different icon, palette and
                        // message.
                        dskin_btnMsg.BackColor = Color.FromArgb(255, 230, 230);
                        dskin_btnMsg.ForeColor = Color.FromArgb(251, 76, 77);
                        duiPic_Tip.Image = Properties.Resources.企业备份中断;
                        duilb_Refresh.Visible = false;
                        dskin_btnMsg.Text = "当前未配置对应同步字段匹配，请联系管理员。";
                        lb_manage.Visible = true;
                        dskin_btnMsg.Height = 26;
                        dskin_btnMsg.Visible = true;
                    }
                    else
                    {
                        // Unknown modes collapse and hide the banner.
                        dskin_btnMsg.Height = 0;
                        dskin_btnMsg.Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("设置同步数量 " + ex.ToString());
            }
        }
        #endregion

        #region 右击菜单
        /// <summary>
        /// 显示详情
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void 新窗口打开_Click(object sender, EventArgs e)
        {
            // The detail control's permission flag gates opening in a new window; without it only
            // a warning is shown.
            if (!ucResumeDetail_my.IsPermission)
            {
                ShowWarn("无权限查看详情");
                return;
            }

            // The click is passed on with this control as sender, and only if a handler is
            // attached.
            if (FullScreenClick != null)
            {
                FullScreenClick(this, e);
            }
        }
        #endregion

        #region 拖动方法
        /// <summary>
        /// 鼠标移入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void listBox_Resumes_DragEnter(object sender, DragEventArgs e)
        {
            // Only drags that carry an array of DuiBaseControl get the Move effect; other data
            // leaves Effect as it was.
            if (e.Data.GetDataPresent(typeof(DSkin.DirectUI.DuiBaseControl[])))
            {
                //移动
                e.Effect = DragDropEffects.Move;
            }
        }
        #endregion

        #region 移库时移除相应简历
        #region 委托移除
        /// <summary>
        /// Used to marshal RemoveListBoxResumes onto the UI thread.
        /// </summary>
        public delegate void DGRemoveListBoxResumes(string folderId);
        #endregion

        #region 移除简历 仅移除不同文件夹的
        /// <summary>
        /// 移除简历
        /// </summary>
        /// <param name="folderId"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RemoveListBoxResumes(string folderId)
        {
            try
            {
                // This uses synchronous Invoke, unlike SetSynchronCount, so the caller waits until
                // the items are gone.
                if (this.InvokeRequired)
                {
                    DGRemoveListBoxResumes a = new DGRemoveListBoxResumes(RemoveListBoxResumes);
                    Invoke(a, new object[] { folderId });
                }
                else
                {
                    // When resumes move into the folder this list already shows, they stay.
                    // Otherwise the selected items are removed because they no longer belong here.
                    if (folderId != _folderId)
                    {
                        DSkin.DirectUI.DuiBaseControl duiBase;
                        //移除选中的
                        foreach (DSkin.DirectUI.DuiBaseControl r in this.listBox_Resumes.SelectedItems)
                        {
                            duiBase = r;
                            this.listBox_Resumes.Items.Remove(duiBase);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                WebApi.Log("移除简历 " + ex.ToString());
            }
        }
        #endregion
        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void pic_Refresh_MouseClick(object sender, DSkin.DirectUI.DuiMouseEventArgs e)
        {
            // Refresh asks the ReDataBind handler to rebind with the clicking control as sender.
            // The success message appears even when no handler is attached.
            if (ReDataBind != null)
            {
                ReDataBind(sender, false, false);
            }
            ShowSuccess("刷新成功.");

        }

        #region 企业备份
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void lb_manage_MouseClick(object sender, DSkin.DirectUI.DuiMouseEventArgs e)
        {
            if (this.ManageChannelAccountClick != null)
            {
                // The click is forwarded with null sender and null args.
                this.ManageChannelAccountClick(null, null);
            }
        }
        #endregion

        #region 菜单：状态加载
        /// <summary>
        /// 强制State按Order排序
        /// </summary>
        /// <param name="list"></param>
        /// <param name="pid"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<RecruitManageLeftMenu> GetOrderByStatus(List<RecruitManageLeftMenu> list, int pid)
        {
            // Flattens a pid/id tree depth-first: the children of pid are sorted by sort and each
            // one is followed by its own subtree. Example: A(id 1, pid 0, sort 2), B(id 2, pid 0,
            // sort 1), C(id 3, pid 1, sort 1) with pid 0 gives B, A, C. The pid links must form a
            // tree.
            List<RecruitManageLeftMenu> recruitManageLeftMenu = new List<RecruitManageLeftMenu>();
            List<RecruitManageLeftMenu> listWait = new List<RecruitManageLeftMenu>();
            List<RecruitManageLeftMenu> textList;
            // FindAll returns an empty list for a leaf, which ends the recursion for that branch.
            textList = list.FindAll(x => x.pid == pid);
            // OrderBy is stable, so items with equal sort keep their order from list.
            listWait = textList.OrderBy(x => x.sort).ToList();
            foreach (RecruitManageLeftMenu item in listWait)
            {
                recruitManageLeftMenu.Add(item);
                recruitManageLeftMenu.AddRange(this.GetOrderByStatus(list, item.id));
            }
            return recruitManageLeftMenu;
        }

        /// <summary>
        /// 创建招聘管理子菜单
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CreatRecruitManageMenu()
        {
            try
            {
                // Invoke is synchronous, so callers on other threads return only after the menu is
                // bound.
                if (this.InvokeRequired)
                {
                    DGCreatRecruitManageMenu a = new DGCreatRecruitManageMenu(CreatRecruitManageMenu);
                    Invoke(a, new object[] { });
                }
                else
                {
                    // A null or empty status list leaves the context menu's existing items
                    // untouched.
                    if (StaticData.List_RecruitManageStatus != null && StaticData.List_RecruitManageStatus.Count > 0)
                    {
                        ucContextMenuStrip_My.BindRecruitManageStatus(StaticData.List_RecruitManageStatus);

                    }
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("创建招聘管理子菜单 " + ex.ToString());
            }
        }
        #endregion

        #region 菜单：状态选中
        /// <summary>
        /// Handles a pick from the recruiting-status submenu for every selected resume. A null item
        /// means delete. Type 1 runs a background status reset, type 2 opens the interview or offer
        /// dialog, and type 3 opens the reason dialog.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucContextMenuStrip_My_RecruitManageStatusItem_Click(object sender, EVLAVAN.HR.Main.usContrl.Common.MenuEventArgs e)
        {
            try
            {
                System.Threading.ThreadStart threadStart = null;
                List<string> list = new List<string>();
                if (this.listBox_Resumes.SelectedItems != null)
                {
                    // Each selected row is a tempResumesList, and its resume ID is read from the
                    // trimmed text of duiLabel_ID.
                    foreach (DSkin.DirectUI.DuiBaseControl r in this.listBox_Resumes.SelectedItems)
                    {
                        tempResumesList blr = r as tempResumesList;
                        list.Add(blr.duiLabel_ID.Text.Trim());
                    }
                }

                // With nothing selected the click does nothing.
                if (list.Count == 0)
                {
                    return;
                }

                // The local permission check applies only when exactly one resume is selected.
                if (list.Count == 1 && !this.ucResumeDetail_my.IsPermission)
                {
                    ShowWarn("无权限操作简历");
                    return;
                }

                // For example, IDs 12, 15 and 20 become "12,15,20".
                string rids = string.Join(",", list);//多个人才ID

                if (e.item == null)
                {
                    #region 删除
                    var json = WebApi.DelProcedure(rids);
                    if (json["success"].Value<bool>())
                    {
                        // update_ids lists the resumes the server actually processed, and an empty
                        // list is reported as no permission.
                        List<int> del_list = json["data"]["update_ids"].ToObject(typeof(List<int>)) as List<int>;
                        if (del_list.Count == 0)
                        {
                            ShowWarn("无权限操作简历");
                            return;
                        }

                        #region 重新获取
                        string strMsg = string.Empty;
                        // If fewer resumes were processed than selected, the message is prefixed
                        // with the processed count. Example: 3 selected and 2 updated gives the
                        // "2个简历" prefix.
                        if (rids.Split(',').Length != del_list.Count)
                        {
                            strMsg = del_list.Count + "个简历";
                        }
                        strMsg = CommonOpt.ClearProccessStatus(strMsg + "操作成功.");
                        this.ShowSuccess(strMsg);
                        this.BeginInvoke(new MethodInvoker(delegate
                        {
                        }));
                        #endregion
                    }
                    else
                    {
                        ShowWarn("删除失败，可能已被管理员删除");
                    }
                    #endregion
                    return;
                }
                //发起线程
                if (e.item.type == (int)TalraliaEnumHelper.RecruitManageStatusType.状态)
                {
                    #region 流程状态还原线程
                    // threadStart is always null here, so the delegate is always created. It calls
                    // CommonOpt.SetStatus with the fixed value 15 for all IDs, and nothing reports
                    // the result back to the UI.
                    if (threadStart == null)
                        threadStart = delegate
                        {
                            CommonOpt.SetStatus(rids, 15, UserToken.TeamId, UserToken.UserName);
                        };
                    System.Threading.Thread thread = new System.Threading.Thread(threadStart);
                    // A background thread does not keep the process alive if the application exits
                    // mid-call.
                    thread.IsBackground = true;
                    thread.Start();
                    #endregion
                }
                else if (e.item.type == (int)TalraliaEnumHelper.RecruitManageStatusType.操作)
                {
                    #region 面试
                    // Interview scheduling opens FrmInterview with Type 1. On OK, status 9 is set
                    // in both the detail view and the menu, and the detail view then reloads.
                    if (e.item.id == (int)TalraliaEnumHelper.ProcessStatus.安排面试)
                    {
                        FrmInterview frm = new FrmInterview(rids);
                        frm.Type = 1;
                        if (frm.ShowDialog(this) == DialogResult.OK)
                        {
                            this.ucResumeDetail_my.SetStatus(9);
                            this.ucContextMenuStrip_My.SetSelectedStatus(9);
                            this.ucResumeDetail_my.ThreadGetResumeInfo();
                        }
                        else
                        {
                            // After a cancel, GoDemoManage 1, 2 or 3 opens main menu 3 on the
                            // parent MainForm, with no extra argument, 1 or 2 respectively.
                            if (frm.GoDemoManage > 0)
                            {
                                // The as cast yields null if the parent form is not a MainForm.
                                MainForm mainForm = this.ParentForm as MainForm;
                                if (frm.GoDemoManage == 1)
                                {
                                    mainForm.OpenMenu(3, null);
                                }
                                else if (frm.GoDemoManage == 2)
                                {
                                    mainForm.OpenMenu(3, null, 1);
                                }
                                else if (frm.GoDemoManage == 3)
                                {
                                    mainForm.OpenMenu(3, null, 2);
                                }

                            }
                        }
                        // The dialog is disposed after ShowDialog whatever the result, because
                        // modal forms are not disposed on close.
                        frm.Dispose();
                    }
                    else if (e.item.id == (int)TalraliaEnumHelper.ProcessStatus.发offer)
                    {
                        // The offer path mirrors the interview path, using FrmOffer_new with Type
                        // 2 and status 15.
                        FrmOffer_new frm = new FrmOffer_new(rids);
                        frm.Type = 2;
                        if (frm.ShowDialog(this) == DialogResult.OK)
                        {
                            this.ucResumeDetail_my.SetStatus(15);
                            this.ucContextMenuStrip_My.SetSelectedStatus(15);
                            this.ucResumeDetail_my.ThreadGetResumeInfo();
                        }
                        else
                        {
                            if (frm.GoDemoManage > 0)
                            {
                                MainForm mainForm = this.ParentForm as MainForm;
                                if (frm.GoDemoManage == 1)
                                {
                                    mainForm.OpenMenu(3, null);
                                }
                                else if (frm.GoDemoManage == 2)
                                {
                                    mainForm.OpenMenu(3, null, 1);
                                }
                                else if (frm.GoDemoManage == 3)
                                {
                                    mainForm.OpenMenu(3, null, 2);
                                }

                            }
                        }
                        frm.Dispose();
                    }
                    #endregion
                }
                else if (e.item.type == 3)
                {
                    #region 发offer，面试，入职弹框
                    // The reason dialog receives the ID string, the chosen status id and its
                    // display name. It performs the change itself and exposes the processed IDs in
                    // Resume_ids.
                    FrmReasonMsg frm = new FrmReasonMsg();
                    frm.Rid = rids;
                    frm.Status = e.item.id;
                    frm.StatusName = e.item.name;
                    if (frm.ShowDialog(this) == DialogResult.OK)
                    {
                        string strMsg = string.Empty;
                        // Same partial-count prefix as the delete path, but based on the dialog's
                        // Resume_ids.
                        if (rids.Split(',').Length != frm.Resume_ids.Count)
                        {
                            strMsg = frm.Resume_ids.Count + "个简历";
                        }
                        strMsg = strMsg + CommonOpt.SetProccessStatusName(frm.StatusName);
                        this.ShowSuccess(strMsg);

                        // The picked status becomes the selected one in both views. Only the
                        // operation counts are refetched, not the full resume.
                        this.ucResumeDetail_my.SetStatus(e.item.id);
                        this.ucContextMenuStrip_My.SetSelectedStatus(e.item.id);
                        // JobTitle is set only when the dialog chose a job, and a null id is sent
                        // as 0.
                        if (frm.JobTitle != null)
                        {
                            this.ucResumeDetail_my.SetJobTitle(frm.JobTitle.id.GetValueOrDefault(), frm.JobTitle.name);
                        }
                        this.ucResumeDetail_my.ThreadGetOperationNum();
                    }
                    frm.Dispose();
                    #endregion
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("菜单：状态选中 " + ex.ToString());
            }
        }
        #endregion

        #region 菜单：职位检查
        /// <summary>
        /// 检查简历职位上下架状态
        /// </summary>
        /// <param name="rids">批量用英文逗号分隔</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CheckExistJobtitle(string rids)
        {
            // Returns true when the caller may go on and false after a warning or a cancelled
            // prompt. The count starts from the caller's IDs and is replaced by the
            // server-filtered count.
            int ridsSelectCount = rids.Split(',').Length;
            var json = WebApi.CheckExistJobtitle(rids);
            if (json["success"].Value<bool>())
            {
                List<int> list = json["data"]["update_ids"].ToObject(typeof(List<int>)) as List<int>;
                if (list.Count == 0)
                {
                    ShowWarn("无权限操作简历");
                    return false;
                }
                // rids is narrowed to the permitted IDs, so the later SetJobTitle call touches
                // only those resumes.
                rids = string.Join(",", list.ToArray());
                ridsSelectCount = list.Count;
                // checkCount is the number of permitted resumes not counted in data.count.
                // Example: 5 permitted and count 3 gives 2, which triggers the prompt. At 0 or
                // below the method returns true with no change.
                int checkCount = ridsSelectCount - json["data"]["count"].Value<int>();

                if (checkCount > 0)
                {
                    string prompt = string.Empty;
                    // The prompt wording differs between one resume and a batch, and the batch
                    // text includes checkCount.
                    if (ridsSelectCount == 1)
                        prompt = "简历的职位状态已变更，是否选择新职位？";
                    else
                        prompt = string.Format("选中{0}份简历的职位状态已变更，是否批量选择新职位？", checkCount);

                    #region 是否选择新职位
                    Model.JobTitle jobTitle = new Model.JobTitle();
                    bool isOK = false;
                    int job_id = 0;
                    // The dialog runs on the UI thread through synchronous Invoke. A worker thread
                    // can therefore call this method and wait for the answer held in the captured
                    // locals.
                    Invoke(new MethodInvoker(delegate
                    {
                        //post 弹框页面
                        FrmSelfMsgBox frm = new FrmSelfMsgBox(prompt);
                        if (frm.ShowDialog(this) == DialogResult.OK)
                        {
                            isOK = true;
                            job_id = frm.job_id;
                            jobTitle = frm.JobTitle;
                        }
                        frm.Dispose();
                    }));

                    // Cancelling the dialog stops the whole operation.
                    if (!isOK)
                    {
                        return false;
                    }
                    #endregion

                    var json_jobTitle = WebApi.SetJobTitle(rids, job_id);
                    if (json_jobTitle["success"].Value<bool>())
                    {
                        // The list is replaced by the IDs the server reassigned, and an empty
                        // result is reported as no permission.
                        list = json_jobTitle["data"]["update_ids"].ToObject(typeof(List<int>)) as List<int>;
                        if (list.Count == 0)
                        {
                            ShowWarn("无权限操作简历");
                            return false;
                        }
                        //本地更新简历职位状态
                        ResumeBLL bll = new ResumeBLL();
                        // Updates the local resume store for the current team so that it matches
                        // the server.
                        bll.SetJobTitle(UserToken.TeamId, list, job_id);
                        // If the resume now shown in the detail view was updated, its displayed
                        // job title is refreshed.
                        if (list.Exists(r => r == ucResumeDetail_my.Rid))
                        {
                            ucResumeDetail_my.SetJobTitle(job_id, jobTitle.name);
                        }
                    }
                    else
                    {
                        ShowWarn("设置职位状态失败，可能已被管理员转移或删除");
                        return false;
                    }
                }
            }
            else
            {
                // This message is shown when the job-state check itself fails.
                ShowWarn("删除失败，可能已被管理员删除");
                return false;
            }
            return true;
        }
        #endregion

        #region 修改人才状态
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void GetStatus(object rid)
        {
            try
            {
                // The menu and detail status are reset to -1 first, so a failed or empty lookup
                // leaves no stale status shown.
                this.ucContextMenuStrip_My.SetSelectedStatus(-1);
                this.ucResumeDetail_my.SetStatus(-1);
                var json = WebApi.GetProcedureInfo(rid.ToString());
                // A null response, a missing data node or an empty data node leaves the reset
                // state in place.
                if (json != null && json["data"] != null && json["data"].Count() > 0)
                {
                    // A non-numeric id throws, and the exception is caught and logged below.
                    int pId = int.Parse(json["data"]["id"].ToString());
                    // The status is marked in the menu only when exactly one resume is selected,
                    // because several resumes have no single status to show.
                    if (this.listBox_Resumes.SelectedItems.Length == 1)
                    {
                        this.ucContextMenuStrip_My.SetSelectedStatus(pId);
                    }
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("重置状态失败 " + ex.ToString());
            }
        }
        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucCondition31_OnConditionClick(string conditionName)
        {
        }

        /// <summary>
        /// 获取选中的简历ID
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetSelectResumeIds()
        {
            // Only selected rows whose checkbox is also checked are included. With none, the
            // result is an empty string.
            List<string> list = new List<string>();
            foreach (DSkin.DirectUI.DuiBaseControl r2 in this.listBox_Resumes.SelectedItems)
            {
                tempResumesList r = (r2 as tempResumesList);
                if (r.cb_Check.Checked)
                {
                    list.Add(r.duiLabel_ID.Text.Trim());
                }
            }
            return string.Join(",", list);
        }

        #region 事件处理初始化
        /// <summary>
        /// 时间轴排序事件(次数 按时间倒序 按时间正序)
        /// </summary>
        /// <param name="type"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucResumesListManage_My_TimeSequenceClick(EVLAVAN.HR.Common.Enums.EnumSearchTypeSort type)
        {
            try
            {
                // Maps the sort type to an ORDER BY fragment for _timeSort. Every non-empty
                // fragment ends with a comma, so whatever uses _timeSort has to append further
                // sort terms after it. Unlisted types leave it empty.
                _timeSort = "";
                switch (type)
                {
                    case EVLAVAN.HR.Common.Enums.EnumSearchTypeSort.全部时间:
                        _timeSort = string.Empty;
                        break;
                    case EVLAVAN.HR.Common.Enums.EnumSearchTypeSort.投递次数倒序:
                        _timeSort = "DeliverCount DESC,";
                        break;
                    case EVLAVAN.HR.Common.Enums.EnumSearchTypeSort.投递时间倒序:
                        _timeSort = "LastPostTime DESC,";
                        break;
                    case EVLAVAN.HR.Common.Enums.EnumSearchTypeSort.入库时间倒序:
                        _timeSort = "UpdateTime DESC,";
                        break;
                    default:
                        break;
                }
                // The event is raised after _timeSort is updated, so handlers that run a search
                // see the new order.
                if (OnAccurateSearch != null)
                {
                    OnAccurateSearch(type);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("时间轴查询失败" + ex.ToString());
            }
        }

        /// <summary>
        /// 设置时间正倒序
        /// </summary>
        /// <param name="type"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetTimeSequence(EVLAVAN.HR.Common.Enums.EnumSearchTypeSort type)
        {
            try
            {
                // Uses the same mapping as the time-sequence click but raises no event, so outside
                // code can set the order without starting a search.
                _timeSort = "";
                switch (type)
                {
                    case EVLAVAN.HR.Common.Enums.EnumSearchTypeSort.全部时间:
                        _timeSort = string.Empty;
                        break;
                    case EVLAVAN.HR.Common.Enums.EnumSearchTypeSort.投递次数倒序:
                        _timeSort = "DeliverCount DESC,";
                        break;
                    case EVLAVAN.HR.Common.Enums.EnumSearchTypeSort.投递时间倒序:
                        _timeSort = "LastPostTime DESC,";
                        break;
                    case EVLAVAN.HR.Common.Enums.EnumSearchTypeSort.入库时间倒序:
                        _timeSort = "UpdateTime DESC,";
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("时间轴查询失败" + ex.ToString());
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucResumesListManage_My_SearchConditionChange(object sender, EventArgs e)
        {
            // Passes the sender and args on unchanged, and only if a handler is attached.
            if (SearchConditionChange != null)
            {
                SearchConditionChange(sender, e);
            }
        }

        /// <summary>
        /// 搜索附近简历
        /// </summary>
        /// <param name="type"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucResumesListManage_My_OnSearchCityClick(int type)
        {
            try
            {
                // Passes the city search type on as received.
                if (OnSearchCity != null)
                {
                    OnSearchCity(type);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("附近简历搜索失败" + ex.ToString());
            }
        }

        /// <summary>
        /// 隐藏全部搜索面板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void pnl_Add1_Click(object sender, EventArgs e)
        {
            // Three background panels raise the same HideSearchClick event, so clicking any of
            // them closes the search panel.
            if (HideSearchClick != null)
            {
                HideSearchClick();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void pnl_BackNull_Click(object sender, EventArgs e)
        {
            if (HideSearchClick != null)
            {
                HideSearchClick();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void pnl_Back_Click(object sender, EventArgs e)
        {
            if (HideSearchClick != null)
            {
                HideSearchClick();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void lb_current_contact_Click(object sender, EventArgs e)
        {
            // The QQ chat opens only when a customer-service QQ account is set for the user.
            if (!string.IsNullOrEmpty(UserToken.customerServiceQQ))
            {
                CommonOpt.OpenQQ(this);
            }
        }

        #endregion

        /// <summary>
        /// 搜索全部简历
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void lb_all_search_Click(object sender, EventArgs e)
        {
            // The all-search event is raised with a null sender.
            if (AllSearchClick != null)
            {
                AllSearchClick(null);
            }
        }
    }
}
