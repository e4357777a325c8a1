/*
 * Code-behind for a resume detail control: it shows the resume's attachment, its evaluation and
 * operation-record tabs, the recommendation-report tab and the resume status. JSON resume data
 * flows into SetFuzzyData, which binds the report drop-down and registers a permission callback.
 * SetResumeData and IniteResume pick the visible tab and set up the attachment viewer from shared
 * fields such as _soursePath, _extension, _real_Sourse and _tabSelect. Worker-thread paths such as
 * BindCommentData, BindOptData and DelNotePosts reach the controls through Invoke. The shared
 * commentList, optNum and isPermission fields feed the tab titles and the top bar.
 */
using DSkin.Controls;
using BelriRio;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Main.Model.RecommendedReport;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Common.Modl;
using System.IO;
using Aspose.Words;
using DSkin.Internal;
using System.Threading.Tasks;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Main.Common.RecommendReport;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.WebUI.BaseCtrl;
namespace EVLAVAN.HR.Main.usContrl
{
    public partial class ucResumeDetail_new : MiniBlinkJsFunction
    {

        #region 初始化页面方法

        /// <summary>
        /// 更改当前简历是否全屏(附件表格时使用)
        /// </summary>
        private void Set_Full_Resume()
        {
            // The full-screen panel is shown only while _isFullScreen is false.
            pnl_Full.Visible = !_isFullScreen;
        }

        private static bool IsSpecialCode(int code)
        {
            // True for exactly one code and false for every other value.
            return code == 227;
        }

        private void UpdateReport()
        {
            tabItem_Report.Visible = AuthorityManage.GetInstance().IsPermission(EnumAuthority.Resumereport);
            // Relayout is needed after the report tab's visibility changes so the tab bar reflows.
            tabBar_resume.LayoutContent();
        }


        #region 处理简历评价
        /// <summary>
        /// 删除评论（简信）记录
        /// </summary>
        /// <param name="commentId"></param>
        private void DelNotePosts(int commentId)
        {
            // Deletion is refused before the local list is touched, so nothing is removed when the
            // permission flag is off.
            if (!IsPermission)
            {
                ShowWarn("当前简历未经过你的处理，无法完成删除评论！");
                return;
            }
            // The comment is removed from the local list and the tab title is recounted before the
            // server call, so the UI updates first.
            CommentModel comment = commentList.Where(p => p.Id == commentId).FirstOrDefault();
            commentList.Remove(comment);
            tabItem_evaluate.Text = GetNoteRecordInfo(commentList);
            Task task = new Task(() =>
            {
                // The rebind and the WebApi.DeleteResumeComment call both run inside this Invoke
                // delegate, so they execute on the UI thread, not on the task's thread.
                this.Invoke(new MethodInvoker(delegate
                {
                    ucEvaluationRecords1.dataList = commentList;
                    ucEvaluationRecords1.ReBindData();
                    WebApi.DeleteResumeComment(comment.Id);
                }));
            });
            task.Start();
        }
        private void ShowProcedureInfo(CommentModel p)
        {
            // The delete button on a comment is shown only in Edit mode.
            p.isShowDelete = Mode == EnumMode.Edit;
        }

        #endregion


        private void RefreshProcedureInfo()
        {
            // Delegates to the parameterless ShowProcedureInfo overload.
            ShowProcedureInfo();
        }


        #endregion

        private void SyncTopPermission()
        {
            // Copies the permission flag to the top bar, which uses it to decide how its buttons
            // are shown.
            ucResumeDetailTop_my.IsPermission = isPermission;
        }

        /// <summary>
        /// 无权查看（私有、无权限或已删除）：顶部按钮按无权限显示，并通知宿主显示提示
        /// </summary>
        private void ShowNoPermission(EnumAuthorityType authorityType)
        {
            // The flag is cleared before syncing so the top bar switches to the no-permission
            // state before the host is notified.
            isPermission = false;
            SyncTopPermission();
            // The host is notified only when it has subscribed to AuthorityLockShowInfo.
            if (AuthorityLockShowInfo != null)
            {
                AuthorityLockShowInfo(authorityType, AuthorityManage.NoAuthorityMsg, Rid);
            }
        }

