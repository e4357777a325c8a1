/*
 * Keeps the main window in step with account binding, resume and upgrade events, and handles a
 * forced shutdown with restart. Several handlers run on worker threads and marshal UI changes
 * through BeginInvoke or Invoke. The per-channel login-result fields set in IsBindSet are reset by
 * UnbindAction, and both methods use the same EBindAccountState values. ExceptionClose uses the
 * _isShowExceptionClose flag so that only its first run shows the dialog and relaunches the
 * program.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using System.IO;
using EVLAVAN.HR.Common;
using System.Data;
using System.Management;
using EVLAVAN.HR.Main.UpGrade;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Model.Robot;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Main.usContrl;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.Resume;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Upload;
using Newtonsoft.Json.Linq;
using System.Security.Cryptography;
using EVLAVAN.HR.Email;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main
{
    public partial class MainForm : Forms.BaseForm.FrmBase
    {
        #region 后台各个文件夹人才数显示
        /// <summary>
        /// 设置后台各个文件夹人才数
        /// </summary>
        public void SetBackstageCount()
        {
            // Runs the web request on the calling thread. If the form's handle does not exist yet,
            // the counts are fetched and then dropped, and the menu keeps its old numbers.
            ResumeCount count = _2haoZP.Common.WebApi.GetMyResumeFoldersCount();//人才文件夹总数
            if (this.IsHandleCreated)
            {
                SetBackstageCount(count);
            }
        }

        /// <summary>
        /// 各个文件夹人才数显示在左侧系统菜单
        /// </summary>
        private void SetBackstageCount(ResumeCount count)
        {
            {
                // Each system menu entry is looked up by its FolderId value as a decimal string,
                // so an id of 3 looks up "3". Only the all, local-cumulative and shared-folder
                // counts are written here.
                FolderManage.GetInstance().FindSystemMenu(((int)FolderId.folderou_Id).ToString()).count = count.allCount;
                FolderManage.GetInstance().FindSystemMenu(((int)FolderId.localCumulative_Id).ToString()).count = count.localCumulative;
                FolderManage.GetInstance().FindSystemMenu(((int)FolderId.shareDirCount_Id).ToString()).count = count.shareDirCount;
            }
        }
        #endregion

        #region 账号1是否绑定问题
        /// <summary>
        /// 绑定状态设置
        /// </summary>
        /// <param name="accountType"></param>
        /// <param name="bindState"></param>
        public void IsBindSet(EnumAccountType accountType, int bindState)
        {
            // Whether an account of this type is stored for the current user and team decides
            // which bind state is kept.
            bool isExist = ztBLL.IsExist(UserToken.UserId, (int)accountType, UserToken.TeamId);

            if (!isExist)
            {
                // With no stored account, any state the caller passed is replaced, so the channel
                // always shows as lacking an account or password.
                bindState = (int)EBindAccountState.BindNoAccountOrPassword;
            }
            else
            {
                // With a stored account, only the "no account or password" state is changed, to
                // success. Any other state, such as a password reset or a login deadline, is kept
                // as given.
                if (bindState == (int)EBindAccountState.BindNoAccountOrPassword)
                {
                    bindState = (int)EBindAccountState.BindAccountSuccess;
                }
            }

            if (accountType == EnumAccountType.Enterprise)
            {
                // The normalized state is stored per channel. UnbindAction later sets this same
                // field back to BindFrist.
                qcwyLoginResult = bindState;
                switch ((EBindAccountState)bindState)
                {
                    case EBindAccountState.BindAccountSuccess:

                        break;
                    case EBindAccountState.BindNoAccountOrPassword:

                        break;
                    case EBindAccountState.BindPasswordReset:

                        break;
                    case EBindAccountState.BindAccountOrPasswordOrVerificationCodeError:

                        break;
                    case EBindAccountState.LoginDeadLine:

                        break;
                    default:
                        break;
                }
            }
            else if (accountType == EnumAccountType.Z_Enterprise)
            {
                zlzpLoginResult = bindState;
                switch ((EBindAccountState)bindState)
                {
                    case EBindAccountState.BindAccountSuccess:
                        break;
                    case EBindAccountState.BindNoAccountOrPassword:
                        break;
                    case EBindAccountState.BindPasswordReset:
                        break;
                    case EBindAccountState.BindAccountOrPasswordOrVerificationCodeError:
                        break;
                    case EBindAccountState.LoginDeadLine:
                        break;
                    default:
                        break;
                }
            }
            else if (accountType == EnumAccountType.third_Site)
            {
                wbtcLoginResult = bindState;
                switch ((EBindAccountState)bindState)
                {
                    case EBindAccountState.BindAccountSuccess:

                        break;
                    case EBindAccountState.BindNoAccountOrPassword:

                        break;
                    case EBindAccountState.BindPasswordReset:

                        break;
                    case EBindAccountState.BindAccountOrPasswordOrVerificationCodeError:

                        break;
                    case EBindAccountState.LoginDeadLine:

                        break;
                    default:
                        break;
                }
            }
            else if (accountType == EnumAccountType.lengpiao)
            {
                lpwLoginResult = bindState;
                switch ((EBindAccountState)bindState)
                {
                    case EBindAccountState.BindAccountSuccess:

                        break;
                    case EBindAccountState.BindNoAccountOrPassword:

                        break;
                    case EBindAccountState.BindPasswordReset:

                        break;
                    case EBindAccountState.BindAccountOrPasswordOrVerificationCodeError:

                        break;
                    case EBindAccountState.LoginDeadLine:

                        break;
                    default:
                        break;
                }
            }

            // Runs after the state is stored for every account type, including types that match
            // none of the branches above.
            ucCondition_new_My.GetChannelAccount();

            int source = 0;
            int count = 0;
            // GetSynchronCount returns the overall sync count and also fills in the source type
            // and total count through out parameters. All three values are pushed to the list
            // before SetSynchronCount(false) redraws it.
            int allcount = GetSynchronCount(ucResumesList_Detail.SelectFolder, ucResumesList_Detail.CurrentPage, out source, out count);
            ucResumesList_Detail.SynchronCount = allcount;
            ucResumesList_Detail.TotalCount = count;
            ucResumesList_Detail.SynchronType = source;
            ucResumesList_Detail.SetSynchronCount(false);
        }
        #endregion

        #region 打开简历
        /// <summary>
        /// 打开简历
        /// </summary>
        /// <param name="rid"></param>
        /// <param name="mode"></param>
        public void ShowResume(int rid, EnumMode mode)
        {
            // Sets the minimum width of the right detail area: 960 when the user has the resume
            // report permission, and 890 otherwise.
            ResumesRightMinWidth = AuthorityManage.GetInstance().IsPermission(EnumAuthority.Resumereport) ? 960 : 890;

            LoadingImg();

            // Both the no-permission overlay and the detail control are hidden while loading.
            // BindData is left to decide what becomes visible again.
            noAuthorityLock.Visible = false;
            ucResumeDetail_my.Visible = false;

            ucResumeDetail_my.Mode = mode;

            ucResumeDetail_my.Rid = rid;
            // The current search keyword is passed to the detail view together with the resume id
            // and mode.
            ucResumeDetail_my.KeyWord = ucSearch_Resumes.KeyWord;

            ucResumeDetail_my.BindData();
        }
        #endregion

        #region 删除简历
        /// <summary>
        /// 删除简历
        /// </summary>
        /// <param name="rid"></param>
        public void DelResume(int rid)
        {
            // The delete request runs on a thread-pool thread, so the caller returns at once. Only
            // the UI reset is marshalled back with BeginInvoke.
            ThreadPool.QueueUserWorkItem(delegate
            {
                JObject data = WebApi.DeleteResumes(rid.ToString());
                if (data.Value<bool>(ConstValue.ISSUCCESS))
                {
                    // A successful reply that has no RIDS entry under DATA changes nothing locally
                    // and shows no message.
                    if (data[ConstValue.DATA][ConstValue.RIDS] != null)
                    {
                        // The server's list of deleted ids is used, not the single id that was
                        // requested. The local status is updated for those ids under the current
                        // team.
                        List<int> rids = data[ConstValue.DATA][ConstValue.RIDS].ToObject(typeof(List<int>)) as List<int>;
                        ResumeBLL resumeBLL = new ResumeBLL();
                        resumeBLL.UpdateStatus(UserToken.TeamId, rids, (int)EnumResumeStatus.EnumStatus_delete);
                        this.ShowSuccess("简历删除成功", false);
                        this.BeginInvoke(new MethodInvoker(() =>
                        {
                            // Clears the list, hides the detail and lock panels, shows the empty
                            // state, and then reloads the list for the current folder.
                            ucResumesList_Detail.ClearListData();
                            ucResumeDetail_my.Visible = false;
                            noAuthorityLock.Visible = false;
                            IsShowNoData(true);
                            ucResumesList_Detail.DataBind();
                        }));
                    }
                }
                else
                {
                    // On failure, the server's message text is shown as the error.
                    this.ShowError(data.Value<string>(ConstValue.MESSAGE), false);
                }
            });
        }
        #endregion

        #region 系统升级功能
        /// <summary>
        /// 系统升级，并把升级数据显示出来
        /// </summary>
        /// <param name="isAuto">自动升级，还是手动更更新</param>
        public void ShowUpGrade(bool isAuto)
        {

            try
            {
                // Both version lookups run on the calling thread, and only the display step is
                // marshalled to the UI thread.
                var clientVer = UpGradeFactory.GetClientVerion("HRClient");
                var listServerVer = UpGradeFactory.GetServerVersion();

                this.BeginInvoke(new Action(delegate
                {
                    if (listServerVer == null)
                    {
                        // If there is no server list, the client version is passed as both the
                        // client and the server version.
                        ShowucUpGrade(clientVer.CurrentVersion, clientVer.CurrentVersion, listServerVer);
                    }
                    else
                    {
                        // Takes the last entry whose ProgramName matches the main executable, so
                        // it wins over any earlier duplicates.
                        var version = listServerVer.FindLast(k => k.ProgramName == "EVLAVAN.HR.Main.exe");
                        ShowucUpGrade(clientVer.CurrentVersion, version.CurrentVersion, listServerVer);
                    }
                }));
            }
            catch
            {
            }
        }
        #endregion

        #region 账号自动同步设置
        /// <summary>
        /// 自动同步账号设置
        /// </summary>
        /// <param name="type">1=智联，2前程，3冰狐,</param>
        /// <param name="value"></param>
        void SaveSyschSetting(int type, int value)
        {
            try
            {
                // The save runs on a worker thread. The surrounding try only covers queuing the
                // work item, not SaveSetting itself.
                ThreadPool.QueueUserWorkItem(delegate
                {
                    WebApi.SaveSetting(type, value);
                });
            }
            catch
            {
            }
        }
        #endregion

        #region 账号解绑Action
        //账号解绑Action
        private void UnbindAction(EnumAccountType accountType, bool isBinded)
        {
            try
            {
                // The account is unbound first. Then the channel's login state is reset to
                // BindFrist and the matching IpcApi stop call receives the button label.
                BindAccountManage.GetInstance().UnbindAccount((int)accountType);
                string tip = "";
                string strBind = string.Empty;
                // The label depends on isBinded: "re-login" when true and "bind account" when
                // false.
                if (isBinded)
                {
                    strBind = "【重新登录】";
                }
                else
                {
                    strBind = "【绑定账号】";
                }
                switch (accountType)
                {
                    case EnumAccountType.Enterprise:
                        tip = "前程无忧";
                        qcwyLoginResult = (int)EBindAccountState.BindFrist;
                        IpcApi.Stop51(strBind);
                        break;
                    case EnumAccountType.Z_Enterprise:
                        tip = "智联招聘";
                        zlzpLoginResult = (int)EBindAccountState.BindFrist;
                        IpcApi.StopZ(strBind);
                        break;
                    case EnumAccountType.third_Site:
                        tip = "外部网站";
                        wbtcLoginResult = (int)EBindAccountState.BindFrist;
                        IpcApi.StopT(strBind);
                        break;
                    case EnumAccountType.lengpiao:
                        tip = "冰狐智能";
                        lpwLoginResult = (int)EBindAccountState.BindFrist;
                        IpcApi.StopP(strBind);
                        break;
                    // For an account type not listed here, the tip stays empty, no stop call is
                    // made and no field is reset.
                    default:
                        break;
                }

                // The notice window is only shown when isBinded is true. A new SynchInfoForm is
                // created each time, and ReBindAccount is attached to its rebind event.
                if (isBinded)
                {
                    synchInfoForm = new SynchInfoForm();
                    synchInfoForm.mf = this;
                    synchInfoForm.RebindAccount += ReBindAccount;
                    synchInfoForm.LoginResultStatus = (int)EBindAccountState.BindFrist;
                    synchInfoForm.Title = string.Format("{0}帐号已被解绑，此时您可以选择【重新绑定】帐号 ,需退出软件后重新绑定账号。", tip);
                    synchInfoForm.Content = "系统不会及时获取最新的人才数据,不建议解绑帐号。";
                    synchInfoForm.Type = accountType;
                    if (!synchInfoForm.Visible && !synchInfoForm.IsFirstLoad)
                    {
                        synchInfoForm.ShowScreen();
                    }
                    synchInfoForm.BindData();
                    synchInfoForm.Show();
                    // Win32 show command 8 (SW_SHOWNA) displays the window without activating it.
                    ShowWindow(this.synchInfoForm.Handle, 8);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("账户解绑失败:" + ex.ToString());
            }
        }
        #endregion

        #region 在线聊天模型
        private void RobotConfirmClient(object sender, PushMsgEventArgs e)
        {
            WebApi.Log("RobotConfirmClient:开始");
            string data = e.Model.body;
            if (!string.IsNullOrEmpty(data))
            {
                // Removes every backslash, including any inside values, then trims whitespace and
                // the outer quotes. For example, the body "{\"a\":1}" wrapped in quotes becomes
                // {"a":1} before deserializing.
                data = data.Replace("\\", "").Trim();
                data = data.TrimEnd('"');
                data = data.TrimStart('"');
                RobotPushModel m = null;
                try
                {
                    // If parsing fails, the error and the cleaned text are logged and m stays
                    // null, so nothing is shown.
                    m = JsonHelper.DeserializeJsonToObject<RobotPushModel>(data);
                }
                catch (Exception ex)
                {
                    WebApi.Log("在线聊天数据转换报错：" + ex.ToString());
                    WebApi.Log("在线聊天数据转换报错HG：" + data);
                }
                if (m != null)
                {
                    // When the robot window is null or disposed, the handler waits 15000 ms (15
                    // seconds) on the current thread before queuing ShowRobot.
                    if (frmRobot == null || frmRobot.IsDisposed)
                    {
                        System.Threading.Thread.Sleep(15000);
                    }

                    this.BeginInvoke(new MethodInvoker(() =>
                    {
                        ShowRobot(m);
                    }));
                }
            }
            else
            {
                WebApi.Log("RobotConfirmClient:Data为空");
            }
        }

        private void notice_RobotClient(object sender, PushMsgEventArgs e)
        {
            // Returns without logging unless ProcessHelper.RunningInstance reports a running
            // instance for ConstValue.PROEXE_HQ_MAIN.
            if (!ProcessHelper.RunningInstance(ConstValue.PROEXE_HQ_MAIN))
            {
                return;
            }
            WebApi.Log("notice_RobotClient:开始");
            string data = e.Model.body;
            if (!string.IsNullOrEmpty(data))
            {
                // Cleans the body the same way as RobotConfirmClient: it strips all backslashes,
                // whitespace and the surrounding quotes.
                data = data.Replace("\\", "").Trim();
                data = data.TrimEnd('"');
                data = data.TrimStart('"');
                RobotPushModel m = null;
                try
                {
                    m = JsonHelper.DeserializeJsonToObject<RobotPushModel>(data);
                }
                catch (Exception ex)
                {
                    WebApi.Log("NotificationData数据转换报错：" + ex.ToString());
                    WebApi.Log("NotificationData数据转换报错HG：" + data);
                }
                if (m != null)
                {
                    // When proOpenMsg is set, the parsed notice is dropped. Unlike
                    // RobotConfirmClient, this path never waits.
                    if (!proOpenMsg)
                    {
                        this.BeginInvoke(new MethodInvoker(() =>
                        {

                            ShowRobot(m);

                        }));
                    }
                }
            }
            else
            {
                WebApi.Log("notice_RobotClient:Data为空");
            }
        }
        #endregion

        #region 请求网络数据返回,放在UI线程上
        /// <summary>
        /// 接收到系统升级信号后进行调用
        /// </summary>
        /// <param name="ClientVer">客户端版本</param>
        /// <param name="ServerVer">服务器端版本</param>
        /// <param name="listServerVer">服务器端版本列表</param>
        public void ReceivedUpgradeNotify(string ClientVer, string ServerVer, List<mVersionInfor> listServerVer)
        {
            try
            {

                #region
                // Win32 show command 9 (SW_RESTORE) restores a minimized window. Otherwise the
                // window is brought to the foreground, or shown without activation if it is
                // hidden.
                if (WindowState == FormWindowState.Minimized)
                {
                    ShowWindow(Handle, 9);
                }
                else
                {

                    if (this.Visible)
                    {
                        EVLAVAN.HR.Main.MainForm.SetForegroundWindow(this.Handle);
                    }
                    else
                    {
                        //显示窗口
                        ShowWindow(this.Handle, 8);
                    }
                }
                this.Show();
                //Taskbar
                this.ShowInTaskbar = true;
                this.Activate();
                #endregion

                // The upgrade control is created once and reused. Its BackClick and UpdateNow
                // handlers are attached only at creation, so later calls do not subscribe them
                // again.
                if (ucUpGrade_My == null)
                {
                    #region InitucUpGrade
                    pnl_Mask.Size = this.Size;
                    ucUpGrade_My = new EVLAVAN.HR.Main.usContrl.ucUpGrade();
                    // Centers the control inside the mask. For example, a 1200x800 mask and a
                    // 400x300 control give the location (400, 250).
                    ucUpGrade_My.Location = new Point((pnl_Mask.Width - ucUpGrade_My.Width) / 2, (pnl_Mask.Height - ucUpGrade_My.Height) / 2);
                    ucUpGrade_My.BackClick += new EVLAVAN.HR.Main.usContrl.ucUpGrade.BackClickEventHandler(ucUpGrade_My_BackClick);
                    ucUpGrade_My.UpdateNow += new EVLAVAN.HR.Main.usContrl.ucUpGrade.UpdateNowEventHandler(ucUpGrade_My_UpdateNow);
                    pnl_Mask.Controls.Add(ucUpGrade_My);
                    pnl_Mask.BringToFront();
                    pnl_Mask.Visible = true;
                    #endregion
                }
                else
                {
                    // The mask is resized to the current form size and the control is centered
                    // again, because the form may have been resized since the control was created.
                    pnl_Mask.Size = this.Size;
                    pnl_Mask.Visible = true;
                    ucUpGrade_My.Location = new Point((pnl_Mask.Width - ucUpGrade_My.Width) / 2, (pnl_Mask.Height - ucUpGrade_My.Height) / 2);

                    ucUpGrade_My.Visible = true;
                    ucUpGrade_My.BringToFront();
                }
                // The server list must be set before ShowCtrl, which receives only the two version
                // strings.
                ucUpGrade_My.ListServerVer = listServerVer;
                ucUpGrade_My.ShowCtrl(ClientVer, ServerVer);

            }
            catch (Exception ex)
            {
                _2haoZP.Common.WebApi.Log("ReceivedUpgradeNotify:" + ex.ToString());
            }
        }
        #endregion

        #region 登出

        /// <summary>
        /// 退出系统并弹出提示框
        /// </summary>
        /// <param name="e"></param>

        void ExceptionClose(ExceptionCloseEventArgs e)
        {
            WebApi.Log(e.msg);
            // Everything after logging runs synchronously on the UI thread through Invoke, so the
            // caller waits until the dialog is closed.
            this.Invoke(new MethodInvoker(delegate
            {
                try
                {
                    // Threads are stopped and the window is brought forward inside a try block.
                    // Any failure there is ignored, and the process handling below still runs.
                    StopAllThread(e.msg, true);
                    if (this.WindowState == FormWindowState.Minimized)
                    {
                        ShowWindow(this.Handle, 9);
                    }
                    else
                    {
                        if (this.Visible)
                        {
                            SetForegroundWindow(this.Handle);
                        }
                        else
                        {
                            //显示窗口
                            ShowWindow(this.Handle, 8);
                        }
                    }
                    this.Show();
                    //Taskbar
                    this.ShowInTaskbar = true;
                    this.Activate();
                }
                catch { }

                #region 开始处理外部注销即是关闭登录应用的逻辑

                // Each of these executable names, including the main program's own, is passed to
                // ProcessHelper.KileProcess before the guard check. This happens on every call,
                // even repeated ones.
                ProcessHelper.KileProcess("EVLAVAN.HR.Main.exe");
                ProcessHelper.KileProcess("EVLAVAN.HR.IPCRemotingClient.exe");
                ProcessHelper.KileProcess("EVLAVAN.HR.WebLogin.Manuals.exe");
                ProcessHelper.KileProcess("EVLAVAN.HR.WebLogin.Zhilian.exe");
                ProcessHelper.KileProcess("EVLAVAN.HR.WebLogin.Spider.exe");
                ProcessHelper.KileProcess("EVLAVAN.HR.WebLogin.HQ.exe");

                #endregion

                // After the first call has shown the dialog, later calls stop here. They do not
                // show a second dialog and do not restart the program.
                if (_isShowExceptionClose) return;

                FrmMessageBox frm = new FrmMessageBox(e.msg, MessageBoxButtons.OK, ConstValue.MESSAGE_TYPE_CUE, "", "重启豌豆人才(同方人力资源管理软件商业版)", System.Windows.Forms.MessageBoxIcon.Hand);
                _isShowExceptionClose = true;
                frm.ShowDialog(this);
                frm.Dispose();
                // Runs after the modal dialog closes. It saves the recorded message ids and hides
                // the tray icon.
                SetMsgModel(recordMsgIdList);
                nico_Main.Visible = false;

                #region 开始重启逻辑

                string path = System.AppDomain.CurrentDomain.BaseDirectory;

                // Takes two parent steps up from the base directory. For a base directory of
                // ...\App\bin\, GetParent gives ...\App\bin and Parent gives ...\App, where the
                // main executable is started.
                DirectoryInfo currentProExe = Directory.GetParent(path);

                DirectoryInfo runProPath = currentProExe.Parent;

                // Type 1 starts the main program with no arguments. Type 2 passes -logupd and the
                // quoted e.baseName. Any other type does not restart the program.
                switch (e.type)
                {

                    case 1:
                        ProcessHelper.RunProcess("EVLAVAN.HR.Main.exe", "", Path.Combine(runProPath.FullName, "EVLAVAN.HR.Main.exe"));
                        break;

                    case 2:
                        ProcessHelper.RunProcess("EVLAVAN.HR.Main.exe", string.Format("-logupd -baseName \"{0}\"", e.baseName), Path.Combine(runProPath.FullName, "EVLAVAN.HR.Main.exe"));
                        break;
                }

                #endregion
            }));
        }
        #endregion
    }
}
