/*
 * Handles the folder tree's context-menu and keyboard actions for deleting shared subdirectories
 * and personal folders. It also exposes methods that other views call to select, insert, delete,
 * sort and move folder nodes. The tree methods meant for other views check that the control's
 * handle exists, then move their work onto the UI thread with Invoke or BeginInvoke, so background
 * tasks such as the delete continuations here can call them. Server replies to delete requests are
 * read in DeleteFolderOrShareDir, which updates the local folder store (bLocalFolder) and resume
 * status first, then removes tree nodes through the FolderManage singleton and selects a system
 * node. Each folder node carries a FolderTreeNode_new in the Tag of its template's Node, and the
 * handlers read the selected folder from there.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.DAL;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Template;
using EVLAVAN.HR.Main.usContrl.Channel;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Main.usContrl.Folder
{
    /// <summary>
    /// 简历夹列表用户控件
    /// </summary>
    public partial class ucFolder : BaseUserContrl
    {
        #region 事件

        #region --简历夹 tv_Chanel 右键菜单点击事件集 - 共享目录

        /// <summary>
        /// 共享目录 - 子目录删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 共享目录删除_Click(object sender, EventArgs e)
        {
            // Exceptions in the UI-thread part end in the catch below and are only logged; the
            // server call itself runs later on a background task with its own try.
            try
            {
                #region - logic -

                // The DelSharedDir right is checked before any node is read, so a user without it
                // gets only the warning.
                if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.DelSharedDir))
                {
                    ShowWarn(AuthorityManage.NoAuthorityMsg);
                    return;
                }

                var dsNode = this.tv_Chanel.SelectedNode;
                if (dsNode == null)
                {
                    return;
                }

                // The folder data sits on the template control hosted in the node's item; its
                // Node.Tag is read as FolderTreeNode_new, which yields null if the Tag holds
                // another type.
                var tempLeftTreeNode = dsNode.Item.Controls[0] as DSkinTreeViewNodeTemplate;
                var selNode = new object();
                {
                    selNode = tempLeftTreeNode.Node.Tag as FolderTreeNode_new;
                }

                if (selNode is FolderTreeNode_new)
                {
                    #region
                    FolderTreeNode_new folderNew = selNode as FolderTreeNode_new;
                    // Only a shared subdirectory qualifies here: isFolder false, type 公司简历 and
                    // account type TYPE0; any other node falls through and nothing happens.
                    if (folderNew != null && !folderNew.isFolder && folderNew.type == (int)EnumFolderType.公司简历 && folderNew.account_type == (int)AccountType.TYPE0)
                    {
                        #region 删除子目录
                        int resumeCount = 0;
                        DSkinTreeViewNode parentNode = dsNode.ParentNode as DSkinTreeViewNode;

                        if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.DelSharedDir))
                        {
                            ShowWarn(AuthorityManage.NoAuthorityMsg);
                            return;
                        }

                        ResumeBLL resumeBll = new ResumeBLL();

                        // The ids counted are the list BLocalFolder returns for this folder plus
                        // the folder itself appended; with returned ids 13 and 14 and the folder's
                        // own id 12, the count query gets "13,14,12".
                        List<MLocalFolder> folderIdList = BLocalFolder.GetInstance().GetFolderIdList(folderNew.folderId, (int)EnumFolderType.公司简历);
                        folderIdList.Add(folderNew.folder);

                        resumeCount = resumeBll.GetResumeCountByFolders(UserToken.TeamId, string.Join(",", folderIdList.Select(t => t.id).ToList()));
                        // A directory that still holds resumes also needs the DeleteResume right
                        // and an explicit OK; an empty directory skips both and goes straight to
                        // the request.
                        if (resumeCount > 0)
                        {
                            if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.DeleteResume))
                            {
                                ShowWarn(AuthorityManage.NoAuthorityMsg);
                                return;
                            }

                            FrmMessageBox msgBoxRefresh = new FrmMessageBox(SysLanguageModel.默认语系.SharedDirectoryContainsWillDelet, MessageBoxButtons.OKCancel, SysLanguageModel.默认语系.KindlyReminder, SysLanguageModel.默认语系.Cancel, SysLanguageModel.默认语系.Determine, MessageBoxIcon.Warning);
                            // The dialog is disposed on both paths, cancel and OK.
                            if (msgBoxRefresh.ShowDialog(this) != DialogResult.OK)
                            {
                                msgBoxRefresh.Dispose();
                                return;
                            }
                            msgBoxRefresh.Dispose();
                        }

                        // The server request runs off the UI thread; parentNode and folderNew are
                        // captured now, so the parent to select afterwards is fixed before the
                        // tree changes.
                        Task opTask = new Task(() =>
                        {
                            try
                            {
                                #region 执行删除逻辑
                                //请求：删除共享子目录
                                var job = WebApi.DeleteShareDir(folderNew.folder.id);

                                //检查用户普通错误
                                if (WebApi.CheckErrorForResult(job))
                                {
                                    // After a successful delete a second task sleeps for
                                    // delayTime, then updates counts and the tree on a pool
                                    // thread; ClearMyFolder and SetSelectFolder move their own
                                    // work to the UI thread with Invoke.
                                    Task.Factory.StartNew(() => Thread.Sleep(delayTime)).ContinueWith((t) =>
                                    {
                                        try
                                        {
                                            //刷新简历数
                                            RefreshCountHd.UpdateCountFolder(true);
                                            FolderManage.GetInstance().DeleteFolder(folderNew.folderId);// from every tree, as a personal folder
                                            this.ClearMyFolder();
                                            //选中上级目录
                                            SetSelectFolder(parentNode == null ? null : parentNode.Tag as FolderTreeNode_new);
                                            ShowSuccess("删除成功");
                                        }
                                        catch (Exception ex)
                                        {
                                            WebApi.Log(this.FindForm().Text + ":" + "ucFolder删除简历夹异常1" + ex.ToString());
                                        }
                                    });
                                }
                                else
                                {
                                    ShowError("删除失败");
                                }
                                #endregion
                            }
                            catch (Exception ex)
                            {
                                WebApi.Log(this.FindForm().Text + ":" + "ucFolder删除简历夹异常2" + ex.ToString());
                            }
                        });
                        opTask.Start();
                        #endregion 删除子目录
                    }

                    #endregion 删除目录
                }

                #endregion
            }
            catch (Exception ex)
            {
                WebApi.Log(":" + "ucFolder删除共享目录异常" + ex.ToString());
            }
        }

        /// <summary>
        /// 共享目录 - 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 共享目录导出_Click(object sender, EventArgs e)
        {
            // Shared directories reuse the general export handler; it is called with null sender
            // and args, so it cannot tell which menu item fired it.
            this.导出_Click(null, null);
        }

        /// <summary>
        /// 共享目录 移动全部简历
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 共享目录移动全部简历_Click(object sender, EventArgs e)
        {
            // Moving all resumes likewise reuses the general handler with null arguments.
            this.移动全部简历_Click(null, null);
        }
        #endregion

        #region --简历夹 tv_Chanel 右键菜单点击事件集 - 公用

        /// <summary>
        /// 删除简历夹或者共享目录
        /// </summary>
        /// <param name="job">返回结果</param>
        /// <param name="enumFolderId">简历夹Id IsShowOperate无效时，做回传使用</param>
        private void DeleteFolderOrShareDir(JObject job, EnumFolderId enumFolderId)
        {
            // Two branches read the reply: success true with code 0 (deleted) or 399 (another user
            // is working on it), and success false with code 398 (directory has an outside share)
            // or anything else (server message shown); a success-true reply with any other code
            // changes nothing.
            if (job["success"].Value<bool>())
            {
                if (job["code"].Value<int>() == 0)
                {
                    //成功
                    List<int> list_FolderId = new List<int>();
                    List<int> OnlyShareChildrenIdList = new List<int>();

                    #region 找出当前删除目录及其子目录
                    // SenderId holds the folder ids that are removed below from the local store
                    // and the tree; a missing key leaves the list empty rather than failing.
                    if (job["data"]["SenderId"] != null)
                    {
                        list_FolderId = job["data"]["SenderId"].ToObject(typeof(List<int>)) as List<int>;
                    }

                    #region 修改接受方简历的简历夹Id
                    if (job["data"]["ReceiverId"] != null)
                    {
                        // ReceiverId ids go to ResumeBLL.UpdateStatus with status Delete_2 at
                        // once, before any local folder is removed.
                        OnlyShareChildrenIdList = job["data"]["ReceiverId"].ToObject(typeof(List<int>)) as List<int>;
                        new ResumeBLL().UpdateStatus(UserToken.TeamId, OnlyShareChildrenIdList, (int)EnumResumeStatus.Delete_2);
                    }
                    #endregion 修改接受方简历的简历夹Id

                    // A success reply that names neither list is treated as a failed connection
                    // and leaves the local store and the tree untouched.
                    if (list_FolderId.Count == 0 && OnlyShareChildrenIdList.Count == 0)
                    {
                        ShowWarn(SysLanguageModel.默认语系.ConnectionFailure);
                        return;
                    }
                    #endregion
                    List<MLocalFolder> list_FolderDel = new List<MLocalFolder>();
                    // Query runs before RemoveFolder because the tree deletion below needs each
                    // record's folderID, which can only be read while the rows still exist.
                    list_FolderDel = bLocalFolder.Query(list_FolderId);
                    bLocalFolder.RemoveFolder(list_FolderId);
                    foreach (var folderInfo in list_FolderDel)
                    {
                        FolderManage.GetInstance().DeleteFolder(folderInfo.folderID);
                    }

                    // Selection then moves to the system node for enumFolderId, away from the
                    // removed nodes; FindSystemMenu gets the enum's integer as a string, so a
                    // value of 5 becomes "5".
                    FolderManage.GetInstance().SetSelectFolder(FolderManage.GetInstance().FindSystemMenu(((int)enumFolderId).ToString()));

                    ShowSuccess(SysLanguageModel.默认语系.DeleteSuccess);
                }
                else if (job["code"].Value<int>() == 399)
                {
                    //有人操作

                    string opUserName = job["data"]["username"].Value<string>();
                    // Code 399 means another user holds the directory; their name and opTime feed
                    // a wait dialog in 舍弃继续 mode.
                    int opTime = job["data"]["opTime"].Value<int>();

                    //等待提示框
                    var syncWait = new AsynchrWaitManage(this, opUserName, EnumsAsynchrTask.舍弃继续, opTime);
                    try
                    {
                        syncWait.Start();
                        // The result is read as soon as Start returns; a null CallBackResult ends
                        // the branch with no message, and the finally disposes the wait helper
                        // either way.
                        if (syncWait.CallBackResult != null)
                        {
                            if (syncWait.CallBackResult["data"]["success"].Value<bool>())
                            {
                                MethodInvoker setControl = null;
                                #region
                                List<int> list_FolderId = new List<int>();
                                List<int> OnlyShareChildrenIdList = new List<int>();

                                #region 找出当前删除目录及其子目录
                                // The continued reply nests the same payload one level deeper,
                                // under data.data, with the same SenderId and ReceiverId handling
                                // as the code-0 branch.
                                if (syncWait.CallBackResult["data"]["data"]["SenderId"] != null)
                                {
                                    list_FolderId = syncWait.CallBackResult["data"]["data"]["SenderId"].ToObject(typeof(List<int>)) as List<int>;
                                }

                                #region 修改接受方简历的简历夹Id
                                if (syncWait.CallBackResult["data"]["data"]["ReceiverId"] != null)
                                {
                                    OnlyShareChildrenIdList = syncWait.CallBackResult["data"]["data"]["ReceiverId"].ToObject(typeof(List<int>)) as List<int>;
                                    new ResumeBLL().UpdateStatus(UserToken.TeamId, OnlyShareChildrenIdList, (int)EnumResumeStatus.Delete_2);
                                }
                                #endregion 修改接受方简历的简历夹Id

                                #endregion
                                List<MLocalFolder> list_FolderDel = new List<MLocalFolder>();
                                // Local rows are read and removed on this thread right away; only
                                // the tree changes are queued to the UI thread.
                                list_FolderDel = bLocalFolder.Query(list_FolderId);

                                bLocalFolder.RemoveFolder(list_FolderId);
                                // push_id names the tree node of the deleted directory; the queued
                                // update removes that node, its non-Trash child folders, and then
                                // each queried local folder.
                                string pushId = syncWait.CallBackResult["data"]["data"]["push_id"].Value<string>();
                                // Tree updates are queued only when the handle exists; the
                                // local-store changes above are made either way.
                                if (this.IsHandleCreated)
                                {
                                    if (setControl == null)
                                        setControl = new MethodInvoker(() =>
                                        {
                                            #region 配正式表需要
                                            RefreshCountHd.UpdateCountFolder(true);
                                            this.DeleteFolder(pushId);
                                            this.ClearMyFolder();

                                            foreach (var folderInfo in FolderManage.GetInstance().GetChildFolders(pushId))
                                            {
                                                // Trash-type children of pushId are kept; every
                                                // other child folder is deleted from the trees.
                                                if (
                                                    folderInfo.type != (int)EnumFolderType.Trash)
                                                {
                                                    FolderManage.GetInstance().DeleteFolder(folderInfo.folderID);
                                                }
                                            }

                                            FolderManage.GetInstance().DeleteFolder(list_FolderDel);
                                            FolderManage.GetInstance().SetSelectFolder(FolderManage.GetInstance().FindSystemMenu(((int)enumFolderId).ToString()));
                                            #endregion
                                        });

                                    // BeginInvoke queues the tree update without waiting. The
                                    // closure keeps list_FolderDel and pushId alive until it runs.
                                    this.BeginInvoke(setControl);
                                }
                                #endregion
                            }
                            else
                            {
                                ShowError(SysLanguageModel.默认语系.DeleteFailure);
                            }
                        }
                    }
                    finally
                    {
                        syncWait.Dispose();
                    }
                }
            }
            else if (job["code"].Value<int>() == 398)
            {
                //拥有此目录外部分享，无法删除
                MethodInvoker setControl = null;
                // This branch is reached only when success is false; the message box is shown
                // modally through Invoke, so this call blocks until the user closes it.
                if (setControl == null)
                    setControl = new MethodInvoker(() =>
                    {
                        FrmMessageBox showMessageBox = new FrmMessageBox(SysLanguageModel.默认语系.ThereIsAnExternalSharedDirectoryUnabledelete, MessageBoxButtons.OK, SysLanguageModel.默认语系.KindlyReminder);
                        showMessageBox.ShowDialog();
                        showMessageBox.Dispose();
                    });

                this.Invoke(setControl);
            }
            else
            {
                //错误提示
                ShowWarn(job["message"].Value<string>());
            }
        }
        #endregion

        #region --设置共享目录--
        /// <summary>
        /// 设置共享目录
        /// </summary>
        /// <param name="id"></param>
        /// <param name="isShare"></param>
        public void SetFolderShare(int id, bool isShare)
        {
            // Only the local record changes: an id with no local row is ignored, and the tree is
            // not redrawn here.
            var info = bLocalFolder.QueryById(id);
            if (info != null)
            {
                info.isShare = isShare;
                bLocalFolder.UpdateLocalFolder(info);
            }
        }
        #endregion
        #region - tv_Chanel 键盘按下事件 -

        /// <summary>
        /// tv_Chanel 键盘按下事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tv_Chanel_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                #region
                // Delete goes to the same handlers as the context menu, chosen by folder kind;
                // Ctrl+Alt+C copies the folder's server id instead.
                if (e.KeyCode == Keys.Delete)
                {
                    var dsNode = this.tv_Chanel.SelectedNode;
                    if (dsNode == null)
                    {
                        return;
                    }

                    // While a folder node is being renamed, its editor owns the Delete key, so the
                    // tree does not treat the key as a folder delete.
                    if (dsNode.Item.Controls[0].GetType() == typeof(tempFolderTreeNode_new))
                    {
                        if ((dsNode.Item.Controls[0] as tempFolderTreeNode_new).IsEdit)
                        {
                            return;
                        }
                    }

                    var tempLeftTreeNode = dsNode.Item.Controls[0] as DSkinTreeViewNodeTemplate;
                    var selNode = new object();
                    {
                        selNode = tempLeftTreeNode.Node.Tag as FolderTreeNode_new;
                    }

                    if (selNode is FolderTreeNode_new)
                    {
                        #region
                        var folderNew = selNode as FolderTreeNode_new;
                        // Personal folders (isFolder true, 个人简历, TYPE0) go to 删除_Click and shared
                        // subdirectories (isFolder false, 公司简历, TYPE0) go to 共享目录删除_Click, each
                        // only when its menu is enabled through _isShowOperate or
                        // _isShowShareDirRight.
                        if (folderNew != null && folderNew.isFolder && folderNew.type == (int)EnumFolderType.个人简历 && folderNew.account_type == (int)AccountType.TYPE0)
                        {
                            //删除目录

                            if (_isShowOperate)
                            {
                                #region 逻辑
                                删除_Click(null, null);
                                #endregion
                            }
                        }
                        else if (folderNew != null && !folderNew.isFolder && folderNew.type == (int)EnumFolderType.公司简历 && folderNew.account_type == (int)AccountType.TYPE0)
                        {
                            //删除子目录
                            if (_isShowShareDirRight)
                            {
                                #region 逻辑
                                共享目录删除_Click(null, null);
                                #endregion
                            }
                        }

                        #endregion
                    }
                }
                else if (Keys.C == e.KeyCode && e.Alt && e.Control)
                {
                    try
                    {
                        #region
                        // Only nodes whose template type is tempFolderTreeNode_new qualify; the
                        // copied text is node.folder.id, so 42 becomes "42". Any error here, such
                        // as a null Tag, is swallowed without logging.
                        if (this.tv_Chanel.SelectedNode != null && this.tv_Chanel.SelectedNode.Template == typeof(tempFolderTreeNode_new))
                        {
                            var tempLeftTreeNode = this.tv_Chanel.SelectedNode.Item.Controls[0] as DSkinTreeViewNodeTemplate;
                            var selNode = new object();
                            {
                                selNode = tempLeftTreeNode.Node.Tag as FolderTreeNode_new;
                                FolderTreeNode_new node = selNode as FolderTreeNode_new;

                                if (node.folder != null)
                                {
                                    Clipboard.SetText(node.folder.id.ToString());
                                }

                            }
                        }
                        #endregion
                    }
                    catch
                    {

                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                WebApi.Log(":" + "KeyDown异常" + ex.ToString());
            }
        }

        #endregion

        #endregion 事件

        #region 共用处理逻辑

        /// <summary>
        /// 生成新的简历夹ID
        /// </summary>
        private string GetNewFolderID()
        {
            // Each call returns a fresh GUID in the default 36-character hyphenated form, so a new
            // id is unique without asking the server.
            return Guid.NewGuid().ToString();
        }

        //是否为 * 才能通过验证
        private bool ValidateName(string name)
        {
            // Returns true only when the name holds at least one '*': the pattern matches names
            // made wholly of non-'*' characters, and the match is negated. "a*b" gives true, "ab"
            // and "" give false; a null name throws in IsMatch, is caught, and gives false.
            bool result = false;
            try
            {
                Regex r = new Regex(@"^[^\*]*$");
                result = !r.IsMatch(name);
            }
            catch
            { }
            return result;
        }
        #endregion

        #region --给其他页面调用的方法--

        #region --选中的简历夹操作--
        /// <summary>
        /// 设置选中简历夹
        /// </summary>
        public void SetSelectFolder(FolderTreeNode_new selectFolder)
        {
            MethodInvoker setSelNode = null;
            try
            {
                // The field is set before the handle check, so the stored selection changes even
                // when no tree node can be clicked.
                this._selectFolder = selectFolder;
                if (this.IsHandleCreated&&!this.IsDisposed&&!this.Disposing)
                {
                    if (setSelNode == null)
                        setSelNode = new MethodInvoker(() =>
                    {
                        // Reading selectFolder.folder.type picks the template name: if it throws,
                        // for example because folder is null, the name becomes
                        // tempFolderTreeNode_new. Both branches then find the node by folderId and
                        // pass it to FolderManage's click handler, which does the actual
                        // selection.
                        string nodeName = "tempFolderTreeNode";
#pragma warning disable CS0168 // 声明了变量“obj”，但从未使用过
                        try
                        {
                            object obj = selectFolder.folder.type;
                        }
                        catch(Exception ex)
                        {
                            nodeName = "tempFolderTreeNode_new";
                        }
#pragma warning restore CS0168 // 声明了变量“obj”，但从未使用过
                        if (nodeName == "tempFolderTreeNode_new")
                        {
                            var node = FolderManage.GetInstance().GetNodeById(tv_Chanel, selectFolder.folderId);

                            //选中

                            FolderManage.GetInstance().tv_Chanel_NodeMouseClick(node, new DSkinTreeViewNodeMouseClickEventArgs(new DSkinTreeViewNodeMouseHitTestInformation()));
                        }
                        else
                        {
                            var node = FolderManage.GetInstance().GetNodeById(tv_Chanel, selectFolder.folderId);

                            //选中

                            FolderManage.GetInstance().tv_Chanel_NodeMouseClick(node, new DSkinTreeViewNodeMouseClickEventArgs(new DSkinTreeViewNodeMouseHitTestInformation()));
                        }
                    });

                    // Invoke runs the delegate synchronously; an exception inside it, including
                    // one from a null selectFolder, reaches the outer catch and is only logged.
                    this.Invoke(setSelNode);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log(":SetSelectFolder异常" + ex.ToString());
            }
        }
        #endregion


        #region --插入新的简历夹--

        /// <summary>
        /// 插入新的简历夹
        /// </summary>
        public void InsertFolderList(List<MLocalFolder> list_FolderNew, string pFolderId)
        {
            // Calls made before the tree is loaded, or after the control is disposed, are dropped
            // without notice.
            if (_isLoaded && this.IsHandleCreated&&!this.IsDisposed&&!this.Disposing)
            {
                this.InsertFolderList(tv_Chanel, list_FolderNew, pFolderId);
            }
        }

        /// <summary>
        /// 显示左侧树菜单 私有
        /// </summary>
        /// <param name="tv">树菜单控件</param>
        /// <param name="list_FolderNew">要显示的简历夹列表</param>
        /// <param name="pFolderId">父级简历夹Id</param>
        private void InsertFolderList(DSkinTreeView tv, List<MLocalFolder> list_FolderNew, string pFolderId)
        {
            //先处理计算
            try
            {
                // Node objects are built on the caller's thread; only the tree changes run inside
                // Invoke.
                List<FolderTreeNode_new> list = new List<FolderTreeNode_new>();
                if (list_FolderNew != null && list_FolderNew.Count>0)
                {
                    foreach (var folder in list_FolderNew)
                    {
                        list.Add(FolderManage.GetInstance().GetFolderTreeNode(folder));
                    }
                }
                
                if (list.Count > 0)
                {
                    // The parent is looked up before marshalling; a null parent still lets
                    // CreatTreeView run, only without removing placeholders.
                    var selectNode = FolderManage.GetInstance().GetNodeById(tv, pFolderId); //父级
                    //插入

                    if (!this.IsHandleCreated)
                        return;

                    this.Invoke(new MethodInvoker(() =>
                    {
                        try
                        {
                            foreach (var item in list)
                            {
                                // Nodes already shown with the same folderId are removed first, so
                                // inserting a folder that is already in the tree replaces it
                                // instead of duplicating it.
                                FolderManage.GetInstance().DeleteFolder(item.folderId);
                            }
                            // The folders get nodes as the tree's own (template, children); the empty-state
                            // node of the parent goes.
                            foreach (var empty in selectNode == null ? new List<DSkinTreeViewNode>() : selectNode.Nodes.Where(k => k.Template == typeof(tempFolderTreeNode_Empty)).ToList())
                            {
                                selectNode.Nodes.Remove(empty);
                            }
                            CreatTreeView(tv, pFolderId, list, selectNode);
                        }
                        catch (Exception ex)
                        {
                            WebApi.Log(this.FindForm().Text + ":" + "InsertFolderList异常" + ex.ToString());
                        }
                    }));

                }
            }
            catch(Exception ex)
            {
                WebApi.Log(":" + "InsertFolderList异常外层" + ex.ToString());
            }

        }
        #endregion

        #region --删除简历夹--
        /// <summary>
        /// 删除子节点及对应数据集
        /// </summary>
        /// <param name="folderId">简历夹Id</param>
        public void DeleteFolder(string folderId)
        {
            MethodInvoker delFolder = null;
            try
            {
                if (_isLoaded && this.IsHandleCreated)
                {
                    if (delFolder == null)
                        delFolder = new MethodInvoker(() =>
                    {

                        // BeginUpdate and EndUpdate hold back redraw around the removal; a node
                        // that is not found, or one with no parent node, is left in place.
                        this.tv_Chanel.BeginUpdate();
                        var node = FolderManage.GetInstance().GetNodeById(this.tv_Chanel, folderId);
                        node?.ParentNode?.Nodes.Remove(node);
                        this.tv_Chanel.EndUpdate();

                    });

                    this.Invoke(delFolder);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log(":DeleteFolder异常" + ex.ToString());
            }
        }

        /// <summary>
        /// 清空我的简历夹
        /// </summary>
        public void ClearMyFolder()
        {
            MethodInvoker delFolder = null;
            try
            {
                if (_isLoaded && this.IsHandleCreated)
                {
                    if (delFolder == null)
                        delFolder = new MethodInvoker(() =>
                    {

                        this.tv_Chanel.BeginUpdate();
                        // Both user-level folder ids from UserToken go to
                        // FolderManage.DeleteFolder inside one batched tree update.
                        FolderManage.GetInstance().DeleteFolder(UserToken.UserFolderId);
                        FolderManage.GetInstance().DeleteFolder(UserToken.ComFolderId);
                        this.tv_Chanel.EndUpdate();

                    });

                    this.Invoke(delFolder);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log(":DeleteFolder异常" + ex.ToString());
            }
        }
        #endregion

        #region --简历夹排序--

        /// <summary>
        /// 简历夹排序
        /// </summary>
        /// <param name="fromFolderId">拖拽简历夹Id</param>
        /// <param name="toFolderId">目标简历夹Id</param>
        public void SortFolder(string fromFolderId, string toFolderId)
        {
            // This method has no try/catch, so an exception in the delegate reaches the caller
            // through Invoke.
            MethodInvoker sortFolder = null;

            if (_isLoaded && this.IsHandleCreated)
            {
                if (sortFolder == null)
                    sortFolder = new MethodInvoker(() =>
                {

                    //开始刷新
                    this.tv_Chanel.BeginUpdate();

                    FolderManage.GetInstance().SortFolderWithParent(this.tv_Chanel, fromFolderId, toFolderId);

                    //成功后，先刷新列表展示
                    this.tv_Chanel.EndUpdate();

                    // The target's parent server id drives the refresh; if the target has no local
                    // row, the method returns after the reorder without refreshing or raising
                    // NodesItemChange.
                    var dbDataRow = bLocalFolder.QueryById(toFolderId);
                    if (dbDataRow == null)
                    {
                        return;
                    }
                    int pFolderId = dbDataRow.parentserverId;
                    // This runs on the UI thread already, so the Invoke inside FolderOrderBySort
                    // runs its delegate inline.
                    this.FolderOrderBySort(pFolderId.ToString());

                    if (NodesItemChange != null)
                    {
                        var dsNode = tv_Chanel.SelectedNode;
                        this.NodesItemChange(dsNode, EventArgs.Empty);
                    }

                });

                this.Invoke(sortFolder);
            }
        }

        /// <summary>
        /// 移动简历夹
        /// </summary>
        /// <param name="fromFolderId">拖拽简历夹Id</param>
        /// <param name="toFolderId">目标简历夹Id</param>
        public void MoveFolder(string fromFolderId, string toFolderId)
        {
            try
            {
                MethodInvoker sortFolder = null;

                if (_isLoaded && this.IsHandleCreated)
                {
                    if (sortFolder == null)
                        sortFolder = new MethodInvoker(() =>
                    {
                        //开始刷新
                        this.tv_Chanel.BeginUpdate();

                        // A missing source node skips the move; the target lookup result, which
                        // may be null, is passed to MoveNode as it is.
                        var fromNode = FolderManage.GetInstance().GetNodeById(this.tv_Chanel, fromFolderId);
                        if (fromNode != null)
                        {
                            FolderManage.GetInstance().MoveNode(fromNode, FolderManage.GetInstance().GetNodeById(this.tv_Chanel, toFolderId));
                        }
                        //成功后，先刷新列表展示
                        this.tv_Chanel.EndUpdate();
                    });

                    this.Invoke(sortFolder);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log(":MoveFolder异常" + ex.ToString());
            }
        }

        /// <summary>
        /// 排序后刷新简历夹
        /// </summary>
        /// <param name="pid">简历夹编号</param>
        internal void FolderOrderBySort(string pid)
        {
            MethodInvoker opRefresh = null;
            if (_isLoaded && this.IsHandleCreated)
            {
                if (opRefresh == null)
                    opRefresh = new MethodInvoker(() =>
                {
                    // The event fires only when the node for pid exists and has no child nodes;
                    // otherwise nothing happens. The payload comes from the currently selected
                    // node, not from pid.
                    var dsNode = FolderManage.GetInstance().GetNodeById(this.tv_Chanel, pid);
                    if (dsNode == null || dsNode.Nodes.Count > 0)
                    {
                    }
                    else
                    {
                        if (FolderSelectChange != null)
                        {
                            //绑定事件   <<检索结果>>
                            FolderTreeNode_new selectFolder = new FolderTreeNode_new();

                            dsNode = tv_Chanel.SelectedNode;
                            if (dsNode != null && dsNode.Item != null)
                            {
                                if (dsNode.Item.Controls[0] is DSkinTreeViewNodeTemplate)
                                {
                                    var tempLeftTreeNode = dsNode.Item.Controls[0] as DSkinTreeViewNodeTemplate;
                                    var selNode = new object();
                                    {
                                        // If the Tag is not a FolderTreeNode_new, the cast below
                                        // sets selectFolder to null before the event.
                                        selNode = tempLeftTreeNode.Node.Tag as FolderTreeNode_new;
                                    }
                                    // If the first control is not a node template, the event receives an
                                    // empty FolderTreeNode_new.
                                    selectFolder = selNode as FolderTreeNode_new;
                                }
                                FolderSelectChange(this, new FolderSelectChangeEventArgs(selectFolder, dsNode));
                            }
                        }
                    }
                });

                this.Invoke(opRefresh);
            }
        }

        #endregion

        #region --树菜单尺寸变化--
        private void tv_Chanel_SizeChanged(object sender, EventArgs e)
        {
            // With the scrollbar visible the inner list is as wide as the tree; without it the
            // list is 8 pixels narrower, so a 200-pixel tree gets a 192-pixel list.
            if (this.tv_Chanel.InnerListBox.InnerScrollBar.Visible)
            {
                this.tv_Chanel.InnerListBox.Width = this.tv_Chanel.Width;
            }
            else
            {
                this.tv_Chanel.InnerListBox.Width = this.tv_Chanel.Width - 8;
            }
        }
        #endregion

        #region --添加共享目录--

        /// <summary>
        /// 添加共享目录
        /// </summary>
        internal void CreateShareDir(int id, string client_id, string folderName, int see_by_all, int user_auth)
        {
            try
            {
                //先生成本地的记录
                MLocalFolder m = new MLocalFolder();
                // The record is a top-level shared directory: parent SystemFolder, no server
                // parent (-1), type 公司简历, client_id as the local key and id as the server key.
                m.folderID = client_id;
                m.folderParentId = ((int)EnumFolderType.SystemFolder).ToString();
                m.uid = UserToken.UserId;
                m.gid = UserToken.TeamId;
                m.parentserverId = -1;
                m.type = (int)EnumFolderType.公司简历;
                // The sort value is whatever GetMaxSort returns for that parent and type, read
                // before this record is added.
                m.sort = bLocalFolder.GetMaxSort(((int)EnumFolderType.SystemFolder).ToString(), m.type);
                m.folderName = folderName;
                m.id = id;//目录
                m.see_by_all = see_by_all;
                m.user_auth = user_auth;
                // GetRemark is called last, after every other field is set, because it receives
                // the whole record.
                m.remarks = FolderManage.GetInstance().GetRemark(m);
                //插入本地

                bLocalFolder.AddFolder(m);

                // The tree insert goes through FolderManage under the 共享目录 node; the BeginInvoke
                // below then queues a simulated click on that parent, which runs after UI work
                // already queued.
                FolderManage.GetInstance().InsertFolderList(new List<MLocalFolder>() { m }, ((int)EnumFolderId.共享目录).ToString());

                this.BeginInvoke(new MethodInvoker(() =>
                {
                    var parentNode = FolderManage.GetInstance().GetNodeById(tv_Chanel, ((int)EnumFolderId.共享目录).ToString());
                    if (parentNode != null)
                    {
                        FolderManage.GetInstance().tv_Chanel_NodeMouseClick(parentNode, new DSkinTreeViewNodeMouseClickEventArgs(new DSkinTreeViewNodeMouseHitTestInformation()));
                    }
                }));
            }
            catch (Exception ex)
            {
                WebApi.Log(":" + "tv_Chanel_NodeMouseDoubleClick异常" + ex.ToString());
            }
        }
        #endregion

        #region --共享目录右键菜单操作--
        /// <summary>
        /// 共享目录-共享目录
        /// </summary>
        internal void CreateShareDir_Folder()
        {
            // These wrappers let other views trigger the shared-directory menu actions; the
            // handlers get null sender and args, and 共享目录删除_Click, for one, works from
            // tv_Chanel.SelectedNode.
            新建共享目录_Click(null, null);
        }

        /// <summary>
        /// 共享目录-子目录
        /// </summary>
        internal void CreateShareDir_SubFolder()
        {
            新建共享子目录_Click(null, null);
        }

        /// <summary>
        /// 共享目录-重命名
        /// </summary>
        internal void RenameShareDir()
        {
            this.共享目录重命名_Click(null, null);
        }

        /// <summary>
        /// 共享目录-共享目录-删除
        /// </summary>
        internal void DelShareDir()
        {
            this.共享目录删除_Click(null, null);
        }

        /// <summary>
        /// 共享目录-共享目录-设置权限
        /// </summary>
        internal void SetShareDir()
        {
            this.设置共享目录_Click(null, null);
        }
        #endregion

        #region --共享目录树菜单排序--
        /// <summary>
        /// 共享目录树菜单排序
        /// </summary>
        internal void ShareDirOrderByName()
        {
            // Children are copied to a list before Clear, so no node is lost while the collection
            // is rebuilt; OrderBy on Text uses the default culture-aware string comparer and keeps
            // equal names in their old order.
            var node = FolderManage.GetInstance().GetNodeById(tv_Chanel, ((int)EnumFolderId.共享目录).ToString());

            if (node != null && node.Nodes.Count > 0)
            {
                var list = node.Nodes.OrderBy(a => a.Text).ToList();
                node.Nodes.Clear();
                foreach (var item in list)
                {
                    node.Nodes.Add(item);
                }
            }
        }
        #endregion

        #region --【渠道】右键菜单点击事件集--

        /// <summary>
        /// 【渠道】 - 添加简历
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 渠道添加简历_Click(object sender, EventArgs e)
        {
            // The menu's Tag holds the channel button that opened it, and that button's Tag holds
            // the MUserChannel; any other Tag type makes these casts yield null.
            DuiButton btn = ((ContextMenuStrip)this.dMenu_ChannelList).Tag as DuiButton;
            MUserChannel m = btn.Tag as MUserChannel;
            //弹出添加简历界面
            var ucAdd = new ucAddWay();
            ucAdd.SelectChannel = m;
            ucAdd.SelectChange += (s, eargs) =>
            {
                var newSelect = (((KeyValuePair<MUserChannel, EnumJobStatus>)s).Key);
            };
            //委托保存 - 调用添加简历到指定简历夹
            ucAdd.BindClick += BindClick.Invoke;
            //委托管理 - 调用渠道账号管理
            ucAdd.ManageChannelAccount += ManageChannelAccountClick.Invoke;

            // The BindClick.Invoke and ManageChannelAccountClick.Invoke subscriptions above bind
            // the delegate instances held at that moment, so handlers added to those delegates
            // later are not seen by this popup.
            ShowPopup(ucAdd, btn);

        }

        /// <summary>
        /// 【渠道】 - 排序自身上移
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 渠道上移_Click(object sender, EventArgs e)
        {
            // ChannelMove takes a signed step: -1 moves the channel one place up, 1 one place
            // down.
            this.ChannelMove(-1);
        }

        /// <summary>
        /// 【渠道】 - 排序自身下移
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 渠道下移_Click(object sender, EventArgs e)
        {
            this.ChannelMove(1);
        }
        #endregion

        #endregion 给其他页面调用的方法
    }
}
