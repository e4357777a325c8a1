/*
 * Drives the tab bar and action buttons of the resume detail control. Switching tabs restyles the
 * bar and either moves the shared resume-info control between the local and source panels, or
 * reloads comments or operation records on a background task when the list looks out of step. The
 * original-file part loads the resume's uploaded files, shows the last one in the tab caption, and
 * offers a popup list when there are several. Print, download and delete check permissions first
 * and map the selected tab to a numeric type. Recommendation reports are rendered to HTML off the
 * UI thread and posted back with BeginInvoke.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Common.RecommendReport;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Forms.Schedule;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.WebUI.BaseCtrl;
using EVLAVAN.HR.Model;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main.usContrl
{
    public partial class ucResumeDetail_new : MiniBlinkJsFunction
    {
        #region 多TAB选项
        /// <summary>
        /// 多TAB选项切换事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabBar_resume_TabControlSelectedIndexChanged(object sender, DSkin.Controls.DSkinTabBarEventArgs e)
        {
            try
            {
                // Restyle first, so the newly selected tab is bold and blue before any panel
                // content moves.
                SetTabItemStyle();
                if (e.DSkinTabItem.Name == tabItem_standerd.Name)
                {
                    // ucResumeInfo_my is one instance shared by two panels. It is removed by name
                    // from the source panel before being added to the local panel, so it is only
                    // hosted in one of them.
                    pnl_info_source.Controls.RemoveByKey(ucResumeInfo_my.Name);
                    pnl_info_Local.Controls.Add(ucResumeInfo_my);
                    // The page is refreshed after the move and before the scrollbar is set up, so
                    // the scrollbar is set against the new content.
                    tabPage_Local.Refresh();
                    SetScrbarLocal();
                }
                else if (e.DSkinTabItem.Name == tabItem_originalFile.Name)
                {
                    // The reverse move is made for the original-file tab. No refresh or scrollbar
                    // step is done here.
                    pnl_info_Local.Controls.RemoveByKey(ucResumeInfo_my.Name);
                    pnl_info_source.Controls.Add(ucResumeInfo_my);
                }
                else if (e.DSkinTabItem.Name == tabItem_evaluate.Name)
                {
                    // Comments are reloaded only when the list count differs from commentList or
                    // the list is empty. For example, 3 items shown with 3 in commentList causes
                    // no reload, but 0 shown with 0 loaded does reload. The load runs on a
                    // thread-pool task and the handler does not wait for it.
                    if (ucEvaluationRecords1.listBox_records.Items.Count() != commentList.Count || ucEvaluationRecords1.listBox_records.Items.Count() == 0)
                        Task.Factory.StartNew(() => { BindCommentData(_rid, Mode); });
                }
                else if (e.DSkinTabItem.Name == tabItem_optRecords.Name)//操作记录
                {
                    // Operation records use the same rule as comments, but compare the list
                    // against the control's own dataList.
                    if (ucOptRecords_List.listBox_records.Items.Count() != ucOptRecords_List.dataList.Count || ucOptRecords_List.listBox_records.Items.Count() == 0) //避免做已选中判断
                        Task.Factory.StartNew(() => { BindOptData(_rid, Mode); });
                }
                else if (e.DSkinTabItem.Name == tabItem_Report.Name)//推荐报告
                {
                }
            }
            catch (Exception ex)
            {
                // Errors while switching tabs are only logged, so the user sees no message.
                WebApi.Log("选项卡切换有错误，" + ex.ToString());
            }
        }

        /// <summary>
        /// Walks every tab item. The selected index gets a 14px bold font in RGB(76,137,251); all
        /// others get 14px regular in RGB(51,51,51). New Font objects are created on each call.
        /// </summary>
        private void SetTabItemStyle()
        {
            for (int i = 0; i < tabBar_resume.Items.Count; i++)
            {
                if (tabBar_resume.SelectedIndex == i)
                {
                    tabBar_resume.Items[i].Font = new Font("微软雅黑", 14, FontStyle.Bold, GraphicsUnit.Pixel);
                    tabBar_resume.Items[i].ForeColor = Color.FromArgb(76, 137, 251);
                }
                else
                {
                    tabBar_resume.Items[i].Font = new Font("微软雅黑", 14, FontStyle.Regular, GraphicsUnit.Pixel);
                    tabBar_resume.Items[i].ForeColor = Color.FromArgb(51, 51, 51);
                }
            }
        }
        #endregion

        #region 仿原文件简历
        
        /// <summary>
        /// 加载仿原文件简历列表
        /// </summary>
        private void LoadOrilFile()
        {
            // Fetches the upload list for this resume within the current team and stores it in
            // uploadFileList, which the dropdown code below reads later.
            UploadFileInfoBLL uploadFileInfoBLL = new UploadFileInfoBLL();
            uploadFileList = uploadFileInfoBLL.GetFiles(Rid.ToString(), UserToken.TeamId);
            // The dropdown icon is hidden first. DropDownItemOrigFile makes it visible again only
            // when there is more than one file.
            dui_pic_dropdown.Visible = false;
            if (uploadFileList != null && uploadFileList.Count > 0)
            {
                //取附件列表中的最后一个附件，并显示
                var file = uploadFileList[uploadFileList.Count - 1];
                // The last file in the list is the one shown. This automatic pick is marked with
                // IsSwitch false, while a pick from the popup in ShowAccurateSearch sets it true.
                file.IsSwitch = false;
                DropDownItemOrigFile(uploadFileList, file);
            }
            else
            {
                // With no files, the current model is cleared and DisableDownload(true) hides the
                // original-file tab.
                uploadFileInfoModel = null;
                DisableDownload(true);
            }
        }
        #endregion

        /// <summary>
        /// 显示原文件简历下拉菜单
        /// </summary>
        private void DropDownItemOrigFile(List<UploadFileInfo> _uploadFileList, UploadFileInfo model)
        {
            // The chosen file becomes the current model, and its add time is converted to a date
            // for the caption.
            uploadFileInfoModel = model;
            DateTime dt = Config.ConvertStringToDateTime(model.file_add_time.ToString());
            // The caption is the file extension, a full-width comma, then the date as yyyy-MM-dd.
            // For example, a keyFile of "cv.docx" gives ".docx" followed by the comma and the
            // date.
            string fileExt = System.IO.Path.GetExtension(model.keyFile);
            tabItem_originalFile.Text = fileExt + "，" + dt.ToString("yyyy-MM-dd") + "";
            //绑定下拉菜单操作对象
            temp_file_id = model.file_id;
            // The Tag holds the current file_id. GetSearchTypeList reads it to mark which entry is
            // selected, so it must be set before that call.
            dui_pic_dropdown.Tag = temp_file_id;
            //如果只有一份原简历，则不显示下拉选项
            if (uploadFileList != null && uploadFileList.Count > 1)
            {
                // Two text paddings are used, depending on whether the dropdown icon is shown
                // beside the caption. The popup list is rebuilt only in the several-files case.
                tabItem_originalFile.TextInnerPadding = new Padding(0, 3, 6, 6);
                dui_pic_dropdown.Visible = true;
                GetSearchTypeList(_uploadFileList);
            }
            else
            {
                tabItem_originalFile.TextInnerPadding = new Padding(0, 0, 0, 4);
            }
        }

        /// <summary>
        /// 原文件简历不可用时禁用下载
        /// </summary>
        /// <param name="isDisable"></param>
        public void DisableDownload(bool isDisable)
        {
            // Hides or shows the original-file tab, then re-lays out the bar so the other tabs
            // close the gap.
            tabItem_originalFile.Visible = !isDisable;
            tabBar_resume.LayoutContent();
            if (Mode == EnumMode.Todo)
            {
                ucResumeDetailTop_my.SetReAnalysis(true);
            }
            else
            {
                if (isDisable)
                {
                    // With no original file, true is passed. No resume lookup is made.
                    ucResumeDetailTop_my.SetReAnalysis(isDisable);
                }
                else
                {
                    // When a file exists, only the first returned resume record decides the state.
                    // If no record comes back, true is used.
                    var resumes = resumeBLL.GetResumeAndFile(_rid.ToString(), UserToken.TeamId);
                    if (resumes != null && resumes.Count > 0)
                    {
                        // Any other combination of k18_parse and real_source passes false.
                        if (resumes[0].k18_parse == 0 || resumes[0].real_source == 3 || resumes[0].real_source == 5) //如果状态是未解析，或者是语音简历（在开启ASR时）
                        {
                            ucResumeDetailTop_my.SetReAnalysis(true);
                        }
                        else
                        {
                            ucResumeDetailTop_my.SetReAnalysis(false);
                        }
                    }
                    else
                    {
                        ucResumeDetailTop_my.SetReAnalysis(true);
                    }
                }
            }
        }


        UploadFileInfo _uploadFileInfoSelect = null;//选择的文件
        //加载原文件列表
        public void GetSearchTypeList(List<UploadFileInfo> fileList)
        {
            // Each flag is reset, then only the entry whose file_id matches the dropdown Tag is
            // marked selected. A null or empty list skips the loop, but BindData is still called
            // with it.
            if (fileList != null && fileList.Count > 0)
            {
                foreach (var item in fileList)
                {
                    item.IsSelected = false;
                    if (item.file_id.ToString() == dui_pic_dropdown.Tag.ToString())
                        item.IsSelected = true;
                    // The uploader nickname comes from listFileUsername, matched on both file_id
                    // and resume id. When there is no match, the name is set to an empty string
                    // rather than left unchanged.
                    if (listFileUsername.Any(a => a.file_id == item.file_id && a.id == item.rid))
                    {
                        item.username = listFileUsername.Where(x => x.file_id == item.file_id && x.id == item.rid).FirstOrDefault().nickname;
                    }
                    else
                    {
                        item.username = string.Empty;
                    }
                }
            }
            _ucOriginalResume.BindData(fileList);
        }
        /// <summary>
        /// 选中原文件事件
        /// </summary>
        /// <param name="model"></param>
        private void ShowAccurateSearch(UploadFileInfo model)
        {
            try
            {
                // The popup is closed before the caption and the shown file are switched. The
                // chosen model is then passed to DropdownOriglResume.
                ClosePopup();
                model.IsSwitch = true;
                DropDownItemOrigFile(uploadFileList, model);
                DropdownOriglResume(model);
            }
            catch (Exception ex)
            {
                WebApi.Log("简历-原文件-选中原文件事件异常：" + ex.ToString());
            }
        }

        /// <summary>
        /// 下拉菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dui_pic_dropdown_MouseClick(object sender, DSkin.DirectUI.DuiMouseEventArgs e)
        {
            try
            {
                // The popup is anchored 73px from the left and 3px below the original-file tab,
                // relative to tabBar_resume.
                rtl.Location = new Point(73, tabItem_originalFile.Height + 3);
                ShowPopup(_ucOriginalResume, tabBar_resume, rtl, false);
            }
            catch (Exception ex)
            {
                WebApi.Log("显示“原文件简历”原简历列表异常:" + ex.ToString());
            }
        }

        ///<summary>
        ///解决下拉菜单失焦问题
        ///</summary>
        ///<param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            // Base handling runs first. The same message is then forwarded to both dropdowns of
            // ucResumeInfo_my through CommonOpt.WndProc.
            base.WndProc(ref m);
            Main.Common.CommonOpt.WndProc(m, ucResumeInfo_my.tStripDropDown);
            Main.Common.CommonOpt.WndProc(m, ucResumeInfo_my.tPositionDropDown);
        }

        #region 快捷菜单
        /// <summary>
        /// 鼠标经过
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_delete_MouseEnter(object sender, EventArgs e)
        {
            // Used for several quick buttons. On hover, the icon is replaced by a 37px blue
            // bordered button that shows its Tag as text, so every such button needs a non-null
            // Tag.
            SmButton smButton = (SmButton)sender;
            if (smButton != null)
            {
                smButton.BackColor = ColorTranslator.FromHtml("#4D88FA");
                smButton.PressColor = ColorTranslator.FromHtml("#4D88FA");
                smButton.DuiBackgroundRender.BorderColor = ColorTranslator.FromHtml("#4D88FA");

                smButton.ForeColor = ColorTranslator.FromHtml("#ffffff");
                smButton.Width = 37;
                smButton.Text = smButton.Tag.ToString();
                smButton.IsShowText = true;
                smButton.Icon = null;
                smButton.HoverIcon = null;
                smButton.Borders.AllWidth = 1;
                smButton.DuiBackgroundRender.Radius = 2;
                smButton.DuiBackgroundRender.RenderBorders = true;
            }
        }

        /// <summary>
        /// 鼠标离开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_delete_MouseLeave(object sender, EventArgs e)
        {
            // Undoes the hover style: the width goes back to 30, the text is cleared and the icon
            // is chosen by Tag. A Tag other than the four compared strings leaves the icon null,
            // as it was set on enter.
            SmButton smButton = (SmButton)sender;
            if (smButton != null)
            {
                smButton.Borders.AllWidth = 0;
                smButton.BackColor = Color.Transparent;
                smButton.PressColor = Color.Transparent;
                smButton.DuiBackgroundRender.BorderColor = Color.Transparent;
                smButton.DuiBackgroundRender.Radius = 0;
                smButton.DuiBackgroundRender.RenderBorders = false;
                smButton.Width = 30;
                smButton.Text = "";
                smButton.IsShowText = false;
                if (smButton.Tag.ToString() == "删除")
                {
                    smButton.Icon = Properties.Resources.ic_delete_1;
                    smButton.HoverIcon = Properties.Resources.ic_delete_1;
                }
                else if (smButton.Tag.ToString() == "打印")
                {
                    smButton.Icon = Properties.Resources.ic_print;
                    smButton.HoverIcon = Properties.Resources.ic_print;
                }
                else if (smButton.Tag.ToString() == "下载")
                {
                    smButton.Icon = Properties.Resources.ic_download2_nor;
                    smButton.HoverIcon = Properties.Resources.ic_download2_nor;
                }
                else if (smButton.Tag.ToString() == "全屏")
                {
                    smButton.Icon = Properties.Resources.ic_fullscreen_nor;
                    smButton.HoverIcon = Properties.Resources.ic_fullscreen_nor;
                }
            }
        }
        #endregion

        #region TAB菜单点击切换
        /// <summary>
        /// Hover highlight for tab items. Items with a null Tag are ignored.
        /// </summary>
        private void tabItem_standerd_MouseEnter(object sender, MouseEventArgs e)
        {
            DSkin.Controls.DSkinTabItem item = (DSkin.Controls.DSkinTabItem)sender;
            if (item != null)
            {
                if (item != null && item.Tag != null)
                {
                    // Each tab item is found by its place in the bar. The hover colour is applied
                    // only to tabs that are not selected, so the selected tab keeps its style.
                    if (tabBar_resume.SelectedIndex != tabBar_resume.Items.IndexOf(item))
                    {
                        item.ForeColor = ColorTranslator.FromHtml("#ffffff");
                    }
                }
            }
        }

        /// <summary>
        /// Restores the same grey that SetTabItemStyle gives unselected tabs, again skipping the
        /// selected tab.
        /// </summary>
        private void tabItem_standerd_MouseLeave(object sender, EventArgs e)
        {
            DSkin.Controls.DSkinTabItem item = (DSkin.Controls.DSkinTabItem)sender;
            if (item != null)
            {
                if (item != null && item.Tag != null)
                {
                    if (tabBar_resume.SelectedIndex != tabBar_resume.Items.IndexOf(item))
                    {
                        item.ForeColor = Color.FromArgb(51, 51, 51);
                    }
                }
            }
        }
        #endregion

        #region 打印
        /// <summary>
        /// 打印操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_print_Click(object sender, EventArgs e)
        {
            try
            {
                // Printing is gated by the DownloadResume permission, the same one used by
                // download.
                if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.DownloadResume))
                {
                    ShowWarn(AuthorityManage.NoAuthorityMsg);
                    return;
                }
                List<PrintModel> printModels = new List<PrintModel>();
                printModels.Add(new PrintModel { rid = Rid.ToString(), name = "打印简历", printstatus = "打印中" });
                EVLAVAN.HR.Main.Forms.BaseForm.FrmResumePrint print = new EVLAVAN.HR.Main.Forms.BaseForm.FrmResumePrint();
                // The print dialog's default type follows the selected tab, using the mapping in
                // GetResumeType. The dialog is modal and disposed once it closes.
                print.DefaultType = GetResumeType();
                print.BindData(Rid);
                print.ShowDialog(this);
                print.Dispose();
            }
            catch (Exception ex)
            {
                // Any error while preparing or showing the print dialog is shown to the user as a
                // warning.
                ShowWarn(ex.Message);
            }
        }
        #endregion

        #region 下载
        /// <summary>
        /// 下载操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_download_Click(object sender, EventArgs e)
        {
            if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.DownloadResume))
            {
                ShowWarn(AuthorityManage.NoAuthorityMsg);
                return;
            }
            List<string> ls = new List<string>();
            ls.Add(Rid.ToString());
            Forms.Resume.FrmDownLoad down = new Forms.Resume.FrmDownLoad(ls);
            // The mapping is report 3, standard 1, original file 2 and interview 4. Any other tab
            // leaves DefaultType at whatever FrmDownLoad starts with.
            if (tabBar_resume.Items[tabBar_resume.SelectedIndex] == tabItem_Report)
            {
                down.DefaultType = 3;
            }
            else if (tabBar_resume.Items[tabBar_resume.SelectedIndex] == tabItem_standerd)
            {
                down.DefaultType = 1;
            }
            else if (tabBar_resume.Items[tabBar_resume.SelectedIndex] == tabItem_originalFile)
            {
                down.DefaultType = 2;
            }else if (tabBar_resume.Items[tabBar_resume.SelectedIndex] == tabItem_interview)
            {
                down.DefaultType = 4;
            }

            down.ShowDialog(this);
            down.Dispose();
        }

        /// <summary>
        /// The top control's download event reuses the button handler, so it also gets the
        /// permission check.
        /// </summary>
        private void ucResumeDetailTop_my_OnDonwLoad(object sender, EventArgs e)
        {
            btn_download_Click(sender, e);
        }
        #endregion

        #region 全屏
        /// <summary>
        /// 跳转简历查看并进入全屏
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_fullscreen_Click(object sender, EventArgs e)
        {
            #region 框架内简历查看全屏
            // The event is raised only when something is subscribed; otherwise the click does
            // nothing.
            if (FullScreenClick != null)
            {
                FullScreenClick(sender, e);
            }
            #endregion
        }
        #endregion

        #region 删除
        /// <summary>
        /// 新删除简历
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_delete_Click(object sender, EventArgs e)
        {
            if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.DeleteResume))
            {
                ShowWarn(AuthorityManage.NoAuthorityMsg);
                return;
            }
            // Deletion itself is left to the DeleteClick subscriber, which receives Rid.
            if (DeleteClick != null)
                DeleteClick(Rid);
        }
        #endregion

        #region 生成推荐报告
        /// <summary>
        /// 选择推荐报告
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ddl_RecommReport_SelectChange(object sender, DropDownListSelectChangeEventArgs e)
        {
            // Clearing the selection hides the report browser.
            if (e.SelectObj == null)
            {
                brows_Report.Visible = false;
            }
            else
            {
                // IsMouseEnter is read on the UI thread before the task starts. When true, the
                // stored report content is rendered. When false, the template is fetched and the
                // HTML is built from this resume.
                bool isMouseEnter = e.Control.IsMouseEnter;
                brows_Report.Visible = true;
                var report = e.SelectObj as EVLAVAN.HR.Main.Model.RecommendedReport.RecommReport;
                // The dropdown is disabled while the HTML is built and enabled again in the
                // BeginInvoke callback, which also sets the browser HTML on the UI thread.
                ddl_RecommReport.Enabled = false;
                Action<object> _bindDataDelegate = (rid) =>
                {
                    try
                    {
                        string html = string.Empty;

                        if (isMouseEnter)
                        {
                            html = RecommendReportManage.GetReportHtml(report.content);
                        }
                        else
                        {
                            RecommendReportManage.GetTemplateByReport(report);
                            html = RecommendReportManage.CreateResumeReportHtml((int)rid, report.content);
                        }

                        BeginInvoke(new MethodInvoker(() =>
                        {
                            brows_Report.HTML = html;
                            ddl_RecommReport.Enabled = true;
                        }));
                    }
                    catch (Exception ex)
                    {
                        WebApi.Log("选择推荐报告加载推荐报告失败,错误信息：" + ex.ToString());
                    }
                };
                // _rid is passed as the task state and cast back to int inside the delegate.
                Task.Factory.StartNew(_bindDataDelegate, _rid);
            }
        }


        /// <summary>
        /// 生成推荐报告
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ddl_RecommReport_ClickButton(object sender, EventArgs e)
        {

            // There are two gates. If the report feature is off, a consultation tip dialog is
            // shown. If it is on but the user lacks the Resumereport permission, a warning is
            // shown.
            if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.ResumeReportEnable))
            {
                Forms.Team.FrmConsultationTip frmConsultationTip = new Forms.Team.FrmConsultationTip();
                frmConsultationTip.ShowDialog(this);
                frmConsultationTip.Dispose();
                return;
            }

            if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.Resumereport))
            {
                ShowWarn(AuthorityManage.NoAuthorityMsg);
                return;
            }

            List<string> selectRids = new List<string>();
            selectRids.Add(_rid.ToString());
            Forms.RecommendReport.FrmCreateRecomReport frmCreate = new Forms.RecommendReport.FrmCreateRecomReport(selectRids);
            // After a confirmed create, the new report is added to the dropdown and the editor
            // opens on it straight away.
            if (frmCreate.ShowDialog(this) == DialogResult.OK)
            {
                SetRecommReport(frmCreate.ReReport);

                //生成推荐报告之后自动打开报告编辑器
                if (frmCreate.ReReport != null)
                {
                    Forms.RecommendReport.FrmEditReport frm = new Forms.RecommendReport.FrmEditReport();
                    frm.Report = frmCreate.ReReport;
                    if (frm.ShowDialog(this) == DialogResult.OK)
                    {
                        brows_Report.HTML = RecommendReportManage.GetReportHtml(frm.Content);
                        ddl_RecommReport.Text = frm.Report.name;
                        // The same id means the report was saved in place, so only the dropdown
                        // item is reloaded. A different id means the editor returned another
                        // report, which is added as a new entry.
                        if (frmCreate.ReReport.id == frm.Report.id)
                        {
                            ddl_RecommReport.ReloadItem();
                        }
                        else
                        {
                            SetRecommReport(frm.Report);
                        }
                    }
                    frm.Dispose();
                }
                // Runs after any confirmed create, whether or not the editor was opened or
                // confirmed.
                SetSelectRecommReport();
            }
            // The create form is disposed whether or not it returned OK.
            frmCreate.Dispose();
        }

        /// <summary>
        /// 生成推荐报告
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucResumeDetailTop_my_OnCreateRecomReport(object sender, EventArgs e)
        {
            ddl_RecommReport_ClickButton(sender, e);
        }

        /// <summary>
        /// 编辑推荐报告
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_edit_resume_report_MouseClick(object sender, DSkin.DirectUI.DuiMouseEventArgs e)
        {
            if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.ResumeReportEnable))
            {
                Forms.Team.FrmConsultationTip frmConsultationTip = new Forms.Team.FrmConsultationTip();
                frmConsultationTip.ShowDialog(this);
                frmConsultationTip.Dispose();
                return;
            }
            if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.Resumereport))
            {
                ShowWarn(AuthorityManage.NoAuthorityMsg);
                return;
            }
            if (ddl_RecommReport.SelectObj != null)
            {
                var report = ddl_RecommReport.GetSelectObj<EVLAVAN.HR.Main.Model.RecommendedReport.RecommReport>();
                Forms.RecommendReport.FrmEditReport frm = new Forms.RecommendReport.FrmEditReport();
                frm.Report = report;
                // Here the editor offers save-as, so frm.Report can come back with a different id
                // than the selected report.
                frm.IsShowSaveAs = true;
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    brows_Report.HTML = RecommendReportManage.GetReportHtml(frm.Content);
                    ddl_RecommReport.Text = frm.Report.name;
                    if (report.id == frm.Report.id)
                    {
                        ddl_RecommReport.ReloadItem();
                        
                    }
                    else
                    {

                        SetRecommReport(frm.Report);
                    }
                }
                frm.Dispose();
            }
        }

        /// <summary>
        /// 设置最新选择的推荐报告
        /// </summary>
        /// <param name="report"></param>
        public void SetRecommReport(EVLAVAN.HR.Main.Model.RecommendedReport.RecommReport report)
        {
            // Reports for any other resume are ignored, so this can be called with results meant
            // for another resume.
            if (report.rid != _rid)
            {
                return;
            }
            List<EVLAVAN.HR.Main.Model.RecommendedReport.RecommReport> ar = null;
            // For the first report, a new list becomes the data source and the report tab is made
            // visible.
            if (ddl_RecommReport.DataSource == null)
            {
                ar = new List<EVLAVAN.HR.Main.Model.RecommendedReport.RecommReport>();
                ddl_RecommReport.DataSource = ar;
                tabItem_Report.Visible = true;
                tabBar_resume.LayoutContent();
            }
            else
            {
                ar = ddl_RecommReport.DataSource as List<EVLAVAN.HR.Main.Model.RecommendedReport.RecommReport>;            
            }
            // ClearDefaultReport runs on every existing entry before the new report is appended.
            // The list is then rebound and the new report selected.
            ar.ForEach(ClearDefaultReport);
            ar.Add(report);
            ddl_RecommReport.DataBind(ar);
            ddl_RecommReport.SetSelectItem(report, true);
        }

        #endregion

        #region FrmResumeDetailNew界面交互方法
        /// <summary>
        /// 获取简历类型
        /// </summary>
        /// <returns></returns>
        public int GetResumeType()
        {
            // Returns 0 for tabs outside the mapping, such as evaluation or operation records.
            int type = 0;
            if (tabBar_resume.Items[tabBar_resume.SelectedIndex] == tabItem_Report)
            {
                type = 3;
            }
            else if (tabBar_resume.Items[tabBar_resume.SelectedIndex] == tabItem_standerd)
            {
                type = 1;
            }
            else if (tabBar_resume.Items[tabBar_resume.SelectedIndex] == tabItem_originalFile)
            {
                type = 2;
            }
            else if (tabBar_resume.Items[tabBar_resume.SelectedIndex] == tabItem_interview)
            {
                type = 4;
            }
            return type;
        }

        internal void SetSelectTab(EnumResumeSelectTab selectTab)
        {
            Console.WriteLine("SetSelectTab" + (int)selectTab);
            // BeginInvoke lets this be called from a non-UI thread; the change runs later on the
            // UI thread. Each target tab's Tag is read as its index, and other enum values change
            // nothing.
            BeginInvoke(new MethodInvoker(() =>
            {
                if (selectTab == EnumResumeSelectTab.Recomm)
                {
                    tabBar_resume.SelectedIndex = tabItem_Report.Tag.ToInt();
                }
                else if (selectTab == EnumResumeSelectTab.OrigFile)
                {
                    tabBar_resume.SelectedIndex = tabItem_originalFile.Tag.ToInt();
                }
                else if (selectTab == EnumResumeSelectTab.ET)
                {
                    tabBar_resume.SelectedIndex = tabItem_et.Tag.ToInt();
                }
            }));
        }
        #endregion
    }
}
