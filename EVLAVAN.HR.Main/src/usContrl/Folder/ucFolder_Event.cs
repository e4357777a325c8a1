/*
 * Event handlers for the folder tree panel: switching which team member's folders are shown, and
 * renaming, moving, reordering, deleting and creating folders. Most handlers take the
 * FolderTreeNode_new carried in the sender's btnModel.value, call a WebApi method and read the
 * returned JObject's "IsSuccess" flag. On success they update the node's folder model, the local
 * store through bLocalFolder and the FolderManage singleton cache, then show a success message. On
 * failure they show the server's "ErrorMsg" instead. Local state changes only after the server
 * reports success, so the local copies follow the server rather than lead it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;
using System;
using DSkin.Controls;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.Resume;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.usContrl.RecruitManagement;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Model;
using EVLAVAN.HR._2haoZP.Common;
using HtmlAgilityPack;
using EVLAVAN.HR.Main.Forms;
using EVLAVAN.HR.ParseEngine;

namespace EVLAVAN.HR.Main.usContrl.Folder
{
    /// <summary>
    /// 简历分类
    /// </summary>
    public partial class ucFolder : BaseUserContrl
    {
        #region 选择职位发布者

        /// <summary>
        /// 选择职位发布者
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelectPositionHead(object sender, EventArgs e)
        {
            // Builds one PositionHead per team member. The current user gets a fixed label, and
            // every other member gets their nickname plus a suffix.
            List<PositionHead> list_head = new List<PositionHead>();
            var list_teams = TeamManage.GetInstance().GetMemberList();
            foreach (var item in list_teams)
            {
                list_head.Add(new PositionHead()
                {
                    uid = item.uid,
                    img = item.HeadImage,
                    nickname = item.uid == UserToken.UserId ? "本人" : item.nickname + "的公司",
                    avatar = item.avatar
                });
            }
            // With no team members, no popup is shown at all.
            if (list_head.Count > 0)
            {
                // The popup control is built inside Invoke so that it is created on the control's
                // UI thread.
                Invoke(new MethodInvoker(() =>
                {
                    ucSelectTemplDropDownList_My = new ucSelectHeadDropDownList();
                    // Preselects the member whose uid matches FolderManage's SelectUid; List.Find
                    // yields null when no member matches.
                    ucSelectTemplDropDownList_My.SelectItem = list_head.Find(k => k.uid == FolderManage.GetInstance().SelectUid);//当前选中 
                    ucSelectTemplDropDownList_My.BindData(list_head);//绑定数据
                    // Each entry is given 42 pixels of height, so three members make a 126-pixel
                    // list.
                    ucSelectTemplDropDownList_My.Height = list_head.Count * 42;
                    // Picking the member who is already selected starts no work; the popup just
                    // closes.
                    ucSelectTemplDropDownList_My.SelectChange += (obj, ee) =>
                    {

                        //更改文件夹数据
                        //选择数据
                        if (ee.uid != FolderManage.GetInstance().SelectUid)
                        {
                            // ChangeFoder runs on a background task so the UI does not block while
                            // the folder set is switched.
                            Task t = new Task(() =>
                            {
                                if (FolderManage.GetInstance().ChangeFoder(ee.uid))
                                {

                                    // The tree may only be touched on the UI thread, so the root
                                    // MyResumeFolder node is selected through BeginInvoke. Its
                                    // node id is the enum's integer value as a string.
                                    this.BeginInvoke(new MethodInvoker(() =>
                                    {
                                        //选中根文件夹
                                        tv_Chanel.SelectedNode = FolderManage.GetInstance().GetNodeById(tv_Chanel, ((int)EnumFolderId.MyResumeFolder).ToString());
                                        ShowSuccess("切换联系人成功！");
                                    }));

                                }
                                else
                                {
                                    ShowError("切换联系人失败！");
                                }
                            });
                            t.Start();
                        }
                        // The popup closes right away and does not wait for the background switch
                        // to finish.
                        this.ClosePopup();
                    };
                    // The popup is anchored to the clicked control, which the sender is cast to.
                    this.ShowPopup(ucSelectTemplDropDownList_My, sender as DSkin.DirectUI.DuiBaseControl);
                }));
            }
        }
        #endregion

        #region 重命名文件夹

        /// <summary>
        /// 重命名文件夹
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RenameFolder(object sender, EventArgs e)
        {
            var folder = (sender as btnModel).value as FolderTreeNode_new;
            FrmCustomRename frmRename = new FrmCustomRename();
            frmRename.EditFolder = folder;
            // When the control is hosted as a form, the dialog is set TopMost so it stays above
            // the host.
            if (this.IsForm)
                frmRename.TopMost = true;
            // The name box is editable only for folders owned by the current user. Others can open
            // the dialog, but their OK is ignored by the owner check below.
            frmRename.TxtEdit.ReadOnly = folder.folder.uid == UserToken.UserId ? false : true;
            if (frmRename.ShowDialog() == DialogResult.OK)
            {
                if (folder.folder.uid == UserToken.UserId)
                {
                    // The edited text is read on the UI thread before the task starts, so the task
                    // never touches the dialog.
                    var editText = frmRename.EditText;
                    Task t = new Task(() =>
                    {
                        JObject obj;
                        // isFolder selects the endpoint: RenameFile for folders and RenameShareDir
                        // otherwise. Both are keyed by folder.folder.id.
                        if (folder.isFolder)
                        {
                            obj = WebApi.RenameFile(editText, folder.folder.id);
                        }
                        else
                        {
                            obj = WebApi.RenameShareDir(editText, folder.folder.id);
                        }

                        // On success both the folder model's name and the tree node's display name
                        // are replaced, and then the model is saved locally.
                        if (obj["IsSuccess"].Value<bool>())
                        {
                            folder.folder.folderName = editText;
                            folder.name = editText;
                            this.bLocalFolder.UpdateLocalFolder(folder.folder);
                            this.ShowSuccess("操作成功！");
                            return;
                        }
                        else
                        {
                            this.ShowWarn(obj["ErrorMsg"].Value<string>());
                        }
                    });
                    t.Start();
                }
            }
        }

        #endregion

        #region 移动文件

        /// <summary>
        /// 移动文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void MoveDataUi_UpFolderClick(object sender, EventArgs e)
        {
            try
            {
                //当前文件夹
                var folder = (sender as btnModel).value as FolderTreeNode_new;
                // Moves the folder up one level, making it a sibling of its current parent. For C
                // inside B inside A, folderP is B, and C takes B's parent id and pid, so it ends
                // up under A. A null lookup or failed cast throws and is handled by the catch
                // below.
                FolderTreeNode_new folderP = FolderManage.GetInstance().FindFolderTreeNode(folder.folder.folderParentId);
                //得到序号
                int sort = bLocalFolder.GetMaxSort(folderP.folder.folderParentId, folderP.folder.type);
                //移动
                JObject obj = WebApi.MovePersonalFolder(folder.folder.id, folderP.folder.pid, sort);
                //移动成功
                if (obj["IsSuccess"].Value<bool>())
                {
                    //更新文件夹
                    folder.folder.folderParentId = folderP.folder.folderParentId;
                    // The model takes the grandparent's ids and the sort value that GetMaxSort
                    // returned for that parent and type.
                    folder.folder.pid = folderP.folder.pid;
                    folder.folder.sort = sort;
                    this.bLocalFolder.UpdateLocalFolder(folder.folder);
                    // The cache moves the node by its id under folderP.pid, matching the pid sent
                    // to the server.
                    FolderManage.GetInstance().MoveFolder(folder.id, folderP.pid);
                    ShowSuccess("移动文件夹成功！");
                }
                else
                {
                    ShowWarn(obj["ErrorMsg"].Value<string>());
                }
            }
            catch (Exception ex)
            {
                // Any exception, whether from the lookup, the cast or the server call, shows one
                // generic message and logs the full exception text through WebApi.Log.
                ShowError("拖拽无效！");
                WebApi.Log(string.Format("/移动个人文件夹/MoveDataUi_UpFolderClick：{0}~", ex.ToString()));
            }
        }
        public void MoveDataUi(string idFrom, string idTo, FormChangeOrderType type = FormChangeOrderType.SameGrade)
        { }
        /// <summary>
        /// 移动文件夹
        /// </summary>
        /// <param name="mSenderFrom"></param>
        /// <param name="folderFrom"></param>
        /// <param name="folderTo"></param>
        /// <param name="sort"></param>
        /// <param name="pid"></param>
        /// <param name="folderParentId"></param>
        public void MoveFolderDataUi(MLocalFolder mSenderFrom, FolderTreeNode_new folderFrom, FolderTreeNode_new folderTo, int sort, int pid, string folderParentId)
        {
            // The caller works out the target pid, folderParentId and sort; this method only
            // applies them, first on the server and then locally.
            try
            {
                //移动服务器
                var response = WebApi.MovePersonalFolder(mSenderFrom.id, pid, sort);
                if (response["IsSuccess"].Value<bool>())
                {
                    // The model's sort, folderParentId and parentserverId are set only after the
                    // server accepts the move, and are then persisted.
                    mSenderFrom.sort = sort;
                    mSenderFrom.folderParentId = folderParentId;
                    mSenderFrom.parentserverId = pid;
                    this.bLocalFolder.UpdateLocalFolder(mSenderFrom);
                    // The cache moves by tree node ids (folderFrom.id under folderTo.id), not by
                    // the model's server id.
                    FolderManage.GetInstance().MoveFolder(folderFrom.id, folderTo.id);
                    ShowSuccess("移动文件夹成功！");
                }
                else
                {
                    ShowWarn(response["ErrorMsg"].Value<string>());
                }
            }
            catch (Exception ex)
            {
                ShowError("操作失败！");
                WebApi.Log(string.Concat("/移动个人文件夹/MoveFolderDataUi_LogErrToFile：", ex.ToString()));
            }
        }

        #endregion

        #region 排序文件夹

        /// <summary>
        /// 排序文件夹
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void SortDataUi_UpClick(object sender, EventArgs e)
        {
            //当前文件夹
            var folder = (sender as btnModel).value as FolderTreeNode_new;
            // Moving up swaps sort values with the previous sibling, so the node must have one.
            // Example: the folder has sort 5 and its previous sibling has 4; the server is told
            // the folder takes 4 and the sibling takes 5.
            var folderTo = folder.PrevNode as FolderTreeNode_new;
            //上移一位
            JObject obj = WebApi.SortPersonalFolder(folder.folder.id, folderTo.folder.sort, folderTo.folder.id, folder.folder.sort);
            //是否成功标志
            if (obj["IsSuccess"].Value<bool>())
            {
                //赋值
                int temSort = folder.folder.sort;
                // The same swap is made in memory through a temporary variable, and then both
                // models are saved locally.
                folder.folder.sort = folderTo.folder.sort;
                folderTo.folder.sort = temSort;
                //更新数据库
                this.bLocalFolder.UpdateLocalFolder(folder.folder);
                this.bLocalFolder.UpdateLocalFolder(folderTo.folder);
                //缓存进行修改
                FolderManage.GetInstance().SortFolder(folder.folderId, folderTo.folderId);
                ShowSuccess("文件夹上移成功！");
            }
            else
            {
                ShowWarn(obj["ErrorMsg"].Value<string>());
            }
        }

        public void SortDataUi_DownClick(object sender, EventArgs e)
        {
            //当前文件夹
            var folder = (sender as btnModel).value as FolderTreeNode_new;
            // Mirror of the up move, using NextNode: the folder and its next sibling exchange sort
            // values.
            var folderTo = folder.NextNode as FolderTreeNode_new;
            //下移一位
            JObject obj = WebApi.SortPersonalFolder(folder.folder.id, folderTo.folder.sort, folderTo.folder.id, folder.folder.sort);
            //是否成功标志
            if (obj["IsSuccess"].Value<bool>())
            {
                //赋值
                int temSort = folder.folder.sort;
                // Swaps the two sort values in memory so they match what the server was sent.
                folder.folder.sort = folderTo.folder.sort;
                folderTo.folder.sort = temSort;
                //更新数据库
                this.bLocalFolder.UpdateLocalFolder(folder.folder);
                this.bLocalFolder.UpdateLocalFolder(folderTo.folder);
                //缓存进行修改
                FolderManage.GetInstance().SortFolder(folder.folderId, folderTo.folderId);
                ShowSuccess("文件夹下移成功！");
            }
            else
            {
                ShowWarn(obj["ErrorMsg"].Value<string>());
            }
        }

        public void SortShareDataUi(string idFrom, string idTo, FormChangeOrderType type = FormChangeOrderType.SameGrade)
        { }

        #endregion

        #region 删除文件夹/分享夹/协作夹

        /// <summary>
        /// 删除文件夹/分享夹/协作夹
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void DeleteDataUi(object sender, EventArgs e)
        {
            var folder = (sender as btnModel).value as FolderTreeNode_new;
            // Users without the DeleteResume permission may delete only folders whose
            // server-reported childrenCount is 0. A count of 3, for example, shows the
            // no-permission message and stops. Users with the permission skip this check.
            if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.DeleteResume))
            {
                var i = WebApi.IsResumes(folder.folder.id);
                if (i["IsSuccess"].Value<bool>())
                {
                    int count = i["Entries"]["childrenCount"].Value<int>();
                    if (count > 0)
                    {
                        this.ShowWarn(AuthorityManage.NoAuthorityMsg);
                        return;
                    }

                }
                else
                {
                    // If the child-count query itself fails, the server's error is shown and
                    // nothing is deleted.
                    this.ShowWarn(i["ErrorMsg"].Value<string>());
                    return;
                }

            }
            //当前文件夹
            JObject obj = null;
            // The delete response goes to DeleteFolderOrShareDir, which handles the result with
            // EnumFolderId.None.
            obj = WebApi.DeleteFile(folder.folder.id);
            DeleteFolderOrShareDir(obj, EnumFolderId.None);
        }


        #endregion

        #region 创建文件夹/子文件夹

        /// <summary>
        /// 创建文件夹/子文件夹
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CreatePersonalFolder(object sender, EventArgs e)
        {
            //当前文件夹
            var folder = (sender as btnModel).value as FolderTreeNode_new;
            //获取父级文件夹
            FolderTreeNode_new folderP = FolderManage.GetInstance().FindFolderTreeNode(folder.folder.folderParentId);
            //创建文件夹
            CreatePersonalFolder(folderP, "");
        }
        #endregion
        #region 创建文件夹/子文件夹

        /// <summary>
        /// 创建分享子文件夹
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CreateShareFolder(object sender, EventArgs e)
        {
            //当前文件夹
            var folder = (sender as btnModel).value as FolderTreeNode_new;
            //获取父级文件夹
            if (folder.id == ((int)EnumFolderId.CoopFiles).ToString())
            {
                // Clicking the CoopFiles root checks the ShareManage permission, while any other
                // node checks CoopManage. A disabled permission shows the global tip and stops.
                if (UserRoleCenter.GetProductPermission(ProductPermissionType.ShareManage.ToString()).IsDisable)
                {
                    this.ShowWarn(UserRoleCenter.Disableglobal_tip);
                    return;
                }
            }
            else
            {
                if (UserRoleCenter.GetProductPermission(ProductPermissionType.CoopManage.ToString()).IsDisable)
                {
                    this.ShowWarn(UserRoleCenter.Disableglobal_tip);
                    return;
                }
            }

            // Collects the new folder's name; cancelling the dialog ends the handler.
            FrmCustomRename f = new FrmCustomRename();
            if (this.IsForm)
                f.TopMost = true;
            if (f.ShowDialog() == DialogResult.OK)
            {

            }
            else
                return;
            // dirType is 1 when the selected folder type is SharedFiles and 2 otherwise. A click
            // on the CoopFiles root forces 2.
            var dirType = SelectFolderType == EnumFolderId.SharedFiles ? 1 : 2;
            if (folder.id == ((int)EnumFolderId.CoopFiles).ToString())
            dirType=2;

            // For dirType 1, a locked ShareManage permission opens an iframe form at the
            // permission's Url instead of creating the folder.
            if (dirType == 1 && UserRoleCenter.GetProductPermission(ProductPermissionType.ShareManage.ToString()).IsLock)
            {
                dynamic formIframe = new FrmIframe(UserRoleCenter.GetProductPermission(ProductPermissionType.ShareManage.ToString()).Url);
                formIframe.ShowDialog();
                return;
            }
            //创建文件夹
            string result = WebApi.CreateFolder(f.EditText, "", (int)FolderType.共享文件夹, folder.folder.id.ToString()).ToString();
            //保存文件夹
            JObject obj = JObject.Parse(result);
            // The folder was created with the 共享文件夹 type under the clicked folder's id. The
            // response was turned into a string and parsed back into a JObject before this check.
            if (obj["IsSuccess"].Value<bool>())
            {
                // dirType 1 returns after its message without rebuilding the tree. dirType 2
                // rebuilds through BindData and then reselects the clicked node by its id.
                if (dirType == 1)
                {
                    ShowSuccess("已创建共享文件夹，分享邀请信息已发送，被分享人接受后即可查看共享文件夹。");
                    return;
                }
                //清空
                BindData();
                //更新树
                tv_Chanel.SelectedNode = FolderManage.GetInstance().GetNodeById(tv_Chanel, folder.id);
                //成功
                this.ShowSuccess("操作成功！");

            }
            else
            {
                this.ShowWarn(obj["ErrorMsg"].Value<string>());
            }
        }

        /// <summary>
        /// 创建共享顶层文件夹
        /// </summary>
        /// <param name="types"></param>
        public void CreateShareFolderBySelectFolderType(EnumFolderId types)
        {
            // Only the current user's own team may create these folders; for any other selected
            // uid a warning is shown.
            if (FolderManage.GetInstance().SelectUid == UserToken.UserId)
            {
                // SelectFolderType is stored, and the matching root node selected, before the
                // click handler runs, so both are in place when it reads them.
                SelectFolderType = types;
                // The root node of the chosen kind is the parent node for the new folder.
                tv_Chanel.SelectedNode = FolderManage.GetInstance().GetNodeById(tv_Chanel, ((int)types).ToString());
                // The click handler is invoked with a null sender and null event args.
                新建共享目录_Click(null, null);

            }
            else
            {
                this.ShowWarn("当前无权限创建协作/共享文件夹，请切换为自己的团队！");
            }
        }
        /// <summary>
        /// 创建文件夹信息
        /// </summary>
        /// <param name="folderName">文件夹名字</param>
        /// <param name="folderKeyWords">文件夹关键字</param>
        /// <param name="result">文件夹创建结果</param>
        /// <param name="callback">回调函数</param>
        private void CreateFolder(string folderName, string folderKeyWords, out JObject result, Func<JObject, FolderTreeNode_new> callback = null, bool isCommonFolder = false)
        {
            // An empty or null name falls back to the channel name looked up for SelectChannelID.
            if (string.IsNullOrEmpty(folderName))
            {
                ChannelDBManager cDBManager = new ChannelDBManager();
                folderName = cDBManager.GetChannelNameById(SelectChannelID);
            }
            // The out parameter is cleared first and then receives the raw server response, so
            // callers get the response whether or not it reports success.
            result = null;
            FolderTreeNode_new selectFolder = this.SelectFolder;
            // The type sent is 4 for a common folder and otherwise the selected folder's own type.
            // The new folder's parent is always the currently selected folder's id.
            JObject o = WebApi.CreateFolder(folderName, folderKeyWords, isCommonFolder == true ? 4 : selectFolder.folder.type, selectFolder.folder.id.ToString());//基础模式|自由模式

            result = o;
            if (o["IsSuccess"].Value<bool>())
            {
                //清空
                BindData();

                //新增文件夹到缓存 0新增成功，1父节点为null
                if (callback != null)
                {
                    // The callback receives the server response and builds the node to add to the
                    // cache.
                    FolderTreeNode_new folderTree = callback(o);
                    // The callback may return null, and in that case the cache is left as
                    // BindData built it.
                    if (folderTree != null)
                    {
                        FolderManage.GetInstance().AddFolderNode(folderTree);
                    }
                }
                // The success message appears whether or not a callback was given or returned a
                // node.
                this.ShowSuccess("操作成功！");

            }
            else
            {
                this.ShowWarn(o["ErrorMsg"].Value<string>());
            }
        }
        #endregion
    }
}
