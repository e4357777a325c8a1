/*
 * Builds and runs the left-hand side panel of the email screen. A bottom tab bar switches between
 * a mailbox tree and a contacts tree. On Load the control fills both trees from the EmailManage
 * and ContactsManage singletons, using recursive builders that can queue node additions onto the
 * UI thread. Later items added to the mailbox list are inserted through the list's ListChanged
 * event. Selections and clicks are turned into the control's own EmailNodeSelect,
 * ContactsNodeSelect and TabControlSelectedIndexChanged events. A right-click menu on mailbox
 * nodes edits, deletes or reorders accounts, doing the server and local work on a background Task
 * and marshalling the tree updates back with BeginInvoke.
 */
using DSkin.Controls;
using EVLAVAN.HR.Main.Common.Email;
using EVLAVAN.HR.Main.Forms;
using EVLAVAN.HR.Main.Forms.Email;
using EVLAVAN.HR.Main.Forms.RecruitManagement;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Model.EmailTreeNode;
using EVLAVAN.HR.Main.Template;
using EVLAVAN.HR.Main.usContrl.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using static EVLAVAN.HR.Common.Enums.EnumEmail;
using EVLAVAN.HR.Email.IPC;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Main.usContrl.Email
{
    public class ucEmailLeft : BaseUserContrl
    {
        /// <summary>
        /// Backing list for List_EmailTree. The constructor sets it to an empty list, and Load
        /// replaces it with the list from EmailManage, which may be null. Only the replaced list
        /// has the ListChanged handler attached.
        /// </summary>
        private BindingList<EmailTreeNode> _list_EmailTree;
        /// <summary>
        /// 邮箱树数据
        /// </summary>
        [Category("自定义")]
        [Description("邮箱树数据")]
        public BindingList<EmailTreeNode> List_EmailTree
        {
            // The property has no setter, so callers can only reach the list that Load attached;
            // replacing it from outside is not possible.
            get { return _list_EmailTree; }
        }
        /// <summary>
        /// 邮箱选中的节点
        /// </summary>
        [Category("自定义")]
        [Description("邮箱选中的节点")]
        public EmailTreeNode SelectEmailTreeNode
        {
            get { return _selectEmailTreeNode; }
            set { _selectEmailTreeNode = value; }
        }
        /// <summary>
        /// Set only by tv_email_SelectedNodeChanged. 编辑_Click and 删除_Click act on this value, not
        /// on the node that was right-clicked.
        /// </summary>
        private EmailTreeNode _selectEmailTreeNode;
        /// <summary>
        /// 联系人选中的节点
        /// </summary>
        [Category("自定义")]
        [Description("联系人选中的节点")]
        public ContactsTreeNode SelectContactsTreeNode
        {
            get { return _selectContactsTreeNode; }
            set { _selectContactsTreeNode = value; }
        }
        /// <summary>
        /// Set only by tv_Contacts_SelectedNodeChanged. It is sent as the payload of
        /// ContactsNodeSelect.
        /// </summary>
        private ContactsTreeNode _selectContactsTreeNode;
        /// <summary>
        /// 选项卡切换
        /// </summary>
        [Category("自定义")]
        [Description("选项卡切换时")]
        public event EventHandler<DSkinTabBarEventArgs> TabControlSelectedIndexChanged;
        /// <summary>
        /// 邮箱节点选中
        /// </summary>
        [Category("自定义")]
        [Description("邮箱节点选中时")]
        public event EventHandler<EmailNodeSelectEventArgs> EmailNodeSelect;
        /// <summary>
        /// 联系人节点选中
        /// </summary>
        [Category("自定义")]
        [Description("联系人节点选中时")]
        public event EventHandler<ContactsNodeSelectEventArgs> ContactsNodeSelect;
        /// <summary>
        /// 跳转URL
        /// </summary>
        [Category("自定义")]
        [Description("跳转url")]
        public event EventHandler<GotoUrlEventArgs> GotoUrl;
        /// <summary>
        /// 是否联系人Click里变更的SelectNode
        /// </summary>
        private bool _isSelectChange = false;
        /// <summary>
        /// Any failure during construction, including in InitializeComponent, is logged and
        /// swallowed, so a partly built control can still be returned to the caller.
        /// </summary>
        public ucEmailLeft()
        {
            try
            {
                InitializeComponent();
                // Replaces the context menu's default renderer with the project's MyMenuRender for
                // the right-click menu.
                this.dMenu_Left.Renderer = new MyMenuRender(dMenu_Left);
                _list_EmailTree = new BindingList<EmailTreeNode>();
                // Applies the project's scrollbar styling to the mailbox tree. The horizontal bar
                // is then made transparent and zero-height when the tree exposes one.
                ScrollbarManage.SetScrollBar(tv_email);
                if (tv_email.HorizontalScrollBar != null)
                {
                    this.tv_email.HorizontalScrollBar.BackColor = Color.Transparent;
                    this.tv_email.HorizontalScrollBar.Height = 0;
                }
            }
            catch (Exception ex)
            {
                _2haoZP.Common.WebApi.Log(ex.ToString());

            }
        }

        /// <summary>
        /// Designer-time and DesignMode are both checked, so no data access happens inside the
        /// Visual Studio designer.
        /// </summary>
        private void ucEmailLeft_Load(object sender, EventArgs e)
        {
            if (SysControl.IsDesigntime()) { return; }
            if (DesignMode) { return; }
            // The tab items carry their EmailSelectTabContrl value in Tag, for code that reads the
            // selected tab's Tag.
            TabItem_Contacts.Tag = EmailSelectTabContrl.联系人;
            TabItem_Email.Tag = EmailSelectTabContrl.邮箱;
            // Replaces the constructor's empty list. From here on, List_EmailTree returns this
            // list or null.
            _list_EmailTree = EmailManage.GetInstance().GetEmailTree();
            if (_list_EmailTree != null)
            {
                // The handler is attached before Bind, so later additions to this list show up in
                // the tree without rebuilding it.
                _list_EmailTree.ListChanged += _list_EmailTree_ListChanged;
                Bind(_list_EmailTree);
            }
            BindContactsTree();
            // Asks EmailManage to reset the unread counts after both trees have been built.
            EmailManage.GetInstance().ReSetUnReadCount();
        }

        /// <summary>
        /// Reacts only to ItemAdded. Removals, resets and item changes are not mirrored into the
        /// tree by this handler.
        /// </summary>
        private void _list_EmailTree_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemAdded)
            {
                BindingList<EmailTreeNode> list = (BindingList<EmailTreeNode>)sender;
                // e.NewIndex is the position of the new item in the sending list. That item is
                // inserted into tv_email under its parent, found through its pid.
                InsertNode(this.tv_email, list[e.NewIndex]);
            }
        }

        #region 邮箱树
        /// <summary>
        /// 绑定树
        /// </summary>
        /// <param name="list"></param>
        public void Bind(BindingList<EmailTreeNode> list)
        {
            // Starts the recursive build at EnumEmail.RootId with no parent tree node, so
            // top-level items become root nodes of tv_email.
            CreatTreeView(tv_email, EnumEmail.RootId, list, null);
        }
        /// <summary>
        /// 删除邮箱
        /// </summary>
        /// <param name="email"></param>
        public void DeleteEmail(EmailTreeNode email)
        {
            // Only mailbox-type nodes are removed. Other node types are ignored. Removal is queued
            // with BeginInvoke, so this may be called from a worker thread.
            try
            {
                if (email.type == EnumEmailTreeNodeType.邮箱)
                {
                    this.BeginInvoke(new MethodInvoker(() =>
                    {
                        // Looks the node up by the "tv_node_" + id name that CreateNode assigned,
                        // across all levels. It is then removed from the root collection.
                        List<DSkinTreeViewNode> rootNodes = this.tv_email.AllNodes.Where(k => k.Name == "tv_node_" + email.id).ToList();
                        if (rootNodes != null && rootNodes.Count > 0)
                        {
                            this.tv_email.Nodes.Remove(rootNodes[0]);
                        }
                    }));
                }
            }
            catch (Exception ex)
            {

                _2haoZP.Common.WebApi.Log("ucEmailLeft.DeleteEmail()->" + ex.ToString());

            }
        }
        /// <summary>
        /// 置TreeView
        /// </summary>
        /// <param name="tv"></param>
        /// <param name="pid"></param>
        /// <param name="list"></param>
        /// <param name="pNode"></param>
        private void CreatTreeView(DSkinTreeView tv, String pid, BindingList<EmailTreeNode> list, DSkinTreeViewNode pNode)
        {
            // Depth-first builder. For each item whose pid equals the given pid, it creates the
            // tree node, fills in that node's whole subtree, and only then attaches the node. For
            // example, with A (pid RootId) and B (pid A): node A is created, the recursion with
            // pid A creates B, adds B under A and finds no children of B, and finally A is added
            // to tv.Nodes.
            try
            {
                // pid is compared as a string with ==, so it matches on value. An empty result
                // skips the level, including the ExpandAll call.
                List<EmailTreeNode> nodes = list.Where(k => k.pid == pid).ToList();
                if (nodes != null && nodes.Count > 0)
                {
                    foreach (var item in nodes)
                    {
                        MethodInvoker methodInvoker = null;
                        DSkinTreeViewNode dNode = CreateNode(item);
                        // Recursing with item.id as the new pid builds the children while dNode is
                        // not yet in the tree.
                        CreatTreeView(tv, item.id, list, dNode);
                        if (pNode == null)
                        {
                            if (this.InvokeRequired)
                            {
                                // When the control is already disposed, the whole call returns and
                                // the remaining sibling roots are not added.
                                if (this.IsDisposed) { return; }
                                // dNode is declared inside the loop, so each queued lambda adds
                                // its own node and not the last one created.
                                if (methodInvoker == null) { methodInvoker = new MethodInvoker(() => { tv.Nodes.Add(dNode); }); }
                                this.BeginInvoke(methodInvoker);
                            }
                            else
                            {
                                tv.Nodes.Add(dNode);
                            }
                        }
                        else
                        {
                            // Child nodes go through AddNodes, which queues the add on the UI
                            // thread when called off it.
                            this.AddNodes(pNode, dNode);
                        }
                    }
                    // Runs once per recursion level that found children, and at the top level
                    // after all roots have been added or queued.
                    tv.ExpandAll();
                }
            }
            catch (Exception ex)
            {

                _2haoZP.Common.WebApi.Log("ucEmailLeft.CreatTreeView()->" + ex.ToString());

            }
        }

        /// <summary>
        /// Delegate signature AddNodes uses to re-enter itself through BeginInvoke.
        /// </summary>
        private delegate void DGAddNodes(DSkinTreeViewNode pNode, DSkinTreeViewNode dNode);
        /// <summary>
        /// Maps a data item onto a templated tree node. Tag holds the EmailTreeNode that the select
        /// and click handlers read back. A type outside the four handled here leaves CanSelect and
        /// Template at the node's defaults.
        /// </summary>
        private static DSkinTreeViewNode CreateNode(EmailTreeNode item)
        {
            DSkinTreeViewNode dNode = new DSkinTreeViewNode();
            dNode.Text = item.name;
            // The "tv_node_" + id name is the key that DeleteEmail and SetSelectInboxEmail search
            // for.
            dNode.Name = "tv_node_" + item.id.ToString();
            dNode.Tag = item;
            dNode.IsCustom = true;
            if (item.type == EnumEmailTreeNodeType.邮箱)
            {
                dNode.CanSelect = true;
                dNode.Template = typeof(tempEmailTreeNode);
            }
            else if (item.type == EnumEmailTreeNodeType.邮箱类型)
            {
                dNode.CanSelect = true;
                dNode.Template = typeof(tempEmailTreeNodeItem);

            }
            else if (item.type == EnumEmailTreeNodeType.操作按钮)
            {
                // Operation-button nodes cannot be selected. tv_email_NodeClick takes that as the
                // cue to check for the add-account node.
                dNode.CanSelect = false;
                dNode.Template = typeof(tempEmailTreeNodeOperation);

            }
            else if (item.type == EnumEmailTreeNodeType.概览按钮)
            {
                dNode.CanSelect = true;
                dNode.Template = typeof(tempEmailTreeNodeSummary);
            }

            dNode.IsFirstLoad = true;
            dNode.IsLoadNodes = true;
            dNode.Item.Margin = new Padding(0);
            return dNode;
        }

        /// <summary>
        /// If called off the UI thread, it re-enters itself with BeginInvoke and returns at once,
        /// so the child is attached later.
        /// </summary>
        public void AddNodes(DSkinTreeViewNode pNode, DSkinTreeViewNode dNode)
        {
            if (this.InvokeRequired)
            {
                DGAddNodes DGAddNodes = new DGAddNodes(AddNodes);
                this.BeginInvoke(DGAddNodes, new object[] { pNode, dNode });
            }
            else
            {
                pNode.Nodes.Add(dNode);
            }
        }
        /// <summary>
        /// 添加新行
        /// </summary>
        /// <param name="item"></param>
        private void InsertNode(DSkinTreeView tv, EmailTreeNode item)
        {
            // Invoke runs synchronously, so the ListChanged handler waits until the node is in the
            // tree. Errors inside the delegate are logged here.
            try
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    DSkinTreeViewNode dNode = CreateNode(item);
                    // EmailManage.GetNodeById looks up the parent in tv by the item's pid.
                    DSkinTreeViewNode pNode = EmailManage.GetInstance().GetNodeById(tv, item.pid);
                    if (pNode != null)
                    {
                        pNode.Nodes.Add(dNode);
                    }
                    else
                    {
                        // Without a parent, the node goes into the root collection before the last
                        // root node. With three roots, it lands at index 2, ahead of the former
                        // third root. An empty root collection would make the index -1.
                        tv.Nodes.Insert(tv.Nodes.Count - 1, dNode);
                    }
                    tv.ExpandAll();
                }));
            }
            catch (Exception ex)
            {

                _2haoZP.Common.WebApi.Log("ucEmailLeft.InsertNode()->" + ex.ToString());

            }
        }
        #endregion

        #region 联系人树
        /// <summary>
        /// 绑定联系人树
        /// </summary>
        private void BindContactsTree()
        {
            // Same build shape as the mailbox tree, but from a plain List. No list events are
            // wired, so later contact changes do not reach the tree here.
            var list = ContactsManage.GetInstance().GetContactsTree();
            CreatContactsTreeView(tv_Contacts, EnumEmail.RootId, list, null);
        }
        /// <summary>
        /// 置ContactsTreeView
        /// </summary>
        /// <param name="tv"></param>
        /// <param name="pid"></param>
        /// <param name="list"></param>
        /// <param name="pNode"></param>
        private void CreatContactsTreeView(DSkinTreeView tv, String pid, List<ContactsTreeNode> list, DSkinTreeViewNode pNode)
        {
            // Mirror of CreatTreeView for ContactsTreeNode items: children are built first, roots
            // are added directly or queued, and non-root nodes go through AddNodes.
            try
            {
                List<ContactsTreeNode> nodes = list.Where(k => k.pid == pid).ToList();
                if (nodes != null && nodes.Count > 0)
                {
                    foreach (var item in nodes)
                    {
                        MethodInvoker methodInvoker = null;
                        DSkinTreeViewNode dNode = CreateContactsNode(item);
                        CreatContactsTreeView(tv, item.id, list, dNode);
                        if (pNode == null)
                        {
                            if (this.InvokeRequired)
                            {
                                if (this.IsDisposed) { return; }
                                if (methodInvoker == null) { methodInvoker = new MethodInvoker(() => { tv.Nodes.Add(dNode); }); }
                                this.BeginInvoke(methodInvoker);
                            }
                            else
                            {
                                tv.Nodes.Add(dNode);
                            }
                        }
                        else
                        {
                            this.AddNodes(pNode, dNode);
                        }
                    }
                    tv.ExpandAll();
                }
            }
            catch (Exception ex)
            {

                _2haoZP.Common.WebApi.Log("ucEmailLeft.CreatTreeView()->" + ex.ToString());

            }
        }
        /// <summary>
        /// Every contacts node uses the same template. Only CanSelect differs by contactsType.
        /// </summary>
        private static DSkinTreeViewNode CreateContactsNode(ContactsTreeNode item)
        {
            DSkinTreeViewNode dNode = new DSkinTreeViewNode();
            dNode.Text = item.name;
            dNode.Name = "tv_node_" + item.id.ToString();
            dNode.Tag = item;
            dNode.IsCustom = true;
            // Category (分类) nodes cannot be selected. A left click on one toggles it open or
            // closed in tv_Contacts_NodeClick.
            if (item.contactsType == EnumContactsType.分类)
            {
                dNode.CanSelect = false;
            }
            else
            {
                dNode.CanSelect = true;
            }
            dNode.Template = typeof(tempContactsTreeNod);

            dNode.IsFirstLoad = true;
            dNode.IsLoadNodes = true;
            dNode.Item.Margin = new Padding(0);
            return dNode;
        }
        #endregion

        /// <summary>
        /// 切换菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabBar_menu_TabControlSelectedIndexChanged(object sender, DSkinTabBarEventArgs e)
        {
            // Only one tree is visible at a time. The tab items have no TabPage, so visibility is
            // switched here by hand.
            if (e.DSkinTabItem == this.TabItem_Email)
            {
                this.tv_email.Visible = true;
                this.tv_Contacts.Visible = false;
            }
            else if (e.DSkinTabItem == this.TabItem_Contacts)
            {
                this.tv_email.Visible = false;
                this.tv_Contacts.Visible = true;
            }
            // Re-raises the tab bar's event to subscribers, passing the tab bar as sender.
            if (TabControlSelectedIndexChanged != null)
            {
                this.TabControlSelectedIndexChanged(this.tabBar_menu, e);
            }
        }

        private void tv_email_MouseEnter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 选项卡节点选中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tv_email_SelectedNodeChanged(object sender, EventArgs e)
        {
            //捕获该事件后，仍旧可以进入鼠标事件
            if (this.tv_email.SelectedNode.Template == typeof(tempEmailTreeNode))
            {
                // The template control is expected as the first child of the node's Item. If the
                // cast fails, nothing is stored and no event is raised.
                tempEmailTreeNode emailItem = this.tv_email.SelectedNode.Item.Controls[0] as tempEmailTreeNode;
                if (emailItem == null) { return; }
                // Node.Tag is the EmailTreeNode set in CreateNode. It becomes the current
                // selection for the menu handlers.
                _selectEmailTreeNode = emailItem.Node.Tag as EmailTreeNode;
            }
            else if (this.tv_email.SelectedNode.Template == typeof(tempEmailTreeNodeItem))
            {
                tempEmailTreeNodeItem emailTypeItem = this.tv_email.SelectedNode.Item.Controls[0] as tempEmailTreeNodeItem;
                if (emailTypeItem == null) { return; }
                _selectEmailTreeNode = emailTypeItem.Node.Tag as EmailTreeNode;
            }
            else if (this.tv_email.SelectedNode.Template == typeof(tempEmailTreeNodeSummary))
            {
                tempEmailTreeNodeSummary emailItem = this.tv_email.SelectedNode.Item.Controls[0] as tempEmailTreeNodeSummary;
                if (emailItem == null) { return; }
                _selectEmailTreeNode = emailItem.Node.Tag as EmailTreeNode;
            }
            else
            {
                // Operation-button nodes and nodes without a known template fall through here,
                // leaving the previous selection in place.
                return;
            }

            if (EmailNodeSelect != null)
            {
                // Set only when a subscriber exists. It tells the NodeClick that follows the
                // selection change that EmailNodeSelect was already raised.
                _isSelectChange = true;
                EmailNodeSelectEventArgs ea = new EmailNodeSelectEventArgs();
                ea.SelectNode = _selectEmailTreeNode;
                this.EmailNodeSelect(sender, ea);
            }
        }
        /// <summary>
        /// 选项卡节点Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tv_email_NodeClick(object sender, DSkinTreeViewNodeClickEventArgs e)
        {
            // Left clicks on selectable nodes raise EmailNodeSelect unless SelectedNodeChanged
            // already did. Left clicks on non-selectable nodes are checked for the add-account
            // node. Right clicks on mailbox nodes open the reorder and edit menu.
            if (e.MouseEventArgs.Button == MouseButtons.Left)
            {
                if (e.Item.CanSelect)
                {
                    // This catches clicks on a node that is already selected, where
                    // SelectedNodeChanged does not fire, so only the click path raises the event.
                    if (!_isSelectChange)
                    {
                        EmailNodeSelectEventArgs ea = new EmailNodeSelectEventArgs();
                        ea.SelectNode = e.Item.Tag as EmailTreeNode;
                        this.EmailNodeSelect(sender, ea);
                    }
                }
                else
                {
                    EmailTreeNode etn = e.Item.Tag as EmailTreeNode;
                    // Only the node whose id equals EnumEmail.AddAccountId opens the bind dialog.
                    // Other non-selectable nodes do nothing on a left click.
                    if (etn.id == EnumEmail.AddAccountId)
                    {
                        FrmBindEmail_new frm_BindEmail = new FrmBindEmail_new();
                        if (frm_BindEmail.ShowDialog(this) == DialogResult.OK)
                        {
                            // After a successful bind, the account is added through EmailManage.
                            // If that adds to the bound list, the ListChanged handler inserts the
                            // node into the tree. A ReceiveEmail form is then shown without
                            // waiting for it.
                            EVLAVAN.HR.Main.Common.Email.EmailManage.GetInstance().AddEmailTreeNode(frm_BindEmail.UserEmail);
                            ReceiveEmail frm_ReceiveEmail = new ReceiveEmail();
                            frm_ReceiveEmail.Show();
                        }
                        // The dialog is disposed whether or not the result was OK.
                        frm_BindEmail.Dispose();
                    }
                }
            }
            else if (e.MouseEventArgs.Button == MouseButtons.Right)
            {
                if (e.Item.CanSelect)
                {
                    EmailTreeNode etn = e.Item.Tag as EmailTreeNode;
                    if (etn.type == EnumEmailTreeNodeType.邮箱)
                    {
                        // Position among its siblings is used to hide the move items at the ends.
                        int selectIndex = e.Item.ParentNode.Nodes.IndexOf(e.Item);
                        // Index 1, not 0, counts as the top, so the first sibling slot is treated
                        // as fixed.
                        if (selectIndex == 1)
                        {
                            上移.Visible = false;
                        }
                        else
                        {
                            上移.Visible = true;
                        }

                        // The lower bound is taken from the root collection's count minus two, so
                        // the last root slot is treated as fixed as well.
                        if (selectIndex == this.tv_email.Nodes.Count - 2)
                        {
                            下移.Visible = false;
                        }
                        else
                        {
                            下移.Visible = true;
                        }

                        // The clicked tree node rides in the menu items' Tag. The move handlers
                        // read it from the sender.
                        上移.Tag = e.Item;
                        下移.Tag = e.Item;

                        // The menu opens one pixel right of and below the cursor, in this
                        // control's coordinates.
                        Point p = this.PointToClient(Cursor.Position);
                        this.dMenu_Left.Show(this, p.X + 1, p.Y + 1);
                    }
                }
            }
            // Cleared after every click of any button, so the flag only spans one
            // selection-and-click pair.
            _isSelectChange = false;
        }

        /// <summary>
        /// Replays a left click on the current mailbox selection after the pending UI messages.
        /// With _isSelectChange false, that raises EmailNodeSelect again for the same node.
        /// </summary>
        private void ucEmailLeft_ReBind(object sender, EventArgs e)
        {
            if (this.tv_email.SelectedNode != null)
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    DSkinTreeViewNodeClickEventArgs ex = new DSkinTreeViewNodeClickEventArgs(this.tv_email.SelectedNode, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                    tv_email_NodeClick(this.tv_email, ex);
                }));
            }
        }

        /// <summary>
        /// Same pattern as tv_email_SelectedNodeChanged, for the single contacts template.
        /// </summary>
        private void tv_Contacts_SelectedNodeChanged(object sender, EventArgs e)
        {
            //捕获该事件后，仍旧可以进入鼠标事件
            if (this.tv_Contacts.SelectedNode.Template == typeof(tempContactsTreeNod))
            {
                tempContactsTreeNod contactsNode = this.tv_Contacts.SelectedNode.Item.Controls[0] as tempContactsTreeNod;
                if (contactsNode == null) { return; }
                _selectContactsTreeNode = contactsNode.Node.Tag as ContactsTreeNode;
            }
            else
            {
                return;
            }

            if (ContactsNodeSelect != null)
            {
                // Shares the flag with the mailbox tree. tv_Contacts_NodeClick reads and clears it
                // the same way.
                _isSelectChange = true;
                ContactsNodeSelectEventArgs ea = new ContactsNodeSelectEventArgs();
                ea.SelectNode = _selectContactsTreeNode;
                this.ContactsNodeSelect(sender, ea);
            }
        }

        /// <summary>
        /// Left clicks raise ContactsNodeSelect for selectable nodes, unless the selection change
        /// already did, and expand or collapse category nodes.
        /// </summary>
        private void tv_Contacts_NodeClick(object sender, DSkinTreeViewNodeClickEventArgs e)
        {
            if (e.MouseEventArgs.Button == MouseButtons.Left)
            {
                if (e.Item.CanSelect)
                {
                    if (!_isSelectChange)
                    {
                        ContactsNodeSelectEventArgs ea = new ContactsNodeSelectEventArgs();
                        ea.SelectNode = e.Item.Tag as ContactsTreeNode;
                        this.ContactsNodeSelect(sender, ea);
                    }
                }
                else
                {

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
            // Reset for every click, as in tv_email_NodeClick.
            _isSelectChange = false;
        }

        #region 右键菜单
        /// <summary>
        /// Editing is only offered for mailbox nodes that carry account data. The dialog gets the
        /// existing account object through UserEmail.
        /// </summary>
        private void 编辑_Click(object sender, EventArgs e)
        {
            try
            {
                if (_selectEmailTreeNode != null)
                {
                    if (_selectEmailTreeNode.type == EnumEmailTreeNodeType.邮箱 && _selectEmailTreeNode.data != null)
                    {
                        FrmBindEmail_new frm_BindEmail = new FrmBindEmail_new();
                        frm_BindEmail.UserEmail = _selectEmailTreeNode.data;
                        // Only a success toast is shown here. Any tree refresh after an edit is
                        // left to other code.
                        if (frm_BindEmail.ShowDialog(this) == DialogResult.OK)
                        {
                            this.ShowSuccess("编辑成功!!!");
                        }
                        frm_BindEmail.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {

                this.ShowWarn("编辑邮箱失败,请稍后再试");
                _2haoZP.Common.WebApi.Log("ucEmailLeft.编辑_Click()->" + ex.ToString());

            }
        }

        /// <summary>
        /// Deletes the selected mailbox account. After confirmation, all remote and local work runs
        /// on a background task, and the tree update is posted back to the UI thread.
        /// </summary>
        private void 删除_Click(object sender, EventArgs e)
        {
            try
            {
                if (_selectEmailTreeNode != null)
                {
                    if (_selectEmailTreeNode.type == EnumEmailTreeNodeType.邮箱 && _selectEmailTreeNode.data != null)
                    {
                        // Accounts with is_auto set are refused with a warning before any dialog
                        // is shown.
                        if (_selectEmailTreeNode.data.is_auto == true)
                        {
                            this.ShowWarn("腾讯企业邮箱不可删除哟!");
                            return;
                        }
                        FrmMessageBox fmb = new FrmMessageBox("警告", MessageBoxButtons.OKCancel, "删除邮箱会把该邮箱下的全部邮件都删除确定吗?", "#A2A2A2", "#A2A2A2", MessageBoxIcon.Warning);
                        if (fmb.ShowDialog(this) == DialogResult.OK)
                        {
                            // The id and node are copied before the task starts, so a selection
                            // change during the delete does not alter what is removed.
                            var id = _selectEmailTreeNode.data.id;
                            var deleteNode = _selectEmailTreeNode;
                            // The outer try/catch covers only the dialog and the setup. The task
                            // body runs later on a pool thread.
                            Task task = new Task(() =>
                            {
                                // Local data is only touched after the server call reports success
                                // in its RESULT field. Otherwise only a warning is shown.
                                var resultValue = _2haoZP.Common.WebApi.DelOutbox(id);

                                if (resultValue.Value<bool>(Constants.RESULT) == true)
                                {
                                    //清理数据避免搜索时能搜索到不存在的邮件
                                    BUserEmail.GetInstance().Delete(id);
                                    EmailServerAPI emailServerAPI = new EmailServerAPI();
                                    emailServerAPI.DeleteUserEmail(id);
                                    emailServerAPI.DeleteEmailDataBase(id);
                                    // The deleted id is also handed to AutoSaveEmail, as the
                                    // trailing comment says.
                                    AutoSaveEmail.GetInstance().AddEmailId(id);//添加到自动保存中
                                    EmailBLL emailBLL = new EmailBLL();
                                    emailBLL.DeleteEmailDataBase(id);
                                    // The tree removal, navigation and toast are posted back to
                                    // the UI thread from the task.
                                    BeginInvoke(new MethodInvoker(() =>
                                    {
                                        this.DeleteEmail(deleteNode);
                                        // After deletion the host is sent to a local HTML page
                                        // under the application base directory. This happens only
                                        // when someone handles GotoUrl.
                                        if (GotoUrl != null) { string path = AppDomain.CurrentDomain.BaseDirectory; GotoUrl(sender, new GotoUrlEventArgs(string.Format(@"{0}前台\文件\未读邮件提醒.html", path))); }
                                        this.ShowSuccess("删除成功!!!");
                                    }));
                                }
                                else
                                {
                                    this.ShowWarn("删除邮箱失败,请稍后再试");
                                }
                            });
                            task.Start();
                        }
                        fmb.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                this.ShowWarn("删除邮箱失败,请稍后再试");
                _2haoZP.Common.WebApi.Log("ucEmailLeft.删除_Click()->" + ex.ToString());

            }
        }

        /// <summary>
        /// Swaps the right-clicked mailbox with its next sibling, first on the server, then in
        /// local storage, then in the tree. The type and data checks use _selectEmailTreeNode,
        /// while the nodes come from the menu item's Tag.
        /// </summary>
        private void 下移_Click(object sender, EventArgs e)
        {
            try
            {

                if (_selectEmailTreeNode != null)
                {
                    if (_selectEmailTreeNode.type == EnumEmailTreeNodeType.邮箱 && _selectEmailTreeNode.data != null)
                    {
                        int id = _selectEmailTreeNode.data.id;
                        // sender is the 下移 menu item, whose Tag was set to the right-clicked node
                        // when the menu opened.
                        DSkinTreeViewNode selectNode = (sender as ToolStripMenuItem).Tag as DSkinTreeViewNode;
                        int selectIndex = selectNode.ParentNode.Nodes.IndexOf(selectNode);
                        var toNode = selectNode.ParentNode.Nodes[selectIndex + 1];
                        EmailTreeNode toEmailTreeNode = toNode.Tag as EmailTreeNode;
                        EmailTreeNode selectEmailTreeNode = selectNode.Tag as EmailTreeNode;
                        Task task = new Task(() =>
                        {
                            // Both ids are sent with their current sort values, and the same four
                            // values go to BUserEmail.UpdateSort when the server reports success.
                            var resultValue = _2haoZP.Common.WebApi.ChangeEmailSort(toEmailTreeNode.data.id, toEmailTreeNode.data.sort, selectEmailTreeNode.data.id, selectEmailTreeNode.data.sort);
                            if (resultValue.Value<bool>(Constants.RESULT) == true)
                            {
                                BUserEmail.GetInstance().UpdateSort(toEmailTreeNode.data.id, toEmailTreeNode.data.sort, selectEmailTreeNode.data.id, selectEmailTreeNode.data.sort);
                                BeginInvoke(new MethodInvoker(() =>
                                {
                                    // Swap by remove-then-insert. With the selected node at 2 and
                                    // toNode at 3, removing toNode leaves the selected node at 2,
                                    // and inserting at 2 puts toNode at 2 and pushes the selected
                                    // node to 3.
                                    selectNode.ParentNode.Nodes.Remove(toNode);
                                    selectNode.ParentNode.Nodes.Insert(selectIndex, toNode);
                                    this.ShowSuccess("移动成功!!!");
                                }));
                            }
                            else
                            {
                                this.ShowWarn("移动失败,请稍后再试!!!");
                            }
                        });
                        task.Start();
                    }
                }
            }
            catch (Exception ex)
            {
                this.ShowWarn("移动邮箱失败,请稍后再试");
                _2haoZP.Common.WebApi.Log("ucEmailLeft.下移_Click()->" + ex.ToString());

            }
        }

        /// <summary>
        /// Mirror of 下移_Click using the previous sibling. The server, local and tree steps run in
        /// the same order.
        /// </summary>
        private void 上移_Click(object sender, EventArgs e)
        {
            try
            {

                if (_selectEmailTreeNode != null)
                {
                    if (_selectEmailTreeNode.type == EnumEmailTreeNodeType.邮箱 && _selectEmailTreeNode.data != null)
                    {
                        int id = _selectEmailTreeNode.data.id;
                        DSkinTreeViewNode selectNode = (sender as ToolStripMenuItem).Tag as DSkinTreeViewNode;
                        int selectIndex = selectNode.ParentNode.Nodes.IndexOf(selectNode);
                        // Assumes a previous sibling exists. The menu hides 上移 at index 1, and
                        // selectIndex is never below 1 here.
                        var toNode = selectNode.ParentNode.Nodes[selectIndex - 1];
                        EmailTreeNode toEmailTreeNode = toNode.Tag as EmailTreeNode;
                        EmailTreeNode selectEmailTreeNode = selectNode.Tag as EmailTreeNode;
                        Task task = new Task(() =>
                        {
                            var resultValue = _2haoZP.Common.WebApi.ChangeEmailSort(toEmailTreeNode.data.id, toEmailTreeNode.data.sort, selectEmailTreeNode.data.id, selectEmailTreeNode.data.sort);
                            if (resultValue.Value<bool>(Constants.RESULT) == true)
                            {
                                BUserEmail.GetInstance().UpdateSort(toEmailTreeNode.data.id, toEmailTreeNode.data.sort, selectEmailTreeNode.data.id, selectEmailTreeNode.data.sort);
                                BeginInvoke(new MethodInvoker(() =>
                                {
                                    // With the selected node at 2 and toNode at 1, removing toNode
                                    // moves the selected node to 1, and inserting at 2 places
                                    // toNode after it, so the two swap.
                                    selectNode.ParentNode.Nodes.Remove(toNode);
                                    selectNode.ParentNode.Nodes.Insert(selectIndex, toNode);
                                    this.ShowSuccess("移动成功!!!");
                                }));
                            }
                            else
                            {
                                this.ShowWarn("移动邮箱失败,请稍后再试");
                            }
                        });
                        task.Start();
                    }
                }
            }
            catch (Exception ex)
            {
                this.ShowWarn("移动邮箱失败,请稍后再试");
                _2haoZP.Common.WebApi.Log("ucEmailLeft.上移_Click()->" + ex.ToString());

            }
        }
        #endregion

        /// <summary>
        /// Switches to the mailbox tab, then finds the node named "tv_node_" + email_id. Its parent
        /// is opened before the node is selected. If the id is not found, nothing is selected.
        /// </summary>
        public void SetSelectInboxEmail(int email_id)
        {
            this.tabBar_menu.SetSelect(this.TabItem_Email);
            List<DSkinTreeViewNode> allNode = this.tv_email.AllNodes.ToList();
            // The id is matched through the node name, so only nodes built by CreateNode or
            // InsertNode are found. The cast on the next line expects the match to have a parent
            // node.
            DSkinTreeViewNode node = allNode.Find(k => k.Name == "tv_node_" + email_id);
            if (node != null)
            {
                ((DSkinTreeViewNode)node.ParentNode).Open();
                this.tv_email.SelectedNode = node;
            }
        }
        public void SetSelectAllEmail()
        {
            this.tabBar_menu.SetSelect(this.TabItem_Email);
            if (this.tv_email.Nodes.Count > 0)
            {
                // Selects the first root node, if there is one, after showing the mailbox tab.
                this.tv_email.SelectedNode = this.tv_email.Nodes[0];
            }
        }
        /// <summary>
        /// 跳转
        /// </summary>
        /// <param name="enumContactsType"></param>
        public void SetSelectContact(EnumContactsType enumContactsType)
        {
            // Switches to the contacts tab and selects the node whose id string equals the enum
            // member's name.
            this.tabBar_menu.SetSelect(this.TabItem_Contacts);
            List<DSkinTreeViewNode> allNode = this.tv_Contacts.AllNodes.ToList();
            // Contacts nodes also use the "tv_node_" prefix, so this match depends on contacts ids
            // being the enum names as strings.
            DSkinTreeViewNode node = allNode.Find(k => k.Name == "tv_node_" + enumContactsType.ToString());
            if (node != null)
            {
                ((DSkinTreeViewNode)node.ParentNode).Open();
                this.tv_Contacts.SelectedNode = node;
            }
        }


        /// <summary>
        /// components is null unless the designer created a container, so only the base disposal
        /// runs in that case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.tabBar_menu = new DSkin.Controls.DSkinTabBar();
            this.TabItem_Email = new DSkin.Controls.DSkinTabItem();
            this.TabItem_Contacts = new DSkin.Controls.DSkinTabItem();
            this.dSkinTabControl1 = new DSkin.Controls.DSkinTabControl();
            this.dSkinTabPage1 = new DSkin.Controls.DSkinTabPage();
            this.dSkinTabPage2 = new DSkin.Controls.DSkinTabPage();
            this.tv_email = new DSkin.Controls.DSkinTreeView();
            this.tv_Contacts = new DSkin.Controls.DSkinTreeView();
            this.dMenu_Left = new DSkin.Controls.DSkinContextMenuStrip();
            this.上移 = new System.Windows.Forms.ToolStripMenuItem();
            this.下移 = new System.Windows.Forms.ToolStripMenuItem();
            this.编辑 = new System.Windows.Forms.ToolStripMenuItem();
            this.删除 = new System.Windows.Forms.ToolStripMenuItem();
            this.dSkinTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tv_email)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tv_Contacts)).BeginInit();
            this.dMenu_Left.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabBar_menu
            // 
            this.tabBar_menu.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabBar_menu.EnabledLayoutContent = true;
            this.tabBar_menu.Items.AddRange(new DSkin.DirectUI.DuiBaseControl[] {
            this.TabItem_Email,
            this.TabItem_Contacts});
            this.tabBar_menu.Location = new System.Drawing.Point(0, 116);
            this.tabBar_menu.Name = "tabBar_menu";
            this.tabBar_menu.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.tabBar_menu.Size = new System.Drawing.Size(150, 34);
            this.tabBar_menu.TabControl = this.dSkinTabControl1;
            this.tabBar_menu.TabIndex = 1;
            this.tabBar_menu.Text = "dSkinTabBar1";
            this.tabBar_menu.TabControlSelectedIndexChanged += new System.EventHandler<DSkin.Controls.DSkinTabBarEventArgs>(this.tabBar_menu_TabControlSelectedIndexChanged);
            // 
            // TabItem_Email
            // 
            this.TabItem_Email.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TabItem_Email.HoverColor = System.Drawing.Color.Empty;
            this.TabItem_Email.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.邮件_hov;
            this.TabItem_Email.Location = new System.Drawing.Point(0, 0);
            this.TabItem_Email.Name = "TabItem_Email";
            this.TabItem_Email.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.邮件_unsel;
            this.TabItem_Email.PressColor = System.Drawing.Color.Empty;
            this.TabItem_Email.PressedImage = global::EVLAVAN.HR.Main.Properties.Resources.邮件_sel;
            this.TabItem_Email.Radius = 0;
            this.TabItem_Email.ShowBorder = false;
            this.TabItem_Email.Size = new System.Drawing.Size(79, 34);
            this.TabItem_Email.TabPage = null;
            this.TabItem_Email.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TabItem_Contacts
            // 
            this.TabItem_Contacts.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TabItem_Contacts.HoverColor = System.Drawing.Color.Empty;
            this.TabItem_Contacts.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.联系人_hov;
            this.TabItem_Contacts.Location = new System.Drawing.Point(79, 0);
            this.TabItem_Contacts.Name = "TabItem_Contacts";
            this.TabItem_Contacts.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.联系人_unsel;
            this.TabItem_Contacts.PressColor = System.Drawing.Color.Empty;
            this.TabItem_Contacts.PressedImage = global::EVLAVAN.HR.Main.Properties.Resources.联系人_sel;
            this.TabItem_Contacts.Radius = 0;
            this.TabItem_Contacts.ShowBorder = false;
            this.TabItem_Contacts.Size = new System.Drawing.Size(79, 34);
            this.TabItem_Contacts.TabPage = null;
            this.TabItem_Contacts.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dSkinTabControl1
            // 
            this.dSkinTabControl1.BitmapCache = false;
            this.dSkinTabControl1.Controls.Add(this.dSkinTabPage1);
            this.dSkinTabControl1.Controls.Add(this.dSkinTabPage2);
            this.dSkinTabControl1.HoverBackColors = new System.Drawing.Color[] {
        System.Drawing.Color.Transparent,
        System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))))};
            this.dSkinTabControl1.ImgSize = new System.Drawing.Size(20, 1);
            this.dSkinTabControl1.ItemBackgroundImage = null;
            this.dSkinTabControl1.ItemBackgroundImageHover = null;
            this.dSkinTabControl1.ItemBackgroundImageSelected = null;
            this.dSkinTabControl1.ItemSize = new System.Drawing.Size(30, 1);
            this.dSkinTabControl1.Location = new System.Drawing.Point(0, 0);
            this.dSkinTabControl1.Name = "dSkinTabControl1";
            this.dSkinTabControl1.NormalBackColors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))))};
            this.dSkinTabControl1.PageImagePosition = DSkin.Controls.ePageImagePosition.Left;
            this.dSkinTabControl1.SelectedBackColors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))))};
            this.dSkinTabControl1.Size = new System.Drawing.Size(150, 116);
            this.dSkinTabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.dSkinTabControl1.TabIndex = 2;
            this.dSkinTabControl1.UpdownBtnArrowNormalColor = System.Drawing.Color.Black;
            this.dSkinTabControl1.UpdownBtnArrowPressColor = System.Drawing.Color.Gray;
            this.dSkinTabControl1.UpdownBtnBackColor = System.Drawing.Color.White;
            this.dSkinTabControl1.UpdownBtnBorderColor = System.Drawing.Color.Black;
            // 
            // dSkinTabPage1
            // 
            this.dSkinTabPage1.BackColor = System.Drawing.Color.Transparent;
            this.dSkinTabPage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinTabPage1.Location = new System.Drawing.Point(0, 1);
            this.dSkinTabPage1.Name = "dSkinTabPage1";
            this.dSkinTabPage1.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.dSkinTabPage1.Size = new System.Drawing.Size(150, 115);
            this.dSkinTabPage1.TabIndex = 0;
            this.dSkinTabPage1.TabItemImage = null;
            this.dSkinTabPage1.Text = "dSkinTabPage1";
            // 
            // dSkinTabPage2
            // 
            this.dSkinTabPage2.BackColor = System.Drawing.Color.Transparent;
            this.dSkinTabPage2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinTabPage2.Location = new System.Drawing.Point(0, 1);
            this.dSkinTabPage2.Name = "dSkinTabPage2";
            this.dSkinTabPage2.Size = new System.Drawing.Size(150, 115);
            this.dSkinTabPage2.TabIndex = 1;
            this.dSkinTabPage2.TabItemImage = null;
            this.dSkinTabPage2.Text = "dSkinTabPage2";
            // 
            // tv_email
            // 
            this.tv_email.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tv_email.ItemBackColorHover = System.Drawing.Color.Transparent;
            this.tv_email.ItemBorderColorHover = System.Drawing.Color.Transparent;
            this.tv_email.ItemSelectedBackColor = System.Drawing.Color.Transparent;
            this.tv_email.ItemSelectedBorderColor = System.Drawing.Color.Transparent;
            this.tv_email.Location = new System.Drawing.Point(0, 10);
            this.tv_email.Margin = new System.Windows.Forms.Padding(0);
            this.tv_email.Name = "tv_email";
            this.tv_email.NodeOffset = 0;
            this.tv_email.OpenCloseButtonWidth = 0;
            this.tv_email.ShowCheckBox = false;
            this.tv_email.ShowIcon = false;
            this.tv_email.Size = new System.Drawing.Size(150, 106);
            this.tv_email.TabIndex = 0;
            this.tv_email.Text = "treeView1";
            this.tv_email.NodeClick += new System.EventHandler<DSkin.Controls.DSkinTreeViewNodeClickEventArgs>(this.tv_email_NodeClick);
            this.tv_email.SelectedNodeChanged += new System.EventHandler(this.tv_email_SelectedNodeChanged);
            this.tv_email.MouseEnter += new System.EventHandler(this.tv_email_MouseEnter);
            // 
            // tv_Contacts
            // 
            this.tv_Contacts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tv_Contacts.ItemBackColorHover = System.Drawing.Color.Transparent;
            this.tv_Contacts.ItemBorderColorHover = System.Drawing.Color.Transparent;
            this.tv_Contacts.ItemSelectedBackColor = System.Drawing.Color.Transparent;
            this.tv_Contacts.ItemSelectedBorderColor = System.Drawing.Color.Transparent;
            this.tv_Contacts.Location = new System.Drawing.Point(0, 10);
            this.tv_Contacts.Name = "tv_Contacts";
            this.tv_Contacts.NodeOffset = 0;
            this.tv_Contacts.OpenCloseButtonWidth = 0;
            this.tv_Contacts.ShowCheckBox = false;
            this.tv_Contacts.ShowIcon = false;
            this.tv_Contacts.Size = new System.Drawing.Size(150, 106);
            this.tv_Contacts.TabIndex = 1;
            this.tv_Contacts.Text = "treeView1";
            this.tv_Contacts.Visible = false;
            this.tv_Contacts.NodeClick += new System.EventHandler<DSkin.Controls.DSkinTreeViewNodeClickEventArgs>(this.tv_Contacts_NodeClick);
            this.tv_Contacts.SelectedNodeChanged += new System.EventHandler(this.tv_Contacts_SelectedNodeChanged);
            // 
            // dMenu_Left
            // 
            this.dMenu_Left.Arrow = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(149)))), ((int)(((byte)(149)))));
            this.dMenu_Left.Back = System.Drawing.Color.White;
            this.dMenu_Left.BackColor = System.Drawing.Color.Transparent;
            this.dMenu_Left.BackRadius = 4;
            this.dMenu_Left.Base = System.Drawing.Color.White;
            this.dMenu_Left.CheckedImage = null;
            this.dMenu_Left.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.dMenu_Left.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dMenu_Left.Fore = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(149)))), ((int)(((byte)(149)))));
            this.dMenu_Left.HoverFore = System.Drawing.Color.White;
            this.dMenu_Left.ItemAnamorphosis = false;
            this.dMenu_Left.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.dMenu_Left.ItemBorderShow = false;
            this.dMenu_Left.ItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.dMenu_Left.ItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.dMenu_Left.ItemRadius = 1;
            this.dMenu_Left.ItemRadiusStyle = DSkin.Common.RoundStyle.None;
            this.dMenu_Left.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.上移,
            this.下移,
            this.编辑,
            this.删除});
            this.dMenu_Left.ItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.dMenu_Left.Name = "dSkinContextMenuStrip1";
            this.dMenu_Left.RadiusStyle = DSkin.Common.RoundStyle.All;
            this.dMenu_Left.Size = new System.Drawing.Size(101, 108);
            this.dMenu_Left.SkinAllColor = false;
            this.dMenu_Left.TitleAnamorphosis = false;
            this.dMenu_Left.TitleColor = System.Drawing.Color.Transparent;
            this.dMenu_Left.TitleRadius = 1;
            this.dMenu_Left.TitleRadiusStyle = DSkin.Common.RoundStyle.None;
            // 
            // 上移
            // 
            this.上移.AutoSize = false;
            this.上移.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.上移.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.上移.Image = global::EVLAVAN.HR.Main.Properties.Resources.ic_rightclickmenu_Move;
            this.上移.Name = "上移";
            this.上移.Size = new System.Drawing.Size(101, 26);
            this.上移.Text = "上移";
            this.上移.Click += new System.EventHandler(this.上移_Click);
            // 
            // 下移
            // 
            this.下移.AutoSize = false;
            this.下移.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.下移.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.下移.Image = global::EVLAVAN.HR.Main.Properties.Resources.ic_right_click_menu_Down;
            this.下移.Name = "下移";
            this.下移.Size = new System.Drawing.Size(101, 26);
            this.下移.Text = "下移";
            this.下移.Click += new System.EventHandler(this.下移_Click);
            // 
            // 编辑
            // 
            this.编辑.AutoSize = false;
            this.编辑.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.编辑.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.编辑.Name = "编辑";
            this.编辑.Size = new System.Drawing.Size(101, 26);
            this.编辑.Text = "编辑";
            this.编辑.Click += new System.EventHandler(this.编辑_Click);
            // 
            // 删除
            // 
            this.删除.AutoSize = false;
            this.删除.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.删除.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.删除.Name = "删除";
            this.删除.Size = new System.Drawing.Size(101, 26);
            this.删除.Text = "删除";
            this.删除.Click += new System.EventHandler(this.删除_Click);
            // 
            // ucEmailLeft
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tv_email);
            this.Controls.Add(this.tv_Contacts);
            this.Controls.Add(this.dSkinTabControl1);
            this.Controls.Add(this.tabBar_menu);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Name = "ucEmailLeft";
            this.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.Load += new System.EventHandler(this.ucEmailLeft_Load);
            this.dSkinTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tv_email)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tv_Contacts)).EndInit();
            this.dMenu_Left.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.IContainer components = null;
        private DSkinTabBar tabBar_menu;
        private DSkinTabItem TabItem_Email;
        private DSkinTabItem TabItem_Contacts;
        private DSkinTabControl dSkinTabControl1;
        private DSkinTabPage dSkinTabPage1;
        /// <summary>
        /// Mailbox tree. It shares its area with tv_Contacts, and the tab handler decides which of
        /// the two is visible.
        /// </summary>
        private DSkinTreeView tv_email;
        private DSkinTabPage dSkinTabPage2;
        private DSkinTreeView tv_Contacts;
        /// <summary>
        /// Right-click menu shown by tv_email_NodeClick. Its move items carry the target node in
        /// Tag.
        /// </summary>
        private DSkinContextMenuStrip dMenu_Left;
        private ToolStripMenuItem 上移;
        private ToolStripMenuItem 下移;
        private ToolStripMenuItem 删除;
        private ToolStripMenuItem 编辑;
    }
}