        #region 设置评测报告
        private void SetFuzzyData(JObject job)
        {
            // Clearing the data member and source first drops the previous resume's reports before
            // the new list is bound.
            ddl_RecommReport.DataMember = null;
            ddl_RecommReport.DataSource = null;
            int resumeId = Convert.ToInt32(job["data"]["id"]);

            // The callback runs when permissions are obtained; it refreshes the report-tab
            // visibility and the top bar, and passes the JSON "m" value and the resume id to fvi
            // when it is set.
            AuthorityManage.GetInstance().InitPermissions(authorityType =>
            {
                //推荐报告权限随着权限得到而改变
                tabItem_Report.Visible = AuthorityManage.GetInstance().IsPermission(EnumAuthority.Resumereport);
                //替换权限
                ucResumeDetailTop_my.IsPermission = isPermission;
                //添加隐藏联系方式权限
                if (fvi != null)
                {
                    string num = job["data"]["m"].ToString();
                    fvi.Invoke(authorityType, num, resumeId);
                }
            });

            // A missing or empty recomm_reports array hides the report tab whatever the
            // permission, for example an empty [] gives Count() 0.
            if (job["data"]["recomm_reports"] == null || job["data"]["recomm_reports"].Count() == 0)
            {
                tabItem_Report.Visible = false;
            }
            else
            {
                tabItem_Report.Visible = AuthorityManage.GetInstance().IsPermission(EnumAuthority.Resumereport);
                //报告数据绑定
                List<RecommReport> report = job["data"]["recomm_reports"].ToObject(typeof(List<RecommReport>)) as List<RecommReport>;
                ddl_RecommReport.DataSource = report;
                // Selects the report whose is_default equals 1.
                ddl_RecommReport.SetSelectItemByField<RecommReport>(RecommReport.KeyField.is_default, 1, true);
            }
            tabBar_resume.LayoutContent();

        }

        private static void ClearDefaultReport(RecommReport report)
        {
            // Clears the default mark on one report by setting is_default to 0.
            report.is_default = 0;
        }

        #endregion

        /// <summary>
        /// 设置评价记录数据
        /// </summary>
        private void SetEvaluationData()
        {
            tabItem_evaluate.Text = GetNoteRecordInfo(commentList);
            // The list is rebound only while the evaluation tab is selected and its item count
            // differs from commentList, for example 3 shown against 4 held; the tab title is
            // updated either way.
            if (tabBar_resume.Items[tabBar_resume.SelectedIndex] == tabItem_evaluate)
            {
                if (ucEvaluationRecords1.listBox_records.Items.Count() != commentList.Count)
                {
                    ucEvaluationRecords1.dataList = commentList;
                    ucEvaluationRecords1.ReBindData();
                }
            }
        }


        /// <summary>
        /// 清空评价数据
        /// </summary>
        private void SetEmptyEvaluationRecords()
        {
            // Only the list box items are cleared; commentList itself keeps its entries.
            ucEvaluationRecords1.listBox_records.Items.Clear();
        }


        private void ReBindEvaluationRecords()
        {
            ucEvaluationRecords1.dataList = commentList;
            ucEvaluationRecords1.ReBindData();
        }


        /// <summary>
        /// 清空操作数据
        /// </summary>
        private void SetEmptyOperationLog()
        {
            ucOptRecords_List.listBox_records.Items.Clear();
        }


        /// <summary>
        /// 设置操作记录数据
        /// </summary>
        private void SetOperationData()
        {
            SetOperationNum();
            // Like SetEvaluationData, the operation list is rebound only when its tab is selected
            // and its item count differs from dataList.
            if (tabBar_resume.Items[tabBar_resume.SelectedIndex] == tabItem_optRecords)
            {
                if (ucOptRecords_List.listBox_records.Items.Count() != ucOptRecords_List.dataList.Count)
                {
                    ucOptRecords_List.ReBindData();
                }
            }
        }


        private void ReBindOptRecords()
        {
            ucOptRecords_List.ReBindData();
        }

        /// <summary>
        /// 切到“评价”页签时（工作线程）：按已取得的评价重绑列表
        /// </summary>
        private void BindCommentData(int rid, EVLAVAN.HR.Common.Enums.EnumMode mode)
        {
            // Invoke marshals the rebind to the UI thread and blocks this worker thread until it
            // has finished.
            this.Invoke(new MethodInvoker(ReBindEvaluationRecords));
        }

