/*
 * Handles the main window's reaction to forced-offline messages: it brings the window forward,
 * then, by a numeric type code, shows an error and switches team, exits, restarts the client, or
 * shows team-expiry UI. GroupListLoader fetches the team list and hands it to GroupListBinder,
 * which rebuilds the team menu on the UI thread via BeginInvoke. Small saver and applier classes
 * carry one setting each (sort order, search conditions, an ExCity flag), either writing it to the
 * per-user cache or pushing it onto the resume list control. Private delegate types for
 * cross-thread calls close the file.
 */
using DSkin.DirectUI;
using DSkin.Forms;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Forms.Team;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.usContrl;
using EVLAVAN.HR.Main.usContrl.Team;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.UpgradeUtil;
using EVLAVAN.HR.WebCrawler.Core;

namespace EVLAVAN.HR.Main
{
    public partial class MainForm : FrmBase
    {
        private sealed partial class OfflineMessageState
        {
            /// <summary>
            /// Brings the form forward by window state: minimized windows are passed 9 to
            /// ShowWindow, visible ones are raised, hidden ones get 8. It then enables the taskbar
            /// entry, hides the tray icon and branches on type; codes not handled explicitly fall
            /// to the error-and-restart branch.
            /// </summary>
            public void ShowOfflineMessage()
            {
                if (form.WindowState == FormWindowState.Minimized)
                {
                    ShowWindow(form.Handle, 9);
                }
                else if (form.Visible)
                {
                    SetForegroundWindow(form.Handle);
                }
                else
                {
                    ShowWindow(form.Handle, 8);
                }
                form.Show();
                form.ShowInTaskbar = true;
                form.Activate();
                // Passes the collected message ids to the form before any dialog below blocks the
                // thread.
                form.SetMsgModel(recordMsgIdList);
                form.nico_Main.Visible = false;
                ProcessHelper.KileProcess("");
                ProcessHelper.KileProcess("");
                ProcessHelper.KileProcess("");
                ProcessHelper.KileProcess("");
                ProcessHelper.KileProcess("");
                ProcessHelper.KileProcess("");
                string baseDir = AppDomain.CurrentDomain.BaseDirectory;

                // Each error branch shows the modal box first, so the follow-up action (team
                // switch, exit or restart) runs only after the user closes it.
                if (type == 98)
                {
                    ShowError(msg, "", "");
                    form.ChangeTeam("");
                }
                else if (type == 103)
                {
                    ShowError(msg, "", "");
                    form.退出ToolStripMenuItem_Click(null, null);
                }
                else if (type == 100)
                {
                    ShowError(msg, "", "");
                    RestartClient(baseDir);
                }
                else if (type == 97)
                {
                    // The dialog path needs the data object, the key present and its value true; a
                    // missing key or false value falls to the in-window overlay instead.
                    if (data != null && data[""] != null && data[""].Value<bool>())
                    {
                        FrmTeamExpire frmTeamExpire = new FrmTeamExpire();
                        frmTeamExpire.IsOwner = data[""].Value<bool>();
                        frmTeamExpire.RemoveCount = data[""].Value<int>();
                        frmTeamExpire.All_member_count = data[""].Value<int>();
                        frmTeamExpire.Free_member_count = data[""].Value<int>();
                        // The dialog's events are routed to the form's own join, create, switch
                        // and exit handlers, so they behave as the menu commands do.
                        frmTeamExpire.JoinTeam += form.加入团队_Click;
                        frmTeamExpire.CreateTeam += form.创建新团队_Click;
                        frmTeamExpire.ChangeTeam += form.toolStrip_Click;
                        frmTeamExpire.CloseApp += form.退出ToolStripMenuItem_Click;
                        // Only an OK result restarts the client; any other result leaves the app
                        // as it is.
                        if (frmTeamExpire.ShowDialog(form) == DialogResult.OK)
                        {
                            RestartClient(baseDir);
                        }
                    }
                    else if (form.ucTeamExpire_My == null)
                    {
                        // The mask is sized to the whole form so it covers every other control
                        // once brought to front.
                        form.pnl_Mask.Size = form.Size;
                        form.ucTeamExpire_My = new ucTeamExpire();
                        form.ucTeamExpire_My.JoinTeam += form.加入团队_Click;
                        form.ucTeamExpire_My.CreateTeam += form.创建新团队_Click;
                        form.ucTeamExpire_My.ChangeTeam += form.toolStrip_Click;
                        form.ucTeamExpire_My.CloseApp += form.退出ToolStripMenuItem_Click;
                        form.ucTeamExpire_My.Location = new Point((form.pnl_Mask.Width - form.ucTeamExpire_My.Width) / 2, (form.pnl_Mask.Height - form.ucTeamExpire_My.Height) / 2);
                        form.ucTeamExpire_My.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                        form.pnl_Mask.Controls.Add(form.ucTeamExpire_My);
                        form.pnl_Mask.BringToFront();
                        form.pnl_Mask.Visible = true;
                        // Re-centres against the form's size, which equals the mask's after the
                        // resize above, so both placements agree.
                        form.ucTeamExpire_My.Location = new Point((form.Width - form.ucTeamExpire_My.Width) / 2, (form.Height - form.ucTeamExpire_My.Height) / 2);
                    }
                    else
                    {
                        // The form may have been resized since the control was created, so it is
                        // re-centred before being shown again.
                        form.ucTeamExpire_My.Location = new Point((form.Width - form.ucTeamExpire_My.Width) / 2, (form.Height - form.ucTeamExpire_My.Height) / 2);
                        form.ucTeamExpire_My.Visible = true;
                        form.pnl_Mask.Visible = true;
                    }
                }
                else
                {
                    ShowError(msg, "", "");
                    RestartClient(baseDir);
                }
            }

