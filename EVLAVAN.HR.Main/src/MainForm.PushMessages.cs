/*
 * Handles the main form's menu commands, server push messages, the notice counter, the upgrade
 * panel, forum links and dragging résumés into folders. Push handlers run their JSON parsing and
 * network calls off the UI thread, on dedicated threads or pool tasks, and then return to the UI
 * thread through Invoke or BeginInvoke before touching controls. The floating robot window is held
 * in frmRobot and reused until it is disposed, while its on/off state lives in
 * UserToken.userInitData.robot_type and is sent to the server through SaveSetting. Dragged résumés
 * and message pushes are handed to background threads as object arrays that the worker methods
 * unpack by position.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Web;
using System.Windows.Forms;

using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Common.Enums;

using EVLAVAN.HR.Main.Forms.Robot;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Common.Robot;
using EVLAVAN.HR.Main.WebUI;

using EVLAVAN.HR._2haoZP.Common;

using EVLAVAN.HR.BLL;

using System.Threading.Tasks;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Main.Template;


namespace EVLAVAN.HR.Main
{
    /// <summary>
    /// 主
    /// </summary>
    public partial class MainForm : FrmBase
    {
        #region 代码区 未分类-----------------------------------------
        /// <summary>
        /// 意见反馈
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 意见反馈toolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // A minimized window is restored first, a visible one is only brought to the
                // foreground, and a hidden one goes through ShowWindow. Show, ShowInTaskbar and
                // Activate then follow in every case, so the form ends up active and listed in the
                // taskbar.
                if (this.WindowState == FormWindowState.Minimized)
                {
                    ShowWindow(this.Handle, 9);  //SW_RESTORE
                }
                else
                {
                    if (this.Visible)
                    {
                        SetForegroundWindow(this.Handle);
                    }
                    else
                    {
                        ShowWindow(this.Handle, 8);
                    }
                }
                this.Show();
                this.ShowInTaskbar = true;

                this.Activate();
                // The forum tab is selected before its browser gets the new Url, so the feedback
                // board opens in view; the path goes through UrlManage.LoginGotoUrl, as the forum
                // home does in ucBbs_BbsClick.
                TabBar_Menu.SetSelect(tab_Forum);
                browser_forum.Url = UrlManage.LoginGotoUrl(UrlManage.ForumUrl + "/all/8.html");
            }
            catch (Exception ex) { WebApi.Log("意见反馈-->" + ex.ToString()); }


        }
        /// <summary>
        /// 在线升级
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 在线升级_Click(object sender, EventArgs e)
        {
            // The button is disabled and relabelled before the check starts on a pool thread, so
            // the click returns at once and a second click cannot start another check meanwhile.
            在线升级.Enabled = false;
            在线升级.Text = "正在检测...";
            Task.Factory.StartNew(SearchUpdateManual);
        }
        /// <summary>
        /// 开放平台
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 开放平台_Click(object sender, EventArgs e)
        {
            // The dialog is modal with this form as owner, and the using block disposes it once
            // ShowDialog returns.
            using (Forms.OpenPlatform.FrmAccessPlatform frm = new Forms.OpenPlatform.FrmAccessPlatform())
            {
                frm.ShowDialog(this);
            }
        }

        /// <summary>
        /// 招聘机器人
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolMenu_招聘机器人_Click(object sender, EventArgs e)
        {
            SingleRobotForm.GetInstance().ShowRecruitRobot();
        }
        /// <summary>
        /// 显示/关闭悬浮窗
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolMenu_显示悬浮窗_Click(object sender, EventArgs e)
        {
            // The menu Tag holds the current float-window state written by SetRobotToolMenu. A
            // null Tag counts as 1, so the first click takes the hide branch.
            int robotType2 = toolMenu_显示悬浮窗.Tag != null ? Convert.ToInt32(toolMenu_显示悬浮窗.Tag.ToString()) : 1;
            if (robotType2 == 1)
            {
                // robot_type_2 is set before ShowRobot or CloseRobot runs, because ShowRobot only
                // shows the window when robot_type_2 is 1. The same number is then sent as setting
                // type 2.
                UserToken.userInitData.robot_type.robot_type_2 = 2;
                CloseRobot();
                SetRobotToolMenu(EnumRobotType2.隐藏, "显示悬浮窗(&F)");

                SaveSetting(2, 2);
            }
            else
            {
                UserToken.userInitData.robot_type.robot_type_2 = 1;
                ShowRobot();
                SetRobotToolMenu(EnumRobotType2.显示, "隐藏悬浮窗(&F)");
                SaveSetting(2, 1);
            }
        }
        /// <summary>
        /// Keeps both float-window menu items in step: each gets the same Tag and text, so the
        /// toggle reads the same state whichever menu is used.
        /// </summary>
        private void SetRobotToolMenu(EnumRobotType2 robotType2, string text)
        {
            toolMenu_显示悬浮窗.Tag = (int)robotType2;
            toolMenu_显示悬浮窗.Text = text;

            toolMenu_显示悬浮窗2.Tag = (int)robotType2;
            toolMenu_显示悬浮窗2.Text = text;
        }
        /// <summary>
        /// 系统修复
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 系统修复_Click(object sender, EventArgs e)
        {
            using (Forms.Sys.FrmSystemRepair frm = new Forms.Sys.FrmSystemRepair())
            {
                frm.ShowDialog(this);
            }

        }
        /// <summary>
        /// 显示机器人
        /// </summary>
        private void ShowRobot(Model.Robot.RobotPushModel model = null)
        {
            // The robot window is built once and reused. Event handlers are attached only on this
            // creation path, so a later call adds none; after CloseRobot disposes the form, the
            // next call builds and wires a new one.
            if (frmRobot == null || frmRobot.IsDisposed)
            {
                frmRobot = new FrmRobot();
                frmRobot.SetNotifiClick += SaveSetting;
                System.Action<object, object, string, bool, bool, int> robotClick = (p, q, m, b1, b2, robotType1) =>
                {
                    // The lambda reads model from the call that created the form; later calls pass
                    // their model through frmRobot.RobotPushModel instead. A null model makes
                    // every click do nothing.
                    if (model == null)
                        return;
                    switch (model.task_id)
                    {
                        case -2: //登录账号异常
                            string bindAgain = m == null ? "" : m;
                            bindAgain = HttpUtility.UrlEncode(bindAgain);
                            UrlResume urlResume = NetHelper.GetUrlResume(model.task_id, model.site_account_id, model.actiontype, "", "", bindAgain);
                            JS支持.HideMiniBlinkForm(true);
                            OpenUrl(urlResume);
                            break;
                        case 0:
                            break;
                        case 18:
                        case 49:
                            JS支持.HideMiniBlinkForm(true);
                            // Every pass through here adds the handler again, so repeated clicks
                            // leave several nico_Main_MouseClick subscriptions.
                            this.MouseClick += nico_Main_MouseClick;
                            break;
                        default:
                            // Only error codes -1001 to -1003 open a page here. p, the type passed
                            // by RobotClick, takes precedence, and the fixed text is used only
                            // when p is null. For errcode -1002 with p null, "3f" is URL-encoded
                            // and sent with action type 7.
                            if (model.errcode <= -1001 && model.errcode >= -1003)
                            {
                                switch (model.errcode)
                                {
                                    case -1001:
                                        bindAgain = p == null ? "5u" : p.ToString();
                                        break;
                                    case -1002:
                                        bindAgain = p == null ? "3f" : p.ToString();
                                        break;
                                    case -1003:
                                        bindAgain = p == null ? "2d" : p.ToString();
                                        break;
                                    default:
                                        bindAgain = "";
                                        break;
                                }
                                bindAgain = HttpUtility.UrlEncode(bindAgain);
                                urlResume = NetHelper.GetUrlResume(model.task_id, model.site_account_id, 7, "", "", bindAgain);
                                JS支持.HideMiniBlinkForm(true);
                                OpenUrl(urlResume);
                            }
                            break;
                    }
                };
                // FrmRobot raises RobotClick(type, value); the handler above takes them as p and q.
                frmRobot.RobotClick += (type, value) => robotClick(type, value, null, false, false, 0);
                frmRobot.OpenMainForm += (object sender, EventArgs e) =>
                {
                    this.MouseClick += nico_Main_MouseClick;
                };
            }
            // These three calls run on every ShowRobot call, new form or not, so an existing
            // window picks up the newest push model, tooltip and notice type.
            frmRobot.RobotPushModel = model;
            frmRobot.SetRobotToolTip();
            frmRobot.SetNoticeType(UserToken.userInitData.robot_type.robot_type_1);
            //悬浮窗
            if (!frmRobot.Visible && UserToken.userInitData.robot_type.robot_type_2 == 1)
            {
                frmRobot.TopMost = true;
                frmRobot.Show();
                frmRobot.GetFrmRobotPoint();

            }
        }


        /// <summary>
        /// 关闭机器人
        /// </summary>
        private void CloseRobot()
        {
            // A null or disposed form is skipped. Close on this modeless form disposes it, which
            // is what makes ShowRobot build a fresh one next time.
            if (frmRobot != null && !frmRobot.IsDisposed)
            {
                frmRobot.Close();
            }
        }
        /// <summary>
        /// 保存客户端设置
        /// </summary>
        /// <param name="type">1 是否开机自动启动 2 悬浮窗切换 3语音播报切换 4切换界面悬浮窗 5新消息弹窗 6新消息气泡提醒 7接龙简历显示</param>
        /// <param name="value">值0，1</param>
        private void SaveSetting(int type, int value)
        {
            // Runs on a pool thread so the network call never blocks the caller. A failure is
            // logged and does not reach the menu handler that already updated the local state.
            // The robot settings (type 1 notice type, type 2 float window) go as the caller has
            // set them in memory; only type 5 sets the new-message pop-up.
            Task.Factory.StartNew(() =>
            {
                // The request is built from SettingUtil.Val, so for types other than 5 the
                // argument value itself is not put into the request.
                UserInitData data = new UserInitData() { visiable = SettingUtil.Val.visiable, robot_type = SettingUtil.Val.robot_type };
                data.client = SettingUtil.Val.client;
                if (type == 5)
                {
                    // Type 5 replaces the whole Visiable object with one holding only IsNewMsgPop,
                    // and stores it back into SettingUtil.Val as well. Any value other than 1
                    // means false.
                    data.visiable = SettingUtil.Val.visiable = new Visiable() { IsNewMsgPop = value == 1 };
                }
                try
                {
                    NetHelper.SetClientConfig(data);
                }
                catch (Exception ex)
                {
                    WebApi.Log("SaveSetting:" + ex.ToString());
                }
            });
        }
        /// <summary>
        /// 重新加载机器人通知列表
        /// </summary>
        public void ReloadRobotPnlmsg(object sender, EventArgs args)
        {
            // The EventHandler signature lets this be subscribed to other controls' events; it
            // only asks the task schedule list on the home page to rebind.
            ucWorkbench_my.ucHomeMain_new_my.ucTaskScheduleList_my.RebindingData();
        }

        #endregion
        #region -简历操作-

        private void ucKeyword1_SelectKeyWord(object sender, EventArgs e)
        {
            try
            {
                // The sender must be a ucKeyword; any other sender throws and the exception is
                // logged.
                ucSearch_Resumes.KeyWord = ((usContrl.ucKeyword)sender).KeyWord;
            }
            catch (Exception ex) { WebApi.Log("选择关键词-->" + ex.ToString()); }
        }

        private void ucHistoryKeyword1_SelectKeyWord(object sender, EventArgs e)
        {
            try
            {
                // The chosen history entry's keyword text goes into the résumé search box, just as
                // a plain keyword does.
                EVLAVAN.HR.Model.HistoryKeyword hty = ((usContrl.ucHistoryKeyword)sender).HistoryKeywordModel;
                ucSearch_Resumes.KeyWord = hty.keyword;
            }
            catch (Exception ex) { WebApi.Log("选择历史关键词-->" + ex.ToString()); }
        }
        #endregion
        #region -Helper-
        /// <summary>
        /// 清理内存
        /// </summary>
        public static void ClearMemory()
        {
            try
            {
                // Finalizers are awaited after the first collection so that objects they release
                // can be reclaimed before the working set is trimmed.
                System.GC.Collect();
                System.GC.WaitForPendingFinalizers();
                // SetProcessWorkingSetSize is a Win32 call, so it runs only on NT platforms.
                // Passing -1 for both sizes asks Windows to trim the process working set.
                if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                {
                    SetProcessWorkingSetSize(System.Diagnostics.Process.GetCurrentProcess().Handle, -1, -1);
                }
            }
            catch (Exception ex) { WebApi.Log("清理内存GC ClearMemory()-->" + ex.ToString()); }
        }
        #endregion
        private void timer_GC_Tick(object sender, EventArgs e)
        {
            // Each timer tick forces a full collection and a working-set trim through ClearMemory.
            ClearMemory();
        }
        //获取消息推送数据
        private void MainForm_GetMessagePush(object sender, string data, string key)
        {
            try
            {
                // ParameterizedThreadStart takes one object, so data and key are packed into an
                // array that GetMessagePush unpacks by index, data at 0 and key at 1. As a
                // background thread it does not keep the process alive on exit.
                Thread thread = new Thread(GetMessagePush);
                thread.IsBackground = true;
                thread.Start(new object[] { data, key });
            }
            catch (Exception ex)
            {
                WebApi.Log("获取消息推送数据MainForm_GetMessagePush-->" + ex.ToString());
            }
        }

        private void GetMessagePush(object obj)
        {
            try
            {
                string data = (string)((object[])obj)[0];
                string key = (string)((object[])obj)[1];
                JObject jo = null;
                switch (key)
                {
                    case "job_wzpost_email_notice":
                        // Next(1, 60) yields 1 to 59, so the pop-up is delayed by that many
                        // seconds. The wait is done in one-second steps so that IsStop can end it
                        // early; for k = 30 the thread checks IsStop up to 30 times.
                        Random r = new Random();
                        int k = r.Next(1, 60);
                        for (int i = 0; i < k; i++)
                        {
                            if (IsStop)
                                return;
                            Thread.Sleep(1000);
                        }
                        jo = JObject.Parse(data.ToString());

                        if (jo != null && jo["msg_data"] != null)
                        {
                            var messagePushModel = Config.JSONStringToT<Model.MessagePushModel>(jo["msg_data"].ToString());
                            // The id is reported back through ReturnMessagePush only after the
                            // message form was shown, and only when the payload has a title.
                            if (messagePushModel != null && messagePushModel.title != null)
                            {
                                OpenMessageForm(messagePushModel);

                                WebApi.ReturnMessagePush(messagePushModel.id);
                            }
                        }
                        break;
                    case "job_hunt_login_email_notice":
                        jo = JObject.Parse(data.ToString());

                        if (jo != null && jo["msg_data"] != null)
                        {
                            // Here msg_data holds JSON text of its own and is parsed a second
                            // time. site_account_type must be integer text; if it is missing, the
                            // exception is logged.
                            jo = JObject.Parse(jo["msg_data"].ToString());
                            if (jo != null)
                            {
                                EnumAccountType type = (EnumAccountType)int.Parse(jo["site_account_type"].ToString());
                                OpenAccountBind(type);
                            }
                        }
                        break;
                    case ServerKey.SHOW_ACCOUNT_BIND:
                        // The four account types are passed one after another, and each is posted
                        // separately to the UI thread.
                        OpenAccountBind(EnumAccountType.QCWY, false);
                        OpenAccountBind(EnumAccountType.ZLZP, false);
                        OpenAccountBind(EnumAccountType.WBTC, false);
                        OpenAccountBind(EnumAccountType.LPW, false);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("获取消息推送数据GetMessagePush-->" + ex.ToString());
            }
        }

        private void OpenAccountBind(EnumAccountType accountType, bool isBinded = true)
        {
            // BeginInvoke queues the call on the UI thread and returns at once, so the push thread
            // never waits for the bind view.
            this.BeginInvoke(new MethodInvoker(() =>
            {
                ucHomeMain_My_RelevanceClick(accountType, 0);
            }));
        }

        private void OpenMessageForm(EVLAVAN.HR.Main.Model.MessagePushModel messagePushModel)
        {
            // On a worker thread the method calls itself again through Invoke, which blocks until
            // the form has been shown on the UI thread; only then does GetMessagePush go on to
            // report the id.
            if (this.InvokeRequired)
            {
                DGOpenMessageForm dg_CJB = new DGOpenMessageForm(OpenMessageForm);
                this.Invoke(dg_CJB, new object[] { messagePushModel });
            }
            else
            {
                var frm = new User.LowerRightCornerForm(messagePushModel);
                frm.Show();
            }
        }

        //机器人消息推送
        private void MainForm_GetRobotMessagePush(object sender, string data)
        {
            try
            {
                if (!string.IsNullOrEmpty(data))
                {
                    var jo = JObject.Parse(data);
                    // Both result and msg_data must be present: if either is missing, the indexer
                    // returns null and the exception is logged. An empty msg_data is ignored.
                    if (jo["result"].Value<bool>() && jo["msg_data"].Count() > 0)
                    {
                        Model.Robot.RobotPushModel model = Config.JSONStringToT<Model.Robot.RobotPushModel>(jo["msg_data"].ToString());
                        if (model != null)
                        {
                            // IsCustomPush marks pushes that carry a robot model; the
                            // abnormal-site handler below sets it to false. The message id is
                            // reported back before the window is shown.
                            model.IsCustomPush = true;
                            WebApi.SendRobotMsg(model.id);
                            // The push arrives on the socket's thread: FrmRobot is created and shown
                            // on the UI thread, as the abnormal-push handler below does.
                            this.BeginInvoke(new MethodInvoker(() => { ShowRobot(model); }));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("机器人消息推送MainForm_GetRobotMessagePush-->" + ex.ToString());
            }
        }
        /// <summary>
        /// 网站异常消息推送
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="data"></param>
        private void MainForm_GetRobotAbnormalPush(object sender, string data)
        {
            try
            {
                if (!string.IsNullOrEmpty(data))
                {
                    var jo = JObject.Parse(data);
                    if (jo["result"].Value<bool>() && jo["msg_data"].Count() > 0)
                    {
                        EVLAVAN.HR.Main.Model.Robot.RobotPushModel model = null;
                        // The model is created only when msg_data has a data field; otherwise
                        // ShowRobot runs with null, which still refreshes the window's tooltip and
                        // notice type and may show it.
                        if (jo["msg_data"]["data"] != null)
                        {
                            model = new Model.Robot.RobotPushModel()
                            {
                                details = jo["msg_data"]["data"].Value<string>(),
                                IsCustomPush = false
                            };
                        }
                        // The abnormal count is stored on the socket's thread before the UI work
                        // is queued, so ShowRobot already sees the new number.
                        if (jo["msg_data"]["abnormal_num"] != null)
                            UserToken.userInitData.task_abnormal_num = jo["msg_data"]["abnormal_num"].Value<int>();
                        this.BeginInvoke(new MethodInvoker(() =>
                        {
                            ShowRobot(model);
                        }));
                    }
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("机器人异常消息推送MainForm_GetRobotAbnormalPush-->" + ex.ToString());
            }
        }
        private void MessageNotifi_GetNoticeNum(object sender, int count, int alternativeCount, string data)
        {
            // Calls from other threads are re-run on the UI thread through Invoke with the same
            // arguments, so the else branch always runs on the UI thread.
            if (this.InvokeRequired)
            {
                DGMessageNotifi_GetNoticeNum dg_do = new DGMessageNotifi_GetNoticeNum(MessageNotifi_GetNoticeNum);
                this.Invoke(dg_do, new object[] { sender, count, alternativeCount, data });
            }
            else
            {
                var ntCount = count;
                var notices = Config.JSONStringToList<EVLAVAN.HR.Model.NoticesMsg>(data);
                //过滤已推送的数据
                bool isEnableTimer = false;
                if (notices != null && notices.Count > 0)
                {
                    // Ids in recordMsgIdList count as already pushed; any id not in that list sets
                    // isEnableTimer.
                    var result = notices.Select(x => x.id).Except(recordMsgIdList);
                    if (result != null && result.Count() > 0)
                    {
                        isEnableTimer = true;
                    }
                }
                if (this.Created)
                {
                    this.Invoke(new Action(() =>
                    {
                    }));
                }

                // The count, the alternative count and the list are all set before BindData, which
                // builds the message panel from them.
                ucMessage_my.MsgCount = ntCount.ToString();
                ucMessage_my.BiexuanCount = alternativeCount;
                ucMessage_my.DataList = notices;
                ucMessage_my.BindData();
            }
        }

        void ShowucUpGrade(string ClientVer, string ServerVer, List<EVLAVAN.HR.Common.Modl.mVersionInfor> listServerVer)
        {
            // Invoke makes the caller wait until the panel is on screen. The mask is shown along
            // with it, and BringToFront places the panel above the mask.
            Invoke(new MethodInvoker(() =>
            {
                ucUpGrade_My.Visible = true;
                pnl_Mask.Visible = true;
                ucUpGrade_My.ClientVer = ClientVer;
                ucUpGrade_My.ServerVer = ServerVer;
                ucUpGrade_My.listServerVer = listServerVer;
                ucUpGrade_My.BringToFront();
            }));
        }

        private void ucUpGrade_My_BackClick(object sender, EventArgs e)
        {
            // The panel and the mask are always hidden together, matching how ShowucUpGrade shows
            // them.
            ucUpGrade_My.Visible = false;
            pnl_Mask.Visible = false;
        }

        private void ucUpGrade_My_UpdateNow(object sender, EventArgs e)
        {
            try
            {
                // The tray icon is hidden first so it does not stay behind after the form is gone.
                nico_Main.Visible = false;
                string exePath = AppDomain.CurrentDomain.BaseDirectory;
                // BaseDirectory ends with a separator, so GetParent returns the base directory
                // itself and Parent moves one level up. For example, C:\App\bin\ gives C:\App.
                string mianPath = Directory.GetParent(exePath).Parent.FullName;
                ProcessHelper.KileProcess("ElephantSoftwareManage.exe");//防止更新锁文件
                ProcessHelper.KileProcess("EVLAVAN.HR.PluginCore_51Job.exe");
                ProcessHelper.KileProcess("EVLAVAN.HR.PluginCore_ZhiLian.exe");
                ProcessHelper.KileProcess("EVLAVAN.HR.PluginCore_LaGou.exe");
                ProcessHelper.KileProcess("EVLAVAN.HR.PluginCore.exe");
                ProcessHelper.KileProcess("EVLAVAN.HR.PluginCore_ChinaHR.exe");
                // The current user id is passed as an argument to the launched process, and the
                // upgrade executable is looked up in the folder above the base directory.
                ProcessHelper.RunProcess("EVLAVAN.HR.Main.exe", "UserID=" + UserToken.UserId.ToString(), Path.Combine(mianPath, "EVLAVAN.HR.Main.CLRApp.exe"));

            }
            catch (Exception ex)
            {
                WebApi.Log("拒绝藩篱/rclbs.aspx 在线升级ucUpGrade_My_UpdateNow-->" + ex.ToString());
            }
        }
        private void ChangePageSize()
        {
            try
            {

            }
            catch (Exception ex) { WebApi.Log("主页改变窗口大小-->" + ex.ToString()); }
        }

        private void pnl_home_content_SizeChanged(object sender, EventArgs e)
        {
            // Every resize of the content panel is routed through ChangePageSize.
            ChangePageSize();
        }

        private void ucLeft_My_ShareFolder(object sender, EventArgs e)
        {
            // The sender's string form must parse as an int; it is passed to ucRight_ShareJlClick
            // with the fixed values 1 and "".
            ucRight_ShareJlClick(int.Parse(sender.ToString()), 1, "");
        }
        private void ucBbs_BbsClick(string id)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    DGucBbs_BbsClick dg_BbsClick = new DGucBbs_BbsClick(ucBbs_BbsClick);
                    this.Invoke(dg_BbsClick, new object[] { id });
                }
                else
                {
                    TabBar_Menu.SetSelect(tab_Forum);
                    // An empty id opens the forum home through LoginGotoUrl. Any other id opens
                    // the article page under webDomainName directly, so id 123 opens
                    // /archives/123.html.
                    if (string.IsNullOrEmpty(id))
                        browser_forum.Url = UrlManage.LoginGotoUrl(UrlManage.ForumUrl);
                    else
                        browser_forum.Url = UrlManage.webDomainName + "/archives/" + id + ".html";
                }
            }
            catch (Exception ex) { WebApi.Log("论坛 ucBbs_BbsClick-->" + ex.ToString()); }
        }
        /// <summary>
        /// 拖拽简历
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucResumesList_Detail_DragItemClick(object sender, EventArgs e)
        {
            try
            {
                // IsResumesDraging is true only while SetDoDragDrop is running; the drag picture
                // is hidden once it returns. The sender must be a DuiBaseControl array, or reading
                // Length throws and is logged.
                ucLeft_My.IsResumesDraging = true;
                DuiBaseControl[] duiItems = sender as DuiBaseControl[];
                ucResumesDragPic_My.SelectCount = duiItems.Length;
                ucLeft_My.ucFolder1.SetDoDragDrop(sender, DragDropEffects.Move);
                ucLeft_My.IsResumesDraging = false;
                ucResumesDragPic_My.Visible = false;
            }
            catch (Exception ex) { WebApi.Log("简历库移动 ucResumesDragPic_My_DragAcrossFromFolder-->" + ex.ToString()); }

        }
        #region -左侧拖拽导航事件-
        private void ucLeft_My_DragResumesGiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
            ucResumesDragPic_My.Visible = true;
            // The drag picture follows the cursor, offset 10 pixels right and 35 up, and the point
            // is converted from screen to form coordinates.
            ucResumesDragPic_My.Location = this.PointToClient(new Point(Cursor.Position.X + 10, Cursor.Position.Y - 35));
        }
        private void ucLeft_My_DragResumesed(object sender, DragEventArgs e)
        {
            try
            {
                //获取所选中的DUI
                DuiBaseControl[] duiItems = e.Data.GetData(typeof(DuiBaseControl[])) as DuiBaseControl[];
                Model.FolderTreeNode_new treeNode = sender as Model.FolderTreeNode_new;
                // Nothing is moved when the drop target is the folder already shown or has no
                // folder object. Every dragged item must be a tempResumesList, because the foreach
                // cast throws on anything else.
                if (this.ucResumesList_Detail.SelectFolder != treeNode && treeNode.folder != null)  //如果目标文件夹与本来文件夹相同，则不允许移动
                {
                    List<string> idList = new List<string>();
                    foreach (tempResumesList duiTemplate in duiItems)
                    {
                        idList.Add(duiTemplate.duiLabel_ID.Text.Trim());
                    }
                    if (idList.Count > 0)
                    {
                        // The trimmed ids are joined with commas, so items 12 and 35 become
                        // "12,35". MoveResumes gets the target node and this string as one object
                        // array and runs on a background thread, keeping the drop handler quick.
                        string ids = string.Join(",", idList);
                        Thread thread = new Thread(MoveResumes);
                        thread.IsBackground = true;
                        thread.Start(new object[] { treeNode, ids });
                    }
                }
            }
            catch (Exception ex) { WebApi.Log("简历库移动 ucResumesDragPic_My_DragAcrossFromFolder-->" + ex.ToString()); }
        }

        #endregion


    }
}
