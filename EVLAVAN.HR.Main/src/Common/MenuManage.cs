/*
 * Central navigator for the main window. A single shared instance holds the tab bar, its tab items
 * and the embedded page controls, which other code assigns to the public fields before any
 * navigation call. Each Goto method first selects the right tab, then tells the page control what
 * to show: the recruit-management control gets a JSON command string, and the forum or
 * personal-center browser gets a URL. The email and ShowMainForm methods also restore and raise
 * the host window through Win32 calls before navigating, so a notification can bring a minimized
 * or hidden client to the front.
 */
using DSkin.Controls;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.WinApi;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.usContrl.Home;
using EVLAVAN.HR.Main.usContrl.RecruitManagement;
using EVLAVAN.HR.Main.WebUI;
using EVLAVAN.HR.Main.WebUI.Forum;
using EVLAVAN.HR.Main.WebUI.RecruitManagement;
using EVLAVAN.HR.Main.WebUI.User;

namespace EVLAVAN.HR.Main.Common
{
    public class MenuManage
    {
        public delegate void VeiwExcelEventHandler(object sender, EventArgs e);
        /// <summary>
        /// 点击查看导入结果时
        /// </summary>
        [Description("点击查看导入结果时")]
        public event VeiwExcelEventHandler VeiwExcel;


        public delegate void ExcelImportFinishEventHandler(object sender, EventArgs e);
        /// <summary>
        /// 导入简历完成时
        /// </summary>
        [Description("导入简历完成时")]
        public event ExcelImportFinishEventHandler ExcelImportFinish;
        private static MenuManage uniqueInstance;
        private static readonly object locker = new object();
        private MenuManage()
        {
            
        }
        /// <summary>
        /// The instance is read without a lock first and checked again inside the lock, so
        /// concurrent first calls still build only one object.
        /// </summary>
        public static MenuManage GetInstance()
        {
            if (uniqueInstance == null)
            {
                lock (locker)
                {
                    if (uniqueInstance == null)
                    {
                        uniqueInstance = new MenuManage();
                    }
                }
            }
            return uniqueInstance;
        }

        /// <summary>
        /// These are public so the main form can wire its controls in. The Goto methods dereference
        /// them, so they must be set before the first navigation or a NullReferenceException
        /// follows.
        /// </summary>
        public DSkinTabBar TabBar_Menu;
        public DSkinTabItem tab_Resume;
        public DSkinTabItem tab_RecruitManage;
        public DSkinTabItem tab_Forum;
        public DSkinTabItem tab_Home;
        public DSkinTabItem tab_PersonalCenter;