            /// <summary>
            /// Shows a modal box owned by the form; the using block disposes it once closed.
            /// </summary>
            private void ShowError(string text, string caption, string buttonText)
            {
                using (FrmMessageBox messageBox = new FrmMessageBox(text, MessageBoxButtons.OK, caption, "", buttonText, MessageBoxIcon.Hand))
                {
                    messageBox.ShowDialog(form);
                }
            }

            private static void RestartClient(string baseDir)
            {
                // BaseDirectory ends with a separator, so GetParent returns the base folder itself
                // and .Parent steps up one, e.g. "...\App\bin\" gives "...\App".
                string parentDir = Directory.GetParent(baseDir).Parent.FullName;
                ProcessHelper.RunProcess("", "", Path.Combine(parentDir, ""));
            }
        }

        private sealed class GroupListLoader
        {
            public ToolStripMenuItem toolStrip_Loading;
            public MainForm form;

            /// <summary>
            /// Exits without touching the menu when the call reports failure or the list cannot be
            /// parsed; isGetTeaming is still reset in both cases.
            /// </summary>
            public void LoadGroupList()
            {
                JObject result = EVLAVAN.HR._2haoZP.Common.WebApi.GetGroupList();
                if (result[""].Value<bool>())
                {
                    GroupListBinder binder = new GroupListBinder();
                    binder.loader = this;
                    binder.list_Group = Config.JSONStringToList<TeamInfo>(result[""][""].ToString());
                    if (binder.list_Group != null)
                    {
                        // Sorted descending because BindMenu inserts each item at index 0; names
                        // C, B, A inserted in that order end up as A, B, C at the top.
                        binder.list_Group = binder.list_Group.OrderByDescending(k => k.name).ToList();
                        // BeginInvoke posts the menu rebuild to the form's UI thread, as menu
                        // controls must be changed there.
                        form.BeginInvoke(new MethodInvoker(binder.BindMenu));
                        // The fetch time is stored only after a parsed list, so a failed call does
                        // not count as fresh.
                        form.time_GetGroupList = DateTime.Now;
                    }
                }
                form.isGetTeaming = false;
            }

            internal sealed class GroupListBinder
            {
                public GroupListLoader loader;
                public List<TeamInfo> list_Group;

