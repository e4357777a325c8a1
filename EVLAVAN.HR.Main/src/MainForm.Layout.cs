/*
 * Event handlers and helpers for the main window keep its layout, tray behaviour and several
 * server-fed values in step. Clicking the message button stops the tray timer, records the ids of
 * the shown messages and pops up the message list under the button. A number link in that list
 * feeds its value back to the message button. Home-page data from WebApi is copied into static
 * UserToken settings, and resume counts from ResumeBLL reach the workbench and back-stage counters
 * through Invoke and BeginInvoke, so controls are updated on the UI thread. Resize and splitter
 * handlers move controls by fixed pixel offsets and clamp dragged splitters, closing hides the
 * form to the tray, and the tray Exit item saves read messages and kills helper processes before
 * ending the process.
 */
using DSkin;
using DSkin.Controls;
using DSkin.DirectUI;
using HtmlAgilityPack;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using OpenEmail;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Diagnostics;
using System.Linq;
using System.Net.Cache;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Main
{
    public partial class MainForm : FrmBase
    {
        #region uc_message事件
        /// <summary>
        /// 查看消息
        /// </summary>
        private void ucMessage_my_SelectMsgClick(object sender, string msgCount, List<NoticesMsg> dataList)
        {
            // Any exception is logged with WebApi.Log and swallowed, so the click handler does not
            // throw back into the control that raised it.
            try
            {
                DSkinButton btnMsg = (DSkinButton)sender;
                // The tray icon is reset to logo_32X32 only when timer_my was running; if the
                // timer is already stopped, the icon is left as it is.
                if (timer_my.Enabled)
                {
                    // Stop goes through Invoke, so the timer is stopped on the UI thread even when
                    // this event is raised from another thread.
                    Invoke(new Action(() => timer_my.Stop()));
                    this.nico_Main.Icon = EVLAVAN.HR.Main.Properties.Resources.logo_32X32;
                }
                ShowMsg(btnMsg, msgCount, dataList);
            }
            catch (Exception ex)
            {
                WebApi.Log("ucMessage_my_SelectMsgClick异常" + ex.ToString());
            }
        }
        /// <summary>
        /// 弹出查看消息下拉框
        /// </summary>
        /// <param name="btnMsg"></param>
        /// <param name="msgCount"></param>
        /// <param name="dataList"></param>
        private void ShowMsg(DSkinButton btnMsg, string msgCount, List<NoticesMsg> dataList)
        {
            // The count and the list are stored in fields before any check, so they are updated
            // even when the popup is not shown.
            _msgCount = msgCount;
            _dataList = dataList;
            if (dataList != null && dataList.Count > 0)
            {
                // A fresh list replaces the earlier ids, so only this batch is tracked. On a null
                // or empty list, recordMsgIdList keeps its previous contents, and the tray Exit
                // handler passes that same list to SetMsgModel again.
                recordMsgIdList = new List<int>();
                recordMsgIdList.AddRange(dataList.Select((n) => n.msg_id).ToList());
                SetMsgModel(recordMsgIdList);
            }
            // When ucMessageList_My is null nothing pops up. CreateUcMessage runs before the count
            // and data are bound to the list.
            if (ucMessageList_My != null)
            {
                CreateUcMessage();
                Rectangle bounds = new Rectangle();
                // Only the location of the bounds is set: 41 px left of the button and 50 px below
                // it. For a button at (900, 10) the popup is placed from (859, 60).
                bounds.Location = new Point(btnMsg.Location.X - 41, btnMsg.Location.Y + 50);
                ucMessageList_My.MsgCount = msgCount;
                ucMessageList_My.BindData(dataList);//ucMessageList_My接收消息数据
                btnMsg.Focus();
                this.DropShadowEnabled = false;
                this.ShowPopup(ucMessageList_My, btnMsg, bounds, false);
            }
        }
        /// <summary>
        /// 右侧消息列表里的数字链接点击事件
        /// </summary>
        private void ucMessageList_my_MsgNumClick(int num)
        {
            try
            {
                // The clicked number becomes the message button's count text (for example, 3
                // becomes "3"), and BindData then refreshes the button with it.
                ucMessage_my.MsgCount = num.ToString();
                ucMessage_my.BindData();
            }
            catch (Exception ex)
            {
                WebApi.Log("ucMessageList_my_MsgNumClick异常" + ex.ToString());
            }
        }
        #endregion

        #region 首页数据
        /// <summary>
        /// 获取首页数据
        /// </summary>
        private void GetMainPage()
        {
            try
            {
                // Init_data runs before IndexData and sits outside the inner try. If it throws,
                // the outer handler logs the error and SetUcSuspensionBallQQ is skipped as well.
                WebApi.Init_data();
                // Stays false when the response has no customerService key.
                bool isShowQQ = false;
                // The inner try means a malformed response is only logged; execution still reaches
                // SetUcSuspensionBallQQ.
                try
                {
                    JObject data = WebApi.IndexData();//获取首页数据
                    // Every setting is read under data["list"], and status is checked only after
                    // list proves non-empty. Each value is copied only when its key is present, so
                    // a missing key leaves the earlier UserToken value in place.
                    if (data != null && data["list"] != null && data["list"].Count() > 0)
                    {
                        if (data["status"].Value<bool>())
                        {
                            if (data["list"]["customerService"] != null)
                            {
                                isShowQQ = data["list"]["customerService"].Value<bool>();
                            }
                            if (data["list"]["kfQQ"] != null)
                            {
                                // kfQQ, resumeAnalyzeCallbackTime and updateTips are stored as the
                                // token's ToString text, not as typed values.
                                UserToken.customerServiceQQ = data["list"]["kfQQ"].ToString();
                            }
                            if (data["list"]["resumeAnalyzeCallbackTime"] != null)
                            {
                                UserToken.resumeAnalysisOvertime = data["list"]["resumeAnalyzeCallbackTime"].ToString();
                            }

                            #region 更新提示
                            if (data["list"]["updateTips"] != null)
                            {
                                UserToken.UseUpdateTip = data["list"]["updateTips"].ToString();
                            }
                            #endregion

                            #region 解析配置
                            if (data["list"]["noRedirect"] != null)//解析配置
                            {
                                // client_parse is set to 1 only on an exact string match. Any
                                // other value leaves it unchanged rather than resetting it.
                                if (data["list"]["noRedirect"].ToString() == "<no-redirect-value>")
                                {
                                    UserToken.client_parse = 1;//客户端
                                }
                            }
                            #endregion

                            #region 邮箱配置
                            if (data["list"]["outboxConfig"] != null)
                            {
                                // ToString keeps outboxConfig as JSON text, whether it is an
                                // object, an array or a plain value.
                                UserToken.EmailGrabConfig = data["list"]["outboxConfig"]
                                    .ToString();
                            }
                            #endregion
                        }
                    }
                }
                catch (Exception ex)
                {
                     WebApi.Log("GetMainPage()异常:" + ex.ToString());
                }
                // Runs whether or not the inner block parsed the response, as long as Init_data
                // succeeded.
                SetUcSuspensionBallQQ();
            }
            catch (Exception ex)
            {
                WebApi.Log("GetMainPage异常:" + ex.ToString());
            }
        }
        #endregion

        #region 简历数量统计
        /// <summary>
        /// 获取简历数量统计
        /// </summary>
        private void GetCount()
        {
            try
            {
                // Counts are fetched for the uid selected in FolderManage's shared instance and
                // for UserToken.TeamId.
                ResumeBLL bll = new ResumeBLL();
                ResumeCount count = bll.GetResumeCountByUID(FolderManage.GetInstance().SelectUid, UserToken.TeamId);
                // allResumeCount is written on the calling thread, and the left counter is set
                // synchronously through SetHomeMainResumeCount. The back-stage counter and
                // totalCount are only queued with BeginInvoke, so right after GetCount returns,
                // totalCount may still hold the previous count.
                allResumeCount = count.allCount;
                SetHomeMainResumeCount(count);
                BeginInvoke(new Action(() =>
                {
                    SetBackstageCount(count);
                    totalCount = count;
                }));
            }
            catch (Exception ex)
            {
                WebApi.Log("GetCount()异常:" + ex.ToString());
            }
        }

        #region 设置首页左侧简历数量显示
        /// <summary>
        /// Matches SetHomeMainResumeCount's signature, so the method can marshal itself onto the UI
        /// thread.
        /// </summary>
        public delegate void DGSetHomeMainResumeCount(ResumeCount count);
        /// <summary>
        /// 设置首页左侧简历数量显示
        /// </summary>
        /// <param name="count"></param>
        public void SetHomeMainResumeCount(ResumeCount count)
        {
            try
            {
                // Off the UI thread the method calls itself again through Invoke and waits for it
                // to finish. On the UI thread it writes AllCount directly.
                if (InvokeRequired)
                {
                    DGSetHomeMainResumeCount d = new DGSetHomeMainResumeCount(SetHomeMainResumeCount);
                    this.Invoke(d, count);
                }
                else
                {
                    ucWorkbench_my.ucHomeMain_new_my.AllCount = count.allCount;
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("SetHomeMainResumeCount异常" + ex.ToString());
            }
        } 
        #endregion
        #endregion

        #region Main窗体事件
        /// <summary>
        /// 窗体Resize事件
        /// </summary>
        private void MainForm_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                // Returning early means layout is recomputed only for normal and maximized states,
                // never from the minimized window size.
                if (this.WindowState == FormWindowState.Minimized)
                {
                    //如果最小化则不处理任何事件
                    return;
                }
                // Positions are chained from the right edge. With Width 1200 and a 60 px wide
                // head, the head goes to x 887 and the message button to x 947. The prompt is then
                // centred 77 px left of the message button's middle.
                this.ucUserHead_My.Location = new Point(this.Width - 313, this.ucUserHead_My.Location.Y);
                this.ucMessage_my.Location = new Point(this.ucUserHead_My.Location.X + ucUserHead_My.Width, this.ucMessage_my.Location.Y);
                this.ucBasePrompt_my.Location = new Point(this.ucMessage_my.Location.X + this.ucMessage_my.Width / 2 - 77, this.ucBasePrompt_my.Location.Y);
                // The menu panel is centred horizontally; the upload panel is pinned to the
                // bottom-right, 25 px above the bottom edge.
                this.pnl_menu.Location = new Point((this.Width - this.pnl_menu.Width) / 2, this.pnl_menu.Location.Y);
                this.ucUploading_My.Location = new Point(this.Width - this.ucUploading_My.Width, this.Height - this.ucUploading_My.Height - 25);
                // The message list keeps its width, and its height is the form height minus 76; an
                // 800 px tall form gives 724. The suspension window sits 40 px from the right and
                // 400 px from the bottom.
                this.ucMessageList_My.Size = new Size(this.ucMessageList_My.Width, this.Height - 50 - 26);
                this.ucSuspensionWindow_My.Location = new Point(this.Width - 40, this.Height - 400);
           
                // The mask always covers the whole form. While it is visible it is brought to
                // front and each visible child is recentred; a 400x300 child in a 1200x800 form
                // moves to (400, 250).
                this.pnl_Mask.Size = this.Size;
                if (pnl_Mask.Visible)
                {
                    pnl_Mask.BringToFront();
                    foreach (Control control in pnl_Mask.Controls)
                    {
                        if (control.Visible)
                        {
                            control.Location = new Point((this.Width - control.Width) / 2, (this.Height - control.Height) / 2);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("MainForm_SizeChanged" + ex.ToString());
            }
        }

        /// <summary>
        /// Form关闭事件
        /// </summary>
        private void MainRight_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Only a Windows shutdown lets the form close. For any other reason the tray icon
                // is shown, the window is hidden with ShowWindow command 0 (SW_HIDE), and the
                // close is cancelled, so the app keeps running from the tray.
                if (e.CloseReason == CloseReason.WindowsShutDown)
                {
                    e.Cancel = false;
                }
                else
                {
                    this.nico_Main.Visible = true;
                    ShowWindow(this.Handle, 0);
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("MainRight_FormClosing异常" + ex.ToString());
            }
        }
        #endregion

        #region 我的简历 左侧隐藏
        /// <summary>
        /// 显示左侧列表
        /// </summary>
        private void dbtn_MaxLeft_Click(object sender, EventArgs e)
        {
            // pnl_Left and dbtn_MaxLeft are toggled as a pair, so after either handler exactly one
            // of them is visible.
            this.pnl_Left.Visible = true;
            this.dbtn_MaxLeft.Visible = false;
        }
        /// <summary>
        /// 点击左侧超级管理员按钮最小化左侧列表
        /// </summary>
        private void ucLeft_My_MinLeft()
        {
            this.pnl_Left.Visible = false;
            this.dbtn_MaxLeft.Visible = true;
        }
        #endregion

        #region 我的简历中间分割线
        private void pnl_splitter_MouseDown(object sender, MouseEventArgs e)
        {
            // A drag counts only with the left button down while the splitter shows the SizeWE
            // cursor. MouseMove and MouseUp repeat this check so the three handlers agree. Drawing
            // pen_Splitter on the left border gives feedback during the drag.
            if (e.Button == MouseButtons.Left && pnl_splitter.Cursor == Cursors.SizeWE)
            {
                pnl_splitter.Borders.LeftPen = pen_Splitter;
            }
        }

        private void pnl_splitter_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Left && pnl_splitter.Cursor == Cursors.SizeWE)
                {
                    // The cursor is taken into form coordinates, made relative to pnl_MyResumes,
                    // and clamped between 250 and the panel width minus 100. With the panel at x
                    // 200 and 1000 px wide, a cursor at 300 pins the splitter at 250, one at 1150
                    // gives 900, and one at 600 gives 400.
                    Point p = PointToClient(Cursor.Position);
                    if (p.X - this.pnl_MyResumes.Location.X <= 250)
                    {
                        this.pnl_splitter.Location = new Point(250, pnl_splitter.Location.Y);
                    }
                    else if (p.X - this.pnl_MyResumes.Location.X >= this.pnl_MyResumes.Width - 100)
                    {
                        this.pnl_splitter.Location = new Point(this.pnl_MyResumes.Width - 100, pnl_splitter.Location.Y);
                    }
                    else
                    {
                        this.pnl_splitter.Location = new Point(p.X - this.pnl_MyResumes.Location.X, pnl_splitter.Location.Y);
                    }
                }
            }

            catch (Exception ex)
            {
                WebApi.Log("pnl_splitter_MouseMove异常" + ex.ToString());

            }
        }

        private void pnl_splitter_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Left && pnl_splitter.Cursor == Cursors.SizeWE)
                {
                    // On release the border pen is cleared and the list panel takes the splitter's
                    // x as its width, so the list resizes once per drag instead of on every move.
                    this.pnl_splitter.Borders.LeftPen = null;
                    this.pnl_ResumesList.Width = this.pnl_splitter.Location.X;
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("pnl_splitter_MouseUp" + ex.ToString());
            }
        }
        #endregion

        #region 我的简历左侧最大化最小化

        /// <summary>
        /// 设置我的简历左侧最大化最小化分割线事件
        /// </summary>
        private void pnl_SplitterLeft_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // Same button and cursor check as the other splitter, so only a SizeWE drag draws
                // the feedback border.
                if (e.Button == MouseButtons.Left && pnl_SplitterLeft.Cursor == Cursors.SizeWE)
                {
                    this.pnl_SplitterLeft.Borders.LeftPen = pen_Splitter;
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("pnl_SplitterLeft_MouseDown" + ex.ToString());
            }
        }

        /// <summary>
        /// 设置我的简历左侧最大化最小化分割线事件
        /// </summary>
        private void pnl_SplitterLeft_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Left && pnl_SplitterLeft.Cursor == Cursors.SizeWE)
                {
                    // Unlike the middle splitter, this one uses the cursor's form x with no panel
                    // offset and clamps it to 180..360. A cursor at 100 gives 180, one at 500
                    // gives 360, and one at 250 stays at 250.
                    Point p = PointToClient(Cursor.Position);
                    if (p.X <= 180)
                    {
                        this.pnl_SplitterLeft.Location = new Point(180, pnl_SplitterLeft.Location.Y);
                    }
                    else if (p.X >= 360)
                    {
                        this.pnl_SplitterLeft.Location = new Point(360, pnl_SplitterLeft.Location.Y);
                    }
                    else
                    {
                        this.pnl_SplitterLeft.Location = new Point(p.X, pnl_SplitterLeft.Location.Y);
                    }
                }
            }

            catch (Exception ex)
            {
                WebApi.Log("pnl_SplitterLeft_MouseMove异常" + ex.ToString());
            }
        }

        /// <summary>
        /// 设置我的简历左侧最大化最小化分割线事件
        /// </summary>
        private void pnl_SplitterLeft_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Left && pnl_SplitterLeft.Cursor == Cursors.SizeWE)
                {
                    this.pnl_SplitterLeft.Borders.LeftPen = null;
                    // The left panel takes its new width only on release, from the clamped
                    // splitter position.
                    this.pnl_Left.Width = this.pnl_SplitterLeft.Location.X;
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("pnl_SplitterLeft_MouseUp" + ex.ToString());
            }
        }

        #endregion

        #region 任务菜单
        /// <summary>
        /// 显示主窗体（任务栏菜单事件）
        /// </summary>
        private void 显示ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Bringing the window back is left to MenuManage's shared instance.
                MenuManage.GetInstance().ShowMainForm();
            }
            catch (Exception ex)
            {
                WebApi.Log("显示ToolStripMenuItem_Click" + ex.ToString());
            }
        }
        /// <summary>
        /// 退出系统（任务栏菜单事件）
        /// </summary>
        private void 退出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                //退出时记录记录中未提交已读消息，调用退出接口前提
                SetMsgModel(recordMsgIdList);
                // The tray icon is hidden before the process is ended, after the pending read ids
                // have been handed to SetMsgModel.
                this.nico_Main.Visible = false;
                //关闭进程
                ProcessHelper.KileProcess("FolderWatcher");
                ProcessHelper.KileProcess("EvlavanRecv");
                ProcessHelper.KileProcess("EvlavanRecvNew");
                ProcessHelper.KileProcess("EvlavanRecv560");
                ProcessHelper.KileProcess("EvlavanRecv580");
                ProcessHelper.KileProcess("EvlavanEmailRecv");
                // Every helper is killed by name through ProcessHelper before the app's own
                // shutdown. ExitThread and Exit are followed by Kill on the current process, so
                // nothing after this line runs.
                Application.ExitThread();
                Application.Exit();
                Process.GetCurrentProcess().Kill();
            }
            catch (Exception ex)
            {
                WebApi.Log("退出ToolStripMenuItem_Click" + ex.ToString());
            }
        }
        private void nico_Main_DoubleClick(object sender, EventArgs e)
        {
        }
        #endregion


        #region 我的岗位事件
        //在我的岗位中对职位的操作时触发
        private void MainForm_UpdateTags(object sender, EventArgs e)
        {
            // These four handlers ignore sender and args and only forward the change to
            // synchronResumes, a shared manager or WebApi.
            synchronResumes.ThreadSynchronTag();
        }
        //团队渠道账号变化时触发
        private void MainForm_UpdateAccount(object sender, EventArgs e)
        {
            SingleTeamAccount.GetInstance().ThreadGetTeamChannelAccount();
        }
        //在参数设置中对权限修改是触发
        private void MainForm_UpdatePermission(object sender, EventArgs e)
        {
            AuthorityManage.GetInstance().UpdatePermission();
        }
        //在加载界面或者发生状态修改时
        private void MainForm_UpdateRecuritmentProcess(object sender, EventArgs e)
        {
            WebApi.GetManageStatus();
        }
        #endregion

        #region 简历列表自适应
        /// <summary>
        /// 简历列表宽度变化时调整搜索框和关键词下拉框
        /// </summary>
        private void pnl_ResumesList_Resize(object sender, EventArgs e)
        {
            try
            {
                // Above 708 px the search box fills the panel, and both keyword drop-downs are
                // centred on a 532 px basis at ucKeyword1's current y, so they stay aligned; width
                // 900 gives x 184. Above 710 px they also get the fixed size 598x257.
                if (this.pnl_ResumesList.Width > 708)
                {
                    this.ucSearch_Resumes.Width = this.pnl_ResumesList.Width;
                    int x = (this.pnl_ResumesList.Width - 532) / 2;
                    this.ucKeyword1.Location = new Point(x, this.ucKeyword1.Location.Y);
                    this.ucHistoryKeyword1.Location = new Point(x, this.ucKeyword1.Location.Y);
                    if (this.pnl_ResumesList.Width > 710)
                    {
                        this.ucKeyword1.Size = new Size(598, 257);
                        this.ucHistoryKeyword1.Size = new Size(598, 257);
                    }
                }
                else
                {
                    // At 708 px or less the drop-downs sit at (86, 56), with a width of the text
                    // box width plus 92; a 300 px text box gives 392.
                    this.ucSearch_Resumes.Width = this.pnl_ResumesList.Width;
                    int width = this.ucSearch_Resumes.TextBoxWidth + 102 - 10;
                    int left = 86;
                    int top = 56;
                    this.ucKeyword1.Location = new Point(left, top);
                    this.ucKeyword1.Size = new Size(width, 257);
                    this.ucHistoryKeyword1.Location = new Point(left, top);
                    this.ucHistoryKeyword1.Size = new Size(width, 257);
                    // Below 468 px the previous placement is overridden: both drop-downs start at
                    // x 0 and span the full panel width.
                    if (this.pnl_ResumesList.Width < 468)
                    {
                        this.ucKeyword1.Location = new Point(0, top);
                        this.ucKeyword1.Size = new Size(this.pnl_ResumesList.Width, 257);
                        this.ucHistoryKeyword1.Location = new Point(0, top);
                        this.ucHistoryKeyword1.Size = new Size(this.pnl_ResumesList.Width, 257);
                    }
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("pnl_ResumesList_Resize异常" + ex.ToString());
            }
        }

        /// <summary>
        /// 我的简历面板大小变化时重新定位展开左侧按钮
        /// </summary>
        private void pnl_MyResumes_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                // On every resize the expand button is re-parented to pnl_MyResumes, placed on its
                // left edge at half of the panel height plus the button height (a 600 px panel and
                // a 40 px button give y 320), and brought to front.
                this.dbtn_MaxLeft.Parent = this.pnl_MyResumes;
                this.dbtn_MaxLeft.Location = new Point(0, (this.pnl_MyResumes.Height + this.dbtn_MaxLeft.Height) / 2);
                this.dbtn_MaxLeft.BringToFront();
            }
            catch (Exception ex)
            {
                WebApi.Log("pnl_MyResumes_SizeChanged异常" + ex.ToString());
            }
        }
        #endregion

        #region 标签事件
        /// <summary>
        /// 同步标签更新到界面上
        /// </summary>
        public void synchronResumes_SynchronTaged(object sender, List<Tag> list)
        {
            try
            {
                // Tags are rebound only when the condition control exists.
                if (ucCondition_new_My != null)
                {
                    ucCondition_new_My.BindTags();
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("标签更新到界面上异常:" + ex.ToString());
            }
        }
        #endregion

        #region 好搜剪历接收事件
        /// <summary>
        /// 接收到分享文件
        /// </summary>
        private void synchronResumes_SynchronResumesed(object sender, List<RecvFileQeue> list)
        {
            // The share request runs on a new Task, so the thread raising the synchron event is
            // not blocked while shareResumes works.
            Task task = new Task(() =>
            {
                shareResumes();//（攒起来）请求分享文件接口
            });
            task.Start();
        }
        #endregion

        #region 58登录回调
        /// <summary>
        /// 58登录调用浏览器回调函数
        /// </summary>
        private void ClientAPI_LoginResult51Event(int LoginResult)
        {
            try
            {
                // Each login callback forwards the result code to ComLoginResult; the three
                // handlers differ only in the EnumAccountType they pass.
                ComLoginResult(LoginResult, EnumAccountType.AccType58);
            }
            catch (Exception ex)
            {
                WebApi.Log("58登录调用浏览器回调函数异常" + ex.ToString());
            }
        }
        /// <summary>
        /// 58登录调用浏览器回调函数
        /// </summary>
        private void ClientAPI_LoginResultZLEvent(int LoginResult)
        {
            try
            {
                ComLoginResult(LoginResult, EnumAccountType.AccTypeZL);
            }
            catch (Exception ex)
            {
                WebApi.Log("58登录调用浏览器回调函数异常" + ex.ToString());
            }
        }

        /// <summary>
        /// 58登录调用浏览器回调函数
        /// </summary>
        private void ClientAPI_LoginResult58Event(int LoginResult)
        {
            try
            {
                // Passes AccType58CV where the callback above passes AccTypeZL.
                ComLoginResult(LoginResult, EnumAccountType.AccType58CV);//58
            }
            catch (Exception ex)
            {
                WebApi.Log("58登录调用浏览器回调函数异常" + ex.ToString());
            }
        }

        #endregion
    }
}
