#region 文件描述
/******************************************************************
** @Desciption : 文件夹树桩排序
** @Date   : 2018-06-29 11:08:15
** @Version: v1.0
******************************************************************/
#endregion

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using EVLAVAN.HR.Main.Template;
using DSkin.Controls;
using DSkin.Common;
using DSkin.DirectUI;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.BLL;
using System.Threading.Tasks;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR._2haoZP.Common;
using System.Reflection;
using System.Runtime.CompilerServices;
using Newtonsoft.Json.Linq;
using EVLAVAN.HR.Common;

namespace EVLAVAN.HR.Main.usContrl.Folder
{
    public partial class ucFolder : BaseUserContrl
  {
        #region 树桩
        /// <summary>
        /// Delegate with the same signature as AddNodes, so that AddNodes can pass itself to
        /// Control.Invoke when it is called off the UI thread.
        /// </summary>
        private delegate void DGAddNodes(DSkinTreeViewNode pNode, DSkinTreeViewNode dNode);
        /// <summary>
        /// 添加树桩
        /// </summary>
        /// <param name="tv"></param>
        /// <param name="pid"></param>
        /// <param name="list"></param>
        /// <param name="pNode"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CreatTreeView(DSkinTreeView tv, string pid, List<FolderTreeNode_new> list, DSkinTreeViewNode pNode)
        {
            // Builds one level of the tree and recurses: children of pid are taken from the flat
            // list, given a template chosen by id, filled with their own children, then attached
            // to pNode or, when pNode is null, to the tree's root collection. An exception is
            // caught and logged by the call in which it arose, so that call's remaining siblings
            // are skipped while the calling levels go on.
            try
            {
                // FindAll scans the whole list at every level, and OrderBy is stable, so items
                // with equal sort keep their list order; for example, items under "-1" with sort
                // 3, 1, 2 are added in the order 1, 2, 3.
                var folderNodes = list.FindAll(e => e.pid == pid).OrderBy(a => a.sort).ToList();
                // FindAll returns an empty list rather than null, so in practice the count alone
                // decides between adding children and building the empty-state placeholder.
                if (folderNodes != null && folderNodes.Count > 0)
                {
                    foreach (FolderTreeNode_new item in folderNodes)
                    {
                        DSkinTreeViewNode dNode = new DSkinTreeViewNode();
                        // The node name is a fixed prefix plus the item id, so names are unique
                        // only as far as ids in list are unique.
                        dNode.Name = ("tvi_resume_" + item.id).ToString();
                        dNode.Tag = item;
                        dNode.IsCustom = true;
                        // The ids "-9906", "-9912" and "-9933" each get a non-selectable node with
                        // its own template; none of these branches sets Text, so what they show
                        // comes from the template and the item held in Tag.
                        if (item.id == "-9906")
                        {
                            dNode.CanSelect = false;
                            dNode.Template = typeof(tempFolderTreeNode_Line);
                            if (item.nor_icon != null)
                            {
                                dNode.ShowIcon = true;
                                dNode.Icon = item.nor_icon;
                            }
                        }
                        else if (item.id == "-9912")
                        {
                            dNode.CanSelect = false;
                            dNode.Template = typeof(tempFolderTreeNode_Channels);
                            if (item.nor_icon != null)
                            {
                                dNode.ShowIcon = true;
                                dNode.Icon = item.nor_icon;
                            }
                        }
                        else if (item.id == "-9933")
                        {
                            dNode.CanSelect = false;
                            dNode.Template = typeof(tempFolderTreeNode_Search);
                            if (item.nor_icon != null)
                            {
                                dNode.ShowIcon = true;
                                dNode.Icon = item.nor_icon;
                            }
                        }
                        else if (item.id == "-9903" || item.id == "-1" || item.id == "-9902")
                        {
                            // The ids "-9903", "-1" and "-9902" share the operate template, and
                            // they are the only nodes here that subscribe to add and remove events
                            // on their child collection.
                            dNode.Template = typeof(tempFolderTreeNode_Operate);
                            if (item.nor_icon != null)
                            {
                                dNode.ShowIcon = true;
                                dNode.Icon = item.nor_icon;
                            }
                            // AddNodes clears IsLoadNodes on every node it attaches to a parent,
                            // so this true value survives only when the node is added at root
                            // level with a null pNode.
                            dNode.IsLoadNodes = true;
                            // dNode is declared inside the loop, so each handler captures its own
                            // node and reads that node's Tag when the event fires, not the last
                            // item of the loop.
                            dNode.Nodes.ItemAdded += new EventHandler<CollectionEventArgs<DSkinTreeViewNode>>((s, t) =>
                                {
                                    FolderTreeNode_new itemCurNode = dNode.Tag as FolderTreeNode_new;

                                    if (itemCurNode != null && itemCurNode.id == "-9933")
                                    {
                                        this.tv_Chanel.CollapseAll();
                                        dNode.IsLoadNodes = false;
                                        dNode.NodesOpened = true;
                                    }
                                }
                            );

                            // Every removal of a child from this node calls doSomeThing with this
                            // node's item and the removed child node.
                            dNode.Nodes.ItemRemoved += new EventHandler<CollectionEventArgs<DSkinTreeViewNode>>((s, t) =>
                            {
                                FolderTreeNode_new itemCurNode = dNode.Tag as FolderTreeNode_new;
                                doSomeThing(itemCurNode, t.Item);
                            });

                        }
                        else
                        {
                            // Only ordinary items get Text from their name and the
                            // tempFolderTreeNode_new template; that template type is the drag data
                            // the drop handler treats as a folder move.
                            dNode.Text = item.name;
                            dNode.Template = typeof(tempFolderTreeNode_new);
                            if (item.nor_icon != null)
                            {
                                dNode.ShowIcon = true;
                                dNode.Icon = item.nor_icon;
                            }
                        }

                        // This check runs after the template branches, so a type listed in
                        // _canntSelect makes the node non-selectable whatever the branch set;
                        // entries are matched to item.type by comparing their string forms.
                        if (_canntSelect != null && _canntSelect.Count > 0
                              && _canntSelect.Exists((EnumFolderId e) => { return e.ToString() == item.type.ToString(); }))
                        {
                            dNode.CanSelect = false;
                        }

                        // Children are attached to dNode before dNode itself enters the tree, so
                        // each subtree is complete when it becomes visible; the list must contain
                        // no pid cycles, since the recursion follows pid links without tracking
                        // visited ids.
                        CreatTreeView(tv, item.id, list, dNode);

                        if (pNode == null)
                        {
                            // Root nodes are added on the UI thread; from another thread the add
                            // goes through Invoke, and a disposed control ends this call without
                            // adding this node or its later siblings.
                            if (this.InvokeRequired)
                            {
                                if (this.IsDisposed) { return; }
                                this.Invoke(new MethodInvoker(delegate ()
                                {

                                    tv.Nodes.Add(dNode);
                                }));
                            }
                            else
                            {
                                tv.Nodes.Add(dNode);
                            }
                        }
                        else
                        {
                            // Nodes below the root go through AddNodes, which does its own thread
                            // check.
                            AddNodes(pNode, dNode);
                        }
                    }
                }
                else
                {
                    //添加空状态的UI
                    CreateEmptyDataUI(pNode, pid);
                }
            }
            catch (Exception ex)
            {
                // Logging the failure is the only handling; the tree keeps whatever nodes were
                // already added.
                WebApi.Log(string.Format("树桩节点加载失败：{0}", ex.ToString()));
            }
        }