        public ucWorkbench ucWorkbench;
        public ucRecruitManageMain ucRecruitManageMain_My;
        public ucHtmlForum browser_forum;
        public ucHtmlPersonalCenter ucHtmlPersonalCenter_My;
        /// <summary>
        /// With isClick true the tab is left as it is and the recruit page only refreshes, as when
        /// the already shown tab is clicked. With the default false the tab bar switches to the
        /// recruit tab.
        /// </summary>
        public void GotoRecruitManage(bool isClick = false)
        {
            if (isClick)
            {
                ucRecruitManageMain_My.IntelligentRefresh();
            }
            else
            {
                TabBar_Menu.SetSelect(tab_RecruitManage);
            }
            
        }
        /// <summary>
        /// 指定招聘销
        /// </summary>
        /// <param name="share_id"></param>
        public void GotoRecruitManage_OpenForward(int share_id)
        {
            GotoRecruitManage();
            // Every Open method builds the same kind of command: name picks the target view, query
            // carries its arguments, and ToJsonString turns it into the string GotoMenu takes. For
            // example, share_id 42 gives a query of selectId 0 and share_id 42.
            RecruitManageGoto goTo = new RecruitManageGoto();
            goTo.name = "gotoIndex";
            goTo.query = new { selectId = 0, share_id = share_id };
            ucRecruitManageMain_My.GotoMenu(goTo.ToJsonString());
            

        }
        /// <summary>
        /// 指定求职状态
        /// </summary>
        /// <param name="condition"></param>
        public void GotoRecruitManage_OpenStatus(RecruitManageCondition condition)
        {
            GotoRecruitManage();
            RecruitManageGoto goTo = new RecruitManageGoto();
            goTo.name = RecruitManageGoto.Name.gotoPool;
            // The caller's condition object is sent as the query unchanged, so its serialized
            // shape is what the recruit page receives.
            goTo.query = condition;
            ucRecruitManageMain_My.GotoMenu(goTo.ToJsonString());
            

        }
        /// <summary>
        /// 指定招聘职位
        /// </summary>
        /// <param name="tabIdx"></param>
        /// <param name="pageIdx"></param>
        /// <param name="userId"></param>
        public void GotoRecruitManage_OpenPos(int tabIdx=0,int pageIdx=0,int userId=0)
        {
            GotoRecruitManage();
            RecruitManageGoto goTo = new RecruitManageGoto();
            goTo.name = RecruitManageGoto.Name.gotoPositionList;
            goTo.query = new { tabIdx = tabIdx, pageIdx = pageIdx,userId=userId};
            ucRecruitManageMain_My.GotoMenu(goTo.ToJsonString());
            // Unlike the other Open methods, this one also refreshes the recruit page after the
            // command is sent.
            ucRecruitManageMain_My.IntelligentRefresh();
            
        }
        /// <summary>
        /// 指定引才单号
        /// </summary>
        /// <param name="co_id"></param>
        public void GotoRecruitManage_OpenCo(int co_id)
        {
            GotoRecruitManage();
            RecruitManageGoto goTo = new RecruitManageGoto();
            goTo.name = RecruitManageGoto.Name.gotoMyCo;
            goTo.query = new { selectId = 0, co_id = co_id };
            ucRecruitManageMain_My.GotoMenu(goTo.ToJsonString());
            
            
        }
        /// <summary>
        /// 指定示例教程
        /// </summary>
        /// <param name="index"></param>
        public void GotoRecruitManage_OpenDemo(int index)
        {
            GotoRecruitManage();
            RecruitManageGoto goTo = new RecruitManageGoto();
            goTo.name = RecruitManageGoto.Name.gotoDemonstration;
            goTo.query = new { selectId = 0, };
            ucRecruitManageMain_My.GotoMenu(goTo.ToJsonString());
            
            
        }
        /// <summary>
        /// 跳转到团队文件夹
        /// </summary>
        /// <param name="selectgid">要打开的团队文件夹ID</param>
        /// <param name="index">tab下标</param>
        public void GotoRecruitManage_OpenTeam(int selectgid, int index)
        {
            GotoRecruitManage();
            RecruitManageGoto goTo = new RecruitManageGoto();
            goTo.name = RecruitManageGoto.Name.gotoGroupList;
            goTo.query = new { selectgid = selectgid, index = index };
            ucRecruitManageMain_My.GotoMenu(goTo.ToJsonString());
            
            
        }
        /// <summary>
        /// 控制招聘管理的底部菜单隐藏
        /// </summary>
        /// <param name="isShow"></param>
        public void ShowRecruitManageDDbtn(bool isShow)
        {
            ucRecruitManageMain_My.ShowDDbtn(isShow);
        }



        public void GotoForum(string url)
        {
            // The forum tab is selected before the new URL is assigned, so the page switch comes
            // first and the browser loads afterwards.
            TabBar_Menu.SetSelect(tab_Forum);
            browser_forum.Url = url;
        }




        public void GotoResume()
        {
            TabBar_Menu.SetSelect(tab_Resume);
        }

        /// <summary>
        /// 转到我的简历
        /// </summary>
        public void GotoMyResume()
        {
            GotoResume();
        }

        /// <summary>
        /// 招聘管理菜单是否已刷新
        /// </summary>
        public bool RecruitManageMenuHasRefresh { get; set; }




