/*
 * Event handlers behind the resume area of the main form: forwarding a folder's resumes, exporting
 * a folder to Excel, opening a resume full screen, menu navigation, and running resume searches.
 * Every search trigger (search box, page click, condition change, sort, city filter, folder click)
 * resets the selected resume and funnels into RunSearchResumes or a folder load. Those put the
 * list into its loading state and start a background thread with an object array of arguments:
 * SearchResumes when a keyword is set, otherwise GetResumesByWhere or GetResumesByFolder. The
 * search mode is shared through ucResumesList_Detail (KeyWord, IsLocationSerach, SelectRid,
 * FolderId, SelectFolder), so callers must set these before starting a search. Handlers that can
 * be reached from worker threads re-enter themselves on the UI thread through Invoke.
 */
using HtmlAgilityPack;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.DAL;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.Resume;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Threads;
using EVLAVAN.HR.Main.usContrl;
using EVLAVAN.HR.Main.usContrl.Common;
using EVLAVAN.HR.Main.usContrl.Home;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.UpgradeUtil;

namespace EVLAVAN.HR.Main
{
    public partial class MainForm : Forms.BaseForm.FrmBase
    {
        /// <summary>
        /// 转发到微企
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ForwardClick( int id, int type, string folderName )
        {
            try
            {
                if (this.InvokeRequired)  // InvokeRequired需要比较调用线程ID和创建线程ID，当线程ID不相同时返回true,
                {
                    // Called from a worker thread: the same method is re-run on the form's thread
                    // with identical arguments, so the dialogs below are created and owned by the
                    // UI thread.
                    DGForwardClick d = new DGForwardClick(ForwardClick);
                    this.Invoke(d, new object[] { id, type, folderName });
                }
                else
                {
                    ForwardResumeForm1 _forwardResumeForm = new ForwardResumeForm1();
                    // The count comes from the list's current total, not from the folder passed
                    // in, so it matches only when the list is showing that folder.
                    int count = this.ucResumesList_Detail.AllResumeCount;
                    _forwardResumeForm.Share = new ShareResumeModel()
                    {
                        obj_id = id.ToString(),
                        type = 1,
                        count = count,
                        share_name = folderName
                    };
                    // On OK the folder is marked shared in the left tree first; the success
                    // dialog's OK then opens the forward page in recruit management, using the
                    // share id that the forward dialog filled in.
                    if (_forwardResumeForm.ShowDialog(this) == DialogResult.OK)
                    {
                        ucLeft_My.SetFolderShare(id, true);
                        ForwardResumeSuccess _forwardResumeSuccess = new ForwardResumeSuccess();
                        if (_forwardResumeSuccess.ShowDialog(this) == DialogResult.OK)
                        {
                            MenuManage.GetInstance().GotoRecruitManage_OpenForward(_forwardResumeForm.Share.id);
                        }
                        _forwardResumeSuccess.Dispose();
                    }
                    else
                    {
                        // A cancelled dialog can still have created the share; a positive id means
                        // it exists, so the folder is marked shared anyway.
                        if (_forwardResumeForm.Share.id > 0)
                        {
                            ucLeft_My.SetFolderShare(id, true);
                        }
                    }
                    _forwardResumeForm.Dispose();
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged; the user sees no message, and the forward dialog is not
                // disposed when the exception came before its Dispose call.
                WebApi.Log("导出EXCEL异常：" + ex.ToString());
            }
        }

        /// <summary>
        /// 导出EXCEL
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExportResumeClick( object sender, FolderTreeNode_new selectFolder )
        {
            // The permission check comes before any count or dialog work; without permission only
            // a warning is shown.
            if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.ExportResumeExcel))
            {
                ShowWarn(AuthorityManage.NoAuthorityMsg, false);
                return;
            }

