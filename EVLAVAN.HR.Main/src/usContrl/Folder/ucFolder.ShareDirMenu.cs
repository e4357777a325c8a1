/*
 * Handles the context-menu commands of the folder tree tv_Chanel for resume folders and shared
 * resume directories: cancelling and viewing a folder's share, exporting, converting a folder into
 * a shared directory, moving all its resumes, editing, creating, renaming and reordering shared
 * directories, and saving resumes from a shared entry. Each click handler resolves the selected
 * tree node to its FolderTreeNode_new. It shows AuthorityManage.NoAuthorityMsg when a needed
 * permission is missing, and does nothing when the node's isFolder, type, account_type, pid or
 * cate do not fit the action. Server work goes through WebApi or FolderManage, and local records
 * go through bLocalFolder. The visible tree is changed with FolderManage.MoveFolder or rebuilt
 * with BindFolderTree. Creating, moving up a level and reordering run on a Task and return to the
 * UI thread with Invoke or BeginInvoke, and every click handler logs exceptions through WebApi.Log
 * with a tag naming its action.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using EVLAVAN.HR.Main.Template;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.BLL;
using DSkin.Controls;
using EVLAVAN.HR.Main.Threads;
using EVLAVAN.HR.Common;
using EVLAVAN.HR._2haoZP.Common;
using Newtonsoft.Json.Linq;
using EVLAVAN.HR.Upload;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Common.Enums;

namespace EVLAVAN.HR.Main.usContrl.Folder
{
    /// <summary>
    /// 招聘一级菜单
    /// </summary>
    public partial class ucFolder : BaseUserContrl
    {
        /// <summary>
        /// 取消分享
        /// </summary>
        void 取消分享_Click(object sender, EventArgs e)
        {
            try
            {
                var snode = tv_Chanel.SelectedNode;
                if (snode == null) return;
                // The selected node's first child control is the DSkinTreeViewNodeTemplate, whose
                // Node.Tag holds the FolderTreeNode_new for the entry; the handlers below resolve
                // the folder the same way. If Controls[0] is not a template, item is null and the
                // next line throws into the catch.
                DSkinTreeViewNodeTemplate item = snode.Item.Controls[0] as DSkinTreeViewNodeTemplate;
                var folder = item.Node.Tag as FolderTreeNode_new;
                // Only real folders (isFolder) of the Resume type can have their share cancelled;
                // anything else is ignored.
                if (folder != null && folder.isFolder)//文件夹
                {
                    if (folder.type == (int)FolderType.Resume)
                    {
                        // The share record is looked up in the cached StaticData.list_ShareResume
                        // by comparing obj_id and serverID as strings. Find takes the first match,
                        // and that record's id is what the server is asked to cancel.
                        Zp_share_resume share = StaticData.list_ShareResume.Find(m => m.obj_id.ToString() == folder.folder.serverID.ToString());
                        if (share != null)
                        {
                            if (WebApi.CancelShareJl(share.id))
                            {
                                // The cache is trimmed only after the server confirms, and
                                // RemoveAll drops every cached entry for this folder, not only the
                                // one cancelled.
                                StaticData.list_ShareResume.RemoveAll(m => m.obj_id.ToString() == folder.folder.serverID.ToString());
                                this.ShowSuccess("取消分享成功");
                            }
                            else
                            {
                                this.ShowWarn("取消分享失败");
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("【取消分享】" + ex.ToString());
            }
        }
        /// <summary>
        /// 查看分享链接
        /// </summary>
        void 查看分享链接_Click(object sender, EventArgs e)
        {
            try
            {
                var snode = tv_Chanel.SelectedNode;
                if (snode == null) return;
                DSkinTreeViewNodeTemplate item = snode.Item.Controls[0] as DSkinTreeViewNodeTemplate;
                var folder = item.Node.Tag as FolderTreeNode_new;
                if (folder != null && folder.isFolder)//文件夹
                {
                    if (folder.type == (int)FolderType.Resume)
                    {
                        Forms.Resume.ForwardResumeForm1 forward = new Forms.Resume.ForwardResumeForm1();
                        // The dialog starts with a fresh share description (type 1, count 1, named
                        // after the folder), which is what it shows for a folder that has never
                        // been shared.
                        forward.Share = new ShareResumeModel { obj_id = folder.folder.serverID.ToString(), type = 1, count = 1, share_name = folder.name };
                        JObject jObject = WebApi.GetShare(1, folder.folder.serverID.ToString());
                        // An existing share replaces that default only when the server returns an
                        // "id" other than "0". The "id" value is object text: wrapping it in
                        // brackets lets JSONStringToList parse it as a one-element list, whose
                        // first entry becomes the share, renamed to the current folder name.
                        if (jObject != null && jObject["id"] != null && jObject["id"].ToString() != "0")
                        {
                            ShareResumeModel model = Config.JSONStringToList<ShareResumeModel>("[" + jObject["id"].ToString() + "]").FirstOrDefault();
                            model.share_name = folder.name;
                            forward.Share = model;
                        }
                        forward.ShowDialog(this);
                        // On OK a success dialog follows; confirming it jumps to the forward
                        // management page with forward.Share.id, the id of whichever share the
                        // dialog ended with.
                        if (forward.DialogResult == System.Windows.Forms.DialogResult.OK)
                        {
                            Forms.Resume.ForwardResumeSuccess success = new Forms.Resume.ForwardResumeSuccess();
                            if (success.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                            {
                                MenuManage.GetInstance().GotoRecruitManage_OpenForward(forward.Share.id);
                            }
                            success.Dispose();
                        }
                        forward.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("【查看分享链接】" + ex.ToString());
            }
        }
        void 导出_Click(object sender, EventArgs e)
        {
            try
            {
                // The export permission is checked here and again inside ExportResumeClick, so
                // both entry points refuse without it.
                if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.ExportResumeExcel))
                {
                    ShowWarn(AuthorityManage.NoAuthorityMsg);
                    return;
                }


                var snode = tv_Chanel.SelectedNode;
                if (snode == null) return;
                DSkinTreeViewNodeTemplate item = snode.Item.Controls[0] as DSkinTreeViewNodeTemplate;
                var folder2 = item.Node.Tag as FolderTreeNode_new;
                // Nodes without a backing MLocalFolder are skipped, since ExportResumeClick reads
                // selectFolder.folder.serverID.
                if (folder2 != null && folder2.folder != null)
                    this.ExportResumeClick(this, folder2);
            }
            catch (Exception ex)
            {
                WebApi.Log("【导出】" + ex.ToString());
            }
        }




        /// <summary>
        /// Opens the export dialog for one folder: builds the folder's display path through
        /// FolderManage (the logo out value is not used), hands the dialog the folder's server id,
        /// type 1 and the path, and reports success only when the dialog closes with OK.
        /// </summary>
        void ExportResumeClick(object sender, FolderTreeNode_new selectFolder)
        {
            if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.ExportResumeExcel))
            {
                ShowWarn(AuthorityManage.NoAuthorityMsg);
                return;
            }

            try
            {
                Image logo = null;
                string msg = string.Empty;
                string path = FolderManage.GetInstance().GetFolderPath(selectFolder, out logo);
                int maxCount = 5000;
                Forms.Resume.FrmExport f = new Forms.Resume.FrmExport(msg, Forms.Resume.FrmExport.ExporType.Resumedata, MessageBoxButtons.OKCancel, "温馨提示", "确定", "取消", MessageBoxIcon.Warning);
                // The same four values are assigned in the Load handler and again directly below,
                // so they are set both before ShowDialog and when the form loads.
                f.Load += (o, e) =>
                {
                    f.Count = 0;
                    f.Obj_id = selectFolder.folder.serverID.ToString();
                    f.Type = 1;
                    f.FolderPath = path;
                };
                f.Count = 0;
                f.Obj_id = selectFolder.folder.serverID.ToString();
                f.Type = 1;
                f.FolderPath = path;
                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    ShowSuccess("导出简历成功");
                }
                f.Dispose();
            }
            catch (Exception ex)
            {
                WebApi.Log("【导出简历】" + ex.ToString());
            }
        }
        #region 共享目录右键菜单
        /// <summary>
        /// 转换为共享目录
        /// </summary>
        void 转换为共享目录_Click(object sender, EventArgs e)
        {
            try
            {
                // Converting needs both EnableSharedDir and SetSharedDir; missing either one shows
                // the no-authority message.
                if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.EnableSharedDir) || !AuthorityManage.GetInstance().IsPermission(EnumAuthority.SetSharedDir))
                {
                    ShowWarn(AuthorityManage.NoAuthorityMsg);
                    return;
                }


                var snode = tv_Chanel.SelectedNode;
                if (snode == null) return;
                DSkinTreeViewNodeTemplate item = snode.Item.Controls[0] as DSkinTreeViewNodeTemplate;
                var folder = item.Node.Tag as FolderTreeNode_new;

                // Only a real Resume folder of account type TYPE0 can be converted.
                if (folder != null && folder.isFolder && folder.type == (int)FolderType.Resume && folder.account_type == (int)AccountType.TYPE0)
                {
                    // true opens the dialog for converting an existing folder (the edit handler
                    // passes false); the current name is prefilled so the user can keep or change
                    // it.
                    Forms.Folder.FrmSetShareDirectory frmSetShare = new Forms.Folder.FrmSetShareDirectory(folder.folder.serverID, true);
                    frmSetShare.FolderName = folder.folder.folder_name;
                    if (frmSetShare.ShowDialog(this) == DialogResult.OK)
                    {
                        // The list holds the folder itself plus its descendants, fetched while
                        // folder.folder.type is still the Resume type, so it has to be built
                        // before the type is changed below.
                        List<MLocalFolder> list = new List<MLocalFolder>();
                        list.Add(folder.folder);
                        list.AddRange(bLocalFolder.GetFolderIdList(folder.folderId, folder.folder.type));

                        // The converted folder moves under FolderManage.STR_shareParent with pid
                        // -1 and takes the current maximum sort value there. It then receives the
                        // dialog's name, visibility and user rights, the ResumeShare type and the
                        // current user as owner.
                        int count = bLocalFolder.GetMaxSort(FolderManage.STR_shareParent, (int)FolderType.ResumeShare);
                        folder.folder.folderParentId = FolderManage.STR_shareParent;
                        folder.folder.pid = -1;
                        folder.folder.sort = count;
                        folder.folder.folder_name = frmSetShare.FolderName;
                        folder.folder.see_by_all = frmSetShare.see_by_all;
                        folder.folder.user_auth = frmSetShare.user_auth;
                        folder.folder.type = (int)FolderType.ResumeShare;
                        folder.folder.uid = UserToken.UserId;
                        // The remark is computed from _selectFolder.folder and stored on the
                        // converted folder before it is saved locally.
                        folder.folder.remarks = FolderManage.GetInstance().GetRemark(_selectFolder.folder);
                        bLocalFolder.UpdateLocalFolder(folder.folder);

                        // folder_ids holds the server ids chosen in the dialog; each listed folder
                        // whose serverID is among them becomes ResumeShare with ppid set to the
                        // converted folder's serverID. For example, root 10 with children 12 and
                        // 13 and folder_ids [12] turns 12 into a shared child of 10 and leaves 13
                        // unchanged. UpdateList then saves the whole list, and when folder_ids is
                        // null no descendant changes.
                        var resume_id_list = frmSetShare.folder_ids;
                        if (resume_id_list != null)
                        {
                            foreach (var item2 in list)
                            {
                                if (resume_id_list.Exists(m => m == item2.serverID))
                                {
                                    item2.type = (int)FolderType.ResumeShare;
                                    item2.ppid = folder.folder.serverID;
                                }
                            }
                            bLocalFolder.UpdateList(list);
                        }
                        // Last, the tree node is moved under the parent id -9903, the same value
                        // the edit and move-up-a-level handlers compare pid against to find
                        // top-level shared directories.
                        FolderManage.GetInstance().MoveFolder(folder.id, (-9903).ToString());
                    }
                    frmSetShare.Dispose();
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("【转换为共享目录】" + ex.ToString());
            }
        }
        /// <summary>
        /// 移动全部简历
        /// </summary>
        void 移动全部简历_Click(object sender, EventArgs e)
        {
            try
            {
                var snode = tv_Chanel.SelectedNode;
                if (snode == null) return;
                DSkinTreeViewNodeTemplate item = snode.Item.Controls[0] as DSkinTreeViewNodeTemplate;
                var folder = item.Node.Tag as FolderTreeNode_new;
                if (folder != null&&folder.folder!=null)
                {
                    // SelectFolder starts as the source folder; the dialog's picker changes it,
                    // and the OK handler reads it back as the destination.
                    Forms.Resume.FrmMoveResumes fMoveResume = new Forms.Resume.FrmMoveResumes();
                    fMoveResume.SelectFolder = folder;
                    // The resume count shown by the dialog is reset to 0 when it loads.
                    fMoveResume.Load += (o, a) =>
                    {
                        fMoveResume.SelectResumtCount = 0;
                    };
                    fMoveResume.OkButtonClick += (o, a) =>
                    {
                        // The resumes of the folder go to the folder picked (the top: -1).
                        var target = fMoveResume.SelectFolder.folder;
                        JObject job = WebApi.MoveAllResume(folder.folder.serverID, target == null ? -1 : target.serverID);
                        // On a failed result the warning shows the server's errorMsg, or 操作失败 when
                        // there is none, and the return leaves the dialog open so the user can
                        // pick again.
                        if (!WebApi.CheckErrorForResult(job))
                        {
                            ShowWarn(job == null || job["errorMsg"] == null ? "操作失败" : job["errorMsg"].ToString());
                            return;
                        }
                        // After success the chosen folder's tree node is moved under its own pid,
                        // and setting DialogResult closes the modal dialog.
                        FolderManage.GetInstance().MoveFolder(fMoveResume.SelectFolder.id, fMoveResume.SelectFolder.pid.ToString());
                        fMoveResume.DialogResult = DialogResult.OK;
                        ShowSuccess("移动成功");
                    };
                    fMoveResume.ShowDialog(this);
                    fMoveResume.Dispose();
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("【移动全部简历】" + ex.ToString());
            }
        }
        void 设置共享目录_Click(object sender, EventArgs e)
        {
            try
            {
                // Editing a shared directory needs only SetSharedDir.
                if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.SetSharedDir))
                {
                    ShowWarn(AuthorityManage.NoAuthorityMsg);
                    return;
                }


                var snode = tv_Chanel.SelectedNode;
                if (snode == null) return;
                DSkinTreeViewNodeTemplate item = snode.Item.Controls[0] as DSkinTreeViewNodeTemplate;
                var folder = item.Node.Tag as FolderTreeNode_new;

                // Only shared entries whose pid is -9903, i.e. the top-level shared directories,
                // can be edited here; the false argument opens the dialog for editing rather than
                // converting.
                if (folder != null && !folder.isFolder && folder.type == (int)FolderType.ResumeShare && folder.pid == (-9903).ToString())
                {
                    Forms.Folder.FrmSetShareDirectory frmSetShare = new Forms.Folder.FrmSetShareDirectory(folder.folder.serverID, false);
                    if (frmSetShare.ShowDialog(this) == DialogResult.OK)
                    {
                        // The dialog's name, visibility and user rights are written into
                        // _selectFolder.folder, its remark is recomputed from those values, and
                        // the record is saved locally; its type and parent stay as they were.
                        _selectFolder.folder.folder_name = frmSetShare.FolderName;
                        _selectFolder.folder.see_by_all = frmSetShare.see_by_all;
                        _selectFolder.folder.user_auth = frmSetShare.user_auth;
                        _selectFolder.folder.remarks = FolderManage.GetInstance().GetRemark(_selectFolder.folder);
                        bLocalFolder.UpdateLocalFolder(_selectFolder.folder);
                    }
                    frmSetShare.Dispose();
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("【设置共享目录】" + ex.ToString());
            }
        }
        /// <summary>
        /// 新建共享目录
        /// </summary>
        void 新建共享目录_Click(object sender, EventArgs e)
        {
            try
            {
                if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.SetSharedDir))
                {
                    ShowWarn(AuthorityManage.NoAuthorityMsg);
                    return;
                }


                var snode = tv_Chanel.SelectedNode;
                if (snode == null) return;
                DSkinTreeViewNodeTemplate item = snode.Item.Controls[0] as DSkinTreeViewNodeTemplate;
                var folder = item.Node.Tag as FolderTreeNode_new;

                // A shared entry gets a new child named 新建文件夹. The creation runs on a Task so the
                // UI thread is not held while it runs, and the catch below only sees errors raised
                // before the task starts.
                if (folder != null && !folder.isFolder && folder.type == (int)FolderType.ResumeShare)
                {
                    Task t = new Task(() =>
                    {
                        string msg = string.Empty;
                        this.CreateShareFolder(folder, "新建文件夹");
                    });
                    t.Start();
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("【新建共享目录】" + ex.ToString());
            }
        }

        /// <summary>
        /// 新建共享子目录
        /// </summary>
        void 新建共享子目录_Click(object sender, EventArgs e)
        {
            try
            {
                if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.SetSharedDir))
                {
                    ShowWarn(AuthorityManage.NoAuthorityMsg);
                    return;
                }

                var snode = tv_Chanel.SelectedNode;
                if (snode == null) return;
                DSkinTreeViewNodeTemplate item = snode.Item.Controls[0] as DSkinTreeViewNodeTemplate;
                var folder = item.Node.Tag as FolderTreeNode_new;

                // Same conditions and same call as 新建共享目录_Click: the new folder is created under
                // the selected shared entry.
                if (folder != null && !folder.isFolder && folder.type == (int)FolderType.ResumeShare)
                {
                    Task t = new Task(() =>
                    {
                        string msg = string.Empty;
                        
                        this.CreateShareFolder(folder, "新建文件夹");
                    });
                    t.Start();
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("【新建共享子目录】" + ex.ToString());
            }
        }

        /// <summary>
        /// Creates folderName under folderParent through FolderManage and reports the outcome. A
        /// null result means failure, and msg carries the reason shown to the user; both creation
        /// handlers call this from a worker task.
        /// </summary>
        void CreateShareFolder(FolderTreeNode_new folderParent, string folderName)
        {
            string msg = string.Empty;
            MLocalFolder newFolder = FolderManage.GetInstance().CreateShareFolder(folderParent, folderName, out msg);
            if (newFolder != null)
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                }));
                this.ShowSuccess("新建文件夹成功");
            }
            else
            {
                this.ShowWarn(msg);
            }
        }

        /// <summary>
        /// 共享目录重命名
        /// </summary>
        void 共享目录重命名_Click(object sender, EventArgs e)
        {
            try
            {
                if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.SetSharedDir))
                {
                    ShowWarn(AuthorityManage.NoAuthorityMsg);
                    return;
                }

                var snode = tv_Chanel.SelectedNode;
                if (snode == null) return;
                // Rename resolves the node control as tempFolderTreeNode_new rather than the
                // template type, since SetEdit is called on it; SetEdit(true) switches the node to
                // inline editing, where the rename itself happens.
                tempFolderTreeNode_new item = snode.Item.Controls[0] as tempFolderTreeNode_new;
                var folder = item.Node.Tag as FolderTreeNode_new;
                // Only owned (TYPE0) shared entries can be renamed.
                if (folder != null && !folder.isFolder && folder.type == (int)FolderType.ResumeShare && folder.account_type == (int)AccountType.TYPE0)
                {
                    item.SetEdit(true);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("【共享目录重命名】" + ex.ToString());
            }
        }
        /// <summary>
        /// 共享目录升一级
        /// </summary>
        void 共享目录升一级_Click(object sender, EventArgs e)
        {
            try
            {
                if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.SetSharedDir))
                {
                    ShowWarn(AuthorityManage.NoAuthorityMsg);
                    return;
                }


                var snode = tv_Chanel.SelectedNode;
                if (snode == null) return;
                DSkinTreeViewNodeTemplate item = snode.Item.Controls[0] as DSkinTreeViewNodeTemplate;
                var folder = item.Node.Tag as FolderTreeNode_new;

                if (folder != null && !folder.isFolder && folder.type == (int)FolderType.ResumeShare && folder.account_type == (int)AccountType.TYPE0)
                {
                    // Moving up one level needs both the entry and its parent to sit below the top
                    // level. With shared A (pid -9903) > B > C, C can become a sibling of B, but B
                    // cannot move because its parent A is top-level, so this never turns an entry
                    // into a top-level one.
                    if (folder.pid != (-9903).ToString())
                    {
                        DSkinTreeViewNode sparentNode = snode.ParentNode as DSkinTreeViewNode;
                        if (sparentNode != null)
                        {
                            DSkinTreeViewNodeTemplate folderP = sparentNode.Item.Controls[0] as DSkinTreeViewNodeTemplate;
                            if (folderP != null)
                            {
                                FolderTreeNode_new folderP2 = folderP.Node.Tag as FolderTreeNode_new;
                                if (folderP2 != null && folderP2.pid != (-9903).ToString())
                                {
                                    Task t = new Task(() =>
                                    {
                                        // As for a personal folder: it becomes a sibling of its parent, on the server first.
                                        string errMsg;
                                        if (!FolderManage.GetInstance().UpLevel_MoveFolder(folder, folderP2, out errMsg)) { ShowWarn(errMsg); return; }
                                        // The tree changes only after the server move succeeds,
                                        // and BeginInvoke runs MoveFolder(folder, folderP2, false)
                                        // on the UI thread; on failure the warning is shown and
                                        // the tree stays as it was.
                                        this.BeginInvoke(new MethodInvoker(() =>
                                        {
                                            MoveFolder(folder, folderP2, false);
                                        }));
                                    });
                                    t.Start();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("【共享目录升一级】" + ex.ToString());
            }
        }
        /// <summary>
        /// 共享目录上移
        /// </summary>
        void 共享目录上移_Click(object sender, EventArgs e)
        {
            try
            {
                if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.SetSharedDir))
                {
                    ShowWarn(AuthorityManage.NoAuthorityMsg);
                    return;
                }

                var snode = tv_Chanel.SelectedNode;
                if (snode == null) return;
                DSkinTreeViewNodeTemplate item = snode.Item.Controls[0] as DSkinTreeViewNodeTemplate;
                var folder = item.Node.Tag as FolderTreeNode_new;
                if (folder != null && !folder.isFolder && folder.type == (int)FolderType.ResumeShare)
                {
                    // index > 0 stops the first sibling from moving up; the previous sibling
                    // becomes the swap partner.
                    int index = snode.ParentNode.Nodes.IndexOf(snode);
                    if (index > 0 && snode.ParentNode.Nodes.Count > index)
                    {
                        DSkinTreeViewNode toNode = snode.ParentNode.Nodes[index - 1];
                        if (snode != toNode)
                        {
                            DSkinTreeViewNodeTemplate item2 = toNode.Item.Controls[0] as DSkinTreeViewNodeTemplate;
                            FolderTreeNode_new folderTo = item2.Node.Tag as FolderTreeNode_new;

                            Task t = new Task(() =>
                            {
                                // The move runs on a worker task, and afterwards the tree is
                                // rebound on the UI thread.
                                string errMsg;
                                // Direction 1 asks for an upward move. After success the two
                                // entries are reordered locally with SortFolder, and the partner's
                                // node is moved under the entry's pid.
                                if (!FolderManage.GetInstance().UpOrDown_MoveFolder(folder, folderTo, 1, out errMsg)) { ShowWarn(errMsg); return; }
                                FolderManage.GetInstance().SortFolder(folder.id, folderTo.id);
                                FolderManage.GetInstance().MoveFolder(folderTo.folder.id.ToString(), folder.folder.pid.ToString());

                                // Invoke blocks until BindFolderTree has rebuilt the tree on the
                                // UI thread, then each root node is passed to SelectNodeExists.
                                this.Invoke(new MethodInvoker(BindFolderTree));
                                int j = this.tv_Chanel.Nodes.Count;

                                for (int i = 0; i < j; i++)
                                {
                                    SelectNodeExists(this.tv_Chanel.Nodes[i]);
                                }
                            });
                            t.Start();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("【共享目录上移】" + ex.ToString());
            }
        }
        /// <summary>
        /// 共享目录下移
        /// </summary>
        void 共享目录下移_Click(object sender, EventArgs e)
        {
            try
            {
                if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.SetSharedDir))
                {
                    ShowWarn(AuthorityManage.NoAuthorityMsg);
                    return;
                }



                var snode = tv_Chanel.SelectedNode;
                if (snode == null) return;

                DSkinTreeViewNodeTemplate item = snode.Item.Controls[0] as DSkinTreeViewNodeTemplate;
                var folder = item.Node.Tag as FolderTreeNode_new;

                if (folder != null && !folder.isFolder && folder.type == (int)FolderType.ResumeShare)
                {
                    int index = snode.ParentNode.Nodes.IndexOf(snode);
                    // Count > index + 1 stops the last sibling from moving down: with three
                    // siblings, index 2 gives 3 > 3, which is false, so nothing happens. The next
                    // sibling becomes the swap partner.
                    if (index >= 0 && snode.ParentNode.Nodes.Count > index + 1)
                    {
                        DSkinTreeViewNode toNode = snode.ParentNode.Nodes[index + 1];
                        if (snode != toNode)
                        {
                            DSkinTreeViewNodeTemplate item2 = toNode.Item.Controls[0] as DSkinTreeViewNodeTemplate;
                            FolderTreeNode_new folderTo = item2.Node.Tag as FolderTreeNode_new;

                            Task t = new Task(() =>
                            {
                                string errMsg;
                                // Direction 2 is the downward counterpart of the 1 used in
                                // 共享目录上移_Click; the remaining steps are the same as there.
                                if (!FolderManage.GetInstance().UpOrDown_MoveFolder(folder, folderTo, 2, out errMsg)) { ShowWarn(errMsg); return; }
                                FolderManage.GetInstance().SortFolder(folder.id, folderTo.id);
                                FolderManage.GetInstance().MoveFolder(folderTo.folder.id.ToString(), folder.folder.pid.ToString());

                                this.Invoke(new MethodInvoker(BindFolderTree));
                                int j = this.tv_Chanel.Nodes.Count;

                                for (int i = 0; i < j; i++)
                                {
                                    SelectNodeExists(this.tv_Chanel.Nodes[i]);
                                }
                            });
                            t.Start();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("【共享目录下移】" + ex.ToString());
            }
        }

        /// <summary>
        /// 去保存简历
        /// </summary>
        void 去保存简历_Click(object sender, EventArgs e)
        {
            try
            {
                var snode = tv_Chanel.SelectedNode;
                if (snode == null) return;
                DSkinTreeViewNodeTemplate item = snode.Item.Controls[0] as DSkinTreeViewNodeTemplate;
                var folder = item.Node.Tag as FolderTreeNode_new;

                // Saving resumes is offered only for shared entries whose cate is 3 or -1.
                if (folder != null && !folder.isFolder && folder.type == (int)FolderType.ResumeShare && (folder.cate == 3 || folder.cate == -1))
                {
                    if (folder.cate == -1)
                    {
                        // For cate -1 the channel id, url and name go to SingleGrabResume.Bind
                        // without further checks.
                        SingleGrabResume.GetInstance().Bind(folder.folder.channel_id, folder.folder.url, folder.name);
                    }
                    else
                    { 
                        // For cate 3 a backing record with a non-empty url and a positive
                        // channel_id is required; otherwise nothing happens.
                        if (folder.folder != null && !string.IsNullOrEmpty(folder.folder.url) && folder.folder.channel_id > 0)
                        {
                            SingleGrabResume.GetInstance().Bind(folder.folder.channel_id, folder.folder.url, folder.name);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("【去保存简历】" + ex.ToString());
            }
        }
        #endregion
    }
}