        public void GotoHome(bool isClick = false)
        {
            {
                TabBar_Menu.SetSelect(tab_Home);
            
            }
        }
        /// <summary>
        /// Without an id the workbench just selects the email view. The overload below passes
        /// email_id to pick one message.
        /// </summary>
        public void GotoHomeInboxEmail()
        {
            GotoHome();
            ucWorkbench.SetSelectEmail();
        }
        public void GotoHomeInboxEmail(int email_id)
        {
            GotoHome();
            ucWorkbench.SetSelectEmail(email_id);
        }
        public void SetOpenEmailDetails(int email_id,long id)
        {
            // FindForm returns null while the workbench is not placed on a form. In that case the
            // window handling is skipped but the navigation below still runs.
            Form form = ucWorkbench.FindForm();
            if (form != null)
            {
                //把窗体的窗体状态改成显示 还原窗体
                if (form.WindowState == FormWindowState.Minimized)
                {
                    // A minimized window is restored with SW_RESTORE. A visible one is only
                    // brought forward, and a hidden one is shown with SW_SHOWNA, which displays it
                    // without activating it.
                    WindowsAPI.ShowWindow(form.Handle,(int)WindowsAPI.WindowStateNum.SW_RESTORE);  //还原窗体
                }
                else
                {
                    //把窗体显示到前端 
                    if (form.Visible)
                    {
                        WindowsAPI.SetForegroundWindow(form.Handle);
                    }
                    else
                    {
                        WindowsAPI.ShowWindow(form.Handle, (int)WindowsAPI.WindowStateNum.SW_SHOWNA);
                    }
                }
                // Show, taskbar visibility and Activate run after every branch, so the window ends
                // up shown and active whatever state it started in.
                form.Show();
                //ShowInTaskbar  的值必须是 True  
                form.ShowInTaskbar = true;
                //激活窗体 把窗体激活  
                form.Activate();

            }
            // Navigation happens after the window is raised, so the email details open in a window
            // the user can already see.
            GotoHome();
            ucWorkbench.SetOpenEmailDetails(email_id, id);
        }






        public void GotoPersonalCenter(bool isClick = false)
        {
            {
                TabBar_Menu.SetSelect(tab_PersonalCenter);

            }
        }
        public void GotoPersonalCenterUserInfo()
        {
            GotoPersonalCenter();
            // The target page is wrapped by UrlManage.LoginGotoUrl and the result is assigned to
            // GotoUrl. The three methods below follow the same pattern for other pages.
            ucHtmlPersonalCenter_My.GotoUrl = UrlManage.LoginGotoUrl(UrlManage.PersonalCenterOfUserInfoUrl);
        }
        public void GotoPersonalCenterNotices()
        {
            GotoPersonalCenter();
            ucHtmlPersonalCenter_My.GotoUrl = UrlManage.LoginGotoUrl(UrlManage.PersonalCenterOfNoticesUrl);
        }
        public void GotoPersonalCenterCompany()
        {
            GotoPersonalCenter();
            ucHtmlPersonalCenter_My.GotoUrl = UrlManage.LoginGotoUrl(UrlManage.PersonalCenterOfCompanyUrl);
        }
        public void GotoPersonalCenterTradingRecord()
        {
            GotoPersonalCenter();
            ucHtmlPersonalCenter_My.GotoUrl = UrlManage.LoginGotoUrl(UrlManage.PersonalCenterOfTradingRecordUrl);
        }
        public void ShowMainForm()
        {
            // This repeats the restore-and-raise sequence from SetOpenEmailDetails, but on the tab
            // bar's form and inside try/catch. A null form or a failing call becomes a log entry
            // instead of an exception for the caller.
            var form = TabBar_Menu.FindForm();
            try
            {
                if (form.WindowState == FormWindowState.Minimized)
                {
                    WindowsAPI.ShowWindow(form.Handle, (int)WindowsAPI.WindowStateNum.SW_RESTORE);  //还原窗体
                }
                else
                {
                    //把窗体显示到前端 
                    if (form.Visible)
                    {
                        WindowsAPI.SetForegroundWindow(form.Handle);
                    }
                    else
                    {
                        WindowsAPI.ShowWindow(form.Handle, (int)WindowsAPI.WindowStateNum.SW_SHOWNA);
                    }
                }
                form.Show();
                //ShowInTaskbar  的值必须是 True  
                form.ShowInTaskbar = true;
                //激活窗体 把窗体激活  
                form.Activate();

            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("点击消息通知后打开客户端页面报错：" + ex.ToString());
            }
        }

    }

}
