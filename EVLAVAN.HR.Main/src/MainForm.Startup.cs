/*
 * Brings the main window up after login and handles the pieces needed to stop it again. The load
 * handler wires controls to one another, subscribes the form to events from shared singletons
 * (socket, IPC, upload, sync), hands those singletons references to its controls, and starts the
 * background threads in a fixed order. Every later step depends on that wiring being done before
 * the threads start raising events. StopAllThread reverses the startup by stopping the channels,
 * threads and singletons that the load handler started. Every method carries NoInlining, so the
 * JIT never inlines it into a caller.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace EVLAVAN.HR.Main
{
    public partial class MainForm : Forms.BaseForm.FrmBase
    {
        /// <summary>
        /// Runs once when the form loads. Any exception is caught by the outer handler and logged,
        /// and every step after the throwing one is skipped. The form then stays open only partly
        /// wired.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void MainRight_Load(object sender, EventArgs e)
        {
            try
            {
                // In the designer, none of the runtime singletons or threads should be touched, so
                // the handler exits before any of them.
                if (DesignMode)
                {
                    return;
                }

                
                // Clearing the log runs on the thread pool, so Load does not wait for it. An
                // exception inside the task is not seen by the catch below.
                Task.Factory.StartNew(() =>
                {
                    Common.RecordLog.ClearLog();
                });

                // Reading Handle creates the native window if it does not exist yet, so the
                // foreground call has a real window to act on.
                SetForegroundWindow(Handle);
                this.ucRecruitManageMain_My.GotoUrl = Common.UrlManage.LoginGotoUrl(EVLAVAN.HR.Main.Common.UrlManage.RecruitManageUrl);
                this.ucCondition_new_My.ManageChannelAccountClick += ucCondition_new_My_ManageChannelAccount;
                this.ucCondition_new_My.ReDataBind += ucResumesList_Detail_ReDataBind;

                Common.IpcApi.InitUid();
                // The WebApi events are static and outlive this form. Removing the handler before
                // adding it keeps exactly one subscription even if Load runs again.
                EVLAVAN.HR._2haoZP.Common.WebApi.ExceptionClose -= WebApi_ExceptionClose;
                EVLAVAN.HR._2haoZP.Common.WebApi.ExceptionClose += WebApi_ExceptionClose;
                EVLAVAN.HR._2haoZP.Common.WebApi.ReLogin -= WebApi_ReLogin;
                EVLAVAN.HR._2haoZP.Common.WebApi.ReLogin += WebApi_ReLogin;
                EVLAVAN.HR._2haoZP.Common.WebApi.UpGrade -= WebApi_UpGrade;
                EVLAVAN.HR._2haoZP.Common.WebApi.UpGrade += WebApi_UpGrade;
                
                // The mask covers the whole form at its size at load time. It is not resized here
                // if the form changes size later.
                pnl_Mask.Size = this.Size;

                // Resources are read once into fields. Each read of a generated
                // Properties.Resources image property builds a new Bitmap, so reusing the fields
                // avoids repeated allocation.
                taskbar_ic_news_tran = Properties.Resources.taskbar_ic_news_tran;
                taskbar_ic_news = Properties.Resources.taskbar_ic_news;

                #region 左右布局、对象初始化
                // Called only to create the authority singleton early. The returned instance is
                // discarded.
                Common.AuthorityManage.GetInstance();

                // The team name is shortened to a limit of 14, as measured by GetCnEnSubString,
                // before it is shown in the header.
                dui_lb_TeamName.Text = EVLAVAN.HR.Common.ConvertObjectData.GetCnEnSubString(EVLAVAN.HR.Common.Modl.UserToken.teamInfor.name,14);
                lb_Team.Visible = true;
                dui_pic_up.Visible = false;
                // Team type picks the version badge. Types 1, 2 and 3 each get their own image,
                // and only type 1 also shows dui_pic_up. Any other type keeps the designer image
                // with dui_pic_up hidden.
                if (EVLAVAN.HR.Common.Modl.UserToken.teamInfor.type == 1)
                {
                    dui_pic_group.BackgroundImage = Properties.Resources.pic_normal_verstion;
                    dui_pic_up.Visible = true;
                }
                else if (EVLAVAN.HR.Common.Modl.UserToken.teamInfor.type == 2)
                {
                    dui_pic_group.BackgroundImage = Properties.Resources.pic_senior_version;
                }
                else if (EVLAVAN.HR.Common.Modl.UserToken.teamInfor.type == 3)
                {
                    dui_pic_group.BackgroundImage = Properties.Resources.pic_enterprise_version;
                }

                #region 左侧导航


                // The left navigation raises bind, add-path, not-relieve and channel-account
                // events, and the form handles all of them. Channel-account clicks share one
                // handler with the condition panel.
                this.ucLeft_My.BindClick += PersonalCenterForm_UnbindClick;
                this.ucLeft_My.AddResumesOfPath += ucLeft_My_AddResumesOfPath;
                ucLeft_My.ShowNotRelieveFormClick += ucFolder_ShowNotRelieveFormClick;
                ucLeft_My.ManageChannelAccountClick += ucCondition_new_My_ManageChannelAccount;


                #endregion
                #endregion


                #region suocket socket连接
                // SqlLog is a static event, so the same remove-then-add step keeps a single
                // subscription across repeated loads.
                EVLAVAN.HR.Common.StaticHelper.SqlLog -= new EVLAVAN.HR.Common.StaticHelper.SqlLogEventHandler(SQLLiteHelper_SqlLog);
                EVLAVAN.HR.Common.StaticHelper.SqlLog += new EVLAVAN.HR.Common.StaticHelper.SqlLogEventHandler(SQLLiteHelper_SqlLog);

                // SocketManage is a singleton, and every socket push (connection state, sync data,
                // permissions, parse results) is delivered to this form through these events.
                Common.SocketManage.GetInstance().ConnecteSuccess += new Common.SocketManage.ConnecteSuccessEventHandler(MainForm_ConnecteSuccess);
                Common.SocketManage.GetInstance().ConnecteFail += new Common.SocketManage.ConnecteFailEventHandler(MainForm_ConnecteFail);
                Common.SocketManage.GetInstance().AutoOffline += new Common.SocketManage.AutoOfflineEventHandler(MainForm_AutoOffline);
                Common.SocketManage.GetInstance().GetAccountDownload += new Common.SocketManage.GetAccountDownloadEventHandler(UploadResumes_GetAccountDownload);

                //同步数据
                Common.SocketManage.GetInstance().GetInitData += new Common.SocketManage.GetInitDataEventHandler(MainForm_GetInitData);
                Common.SocketManage.GetInstance().GetManageStatus += new Common.SocketManage.GetManageStatusEventHandler(MainForm_GetManageStatus);
                Common.SocketManage.GetInstance().UpdateRecuritmentProcess += new EventHandler(MainForm_UpdateRecuritmentProcess);
                Common.SocketManage.GetInstance().UpdateTags += new EventHandler(MainForm_UpdateTags);
                Common.SocketManage.GetInstance().UpdateAccount += new EventHandler(MainForm_UpdateAccount);
                Common.SocketManage.GetInstance().UpgradeGroup += new EventHandler(MainForm_UpgradeGroup);
                Common.SocketManage.GetInstance().ExitClient += new EventHandler(MainForm_ExitClient);
                Common.SocketManage.GetInstance().UploadLog += new EventHandler(MainForm_UploadLog);
                Common.SocketManage.GetInstance().UpdatePermission += new EventHandler(MainForm_UpdatePermission);
                Common.SocketManage.GetInstance().ParseResult += new Common.SocketManage.ParseResultEventHandler(MainForm_ParseResult);

                #endregion

                // Creates the resume-source singleton before the IPC login handlers that may need
                // it.
                Common.ResumeSourceManage.GetInstance();
                IPCRemotingClient.ClientAPI.LoginResult51Event += new IPCRemotingClient.ClientAPI.LoginResult51EventHandler(ClientAPI_LoginResult51Event);
                IPCRemotingClient.ClientAPI.LoginResultZLEvent += new IPCRemotingClient.ClientAPI.LoginResultZLEventHandler(ClientAPI_LoginResultZLEvent);
                IPCRemotingClient.ClientAPI.LoginResult58Event += new IPCRemotingClient.ClientAPI.LoginResult58EventHandler(ClientAPI_LoginResult58Event);
                IPCRemotingClient.ClientAPI.LoginResultLPEvent += new IPCRemotingClient.ClientAPI.LoginResultLPEventHandler(ClientAPI_LoginResultLPEvent);
                IPCRemotingClient.ClientAPI.StrategyInitEvent += new IPCRemotingClient.ClientAPI.StrategyInitEventHandler(ClientAPI_StrategyInitEvent);
                // The four login-result handlers and the strategy handler are attached first, so
                // results that arrive after the uid is sent already have a subscriber.
                Common.IpcApi.SendUid();

                //标签 文件夹
                ucLeft_My.LoadData();

                // 简历搜索
                ucResumesList_Detail.UcLeft_My = this.ucLeft_My;
                // The list control is given references to its sibling controls (detail, no-data,
                // multi-resume and lock views), and it switches between them itself.
                ucResumesList_Detail._ucReNoAuthorityLock = noAuthorityLock;
                ucResumesList_Detail.ucResumeDetail_my = this.ucResumeDetail_my;
                ucResumesList_Detail.ucResumeNoData_my = this.noData;
                ucResumesList_Detail.ucMultiResume_my = this.ucMultiResume_my;
                // The multi-resume view shares the edit handler with the detail top bar, so both
                // paths into editing end in ucRight_EditClick.
                ucResumesList_Detail.ucMultiResume_my.EditClick += ucRight_EditClick;
                ucResumesList_Detail.ucMultiResume_my.SetReaded += ucRight_SetReaded;//设置已读
                ucResumesList_Detail.ucMultiResume_my.SetSource += ucRight_SetSource;
                ucResumesList_Detail.LeftMenuBarClick += ucResumesList_LeftMenuBarClick;
                ucResumesList_Detail.NotResumeClick += ucResumesList_NotResumeClick;
                ucResumesList_Detail.HideSearchClick += ucResumesList_HideSearchClick;
                ucResumesList_Detail.AllSearchClick += ucResumesList_AllSearchClick;
                ucResumesList_Detail.AccurateSearchClick += ucResumesList_AccurateSearchClick;
                ucResumesList_Detail.OnSearchCity += ucResumesList_OnSearchCityClick;


                //简历详情 
                ucResumeDetail_my.ucResumeDetailTop_my.ShareJlClick += ucRight_ShareJlClick;  //点击关联简历
                // The detail view and its top bar report edits, deletes, reloads and lock
                // information back to the form. The form then refreshes the list or the other
                // views.
                ucResumeDetail_my.ucResumeDetailTop_my.EditClick += ucRight_EditClick;
                ucResumeDetail_my.ucResumeDetailTop_my.ReAnalysisClick += ucResumeDetailTop_my_ReAnalysisClick;
                ucResumeDetail_my.DeleteClick += ucRight21_DeleteClick;
                ucResumeDetail_my.ucResumeDetailTop_my.EvaluationClick += ucRight_EvaluationClick;
                ucResumeDetail_my.FullScreenClick += ucRight21_FullScreenClick;
                ucResumeDetail_my.ucResumeDetailTop_my.SizeChangeBtnEdit += ucResumeDetailTop_SizeChangeBtnEdit;
                ucResumeDetail_my.EditedLable += ucResumeDetail_my_EditedLable;
                ucResumeDetail_my.ReDataBind += ucResumesList_Detail_ReDataBind;
                ucResumeDetail_my.ReLoadResumeListItem += ucResumesList_Detail_ReLoadResumeListItem;
                ucResumeDetail_my.EndLoad += ucResumeDetail_my_EndLoad;
                ucResumeDetail_my.FirstSetClick += ucResumeDetail_my_FirstSet;
                ucResumeDetail_my.UpdateSchedule += UpdateSchedule;
                ucResumeDetail_my.AuthorityLockShowInfo += new usContrl.ucResumeDetail_new.AuthorityLockShowInfoEventHandler(ucResumeDetail_my_AuthorityLockShowInfo);

                //简历搜索控件
                this.ucSearch_Resumes.uc = this.ucResumesList_Detail;
                // The search control drives ucResumesList_Detail and gets the keyword and
                // history-keyword controls it fills.
                ucSearch_Resumes.ucKeyword = ucKeyword1;
                ucSearch_Resumes.ucHisKeyword = ucHistoryKeyword1;
                ucSearch_Resumes.KeyWordChange += ucSearch_Resumes_KeyWordChange;


                // Header data is bound before the home shortcut refreshes its avatar.
                ucUserHead_My.BindData();

                //工作台
                ucWorkbench_my.ucHomeMain_new_my._ucHomeShortcut.UpdateHeaderImg();



                //上传简历进度条
                ucUploading_My.Location = new System.Drawing.Point(this.Width - ucUploading_My.Width, this.Height - ucUploading_My.Height - 25);
                // Anchored to the bottom-right corner with 25 pixels spare at the bottom. For a
                // 1200x800 form and a 300x100 panel, it lands at (900, 675).
                ucUploading_My.BringToFront();
                ucUploading_My.Visible = false;
                this.Controls.Add(ucUploading_My);
                // The panel is first shown from the upload thread; its handle is made here on the UI
                // thread so that ShowBra's InvokeRequired holds under Mono too (hidden, it has none yet).
                ucUploading_My.Handle.ToString();
                // So is the resume detail, which loads a resume on a worker thread and invokes back.
                ucResumeDetail_my.Handle.ToString();

                // The upload panel is hidden through the upload singleton before that singleton is
                // given its controls.
                Common.ResumeLocalUpload.GetInstance().ShowUploading(false);
                // The upload-failed handler is called once directly, with null as its argument. At
                // this point the upload thread that normally raises it has not been created.
                uploadResumes_UploadFiled(null);


                //本地简历上传
                Common.ResumeLocalUpload.GetInstance().ContinueUpload += ucLeft_My_ContinueUpload;
                Common.ResumeLocalUpload.GetInstance().OpenResumes += ucRecruitManage_Main_My_OpenResumes;
                // ResumeLocalUpload and ResumeExcelImport receive the mask and upload controls
                // here, so they can show progress on this form from their own code.
                Common.ResumeLocalUpload.GetInstance().pnl_Mask = pnl_Mask;
                Common.ResumeLocalUpload.GetInstance().ucLeft_My = ucLeft_My;
                Common.ResumeLocalUpload.GetInstance().ucUploading_My = ucUploading_My;
                
                Common.ResumeExcelImport.GetInstance().pnl_Mask = pnl_Mask;
                Common.ResumeExcelImport.GetInstance().VeiwExcel += MainForm_VeiwExcel; 

                #region 消息、我的首页信息提示
                // Message and robot pushes arrive through the same socket singleton as the sync
                // events above.
                Common.SocketManage.GetInstance().GetMessagePush += new Common.SocketManage.GetMessagePushEventHandler(MainForm_GetMessagePush);
                Common.SocketManage.GetInstance().GetRobotMessagePush += new Common.SocketManage.GetRobotMessagePushEventHandler(MainForm_GetRobotMessagePush);
                Common.SocketManage.GetInstance().GetRobotAbnormalPush += new Common.SocketManage.GGetRobotAbnormalPushEventHandler(MainForm_GetRobotAbnormalPush);


                // Clicks on the workbench home page are routed to the same handlers as the
                // matching left-menu and personal-center actions.
                ucWorkbench_my.ucHomeMain_new_my.FoldersClick += ucHomeMain_My_FoldersClick;
                ucWorkbench_my.ucHomeMain_new_my.RelevanceClick += ucHomeMain_My_RelevanceClick;
                ucWorkbench_my.ucHomeMain_new_my.AddResumesClick += ucLeft_My_AddResumesClick;
                ucWorkbench_my.ucHomeMain_new_my.OpenPersonalCenter += 个人中心_Click;
                ucWorkbench_my.ucHomeMain_new_my.AppTreaClick += ucApplicationTreasure_my_AppTreaClick;


                ucWorkbench_my.ucHtmlAppList_my.UnbindClick += PersonalCenterForm_UnbindClick;//个人中心

                #endregion

                // The forum browser is created in code and docked to fill pnl_forum. Its Size is
                // set first, and Fill then keeps it sized to the panel.
                browser_forum = new WebUI.Forum.ucHtmlForum();
                browser_forum.Size = this.pnl_forum.Size;
                browser_forum.Dock = DockStyle.Fill;
                this.pnl_forum.Controls.Add(browser_forum);

                // IsLogin is set to false just before LoginGotoUrl builds the forum address, so
                // that call sees the flag reset.
                Common.UrlManage.IsLogin = false;
                browser_forum.Url = Common.UrlManage.LoginGotoUrl(EVLAVAN.HR.Main.Common.UrlManage.ForumUrl);

                #region 调用JS

                // MenuManage receives every tab, the tab bar and the hosted pages, so code
                // elsewhere can switch tabs and navigate the forum through the singleton.
                Common.MenuManage.GetInstance().ucRecruitManageMain_My = ucRecruitManageMain_My;
                Common.MenuManage.GetInstance().tab_RecruitManage = tab_RecruitManage;
                Common.MenuManage.GetInstance().tab_Resume = tab_Resume;
                Common.MenuManage.GetInstance().tab_Forum = tab_Forum;
                Common.MenuManage.GetInstance().tab_Home = tab_Home;
                Common.MenuManage.GetInstance().TabBar_Menu = TabBar_Menu;
                Common.MenuManage.GetInstance().browser_forum = browser_forum;
                Common.MenuManage.GetInstance().tab_PersonalCenter = tab_PersonalCenter;
                Common.MenuManage.GetInstance().ucWorkbench = ucWorkbench_my;
                Common.MenuManage.GetInstance().ucHtmlPersonalCenter_My = ucHtmlPersonalCenter_My;
                #endregion

                this.ucMessage_my.SelectMsgClick += ucMessage_my_SelectMsgClick;
                // The message list is built after the SelectMsgClick subscription, and that method
                // wires its own events.
                CreateUcMessage();

                #region 抓取简历
                // The grab manager and the single-resume singleton keep a back-reference to this
                // form so they can call into it.
                Common.ResumeGrabManage.GetInstance().mainCtrl = this;
                EVLAVAN.HR.Main.Common.SingleGrabResume.GetInstance().ClickViewInResume += SingleGrabResume_ClickViewInResume;
                #endregion


                //定时拉取
                EVLAVAN.HR.Main.Common.SingleResume.GetInstance()._mainForm = this;

                // The GC timer starts before the worker threads, which begin below.
                timer_GC.Start();

                // Every thread started in this method sets IsBackground, so none of them keeps the
                // process alive once the foreground threads end.
                Thread mainPageThread = new Thread(GetMainPage);
                mainPageThread.IsBackground = true;
                mainPageThread.Name = "适配模版组";
                mainPageThread.Start();


                #region 检索简历后台线程
                //同步简历
                Common.TeamManage.GetInstance().UpdatedMemberList += new EventHandler(MainForm_UpdatedMemberList);
                //同步简历线程
                synchronResumes = Threads.SynchronResumes.GetInstance();
                // All sync handlers, including UpGrade and ReLogin, are attached before Start.
                // Events from the first sync pass therefore reach the form.
                synchronResumes.GetFileQeued += new Threads.SynchronResumes.GetFileQeuedEventHandler(synchronResumes_GetFileQeued);
                synchronResumes.SynchronTaged += new Threads.SynchronResumes.SynchronTagedEventHandler(synchronResumes_SynchronTaged);
                synchronResumes.SynchronResumesed += new Threads.SynchronResumes.SynchronResumesedEventHandler(synchronResumes_SynchronResumesed);
                synchronResumes.GetAccountQeued += new Threads.SynchronResumes.GetAccountQeuedEventHandler(synchronResumes_GetAccountQeued);
                synchronResumes.GetShareResumed += new Threads.SynchronResumes.GetShareResumedEventHandler(synchronResumes_GetShareResumed);
                synchronResumes.UpGrade += WebApi_UpGrade;
                synchronResumes.ReLogin += WebApi_ReLogin;
                synchronResumes.HandlingErroFileInfoed += synchronResumes_HandlingErroFileInfoed;
                synchronResumes.IsSynchronFinishedChange += synchronResumes_IsSynchronFinishedChange;
                synchronResumes.Start();
                // Starts fetching the team channel accounts. The handler for their queue is
                // attached on the next line.
                Common.SingleTeamAccount.GetInstance().ThreadGetTeamChannelAccount();
                Common.SingleTeamAccount.GetInstance().GetTeamAccountQeued += new Common.SingleTeamAccount.GetTeamAccountQeuedEventHandler(synchronResumes_GetTeamAccountQeued);
                //上传简历线程
                uploadResumes = new Threads.UploadResumes();
                // The failure handler is attached before Start, and the instance is kept in a
                // field so StopAllThread can stop it.
                uploadResumes.UploadFiled += uploadResumes_UploadFiled;
                uploadResumes.Start();

                netWork = new Threads.NetWork();
                // Network state changes are delivered through ConnectedStateChange from the moment
                // the thread starts.
                netWork.ConnectedStateChange += netWork_ConnectedStateChange;
                netWork.Start();

                //我的主页数据
                Thread GetCountTh = new Thread(GetCount);
                // Counts for the home page are loaded on their own thread, so Load returns without
                // waiting for them.
                GetCountTh.IsBackground = true;
                GetCountTh.Name = "账号和简历统计";
                GetCountTh.Start();

                //消息广播
                msgNotifi = new Threads.MessageNotifi();
                // Notice counts from the message thread reach the form through GetNoticeNum, which
                // is attached before Start.
                msgNotifi.GetNoticeNum += MessageNotifi_GetNoticeNum;
                msgNotifi.Start();
                

                #region 我的 首页
                Thread _ReloadUserIntegral = new Thread(GetRecruitManageData);
                // Recruit-management data is fetched on a separate background thread, like the
                // counts above.
                _ReloadUserIntegral.IsBackground = true;
                _ReloadUserIntegral.Name = "我的-黄金会员动态";
                _ReloadUserIntegral.Start();

                #endregion
                #endregion

                #region 备份后，30分钟收不到同步简历，提示重新登录
                // The temp-file cleaner is started from a local variable and is not kept in a
                // field.
                Threads.TempFileClear tempFileClear = new Threads.TempFileClear();
                tempFileClear.Start();

                // Backup warnings are handled by the form. The backup singleton is stopped later
                // through GetInstance in StopAllThread.
                Threads.BackupsResumes.GetInstance().BackupsResumeWarning += BackupsResumes_BackupsResumeWarning;
                #endregion



                #region 防休眠线程
                // Creating the singletons is enough to start them. The return values are
                // discarded.
                Threads.SystemIdle.GetInstance();
                #endregion

                #region 协作简历线程
                Common.CollaboratorManage.GetInstance();
                #endregion

                #region 邮箱接收
                // Email and robot singletons get a reference to this form to reach its UI.
                Common.Email.EmailManage.GetInstance().mainForm = this;

                #endregion

                #region 招才猫机器人消息轮训
                Common.Robot.SingleRobotForm.GetInstance().mainForm = this;
                InitRobot();
                #endregion

                #region 其他
                // Runs the right-panel resize logic once with the current sizes, passing null for
                // the sender and arguments.
                this.pnl_ResumesRight_Resize(null, null);
                //防止招聘管理页面、个性机器人消息显示不正常
                TabBar_Menu.SetSelect(tab_PersonalCenter);
                // Home is selected last, so it is the tab showing when startup finishes. The
                // personal-center selection before it runs that tab's selection handling once
                // during load.
                TabBar_Menu.SetSelect(tab_Home);
                #endregion

                // The tooltip style is static in DSkin, so these settings apply to every
                // DuiToolTip in the process.
                DSkin.DirectUI.DuiBaseControl.DuiToolTip.BackColor = Color.White;
                DSkin.DirectUI.DuiBaseControl.DuiToolTip.BackColor2 = Color.White;
                DSkin.DirectUI.DuiBaseControl.DuiToolTip.Border = Color.FromArgb(118, 118, 118);
                DSkin.DirectUI.DuiBaseControl.DuiToolTip.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
                DSkin.DirectUI.DuiBaseControl.DuiToolTip.ForeColor = Color.FromArgb(87, 87, 87);
                // A set, show, hide and remove cycle on lbtip with empty text runs the tooltip
                // once with the new style. It leaves no tooltip registered on lbtip.
                DSkin.DirectUI.DuiBaseControl.DuiToolTip.SetToolTip(lbtip, "");
                DSkin.DirectUI.DuiBaseControl.DuiToolTip.Show("", lbtip);
                DSkin.DirectUI.DuiBaseControl.DuiToolTip.Hide(lbtip);
                DSkin.DirectUI.DuiBaseControl.DuiToolTip.RemoveAll();

                // Cached data is loaded last, after every control, singleton and thread above has
                // been wired.
                LoadCacheData();

            }
            catch (Exception ex)
            {
                // Logs the full exception text, including the stack trace.
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("主界面初始化错误：" + ex.ToString());
            }
        }

        /// <summary>
        /// Starts a task from the thread pool without waiting for it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitRobot()
        {
            Task.Factory.StartNew(() =>
            {
            });
        }

        /// <summary>
        /// Turns the team member list into combo-box models for the condition panel. Each member's
        /// uid becomes Id and its nickname becomes Name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ThreadGetMemberList()
        {
            #region 转交
            try
            {
                // An empty member list skips binding, so the condition panel keeps whatever
                // members it already had.
                List<Model.TeamMember> memberList = Common.TeamManage.GetInstance().GetMemberList();
                if (memberList.Count > 0)
                {
                    List<Model.BindCBModel> list = new List<Model.BindCBModel>();
                    foreach (Model.TeamMember item in memberList)
                    {
                        Model.BindCBModel model = new Model.BindCBModel();
                        model.Id = item.uid.ToString();
                        model.Name = item.nickname;
                        // OtherName carries the upgrade tip only when team info exists and the
                        // team type is 1. Otherwise it is empty. The null check keeps the type
                        // test from throwing when no team info is loaded.
                        model.OtherName = (EVLAVAN.HR.Common.Modl.UserToken.teamInfor != null && EVLAVAN.HR.Common.Modl.UserToken.teamInfor.type == 1) ? EVLAVAN.HR.Common.Modl.UserToken.UseUpdateTip : string.Empty;
                        list.Add(model);
                    }
                    ucCondition_new_My.BindTeamMember(list);
                }
            }
            catch (Exception e)
            {
                // Any failure while fetching or binding is logged, and the panel is left
                // unchanged.
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("获取团队成员错误:" + e.ToString());
            }
            #endregion
        }

        /// <summary>
        /// 停止所有线程
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void StopAllThread(string msg, bool isStopSocket = true)
        {
            //停止yy 智联 58通知
            Common.IpcApi.Stop51(msg);
            // Each IPC channel is stopped with the same message text passed by the caller.
            Common.IpcApi.StopZ(msg);
            Common.IpcApi.StopT(msg);
            Common.IpcApi.StopP(msg);
            // Passing false leaves the socket connection open while every other worker stops.
            if (isStopSocket)
            {
                EVLAVAN.HR.Main.Common.SocketManage.GetInstance().Close();  
            }
            Common.ResumeGrabManage.GetInstance().Stop();
            // These workers are created only in the load handler, so the null checks cover a stop
            // that comes before loading has finished.
            if (synchronResumes != null) synchronResumes.Stop();
            if (uploadResumes != null) uploadResumes.Stop();
            if (msgNotifi != null) msgNotifi.Stop();
            // IsStop is raised before the network thread is stopped.
            IsStop = true;
            if (netWork != null) netWork.Stop();
            // Singleton workers are stopped through GetInstance with no null check, which also
            // creates any of them that does not exist yet.
            EVLAVAN.HR.Main.Threads.BackupsResumes.GetInstance().Stop();
            EVLAVAN.HR.Main.Threads.SystemIdle.GetInstance().Stop();
            Common.Email.EmailManage.GetInstance().Stop();
            Common.AutoSaveEmail.GetInstance().Stop();
        }


        /// <summary>
        /// Handles the folder menu's not-relieve request by moving the work off the UI thread.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ucFolder_ShowNotRelieveFormClick(object sender, DSkin.Controls.DSkinTreeView tv_Chanel, Template.tempFolderTreeNode_new tempTreeNode)
        {
            try
            {
                // The tree view and node are packed into an object array, because a parameterized
                // thread start takes a single object.
                Thread th = new Thread(ShowNotRelieveForm);
                th.IsBackground = true;
                th.Start(new object[] { tv_Chanel, tempTreeNode });

            }
            catch (Exception ex)
            {
                // Only a failure to create or start the thread is caught here. Exceptions thrown
                // inside the thread do not reach this handler.
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("扫描简历不匹配线程错误:" + ex.ToString());
            }
        }

        /// <summary>
        /// Thread entry for the folder request. The argument is the object array packed above, with
        /// the tree view at index 0 and the node at index 1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ShowNotRelieveForm(object obj)
        {
        }

        /// <summary>
        /// The URL comes from the application-treasure click on the home page.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void ucApplicationTreasure_my_AppTreaClick(string url)
        {
            // BeginInvoke queues the page switch on the UI thread and returns immediately, so the
            // caller may be on any thread and does not wait for the page.
            BeginInvoke(new MethodInvoker(delegate
            {
                this.ucWorkbench_my.ShowUcHtmlAppList(url);
            }));


        }

        /// <summary>
        /// Opens the messages page in the forum tab through MenuManage.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ucMessage_my_JumpMsgClick(object sender, EventArgs e)
        {
            try
            {
                //打开页面
                Common.MenuManage.GetInstance().GotoForum(Common.UrlManage.webDomainName + HR.Main.Common.UrlManage.for_Email+EVLAVAN.HR._2haoZP.Common.WebApi.GetAuth());
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("打开消息页面错误:" + ex.ToString());
            }
        }

        /// <summary>
        /// Creates the message list and wires it to the form. The caller in the load handler runs
        /// this after the message control's own subscription.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void CreateUcMessage()
        {
            ucMessageList_My = new EVLAVAN.HR.Main.usContrl.ucMessageList();
            ucMessageList_My.Location = new System.Drawing.Point(0, 0);
            ucMessageList_My.Visible = true;
            ucMessageList_My.Name = "ucMessageList_My";
            ucMessageList_My.BringToFront();
            // Jump clicks open the forum messages page. Number clicks go to the message-count
            // handler.
            ucMessageList_My.JumpMsg += ucMessage_my_JumpMsgClick;
            ucMessageList_My.MsgNumClick += ucMessageList_my_MsgNumClick;
            // The height leaves 76 pixels for the form's top and bottom bars, so an 800-pixel form
            // gives a 724-pixel list. The width stays the control's own default.
            ucMessageList_My.Size = new System.Drawing.Size(this.ucMessageList_My.Width, this.Height - 50 - 26);
        }
    }
}