                /// <summary>
                /// Builds one item per team, marks the current team and copies its creator and type
                /// into UserToken, then removes the loading placeholder.
                /// </summary>
                public void BindMenu()
                {
                    MainForm form = loader.form;
                    ToolStripMenuItem item;
                    foreach (TeamInfo team in list_Group)
                    {
                        item = form.CreateMenuItem(string.Format("", ConvertObjectData.GetCnEnSubString(team.name, 16), team.member_count, team.member_limit), "" + team.gid, team.type);
                        // Only the item whose gid matches the current TeamId gets the custom paint
                        // handler and drives the header label and picture.
                        if (team.gid == UserToken.TeamId)
                        {
                            item.Paint += form.toolStrip_Paint;
                            form.dui_lb_TeamName.Text = ConvertObjectData.GetCnEnSubString(team.name, 14);
                            form.dui_pic_group.BackgroundImage = item.Image;
                            form.lb_Team.Visible = true;
                            UserToken.teamInfor.creater = team.creater;
                            UserToken.teamInfor.type = team.type;
                        }
                        // The gid in Tag lets toolStrip_Click tell which team was picked.
                        item.Tag = team.gid;
                        item.Click += form.toolStrip_Click;
                        form.menu_Team.Items.Insert(0, item);
                    }
                    // Removes the placeholder the loader was created with, now that real items
                    // exist.
                    form.menu_Team.Items.Remove(loader.toolStrip_Loading);
                    // AutoSize is turned on briefly to measure the height the items need, then off
                    // so the width can be fixed at 225 while keeping that height.
                    form.menu_Team.AutoSize = true;
                    int height = form.menu_Team.Height;
                    form.menu_Team.AutoSize = false;
                    form.menu_Team.Size = new Size(225, height);
                }
            }
        }

        private sealed class SortTypeSaver
        {
            public EnumSearchTypeSort type;

            /// <summary>
            /// Stores the sort type by its enum name under the current user; any error is
            /// swallowed, so a failed save leaves no trace.
            /// </summary>
            public void Save()
            {
                try
                {
                    CacheBLL cacheBll = new CacheBLL();
                    cacheBll.AddUserTempData(UserToken.UserId, "TimeSequence", type.ToString());
                }
                catch
                {
                }
            }
        }

        private sealed class SortTypeApplier
        {
            public EnumSearchTypeSort type;
            public MainForm form;

            /// <summary>
            /// Updates the button style and the list's sort order together so the two do not
            /// disagree.
            /// </summary>
            public void Apply()
            {
                form.ucResumesList_Detail._ucResumesListManage_my.SetBtnStyle(type);
                form.ucResumesList_Detail.SetTimeSequence(type);
            }
        }

        private sealed class SearchConditionSaver
        {
            public List<SearchCondition> list;

            /// <summary>
            /// Serializes the list to JSON text with JavaScriptSerializer and caches it per user;
            /// failures are ignored as in the other savers.
            /// </summary>
            public void Save()
            {
                try
                {
                    CacheBLL cacheBll = new CacheBLL();
                    StringBuilder sb = new StringBuilder();
                    JavaScriptSerializer serializer = new JavaScriptSerializer();
                    serializer.Serialize(list, sb);
                    cacheBll.AddUserTempData(UserToken.UserId, "SearchCondition", sb.ToString());
                }
                catch
                {
                }
            }
        }

        private sealed class SearchConditionApplier
        {
            public List<SearchCondition> list;
            public MainForm form;

            public void Apply()
            {
                // Replaces the list control's conditions with this list object as it is.
                form.ucResumesList_Detail.List_SearchCondition = list;
            }
        }

        private sealed class ExCitySaver
        {
            public bool isExCity;

            public void Save()
            {
                try
                {
                    CacheBLL cacheBll = new CacheBLL();
                    // Stored as "1" or "0", the form ExCityApplier expects to read back.
                    cacheBll.AddUserTempData(UserToken.UserId, "ExCity", isExCity ? "1" : "0");
                }
                catch
                {
                }
            }
        }

        private sealed class ExCityApplier
        {
            public string str;
            public MainForm form;

            public void Apply()
            {
                // Only "1" turns the flag on; "0", null or any other text leaves it off.
                form.ucResumesList_Detail.IsExCity = str == "1";
            }
        }

        #region 简历监控用到的委托


        #endregion

        /// <summary>
        /// Delegate signatures below match handlers that are invoked through the form from other
        /// threads.
        /// </summary>
        private delegate void DGAutoOffline(string msg);

        private delegate void DGForwardClick(int id, int type, string folderName);

        private delegate void DGMessageNotifi_GetNoticeNum(object sender, int count, int alternativeCount, string data);

        private delegate void DGOpenMessageForm(MessagePushModel messagePushModel);

        private delegate void DGShowucUpGrade(string _clientVer, string _serverVer);

        private delegate void DGucBbs_BbsClick(string id);

        private delegate void DGucHomeMain_My_RelevanceClick(EnumAccountType accountType, int operation);

        private delegate void DGucResumeDetail_my_EndLoad(bool blEndLoad);

        private delegate void DGucResumeDetail_my_FirstSet(bool bl);
    }
}