        /// <summary>
        /// 切到“操作记录”页签时（工作线程）：按已取得的记录重绑列表
        /// </summary>
        private void BindOptData(int rid, EVLAVAN.HR.Common.Enums.EnumMode mode)
        {
            // Same UI-thread marshalling as BindCommentData, for the operation-record list.
            this.Invoke(new MethodInvoker(ReBindOptRecords));
        }


        /// <summary>
        /// 显示当前简历的操作数量
        /// </summary>
        private void SetOperationNum()
        {
            // For example, optNum 5 gives "操作(5)", while 0 or less gives "操作" with no count.
            tabItem_optRecords.Text = optNum > 0 ? string.Format("操作({0})", optNum) : "操作";
        }

        #region 初始化简历附件内容
        /// <summary>
        /// 设置initPage之后
        /// </summary>
        private void IniteResume()
        {
            // An empty source path, or _real_Sourse equal to 3 or 5, is handled as a resume with
            // no attachment: downloading is disabled and the attachment viewers are not
            // configured.
            if (_soursePath == string.Empty || _real_Sourse == 3 || _real_Sourse == 5)
            {
                //当前简历没有附件时，滞转到简历
                if (_tabSelect == EnumResumeSelectTab.Resume)
                {
                    tbCtrl_Main.SelectedIndex = 0;
                }
                DisableDownload(true);
            }
            else
            {
                DisableDownload(false);
                // Extension checks are exact string comparisons, so an upper-case ".PDF" does not
                // match here and falls to the last branch.
                if (_extension == ".doc" || _extension == ".docx" || _extension == ".jpg" || _extension == ".jpeg" || _extension == ".png" || _extension == ".pdf")
                {
                    // The browser is configured only while it is not disposed.
                    if (!brows_Source.IsDisposed)
                    {
                        scrbar_Source.Visible = true;
                        brows_Source.Visible = true;
                        ucPDFView_Source.Visible = false;
                        // The browser URL is the configured attachment folder URL joined to the
                        // source path with a backslash.
                        brows_Source.Url = SystemConfig.ResumeAttachedFolderUrl + @"\" + _soursePath;
                        brows_Source.ResumeLayout();
                        tb_File_Source.Visible = false;
                        pnl_browser.Visible = false;
                    }
                }
                else if (_extension == ".txt" || _extension == ".rtf" || _extension == ".html" || _extension == ".htm" || _extension == ".xml")
                {
                    // Text-like formats are loaded from the local path into ucPDFView_Source
                    // instead of the browser.
                    scrbar_Source.Visible = true;
                    ucPDFView_Source.Visible = true;
                    brows_Source.Visible = false;
                    ucPDFView_Source.FilePath = _soursePath;
                    ucPDFView_Source.IsAutoScr = false;
                    ucPDFView_Source.LoadImage();
                    tb_File_Source.Visible = false;
                }
                else
                {
                    scrbar_Source.Visible = false;
                    brows_Source.Visible = false;
                    ucPDFView_Source.Visible = false;
                    // Other formats get no preview; a file-type icon and tb_File_Source are shown
                    // only when the file exists on disk.
                    FileInfo info = new FileInfo(_soursePath);
                    if (info.Exists)
                    {
                        if (info.Extension == ".doc" || info.Extension == ".docx")
                        {
                            pic_Iocn.BackgroundImage = Properties.Resources.ic_word_b;
                        }
                        else if (info.Extension == ".pdf")
                        {
                            pic_Iocn.BackgroundImage = Properties.Resources.ic_pdf_b;
                        }
                        else if (info.Extension == ".xls" || info.Extension == ".xlsx")
                        {
                            pic_Iocn.BackgroundImage = Properties.Resources.ic_excel_b;
                        }
                        else
                        {
                            pic_Iocn.BackgroundImage = Properties.Resources.ic_unknown_file_b;
                        }
                        tb_File_Source.Visible = true;
                    }
                    pnl_browser.Visible = false;
                }
            }
            // BindDataed is raised after the attachment view is set up, whatever branch ran.
            if (BindDataed != null)
            {
                //强制加载执行
                BindDataed(this, null);
            }
            // The attachment panel is shown at the end of every path, including the no-attachment
            // one.
            pnl_source.Visible = true;
        }



