/*
 * Handles events raised by the main window's child panels and by WebApi, and routes each one to
 * resume browsing, the tray icon, account linking, session handling or the window layout. Resume
 * navigation builds a one-item SearchCondition list, selects the system folder with id "-9904" if
 * needed, and calls RunSearchResumes(1). A timer blinks the tray icon until the user clicks it,
 * and message ids are saved to and read from CacheBLL as a comma-joined string. WebApi relogin,
 * upgrade and close notifications stop work and then post UI actions with Invoke or BeginInvoke,
 * because they can arrive off the UI thread. State shared across handlers lives in the flag,
 * isShowReLogin, downPoint, rids and recordMsgIdList fields.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Reflection;
using System.Runtime.CompilerServices;
using EVLAVAN.HR.Main.Forms.Folder;
using EVLAVAN.HR.Main.Forms.Resume;
using EVLAVAN.HR.Main.Forms.ThirdAccount;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.User;
using EVLAVAN.HR.Main.usContrl.Common;
using EVLAVAN.HR.Main.usContrl.RecruitManagement;
using EVLAVAN.HR.Model;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Common.Enums;
using System.Diagnostics.CodeAnalysis;
using EVLAVAN.HR.BLL;
using System.Collections.Concurrent;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using EVLAVAN.HR.Main.usContrl;
using EVLAVAN.HR.Common;
using System.CodeDom.Compiler;
using Microsoft.CSharp;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.WebCrawler.Core;
using Object = System.Object;
using OpenEmail;
using Aliyun.OSS;

namespace EVLAVAN.HR.Main
{
    public partial class MainForm : Forms.BaseForm.FrmBase
    {
        /// <summary>
        /// Stores the event's id list in the rids field, then binds the shared SingleResume
        /// instance with the clicked id, that list, the current status from ucResumeDetail_my and
        /// the tab to select. Exceptions are logged and not passed back to the raising control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucRecruitManage_Main_My_OpenResumes(object sender, OpenResumesEventArgs e)
        {
            try
            {
                rids = e.rids;
                SingleResume singleResume = SingleResume.GetInstance();
                singleResume.Bind(e.rid, rids, ucResumeDetail_my.statusResume,e.SelectTab);
            }
            catch (Exception ex)
            {
                WebApi.Log("单击简历是出错" + ex.ToString());
            }
        }

        /// <summary>
        /// 打开简历
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucRecruitManage_Main_My_ResumesTab(object sender, EventArgs e)
        {
            // Switches to the resume view before anything else, so a sender that is not an int
            // still gets the navigation, just without a search.
            MenuManage.GetInstance().GotoResume();
            // The exact type test accepts only a boxed Int32, which is read as a job id and
            // becomes the single selected item of a "joblist" condition; a null sender skips the
            // search.
            if (sender != null && sender.GetType() == typeof(int))
            {
                int id = Convert.ToInt32(sender);
                List<SearchCondition> list = new List<SearchCondition>()
                   { new SearchCondition() {
                       conditionName = "joblist",
                       conditionList = new List<ConditionItem>(){new ConditionItem(){id = id, IsSelect = true}}     
                   } };
                // The lookup uses the string form of -9904, which is also the id compared below,
                // so the first branch runs only when that system folder is already the list's
                // selected folder.
                var node = FolderManage.GetInstance().FindSystemMenu((-9904).ToString());
                if (this.ucResumesList_Detail.SelectFolder != null && node.id == this.ucResumesList_Detail.SelectFolder.id && node.id == (-9904).ToString())
                {
                    // Folder already selected: only the conditions are reset
                    // (ClearCondition(false)) and replaced, and the search restarts at page 1.
                    ucCondition_new_My.ClearCondition(false);
                    ucResumesList_Detail.List_SearchCondition = list;
                    RunSearchResumes(1);
                }
                else
                {
                    // The condition list sits on node.Param only while SetSelectFolder runs and is
                    // cleared right after, so the node does not keep it; the list is then assigned
                    // to the results list directly before searching.
                    node.Param = list;
                    ucResumesList_Detail.SelectFolder = node;
                    FolderManage.GetInstance().SetSelectFolder(node);
                    node.Param = null;
                    ucResumesList_Detail.List_SearchCondition = list;
                    RunSearchResumes(1);
                }
            }
        }

        /// <summary>
        /// 查看被授权的未读简历
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucRecruitManageMain_My_VeiwUnread(object sender, JobTitle job)
        {
            // Follows the same two branches as ucRecruitManage_Main_My_ResumesTab, but the
            // condition is "read" with item id 2 (未读简历), and the given job is applied to the
            // condition panel before page 1 is searched.
            MenuManage.GetInstance().GotoResume();
            List<SearchCondition> list = new List<SearchCondition>()
                   { new SearchCondition() {
                       conditionName = "read",
                       conditionList = new List<ConditionItem>(){new ConditionItem(){id = 2, name = "未读简历", IsSelect = true}}                       
                   } };
            var node = FolderManage.GetInstance().FindSystemMenu((-9904).ToString());
            if (ucResumesList_Detail.SelectFolder != null && node.id == ucResumesList_Detail.SelectFolder.id && node.id == (-9904).ToString())
            {
                ucCondition_new_My.ClearCondition(false);
                ucResumesList_Detail.List_SearchCondition = list;
                // SetSelectJob runs after ClearCondition and after the condition list is assigned,
                // so the job is applied on top of the reset state.
                ucCondition_new_My.SetSelectJob(job);
                RunSearchResumes(1);
            }
            else
            {
                node.Param = list;
                ucResumesList_Detail.SelectFolder = node;
                FolderManage.GetInstance().SetSelectFolder(node);
                node.Param = null;
                ucResumesList_Detail.List_SearchCondition = list;
                ucCondition_new_My.SetSelectJob(job);
                RunSearchResumes(1);
            }
        }

        /// <summary>
        /// 取消转发
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucRecruitManage_Main_My_CancelForwarded(object sender, EventArgs e)
        {
            // The sender is unboxed as the folder id, and its sharing is set to false; a sender
            // that is not a boxed int makes the cast throw, and this handler has no catch.
            this.ucLeft_My.SetFolderShare((int)sender, false);
        }

        /// <summary>
        /// 触发打开菜单项
        /// </summary>
        /// <param name="indexNode">一级菜单项</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OpenMenu(int indexNode, RecruitManageCondition condition, int childMenu = 0)
        {
        }

        #region ------------消息提醒State-----------
        /// <summary>
        /// Each tick moves flag through 1→2→3→4→1 and swaps the tray icon between
        /// taskbar_ic_news_tran and taskbar_ic_news, which makes it blink. Any value other than 1,
        /// 2 or 3 falls to the last branch, which shows taskbar_ic_news and sets flag to 1.
        /// Example: flag=3 shows the transparent icon and sets 4, and the next tick shows the
        /// normal icon and sets 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void timer_my_Tick(object sender, EventArgs e)
        {
            try
            {
                if (flag == 1)
                {
                    nico_Main.Icon = taskbar_ic_news_tran;
                    flag = 2;
                }
                else if (flag == 2)
                {
                    nico_Main.Icon = taskbar_ic_news;
                    flag = 3;
                }
                else if (flag == 3)
                {
                    nico_Main.Icon = taskbar_ic_news_tran;
                    flag = 4;
                }
                else
                {
                    nico_Main.Icon = taskbar_ic_news;
                    flag = 1;
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("timer_my_Tick" + ex.ToString());
            }
        }

        /// <summary>
        /// Right clicks return at once. Any other click brings the window back, stops the blinking
        /// and may pop up the unseen messages.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void nico_Main_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    return;
                }
                // 还原窗体
                if (WindowState == FormWindowState.Minimized)
                {
                    // A minimized window and a hidden window get different ShowWindow commands,
                    // and a visible window that is not minimized is only brought to the
                    // foreground.
                    ShowWindow(Handle, 9);
                }
                else
                {
                    if (Visible)
                    {
                        SetForegroundWindow(Handle);
                    }
                    else
                    {
                        ShowWindow(Handle, 8);
                    }

                }
                // These three calls run after every branch, so the window always ends up shown,
                // listed in the taskbar and active.
                this.Show();
                ShowInTaskbar = true;
                Activate();
                // Disabling timer_my before resetting the icon stops timer_my_Tick from replacing
                // the logo on its next tick.
                timer_my.Enabled = false;
                nico_Main.Icon = Properties.Resources.logo_32X32;
                if (ucMessage_my.DataList != null && ucMessage_my.DataList.Count > 0)
                {
                    // Except gives the distinct message ids not yet in recordMsgIdList, and the
                    // popup opens only if at least one remains. Example: DataList ids {5,6} and
                    // recordMsgIdList {5} give {6}, so ShowMsg runs.
                    var subList = ucMessage_my.DataList.Select(p => p.id).Except(recordMsgIdList);
                    if (subList.Count() > 0)
                    {
                        ShowMsg(ucMessage_my.btnMsg, ucMessage_my.MsgCount, ucMessage_my.DataList);
                    }
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("nico_Main_MouseClick" + ex.ToString());
            }
        }

        /// <summary>
        /// Saves the ids for the current user under the key "XTMsgModel" as one comma-joined
        /// string, e.g. [3,7] → "3,7". GetMsgModel reverses this, and an empty list saves "", which
        /// GetMsgModel reads as nothing stored. A null list makes String.Join throw, and the
        /// exception is logged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetMsgModel(List<int> idsList)
        {
            try
            {
                var bll = new CacheBLL();
                bll.AddUserTempData(UserToken.UserId, "XTMsgModel", String.Join(",", idsList));
            }
            catch (Exception ex)
            {
                WebApi.Log("SetMsgModel" + ex.ToString());
            }
        }

        /// <summary>
        /// Returns null when nothing is stored, when the stored string is empty, or when any piece
        /// fails int.Parse (the exception is caught and logged). Example: "3,7" gives idsList
        /// [3,7], while "3,,7" fails on the empty piece and gives null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MsgModel GetMsgModel()
        {
            try
            {
                var bll = new CacheBLL();
                var idStr = bll.GetUserTempData(UserToken.UserId, "XTMsgModel");
                if (!string.IsNullOrEmpty(idStr))
                {
                    var ids = idStr.Split(',');
                    if (ids != null && ids.Count() > 0)
                    {
                        var idList = Array.ConvertAll<string, int>(ids, s => int.Parse(s)).ToList();
                        return new MsgModel()
                        {
                            idsList = idList
                        };
                    }

                }

            }
            catch (Exception ex)
            {
                WebApi.Log("GetMsgModel" + ex.ToString());
                return null;
            }
            return null;
        }
        #endregion

        #region ------------左侧操作栏----------
        #region -----投递箱-----

        /// <summary>
        /// 点击状态栏 投递箱状态消除
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucHomeMain_My_FoldersClick(int classify, int selectConditionId)
        {
            // Always switches to the resume tab, and for classify -1 also selects the system
            // folder "-9904"; other classify values only switch the tab.
            try
            {
                this.tab_Resume.SetSelect();
                if (classify == -1)
                {
                    FolderManage.GetInstance().SetSelectFolder(FolderManage.GetInstance().FindSystemMenu((-9904).ToString()));
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("ucHomeMain_My_FoldersClick" + ex.ToString());
            }
        }

        #endregion

        #region ------关联账号------
        /// <summary>
        /// May be raised off the UI thread. In that case it calls itself again through a
        /// synchronous Invoke with the same arguments. Operation 0 links a third-party account, 1
        /// unlinks one, and any other value does nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucHomeMain_My_RelevanceClick(EnumAccountType accountType, int operation)
        {
            try
            {
                if (InvokeRequired)
                {
                    DGucHomeMain_My_RelevanceClick method = new DGucHomeMain_My_RelevanceClick(ucHomeMain_My_RelevanceClick);
                    Invoke(method, accountType, operation);
                }
                else
                {
                    #region 进行第三方账号关联
                    if (operation == 0)
                    {
                        FolderTreeNode_new node = null;
                        // The user must first pick a folder. Cancelling disposes the picker and
                        // returns before any login form opens, and the chosen folder is passed to
                        // the login form as SelectFolder.
                        FrmSelectFolder frmFolder = new FrmSelectFolder();
                        if (frmFolder.ShowDialog(this.FindForm()) != DialogResult.OK)
                        {
                            frmFolder.Dispose();
                            return;
                        }
                        else
                        {
                            node = frmFolder.SelectFolder;
                        }
                        frmFolder.Dispose();

                        // QCWY, ZL, LPW and WBTC all follow the same steps. BindClick is wired to
                        // PersonalCenterForm_UnbindClick and the login form is shown modally. On
                        // OK, RelatedForm opens for the same account type and the channel panel is
                        // refreshed. The login form is disposed whatever the result. BOSS and
                        // other types open nothing after the folder pick.
                        switch (accountType)
                        {
                            case EnumAccountType.QCWY:

                                QcwyLoginForm frmLoginQcwy = new QcwyLoginForm(null);
                                frmLoginQcwy.SelectFolder = node;
                                frmLoginQcwy.BindClick += PersonalCenterForm_UnbindClick;
                                if (frmLoginQcwy.ShowDialog(this) == DialogResult.OK)
                                {
                                    RelatedForm frmRelate = new RelatedForm();
                                    frmRelate.AccountType = EnumAccountType.QCWY;
                                    frmRelate.ShowDialog(this);
                                    frmRelate.Dispose();
                                    //刷新账户面板
                                    ucRecruitManageMain_My.ChanneRefresh();
                                }
                                frmLoginQcwy.Dispose();
                                break;
                            case EnumAccountType.ZL:
                                ZlLoginForm frmLogin = new ZlLoginForm(null);
                                frmLogin.SelectFolder = node;
                                frmLogin.BindClick += PersonalCenterForm_UnbindClick;
                                if (frmLogin.ShowDialog(this) == DialogResult.OK)
                                {
                                    RelatedForm frmRelate = new RelatedForm();
                                    frmRelate.AccountType = EnumAccountType.ZL;
                                    frmRelate.ShowDialog(this);
                                    frmRelate.Dispose();
                                    //刷新账户面板
                                    ucRecruitManageMain_My.ChanneRefresh();
                                }
                                frmLogin.Dispose();
                                break;
                            case EnumAccountType.LPW:
                                LpwForm lpwFrmLogin = new LpwForm(null);
                                lpwFrmLogin.SelectFolder = node;
                                lpwFrmLogin.BindClick += PersonalCenterForm_UnbindClick;
                                if (lpwFrmLogin.ShowDialog(this) == DialogResult.OK)
                                {
                                    RelatedForm frmRelate = new RelatedForm();
                                    frmRelate.AccountType = EnumAccountType.LPW;
                                    frmRelate.ShowDialog(this);
                                    frmRelate.Dispose();
                                    //刷新账户面板
                                    ucRecruitManageMain_My.ChanneRefresh();
                                }
                                lpwFrmLogin.Dispose();
                                break;
                            case EnumAccountType.BOSS:
                                break;
                            case EnumAccountType.WBTC:
                                WbtcForm frmWebBtcLogin = new WbtcForm(null);
                                frmWebBtcLogin.SelectFolder = node;
                                frmWebBtcLogin.BindClick += PersonalCenterForm_UnbindClick;
                                if (frmWebBtcLogin.ShowDialog(this) == DialogResult.OK)
                                {
                                    RelatedForm frmRelate = new RelatedForm();
                                    frmRelate.AccountType = EnumAccountType.WBTC;
                                    frmRelate.ShowDialog(this);
                                    frmRelate.Dispose();
                                    //刷新账户面板
                                    ucRecruitManageMain_My.ChanneRefresh();
                                }
                                frmWebBtcLogin.Dispose();
                                break;
                            default:
                                break;
                        }
                    }
                    #endregion
                    #region 进行账号解绑
                    else if (operation == 1)
                    {
                        // RelieveForm gets the account type as its int value and is disposed after
                        // it closes, whatever the result.
                        RelieveForm frmRelieve = new RelieveForm((int)accountType, null);
                        if (frmRelieve.ShowDialog(this) == DialogResult.OK)
                        {
                            switch (accountType)
                            {
                                case EnumAccountType.BUSHIDAO:
                                    break;
                                case EnumAccountType.QCWY:
                                    break;
                                case EnumAccountType.ZL:
                                    break;
                                case EnumAccountType.LPW:
                                    break;
                                case EnumAccountType.BOSS:
                                    break;
                                case EnumAccountType.WBTC:
                                    break;
                                default:
                                    break;
                            }
                        }
                        frmRelieve.Dispose();
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("ucHomeMain_My_RelevanceClick" + ex.ToString());
            }
        }

        #endregion

        #region ------账户重新登录-----

        /// <summary>
        /// May fire off the UI thread, so Close is marshalled with a synchronous Invoke. The handle
        /// check comes first because Control.Invoke throws when the handle has not been created.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void WebApi_ExceptionClose(object sender, ExceptionCloseEventArgs e)
        {
            MethodInvoker method = null;
            try
            {
                if (!this.IsHandleCreated)
                {
                    return;
                }

                method = delegate ()
                {
                    this.Close();
                };
                Invoke(method);
            }
            catch (Exception ex)
            {
                WebApi.Log("WebApi_ExceptionClose" + ex.ToString());
            }
        }

        /// <summary>
        /// 重新登录
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void WebApi_ReLogin(string msg, int type, Newtonsoft.Json.Linq.JObject data = null)
        {
            // isShowReLogin lets only the first call through. It is set to true before any work,
            // and nothing in this method sets it back, so later calls return at once. WebApi.Stop
            // runs before StopAllThread.
            MethodInvoker method = null;
            if (isShowReLogin)
            {
                return;
            }
            isShowReLogin = true;
            WebApi.Stop();
            // 通知升级
            if (type == 97)
            {
                // The JObject indexer returns null for a missing "if_qd1x1" key, so only a present
                // key whose value is true passes false to StopAllThread; every other type 97 case
                // passes true.
                if (data != null && data["if_qd1x1"] != null && data["if_qd1x1"].Value<Boolean>())
                {
                    StopAllThread(PublicMessage.NeedUpGrade, false);
                }
                else
                {
                    StopAllThread(PublicMessage.NeedUpGrade, true);
                }
            }
            else
            {
                // 异地登录，重新登录
                StopAllThread(PublicMessage.AccountInUse, true);
            }
            // 等待线程结束
            Thread.Sleep(1000);
            // The login form is created through BeginInvoke, so it is built on the UI thread
            // without blocking this caller, and it is skipped once the form has no handle or is
            // being disposed. The NeedUpGrade type opens a hand-type login, and every other type
            // opens a banner-type login.
            if (this.IsHandleCreated && !this.Disposing && !this.IsDisposed)
            {
                method = delegate ()
                {
                    FrmLogin login = new FrmLogin(false, type == EnumResultType.NeedUpGrade.ToInt() ? EnumLoginType.hand : EnumLoginType.banner);
                    //参数msg，如果为需要升级，msg=空，否则，Msg等于封禁原因等
                    login.Msg = type == EnumResultType.NeedUpGrade.ToInt() ? "" : msg;
                    login.Show();
                };
                BeginInvoke(method);
            }
        }

        #endregion

        #region --------账户升级-------

        ///账户升级
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void WebApi_UpGrade(object sender, EventArgs e)
        {
            // Stops threads with the SystemUpGrade message, then posts a new login form with an
            // empty Msg to the UI thread. If any step throws, it falls back to WebApi_ReLogin with
            // type 0, which takes the non-97 branch there and does nothing if a relogin is already
            // showing.
            MethodInvoker method = null;
            try
            {
                StopAllThread(PublicMessage.SystemUpGrade, true);
                if (this.IsHandleCreated && !this.Disposing && !this.IsDisposed)
                {
                    method = delegate ()
                    {
                        FrmLogin login = new FrmLogin(false);
                        login.Msg = string.Empty;
                        login.Show();
                    };
                    BeginInvoke(method);
                }
            }
            catch
            {
                WebApi_ReLogin(PublicMessage.SystemUpGradeWarning, 0);
                return;
            }
        }

        #endregion

        #region 条件选择事件
        /// <summary>
        /// Returns the left panel to the folder-tree layout. The width comes from the splitter's X
        /// position, and the condition panel is hidden, so the count numbers are shown again.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucCondition_new_My_CloseCondition(object sender, EventArgs e)
        {
            pnl_Left.Width = pnl_SplitterLeft.Location.X;
            pnl_Left.Visible = true;
            dbtn_MaxLeft.Visible = false;
            ucLeft_My.Visible = true;
            pnl_SplitterLeft.Visible = true;
            ucCondition_new_My.Visible = false;
            IsShowConditionCountInfo(true);
        }
        /// <summary>
        /// Toggles the layout, using ucLeft_My.Visible as the current state. If the tree is
        /// visible, the condition panel takes a fixed 360-pixel left panel with the tree and
        /// splitter hidden; otherwise the tree layout comes back, as in
        /// ucCondition_new_My_CloseCondition.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucSearch_Resumes_OnConditionClick(object sender, EventArgs e)
        {
            if (!ucLeft_My.Visible)
            {
                pnl_Left.Width = pnl_SplitterLeft.Location.X;
                pnl_Left.Visible = true;
                dbtn_MaxLeft.Visible = false;
                ucLeft_My.Visible = true;
                pnl_SplitterLeft.Visible = true;
                ucCondition_new_My.Visible = false;
            }
            else
            {
                pnl_Left.Width = 360;
                ucCondition_new_My.Width = 360;
                pnl_Left.Visible = true;
                dbtn_MaxLeft.Visible = false;
                ucLeft_My.Visible = false;
                pnl_SplitterLeft.Visible = false;
                ucCondition_new_My.Visible = true;
                ucCondition_new_My.Show();
            }
            // Reads the visibility after the toggle, so the condition numbers are shown only while
            // the tree layout is active.
            IsShowConditionCountInfo(ucLeft_My.Visible);
        }

        /// <summary>
        /// 控制条件搜索中的数字
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void IsShowConditionCountInfo(bool blIsShow)
        {
            // Passes the flag straight to the search box, which shows or hides its condition
            // numbers.
            this.ucSearch_Resumes.SetShowNumber(blIsShow);
        }

        /// <summary>
        /// 清空条件选择
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucSearch_Resumes_ClearConditionClick(object sender, EventArgs e)
        {            
            // Clears the keyword in all three places, so the detail view, the result list and the
            // search box stay consistent.
            ucResumeDetail_my.KeyWord = "";
            ucResumesList_Detail.KeyWord = "";
            this.ucSearch_Resumes.KeyWord = "";

            // Turning location search back on matches what ucSearch_Resumes_KeyWordChange does for
            // an empty keyword.
            ucResumesList_Detail.IsLocationSerach = true; //定位简历
            //清空 查询工具选中项
            this.ucSearch_Resumes.SearchResumeType = EnumSearchResumeType.Default;

            // Passes true, where the resume-tab and unread-resume handlers pass false.
            ucCondition_new_My.ClearCondition(true);
        }


        /// <summary>
        /// 条件选择选择文件夹发生改变触发
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucCondition_new_My_SelectFolderChange(object sender, FolderSelectChangeEventArgs e)
        {
            try
            {
                // The no-data placeholder is shown before the tree selection changes.
                IsShowNoData(true);
                FolderTreeNode_new node = e.SelectFolder;
                ucLeft_My.SetOpenSelectItem(node);
            }
            catch (Exception ex)
            {
                WebApi.Log("ucCondition_new_My_SelectFolderChange" + ex.ToString());
            }
        }

        /// <summary>
        /// 更新渠道面板
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ucCondition_new_My_ManageChannelAccount(object sender, EventArgs e)
        {
            try
            {
                // Without the ChannelAccountAssociation permission, it shows a warning and does
                // nothing else.
                if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.ChannelAccountAssociation))
                {
                    this.ShowWarn(AuthorityManage.NoAuthorityMsg);
                    return;
                }
                // Opens team management for the current user's team with 1 as the second argument.
                // The sender is closed only if its exact type is FrmMyChannel, not a subclass.
                MenuManage.GetInstance().GotoRecruitManage_OpenTeam(UserToken.TeamId, 1);
                if (sender != null && sender.GetType() == typeof(FrmMyChannel))
                {
                    ((FrmMyChannel)sender).Close();
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("ucCondition_new_My_ManageChannelAccount" + ex.ToString());
            }
        }

        #endregion

        #region 是否显示搜索关键字Tips
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucSearch_Resumes_KeyWordChange(object sender, EventArgs e)
        {
            string keyWord = this.ucSearch_Resumes.KeyWord;
            // The list always receives the trimmed keyword. Location search stays on only when the
            // keyword is empty or all whitespace; for example, "  " trims to "" and sets
            // IsLocationSerach to true.
            ucResumesList_Detail.KeyWord = keyWord.Trim();
            if (keyWord.Trim() == string.Empty)
            {
                ucResumesList_Detail.IsLocationSerach = true;   //定位简历
            }
            else
            {
                ucResumesList_Detail.IsLocationSerach = false;
            }

        }

        #endregion

        /// <summary>
        /// Hiding only changes visibility. Showing also resets the text and image to the no-resume
        /// defaults, brings the control to the front and reloads it, which replaces the loading
        /// state that LoadingImg puts on the same noData control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void IsShowNoData(bool visible)
        {
            noData.Visible = visible;
            if (visible)
            {
                noData.Msg = CommonData.resumeNoImg_msg;
                noData.PiImg = CommonData.resumeNoImg;
                noData.BringToFront();
                noData.ReLoad();
            }
        }

        /// <summary>
        /// Uses the noData control as a loading indicator, which stays until IsShowNoData changes
        /// its visibility or content.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadingImg()
        {
            noData.Visible = true;
            noData.Msg = "加载中...";
            noData.PiImg = Properties.Resources.ResumeLoading;
            noData.BringToFront();
            noData.ReLoad();
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void IsShowNoAuthorityOrLock(bool visible)
        {
            // Works like IsShowNoData, but leaves the control's content unchanged.
            noAuthorityLock.Visible = visible;
            if (visible)
            {
                noAuthorityLock.BringToFront();
                noAuthorityLock.ReLoad();
            }
        }

        #region 简历详情区控件
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MainForm_MouseMove(object sender, MouseEventArgs e)
        {
            // Every mouse move over the form re-runs the size handler for the detail header's edit
            // button.
            ucResumeDetailTop_SizeChangeBtnEdit(ucResumeDetail_my.ucResumeDetailTop_my.btn_edit_my);
        }
        #endregion

        #region -----窗体移动-------

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void pnl_Mask_MouseDown(object sender, MouseEventArgs e)
        {
            // Records where the press happened, in the mask panel's client coordinates, as the
            // anchor for dragging.
            downPoint = new Point(e.X, e.Y);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void pnl_Mask_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // While the left button is held, the form moves by the pointer's offset from the
                // anchor. Example: press at (10,5) and move to (30,8) moves the form by (+20,+3).
                // Because the panel moves with the form, the next event measures from the new
                // position, so offsets do not pile up.
                this.Location = new Point(this.Location.X + e.X - downPoint.X, this.Location.Y + e.Y - downPoint.Y);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void pnl_Mask_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double click switches between Maximized and Normal, and a minimized window is left
            // as it is.
            if (this.WindowState == FormWindowState.Maximized)
            {
                this.WindowState = FormWindowState.Normal;
            }
            else if (this.WindowState == FormWindowState.Normal)
            {
                this.WindowState = FormWindowState.Maximized;
            }
        }

        #endregion
        #endregion
    }
}
