/*
 * Handles part of the resume-grab form: it hooks the form's record control and grab button to the
 * shared ResumeGrabManage instance, shows the notice about downloaded attachment resumes, and
 * closes resume tabs together with their embedded browsers. It also lets the user pick a save
 * path, sets hover colours for the resume-manage label, and runs one tick of the animation that
 * floats a count label upward. Both tab-clearing methods first collect tabs, pages and browsers
 * into index-aligned lists and only then remove and dispose them. Each ends by calling
 * ChangeTabItem.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using System;
using System.Collections.Generic;
using EVLAVAN.HR.Common;
using System.Reflection;
using System.Drawing;
using System.Windows.Forms;
using EVLAVAN.HR.Main.Common;
using DSkin.Forms;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.usContrl;
using EVLAVAN.HR.Main.Forms.Resume;
using Newtonsoft.Json;
using System.Media;
using DSkin;
using EVLAVAN.HR.DAL;
using EVLAVAN.HR.Main.Threads;

namespace EVLAVAN.HR.Main.Forms.BaseForm
{
    /// <summary>
    /// 抓取简历页面
    /// </summary>
    public partial class GrabResumeForm : FrmBase
    {
        private void BindGrabRecord()
        {
            // The record control is assigned to the shared manager before BindDataSource is
            // called, so the binding runs with this form's control in place.
            ResumeGrabManage.GetInstance().ucRecord = ucResumeGrabRecord1;
            ResumeGrabManage.GetInstance().BindDataSource();

            // Each call to BindGrabRecord adds another handler to the inner DUI control's
            // MouseClick.
            this.btn_grab.InnerDuiControl.MouseClick += new EventHandler<DuiMouseEventArgs>(btn_grab_Click);
             
            // The status menu is bound only once the static status list has been loaded; otherwise
            // the menu is left unchanged.
            if (StaticData.List_RecruitManageStatus != null)
            {
                 
                this.ucContextMenuStrip_My.BindRecruitManageStatus(StaticData.List_RecruitManageStatus, false, true);

            }

        }

        #region 按钮事件

        /// <summary>
        /// 下载消息改变触发事件
        /// </summary>
        void AppEvent()
        {
            string hintMsg = "您下载的附件简历已自动存放到桌面\\PDF简历文件夹";

            FrmMessageBox frmMessageBox = new FrmMessageBox(hintMsg, MessageBoxButtons.OK, "知道了", "27AAFF", "FFFFFF", MessageBoxIcon.Exclamation);
            // The dialog is modal and owned by this form, and it is disposed explicitly once it
            // closes.
            frmMessageBox.ShowDialog(this);
            frmMessageBox.Dispose();
        }

        /// <summary>
        /// 清除Tab方法
        /// </summary>
        private void ClearTabs()
        {
            // The three lists stay index-aligned, so entry i in each belongs to the same tab.
            // Removal waits for a second pass because removing from TabBar_Invite.Items inside the
            // first loop would shift the indexes being walked.
            List<DSkinTabItem> Lstab = new List<DSkinTabItem>();
            List<DSkinTabPage> LstTabPages = new List<DSkinTabPage>();
            List<EVLAVAN.HR.Main.usContrl.ucResumesBrowser_new> Lst = new List<EVLAVAN.HR.Main.usContrl.ucResumesBrowser_new>();

            if (TabBar_Invite.Items.Count > 0)
            {
                for (int i = 0; i < TabBar_Invite.Items.Count; i++)
                {
                    // The selected tab is skipped and stays open. For example, with tabs 0, 1 and
                    // 2 and tab 1 selected, tabs 0 and 2 and Controls[0] and Controls[2] are
                    // collected.
                    if (i != TabBar_Invite.SelectedIndex)
                    {
                        DSkinTabItem tab = TabBar_Invite.Items[i] as DSkinTabItem;
                        Lstab.Add(tab);

                        // This relies on tbCtrl_Main.Controls having the same order as
                        // TabBar_Invite.Items, so the page at i belongs to the tab at i.
                        DSkinTabPage page = this.tbCtrl_Main.Controls[i] as DSkinTabPage;
                        LstTabPages.Add(page);
                        ucResumeGrab usGrab = null;
                        EVLAVAN.HR.Main.usContrl.ucResumesBrowser_new usBro = null;

                        if (tbCtrl_Main.Controls.Count > 0)
                        {
                            // Only the first ucResumeGrab child of the page is used, and its
                            // tempBrowser is the browser to stop. If none is found, null is still
                            // added so the lists stay aligned.
                            foreach (Control item in tbCtrl_Main.Controls[i].Controls)
                            {
                                if (item is ucResumeGrab)
                                {
                                    usGrab = item as ucResumeGrab;
                                    break;
                                }
                            }

                            if (usGrab != null)
                            {
                                usBro = usGrab.tempBrowser;
                            }
                        }

                        Lst.Add(usBro);
                    }
                }
            }


            if (Lstab != null && Lstab.Count > 0)
            {
                for (int i = 0; i < Lstab.Count; i++)
                {
                    DSkinTabItem tab = Lstab[i];
                    DSkinTabPage page = LstTabPages[i];
                    EVLAVAN.HR.Main.usContrl.ucResumesBrowser_new usBrowser = Lst[i];


                    // The order is: take the tab off the bar, stop the browser loading, dispose
                    // the tab, remove and dispose the page if it is still alive, then dispose the
                    // browser.
                    TabBar_Invite.Items.Remove(tab);
                    usBrowser.StopLoading();
                    tab.Dispose();
                    if (page != null && !page.IsDisposed)
                    {
                        tbCtrl_Main.TabPages.Remove(page);
                        page.Dispose();
                    }
                    usBrowser.Dispose();

                }
            }

            // ChangeTabItem runs even when no tab was removed.
            ChangeTabItem();
        }

        /// <summary>
        /// 重载以前清除Tab方法
        /// </summary>
        private void ClearTabs_Before()
        {
            // Same two-pass collection as ClearTabs, except that the selected tab is not skipped,
            // so every tab is gathered.
            List<DSkinTabItem> Lstab = new List<DSkinTabItem>();
            List<DSkinTabPage> LstTabPages = new List<DSkinTabPage>();
            List<EVLAVAN.HR.Main.usContrl.ucResumesBrowser_new> Lst = new List<EVLAVAN.HR.Main.usContrl.ucResumesBrowser_new>();

            if (TabBar_Invite.Items.Count > 0)
            {
                for (int i = 0; i < TabBar_Invite.Items.Count; i++)
                {
                    DSkinTabItem tab = TabBar_Invite.Items[i] as DSkinTabItem;
                    Lstab.Add(tab);


                    DSkinTabPage page = this.tbCtrl_Main.Controls[i] as DSkinTabPage;
                    LstTabPages.Add(page);
                    ucResumeGrab usGrab = null;
                    EVLAVAN.HR.Main.usContrl.ucResumesBrowser_new usBro = null;

                    if (tbCtrl_Main.Controls.Count > 0)
                    {
                        foreach (Control item in tbCtrl_Main.Controls[i].Controls)
                        {
                            if (item is ucResumeGrab)
                            {
                                usGrab = item as ucResumeGrab;
                                break;
                            }
                        }

                        if (usGrab != null)
                        {
                            usBro = usGrab.tempBrowser;
                        }
                    }

                    Lst.Add(usBro);

                }
            }


            if (Lstab != null && Lstab.Count > 0)
            {
                for (int i = 0; i < Lstab.Count; i++)
                {
                    DSkinTabItem tab = Lstab[i];
                    DSkinTabPage page = LstTabPages[i];
                    EVLAVAN.HR.Main.usContrl.ucResumesBrowser_new usBrowser = Lst[i];


                    TabBar_Invite.Items.Remove(tab);
                    usBrowser.StopLoading();
                    tab.Dispose();
                    if (page != null && !page.IsDisposed)
                    {
                        tbCtrl_Main.TabPages.Remove(page);
                        page.Dispose();
                    }
                    else
                    {
                        usBrowser.Dispose();
                    }
                }
            }

            ChangeTabItem();
        }

        /// <summary>
        /// 取消蒙板
        /// </summary>
        private void CancelMask()
        {
            SetMask(false);
        }

        /// <summary>
        /// 根据状态判断是否有任务
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        private static bool IsTask(ResumeGrabQueueInfo p)
        {
            // Only a flag of 1 means no task. Any other value, such as 0 or 2, returns true.
            return p.flag != 1;
        }

        /// <summary>
        /// 创建本地文件夹
        /// </summary>
        private void btn_saveResume_Click(object sender, EventArgs e)
        {
            bool isSaveResume = false;
            FrmSaveResume frmSaveResume = new FrmSaveResume();
            // Only an OK result updates folderId and savePath. Cancelling keeps the earlier
            // values.
            if (frmSaveResume.ShowDialog(this) == DialogResult.OK)
            {
                this.folderId = frmSaveResume.FolderId;
                this.savePath = frmSaveResume.SavePath;

                // The label shows the chosen path, the dropdown icon is revealed, and the grab
                // button's tooltip shows the full path.
                this.dui_btn_text.Text = string.Format("保存路径：{0}", frmSaveResume.SavePath);
                this.pic_dropdown.Visible = true;
                this.commonOpt.ShowToolTip(this.btn_grab, frmSaveResume.SavePath);
                isSaveResume = true;

                // The browser position status is refreshed only after the new path has been
                // stored.
                SetBrowserPositionProStatus();
            }

            // The dialog is disposed whether or not the user confirmed.
            frmSaveResume.Dispose();
        }

        private void dui_btn_ResumeManage_MouseLeave(object sender, EventArgs e)
        {
            DuiLabel lb = sender as DuiLabel;
            // On leave, the label goes back to a white background with dark grey text, undoing the
            // light blue hover colours set on enter.
            this.dui_btn_ResumeManage.BackColor = System.Drawing.Color.White;
            this.dui_btn_ResumeManage.ForeColor = Color.FromArgb(51, 51, 51);
        }

        private void dui_btn_ResumeManage_MouseEnter(object sender, MouseEventArgs e)
        {
            DuiLabel lb = sender as DuiLabel;
            this.dui_btn_ResumeManage.BackColor = Color.FromArgb(244, 249, 255);
            this.dui_btn_ResumeManage.ForeColor = Color.FromArgb(76, 137, 251);

        }
      
        /// <summary>
        /// 当前简历数动画
        /// </summary>
        private int n = 0;
        /// <summary>
        /// While isDoing is false, each tick returns false at once.
        /// </summary>
        private bool isDoing = false;
        /// <summary>
        /// One animation tick, where true means keep ticking. The label rises 1 px per tick while
        /// its Y is more than 18 above lb_Count's Y, then holds while n counts up to 50. Example:
        /// with lb_Count at Y 100 and the label starting at 110, it takes 28 ticks to reach 82.
        /// With n at 0, the 50th tick after that hides the label, clears isDoing and returns false.
        /// </summary>
        private bool Timer_ContinueGrabResumeLable()
        {
            if (isDoing)
            {
                if (this.lb_CountAdd.Location.Y > this.lb_Count.Location.Y - 18)
                {
                    this.lb_CountAdd.Location = new Point(this.lb_CountAdd.Location.X, this.lb_CountAdd.Location.Y - 1);
                    return true;
                }
                else
                {
                    n++;
                    if (n >= 50)
                    {
                        this.lb_CountAdd.Visible = false;
                        isDoing = false;
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
            }
            else { return false; }
        }

        #endregion 按钮事件

    }
}