        /// <summary>
        /// 异步添加树桩
        /// </summary>
        /// <param name="pNode">父节点</param>
        /// <param name="dNode">子节点</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddNodes(DSkinTreeViewNode pNode, DSkinTreeViewNode dNode)
        {
            // Off the UI thread AddNodes re-invokes itself through the DGAddNodes delegate; Invoke
            // blocks until the UI thread has attached the node, so nodes keep the order in which
            // CreatTreeView produced them.
            if (this.InvokeRequired)
            {
                DGAddNodes method = AddNodes;
                this.Invoke(method, new object[] { pNode, dNode });
            }
            else
            {
                // Every node attached under a parent has IsLoadNodes cleared here, including
                // operate nodes for which CreatTreeView had set it to true.
                dNode.IsLoadNodes = false;
                pNode.Nodes.Add(dNode);
            }
        }

        /// <summary>
        /// 创建空状态的UI
        /// </summary>
        /// <param name="pNode">父节点</param>
        /// <param name="pid">父节点id</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CreateEmptyDataUI(DSkinTreeViewNode pNode, string pid)
        {
            // Only parents with id "-9903" or "-1" get a placeholder; an empty level under any
            // other parent adds nothing.
            if (pid == "-9903" || pid == "-1")
            {
                // The count check stops a second placeholder from being added when the parent
                // already has children.
                if (pNode.Nodes.Count == 0)
                {
                    DSkinTreeViewNode dNode = new DSkinTreeViewNode();
                    dNode.Name = ("f" + pid).ToString();
                    // The placeholder's Tag is the pid string, not a FolderTreeNode_new, so code
                    // that reads Tag with "as FolderTreeNode_new" gets null for it, which the
                    // DragOver null checks rely on.
                    dNode.Tag = pid;
                    dNode.IsCustom = true;
                    dNode.CanSelect = false;
                    dNode.Template = typeof(tempFolderTreeNode_Empty);
                    AddNodes(pNode, dNode);
                }
            }
        }
        #endregion

