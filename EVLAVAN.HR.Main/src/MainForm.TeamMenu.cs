/*
 * Runs the main form's team drop-down menu, team switching and team dialogs, and handles events
 * raised by child controls for Excel import, log upload, mail parse results and resume navigation.
 * The team list is fetched on a background task. The fields time_GetGroupList and isGetTeaming
 * limit how often it is fetched, and menu changes go back to the UI thread through BeginInvoke.
 * Switching team ends several helper processes, then starts HrManage with the chosen team id and
 * the user token. The cached sort order, search conditions and city flag are saved on pool threads
 * and read through CacheBLL under the user's id. Their results are applied on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using DSkin;
using DSkin.DirectUI;
using System.Windows.Forms;
using EVLAVAN.HR.Main.usContrl;
using Newtonsoft.Json.Linq;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Main.Common.Email;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main.Forms.Team;
using System.Threading.Tasks;
using System.Resources;
using System.Timers;
using System.Web.Script.Serialization;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.BLL;
using System.IO;
using EVLAVAN.HR.Upload;

namespace EVLAVAN.HR.Main
{
    public partial class MainForm : FrmBase
    {
        /// <summary>
        /// Expects sender to be the ucExcelImporting that raised the event. It switches to the
        /// resume tab, selects that control's folder in the left tree, then hides the import view.
        /// </summary>
        void MainForm_VeiwExcel(object sender, EventArgs e)
        {
            //取出控件
            ucExcelImporting ucData = sender as ucExcelImporting;

            // With no folder chosen, a node with type 1, source_id 0 and folderId "-9904" is used,
            // so SetOpenSelectItem always receives a node.
            if (ucData.SelectFolder == null)
            {
                ucData.SelectFolder = new FolderTreeNode_new()
                {
                    type = 1,
                    source_id = 0,
                    folderId = (-9904).ToString()
                };
            }

            //切换到简历选项卡
            TabBar_Menu.SetSelect(tab_Resume);
            //设置节点
            ucLeft_My.SetOpenSelectItem(ucData.SelectFolder);
            //隐藏父级容器
            ucData.Parent.Visible = false;
            //隐藏控件
            ucData.Visible = false;
        }

        /// <summary>
        /// Shows the team menu. The team entries are reloaded from the server only when the last
        /// successful load is more than 60 seconds old; for example, 创建新团队_Click moves
        /// time_GetGroupList back one day to force a reload on the next click.
        /// </summary>
        private void lb_Team_Click(object sender, DuiMouseEventArgs e)
        {
            try
            {
                if ((DateTime.Now - time_GetGroupList).TotalSeconds > 60)
                {
                    // A fetch is already in progress, so the menu is shown as it is and no second
                    // task is started.
                    if (isGetTeaming)
                    {
                        menu_Team.Show(lb_Team, new Point((lb_Team.Width - menu_Team.Width) / 2, lb_Team.Height));
                        return;
                    }
                    isGetTeaming = true;
                    // Every item except the separator and the three fixed commands is collected
                    // first and removed in a second loop, because removing from menu_Team.Items
                    // while enumerating it would break the foreach.
                    List<ToolStripItem> changeToolBarItem = new List<ToolStripItem>();
                    foreach (ToolStripItem item in menu_Team.Items)
                    {
                        if (item.Name == toolStripSeparator1.Name ||
                            item.Name == 创建新团队.Name ||
                            item.Name == 加入团队.Name ||
                            item.Name == 团队管理.Name)
                            continue;
                        changeToolBarItem.Add(item);
                    }
                    foreach (ToolStripItem item in changeToolBarItem)
                    {
                        menu_Team.Items.Remove(item);
                    }
              
                    // The placeholder is disabled so it cannot be clicked. Type 0 matches none of
                    // CreateMenuItem's version branches, so it has no icon or tooltip.
                    ToolStripMenuItem toolStrip_Loading = CreateMenuItem("数据加载中...", "loading", 0);
                    toolStrip_Loading.Enabled = false;
                    menu_Team.Items.Insert(0, toolStrip_Loading);
                    // The server call runs off the UI thread. The two fields are written from the
                    // task, while every change to the menu is made through BeginInvoke, because
                    // ToolStrip items belong to the UI thread.
                    Task tsk = new Task(() =>
                        {
                            List<Model.WebMode.Resp.TeamMsgRecodeResp> list_new = ChatService.GetInstance().GetMemberTeam_New();
                            // With an empty list the loading item stays in the menu and
                            // isGetTeaming is cleared so a later click can retry. With a non-empty
                            // list the time is kept, so later clicks inside the 60 second window
                            // only reopen the menu.
                            if (list_new.Count > 0)
                            {
                                time_GetGroupList = DateTime.Now;
                                isGetTeaming = false;
                                BeginInvoke(new Action(() =>
                                    {
                                        menu_Team.Items.Remove(toolStrip_Loading);

                                        // Each team goes in at index 0 and its label at index 1,
                                        // just below it. For teams A, B, C the top of the menu
                                        // becomes C, B, line_B, A, line_A, followed by the fixed
                                        // items.
                                        for (int i = 0; i < list_new.Count; i++)
                                        {
                                            var item = list_new[i];
                                            // The name is "member_team_" plus the team id. Tag
                                            // holds the id that toolStrip_Click reads, and
                                            // versions picks the icon and tooltip in
                                            // CreateMenuItem.
                                            ToolStripMenuItem item_NewChild = CreateMenuItem(item.name, "member_team_" + item.teamid, item.versions);
                                            item_NewChild.Tag = item.teamid;
                                            item_NewChild.Click += new EventHandler(toolStrip_Click);
                                            item_NewChild.Paint += new PaintEventHandler(toolStrip_Paint);

                                            menu_Team.Items.Insert(0, item_NewChild);

                                            // A label is added for every team except the last in
                                            // the list. Each label is a 185 by 1 pixel strip whose
                                            // background colour draws a thin divider.
                                            if (i < list_new.Count - 1)
                                            {
                                                ToolStripLabel ts = new ToolStripLabel();
                                                ts.BackColor = Color.FromArgb(226, 226, 226);
                                                ts.AutoSize = false;
                                                ts.Size = new System.Drawing.Size(185, 1);
                                                ts.Margin = new Padding(18, 3, 18, 3);
                                                ts.Name = "line_" + item.teamid;
                                                menu_Team.Items.Insert(1, ts);
                                            }
                                        }
                                    }));
                            }
                            else
                            {
                                isGetTeaming = false;
                            }
                        });
                    tsk.Start();
                }
                // The menu is centred under lb_Team: x = (label width − menu width) / 2, so a 240
                // px label and a 200 px menu give x = 20.
                menu_Team.Show(lb_Team, new Point((lb_Team.Width - menu_Team.Width) / 2, lb_Team.Height));
            }
            catch 
            {
                // Clears the busy flag so that a later click can try again. Exceptions thrown
                // inside the task occur after Start returns and do not reach this catch.
                isGetTeaming = false;
            }
        }

        private void toolStrip_Paint(object sender, PaintEventArgs e)
        {
            // Draws the 下拉菜单已选 image 24 pixels in from the right edge of the clip rectangle,
            // centred vertically; lb_Team_Click attaches this handler to each team item.
            e.Graphics.DrawImage(Properties.Resources.下拉菜单已选, new Point(e.ClipRectangle.Right - 24, (e.ClipRectangle.Height - Properties.Resources.下拉菜单已选.Height) / 2));//画图(Image,Int32,Int32)
        }

        /// <summary>
        /// 下拉菜单项单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void toolStrip_Click(object sender, EventArgs e)
        {
            // Tag holds the team id set in lb_Team_Click. Picking the current team does nothing,
            // and the confirmation dialog is disposed in both branches.
            string select_gid = ((ToolStripMenuItem)sender).Tag.ToString();
            if (select_gid.Trim() == UserToken.TeamId.ToString())
            {
                return;
            }
            else
            {
                FrmMessageBox f1 = new FrmMessageBox("是否要切换到该团队？", MessageBoxButtons.OKCancel, "团队切换", "确定", "取消", MessageBoxIcon.Information);
                if (f1.ShowDialog(this) == DialogResult.OK)
                {
                    f1.Dispose();
                    ChangeTeam(select_gid);
                }
                else
                {
                    f1.Dispose();
                    return;
                }
            }
        }

        /// <summary>
        /// 更换团队事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void RecruitManageChangeTeam_Click(object sender, EventArgs e)
        {
            // The same team check as toolStrip_Click, but the switch happens without a
            // confirmation dialog; Tag must hold a team id.
            string select_gid = ((ToolStripMenuItem)sender).Tag.ToString();
            if (select_gid.Trim() == UserToken.TeamId.ToString())
            {
                return;
            }

            ChangeTeam(select_gid);
        }

        /// <summary>
        /// SetMsgModel is called with recordMsgIdList and the tray icon is hidden. The helper
        /// processes are then ended, and HrManage is started from the base directory with "teamId
        /// token" as arguments. This form is not closed here.
        /// </summary>
        private void ChangeTeam(string select_gid)
        {
            //注销消息
            SetMsgModel(recordMsgIdList);
            //隐藏托盘
            nico_Main.Visible = false;

            //杀死当前应用进程
            ProcessHelper.KileProcess(ProcessConfig.HrManage);
            ProcessHelper.KileProcess(ProcessConfig.UploadResume);
            ProcessHelper.KileProcess(ProcessConfig.RPAZhaopinService);
            ProcessHelper.KileProcess(ProcessConfig.RPA51jobMailWatcher);
            ProcessHelper.KileProcess(ProcessConfig.RPAFod);

            //先启动下载管理的应用
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            ProcessHelper.RunProcess(ProcessConfig.HrManage,
                string.Format("{0} {1}", select_gid, UserToken.token),
                dir);
        }
        /// <summary>
        /// 创建菜单
        /// </summary>
        /// <param name="txt">文本</param>
        /// <param name="ctrlNam">唯一标记</param>
        /// <param name="type">版本（1、2、3）</param>
        /// <returns>菜单Item</returns>
        private ToolStripMenuItem CreateMenuItem(string txt, string ctrlNam, int type)
        {
            // Versions 1, 2 and 3 select the free, senior and enterprise icon and tooltip; any
            // other value leaves the image null and the tooltip empty.
            Image img = null;
            string tips = "";
            if (type == 1)
            {
                img = Properties.Resources.pic_normal_verstion;
                tips = "免费版为您创建的企业团队，您可以在您企业的内部人员中进行信息交流和资料分享，二维码外链功能，多维度数据报表等";
            }
            else if (type == 2)
            {
                img = Properties.Resources.pic_senior_version;
                tips = "高级版为您创建的企业团队，您可以在您企业的内部人员中进行信息交流和资料分享，二维码外链功能，多维度数据报表等收费功能";
            }
            else if (type == 3)
            {
                img = Properties.Resources.pic_enterprise_version;
                tips = "企业版为您创建的企业团队，您可以在您企业的内部人员中进行信息交流和资料分享，二维码外链功能，多维度数据报表等收费功能";
            }

            ToolStripMenuItem item = new ToolStripMenuItem();
            // AutoSize is off so that the fixed 225 by 26 size is kept for every item. The font
            // size is given in pixels, not points.
            item.AutoSize = false;
            item.Size = new System.Drawing.Size(225, 26);
            item.Font = new System.Drawing.Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            item.ForeColor = Color.FromArgb(51, 51, 51);
            item.Margin = new Padding(0, 3, 0, 3);
            item.Padding = new Padding(0);
            item.Name = ctrlNam;
            item.Text = txt;
            item.Image = img;
            item.ToolTipText = tips;
            return item;
        }
        /// <summary>
        /// FrmCreateTeam opens with createType 1. On OK, the team name label is refreshed from
        /// UserToken.teamInfor, cut to 14 by GetCnEnSubString, and lb_Team is shown. A form shown
        /// with ShowDialog is not disposed when it closes, hence the Dispose call.
        /// </summary>
        private void btn_UpgradeTeam_Click(object sender, EventArgs e)
        {
            FrmCreateTeam f1 = new FrmCreateTeam();
            f1.createType = 1;
            if (f1.ShowDialog(this) == DialogResult.OK)
            {
                this.dui_lb_TeamName.Text = ConvertObjectData.GetCnEnSubString(UserToken.teamInfor.name, 14);
                this.lb_Team.Visible = true;
            }
            f1.Dispose();
        }

        void MainForm_UpgradeGroup(object sender, EventArgs e)
        {
            // BeginInvoke queues UpgradeGroupView on the UI thread, so the event may be raised
            // from any thread.
            this.BeginInvoke(new MethodInvoker(UpgradeGroupView));
        }

        private void 创建新团队_Click(object sender, EventArgs e)
        {
            FrmCreateTeam f1 = new FrmCreateTeam();
            f1.createType = 2;
            if (f1.ShowDialog(this) == DialogResult.OK)
            {
                // Moving the time back one day makes the next lb_Team_Click pass its 60 second
                // check and reload the list with the new team.
                time_GetGroupList = DateTime.Now.AddDays(-1);
            }
            f1.Dispose();
        }

        private void 加入团队_Click(object sender, EventArgs e)
        {
            FrmJoinTeam f1 = new FrmJoinTeam();
            f1.ShowDialog(this);
            f1.Dispose();
        }

        private void 团队管理_Click(object sender, EventArgs e)
        {
            // Opens team management for the current UserToken.TeamId, with 0 as the second
            // argument.
            Main.Common.MenuManage.GetInstance().GotoRecruitManage_OpenTeam(UserToken.TeamId, 0);
        }

        private void dui_pic_up_MouseClick(object sender, DuiMouseEventArgs e)
        {
            FrmUpgradeTeam f1 = new FrmUpgradeTeam();
            f1.ShowDialog(this);
            f1.Dispose();
        }

        void MainForm_UpdatedMemberList(object sender, EventArgs e)
        {
            ThreadGetMemberList();
        }

        void MainForm_ExitClient(object sender, EventArgs e)
        {
            // Leaving the client goes through WebApi_ReLogin with the label "退出客户端" and 0.
            WebApi_ReLogin("退出客户端", 0, null);
        }

        #region 上传日志文件
        /// <summary>
        /// An empty sender string uploads the path returned by Config.SysLogToFile. Otherwise the
        /// string is a path relative to the folder above the base directory; for a base of
        /// C:\app\bin\, parentPath is C:\app. That file is first copied into the Log folder, and
        /// the copy is uploaded.
        /// </summary>
        void MainForm_UploadLog(object sender, EventArgs e)
        {
            String logPath = string.Empty;
            string combin = AppDomain.CurrentDomain.BaseDirectory;
            string parentPath = Directory.GetParent(combin).Parent.FullName;

            try
            {
                String objStr = sender.ToString();
                if (string.IsNullOrEmpty(objStr))
                {
                    logPath = EVLAVAN.HR.Common.Config.SysLogToFile();
                }
                else
                {
                    logPath = parentPath + @"\" + objStr;
                    // The copy's name is the current time in yyyyMMdd_HHmmss form with no
                    // extension. File.Copy throws if that name already exists, and the catch below
                    // logs the exception.
                    string fileName = System.IO.Path.Combine(parentPath, @"Log", DateTime.Now.ToString("yyyyMMdd_HHmmss"));
                    System.IO.File.Copy(logPath, fileName);
                    logPath = fileName;
                }
                if (logPath == string.Empty)
                {
                    return;
                }
                // The upload needs GetSTS(1) to succeed, since the STS upload credentials are read
                // right after it. The object name is the text after the last backslash, and reason
                // and ext are returned by ref but not read here.
                if (System.IO.File.Exists(logPath))
                {
                    if (!EVLAVAN.HR._2haoZP.Common.WebApi.GetSTS(1))
                    {
                        return;
                    }
                    string reason = string.Empty;
                    string ext = string.Empty;
                    EVLAVAN.HR.Upload.FileDeal.PutObjectFromFile(STS.AccessKeyId_Upload, STS.AccessKeySecret_Upload
                          , STS.SecurityToken_Upload
                          , logPath
                          , logPath.Substring(logPath.LastIndexOf(@"\") + 1)
                          , UserToken.UserId
                          , 0
                          , EVLAVAN.HR.Upload.EnumUploadType.Log, ref reason, ref ext, UserToken.time_diff);
                }
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("上传日志文件异常：" + ex.ToString());
            }
        }
      
        #endregion

        void SingleGrabResume_ClickViewInResume(object sender, EventArgs e)
        {
            // The sender's string must be a numeric channel id; int.Parse throws otherwise, and
            // this handler has no catch.
            var objStr = sender.ToString();

            Main.Common.MenuManage.GetInstance().GotoResume();//转到简历管理界面

            //更改简历数据
            var folder = FolderManage.GetInstance().FindFolderTreeNodeByChannelId(int.Parse(objStr));
            FolderManage.GetInstance().SetSelectFolder(folder);
        }

        /// <summary>
        /// BeginInvoke runs showWarning on the UI thread, whatever thread raises the event.
        /// </summary>
        void BackupsResumes_BackupsResumeWarning(object sender, EventArgs e)
        {
            //备份简历 有失败数据
            this.BeginInvoke(new MethodInvoker(showWarning));
        }

        /// <summary>
        /// Handles only a JSON reply with result true and a data object. When data.status equals
        /// Finish, data is converted to email_parse_callback and passed to EmailManage. A missing
        /// key makes Value throw; the exception is logged together with the raw text.
        /// </summary>
        void MainForm_ParseResult(object sender, string data)
        {
            try
            {
                JObject objData = JObject.Parse(data.ToString());
                if (objData != null && objData["result"].Value<bool>() == true && objData["data"] != null)
                {
                    if (objData["data"]["status"].Value<int>() == (int)EVLAVAN.HR.Common.Enums.EnumSyncMailWeb.Finish)
                    {
                        //完成
                        var pobj = objData["data"].ToObject(typeof(EVLAVAN.HR.Model.email_parse_callback)) as EVLAVAN.HR.Model.email_parse_callback;
                        EVLAVAN.HR.Main.Common.Email.EmailManage.GetInstance().ParseResumeCallBack(pobj);
                    }
                    else if (objData["status"].Value<int>() == (int)EVLAVAN.HR.Common.Enums.EnumSyncMailWeb.Parse)
                    {
                        //解析过程
                    }
                }
            }
            catch (Exception ex)
            {
                EVLAVAN.HR.Common.Config.Log("解析结果处理异常：" + ex.ToString() + "\r\n" + data);
            }
        }

        private void AddCacheTimeSequence(EVLAVAN.HR.Common.Enums.EnumSearchTypeSort type)
        {
            // Saving runs on a pool thread so that the caller does not wait for
            // SaveCacheTimeSequence.
            Task.Factory.StartNew(() => SaveCacheTimeSequence(type));
        }

        /// <summary>
        /// Reads the value stored under "TimeSequence" for the current user. Empty text, or text
        /// that does not parse as the enum, leaves the current sort unchanged. Errors are
        /// swallowed.
        /// </summary>
        private void GetCacheTimeSequence()
        {
            try
            {
                CacheBLL bll = new CacheBLL();
                string str = bll.GetUserTempData(UserToken.UserId, "TimeSequence");
                if (!string.IsNullOrEmpty(str))
                {
                    EVLAVAN.HR.Common.Enums.EnumSearchTypeSort type;
                    // Enum.TryParse accepts either a member name or its numeric text;
                    // ApplyCacheTimeSequence is queued with BeginInvoke because this may run off
                    // the UI thread.
                    if (Enum.TryParse<EVLAVAN.HR.Common.Enums.EnumSearchTypeSort>(str, out type))
                    {
                        BeginInvoke(new MethodInvoker(() => ApplyCacheTimeSequence(type)));
                    }
                }
            }
            catch
            {
            }
        }

        private void AddCacheSearchCondition(List<SearchCondition> list)
        {
            // The list reference is captured by the lambda, so later changes the caller makes to
            // it before the save runs are included in the save.
            Task.Factory.StartNew(() => SaveCacheSearchCondition(list));
        }

        private void GetCacheSearchCondition()
        {
            try
            {
                CacheBLL bll = new CacheBLL();
                string str = bll.GetUserTempData(UserToken.UserId, "SearchCondition");
                if (!string.IsNullOrEmpty(str))
                {
                    JavaScriptSerializer serializer = new JavaScriptSerializer();
                    // The cached text is read with JavaScriptSerializer as JSON, and a null result
                    // is skipped. Malformed text throws, and the empty catch ignores it.
                    List<SearchCondition> list = serializer.Deserialize<List<SearchCondition>>(str);
                    if (list != null)
                    {
                        BeginInvoke(new MethodInvoker(() => ApplyCacheSearchCondition(list)));
                    }
                }
            }
            catch
            {
            }
        }

        private void AddCacheExCity(bool isExCity)
        {
            // The flag is saved on a pool thread through SaveCacheExCity.
            Task.Factory.StartNew(() => SaveCacheExCity(isExCity));
        }

        private void GetCacheExCity()
        {
            try
            {
                CacheBLL bll = new CacheBLL();
                string str = bll.GetUserTempData(UserToken.UserId, "ExCity");
                if (!string.IsNullOrEmpty(str))
                {
                    // The raw cached string is handed to ApplyCacheExCity, which interprets it.
                    BeginInvoke(new MethodInvoker(() => ApplyCacheExCity(str)));
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's component container is disposed only when disposing is true;
            // base.Dispose always runs last.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
