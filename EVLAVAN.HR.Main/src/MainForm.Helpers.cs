/*
 * Holds the main window's helper routines for login, authority messages, robot settings, version
 * checks and restoring the window. Methods that may run off the UI thread send their control
 * updates back through Invoke or BeginInvoke. UserToken.userInitData is shared state: _getUser
 * fills it from the server, and DoRobotEvent and SetRobotComboInfo read and change it. Two restore
 * routines bring the window forward and end a fixed set of processes. One then compares versions
 * with the server; the other shows a message and starts another program.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Common.Robot;
using EVLAVAN.HR.Main.Model.Robot;
using EVLAVAN.HR.UpgradeUtil;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main
{
    public partial class MainForm : Forms.BaseForm.FrmBase
    {
        /// <summary>
        /// 主窗口关闭事件
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="ee"></param>
        private static void MainForm_Closed(object obj, EventArgs ee)
        {
            UrlManage.IsLogin = false;
        }

        /// <summary>
        /// 登陆以后，第一次状态执行加载的数据
        /// </summary>
        private static void GetLoginData()
        {
            TeamManage.GetInstance().UpdateMemberList();
            FolderManage.GetInstance().UpdateShareDir();
            // This runs after UpdateMemberList, so the uids passed here come from the refreshed
            // member list; reversing the two calls would pass the previous list.
            FolderManage.GetInstance().UpdatePersonalFolder(TeamManage.GetInstance().GetNowMemberList().Select(k => k.uid).ToList());
        }

        private void _getUser()
        {
            bool isSuccess = false;

            // Fetches the common user data with an empty argument; the reply is read as a flag
            // field and a payload field, both keyed by entries of common.crJazl.
            JObject data = WebApi.GetCommData("");

            try
            {
                // Any exception while reading the flag or converting the payload, such as a
                // missing field or a type mismatch, goes to the catch block, which logs the
                // exception together with the raw reply.
                if (data[common.crJazl[13]].Value<bool>())
                {
                    UserToken.userInitData = data[common.crJazl[12]].ToObject(typeof(UserInitData)) as UserInitData;
                    isSuccess = true;
                }
                else
                {
                    isSuccess = false;
                }
            }
            catch (Exception ee)
            {
                isSuccess = false;

                WebApi.Log(string.Format((common.crJazl[34]), ee.ToString(), data.ToString()));
            }

            // A false flag and an exception both end here and add a second log entry; the
            // auto-save setup below runs either way.
            if (!isSuccess)
            {
                WebApi.Log((common.crJazl[35]));
            }

            // The auto-save service gets a reference to this form before Star is called, and it
            // starts even when the user data could not be loaded.
            AutoSaveEmail.GetInstance().mainForm = this;
            AutoSaveEmail.GetInstance().Star();
        }

        private void receiveMsg(EnumAuthorityType authorityType, string msg, int rid)
        {
            // Each handled type sets the overlay message and shows the overlay; AuthorityDel and
            // ResumeDel use the no-authority image and AuthorityLock uses the locking image. Only
            // ResumeDel also removes the resume with id rid from the detail list, and other values
            // are ignored.
            switch (authorityType)
            {
                case EnumAuthorityType.AuthorityDel:
                    noAuthorityLock.Msg = msg;
                    noAuthorityLock.PiImg = Properties.Resources.re_no_authority;

                    IsShowNoAuthorityOrLock(true);

                    break;
                case EnumAuthorityType.AuthorityLock:
                    noAuthorityLock.Msg = msg;
                    noAuthorityLock.PiImg = Properties.Resources.re_locking;

                    IsShowNoAuthorityOrLock(true);

                    break;
                case EnumAuthorityType.ResumeDel:
                    noAuthorityLock.Msg = msg;
                    noAuthorityLock.PiImg = Properties.Resources.re_no_authority;

                    IsShowNoAuthorityOrLock(true);

                    ucResumesList_Detail.RemoveResumeItem(rid);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// web端收到主端抛出的消息后回调处理方法
        /// </summary>
        private void DoRobotEvent()
        {
            // This blocks whichever thread runs the method for five seconds before the robot
            // setting is read.
            System.Threading.Thread.Sleep(5000);

            // A robot_type_2 of 1 selects the recruit robot menu; any other value selects the
            // Yunduan entry with empty text.
            if (UserToken.userInitData.robot_type.robot_type_2 == 1)
            {
                SetRobotToolMenu(EnumRobotType2.Robot_Web_Recruit, (common.crJazl[123]));

                MethodInvoker method = delegate
                {
                    RobotPushModel model = new RobotPushModel()
                    {
                        details = UserToken.userInitData.task_abnormal_title,
                        IsCustomPush = false,
                    };

                    // The title is copied into the model before it is cleared, so the same
                    // abnormal-task text is pushed once and a later run finds it empty.
                    UserToken.userInitData.task_abnormal_title = string.Empty;

                    ShowRobot(model);
                };
                // Invoke waits until the robot is shown, while the else branch uses BeginInvoke
                // and returns without waiting.
                Invoke(method);
            }
            else
            {
                MethodInvoker method = delegate
                {
                    SetRobotToolMenu(EnumRobotType2.Robot_Web_Yunduan, "");
                };
                BeginInvoke(method);
            }
        }

        private void HideSharp()
        {
            timer_my.Enabled = false;
        }

        private void LoginSeting()
        {
            GetCount();
        }

        /// <summary>
        /// 获取客户端与服务端的版本信息
        /// </summary>
        private void Thread_CheckVersion()
        {
            try
            {
                List<mVersionInfor> clientVerList = ToolUtil.GetClientVerInfor();
                // Picks this program's entry from the local version list by program name; its
                // CurrentVersion is then sent with the user id to fetch the server list.
                mVersionInfor mClientVer = clientVerList.Find(k => k.ProgramName == (common.crJazl[431322]));
                List<mVersionInfor> listServerVer = ToolUtil.GetServerVerInfor(mClientVer.CurrentVersion, UserToken.UserId.ToString());

                MethodInvoker method = delegate
                {
                    ShowVersionInfo(mClientVer, listServerVer);
                };
                Invoke(method);
            }
            catch (Exception ee)
            {
                WebApi.Log((common.crJazl[490698]) + ee.ToString());
                // The error is logged and reported, and the finally block below still runs.
                ShowError((common.crJazl[490744]), false);
            }
            finally
            {
                // Runs on both success and failure, re-enabling the online upgrade item and
                // resetting its text.
                MethodInvoker method = delegate
                {
                    在线升级.Enabled = true;
                    在线升级.Text = (common.crJazl[489836]);
                };
                Invoke(method);
            }
        }

        private void SetRobotComboInfo(int type, int value)
        {
            // Updates the in-memory robot setting, persists it through SaveSetting with the given
            // type, then refreshes the menu as Yunduan.
            UserToken.userInitData.robot_type.robot_type_2 = value;
            SaveSetting(type, value);
            SetRobotToolMenu(EnumRobotType2.Robot_Web_Yunduan, "");
        }

        private static void ShowRecruitRobot_Click(object obj, EventArgs e)
        {
            SingleRobotForm.GetInstance().ShowRecruitRobot();
        }

        private void InitRecruitManageStatus()
        {
            ucMultiResume_my.InitProcessStatusCtrl();
            ucMultiResume_my.BindRecruitManageStatus();
        }

        /// <summary>
        /// 还原主窗口并检查服务端版本
        /// </summary>
        private void ShowMainFormAndCheckVersion()
        {
            if (WindowState == FormWindowState.Minimized)
            {
                ShowWindow(Handle, 9);
            }
            else if (Visible)
            {
                SetForegroundWindow(Handle);
            }
            else
            {
                ShowWindow(Handle, 8);
            }

            Show();
            ShowInTaskbar = true;
            Activate();
            SetMsgModel(recordMsgIdList);
            nico_Main.Visible = false;

            // Ends six processes whose names come from the common.crJazl table before the version
            // check.
            ProcessHelper.KileProcess((common.crJazl[16820]));
            ProcessHelper.KileProcess((common.crJazl[162108]));
            ProcessHelper.KileProcess((common.crJazl[162130]));
            ProcessHelper.KileProcess((common.crJazl[162154]));
            ProcessHelper.KileProcess((common.crJazl[162182]));
            ProcessHelper.KileProcess((common.crJazl[162210]));

            string versionPrefix = (common.crJazl[490760]);
            // The prefix is added only when Config.version does not already contain it. For
            // example, with prefix P and version 1.2, P1.2 is sent, and a version already reading
            // P1.2 is left unchanged.
            string currentVersion = Config.version.Contains(versionPrefix) ? Config.version : versionPrefix + Config.version;

            List<mVersionInfor> listServerVer = ToolUtil.GetServerVerInfor(currentVersion, UserToken.UserId.ToString());

            // A null server list leads to a re-login with a message from the table and code 0
            // instead of an upgrade prompt.
            if (listServerVer == null)
            {
                WebApi_ReLogin((common.crJazl[486864]), 0, null);
            }
            else
            {
                // The server entry matching this program's name supplies the target version shown
                // against the current one.
                mVersionInfor serverVer = listServerVer.Find(k => k.ProgramName == (common.crJazl[431322]));
                ShowucUpGrade(currentVersion, serverVer.CurrentVersion, listServerVer);
            }
        }

        private void ShowTeamName()
        {
            // The team name is shortened by GetCnEnSubString with a limit of 14 before display.
            dui_lb_TeamName.Text = ConvertObjectData.GetCnEnSubString(UserToken.teamInfor.name, 14);
            lb_Team.Visible = true;
        }

        private void ShowBackupsForm()
        {
            // The backups form is created once and reused; its owner, title, content and handler
            // are assigned again on every call.
            if (backupsForm == null)
            {
                backupsForm = new Forms.Resume.BackupsForm();
            }

            backupsForm.mf = this;
            backupsForm.Title = (common.crJazl[226340]);
            backupsForm.Content = (common.crJazl[226372]);
            backupsForm.OpenSeting += (obj, ee) =>
            {
                MenuManage.GetInstance().GotoRecruitManage_OpenTeam(UserToken.TeamId, 2);
            };

            // ShowScreen is called only when the form is hidden and its IsFirstLoad flag is false;
            // after that, data is bound and the form is shown.
            if (!backupsForm.Visible && !backupsForm.IsFirstLoad)
            {
                backupsForm.ShowScreen();
            }

            backupsForm.BindData();
            backupsForm.Show();
            ShowWindow(backupsForm.Handle, 8);
        }

        private void LoadCacheData()
        {
            GetCacheTimeSequence();
            GetCacheSearchCondition();
            GetCacheExCity();
        }

        /// <summary>
        /// 还原主窗口，提示消息后重新启动程序
        /// </summary>
        /// <param name="msg"></param>
        private void ShowMainFormAndRestart(string msg)
        {
            if (WindowState == FormWindowState.Minimized)
            {
                ShowWindow(Handle, 9);
            }
            else if (Visible)
            {
                SetForegroundWindow(Handle);
            }
            else
            {
                ShowWindow(Handle, 8);
            }

            Show();
            ShowInTaskbar = true;
            Activate();
            // Unlike ShowMainFormAndCheckVersion, this also calls SetRememberAutomaticLogin before
            // the message model is set.
            SetRememberAutomaticLogin();
            SetMsgModel(recordMsgIdList);
            nico_Main.Visible = false;

            ProcessHelper.KileProcess((common.crJazl[16820]));
            ProcessHelper.KileProcess((common.crJazl[162108]));
            ProcessHelper.KileProcess((common.crJazl[162130]));
            ProcessHelper.KileProcess((common.crJazl[162154]));
            ProcessHelper.KileProcess((common.crJazl[162182]));
            ProcessHelper.KileProcess((common.crJazl[162210]));

            FrmMessageBox frommsg = new FrmMessageBox(msg, MessageBoxButtons.OK, (common.crJazl[515518]), "", (common.crJazl[486836]), MessageBoxIcon.Hand);
            // ShowDialog blocks until the user closes the box, so the process below starts only
            // after the message is acknowledged.
            frommsg.ShowDialog(this);
            frommsg.Dispose();

            string baseDir = AppDomain.CurrentDomain.BaseDirectory;
            // With a base directory such as C:\A\B\ that ends in a separator, GetParent returns
            // C:\A\B and .Parent gives C:\A, so the program is looked for one level above the
            // application folder.
            string parentDir = Directory.GetParent(baseDir).Parent.FullName;
            ProcessHelper.RunProcess((common.crJazl[162290]), "", Path.Combine(parentDir, (common.crJazl[162340])));
        }

        private void OpenBrowserUrl(string url)
        {
            SingleBrowser.GetInstance().OpenUrl(url);
        }

        /// <summary>
        /// 打开机器人任务的渠道页面
        /// </summary>
        private void OpenUrl(UrlResume urlResume)
        {
            // Only the url field is handed to the single shared browser window.
            OpenBrowserUrl(urlResume.url);
        }
    }
}
