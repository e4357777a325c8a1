/*
 * Handles clicks on the folder tree and runs the actions of its two context menus: one for
 * personal folders and one for shared directories. Every handler reads the selected
 * DSkinTreeViewNode, takes its template control from Item.Controls[0], and reads the
 * FolderTreeNode_new model from that template's Node.Tag. It then checks isFolder, type and
 * account_type before acting. Server calls through FolderManage run on a background Task, and tree
 * changes are posted back to the UI thread with BeginInvoke. The selection handler and the click
 * handler share _selectFolder and _selectChangeTime so that one click raises FolderSelectChange
 * only once.
 */
using DSkin.Common;
using DSkin.Controls;
using DSkin.Drawing;
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Template;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Main.usContrl.Folder
{
    public partial class ucFolder : BaseUserContrl
    {
        #region 树形栏目操作

        /// <summary>
        /// 点击节点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tv_Chanel_NodeClick(object sender, DSkinTreeViewNodeClickEventArgs e)
        {
            // A left click either reports a selection or expands and collapses a node. A right
            // click builds and shows a context menu. Any other mouse button does nothing.
            if (e.MouseEventArgs.Button == System.Windows.Forms.MouseButtons.Left)
            {
                // CanSelect splits the tree into nodes that open a folder and nodes that only
                // group others.
                if (e.Item.CanSelect)
                {
                    #region 差值防止快速点击创建多个

                    // The click handler and the selection-change handler can both raise FolderSelectChange for
                    // the same click; comparing with _selectChangeTime suppresses the second event
                    // when the selection changed within the last second, so one click does not
                    // open the same folder twice.
                    DateTime now = DateTime.Now;
                    // Both instants are turned into TimeSpans, and Duration() takes the absolute
                    // gap, so the order of the two events does not matter. Example: if the
                    // selection changed 200 ms before this handler runs, the gap is 200, which is
                    // not above 1000, so no event is raised.
                    TimeSpan t1 = new TimeSpan(now.Ticks);    //当前时间
                    TimeSpan t2 = new TimeSpan(_selectChangeTime.Ticks);    //上次选择改变的时间
                    TimeSpan t3 = t1.Subtract(t2).Duration();
                    if (t3.TotalMilliseconds > 1000)
                    {
                        // The event carries the stored _selectFolder, not the clicked node's own
                        // tag. It is paired with the clicked node.
                        if (FolderSelectChange != null)
                        {
                            FolderSelectChange(sender, new FolderSelectChangeEventArgs(_selectFolder, e.Item));
                        }
                    }
                    #endregion
                }
                else
                {
                    // Nodes that cannot be selected act only as group headers: a left click
                    // toggles them open or closed and never raises FolderSelectChange.
                    if (e.Item.NodesOpened)
                    {
                        e.Item.Close();
                    }
                    else
                    {
                        e.Item.Open();
                    }
                }
            }
            else if (e.MouseEventArgs.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // The menu opens only when the right-clicked node is already the selected node.
                // Right-clicking any other node shows nothing.
                if (tv_Chanel != null && tv_Chanel.SelectedNode != null && tv_Chanel.SelectedNode == e.Item)
                {
                    // Only nodes drawn with tempFolderTreeNode_new get a menu. Nodes using other
                    // templates, such as tempFolderTreeNode_Operate, are ignored here.
                    if (tv_Chanel.SelectedNode.Template == typeof(tempFolderTreeNode_new))
                    {
                        //模板
                        DSkinTreeViewNode t = tv_Chanel.SelectedNode;
                        // Every handler below finds the node's model this same way: the first
                        // control of the item is the template, and the template's Node.Tag holds
                        // the FolderTreeNode_new.
                        DSkinTreeViewNodeTemplate temp = t.Item.Controls[0] as DSkinTreeViewNodeTemplate;
                        FolderTreeNode_new folder = temp.Node.Tag as FolderTreeNode_new;

                        if ((folder != null))
                        {
                            #region 个人目录右键菜单
                            // isFolder with type 1 selects the personal folder menu, and !isFolder
                            // with type 2 selects the shared directory menu. Any other combination
                            // shows no menu.
                            if (folder.isFolder && folder.type == 1)
                            {
                                // When _isShowOperate is false, the personal folder menu is not
                                // shown at all.
                                if (!_isShowOperate)
                                {
                                    return;
                                }

                                #region 右键菜单菜单项状态

                                // The same menu instance is reused for every node, and the rules
                                // below only hide or disable items. Resetting every item to
                                // visible and enabled first keeps items hidden for one node from
                                // staying hidden for the next.
                                for (int i = 0; i < dMenu_LeftAddFolder.Items.Count; i++)
                                {
                                    dMenu_LeftAddFolder.Items[i].Visible = true;
                                    dMenu_LeftAddFolder.Items[i].Enabled = true;
                                }

                                //权限相关
                                if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.ExportResumeExcel))
                                {
                                    //导出
                                    dMenu_LeftAddFolder.Items[导出.Name].Enabled = false;
                                }
                                // Converting to a shared directory needs both the enable and the
                                // set permission for shared directories. Missing either one
                                // disables it.
                                if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.EnableSharedDir)
                                    || !AuthorityManage.GetInstance().IsPermission(EnumAuthority.SetSharedDir))
                                {
                                    //转为共享
                                    dMenu_LeftAddFolder.Items[转换为共享目录.Name].Enabled = false;
                                }

                                //同级只有一个节点时不可上下移
                                if (t.ParentNode.Nodes.Count == 1)
                                {
                                    dMenu_LeftAddFolder.Items[下移.Name].Visible = false;
                                    dMenu_LeftAddFolder.Items[上移.Name].Visible = false;
                                }

                                //默认隐藏
                                dMenu_LeftAddFolder.Items[取消转发.Name].Visible = false;
                                dMenu_LeftAddFolder.Items[查看转发链接.Name].Visible = false;

                                //精确设置
                                dMenu_LeftAddFolder.Items[转发.Name].Visible = ControlManage.IsEnableProcessStatus((int)TalraliaEnumHelper.ProcessStatus.发起投递);
                                // A pid of "-1" marks a top-level personal folder. It has no
                                // parent to move out of, so 升一级 is hidden.
                                if (folder.pid == (-1).ToString())//一级节点
                                {
                                    dMenu_LeftAddFolder.Items[升一级.Name].Visible = false;
                                }
                                // The position among siblings decides the move items. With three
                                // siblings, index 0 hides 上移, index 2 hides 下移, and index 1 keeps
                                // both.
                                int index = t.ParentNode.Nodes.IndexOf(t);
                                if (index == t.ParentNode.Nodes.Count - 1)//最后一个节点
                                {
                                    dMenu_LeftAddFolder.Items[下移.Name].Visible = false;
                                }
                                if (index == 0)//第1个节点
                                {
                                    dMenu_LeftAddFolder.Items[上移.Name].Visible = false;
                                }
                                //分割线判断
                                if (folder.pid == (-1).ToString() && index == t.ParentNode.Nodes.Count - 1 && index == 0)
                                {
                                    // This case is a top-level folder that is also its parent's
                                    // only child. Then 上移, 下移 and 升一级 are all hidden, so the
                                    // separator before them is hidden too.
                                    dMenu_LeftAddFolder.Items[toolStripSeparator2.Name].Visible = false;
                                }

                                //转发信息
                                if (folder.account_type > 0)
                                {
                                    // A positive account_type marks a folder that is not the
                                    // user's own. The action handlers below only act on TYPE0.
                                    // Here every item that renames, moves, deletes or converts the
                                    // folder is hidden, along with its separators.
                                    dMenu_LeftAddFolder.Items[重命名.Name].Visible = false;
                                    dMenu_LeftAddFolder.Items[下移.Name].Visible = false;
                                    dMenu_LeftAddFolder.Items[上移.Name].Visible = false;
                                    dMenu_LeftAddFolder.Items[升一级.Name].Visible = false;
                                    dMenu_LeftAddFolder.Items[删除.Name].Visible = false;
                                    dMenu_LeftAddFolder.Items[转换为共享目录.Name].Visible = false;
                                    dMenu_LeftAddFolder.Items[toolStripSeparator2.Name].Visible = false;
                                    dMenu_LeftAddFolder.Items[toolStripSeparator3.Name].Visible = false;
                                }

                                // 转发 stays visible only while the delivery process status is
                                // enabled. The account_type block above does not touch it.
                                dMenu_LeftAddFolder.Items[转发.Name].Visible = ControlManage.IsEnableProcessStatus((int)TalraliaEnumHelper.ProcessStatus.发起投递);
                                #endregion

                                // The cursor position is converted to this control's client
                                // coordinates, and the menu opens one pixel below and to the right
                                // of it.
                                Point p = this.PointToClient(System.Windows.Forms.Cursor.Position);
                                dMenu_LeftAddFolder.Show(this, p.X + 1, p.Y + 1);
                            }
                            #endregion

                            #region 共享目录右键菜单

                            else if (!folder.isFolder && folder.type == 2)
                            {
                                // _isShowShareDirRight switches the shared directory menu on or
                                // off as a whole.
                                if (_isShowShareDirRight)
                                {
                                    //初始化菜单状态
                                    for (int i = 0; i < dMenu_LeftShareDir.Items.Count; i++)
                                    {
                                        // This is the same reset as for the personal menu, applied
                                        // to the shared directory menu before the rules below hide
                                        // or disable items.
                                        dMenu_LeftShareDir.Items[i].Visible = true;
                                        dMenu_LeftShareDir.Items[i].Enabled = true;
                                    }

                                    //当没有【启用共享目录】权限时不显示菜单
                                    if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.EnableSharedDir))
                                    {
                                        // Returning here, after the reset, leaves the menu unshown
                                        // for users who cannot use shared directories.
                                        return;
                                    }

                                    //禁用相关菜单
                                    if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.ExportResumeExcel))
                                    {
                                        // Export and delete each depend on their own permission,
                                        // separate from the set permission checked below.
                                        dMenu_LeftShareDir.Items[共享目录导出.Name].Enabled = false;
                                    }
                                    if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.DelSharedDir))
                                    {
                                        dMenu_LeftShareDir.Items[共享目录删除.Name].Enabled = false;
                                    }
                                    //当没有【设置共享目录】权限禁用
                                    if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.SetSharedDir))
                                    {
                                        // Without the set permission, every item that creates,
                                        // moves or renames a shared directory is disabled. Items
                                        // stay visible but cannot be clicked.
                                        dMenu_LeftShareDir.Items[设置共享目录.Name].Enabled = false;
                                        dMenu_LeftShareDir.Items[新建共享目录.Name].Enabled = false;
                                        dMenu_LeftShareDir.Items[共享目录上移.Name].Enabled = false;
                                        dMenu_LeftShareDir.Items[共享目录下移.Name].Enabled = false;
                                        dMenu_LeftShareDir.Items[共享目录升一级.Name].Enabled = false;
                                        dMenu_LeftShareDir.Items[新建共享子目录.Name].Enabled = false;
                                        dMenu_LeftShareDir.Items[共享目录重命名.Name].Enabled = false;
                                    }

                                    //判断是否显示分割线
                                    bool isShow = false;
                                    //一级共享目录菜单项状态
                                    if (folder.pid == (-9903).ToString())
                                    {
                                        // Nodes whose pid is -9903 get the first-level menu state:
                                        // 新建共享目录 and 共享目录升一级 are hidden, and 设置共享目录 stays visible.
                                        dMenu_LeftShareDir.Items[新建共享目录.Name].Visible = false;
                                        dMenu_LeftShareDir.Items[共享目录升一级.Name].Visible = false;
                                    }
                                    else
                                    {
                                        //不显示设置共享目录
                                        dMenu_LeftShareDir.Items[设置共享目录.Name].Visible = false;

                                        //二级目录菜单项状态
                                        FolderTreeNode_new father = ((DSkinTreeViewNodeTemplate)((DSkinTreeViewNode)t.ParentNode).Item.Controls[0]).Node.Tag as FolderTreeNode_new;
                                        // The parent node's model is read the same way as the
                                        // selected node's. If the parent itself has pid -9903, the
                                        // node is second level, and 升一级 is hidden. Only deeper
                                        // nodes keep it.
                                        if (father.pid == (-9903).ToString())
                                        {
                                            dMenu_LeftShareDir.Items[共享目录升一级.Name].Visible = false;
                                        }
                                        else
                                        {
                                            // isShow records that at least one item shown after
                                            // separator 2 stays visible; here that item is
                                            // 共享目录升一级.
                                            isShow = true;
                                        }
                                    }

                                    //设置上下移菜单状态
                                    if (t.ParentNode.Nodes.Count == 1)
                                    {
                                        dMenu_LeftShareDir.Items[共享目录上移.Name].Visible = false;
                                        dMenu_LeftShareDir.Items[共享目录下移.Name].Visible = false;
                                    }
                                    else
                                    {
                                        //当前共享目录上下菜单状态
                                        int index = t.ParentNode.Nodes.IndexOf(t);
                                        // Example: for the last of three siblings, 下移 is hidden,
                                        // but 上移 remains, so isShow becomes true through the
                                        // index-0 check's else branch.
                                        if (index == t.ParentNode.Nodes.Count - 1)//最后一个节点
                                        {
                                            dMenu_LeftShareDir.Items[共享目录下移.Name].Visible = false;
                                        }
                                        else
                                        {
                                            isShow = true;
                                        }
                                        if (index == 0)//第1个节点
                                        {
                                            dMenu_LeftShareDir.Items[共享目录上移.Name].Visible = false;
                                        }
                                        else
                                        {
                                            isShow = true;
                                        }
                                    }
                                    // Separator 2 is shown only if 升一级, 上移 or 下移 is still visible.
                                    // Example: a first-level only child hides all three, so isShow
                                    // stays false and the separator is hidden.
                                    dMenu_LeftShareDir.Items[共享目录分割线2.Name].Visible = isShow;

                                    //转发信息
                                    if (folder.account_type > 0)
                                    {
                                        // As with personal folders, a positive account_type hides
                                        // renaming, moving up a level and deletion, together with
                                        // both separators.
                                        dMenu_LeftShareDir.Items[共享目录重命名.Name].Visible = false;
                                        dMenu_LeftShareDir.Items[共享目录升一级.Name].Visible = false;
                                        dMenu_LeftShareDir.Items[共享目录分割线2.Name].Visible = false;
                                        dMenu_LeftShareDir.Items[共享目录删除.Name].Visible = false;
                                        dMenu_LeftShareDir.Items[共享目录分割线3.Name].Visible = false;
                                    }

                                    //显示右键菜单
                                    Point p = this.PointToClient(System.Windows.Forms.Cursor.Position);
                                    // The menu is placed at the cursor in client coordinates,
                                    // offset by one pixel.
                                    dMenu_LeftShareDir.Show(this, p.X + 1, p.Y + 1);
                                }

                            }
                            #endregion
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 选择的栏目改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tv_Chanel_SelectedNodeChanged(object sender, EventArgs e)
        {
            // Any exception here, including one from a null _selectFolder below, is written to the
            // log and not rethrown to the tree control.
            try
            {
                // Changing the selection ends any move or drop in progress and hides the move
                // icon.
                IsMoving = false;
                IsDroping = false;

                pic_MoveFolder.Visible = false;//移动栏目图标

                //当无选择节点时退出
                if (tv_Chanel.SelectedNode == null)
                {
                    return;
                }

                FolderTreeNode_new folderNew = null;

                // The folder model is read from either of the two template types. Nodes with any
                // other template leave folderNew null.
                if (tv_Chanel.SelectedNode.Template == typeof(tempFolderTreeNode_new))
                {
                    DSkinTreeViewNodeTemplate temp = tv_Chanel.SelectedNode.Item.Controls[0] as DSkinTreeViewNodeTemplate;
                    if (temp == null)
                    {
                        return;
                    }
                    folderNew = temp.Node.Tag as FolderTreeNode_new;
                }
                else if (tv_Chanel.SelectedNode.Template == typeof(tempFolderTreeNode_Operate))
                {
                    tempFolderTreeNode_Operate temp = tv_Chanel.SelectedNode.Item.Controls[0] as tempFolderTreeNode_Operate;
                    if (temp == null)
                    {
                        return;
                    }
                    folderNew = temp.Node.Tag as FolderTreeNode_new;
                }

                // The stored selection is overwritten even when folderNew is null, so the click
                // handler's next event carries null for such nodes.
                _selectFolder = folderNew;

                if (_selectFolder != null)
                {
                    // Selecting the node with id -9904 also scrolls the tree's list and its
                    // horizontal scroll bar back to 0.
                    if (_selectFolder.id == (-9904).ToString())
                    {
                        tv_Chanel.InnerListBox.Value = 0;
                        tv_Chanel.HorizontalScrollBar.Value = 0;
                    }
                }

                // A system node's id is its EnumFolderId number, a folder's its client id (not a number), so the ids
                // are compared as text; a null _selectFolder throws and only gets logged by the catch below.
                if (_canntSelect != null && _canntSelect.Count > 0 && _canntSelect.Exists(p => ((int)p).ToString() == _selectFolder.id))
                {
                    // A node listed in _canntSelect is passed to SetSelectFolder(null), and no
                    // FolderSelectChange is raised for it.
                    SetSelectFolder(null);
                    return;
                }
                if (FolderSelectChange != null)
                {
                    // The time is stored before raising FolderSelectChange, so the click handler can skip the
                    // duplicate event from the same click.
                    _selectChangeTime = DateTime.Now;//记录选择时间

                    // The event carries the newly read folder and the selected node, unlike the
                    // click handler, which uses the stored _selectFolder.
                    FolderSelectChange(sender, new FolderSelectChangeEventArgs(folderNew, tv_Chanel.SelectedNode));
                }
            }
            catch (Exception ex)
            {
                // Errors are logged with the method name so that the failing handler can be found
                // in the log.
                WebApi.Log("方法:tv_Chanel_SelectedNodeChanged，原因" + ex.ToString());
            }
        }



        #region 新建栏目右键菜单

        /// <summary>
        /// 新建栏目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 新建文件夹_Click(object sender, EventArgs e)
        {
            try
            {
                //查询父类id
                DSkinTreeViewNode t = tv_Chanel.SelectedNode;
                // Without a selected node there is no folder to create a sibling for.
                if (t == null)
                {
                    return;
                }

                DSkinTreeViewNodeTemplate temp = t.Item.Controls[0] as DSkinTreeViewNodeTemplate;
                FolderTreeNode_new folder = temp.Node.Tag as FolderTreeNode_new;
                if (folder != null && folder.isFolder && folder.type == 1)
                {
                    // The new folder becomes a sibling of the selected one, so the parent is
                    // looked up by the selected folder's pid. For a top-level folder that lookup
                    // is for "-1", and its result is passed on as it is.
                    FolderTreeNode_new folderParent = FolderManage.GetInstance().FindFolderTreeNode(folder.pid);
                    // The server call runs on a Task so the UI thread is not blocked. Exceptions
                    // inside the task are not caught by this method's try block.
                    Task task = new Task(() =>
                    {
                        // A new folder is created beside the selected one (in its parent) with a default name.
                        CreatePersonalFolder(folderParent, "新建文件夹");
                    });
                    task.Start();
                }

            }
            catch (Exception ex)
            {
                WebApi.Log("方法:新建文件夹_Click，原因" + ex.ToString());
            }
        }

        /// <summary>
        /// 新建子栏目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 新建子文件夹_Click(object sender, EventArgs e)
        {
            try
            {
                //查询父类id
                DSkinTreeViewNode t = tv_Chanel.SelectedNode;
                // Unlike 新建文件夹_Click, this handler does not check SelectedNode first. A null
                // selection throws and reaches the catch below.
                DSkinTreeViewNodeTemplate temp = t.Item.Controls[0] as DSkinTreeViewNodeTemplate;
                FolderTreeNode_new folder = temp.Node.Tag as FolderTreeNode_new;
                if (folder != null && folder.isFolder && folder.type == 1)
                {
                    Task task = new Task(() =>
                    {
                        // The selected folder itself becomes the parent, so the new folder is
                        // created one level below it.
                        CreatePersonalFolder(folder, "新建子文件夹");
                    });
                    task.Start();
                }

            }
            catch (Exception ex)
            {
                WebApi.Log("方法:新建子文件夹_Click，原因" + ex.ToString());
            }
        }

        #region 新接口增删改查
        /// <summary>
        /// 创建个人目录文件夹（新接口路）
        /// </summary>
        /// <param name="folderParent">父目录文件夹</param>
        /// <param name="folderName">个人目录文件夹名称</param>
        private void CreatePersonalFolder(FolderTreeNode_new folderParent, string folderName)
        {
            string errMsg = string.Empty;
            // FolderManage returns the created folder on success, or null with errMsg filled in.
            // That null result decides between adding the node and showing the warning.
            var resultFolder = FolderManage.GetInstance().CreatePersonalFolder(folderParent, folderName, out errMsg);
            if (resultFolder != null)
            {
                // Tree changes are posted to the UI thread with BeginInvoke, which does not wait.
                // ShowSuccess on the next line may therefore run before the node appears.
                BeginInvoke((MethodInvoker)(() =>
                {
                    // The server id becomes the node's id, together with the server's name, sort
                    // value and pid. The last argument is 0.
                    AddNewFolder(resultFolder.serverID.ToString(), resultFolder.folderName, resultFolder.sort, resultFolder.pid, 0);//添加新栏目

                    // The tree is re-sorted after the insert so the new node takes its place among
                    // its siblings.
                    tv_Chanel.Sort();
                }));
                ShowSuccess("新建目录成功");
            }
            else
            {
                ShowWarn(errMsg);
            }
        }
        #endregion

        #endregion


        #region 重命名
        /// <summary>
        /// 重命名
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 重命名_Click(object sender, EventArgs e)
        {
            try
            {
                DSkinTreeViewNode t = tv_Chanel.SelectedNode;
                if (t == null)
                {
                    return;
                }
                // Renaming casts straight to tempFolderTreeNode_new because SetEdit belongs to
                // that template. Any other template makes temp null, and the next line throws into
                // the catch.
                tempFolderTreeNode_new temp = t.Item.Controls[0] as tempFolderTreeNode_new;
                FolderTreeNode_new folder = temp.Node.Tag as FolderTreeNode_new;
                // Only the user's own personal folders (account_type TYPE0) can be renamed,
                // matching the items hidden in the right-click menu.
                if (folder != null && folder.isFolder && folder.type == 1 && folder.account_type == (int)AccountType.TYPE0)
                {
                    // This only switches the node into edit mode. Nothing is sent to the server in
                    // this handler.
                    temp.SetEdit(true);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("方法:重命名_Click，原因" + ex.ToString());
            }
        }
        #endregion

       
        #region 移动操作
       
        #region 上移
        /// <summary>
        /// 上移
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 上移_Click(object sender, EventArgs e)
        {
            try
            {
                DSkinTreeViewNode t = tv_Chanel.SelectedNode;
                if (t == null)
                {
                    return;
                }
                //菜单模板
                DSkinTreeViewNodeTemplate temp = t.Item.Controls[0] as DSkinTreeViewNodeTemplate;

                FolderTreeNode_new folder = temp.Node.Tag as FolderTreeNode_new;
                if (folder != null && folder.isFolder && folder.type == 1 && folder.account_type == (int)AccountType.TYPE0)
                {
                    int index = t.ParentNode.Nodes.IndexOf(t);
                    // index > 0 guarantees a previous sibling exists, so the topmost folder is
                    // never moved up.
                    if (index > 0 && t.ParentNode.Nodes.Count > index)
                    {
                        //上一个节点
                        DSkinTreeViewNode t2 = t.ParentNode.Nodes[index - 1] as DSkinTreeViewNode;

                        //当判断两个目录相同时退出
                        if (t == t2)
                        {
                            return;
                        }

                        DSkinTreeViewNodeTemplate temp2 = t2.Item.Controls[0] as DSkinTreeViewNodeTemplate;

                        FolderTreeNode_new folderTo = temp2.Node.Tag as FolderTreeNode_new;

                        // The target sibling must also be one of the user's own folders. The check
                        // runs inside the task, so a failed check returns quietly without any
                        // message.
                        Task task = new Task(() =>
                         {
                             //当目标文件夹账户类型不为0（为0是自己的账户）退出
                             if (folderTo == null || folderTo.account_type != (int)AccountType.TYPE0)
                             {
                                 return;
                             }

                             string errMsg = string.Empty;
                             // The direction code is 1 for moving up here and 2 in 下移_Click. The
                             // local tree is changed only after the server call returns true.
                             var flag = FolderManage.GetInstance().UpOrDown_MoveFolder(folder, folderTo, 1, out errMsg);
                             if (flag)
                             {
                                 BeginInvoke((MethodInvoker)(() =>
                                 {
                                     // MoveFolder with true is used for both up and down moves.
                                     // The tree is changed on the UI thread only after the server
                                     // has confirmed the move.
                                     MoveFolder(folder, folderTo, true);
                                 }));

                                 ShowSuccess("操作成功");
                             }
                             else
                             {
                                 ShowWarn(errMsg);
                             }
                         });
                        task.Start();
                    }
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("方法:上移_Click，原因" + ex.ToString());
            }
        }
        #endregion

        #region 下移
        /// <summary>
        /// 下移
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 下移_Click(object sender, EventArgs e)
        {
            try
            {
                DSkinTreeViewNode t = tv_Chanel.SelectedNode;
                if (t == null)
                {
                    return;
                }
                //菜单模板
                DSkinTreeViewNodeTemplate temp = t.Item.Controls[0] as DSkinTreeViewNodeTemplate;

                FolderTreeNode_new folder = temp.Node.Tag as FolderTreeNode_new;
                if (folder != null && folder.isFolder && folder.type == 1 && folder.account_type == (int)AccountType.TYPE0)
                {
                    int index = t.ParentNode.Nodes.IndexOf(t);
                    // index + 1 < Count guarantees a next sibling exists. Example: with three
                    // siblings, index 2 fails this check and nothing is moved.
                    if (index >= 0 && t.ParentNode.Nodes.Count > index + 1)
                    {
                        //下一个节点
                        DSkinTreeViewNode t2 = t.ParentNode.Nodes[index + 1] as DSkinTreeViewNode;

                        //当判断两个目录相同时退出
                        if (t == t2)
                        {
                            return;
                        }

                        DSkinTreeViewNodeTemplate temp2 = t2.Item.Controls[0] as DSkinTreeViewNodeTemplate;

                        FolderTreeNode_new folderTo = temp2.Node.Tag as FolderTreeNode_new;

                        Task task = new Task(() =>
                        {
                            //当目标文件夹账户类型不为0（为0是自己的账户）退出
                            if (folderTo == null || folderTo.account_type != (int)AccountType.TYPE0)
                            {
                                return;
                            }

                            string errMsg = string.Empty;
                            // This call matches 上移_Click except that direction 2 moves the folder
                            // down past folderTo.
                            var flag = FolderManage.GetInstance().UpOrDown_MoveFolder(folder, folderTo, 2, out errMsg);
                            if (flag)
                            {
                                BeginInvoke((MethodInvoker)(() =>
                                {
                                    MoveFolder(folder, folderTo, true);
                                }));
                                ShowSuccess("操作成功");
                            }
                            else
                            {
                                ShowWarn(errMsg);
                            }
                        });
                        task.Start();
                    }
                }

            }
            catch (Exception ex)
            {
                WebApi.Log("方法:下移_Click，原因" + ex.ToString());
            }
        }
        #endregion

        #region 升一级
        /// <summary>
        /// 升一级
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 升一级_Click(object sender, EventArgs e)
        {
            try
            {
                DSkinTreeViewNode t = tv_Chanel.SelectedNode;
                if (t == null)
                {
                    return;
                }
                //菜单模板
                DSkinTreeViewNodeTemplate temp = t.Item.Controls[0] as DSkinTreeViewNodeTemplate;

                FolderTreeNode_new folder = temp.Node.Tag as FolderTreeNode_new;
                if (folder != null && folder.isFolder && folder.type == 1 && folder.account_type == (int)AccountType.TYPE0)
                {
                    // A top-level folder (pid "-1") cannot move up a level, so the handler does
                    // nothing for it.
                    if (folder.pid != (-1).ToString())
                    {
                        DSkinTreeViewNode t2 = t.ParentNode as DSkinTreeViewNode;
                        if (t2 != null)
                        {
                            // The parent node must be found in its own parent's child list. A
                            // negative index stops the move. Otherwise the index is not used.
                            int parentindex = t2.ParentNode.Nodes.IndexOf(t2);
                            if (!(parentindex < 0))
                            {
                                //菜单模板
                                DSkinTreeViewNodeTemplate temp2 = t2.Item.Controls[0] as DSkinTreeViewNodeTemplate;

                                if (temp2 != null)
                                {
                                    FolderTreeNode_new folderP = temp2.Node.Tag as FolderTreeNode_new;
                                    Task task = new Task(() =>
                                    {
                                        string errMsg = string.Empty;
                                        // folderP is the current parent. The server moves the
                                        // folder out of it, and MoveFolder with false then mirrors
                                        // the level change in the tree.
                                        var flag = FolderManage.GetInstance().UpLevel_MoveFolder(folder, folderP, out errMsg);
                                        if (flag)
                                        {
                                            BeginInvoke((MethodInvoker)(() =>
                                            {
                                                MoveFolder(folder, folderP, false);
                                            }));
                                            ShowSuccess("操作成功");
                                        }
                                        else
                                        {
                                            ShowWarn(errMsg);
                                        }
                                    });

                                    task.Start();
                                }
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                WebApi.Log("方法:升一级_Click，原因" + ex.ToString());
            }
        }
        #endregion
        #endregion


        #region 删除栏目
        /// <summary>
        /// 删除栏目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 删除_Click(object sender, EventArgs e)
        {
            try
            {
                DSkinTreeViewNode t = tv_Chanel.SelectedNode;
                if (t == null)
                {
                    return;
                }
                DSkinTreeViewNodeTemplate temp = t.Item.Controls[0] as DSkinTreeViewNodeTemplate;
                FolderTreeNode_new folder = temp.Node.Tag as FolderTreeNode_new;
                if (folder != null && folder.isFolder && folder.type == 1 && folder.account_type == (int)AccountType.TYPE0)
                {
                    // The parent node is captured before deletion, because the selected node goes
                    // away and its parent is still needed for the resume count and the event.
                    DSkinTreeViewNode tFolder = t.ParentNode as DSkinTreeViewNode;
                    // The confirmation dialog is disposed on both the cancel and the confirm path
                    // before any server call is made.
                    FrmMessageBox frm = new FrmMessageBox("确定要删除当前文件夹及其子文件夹吗？", MessageBoxButtons.OKCancel, "", "", "", MessageBoxIcon.Exclamation);
                    if (frm.ShowDialog(this) != DialogResult.OK)
                    {
                        frm.Dispose();
                        return;
                    }
                    frm.Dispose();

                    Task task = new Task(() =>
                    {
                        OptionFolder option = OptionFolder.删除栏目;

                        string errMsg = string.Empty;
                        // The delete request is sent with folder.folder, the inner folder model,
                        // not the tree node model.
                        bool result = FolderManage.GetInstance().OptionFolder(folder.folder, option, out errMsg);
                        if (result)
                        {
                            BeginInvoke((MethodInvoker)(() =>
                            {
                                // The folder is removed from the tree first, then the parent's
                                // resume total is recalculated.
                                DelFolder(folder);//删除栏目

                                ResumeTotalCount(tFolder);//更新简历总数

                                // If the deletion left nothing selected, the selection is cleared.
                                // FolderSelectChange is then raised with a null folder and the
                                // parent node. The time is recorded so a click within one second
                                // does not raise a second event.
                                if (tv_Chanel.SelectedNode == null)
                                {
                                    //没有节点时触发节点点击事件
                                    FolderTreeNode_new folder2 = null;
                                    ResumeTotalCount(tFolder);//更新简历总数

                                    SetSelectFolder(null);

                                    if (FolderSelectChange != null)
                                    {
                                        _selectChangeTime = DateTime.Now;//记录选择时间
                                        FolderSelectChange(this, new FolderSelectChangeEventArgs(folder2, tFolder));
                                    }
                                }
                            }));
                        }
                        else
                        {
                            ShowWarn(errMsg);
                        }
                    });

                    task.Start();
                }

            }
            catch (Exception ex)
            {
                WebApi.Log("方法:删除_Click，原因" + ex.ToString());
            }
        }
        #endregion

        #region 分享个人目录
        /// <summary>
        /// 分享个人目录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 分享_Click(object sender, EventArgs e)
        {
            try
            {
                DSkinTreeViewNode t = tv_Chanel.SelectedNode;
                if (t == null)
                {
                    return;
                }
                DSkinTreeViewNodeTemplate temp = t.Item.Controls[0] as DSkinTreeViewNodeTemplate;
                FolderTreeNode_new folder = temp.Node.Tag as FolderTreeNode_new;

                if (folder != null)
                {
                    if (folder.isFolder && folder.type == 1)
                    {
                        // Sharing opens the forward dialog, prefilled with the folder's server id,
                        // type 1, a count of 0 and the folder's name.
                        EVLAVAN.HR.Main.Forms.Resume.ForwardResumeForm1 frm = new EVLAVAN.HR.Main.Forms.Resume.ForwardResumeForm1();
                        int count = 0;
                        frm.Share = new ShareResumeModel()
                        {
                            obj_id = folder.folder.serverID.ToString(),
                            type = 1,
                            count = count,
                            share_name = folder.name,
                        };

                        // On OK the folder is marked as shared. If the success dialog is also
                        // confirmed, recruitment management opens on the new share, using the id
                        // written back into frm.Share.
                        if (frm.ShowDialog(this) == DialogResult.OK)
                        {
                            //改变右侧转发图标
                            SetFolderShare(folder.folder.serverID, true);
                            //提示转发成功
                            EVLAVAN.HR.Main.Forms.Resume.ForwardResumeSuccess forwardSuccess = new EVLAVAN.HR.Main.Forms.Resume.ForwardResumeSuccess();
                            if (forwardSuccess.ShowDialog(this) == DialogResult.OK)
                            {
                                MenuManage.GetInstance().GotoRecruitManage_OpenForward(frm.Share.id);
                            }
                            forwardSuccess.Dispose();
                        }
                        else
                        {
                            // Even when the dialog is not confirmed, a positive Share.id means a
                            // share was created, so the folder is still marked as shared.
                            if (frm.Share.id > 0)
                            {
                                SetFolderShare(folder.folder.serverID, true);
                            }
                        }
                        frm.Dispose();
                    }
                }

            }
            catch (Exception ex)
            {
                WebApi.Log("方法:分享_Click，原因" + ex.ToString());
            }
        }
        #endregion
        #endregion


    }
}