            try
            {
                string msg = string.Empty;
                // An empty folder shows a notice and stops before the path lookup and export
                // dialog.
                if (ucResumesList_Detail.AllResumeCount == 0)
                {
                    msg = "该文件夹下无简历,无法打包";
                    FrmMessageBox frm = new FrmMessageBox(msg, MessageBoxButtons.OK, "提示", "确定", "取消", MessageBoxIcon.Warning);
                    frm.ShowDialog(this);
                    frm.Dispose();
                    return;
                }
                Image i;

                // The folder path is used as display text in both the limit message and the
                // confirm message.
                string folderPath = FolderManage.GetInstance().GetFolderPath( selectFolder, out i );

                int exportNumber = 5000;
                // The limit is strict: 5000 resumes still export, 5001 do not. For example, 6000
                // resumes produce a message carrying the path, 5000 and 6000, and the method
                // returns.
                if (ucResumesList_Detail.AllResumeCount > exportNumber)
                {
                    msg = "{0}文件夹导出简历数量最大不超过{1}份，当前文件夹共有简历{2}，请通过高级搜索筛选后导出EXCEL文件";
                    msg = string.Format(msg, folderPath, exportNumber, ucResumesList_Detail.AllResumeCount);

                    FrmMessageBox frm = new FrmMessageBox(msg, MessageBoxButtons.OK, "提示", "", "确定", MessageBoxIcon.Warning);
                    frm.ShowDialog(this);
                    frm.Dispose();
                    return;
                }
                msg = "确认导出\"{0}\"文件夹下的{1}份简历信息";
                msg = string.Format(msg, folderPath, ucResumesList_Detail.AllResumeCount);

                // The export dialog receives the count, the folder's server id, type 1 and the
                // path; this method only shows a progress notice when the dialog returns OK.
                FrmExport frm1 = new FrmExport(msg, FrmExport.ExporType.Resumedata, MessageBoxButtons.OKCancel, "提示", "确定", "取消", MessageBoxIcon.Warning);
                frm1.Count = ucResumesList_Detail.AllResumeCount;
                // A null selectFolder or folder throws here; the exception is caught and logged
                // below, and no dialog is shown.
                frm1.Obj_id = selectFolder.folder.serverID.ToString();
                frm1.Type = 1;
                frm1.FolderPath = folderPath;
                if (frm1.ShowDialog(this) == DialogResult.OK)
                {
                    ShowSuccess("正在打包导出简历，请稍后操作",false);
                }
                frm1.Dispose();
            }
            catch (Exception ex)
            {
                WebApi.Log("导出EXCEL异常：" + ex.ToString());
            }
        }


