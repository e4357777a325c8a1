/*
 * Holds one resume-detail window together with a reference to the main form. The caller must set
 * _mainForm, because the wired event handlers and both delete methods call through it. Bind
 * creates the NewResumeForm on first use or after it was disposed, routing the detail control's
 * delete, share, evaluation, full-screen, edit, re-analysis and list-reload events to MainForm
 * handlers. It then sets the resume id, id list, tab and status entry, refreshes the form and
 * brings the window forward. CloseFullResumeForm and SetResumeDetail act on the open form and do
 * nothing when none exists.
 */
using System;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Main.Forms.Resume;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.usContrl;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 单例简历详情子窗口
    /// </summary>
    public class SingleResume
    {
        /// <summary>
        /// Null until the first Bind and null again after the window closes; Bind checks both null
        /// and IsDisposed.
        /// </summary>
        private NewResumeForm frmFullResumeForm;

        ///保存类的唯一实例
        static SingleResume uniqueInstance;
        static readonly object locker = new object();
        public SingleResume()
        {
            this.frmFullResumeForm = null;
            _mainForm = null;
        }
        //静态方法,检查实例存在,返回实例
        public static SingleResume GetInstance()
        {
            //改进的双重锁定
            if (uniqueInstance == null)
            {
                lock (locker)
                {
                    if (uniqueInstance == null)
                    {
                        uniqueInstance = new SingleResume();
                    }
                }
            }
            return uniqueInstance;
        }

        /// <summary>
        /// 绑定初始化数据
        /// </summary>
        /// <param name="rid"></param>
        /// <param name="rids"></param>
        /// <param name="statusResume">从candidate_status进去的候选人，需要单例里持有，因为tab的数据不一致</param>
        /// <param name="selectTab"></param>
        public void Bind(int rid, List<int> rids, StatusResume statusResume = null, EnumResumeSelectTab selectTab = EnumResumeSelectTab.resumeOverview)
        {
            if (this.frmFullResumeForm == null || this.frmFullResumeForm.IsDisposed)
            {
                this.frmFullResumeForm = new NewResumeForm();
                // These lambdas read _mainForm when the event fires, not when they are attached,
                // so handlers already wired see any later assignment to _mainForm.
                this.frmFullResumeForm.ucNew_ResumeDetail.DeleteClick += (rId) => { _mainForm.ucRight21_DeleteClick(rId); };
                this.frmFullResumeForm.ucNew_ResumeDetail.ucResumeDetailTop_my.ShareJlClick += (obj_id, type, name) => { _mainForm.ucRight_ShareJlClick(obj_id, type, name); };
                this.frmFullResumeForm.ucNew_ResumeDetail.ucResumeDetailTop_my.EvaluationClick += (Int32 id) => { _mainForm.ucRight_EvaluationClick(id); };
                this.frmFullResumeForm.ucNew_ResumeDetail.FullScreenClick += (object sender, EventArgs e) => { _mainForm.ucRight21_FullScreenClick(sender, e); };
                this.frmFullResumeForm.ucNew_ResumeDetail.ucResumeDetailTop_my.EditClick += (object sender, ResumeEditEventArgs e) =>
                {
                    _mainForm.ucResumesList_Detail_EditClick(sender, e);
                    // The detail control is rebound only when the edit dialog returns OK; a
                    // cancelled edit leaves the displayed data unchanged.
                    if (e.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        this.frmFullResumeForm.ucNew_ResumeDetail.BindData();
                    }
                };
                this.frmFullResumeForm.ucNew_ResumeDetail.ucResumeDetailTop_my.ReAnalysisClick += (rId) => { _mainForm.ucResumeDetailTop_my_ReAnalysisClick(rId); };
                this.frmFullResumeForm.ucNew_ResumeDetail.ReLoadResumeListItem += (object sender, ReLoadResumeListItemEventArgs e) => { _mainForm.ucResumesList_Detail_ReLoadResumeListItem(sender, e); };
                this.frmFullResumeForm.FormClosed += (obj, ee) =>
                {
                    // The field is cleared before the form is disposed. Later calls to Bind,
                    // CloseFullResumeForm or SetResumeDetail therefore find no form, and either
                    // build a new one or do nothing.
                    this.frmFullResumeForm = null;
                    NewResumeForm form = obj as NewResumeForm;
                    form.Dispose();
                    form = null;
                };
            }
            this.frmFullResumeForm.Rid = rid;
            this.frmFullResumeForm.Rids = rids;
            this.frmFullResumeForm.TabSelect = selectTab;
            this.frmFullResumeForm.ucNew_ResumeDetail.statusResume = statusResume;
            // The id, id list, tab and status are assigned first so that RefreshBrowser works with
            // the new values.
            this.frmFullResumeForm.RefreshBrowser();

            this.frmFullResumeForm.Show();
            ShowWindow(this.frmFullResumeForm.Handle, EVLAVAN.HR.Common.WinApi.WindowsAPI.SW_SHOWNORMAL);
            this.frmFullResumeForm.Activate();
        }

        static int ShowWindow(IntPtr hwnd, int nCmdShow) => EVLAVAN.HR.Common.WinApi.WindowsAPI.ShowWindow(hwnd, nCmdShow) ? 1 : 0;

        internal MainForm _mainForm;

        /// <summary>
        /// 删除本地文件夹中的简历
        /// </summary>
        internal bool delteResume(string folderId, int rid)
        {
            // Passes rid to MainForm.DelResume and returns true; any exception from that call
            // propagates to the caller.
            _mainForm.DelResume(rid);
            return true;
        }

        /// <summary>
        /// 删除服务器文件夹中的简历
        /// </summary>
        internal bool DelteResumeServerId(int serverId, int rid)
        {
            _mainForm.DelResume(rid);
            return true;
        }

        internal void CloseFullResumeForm()
        {
            if (this.frmFullResumeForm != null)
            {
                // Close is called only while the window is visible; a hidden but undisposed form
                // is left as it is.
                if (this.frmFullResumeForm.Visible)
                    this.frmFullResumeForm.Close();
            }
        }

        internal void SetResumeDetail()
        {
            if (this.frmFullResumeForm != null)
            {
                // Recomputes the info panel height, then calls ThreadGetResumeInfo(false) on the
                // open form's detail control.
                this.frmFullResumeForm.ucNew_ResumeDetail.SetPanlInfoHeight();
                this.frmFullResumeForm.ucNew_ResumeDetail.ThreadGetResumeInfo(false);
            }
        }
    }
}
