/*
 * Builds the folder tree from the cached channel menu, filtered by permission and by the
 * categories chosen in _showItem. It also dispatches the named tasks that tree and list templates
 * raise: dragging, context menus, renaming, creating folders, channel account dialogs, shared
 * directory management and searching. It can also reload the channel folder's children. Binding
 * depends on shared flags: _isLoaded must be set first, otherwise _isBindedButNoLoad records a
 * pending bind. Server calls mostly run on background tasks, and on success they update
 * FolderManage's cache and rebind.
 */
using DSkin.Common;
using Newtonsoft.Json.Linq;
using DSkin.Controls;
using DSkin.DirectUI;
using System;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.Threading;
using EVLAVAN.HR.Main.Common;
using DSkin.Forms;
using EVLAVAN.HR.Controls;
using System.Linq;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Main.Template;
using EVLAVAN.HR.Model;
using System.Drawing;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Forms.Folder;
using EVLAVAN.HR.Main.Forms.Resume;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main.usContrl.Folder
{
    public partial class ucFolder : BaseUserContrl
    {
        /// <summary>
        /// Mirrors _isAllowDragFile onto the tree, so drops are accepted on tv_Chanel only while
        /// file dragging is enabled.
        /// </summary>
        private void SetTreeAllowDrop()
        {
            tv_Chanel.AllowDrop = _isAllowDragFile;
        }

        /// <summary>
        /// Rebuilds tv_Chanel from FolderManage's channel menu list after narrowing it by authority
        /// and by the categories in _showItem.
        /// </summary>
        private void BindFolderTree()
        {
            if (!_isLoaded)//PageList容器用LoadControl方式加载User Control时，容器类没有执行load，导致无法绑定数据，需要手动调用ucFolder_Load方式
            {
                _isBindedButNoLoad = true;//用的下面的方式通过pageID向容器传数据，但容器刚绑定第一次数据时，容器未Load，就绑定了数据进来，那么在ucFolder_Load的方法其实是无法绑定的，这时会获取controlView。                
                return;
            }
            _isBindedButNoLoad = false;
            // Once the counter is above 3 the tree is left as it is; it is reset to 0 below only
            // when the cache is fully synchronized.
            if (nBindDataFaileCount > 3)//防止程序报错，重复循环
            {
                return;
            }
            // While the folder cache is still synchronizing, BindData is rescheduled on a pool
            // thread after a 3 second sleep, and the tree stays unchanged for now.
            if (!FolderManage.GetInstance().IsSynchronDataAll)
            {
                Task.Factory.StartNew(delegate() { Thread.Sleep(3000); BindData() ; });
                return;
            }
            nBindDataFaileCount = 0;
            var menus = FolderManage.GetInstance().GetChanelMenu();
            //如果没有在管设置权限则不显示公共文件夹
            if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.EnableSharedDir))
            {
                menus = menus.Where(k => k.type != 3 && k.type != 2).ToList();//3:文件夹 2公共文件夹                
                // Type 8 entries are matched by a name holding the numeric folder id, so only the
                // entry whose name equals the PublicFolder id is dropped and other type 8 entries
                // stay.
                menus = menus.Where(k => k.type != 8 || k.name != ((int)EnumFolderId.PublicFolder).ToString()).ToList();
            }

            // A null or empty _showItem means no category filtering; each category missing from
            // the list removes its menu entries.
            if (_showItem != null && _showItem.Count > 0)
            {
                if (!_showItem.Exists(k => k == EnumFolderCategory.招聘平台))
                {
                    menus = menus.Where(k => k.type != 0).ToList();//渠道文件夹
                    menus = menus.Where(k => k.type != 8 || k.name != ((int)EnumFolderId.ThirdInfoFolder).ToString()).ToList();//并购类型
                }

                if (!_showItem.Exists(k => k == EnumFolderCategory.人才库))
                {
                    menus = menus.Where(k => k.type != 3 && k.type != 2).ToList();
                    menus = menus.Where(k => k.type != 8 || k.name != ((int)EnumFolderId.PublicFolder).ToString()).ToList();                    
                }
                if (!_showItem.Exists(k => k == EnumFolderCategory.简历精灵临时存储))
                {
                    // Drops every entry flagged isFolder.
                    menus = menus.Where(k => !k.isFolder).ToList();                    
                }
                if (!_showItem.Exists(k => k == EnumFolderCategory.我的公共文件夹))
                {
                    menus = menus.Where(k => k.type != 10).ToList();
                    menus = menus.Where(k => k.type != 8 || k.name != ((int)EnumFolderId.ShareFolder).ToString()).ToList();                    
                }
                // Example: with only 人才库 in _showItem, the channel, isFolder, type 10 and all type
                // 8 entries are removed, leaving the talent pool folders.
                if (_showItem.Count == 1)//如果选择性过滤后只剩下一个菜单，那么就不显示个人文件夹
                {
                    menus = menus.Where(k => k.type != 8).ToList();
                }
            }
            // Clearing first keeps the rebuilt nodes from being appended to the old ones.
            tv_Chanel.Nodes.Clear();
            // Top's id is passed as the root parent id, and null as the parent node, so top-level
            // menu entries become root nodes.
            CreatTreeView(this.tv_Chanel, ((int)(EnumFolderId.Top)).ToString(), menus, null);
            // Expands each root node so the first level of folders shows right after binding.
            for (int i = 0; i < tv_Chanel.Nodes.Count; i++)
            {
                tv_Chanel.Nodes[i].Open();
            }
        }

        void dragbar_Close(object sender, EventArgs E)
        {
            this.ClosePopup();
        }

        /// <summary>
        /// Each task name is tested by its own if rather than else-if; a return inside any branch
        /// ends the whole handler, and several branches report E.Result = false back to the
        /// template.
        /// </summary>
        void ucFolder_AcceptTask(object sender, AcceptTaskEventArgs E)
        {
            if (E.TaskName == "OpenFolderContextMenu" || E.TaskName == "IsAllowDrag") //拿到菜单，准备画出来
            {
                #region 打开菜单
                try
                {
                    // Dragging needs both operations shown and file dragging allowed.
                    if (!_isShowOperate || !_isAllowDragFile)
                        return;
                    tempFolderTreeNode_new temp = E.Data as tempFolderTreeNode_new;
                    if (temp != null)
                    {
                        // The node is closed before the drag starts; IsMoving stays true while
                        // DoDragDrop runs its modal drag loop, and afterwards the move indicator
                        // picture is hidden.
                        temp.Node.Close();
                        IsMoving = true ;
                        tv_Chanel.DoDragDrop(temp, DragDropEffects.Move);
                        IsMoving = false;
                        pic_MoveFolder.Visible = false;
                    }
                }
                catch (Exception err)
                {
                    WebApi.Log("文件夹打开菜单错误:" + err.ToString());
                }
                #endregion
            }
            if (E.TaskName == "OpenFolderContextMenu2")//显示ToolStripDropDown
            {
                #region 打开2菜单
                try
                {
                    if (!_isShowOperate)//如果是过去查看职位的下载版本，隐藏操作功能
                    {
                        E.Result = false;
                        return;
                    }

                    // temp is null when E.Data is not a tempFolderTreeNode_new, and it is passed
                    // on as is to the subscribers together with the tree.
                    tempFolderTreeNode_new temp = E.Data as tempFolderTreeNode_new;
                    if (this.ShowNotRelieveFormClick != null)
                    {
                        this.ShowNotRelieveFormClick(sender, this.tv_Chanel, temp);
                    }

                    E.Result = false;
                }
                catch (Exception err)
                {
                    WebApi.Log("OpenFolderContextMenu2错误:" + err.ToString());
                }
                #endregion
            }
            if (E.TaskName == "FileNameEdit")//文件夹重命名
            {
                #region 更新文件夹名称
                try
                {
                    tempFolderTreeNode_new temp = E.Data as tempFolderTreeNode_new;
                    if (temp != null)
                    {
                        FolderTreeNode_new folder = temp.Node.Tag as FolderTreeNode_new;
                        // Only folders of account type TYPE0 can be renamed here; other nodes fall
                        // through to E.Result = false.
                        if (folder != null && folder.account_type == (int)AccountType.TYPE0)
                        {
                            Action task = null ;
                            // The trimmed text is used; an empty or unchanged name sends no
                            // request.
                            string editText = temp.editText.Trim();
                            if (editText != string.Empty && folder.name != editText)
                            {
                                // ValidateName returning true means the name contains special
                                // symbols, so a warning box is shown and the edit is rejected.
                                if (ValidateName(editText))
                                {
                                    string errMsg = @"名称不能含有特殊符号！";
                                    FrmMessageBox msg = new FrmMessageBox(errMsg, MessageBoxButtons.OK, "提示", "", "FrmMessageBoxErr", MessageBoxIcon.Warning);
                                    msg.ShowDialog(this);
                                    msg.Dispose();
                                    E.Result = false;
                                    return;
                                }
                                else
                                {
                                    // The update request runs on a new task; success stores the
                                    // returned data in FolderManage's cache and rebinds the tree,
                                    // and otherwise the server's exception code is turned into a
                                    // message.
                                    task = delegate ()
                                    {
                                        //调用更新接口
                                        MFolder model = new MFolder();
                                        model.className = "updateandMoveFolder";
                                        model.action = "update";
                                        // The JSON is built by string concatenation with the
                                        // folder id, the new name, type 3 and status 3.
                                        model.paramJson = @"{""id"":"""+folder.id+@""",""name"":"""+editText+@""",""type"":3,""status"":3}";

                                        MFolder retModel = WebApi.Request(WebApi.P_CLIENT_REQUEST, model);
                                        // Success needs the reply to echo the same className and
                                        // carry the Successed status.
                                        if (retModel != null && retModel.className == "updateandMoveFolder" && retModel.status == (int)EVLAVAN.HR.Model.EnumCode.ClientRst.Successed)
                                        {
                                            //更新缓存
                                            FolderManage.GetInstance().AddAndUpdateFolder(retModel.data, true);
                                            //刷新数据
                                            this.BindData();
                                        }
                                        else
                                        {
                                            this.ShowError(ExceptionCodeHelper.GetExceptionMessage("RenameName", retModel.exceptionCode));
                                        }
                                    } ;
                                    Task t = new Task(task);
                                    t.Start();
                                }
                            }
                        }
                    }

                    // The result is false even when a rename request was started, so the new name
                    // reaches the tree only through BindData after the server confirms it.
                    E.Result = false;
                }
                catch (Exception err)
                {
                    WebApi.Log("FileNameEdit错误:" + err.ToString());
                }
                #endregion
            }
            if (E.TaskName == "CreateFolder")//创建文件夹
            {
                #region 创建新文件夹
                try
                {
                    if (!_isShowOperate)
                        return;

                    tempFolderTreeNode_Operate menu = E.Data as tempFolderTreeNode_Operate;
                    if (menu == null || menu.Node == null)
                    {
                        return;
                    }

                    FolderTreeNode_new folder = menu.Node.Tag as FolderTreeNode_new;
                    // Only a personal folder node of type 6 accepts this task, and the new folder
                    // is created under the folder found for the Top id, not under the clicked
                    // node.
                    if (folder != null && folder.isFolder && folder.type == 6)
                    {
                        Action task = delegate()
                        {
                            var f = EVLAVAN.HR.Main.Common.FolderManage.GetInstance().FindFolderTreeNode(((int)(EnumFolderId.Top)).ToString());
                            CreatePersonalFolder(f, "新建文件夹");
                        };
                        Task t = new Task(task);
                        t.Start();
                    }

                }
                catch (Exception err)
                {
                    WebApi.Log("CreateFolder错误:" + err.ToString());
                }
                #endregion
            }
            if (E.TaskName == "查看渠道账号" || E.TaskName == "OpenManageFolder")
            {
                #region 打开渠道账号列表

                if (!_isShowOperate)
                    return;

                // The dialog's bind and manage events are forwarded to this control's own
                // handlers; its result is ignored and it is disposed after closing.
                FrmMyChannel channel = new FrmMyChannel();
                channel.BindClick += new FrmMyChannel.BindClickEventHandler(this.BindClick.Invoke);
                channel.ManageChannelAccountClick += new EventHandler(this.ManageChannelAccountClick.Invoke);
                if (channel.ShowDialog(this) == DialogResult.OK)
                {
                }
                channel.Dispose();

                #endregion
            }
            // Needs the ViewPersonalFolders permission; the listed folders are then fetched in the
            // background and added under the talent pool folder.
            if (E.TaskName == "查看个人文件夹")
            {
                #region 查看个人文件夹
                if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.ViewPersonalFolders))
                {
                    this.ShowWarn(AuthorityManage.NoAuthorityMsg);
                    return;
                }
                Action task = delegate()
                {
                    var f = EVLAVAN.HR.Main.Common.FolderManage.GetInstance().FindFolderTreeNode(((int)(EnumFolderId.ReservoirFolder)).ToString());//人才库文件夹
                    MFolder model = new MFolder();
                    model.className = "GetNoAuthoryFolders";

                    MFolder retModel = WebApi.Request(WebApi.P_CLIENT_REQUEST, model);
                    if (retModel != null && retModel.className == "GetNoAuthoryFolders" && retModel.status == (int)EVLAVAN.HR.Model.EnumCode.ClientRst.Successed)
                    {
                        try
                        {
                            foreach (var item in retModel.data)
                            {
                                FolderTreeNode_new node = new FolderTreeNode_new();
                                node.id = item["id"];
                                node.name = item["name"];
                                node.parent_id = item["parent_id"];
                                // The returned folders are added as leaf entries with no child
                                // tree; numeric fields go through ToString before ToInt32, and
                                // updated_time fills createTime.
                                node.isFolder = false;
                                node.resource_count = item["resource_count"].ToString().ToInt32();
                                node.createTime = Convert.ToDateTime(item["updated_time"]);
                                node.childTree = null;
                                node.type = item["type"].ToString().ToInt32();
                                node.account_cname = item["account_department_name"];
                                node.account_type = item["account_type"].ToString().ToInt32();
                                node.account_username = item["account_truename"];
                                node.account_id = item["accountid"];
                                node.status = item["status"].ToString().ToInt32();

                                f.AddChildFolder(node);
                            }

                        }
                        catch (Exception err)
                        {
                            // A bad item stops the loop and shows the error; nodes already added
                            // stay under the talent pool folder.
                            this.ShowError("获取个人文件夹发生错误:" + err.ToString());
                        }

                    }
                };

                Task t = new Task(task);
                t.Start();
                #endregion
            }

            if (E.TaskName == "管理共享目录" || E.TaskName == "OpenCompanyFolder")
            {
                #region 管理共享文件夹
                if (!_isShowOperate)//如果是过去查看职位的下载版本，隐藏操作功能
                    return;

                // && binds tighter than ||, so access is denied when the user lacks both
                // SetSharedDir and DelSharedDir, or lacks ViewAllSharedDir; for example, having
                // SetSharedDir but not ViewAllSharedDir is denied.
                if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.SetSharedDir) &&
                    !AuthorityManage.GetInstance().IsPermission(EnumAuthority.DelSharedDir) ||
                    !AuthorityManage.GetInstance().IsPermission(EnumAuthority.ViewAllSharedDir))
                {
                    this.ShowWarn(AuthorityManage.NoAuthorityMsg);
                    return;
                }

                FrmShareDirectoryManage fsdm = new FrmShareDirectoryManage();
                // The manage event is forwarded only when it has subscribers, unlike the channel
                // dialog above.
                if (this.ManageChannelAccountClick != null)
                {
                    fsdm.ManageChannelAccountClick += new EventHandler(this.ManageChannelAccountClick.Invoke);
                }
                fsdm.ShowDialog(this);
                fsdm.Dispose();

                #endregion
            }
            if (E.TaskName == "AddChannel" || E.TaskName == "击发")//添加账号
            {
                #region 在渠道列表页添加账号

                // The channel comes from E.Data; the add-way control closes the popup as soon as
                // its selection changes, and it is anchored to the control that raised the task.
                EVLAVAN.HR.Model.MUserChannel _userChannel = E.Data as EVLAVAN.HR.Model.MUserChannel;
                var control = new EVLAVAN.HR.Main.usContrl.Channel.ucAddWay();
                control.SelectChannel = _userChannel;
                control.SelectChange += delegate(object obj, EventArgs ee)
                {
                    this.ClosePopup();
                };
                control.BindClick += new EVLAVAN.HR.Main.usContrl.Channel.ucAddWay.BindClickEventHandler(this.BindClick.Invoke);
                control.ManageChannelAccount += new EventHandler(this.ManageChannelAccountClick.Invoke);
                this.ShowPopup(control, E.Source); //Gestrue 无论手势滑出还是鼠标按下再弹出

                #endregion
            }
            if (E.TaskName == "ShowMenu_Channel" || E.TaskName == "右键击发")//显示右键菜单
            {
                #region 显示右键菜单
                // The source button is kept in the menu's Tag so the menu item handlers can tell
                // which channel was clicked.
                this.dMenu_ChannelList.Tag = E.Source;
                DuiButton dui = E.Source as DuiButton;
                DuiListBox dlb = dui.Parent.InnerDuiControl.Parent as DuiListBox;

                if (dlb != null && dlb.Items.Count > 0)
                {
                    // Every item is made visible again before hiding up or down, so the choices
                    // left hidden by an earlier opening are reset.
                    for (int i = 0; i < this.dMenu_ChannelList.Items.Count; i++)
                    {
                        this.dMenu_ChannelList.Items[i].Visible = true;
                    }

                    // Example: in a one-item list the index is both 0 and Count - 1, so both move
                    // up and move down are hidden.
                    int selectIndex = dlb.Items.IndexOf(dui);
                    if (selectIndex == 0)//最上，不显示上移
                    {
                        this.dMenu_ChannelList.Items[this.渠道上移.Name].Visible = false;
                    }
                    if (selectIndex == dlb.Items.Count - 1)//最下，不显示下移
                    {
                        this.dMenu_ChannelList.Items[this.渠道下移.Name].Visible = false;
                    }

                    Point mousePoint = this.PointToClient(Cursor.Position);
                    // The cursor is converted to this control's coordinates and offset by one
                    // pixel.
                    this.dMenu_ChannelList.Show(this, mousePoint.X + 1, mousePoint.Y + 1);

                }

                #endregion
            }
            if (E.TaskName == "SearchFolder" || E.TaskName == "搜索")//搜索
            {
                // The search key is the trimmed text of E.Data.
                string key = E.Data.ToString().Trim();
                SearchFolder(key);
            }
            if (E.TaskName == "SwitchFolder")//查看其他人文件夹
            {
                SelectPositionHead(E.Source, EventArgs.Empty);
            }
            if (E.TaskName == "OpenAddFolder" && _isShowOperate)//在我的简历下新建文件夹
            {
                // Unlike CreateFolder, the new folder is created under the clicked node's own
                // folder.
                var root = (E.Data as DSkinTreeViewNodeTemplate).Node.Tag as FolderTreeNode_new;
                Task.Factory.StartNew(() => CreatePersonalFolder(root, "新建文件夹"));
            }
            if (E.TaskName == "Rename")//文件夹/共享目录重命名（编辑框回车）
            {
                var temp = E.Data as tempFolderTreeNode_new;
                var folder = temp.Node.Tag as FolderTreeNode_new;
                // The result starts as false, so every early return below keeps the edit from
                // being accepted.
                E.Result = false;
                // The text is compared untrimmed here; no folder object, empty text or an
                // unchanged name sends no request.
                if (folder.folder == null || temp.editText == string.Empty || temp.editText == folder.name)
                {
                    return;
                }
                if (ValidateName(temp.editText))
                {
                    this.ShowWarn("名称不能含有特殊符号！");
                    return;
                }
                // isFolder selects between renaming a file folder and renaming a shared directory,
                // both by folder.folder.id.
                JObject obj = folder.isFolder ? WebApi.RenameFile(temp.editText, folder.folder.id) : WebApi.RenameShareDir(temp.editText, folder.folder.id);
                if (obj != null && obj["IsSuccess"].Value<bool>())
                {
                    // On success, the local folder object and the local store take the new name,
                    // and E.Result = true lets the edited text stand in the tree.
                    folder.folder.folderName = temp.editText;
                    this.bLocalFolder.UpdateLocalFolder(folder.folder);
                    E.Result = true;
                }
                else
                {
                    // A null reply shows a generic failure; otherwise the server's ErrorMsg is
                    // shown.
                    this.ShowWarn(obj == null ? "操作失败" : obj["ErrorMsg"].Value<string>());
                }
            }
        }

        #region 同步文件夹
        /// <summary>
        /// 同步文件夹
        /// </summary>
        private void SynchronFolder()
        {
            // Finds the channel folder node in tv_Chanel, clears its children and has its template
            // load them again; nothing happens when the node is not in the tree.
            DSkinTreeViewNode nodeChannel = FolderManage.GetInstance().GetNodeById(this.tv_Chanel, ((int)(EnumFolderId.ChannelFolder)).ToString());
            if (nodeChannel != null)
            {
                nodeChannel.Nodes.Clear();
                // The node's template is the first control of its item; if it is not a
                // DSkinTreeViewNodeTemplate, the children stay cleared.
                DSkinTreeViewNodeTemplate childTemp = nodeChannel.Item.Controls[0] as DSkinTreeViewNodeTemplate;
                if (childTemp != null)
                {
                    childTemp.TriggerLoad();                    
                }
            }
        }
        #endregion 
    }
}