        /// <summary>
        /// 单份简历模式下点击全屏。
        /// 因为有可编辑组件（多行文本框等），不能绑定鼠标经过的事件，影响悬浮效果；使用全屏方法实现悬浮。
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ucRight21_FullScreenClick(object sender, EventArgs e)
        {
            try
            {
                // The single-resume singleton is bound to the open resume id, the current rids
                // list and that resume's status, with the default tab.
                SingleResume sr = SingleResume.GetInstance();
                sr.Bind(ucResumeDetail_my.Rid, rids, ucResumeDetail_my.statusResume, default(EnumResumeSelectTab));

            }
            catch (Exception ex)
            {
                WebApi.Log("点击全屏，进入全屏模式异常:" + ex.ToString());
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tab_RecruitManage_MouseClick( object sender, DSkin.DirectUI.DuiMouseEventArgs e )
        {
            MenuManage.GetInstance().GotoRecruitManage( true );
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucResumeDetail_my_EditedLable( object sender, EventArgs e )
        {
            // After a label is edited in the detail view, the condition panel reloads its tags so
            // the new label can be filtered on.
            ucCondition_new_My.BindTags();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucResumeDetail_my_EndLoad( bool blEndLoad )
        {
            if (this.InvokeRequired)  // InvokeRequired需要比较调用线程ID和创建线程ID，当线程ID不相同时返回true,
            {
                // Re-runs on the UI thread when raised by a loader thread.
                DGucResumeDetail_my_EndLoad d = new DGucResumeDetail_my_EndLoad(ucResumeDetail_my_EndLoad);
                this.Invoke(d, new object[] { blEndLoad });
            }
            else
            {
                // Clears both placeholders before showing the detail, so neither the no-data panel
                // nor the lock covers it.
                noData.Visible = false;
                noAuthorityLock.Visible = false;
                ucResumeDetail_my.Visible = true;
            }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucResumeDetail_my_FirstSet( bool bl )
        {
            if (this.InvokeRequired)  // InvokeRequired需要比较调用线程ID和创建线程ID，当线程ID不相同时返回true,
            {
                // Re-runs on the UI thread when raised by a loader thread.
                DGucResumeDetail_my_FirstSet d = new DGucResumeDetail_my_FirstSet(ucResumeDetail_my_FirstSet);
                this.Invoke(d, new object[] { bl });
            }
            else
            {
                // BringToFront keeps the prompt above the list and detail controls that share its
                // area.
                ucBasePrompt_my.Visible = true;
                ucBasePrompt_my.ReDataBind("左侧精选人才，右侧搜/订阅更多人才");
                ucBasePrompt_my.BringToFront();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void PersonalCenterForm_UnbindClick( EnumAccountType accountType, int bindState )
        {
            try
            {
                // Invoke is synchronous: the caller waits until the user header has rebound. If
                // the form's handle does not exist, Invoke throws and the error is logged.
                Invoke( new MethodInvoker( () =>
                {
                    ucUserHead_My.BindData();
                } ) );
            }
            catch (Exception ex)
            {
                WebApi.Log("解绑账号后刷新用户信息异常:" + ex.ToString());
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void 个人中心_Click( object sender, EventArgs e )
        {
            try
            {
                MenuManage.GetInstance().GotoPersonalCenterUserInfo();
            }
            catch (Exception ex)
            {
                WebApi.Log("进入个人中心管理方法失败:" + ex.ToString());
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void 企业设置_Click( object sender, EventArgs e )
        {
            MenuManage.GetInstance().GotoPersonalCenterCompany();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void 账户设置_Click( object sender, EventArgs e )
        {
            MenuManage.GetInstance().GotoPersonalCenterTradingRecord();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateIHeadermage()
        {
            // The avatar appears in two places, the header control and the home shortcut panel,
            // and both are refreshed.
            this.ucUserHead_My.BindData();
            ucWorkbench_my.ucHomeMain_new_my._ucHomeShortcut.UpdateHeaderImg();
        }
        
        #region 搜索简历

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RunSearchResumes( int currentPage = 1, bool isSelectItem = false, int searType = 1, bool isTextBoxSearch = false )
        {
            // With no network, only a local search (IsLocationSerach) may continue. That flag
            // still holds the value from the previous search, because it is reset further down.
            if (!NetWork.IsNetWork && !ucResumesList_Detail.IsLocationSerach)
            {
                return;
            }

            // Clears the old rows before the condition-count badge and the loading indicator are
            // updated.
            ucResumesList_Detail.ClearListData();
            List<SearchCondition> list_SearchCondition = ucCondition_new_My.List_SearchCondition;
            // The badge is updated only when the condition list exists; a null list leaves the old
            // count in place.
            if (list_SearchCondition != null)
            {
                ucSearch_Resumes.SetConditionCount(list_SearchCondition.Count, ucLeft_My.Visible);
                ucSearch_Resumes.dui_btn_conditionCount.Text = list_SearchCondition.Count.ToString();
            }
            ucSearch_Resumes.SetShowNumber(this.ucLeft_My.Visible);

            // Loading state: the list panel is hidden behind the gif, the detail views are hidden
            // and the no-data panel is shown.
            ucResumesList_Detail.pnl_Back.Visible = false;
            ucResumesList_Detail.pic_Gif.Visible = true;
            ucResumesList_Detail.pic_Gif.BringToFront();
            ucBottomTool_My.SetLoading(true);
            
            ucResumeDetail_my.Visible = false;
            ucMultiResume_my.Visible = false;
            noAuthorityLock.Visible = false;
            noData.Visible = true;
            IsShowNoData(true);

            ucResumeDetail_my.ClosePopupCtrl();
            // folderId starts as the string form of -9904 and keeps that value for AllResume. For
            // FolderResume it is replaced by the list's folder; any other type also keeps it.
            string folderId = (-9904).ToString();

            // For AllResume a blank node is created whose id is that same value. For FolderResume
            // the list's selected node is used, and for other types the blank node is passed as it
            // is.
            FolderTreeNode_new sf = new FolderTreeNode_new();

            switch (ucSearch_Resumes.SearchResumeType)
            {
                case EnumSearchResumeType.FolderResume:
                    folderId = ucResumesList_Detail.FolderId;
                    sf = ucResumesList_Detail.SelectFolder;
                    break;
                case EnumSearchResumeType.AllResume:
                    sf.id = folderId;
                    break;
                default:
                    break;
            }

            // The keyword decides the path. With a keyword the search is remote and
            // IsLocationSerach becomes false, so later handlers return early while offline.
            // Without a keyword the search is local and the flag becomes true.
            if (!string.IsNullOrEmpty(ucResumesList_Detail.KeyWord))
            {
                ucResumesList_Detail.IsLocationSerach = false;
                if (isTextBoxSearch)
                {
                    // Only a search-box search of the default type with a keyword switches the
                    // sort button and order to time sort.
                    if (IsMatchSearch())
                    {
                        ucResumesList_Detail._ucResumesListManage_my.SetBtnStyle(EnumSearchTypeSort.时间排序);
                        ucResumesList_Detail.SetTimeSequence(EnumSearchTypeSort.时间排序);
                    }
                }

                // Runs on a background thread so the UI stays responsive and the app can exit
                // mid-search. SearchResumes unpacks the 12 array elements by position, so their
                // order must match.
                Thread th = new Thread( SearchResumes );
                th.IsBackground = true;
                th.Start( new object[]
				{
					ucResumesList_Detail.KeyWord,
					ucCondition_new_My.List_SearchCondition,
					folderId,
					ucResumesList_Detail.PageSize,
					currentPage,
					null,
					isSelectItem,
					(int)ucSearch_Resumes.Type,
                    ucResumesList_Detail.TimeSort,
                    ucResumesList_Detail.IsExCity,
                    ucSearch_Resumes.SearchResumeType,
                    ucResumesList_Detail.List_SearchCondition
				} );

            }
            else
            {
                ucResumesList_Detail.IsLocationSerach = true;
                if (isTextBoxSearch)
                {
                    // A search-box search without a keyword restores the sort stored in
                    // searchTypeSort.
                    ucResumesList_Detail._ucResumesListManage_my.SetBtnStyle(searchTypeSort);
                    ucResumesList_Detail.SetTimeSequence(searchTypeSort);
                }
                // GetResumesByWhere reads these 10 elements by position; the folder node here is
                // sf, not the folder id string.
                Thread th = new Thread( GetResumesByWhere );
                th.IsBackground = true;
                th.Start( new object[]
				{
					ucResumesList_Detail.PageSize,
					currentPage,
					ucCondition_new_My.List_SearchCondition,
					sf,
					null,
					isSelectItem,
					ucResumesList_Detail.TimeSort,
                    ucResumesList_Detail.IsExCity,
                    ucSearch_Resumes.SearchResumeType,
                    ucResumesList_Detail.List_SearchCondition
				} );
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsMatchSearch()
        {
            // True only for the default search type with a non-empty keyword.
            if(ucSearch_Resumes.Type == EnumSearchType.默认)
            {
                if (!string.IsNullOrEmpty(ucResumesList_Detail.KeyWord))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 简历搜索事件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucSearch_Resumes_OnSearchClick( string keyword, int searchType, HistoryKeyword historyKeywordModel, EnumSearchResumeType _searchResumeType )
        {
            try
            {
                if (!NetWork.IsNetWork && !ucResumesList_Detail.IsLocationSerach)
                {
                    return;
                }
                // The keyword, cleared selection and search type are set before RunSearchResumes,
                // because it reads them from the controls; page 1 is always requested.
                this.searchType = searchType;
                ucResumesList_Detail.KeyWord = keyword;
                ucResumesList_Detail.SelectRid = 0;                
                ucSearch_Resumes.SearchResumeType = _searchResumeType;
                this.RunSearchResumes( 1, false, searchType, true );
            }
            catch (Exception ex)
            {
                WebApi.Log( "进行简历搜索失败:" + ex.ToString() );
            }
        }
        #endregion 
        #region 简历列表 页码点击
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucResumesList_Detail_OnPageClick( int selectPage, int pageSize )
        {
            try
            {
                if (!NetWork.IsNetWork && !ucResumesList_Detail.IsLocationSerach)
                {
                    return;
                }
                // A page change keeps the keyword, conditions and sort, and only changes the
                // requested page.
                ucResumesList_Detail.SelectRid = 0;
                this.RunSearchResumes( selectPage, false, 1, false );
            }
            catch (Exception ex)
            {
                WebApi.Log( "简历列表页码点击失败:" + ex.ToString() );
            }
        }
        #endregion



        #region 简历文件夹功能
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucLeft_My_ClickItem( FolderTreeNode_new selectFolder )
        {
            try
            {
                // The clicked node is kept in selectFolderInfo, including null after a delete.
                selectFolderInfo = selectFolder;

                ucResumesList_Detail.pnl_Back.Visible = false;
                ucResumesList_Detail.pic_Gif.Visible = true;
                ucResumesList_Detail.pic_Gif.BringToFront();
                // The keyword is cleared in all four controls, so the next RunSearchResumes sees
                // an empty keyword and takes the local path.
                ucSearch_Resumes.txtSearch.Text = "";
                ucResumeDetail_my.KeyWord = "";
                ucResumesList_Detail.KeyWord = "";
                ucSearch_Resumes.KeyWord = "";

                ucCondition_new_My.ClearCondition( false );
                ucCondition_new_My.ClearCreater(false);
                // Resets the condition badge to zero to match the cleared conditions.
                ucSearch_Resumes.SetConditionCount( 0, ucLeft_My.Visible );

                // The condition panel is given the folder before the null check, so it also
                // receives null when nothing is selected.
                ucCondition_new_My.SetFolder(selectFolder);

                ucBottomTool_My.SetLoading( true );
                ucResumesList_Detail.ClearListData();
                // A delete that leaves no folder selected raises this with none: the list stays cleared.
                if (selectFolder == null)
                {
                    IsShowNoData(true);
                    return;
                }

                ucResumesList_Detail.Type = selectFolder.type_select;
                ucResumesList_Detail.Source = selectFolder.source_id;
                ucResumesList_Detail.Cate = selectFolder.cate;
                ucResumesList_Detail.FolderId = selectFolder.folderId;
                ucResumesList_Detail.SelectFolder = selectFolder;
                ucResumesList_Detail.SelectRid = 0;
                ucSearch_Resumes.SearchResumeType = EnumSearchResumeType.FolderResume;
                // The root "all_resume" node with type 0 and source 0 gets mode 2 and hides the
                // search bar; every other folder gets mode 1 with the search bar shown.
                if (selectFolder.type_select == 0 && selectFolder.source_id == 0 && selectFolder.folderId == "all_resume")
                {
                    ucResumesList_Detail.Mode = 2;
                    ucSearch_Resumes.Visible = false;
                }
                else
                {
                    ucResumesList_Detail.Mode = 1;
                    ucSearch_Resumes.Visible = true;
                }

                ucResumeDetail_my.Visible = false;
                noAuthorityLock.Visible = false;
                IsShowNoData(true);

                ucResumeDetail_my.ClosePopupCtrl();
                ucResumesList_Detail.IsLocationSerach = true;
                // A node with Param set is used once: Param is cleared and no load thread starts,
                // so the list stays cleared and a later click on the same node loads normally.
                if(selectFolder != null&&selectFolder.Param != null)
                {
                    selectFolder.Param = null;
                    return;
                }
                // GetResumesByFolder receives 11 positional arguments, including the left panel
                // and tree controls, page 1 and the folder's user id from the condition panel.
                Thread th = new Thread(GetResumesByFolder);
                th.IsBackground = true;
                th.Start( new object[]
				{
					selectFolder,
					pnl_Left,
					ucResumesList_Detail.PageSize,
					1,
					ucLeft_My,
					0,
					ucResumesList_Detail.TimeSort,
                    ucCondition_new_My.GetFolderUserId(),
                    ucResumesList_Detail.IsExCity,
                    ucSearch_Resumes.SearchResumeType,
                    ucResumesList_Detail.List_SearchCondition
				} );

            }
            catch (Exception ex)
            {
                WebApi.Log( "简历文件夹点击失败" + ex.ToString() );
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucCondition_new_My_SelectConditionChange( object sender, EventArgs e )
        {
            
            try
            {
                if (!NetWork.IsNetWork && !ucResumesList_Detail.IsLocationSerach)
                {
                    return;
                }
                ucResumesList_Detail.SelectRid = 0;
                // Reselects the current tab and forces folder mode, so a condition change always
                // searches within the folder, starting at page 1.
                ucSearch_Resumes.tabBar.SetSelect( ucSearch_Resumes.currentTabItem );
                ucSearch_Resumes.SearchResumeType = EnumSearchResumeType.FolderResume;
                this.RunSearchResumes( 1, false, 1, false );               
            }
            catch (Exception ex)
            {
                WebApi.Log( "筛选简历条件发生变更" + ex.ToString() );
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucResumesList_Detail_ExcludeReadedClick( object sender )
        {
            try
            {
                if (!NetWork.IsNetWork && !ucResumesList_Detail.IsLocationSerach)
                {
                    return;
                }
                ucResumesList_Detail.SelectRid = 0;
                this.RunSearchResumes( 1, false, 1, false );
            }
            catch (Exception ex)
            {

                WebApi.Log( "未查看筛选发生变更" + ex.ToString() );
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucResumesList_Detail_TimeSequenceClick( EnumSearchTypeSort type )
        {
            try
            {
                if (!NetWork.IsNetWork && !ucResumesList_Detail.IsLocationSerach)
                {
                    return;
                }
                // The sort is stored and cached before the search; searchTypeSort is read again
                // when a search-box search has no keyword.
                searchTypeSort = type;
                AddCacheTimeSequence( type );
                this.RunSearchResumes( 1, false, 1, false );
            }
            catch (Exception ex)
            {

                WebApi.Log( "未查看筛选发生变更" + ex.ToString() );
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucResumesList_OnSearchCityClick( int type )
        {
            try
            {
                if (!NetWork.IsNetWork && !ucResumesList_Detail.IsLocationSerach)
                {
                    return;
                }
                // The search runs first; the list's IsExCity value, already read by the search, is
                // then cached.
                this.RunSearchResumes( 1, false, 1, false );
                AddCacheExCity( ucResumesList_Detail.IsExCity );
            }
            catch (Exception ex)
            {

                WebApi.Log( "未查看筛选发生变更" + ex.ToString() );
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucResumesList_Detail_SearchConditionChange(object sender, EventArgs e)
        {
            // Delegates to the condition-change search, then caches the list's own condition list.
            ucCondition_new_My_SelectConditionChange(sender, e);
            AddCacheSearchCondition(ucResumesList_Detail.List_SearchCondition);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucResumesList_Detail_FullScreenClick(object sender, EventArgs e)
        {
            try
            {
                SingleResume sr = SingleResume.GetInstance();
                // Same binding as the right panel's full-screen button: current resume id, rids
                // list and status, default tab.
                sr.Bind(ucResumeDetail_my.Rid, rids, ucResumeDetail_my.statusResume, default(EnumResumeSelectTab));
            }
            catch (Exception ex)
            {
                WebApi.Log("点击全屏，进入单份简历全屏简历详情模式异常:" + ex.ToString());
            }
        }
        #endregion
    }
}
