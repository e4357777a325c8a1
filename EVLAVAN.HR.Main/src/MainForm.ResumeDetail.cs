/*
 * Handles the main form's resume-detail interactions. It moves resumes to a folder through the web
 * API and then repeats the move in the local ResumeBLL store. Share, edit and re-parse actions
 * check ucResumeDetail_my.IsPermission first, and search, list and tab events are passed on to the
 * matching child controls. A lazily created FrmApprove tip sits under the edit button while an
 * unread resume lacks key fields. Recruit-management status is fetched and parsed into
 * Threads.StaticData.List_RecruitManageStatus, with GetRecruitManageDataCount limiting retries.
 * Calls that can come from other threads reach the UI through Invoke or BeginInvoke.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.Main.Common;
using DSkin.Forms;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using EVLAVAN.HR.Main.Threads;
using EVLAVAN.HR.Main.Forms.Resume;
using EVLAVAN.HR.Main.usContrl.RecruitManagement;
using EVLAVAN.HR.Main.usContrl;
using System.Collections.Concurrent;
using DSkin.Controls;
using DSkin.DirectUI;
using System.Web;
using System.Web.UI.HtmlControls;
using System.Web.UI;
using System.Runtime.Serialization.Json;
using System.Linq;
using EVLAVAN.HR.Main.WebUI.Resume;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Forms;
using EVLAVAN.HR.BLL;
using System.Reflection;
using System.IO.Compression;
using EVLAVAN.HR.Main.Forms.BaseForm;
using BelriRio;
using System.Windows.Forms.VisualStyles;
using System.Runtime.InteropServices.ComTypes;
using Aliyun.OSS;
using EVLAVAN.HR.Upload;

using O2S.Components.PDFRender4NET;
using static EVLAVAN.HR._2haoZP.Common.WebApi;
using System.Runtime.CompilerServices;
using Model = EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.DAL;
using System.Reflection.Emit;

namespace EVLAVAN.HR.Main
{
    public partial class MainForm : FrmBase
    { 
        /// <summary>
        /// 移动简历
        /// </summary>
        /// <param name="obj"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MoveResumes(Object obj)
        {
            try
            {
                // obj must be an object[] whose slot 0 is the target folder node and whose slot 1
                // is a comma-separated list of resume ids.
                Model.FolderTreeNode_new node = ((object[])obj)[0] as FolderTreeNode_new;
                string resumeids = ((object[])obj)[1].ToString();

                int folder_id = node.folder.serverID;
                // The server does the move first, and the local database is only updated after it
                // reports success; a false success flag leaves everything unchanged and shows
                // nothing.
                JObject result = EVLAVAN.HR._2haoZP.Common.WebApi.MoveJl(folder_id.ToString(), resumeids, UserToken.token);
                if (result["success"].Value<bool>())
                {
                    // data.ids holds the ids the server accepted, and an empty list is treated as
                    // having no permission.
                    if (result["data"]["ids"] != null)
                    {
                        List<int> resume_ids = result["data"]["ids"].ToObject(typeof(List<int>)) as List<int>;
                        if (resume_ids.Count == 0)
                        {
                            this.ShowWarn("该操作无权限", false); return;
                        }
                        // The count is taken from the caller's selection before resumeids is
                        // replaced by the server's list, so the local Move below only touches
                        // accepted ids.
                        int selectCount = resumeids.Split(',').Length;
                        resumeids = string.Join(",", resume_ids);

                        ResumeBLL rBLL = new ResumeBLL();
                        rBLL.Move(UserToken.TeamId, resumeids, folder_id, node.folder.uid, node.folder.type, node.folder.ppid);
                        BeginInvoke((MethodInvoker)delegate
                            {
                                // Example: the selection "3,5,7" gives selectCount 3; if the
                                // server returns [3,5], the text reads 移动成功3份简历，跳过已存在1份简历. With a
                                // single accepted id there is no comma, so only 移动成功 is shown.
                                // BeginInvoke posts this to the UI thread without waiting.
                                this.ShowSuccess("移动" + (resumeids.Contains(",") ? ("成功" + selectCount + "份简历，跳过已存在" + (selectCount - resume_ids.Count) + "份简历") : "成功"), false);
                            });
                    }
                }
             
            }
            catch (Exception ex)
            {
                // Any failure, including a malformed response, is only logged; the user sees no
                // message.
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("移动简历:" + ex.ToString());
              
            }
        }




        private delegate void DGSetUcSuspensionBallQQ();

        /// <summary>
        /// 悬浮窗：置于顶层
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetUcSuspensionBallQQ()
        {
            try
            {
                // Off the UI thread the method calls itself again through Invoke, which blocks
                // until BringToFront has run on the form's thread.
                if (this.InvokeRequired)
                {
                    DGSetUcSuspensionBallQQ d = SetUcSuspensionBallQQ;
                    this.Invoke(d, new object[] {  });

                }
                else
                {
               
                    ucSuspensionWindow_My.BringToFront();
                      
                }
            }
            catch (Exception ex) {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("悬浮窗：设置正常打开窗口按钮位置:" + ex.ToString());
            }
        }


        /// <summary>
        /// 悬浮窗：点击反馈
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucSuspensionBall_My_FeedbackClick(object sender, EventArgs e)
        {
            try
            {
                // The forum tab is selected before its browser navigates, and the forum=4 query
                // goes through LoginGotoUrl.
                this.TabBar_Menu.SetSelect(this.tab_Forum);
                this.browser_forum.Url = UrlManage.LoginGotoUrl(UrlManage.ForumUrl + "&forum=4");
               
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("悬浮窗：点击 我要反馈:" + ex.ToString());
            }
        }
 
        /// <summary>
        /// 悬浮窗：点击反馈
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucSuspensionWindow_My_FeedbackClick(object sender, EventArgs e)
        {
            try
            {
                // Same steps as the ball's feedback handler; this one is wired to the expanded
                // floating window.
                this.TabBar_Menu.SetSelect(this.tab_Forum);
                this.browser_forum.Url = UrlManage.LoginGotoUrl(UrlManage.ForumUrl + "&forum=4");

              
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("悬浮窗：点击 我要反馈:" + ex.ToString());
            }
        }

        /// <summary>
        /// 右上角：使用帮助
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void 使用帮助ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            this.TabBar_Menu.SetSelect(this.tab_Forum);
            // Unlike the feedback handlers, this URL is built straight from webDomainName, without
            // LoginGotoUrl, and opens the 培训 tag.
            this.browser_forum.Url = UrlManage.webDomainName + "/forum.html?tag=培训";
        }
        /// <summary>
        /// 简历中心：分享简历点击
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ucRight_ShareJlClick(int obj_id, int type, string name)
        {
            try
            {
                // Every action in the detail toolbar checks the same IsPermission flag, warns and
                // stops when it is false.
                if (!this.ucResumeDetail_my.IsPermission)
                {
                    this.ShowWarn("该操作无权限", false);
                    return;
                }
                ForwardResumeForm1 frmforwardjl = new ForwardResumeForm1();
                // Default share model for a new share of one object; it is used unless the server
                // already holds a share for this object.
                frmforwardjl.Share = new Model.ShareResumeModel() { obj_id = obj_id.ToString(), type = type, count = 1, share_name = name };

                JObject jsonObj = EVLAVAN.HR._2haoZP.Common.WebApi.GetShare(type, obj_id.ToString());
                // An empty server result serializes as "[]", which counts as no existing share.
                if (jsonObj != null && jsonObj["data"] != null && jsonObj["data"].ToString() != "[]")
                {
                    // JSONStringToList expects an array, so the single data object is wrapped in
                    // brackets and the first element is taken. The caller's name overrides the
                    // stored share name.
                    ShareResumeModel srm = EVLAVAN.HR.Common.Config.JSONStringToList<ShareResumeModel>("[" + jsonObj["data"].ToString() + "]").FirstOrDefault();
                    srm.share_name = name;
                    frmforwardjl.Share = srm;
                }

                frmforwardjl.ShowDialog(this);

                // Only a confirmed forward shows the success dialog, and only OK there jumps to
                // recruit management using the id now held by Share.
                if (frmforwardjl.DialogResult == DialogResult.OK)
                {
                    ForwardResumeSuccess f = new ForwardResumeSuccess();
                    if (f.ShowDialog(this) == DialogResult.OK)
                    {
                        MenuManage.GetInstance().GotoRecruitManage_OpenForward(frmforwardjl.Share.id);
                    }
                    f.Dispose();
                }
                // Both dialogs are disposed by hand because ShowDialog does not dispose them.
                frmforwardjl.Dispose();
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("右侧窗口：分享简历:" + ex.ToString());
            }
        }


         /// <summary>
        /// 简历搜索：文件夹共享事件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void synchronResumes_GetShareResumed(object sender, List<EVLAVAN.HR.Model.Zp_share_resume> list)
        {
            foreach (var item in list)
            {
                // Only entries of type file change the folder tree; obj_id is parsed as the
                // integer folder id that SetFolderShare expects.
                if (item.type == (int)ShareType.file)
                {
                    ucLeft_My.SetFolderShare(int.Parse(item.obj_id), true);
                }
            }
        }

        /// <summary>
        /// 设置简历编辑标识-编辑事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucRight_EditClick(object sender, ResumeEditEventArgs e)
        {
            try
            {
                if (!this.ucResumeDetail_my.IsPermission)
                {
                    this.ShowWarn("该操作无权限", false);
                    return;
                }
                FrmEditResume fa = new FrmEditResume();
                fa.Rid = e.rid;
                // On OK the detail panel is rebound, and the edited JSON is written back into the
                // event args so the raising control can read DialogResult and EditData. The list
                // item is then refreshed from the same JSON.
                if (fa.ShowDialog(this) == DialogResult.OK)
                {
                    this.ucResumeDetail_my.BindData();
                    this.ShowSuccess("保存成功", false);
                    e.DialogResult = DialogResult.OK;
                    e.EditData = fa.EditData;
                    this.ucResumesList_Detail.ReLoadSelectItemByJson(e.EditData);
                }
                fa.Dispose();
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("右侧窗口：编辑简历:" + ex.ToString());
            }
        }

        /// <summary>
        /// 设置简历编辑标识-已读/未读事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucRight_SetReaded(object sender, EventArgs e)
        {
            // Marks the list's selected item as read so the list agrees with the detail panel.
            this.ucResumesList_Detail.SetReaded(true);
        }


        /// <summary>
        /// 设置简历编辑标识-修改来源name
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucRight_SetSource(string source_id, string source_name)
        {
            // Updates the source id and name shown on the list's selected item.
            this.ucResumesList_Detail.SetSource(source_id, source_name);
        }

        /// <summary>
        /// 右侧窗口：重新解析简历
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ucResumeDetailTop_my_ReAnalysisClick(int rid)
        {
            try
            {
                if (!this.ucResumeDetail_my.IsPermission)
                {
                    this.ShowWarn("该操作无权限", false);
                    return;
                }
                // Reuses the list's own context-menu handler, passing a null sender and null args,
                // so the re-parse works on the list's current selection.
                this.ucResumesList_Detail.重新解析ToolStripMenuItem_Click(null, null); 
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("重新解析简历出错:" + ex.ToString());
            }
        }

        /// <summary>
        /// 简历管理：搜索事件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucResumesList_LeftMenuBarClick(bool isData, string resultMsg)
        {
            try
            {
                // Tells the search control whether results exist and which message to show.
                this.ucSearch_Resumes.IsShowSearchResult(isData, resultMsg);
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("搜索事件:" + ex.ToString());
            }
        }

        /// <summary>
        /// 简历列表下一个无简历事件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucResumesList_NotResumeClick(bool isData, int rid)
        {
            try
            {
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("搜索事件:" + ex.ToString());
            }
        }

        /// <summary>
        /// 简历管理：点击隐藏搜索框事件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucResumesList_HideSearchClick()
        {
            try
            {
                // Both keyword popups are hidden together so neither stays floating over the list.
                this.ucHistoryKeyword1.Visible = false;
                this.ucKeyword1.Visible = false;
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("隐藏搜索框事件:" + ex.ToString());
            }
        }

        /// <summary>
        /// 简历管理：查看全部搜索
        /// </summary>
        /// <param name="obj"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucResumesList_AllSearchClick(object obj)
        {
            try
            {
                // Switches the search control to its 全部 tab before submitting, so the query runs
                // across every category.
                ucSearch_Resumes.tabBar.SetSelect(ucSearch_Resumes.allTabItem);
                this.ucSearch_Resumes.Submit();
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("查看全部搜索事件:" + ex.ToString());
            }
        }

        /// <summary>
        /// 简历管理：搜索精确查询
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucResumesList_AccurateSearchClick()
        {
            try
            {
                // Opens the search control's exact-search panel in mode 2.
                ucSearch_Resumes.ShowAccurateSearch(2); 
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("简历管理：左侧搜索点击精确查询:" + ex.ToString());
            }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void IsShowResumeEdit(object obj)
        {
         
        }

        private delegate void DGShowToolTipForm(EVLAVAN.HR.Model.Resume resume, DuiLabel btn_edit);

        /// <summary>
        /// 右侧窗口：显示提示编辑详情窗口
        /// </summary>
        /// <param name="resume"></param>
        /// <param name="btn_edit"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowToolTipForm(EVLAVAN.HR.Model.Resume resume,DuiLabel btn_edit)
        {
            // Off the UI thread the call is marshalled synchronously to the form's thread with the
            // same arguments.
            if (this.InvokeRequired)
            {
                DGShowToolTipForm d = ShowToolTipForm;
                this.Invoke(d, new object[] {resume,btn_edit });

            }
            else
            {
 

                // A resume already marked read never shows the tip, and any visible tip is hidden.
                if (resume != null && resume.is_read == (int)IsRead.yiRead)
                {
                    if (this.toolTipForm != null)
                    {
                        this.toolTipForm.Hide();
                    }
                    return;
                }
                bool isCan = false;
                if (resume != null)
                {
                    // Fields are checked in order; the first one missing sets isCan. Education and
                    // expected city also count as missing when they hold the placeholder values
                    // "-", "无" or "请选择".
                    if (string.IsNullOrEmpty(resume.name)) isCan = true;
                    else if (string.IsNullOrEmpty(resume.mobile)) isCan = true;
                    else if (!resume.sex.HasValue) isCan = true;
                    else if (!resume.age.HasValue) isCan = true;
                    else if (string.IsNullOrEmpty(resume.education) || resume.education == "-" || resume.education == "无" || resume.education == "请选择") isCan = true;
                    else if (string.IsNullOrEmpty(resume.ex_city) || resume.ex_city == "请选择" || resume.ex_city == "-") isCan = true;
                    else if (resume.work_list != null && resume.work_list.Count > 0)
                    {
                        // The first work entry is only checked when all the personal fields are
                        // filled; a missing title, company or start time then shows the tip.
                        if (string.IsNullOrEmpty(resume.work_list[0].job_title)) isCan = true;//职位
                        if (string.IsNullOrEmpty(resume.work_list[0].company)) isCan = true;//公司
                        if (string.IsNullOrEmpty(resume.work_list[0].start_time)) isCan = true;//开始时间
                    }

                    if (isCan)
                    {
                        // The tip form is created once, kept TopMost and reused; later calls only
                        // move, show or hide it.
                        if (this.toolTipForm == null)
                        {
                            this.toolTipForm = new FrmApprove();
                            this.toolTipForm.TopMost = true;
                        }
                        Point point = new Point();
                        point = btn_edit.LocationToScreen;
                        // Placed 40 px left of and 30 px below the edit button's screen point; a
                        // button at (500,120) puts the tip at (460,150).
                        point.X = btn_edit.LocationToScreen.X - 40;
                        point.Y = btn_edit.LocationToScreen.Y + 30;
                        this.toolTipForm.Location = point;
                        if (!this.toolTipForm.Visible)
                        {
                            // Show is called only when hidden, so repeated calls just move the
                            // open tip; the form is its owner.
                            this.toolTipForm.Show(this);
                        }

                    }
                    else
                    {
                        // Every field is filled, so any tip still open is hidden. A null resume
                        // skips all of this and leaves the tip as it was.
                        if (this.toolTipForm != null)
                        {
                            this.toolTipForm.Hide();
                        }
                    }

                }
            }
        }

        /// <summary>
        /// 获取控件相对窗口的位置
        /// </summary>
        /// <param name="c"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static System.Drawing.Point LocationOnClient(System.Windows.Forms.Control c)
        {
            System.Drawing.Point p = new System.Drawing.Point(0, 0);
            // Adds up each control's Location while walking up the Parent chain, so the top-level
            // control's own position is left out. A button at (10,5) inside a panel at (100,50) on
            // a form gives (110,55).
            while (c.Parent != null)
            {
                p.Offset(c.Location);
                c = c.Parent;
            }
            return p;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucResumeDetailTop_SizeChangeBtnEdit(DuiLabel btnEdit)
        {

            // Keeps a visible tip under the edit button after a resize, using the same -40/+30
            // offset as ShowToolTipForm.
            if (this.toolTipForm != null)
            {
                if (this.toolTipForm.Visible)
                {
                    Point point =new Point();
                    point = btnEdit.LocationToScreen;
                    point.X = btnEdit.LocationToScreen.X - 40;
                    point.Y = btnEdit.LocationToScreen.Y + 30;
                    this.toolTipForm.Location = point;
                }
            }
        }


        /// <summary>
        /// 点击顶部导航栏
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void TabBar_Menu_TabControlSelectedIndexChanged(object sender, DSkinTabBarEventArgs e)
        {
            try
            {
               // Returns at once while the form is open in the designer.
               if (this.DesignMode)
                {
                    return;
                }
                // Any popup opened from the resume detail is closed before the page changes.
                this.ucResumeDetail_my.ClosePopupCtrl();

                if (e.DSkinTabItem.Name == "tab_Home")
                {
                    // The home tab reloads its workbench data each time it is selected.
                    this.ucWorkbench_my.ucHomeMain_new_my.HomeDataInitData();
                  
                }
                else if (e.DSkinTabItem.Name == "tab_Forum")
                {
                    // The forum page is loaded only on the first visit, when Url is still empty,
                    // so later visits keep the page the user was on.
                    if (string.IsNullOrEmpty(this.browser_forum.Url))
                        this.browser_forum.Url = UrlManage.LoginGotoUrl(UrlManage.ForumUrl);

                }
                else if (e.DSkinTabItem.Name == "tab_Center")
                {

                    if (this.ucLeft_My.ucFolder1.SelectFolder == null)
                    {

                        // When no folder is selected yet, the resume center falls back to the
                        // system menu entry with id -9904.
                        FolderManage.GetInstance().SetSelectFolder(FolderManage.GetInstance().FindSystemMenu((-9904).ToString()));
                    }

                }
                else if (e.DSkinTabItem.Name == "tab_RecruitManage")
                {
           

                }

            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("点击顶部导航栏:" + ex.ToString());
            }
        }

        #region 基本角色顶部 钉公众号


        #region 鼠标滑过效果角色提示
        /// <summary>
        /// 鼠标滑过：显示按钮提示；
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dSkinPanel1_MouseEnter(object sender, EventArgs e)
        {
            DSkinPanel _sender = (DSkinPanel)sender;
            if (_sender != null)
            {
                string tag = _sender.Tag.ToString();
                // The panel turns white while hovered and goes back to #F7F8FA on MouseLeave.
                _sender.BackColor = ColorTranslator.FromHtml("#FFFFFF");
            }
        }
        /// <summary>
        /// 鼠标移除：隐藏按钮提示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dSkinPanel1_MouseLeave(object sender, EventArgs e)
        {
            DSkinPanel _sender = (DSkinPanel)sender;
            if (_sender != null)
            {
                string tag = _sender.Tag.ToString();
                _sender.BackColor = ColorTranslator.FromHtml("#F7F8FA");

            }
        }

        /// <summary>
        /// 鼠标滑过：显示按钮提示；
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dSkinLabel14_MouseEnter(object sender, EventArgs e)
        {
            DSkinLabel _sender = (DSkinLabel)sender;
            if (_sender != null)
            {
                // Underlines the label on hover. MouseLeave rebuilds the same 12 px font without
                // the underline; charset 134 is kept in both.
                _sender.Font = new Font("微软雅黑", 12F, FontStyle.Underline, GraphicsUnit.Pixel, ((byte)(134)));
            }
        }
        /// <summary>
        /// 鼠标移除：隐藏按钮提示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dSkinLabel14_MouseLeave(object sender, EventArgs e)
        {
            DSkinLabel _sender = (DSkinLabel)sender;
            if (_sender != null)
            {
                _sender.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));

            }
        }

        /// <summary>
        /// 点击：打开论坛职位进度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_ding_1_MouseClick(object sender, DuiMouseEventArgs e)
        {
            this.TabBar_Menu.SetSelect(this.tab_Forum);
            // Opens the 职位进度 forum tag and passes the GetAuth result as the t query value.
            this.browser_forum.Url = UrlManage.webDomainName + "/forum.html?tag=职位进度&t=" + EVLAVAN.HR._2haoZP.Common.WebApi.GetAuth() +"&forum=4";
        }
        /// <summary>
        /// 鼠标滑过：公众号:顶
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_ding_1_MouseEnter(object sender, MouseEventArgs e)
        {
            DSkin.DirectUI.DuiButton _sender = (DSkin.DirectUI.DuiButton)sender;
            if (_sender != null)
            {
                // Hover colour; MouseLeave sets it back to #767D8B.
                _sender.ForeColor = ColorTranslator.FromHtml("#F7F8FA");
            }
        }
        /// <summary>
        /// 鼠标移除：公众号:顶
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_ding_1_MouseLeave(object sender, EventArgs e)
        {
            DSkin.DirectUI.DuiButton _sender = (DSkin.DirectUI.DuiButton)sender;
            if (_sender != null)
            {
                _sender.ForeColor = ColorTranslator.FromHtml("#767D8B");
            }

        }

        #endregion

        /// <summary>
        /// 数据库日志
        /// </summary>
        /// <param name="msg"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SQLLiteHelper_SqlLog(string msg)
        {
              // Sends database log messages into the same log as the rest of the form.
              EVLAVAN.HR._2haoZP.Common.WebApi.Log(msg);
        }
        #endregion
        /// <summary>
        /// 获取登陆后所需数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void GetRecruitManageData()
        {
            try
            {
                // Requests data of type 2 from GetSTS, then the management status. The status
                // response is handled by MainForm_GetManageStatus.
                EVLAVAN.HR._2haoZP.Common.WebApi.GetSTS(2);
                EVLAVAN.HR._2haoZP.Common.WebApi.GetManageStatus();
                // This is the first attempt in the shared retry counter; it is counted only if
                // both requests return without throwing.
                GetRecruitManageDataCount++;
             }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("获取招聘管理页面基础数据:" + ex.ToString());
             }
        }


        /// <summary>
        /// 招聘管理页面基础数据获取
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="data"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MainForm_GetManageStatus(object sender,string data)
        {

            try
            {
                // An empty payload returns at once, without clearing the status list and without a
                // retry.
                if (string.IsNullOrEmpty(data))
                {
                    return;
                }
                // Invalid JSON throws here and is only logged, so no retry follows.
                JObject json = JObject.Parse(data);

                // 获取招聘管理页面基础数据
                Threads.StaticData.List_RecruitManageStatus = new List<EVLAVAN.HR.Main.usContrl.RecruitManagement.RecruitManageLeftMenu>();

                // Retries happen only on a false success flag or an empty data object. A missing
                // or empty task_status ends the method without a retry.
                if (json !=null && json["success"] != null && json["success"].Value<bool>() && json["data"].Count() > 0)
                {

                    if (Threads.StaticData.List_RecruitManageStatus == null || Threads.StaticData.List_RecruitManageStatus.Count == 0)
                    {
                        if (json["data"]["task_status"] != null && json["data"]["task_status"].Count() > 0)
                        {

                            Threads.StaticData.List_RecruitManageStatus = EVLAVAN.HR.Common.Config.JSONStringToList<EVLAVAN.HR.Main.usContrl.RecruitManagement.RecruitManageLeftMenu>(json["data"]["task_status"].ToString());

                            if (Threads.StaticData.List_RecruitManageStatus != null && Threads.StaticData.List_RecruitManageStatus.Count > 0)
                            {
                    
                                // Each dependent control is refreshed only if its handle exists
                                // and it is not disposed. Invoke runs the refresh on the UI thread
                                // and waits for it.
                                if (this.ucResumeDetail_my != null && this.ucResumeDetail_my.ucResumeDetailTop_my != null)
                                {
                                    MethodInvoker method1 = null;
                                    if (!this.ucResumeDetail_my.ucResumeDetailTop_my.IsDisposed && this.ucResumeDetail_my.ucResumeDetailTop_my.IsHandleCreated)
                                    {
                                        if (method1 == null)
                                            method1 = delegate
                                            {

                                                this.ucResumeDetail_my.ucResumeDetailTop_my.LoadData();
                                            };
                                        this.Invoke(method1);

                                    }
                                }
                                //多简历操作
                                if (this.ucMultiResume_my != null && !this.ucMultiResume_my.IsDisposed && this.ucMultiResume_my.IsHandleCreated)
                                {
                                    MethodInvoker method2 = null;
                                    if (method2 == null)
                                        method2 = delegate
                                        {

                                            // Refreshes the multi-resume view so it picks up the
                                            // new status list.
                                            this.ucMultiResume_my.RetShowSelectResume(0,true);
                                        };
                                    this.Invoke(method2);
                                }
                            }


                        }
                    
                    }
                }
                else
                {
                    // Re-requests while the counter is below 3. Counting GetRecruitManageData's
                    // increment, a counter that starts at 0 allows two retries after the first
                    // request.
                    if (GetRecruitManageDataCount < 3)
                    {
                        EVLAVAN.HR._2haoZP.Common.WebApi.GetManageStatus();
                        GetRecruitManageDataCount++;
                    }
                }
              
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("获取招聘管理页面基础数据内部:" + ex.ToString());
            }
        }

         
    }
}