        #endregion

        #region 方法
        async void SetResumeData()
        {

            UploadFileInfo model;
            Resume resume;
            List<UploadFileInfo> fileInfoList;
            // Fills the upload record, the resume and the file list through out parameters before
            // any tab or switch decision.
            GetResumeInformation(out model, out resume, out fileInfoList);

            if (model != null)
            {
                // The tab and switch logic runs only when an upload record exists and IsSwitch is
                // false; with IsSwitch true the switch is left unchanged.
                if (!model.IsSwitch)
                {
                    if (_soursePath == string.Empty || _real_Sourse == 3 || _real_Sourse == 5)
                    {
                        //当前简历没有附件时，滞转到简历
                        if (_tabSelect == EnumResumeSelectTab.Resume)
                        {
                            tbCtrl_Main.SelectedIndex = 0;
                        }
                        IsShowSwich(false);
                    }
                    else
                    {
                        if (_tabSelect == EnumResumeSelectTab.Resume)
                        {

                            // A standard resume, where standard is 1, opens on tab 0; any other
                            // value opens on tab 1, the attachment.
                            tbCtrl_Main.SelectedIndex = resume.standard == 1 ? 0 : 1;
                        }

                        // The search is recursive through pnl_Local; the switch label is created
                        // the first time and only shown on later calls.
                        if (pnl_Local.Controls.Find("switch_label", true).Length == 0)
                            CreateSwicthReumce(pnl_Local);
                        else
                        {
                            IsShowSwich(true);
                        }
                    }
                }
            }
            else
            {
                IsShowSwich(false);
            }

            List<UploadFileInfo> fileList = new UploadFileInfoBLL().GetFiles(Rid.ToString(), UserToken.TeamId);
            // The source is taken from the first file returned; with no files it is null.
            EnumSource?  source = fileList != null && fileList.Count >0 ? (EnumSource?)fileList[0].source : null;


            ucResumeInfo_my.resumeSourcePrompt.Mobile = resume.mobile;
            ucResumeInfo_my.IsShowSource();
            ucResumeInfo_my.resumeSourcePrompt.IsShowLink(source);
        }
        #endregion




        #region 设置显示
        #endregion

        #region 设置简历状态

        /// <summary>
        /// 设置简历状态
        /// </summary>
        /// <param name="status"></param>
        public void SetResumeStatus(int status, EVLAVAN.HR.Main.Model.JobTitle jobTitle)
        {
            ucResumeInfo_my.Status = status;
            ucResumeDetailTop_my.Status = status;
            ucResumeInfo_my.JobTitle = jobTitle;
            // The button reads "查看全部职位" when a job title with a non-empty name is given, and
            // "投递职位" otherwise.
            ucResumeDetailTop_my.btn_application_position.Text = jobTitle != null && !string.IsNullOrEmpty(jobTitle.name) ? "查看全部职位" : "投递职位";
        }

        /// <summary>
        /// 设置简历状态
        /// </summary>
        /// <param name="status"></param>
        public void SetResumeStatus(int status)
        {
            // Sets only the status on both child controls and leaves the job title and button text
            // unchanged.
            ucResumeInfo_my.Status = status;
            ucResumeDetailTop_my.Status = status;
        }
        #endregion

        #region 拒绝简历
        /// <summary>
        /// 检查此简历是否被该账号处理过(拒绝简历时使用)
        /// </summary>
        /// <returns></returns>
        void IdentifyProcessed(EventHandler handler)
        {
            bool isOK = false;
            try
            {
                string msg = "";

                msg = "确定吗？";

                // The OK/Cancel box is shown modally, owned by this control, and disposed after it
                // closes.
                FrmMessageBox frmMessage = new FrmMessageBox(msg, MessageBoxButtons.OKCancel);
                if (frmMessage.ShowDialog(this) == DialogResult.OK)
                {
                    isOK = true;
                }
                frmMessage.Dispose();
            }
            catch (Exception)
            {

            }
        }
        #endregion
    }
}