        #region 拖动事件

        #region 简历列表拖动到文件夹
        /// <summary>
        /// 简历列表拖动到文件夹
        /// </summary>
        /// <param name="sender">委托事件所属对象</param>
        /// <param name="e">DragEventArgs(包含拖动数据)</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tv_Chanel_DragDrop(object sender, DragEventArgs e)
        {
            // The drop is handled by the format of the drag data: a file list from the shell, a
            // folder node dragged inside the tree, or an array of resume list controls. Each
            // branch finds the node under the pointer and removes the highlight border that
            // DragOver drew on it.
            try
            {
                // The false argument asks for FileDrop data without format conversion.
                if (e.Data.GetDataPresent(DataFormats.FileDrop, false) == true)
                {

                    Object objFile = e.Data.GetData(DataFormats.FileDrop);

                    if (objFile != null)
                    {
                        string[] fileNames = objFile as string[];
                        if (fileNames.Length > 0)
                        {

                            // e.X and e.Y are screen coordinates; PointToClient turns them into
                            // tree coordinates, the same space GetMouseEnter tests against.
                            DSkinTreeViewNode dNode = GetMouseEnter(this.tv_Chanel.Nodes, this.tv_Chanel.PointToClient(new Point(e.X, e.Y)));
                            if (dNode != null)
                            {
                                dNode.Item.BackgroundRender.BorderPen = null;
                                dNode.Item.BackgroundRender.BorderColor = Color.Transparent;
                                FolderTreeNode_new itemNode = dNode.Tag as FolderTreeNode_new;

                                // Files are accepted only on local folders; the paths and the
                                // folder id are passed to the AddResumesOfPath callback.
                                if (itemNode.isFolder && itemNode.type == (int)EnumFolderType.FolderLocal)
                                {
                                    // Nothing happens to the files when no handler is attached to
                                    // AddResumesOfPath.
                                    if (this.AddResumesOfPath != null)
                                    {
                                        // The object from GetData is passed rather than fileNames;
                                        // both refer to the same array.
                                        this.AddResumesOfPath.Invoke(objFile, itemNode.folderId);
                                    }
                                }
                            }
                        }
                    }
                    // The file-drop flag and picture are reset after every file drop, whether or
                    // not a local folder accepted it.
                    IsDroping = false;
                    this.pic_DropFolder.Visible = false;
                }
                else if (e.Data.GetDataPresent(typeof(tempFolderTreeNode_new)) == true)
                {
                    //文件夹排序

                    #region 文件夹排序
                    DSkinTreeViewNode dNode = GetMouseEnter(this.tv_Chanel.Nodes, this.tv_Chanel.PointToClient(new Point(e.X, e.Y)));
                    // The drag data is the template of the dragged node; its Node gives back the
                    // tree node, whose Tag holds the source folder item.
                    tempFolderTreeNode_new objFolder = e.Data.GetData(typeof(tempFolderTreeNode_new)) as tempFolderTreeNode_new;

                    if (objFolder != null && dNode != null)
                    {
                        FolderTreeNode_new folderFrom = objFolder.Node.Tag as FolderTreeNode_new;
                        FolderTreeNode_new folderTo = dNode.Tag as FolderTreeNode_new;

                        dNode.Item.BackgroundRender.BorderPen = null;
                        dNode.Item.BackgroundRender.BorderColor = Color.Transparent;

                        // Only a local folder target can take a moved folder; any other target
                        // ends the drop with just the highlight cleared and the move picture
                        // hidden.
                        if (folderTo.isFolder && folderTo.type == (int)EnumFolderType.FolderLocal)
                        {
                            // The folderId values drive the storage calls and the move checks,
                            // while the later FolderManage.MoveFolder call receives the tree
                            // items' id values.
                            string oldId = folderFrom.folderId;
                            string curentId = folderTo.folderId;

                            MLocalFolder mSenderFrom = folderFrom.folder;
                            MLocalFolder mSenderTo;
                            mSenderTo = folderTo.folder;
                            // Move is allowed only onto a different folder that is not already the
                            // source's parent and is not a child or deeper descendant of the source;
                            // the second clause covers dropping on the root id "-1" when the target
                            // has no folder model.
                            if ((mSenderTo != null && oldId != curentId && mSenderTo.folderID != mSenderFrom.folderParentId && mSenderFrom.folderID != mSenderTo.folderParentId && !EVLAVAN.HR.Main.Common.FolderManage.GetInstance().GetChildFolders(mSenderFrom.folderID).Exists(k => k.folderID == mSenderTo.folderID)) ||
                                (mSenderTo == null && curentId == (-1).ToString() && oldId != curentId && (-1).ToString() != mSenderFrom.folderParentId && mSenderFrom.folderID != (-1).ToString()))
                            {
                                //C#移动文件夹，改变排序号，父ID,主服务器ID

                                //获取最大值+1（第一次为1）,移动后的排序号应该是目标父文件夹的最大值+1
                                int sort = this.bLocalFolder.GetMaxSort(curentId, (mSenderTo ?? mSenderFrom).type);
                                string folderParentId = curentId;
                                // The server parent is -1 for a drop on the root id and otherwise
                                // the target's serverID; both this and sort are computed on the UI
                                // thread before the task starts.
                                int pid = mSenderTo == null ? -1 : mSenderTo.serverID;

                                // The server call runs in a Task, so the drop handler returns
                                // before the move is done; the task is not awaited, so an
                                // exception raised inside it does not reach the surrounding catch.
                                Task tsk = new Task(() =>
                                {
                                    // The request names the source by serverID together with the
                                    // new parent and sort; a null reply leaves both the warning
                                    // and the local update undone.
                                    JObject json = WebApi.MovePersonalFolder(mSenderFrom.serverID, pid, sort);
                                    if (json != null)
                                    {
                                        // A refused move (the folder or its children hold data
                                        // still to sync) gives a negative sort; the local tree is
                                        // left unchanged.
                                        int tempSort = json["success"] != null && json["success"].Value<bool>() ? sort - 1 : -1;

                                        // A reply whose success is missing or false maps to -1 and
                                        // only shows the warning; tree and storage keep the old
                                        // parent.
                                        if (tempSort < 0)
                                        {
                                            // The task runs on a pool thread, so InvokeRequired is
                                            // normally true; the else branch covers a call that is
                                            // already on the UI thread.
                                            if (this.InvokeRequired)
                                            {
                                                this.Invoke(new MethodInvoker(delegate
                                                {
                                                    // The disposed check runs on the UI thread inside
                                                    // the invoked delegate, just before the control is
                                                    // used.
                                                    if (this.IsDisposed)
                                                    {
                                                        return;
                                                    }

                                                    ShowWarn("当前文件夹及其子文件夹\r\n存在和同步数据，请整理后再进行操作");
                                                }));
                                            }
                                            else
                                            {
                                                ShowWarn("当前文件夹及其子文件夹\r\n存在和同步数据，请整理后再进行操作");
                                            }
                                        }
                                        else
                                        {
                                            #region 文件夹排序

                                            // The invoked branch and the direct branch below do
                                            // the same steps: store the new parent and sort, for
                                            // some sources also the sync flag, then move the node
                                            // in the tree through FolderManage.
                                            if (this.InvokeRequired)
                                            {
                                                this.Invoke(new MethodInvoker(delegate
                                                {
                                                    if (this.IsDisposed)
                                                    {
                                                        return;
                                                    }

                                                    // maxSort undoes the minus one in tempSort, so the
                                                    // stored sort is the value GetMaxSort returned; for
                                                    // example 4 gives tempSort 3 and maxSort 4.
                                                    int maxSort = tempSort + 1;

                                                    // Only sources whose folderId is "-9903" or "-1"
                                                    // also get their sync flag updated; all other
                                                    // folders only get parent and sort.
                                                    if (folderFrom.folderId == (-9903).ToString() || folderFrom.folderId == (-1).ToString())
                                                    {
                                                        if (folderTo != null && folderTo.isFolder)
                                                        {
                                                            // The parent and sort update and the sync flag
                                                            // update share one timestamp, dt.
                                                            DateTime dt = DateTime.Now;

                                                            //点击更多移动，则修改父文件夹和排序号
                                                            bLocalFolder.updateFolderParentAndSort(folderFrom.folderId, folderParentId, maxSort, dt);

                                                            //更新同步标志
                                                            if (folderParentId == (-1).ToString())
                                                            {
                                                                // A move to the root id "-1" sets the flag to
                                                                // SYNC_ALL; under any other parent the folder's
                                                                // current isSync is read back and written again with
                                                                // dt.
                                                                bLocalFolder.UpdateFolderIsSync(folderFrom.folderId, (int)EnumFolderSyncType.SYNC_ALL, dt);
                                                            }
                                                            else
                                                            {
                                                                // QueryById runs after updateFolderParentAndSort, so
                                                                // it reads the record as already moved; a null
                                                                // result skips the sync update.
                                                                MLocalFolder folderCur = bLocalFolder.QueryById(folderFrom.folderId);
                                                                if (folderCur != null)
                                                                {
                                                                    bLocalFolder.UpdateFolderIsSync(folderFrom.folderId, folderCur.isSync, dt);
                                                                }
                                                            }
                                                        }
                                                        else
                                                        {
                                                            bLocalFolder.updateFolderParentAndSort(folderFrom.folderId, folderParentId, maxSort, DateTime.Now);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        bLocalFolder.updateFolderParentAndSort(folderFrom.folderId, folderParentId, maxSort, DateTime.Now);
                                                    }
                                                    // The tree shows the folder under its new parent.
                                                    EVLAVAN.HR.Main.Common.FolderManage.GetInstance().MoveFolder(folderFrom.id, folderTo.id);
                                                }));
                                            }
                                            else
                                            {
                                                // Same steps as in the invoked delegate, run
                                                // directly on the UI thread; this branch has no
                                                // disposed check.
                                                int maxSort = tempSort + 1;
                                                if (folderFrom.folderId == (-9903).ToString() || folderFrom.folderId == (-1).ToString())
                                                {
                                                    if (folderTo != null && folderTo.isFolder)
                                                    {
                                                        DateTime dt = DateTime.Now;

                                                        //点击更多移动，则修改父文件夹和排序号
                                                        bLocalFolder.updateFolderParentAndSort(folderFrom.folderId, folderParentId, maxSort, dt);

                                                        //更新同步标志
                                                        if (folderParentId == (-1).ToString())
                                                        {
                                                            bLocalFolder.UpdateFolderIsSync(folderFrom.folderId, (int)EnumFolderSyncType.SYNC_ALL, dt);
                                                        }
                                                        else
                                                        {
                                                            MLocalFolder folderCur = bLocalFolder.QueryById(folderFrom.folderId);
                                                            if (folderCur != null)
                                                            {
                                                                bLocalFolder.UpdateFolderIsSync(folderFrom.folderId, folderCur.isSync, dt);
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        bLocalFolder.updateFolderParentAndSort(folderFrom.folderId, folderParentId, maxSort, DateTime.Now);
                                                    }
                                                }
                                                else
                                                {
                                                    bLocalFolder.updateFolderParentAndSort(folderFrom.folderId, folderParentId, maxSort, DateTime.Now);
                                                }
                                                // The tree is updated only after storage, so the
                                                // node moves under folderTo only once the local
                                                // record has its new parent.
                                                EVLAVAN.HR.Main.Common.FolderManage.GetInstance().MoveFolder(folderFrom.id, folderTo.id);
                                            }
                                            #endregion
                                        }
                                    }
                                });
                                // Start queues the task on the default scheduler and returns at
                                // once, so the move picture below is hidden before the server
                                // replies.
                                tsk.Start();
                            }
                        }

                    }
                    // The move picture is hidden for every folder drag that reaches this branch,
                    // including moves the checks refused.
                    this.pic_MoveFolder.Visible = false;
                    #endregion

                }
                else if (e.Data.GetDataPresent(typeof(DuiBaseControl[])) == true)
                {
                    // For resume drags the node under the pointer and its Tag are used without
                    // null checks; the highlight is cleared only when the target is a local
                    // folder.
                    DSkinTreeViewNode dNode = GetMouseEnter(this.tv_Chanel.Nodes, this.tv_Chanel.PointToClient(new Point(e.X, e.Y)));
                    FolderTreeNode_new itemNode = dNode.Tag as FolderTreeNode_new;

                    if (itemNode.isFolder && itemNode.type == (int)EnumFolderType.FolderLocal)
                    {
                        dNode.Item.BackgroundRender.BorderPen = null;
                        dNode.Item.BackgroundRender.BorderColor = Color.Transparent;

                        // The callback gets the whole DragEventArgs, so reading the dragged
                        // controls is left to its handler.
                        if (this.DragResumesed != null)
                        {
                            // Resume drops on local folders go to the DragResumesed callback with the folder
                            // and the raw event.
                            this.DragResumesed.Invoke(itemNode, e);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in the three drop branches ends up here and is only logged.
                WebApi.Log(string.Format("简历列表向文件夹拖放文件时发生错误：{0}", ex.ToString()));
            }

        }

        /// <summary>
        /// DragEnter only classifies the drag: a file list sets IsDroping with the Copy effect, a
        /// folder node sets IsMoving with Move, and resume controls get All. These flags are the
        /// state that DragOver, DragLeave, DragDrop and GiveFeedback read later.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tv_Chanel_DragEnter(object sender, DragEventArgs e)
        {
            try
            {
                if (e.Data.GetDataPresent(DataFormats.FileDrop, false) == true)
                {
                    IsDroping = true;
                    e.Effect = DragDropEffects.Copy;

                }
                else if (e.Data.GetDataPresent(typeof(tempFolderTreeNode_new)) == true)
                {
                    IsMoving = true;
                    e.Effect = DragDropEffects.Move;


                }
                else if (e.Data.GetDataPresent(typeof(DuiBaseControl[])) == true)
                {
                    e.Effect = DragDropEffects.All;
                }
            }
            catch (Exception ex)
            {
                WebApi.Log(string.Format("向文件夹拖放文件时发生错误：{0}", ex.ToString()));
            }
        }

        /// <summary>
        /// DragLeave removes the highlight DragOver left on oldNode and hides the picture of
        /// whichever drag kind is active; IsResumesDraging is read here but not reset.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tv_Chanel_DragLeave(object sender, EventArgs e)
        {
            try
            {
                if (IsDroping == true)
                {
                    this.pic_DropFolder.Visible = false;
                    IsDroping = false;

                    if (this.oldNode != null)
                    {
                        this.oldNode.Item.BackgroundRender.BorderPen = null;
                        this.oldNode.Item.BackgroundRender.BorderColor = Color.Transparent;
                    }
                }
                else if (IsMoving == true)
                {
                    this.pic_MoveFolder.Visible = false;
                    IsMoving = false;

                    if (this.oldNode != null)
                    {
                        this.oldNode.Item.BackgroundRender.BorderPen = null;
                        this.oldNode.Item.BackgroundRender.BorderColor = Color.Transparent;
                    }
                }
                else if (IsResumesDraging == true)
                {
                    if (this.oldNode != null)
                    {
                        this.oldNode.Item.BackgroundRender.BorderPen = null;
                        this.oldNode.Item.BackgroundRender.BorderColor = Color.Transparent;
                    }
                }
                // Whichever kind of drag was active, the file-drop picture and flag always end up
                // cleared.
                this.pic_DropFolder.Visible = false;
                IsDroping = false;
            }
            catch (Exception ex)
            {
                WebApi.Log(string.Format("向文件夹拖放文件时发生错误：{0}", ex.ToString()));
            }
        }

        /// <summary>
        /// DragOver runs repeatedly while the pointer moves; each call finds the node under the
        /// pointer, removes the old highlight when the node has changed, and draws a white border
        /// on an eligible folder.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tv_Chanel_DragOver(object sender, DragEventArgs e)
        {
            try
            {
                // Hiding the picture at the start of each call means it stays visible only while a
                // file drag is over an eligible folder.
                this.pic_DropFolder.Visible = false;

                if (e.Data.GetDataPresent(DataFormats.FileDrop, false) == true)
                {
                    DSkinTreeViewNode dNode = GetMouseEnter(this.tv_Chanel.Nodes, this.tv_Chanel.PointToClient(new Point(e.X, e.Y)));

                    // oldNode is the last highlighted node; when the pointer reaches another node,
                    // or empty space where dNode is null, its border is cleared before any new one
                    // is drawn.
                    if (this.oldNode != null && this.oldNode != dNode)
                    {
                        this.oldNode.Item.BackgroundRender.BorderPen = null;
                        this.oldNode.Item.BackgroundRender.BorderColor = Color.Transparent;
                    }

                    if (dNode != null)
                    {
                        FolderTreeNode_new itemNode = dNode.Tag as FolderTreeNode_new;

                        // Any folder type except FolderLinkedIn is highlighted, while DragDrop
                        // acts only on FolderLocal, so some highlighted folders still refuse the
                        // drop; placeholders fail the null check.
                        if (itemNode != null && itemNode.isFolder && itemNode.type != (int)EnumFolderType.FolderLinkedIn)
                        {
                            if (IsDroping)
                            {
                                this.pic_DropFolder.Visible = true;
                                // The picture sits 2 pixels right of and below the pointer,
                                // converted to this control's coordinates; a pointer at screen
                                // (500, 300) over a control at screen (100, 100) gives (402, 202).
                                this.pic_DropFolder.Location = base.PointToClient(new Point(Control.MousePosition.X + 2, Control.MousePosition.Y + 2));

                                dNode.Item.BackgroundRender.BorderPen = dSkinPen_SelectFolder;
                                dNode.Item.BackgroundRender.BorderColor = Color.White;
                                this.oldNode = dNode;
                            }
                        }
                    }
                }
                else if (e.Data.GetDataPresent(typeof(tempFolderTreeNode_new)) == true)
                {
                    // Folder moves use the same highlight rules but show no picture here;
                    // GiveFeedback positions the move picture.
                    DSkinTreeViewNode dNode = GetMouseEnter(this.tv_Chanel.Nodes, this.tv_Chanel.PointToClient(new Point(e.X, e.Y)));

                    if (this.oldNode != null && this.oldNode != dNode)
                    {
                        this.oldNode.Item.BackgroundRender.BorderPen = null;
                        this.oldNode.Item.BackgroundRender.BorderColor = Color.Transparent;
                    }

                    if (dNode != null)
                    {
                        FolderTreeNode_new itemNode = dNode.Tag as FolderTreeNode_new;

                        if (itemNode != null && itemNode.isFolder && itemNode.type != (int)EnumFolderType.FolderLinkedIn)
                        {
                            // The selected node is never highlighted as a move target, since it is
                            // usually the folder being dragged.
                            if (dNode != this.tv_Chanel.SelectedNode)
                            {
                                dNode.Item.BackgroundRender.BorderPen = dSkinPen_SelectFolder;
                                dNode.Item.BackgroundRender.BorderColor = Color.White;
                                this.oldNode = dNode;
                            }
                        }
                    }
                }
                else if (e.Data.GetDataPresent(typeof(DuiBaseControl[])) == true)
                {

                    // Resume drags are highlighted by the same rules as folder moves.
                    DSkinTreeViewNode dNode = GetMouseEnter(this.tv_Chanel.Nodes, this.tv_Chanel.PointToClient(new Point(e.X, e.Y)));

                    if (this.oldNode != null && this.oldNode != dNode)
                    {
                        this.oldNode.Item.BackgroundRender.BorderPen = null;
                        this.oldNode.Item.BackgroundRender.BorderColor = Color.Transparent;
                    }

                    if (dNode != null)
                    {
                        FolderTreeNode_new itemNode = dNode.Tag as FolderTreeNode_new;

                        if (itemNode != null && itemNode.isFolder && itemNode.type != (int)EnumFolderType.FolderLinkedIn)
                        {
                            if (dNode != this.tv_Chanel.SelectedNode)
                            {
                                dNode.Item.BackgroundRender.BorderPen = dSkinPen_SelectFolder;
                                dNode.Item.BackgroundRender.BorderColor = Color.White;
                                this.oldNode = dNode;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                WebApi.Log(string.Format("向文件夹拖放文件时发生错误：{0}", ex.ToString()));
            }
        }

        /// <summary>
        /// GiveFeedback is raised on the control that started the drag, so it runs for drags begun
        /// with tv_Chanel.DoDragDrop, including those started through SetDoDragDrop.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tv_Chanel_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
            try
            {

                // Custom feedback: a folder move shows its own image offset by (10, 15); a resume
                // drag hands the feedback to the DragResumesGiveFeedback callback.
                e.UseDefaultCursors = false;
                if (IsMoving == true)
                {
                    this.pic_MoveFolder.Visible = true;
                    // Example: a pointer at screen (500, 300) puts the picture at screen (510,
                    // 315) before it is converted to this control's coordinates.
                    this.pic_MoveFolder.Location = base.PointToClient(new Point(Control.MousePosition.X + 10, Control.MousePosition.Y + 15));

                }
                else if (IsResumesDraging == true)
                {
                    if (this.DragResumesGiveFeedback != null)
                    {
                        // When no handler is attached, the resume drag gets no cursor, since
                        // default cursors were switched off above.
                        this.DragResumesGiveFeedback.Invoke(sender, e);
                    }
                }
            }
            catch (Exception ex)
            {
                WebApi.Log(string.Format("简历列表拖放简历时发生错误：{0}", ex.ToString()));
            }
        }
        #endregion

        /// <summary>
        /// 鼠标进入
        /// </summary>
        /// <param name="pNodes"></param>
        /// <param name="pFind"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private DSkinTreeViewNode GetMouseEnter(Collection<DSkinTreeViewNode> pNodes, Point pFind)
        {
            // The search is depth first: each node is tested before its children, and the first
            // node whose item rectangle holds the point is returned. Bounds are strict, so an item
            // at (0, 40) of size 200 by 24 contains (10, 50) but not (10, 40) or (10, 64).
            try
            {
                if (pNodes == null || pNodes.Count == 0)
                {
                    return null;
                }
                foreach (DSkinTreeViewNode dNode in pNodes)
                {
                    // LocationToControl gives the item's position in tree coordinates, the same
                    // space as the point converted by the callers.
                    Point point = dNode.Item.LocationToControl;
                    if (pFind.X > point.X && pFind.X < point.X + dNode.Item.Width && pFind.Y > point.Y && pFind.Y < point.Y + dNode.Item.Height)
                    {
                        return dNode;
                    }
                    // Children of collapsed nodes are not searched, so a hidden child can never be
                    // a target.
                    if (dNode.NodesOpened == true)
                    {
                        if (dNode.Nodes != null && dNode.Nodes.Count > 0)
                        {
                            DSkinTreeViewNode pTemp = GetMouseEnter(dNode.Nodes, pFind);
                            if (pTemp != null)
                            {
                                return pTemp;
                            }
                        }
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                // An error gives null, which callers treat the same as empty space.
                WebApi.Log(string.Format("获取鼠标进入后的文件夹发生错误：") + ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// 对外委托（后续进入列表拖放时到文件夹替换）
        /// </summary>
        /// <param name="data"></param>
        /// <param name="allowedEffects"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetDoDragDrop(object data, DragDropEffects allowedEffects)
        {
            // The tree becomes the drag source, so its GiveFeedback handler runs during the drag;
            // DoDragDrop returns only when the drag ends.
            tv_Chanel.DoDragDrop(data, allowedEffects);
        }
        #endregion
        /// <summary>
        /// The MouseEnter handler has an empty body, so entering the tree with the mouse changes
        /// nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tv_Chanel_MouseEnter(object sender, EventArgs e)
        {

        }

    }
}
