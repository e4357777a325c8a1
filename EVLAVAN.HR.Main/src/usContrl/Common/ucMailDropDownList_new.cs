/*
 * Shows a two-pane contact picker: the left pane is a tree built from a flat MailTreeNode list
 * whose entries point to their parent through pid, with a search box that filters it, and the
 * right pane lists recent contacts taken from LastContact. Double-clicking a tree item or picking
 * a recent contact raises SelectChange with a CollaboratorModel, and the clear link raises
 * ClearRecentContacts and then empties the recent list. Callers set List and LastContact and then
 * call BindData. Searching rebuilds the tree from List, so List should hold the same data. Tree
 * building can run off the UI thread, so node insertion is marshalled through Invoke.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Template;
using EVLAVAN.HR.Main.Template.RecruitManagement;

namespace EVLAVAN.HR.Main.usContrl.Common
{
    public class ucMailDropDownList_new : DSkin.Controls.DSkinUserControl
    {
        #region 
        /// <summary>
        /// Flat source for the search filter. Roots have pid "0" and every other entry names its
        /// parent's id. BindData does not store its argument here, so TextChanged filters whatever
        /// was last assigned through List.
        /// </summary>
        List<MailTreeNode> list;

        public List<MailTreeNode> List
        {
            get { return list; }
            set { list = value; }
        }

        /// <summary>
        /// Read only when BindData or RereshBindData runs, so changes the caller makes to this list
        /// show only after one of them is called.
        /// </summary>
        List<CollaboratorModel> lastContact;

        public List<CollaboratorModel> LastContact
        {
            get { return lastContact; }
            set { lastContact = value; }
        }
        #endregion
        #region 事件定义
        /// <summary>
        /// Both panes report a selection through this one signature, so a subscriber cannot tell
        /// which pane the contact came from.
        /// </summary>
        public delegate void SelectChangeEventHandler(object sender, CollaboratorModel cb);
        public delegate void ClearRecentContactsEventHandler();
        /// <summary>
        /// 选中状态
        /// </summary>
        [Description("选中状态")]
        public event SelectChangeEventHandler SelectChange;
        [Description("清空最近联系人")]

        public event ClearRecentContactsEventHandler ClearRecentContacts;
        #endregion

        /// <summary>
        /// The scroll bars are styled only after InitializeComponent, because the tree and the list
        /// box do not exist before it runs.
        /// </summary>
        public ucMailDropDownList_new()
        {
            InitializeComponent();
            Main.Common.ScrollbarManage.SetScrollBar(tv_Contact);
            Main.Common.ScrollbarManage.SetScrollBar(listBox_last_contact);
        }
        private void ucMailDropDownList_new_Load(object sender, EventArgs e)
        {
            // In the designer, no handlers are attached.
            if (DesignMode)
            {
                return;
            }

            try
            {
                // The handlers are attached on every Load, so loading the control again would
                // attach them twice.
                this.ucTextBoxIcon1.TextChanged += TextChanged;
                // AcceptTask delivers named tasks from the tree, and only the double-click task
                // leads to a selection.
                tv_Contact.AcceptTask += (s, E) =>
                {
                    if (E.TaskName == "NodeMouseDoubleClick")
                    {
                        tempMailTreeNodeItem item = E.Data as tempMailTreeNodeItem;
                        if (item != null)
                        {
                            // The node's Tag holds the MailTreeNode set in CreatTreeView. A new
                            // CollaboratorModel carrying only the name and mail is handed to the
                            // subscribers.
                            MailTreeNode node = item.Node.Tag as MailTreeNode;
                            if (node != null)
                            {
                                CollaboratorModel model = new CollaboratorModel
                                {
                                    name = node.name,
                                    mail = node.mail
                                };
                                if (SelectChange != null)
                                {
                                    this.SelectChange(this, model);
                                }
                            }
                        }

                    }
                    if (E.TaskName == "RightClick")
                    {
                    }


                };

                // Every task from the list box is treated as a selection, whatever its TaskName.
                listBox_last_contact.AcceptTask += (s, E) =>
                {
                    // The cast requires that the data of every recent-contact item is a
                    // CollaboratorModel.
                    CollaboratorModel collaborator =(CollaboratorModel) E.Data;
                    if (SelectChange != null)
                    {
                        this.SelectChange(this, collaborator);
                    }
                };
            }
            catch (Exception ex)
            {
                // A failure here is only logged, so any handler not yet attached stays missing and
                // the control still shows.
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("ucMailDropDownList_new_Load出错：" + ex.ToString());
            }
        }
        /// <summary>
        /// Builds the department tree from the roots (pid "0") and expands only the top level. The
        /// recent contacts are then rebound from LastContact, so set LastContact before calling
        /// this.
        /// </summary>
        public void BindData(List<MailTreeNode> list)
        {
            CreatTreeView(tv_Contact, "0", list, null);
            for (int i = 0; i < tv_Contact.Nodes.Count; i++)
            {
                tv_Contact.Nodes[i].Open();
            }
            listBox_last_contact.DataSource = lastContact;
            listBox_last_contact.Template = typeof(tempEmail);
            listBox_last_contact.DataBind();
            // A null or empty recent-contact list shows the empty-state panel, and BringToFront
            // puts it above the list box.
            if (lastContact != null && lastContact.Count > 0)
            {
                pnl_empty.Visible = false;
            }
            else
            {
                pnl_empty.Visible = true;
                pnl_empty.BringToFront();
            }
        }
        /// <summary>
        /// Rebinds only the recent-contact pane and leaves the tree untouched. It repeats the
        /// second half of BindData and is used after the list is cleared.
        /// </summary>
        public void RereshBindData()
        {
            listBox_last_contact.DataSource = lastContact;
            listBox_last_contact.Template = typeof(tempEmail);
            listBox_last_contact.DataBind();
            if (lastContact != null && lastContact.Count > 0)
            {
                pnl_empty.Visible = false;
            }
            else
            {
                pnl_empty.Visible = true;
                pnl_empty.BringToFront();
            }
        }

        /// <summary>
        /// Hovering turns the clear link blue, and MouseLeave restores the grey it was given in the
        /// designer.
        /// </summary>
        private void lb_clear_MouseEnter(object sender, EventArgs e)
        {
            lb_clear.ForeColor = System.Drawing.ColorTranslator.FromHtml("#4285f4");
        }

        private void lb_clear_MouseLeave(object sender, EventArgs e)
        {
            lb_clear.ForeColor = System.Drawing.ColorTranslator.FromHtml("#999999");
        }

        #region CreatTreeView
        /// <summary>
        /// Turns the flat list into nodes recursively: pid selects the entries to place under
        /// pNode, and a null pNode sends them straight into tv as roots. Example: entries {id 1,
        /// pid 0} and {id 5, pid 1} give root 1 holding item 5, and item 5 then gets a placeholder
        /// child because no entry has pid 5. An exception, including one from a null list, is only
        /// logged, and any nodes already added stay.
        /// </summary>
        private void CreatTreeView(DSkin.Controls.DSkinTreeView tv, string pid, List<MailTreeNode> list, DSkin.Controls.DSkinTreeViewNode pNode)
        {
            try
            {
                // Children of pid are found by a linear scan of the whole list, then each child
                // recurses on its own id, so building the tree is quadratic in the list size. A
                // node whose pid points back to one of its descendants recurses until the stack
                // overflows.
                List<MailTreeNode> childList = list.FindAll(k => k.pid == pid);
                if (childList != null && childList.Count > 0)
                {
                    foreach (var item in childList)
                    {
                        MethodInvoker methodInvoker = null;
                        DSkin.Controls.DSkinTreeViewNode dNode = new DSkin.Controls.DSkinTreeViewNode();
                        dNode.Text = item.name;
                        dNode.Name = "TV_Node_" + item.id.ToString();
                        dNode.Tag = item;
                        dNode.IsCustom = true;
                        dNode.CanSelect = false;
                        dNode.Template = typeof(tempMailTreeNodeTreeNode_Operate);
                        // Only root entries (pid "0") use the operate template and stay
                        // unselectable. Every deeper entry gets the item template, which is the
                        // type the tree's double-click handler casts E.Data to.
                        if (item.pid != "0")
                        {
                            dNode.CanSelect = true;
                            dNode.Template = typeof(tempMailTreeNodeItem);
                        }

                        // Children are attached to dNode before dNode itself is added to the tree,
                        // so a subtree is fully built before it becomes visible.
                        CreatTreeView(tv, item.id, list, dNode);
                        if (pNode == null)
                        {
                            // CreatTreeView may run off the UI thread. In that case root nodes are
                            // marshalled with Invoke, and nested nodes go through AddNodes, which
                            // marshals the same way.
                            if (this.InvokeRequired)
                            {
                                // Once the control is disposed, building stops here and the
                                // remaining children at this level are skipped, because Invoke on
                                // a disposed control throws.
                                if (this.IsDisposed)
                                {
                                    return;
                                }
                                if (methodInvoker == null)
                                {
                                    methodInvoker = new MethodInvoker(() =>
                                    {
                                        tv.Nodes.Add(dNode);
                                    });
                                }
                                this.Invoke(methodInvoker);
                            }
                            else
                            {
                                tv.Nodes.Add(dNode);
                            }
                        }
                        else
                        {
                            AddNodes(pNode, dNode);
                        }
                    }
                }
                else
                {
                    // A parent with no children gets a single grey, unselectable placeholder row
                    // instead. This also runs for a leaf employee entry, because its own id
                    // matches no pid. When the top-level call finds no roots, pNode is null here.
                    DSkin.Controls.DSkinTreeViewNode dNode = new DSkin.Controls.DSkinTreeViewNode();
                    dNode.Text = "该部门下暂无员工";
                    dNode.IsCustom = true;
                    dNode.CanSelect = false;
                    dNode.ShowCheckBox = false;
                    dNode.ShowIcon = false;
                    dNode.ItemBackColorHover = Color.White;
                    dNode.ItemBorderColorHover = Color.White;
                    dNode.ForeColor = System.Drawing.ColorTranslator.FromHtml("#CCCCCC");
                    dNode.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, GraphicsUnit.Pixel);
                    AddNodes(pNode, dNode);
                }

            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("CreatTreeView出错：" + ex.ToString());
            }
        }
        /// <summary>
        /// Has the same shape as AddNodes so that Invoke can call it back with the same two nodes.
        /// </summary>
        private delegate void DGAddNodes(DSkin.Controls.DSkinTreeViewNode pNode, DSkin.Controls.DSkinTreeViewNode dNode);
        public void AddNodes(DSkin.Controls.DSkinTreeViewNode pNode, DSkin.Controls.DSkinTreeViewNode dNode)
        {
            // When called off the UI thread, this re-enters itself through Invoke, so the
            // Nodes.Add below always runs on the control's thread.
            if (this.InvokeRequired)
            {
                DGAddNodes backCall = new DGAddNodes(AddNodes);
                this.Invoke(backCall, new object[] { pNode, dNode });
            }
            else
            {
                // Only nodes added under a parent have IsLoadNodes cleared. Roots added directly
                // to tv keep their default.
                dNode.IsLoadNodes = false;
                pNode.Nodes.Add(dNode);
            }
        }
        #endregion

        /// <summary>
        /// Runs on every text change and rebuilds the whole tree each time, which also collapses it
        /// back to the top level. Example: with root A (pid "0") and children named "Alice" and
        /// "Bob", the keyword "li" keeps A and Alice, so the rebuilt tree shows A holding only
        /// Alice.
        /// </summary>
        private void TextChanged(object sender, EventArgs e)
        {
            string keyword = ucTextBoxIcon1.Text;
            if (!string.IsNullOrEmpty(keyword))
            {
                List<MailTreeNode> list_new = new List<MailTreeNode>();
                if (list != null && list.Count > 0)
                {
                    foreach (var item in list)
                    {
                        // Root entries (pid "0") are always kept so that matching entries still
                        // have their top-level parents. A match is a case-sensitive substring of
                        // the name or the mail. A matching entry whose intermediate parent does
                        // not match is dropped with that parent, because the tree is rebuilt by
                        // walking down from "0".
                        if (item.pid == "0" || (item.name != null && item.name.Contains(keyword)) || (item.mail != null && item.mail.Contains(keyword)))
                        {
                            list_new.Add(item);
                        }
                    }
                }
                // BindData only adds nodes, so the old tree must be cleared first or the filtered
                // nodes would be appended to it.
                tv_Contact.Nodes.Clear();
                // BindData also rebinds the recent-contact pane, so every keystroke refreshes that
                // pane as well.
                BindData(list_new);
            }
            else
            {
                tv_Contact.Nodes.Clear();
                // An empty keyword rebuilds from the full List property. The filter therefore
                // depends on List being set to the same data that was passed to BindData.
                BindData(list);
            }
        }



        private void lb_clear_Click(object sender, EventArgs e)
        {
            // Subscribers are notified before the local list is emptied, so they still see the old
            // contents if they read LastContact.
            if (ClearRecentContacts != null)
            {
                this.ClearRecentContacts();
            }
            // Clear empties the very list shared through LastContact, so the owner's list is
            // emptied too. Nothing is cleared if LastContact was never set.
            if (lastContact != null)
            {
                lastContact.Clear();
            }
            // Rebinding the now empty list brings back the empty-state panel.
            RereshBindData();
        }

        private void tv_Contact_MouseEnter(object sender, EventArgs e)
        {
        }

        private void listBox_last_contact_MouseEnter(object sender, EventArgs e)
        {
        }

        #region 组件设计器生成的代码
        /// <summary>
        /// Holds designer components for Dispose. InitializeComponent adds none to it, so it stays
        /// null here.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The container is disposed only on an explicit Dispose and not from a finalizer. The base
        /// call then disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a 420x248 control. The 230-wide left pane has a search header above the tree,
        /// and the 189-wide right pane at x 231 has a clear header above the recent list, with
        /// pnl_empty placed over that list. The Load handler that attaches selection and search is
        /// wired at the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucMailDropDownList_new));
            this.pnl_left = new DSkin.Controls.DSkinNewPanel();
            this.pnl_left_content = new DSkin.Controls.DSkinNewPanel();
            this.tv_Contact = new DSkin.Controls.DSkinTreeView();
            this.pnl_left_top = new DSkin.Controls.DSkinPanel();
            this.ucTextBoxIcon1 = new EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon();
            this.dSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.pnl_right = new DSkin.Controls.DSkinNewPanel();
            this.pnl_right_content = new DSkin.Controls.DSkinNewPanel();
            this.listBox_last_contact = new DSkin.Controls.DSkinListBox();
            this.pnl_empty = new DSkin.Controls.DSkinPanel();
            this.dSkinPictureBox3 = new DSkin.Controls.DSkinPictureBox();
            this.dSkinLabel3 = new DSkin.Controls.DSkinLabel();
            this.pnl_right_top = new DSkin.Controls.DSkinPanel();
            this.lb_clear = new DSkin.Controls.DSkinLabel();
            this.dSkinPictureBox2 = new DSkin.Controls.DSkinPictureBox();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.pnl_left.SuspendLayout();
            this.pnl_left_content.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tv_Contact)).BeginInit();
            this.pnl_left_top.SuspendLayout();
            this.pnl_right.SuspendLayout();
            this.pnl_right_content.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBox_last_contact)).BeginInit();
            this.pnl_empty.SuspendLayout();
            this.pnl_right_top.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_left
            // 
            this.pnl_left.BackColor = System.Drawing.Color.Transparent;
            this.pnl_left.Borders.RightColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.pnl_left.Controls.Add(this.pnl_left_content);
            this.pnl_left.Controls.Add(this.pnl_left_top);
            this.pnl_left.Location = new System.Drawing.Point(0, 0);
            this.pnl_left.Name = "pnl_left";
            this.pnl_left.Size = new System.Drawing.Size(230, 248);
            this.pnl_left.TabIndex = 0;
            this.pnl_left.Text = "";
            // 
            // pnl_left_content
            // 
            this.pnl_left_content.BackColor = System.Drawing.Color.Transparent;
            this.pnl_left_content.Controls.Add(this.tv_Contact);
            this.pnl_left_content.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_left_content.Location = new System.Drawing.Point(0, 47);
            this.pnl_left_content.Name = "pnl_left_content";
            this.pnl_left_content.Size = new System.Drawing.Size(230, 201);
            this.pnl_left_content.TabIndex = 4;
            this.pnl_left_content.Text = "";
            // 
            // tv_Contact
            // 
            this.tv_Contact.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tv_Contact.DragEnterItemBackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.tv_Contact.ItemBackColorHover = System.Drawing.Color.FromArgb(241, 241, 241);
            this.tv_Contact.ItemBorderColorHover = System.Drawing.Color.FromArgb(241, 241, 241);
            this.tv_Contact.ItemSelectedBackColor = System.Drawing.Color.FromArgb(233, 241, 255);
            this.tv_Contact.ItemSelectedBorderColor = System.Drawing.Color.FromArgb(233, 241, 255);
            this.tv_Contact.Location = new System.Drawing.Point(0, 0);
            this.tv_Contact.Name = "tv_Contact";
            this.tv_Contact.NodeOffset = 17;
            this.tv_Contact.Size = new System.Drawing.Size(230, 201);
            this.tv_Contact.TabIndex = 3;
            this.tv_Contact.Text = "";
            this.tv_Contact.MouseEnter += new System.EventHandler(this.tv_Contact_MouseEnter);
            // 
            // pnl_left_top
            // 
            this.pnl_left_top.BackColor = System.Drawing.Color.Transparent;
            this.pnl_left_top.Borders.BottomColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.pnl_left_top.Controls.Add(this.ucTextBoxIcon1);
            this.pnl_left_top.Controls.Add(this.dSkinPictureBox1);
            this.pnl_left_top.Controls.Add(this.dSkinLabel1);
            this.pnl_left_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_left_top.Location = new System.Drawing.Point(0, 0);
            this.pnl_left_top.Name = "pnl_left_top";
            this.pnl_left_top.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_left_top.RightBottom")));
            this.pnl_left_top.Size = new System.Drawing.Size(230, 47);
            this.pnl_left_top.TabIndex = 3;
            this.pnl_left_top.Text = "";
            // 
            // ucTextBoxIcon1
            // 
            this.ucTextBoxIcon1.BackColor = System.Drawing.Color.Transparent;
            this.ucTextBoxIcon1.BitmapCache = false;
            this.ucTextBoxIcon1.ClearButtonHover = EVLAVAN.HR.Main.Properties.Resources.pic_clear_hov;
            this.ucTextBoxIcon1.ClearButtonNor = EVLAVAN.HR.Main.Properties.Resources.pic_clear_nor;
            this.ucTextBoxIcon1.ClearButtonWith = 24;
            this.ucTextBoxIcon1.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.ucTextBoxIcon1.DuiBackgroundRender.Radius = 2;
            this.ucTextBoxIcon1.DuiBackgroundRender.RenderBorders = true;
            this.ucTextBoxIcon1.Icon = EVLAVAN.HR.Main.Properties.Resources.pic_search_nor;
            this.ucTextBoxIcon1.IconDock = System.Windows.Forms.DockStyle.Left;
            this.ucTextBoxIcon1.IconHover = null;
            this.ucTextBoxIcon1.IconWidth = 30;
            this.ucTextBoxIcon1.IsShowClear = true;
            this.ucTextBoxIcon1.IsShowSplitters = false;
            this.ucTextBoxIcon1.Location = new System.Drawing.Point(120, 11);
            this.ucTextBoxIcon1.Name = "ucTextBoxIcon1";
            this.ucTextBoxIcon1.RightBottom = ((System.Drawing.Image)(resources.GetObject("ucTextBoxIcon1.RightBottom")));
            this.ucTextBoxIcon1.Size = new System.Drawing.Size(100, 26);
            this.ucTextBoxIcon1.SplittersColor = System.Drawing.Color.Empty;
            this.ucTextBoxIcon1.SplittersHeight = 12;
            this.ucTextBoxIcon1.TabIndex = 2;
            this.ucTextBoxIcon1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ucTextBoxIcon1.TextPadding = new System.Windows.Forms.Padding(0);
            this.ucTextBoxIcon1.WaterColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.ucTextBoxIcon1.WaterFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucTextBoxIcon1.WaterText = "";
            // 
            // dSkinPictureBox1
            // 
            this.dSkinPictureBox1.Image = EVLAVAN.HR.Main.Properties.Resources.ic_all_contacts;
            this.dSkinPictureBox1.Images = new System.Drawing.Image[] {
        EVLAVAN.HR.Main.Properties.Resources.ic_all_contacts};
            this.dSkinPictureBox1.Location = new System.Drawing.Point(10, 15);
            this.dSkinPictureBox1.Name = "dSkinPictureBox1";
            this.dSkinPictureBox1.Size = new System.Drawing.Size(16, 16);
            this.dSkinPictureBox1.TabIndex = 1;
            this.dSkinPictureBox1.Text = "dSkinPictureBox1";
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel1.Location = new System.Drawing.Point(28, 15);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(66, 18);
            this.dSkinLabel1.TabIndex = 0;
            this.dSkinLabel1.Text = "";
            // 
            // pnl_right
            // 
            this.pnl_right.BackColor = System.Drawing.Color.Transparent;
            this.pnl_right.Controls.Add(this.pnl_right_content);
            this.pnl_right.Controls.Add(this.pnl_right_top);
            this.pnl_right.Location = new System.Drawing.Point(231, 0);
            this.pnl_right.Name = "pnl_right";
            this.pnl_right.Size = new System.Drawing.Size(189, 248);
            this.pnl_right.TabIndex = 1;
            this.pnl_right.Text = "";
            // 
            // pnl_right_content
            // 
            this.pnl_right_content.BackColor = System.Drawing.Color.Transparent;
            this.pnl_right_content.Controls.Add(this.listBox_last_contact);
            this.pnl_right_content.Controls.Add(this.pnl_empty);
            this.pnl_right_content.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_right_content.Location = new System.Drawing.Point(0, 47);
            this.pnl_right_content.Name = "pnl_right_content";
            this.pnl_right_content.Size = new System.Drawing.Size(189, 201);
            this.pnl_right_content.TabIndex = 5;
            this.pnl_right_content.Text = "";
            // 
            // listBox_last_contact
            // 
            this.listBox_last_contact.BackColor = System.Drawing.Color.Transparent;
            this.listBox_last_contact.Location = new System.Drawing.Point(0, 0);
            this.listBox_last_contact.Name = "listBox_last_contact";
            this.listBox_last_contact.ScrollBarWidth = 12;
            this.listBox_last_contact.Size = new System.Drawing.Size(188, 201);
            this.listBox_last_contact.TabIndex = 4;
            this.listBox_last_contact.Text = "";
            this.listBox_last_contact.Value = 0D;
            this.listBox_last_contact.MouseEnter += new System.EventHandler(this.listBox_last_contact_MouseEnter);
            // 
            // pnl_empty
            // 
            this.pnl_empty.BackColor = System.Drawing.Color.Transparent;
            this.pnl_empty.Controls.Add(this.dSkinPictureBox3);
            this.pnl_empty.Controls.Add(this.dSkinLabel3);
            this.pnl_empty.Location = new System.Drawing.Point(41, 42);
            this.pnl_empty.Name = "pnl_empty";
            this.pnl_empty.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_empty.RightBottom")));
            this.pnl_empty.Size = new System.Drawing.Size(106, 116);
            this.pnl_empty.TabIndex = 3;
            this.pnl_empty.Text = "";
            // 
            // dSkinPictureBox3
            // 
            this.dSkinPictureBox3.Image = EVLAVAN.HR.Main.Properties.Resources.ic_empty_small;
            this.dSkinPictureBox3.Images = new System.Drawing.Image[] {
        EVLAVAN.HR.Main.Properties.Resources.ic_empty_small};
            this.dSkinPictureBox3.Location = new System.Drawing.Point(13, 12);
            this.dSkinPictureBox3.Name = "dSkinPictureBox3";
            this.dSkinPictureBox3.Size = new System.Drawing.Size(77, 75);
            this.dSkinPictureBox3.TabIndex = 1;
            this.dSkinPictureBox3.Text = "dSkinPictureBox3";
            // 
            // dSkinLabel3
            // 
            this.dSkinLabel3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel3.ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.dSkinLabel3.Location = new System.Drawing.Point(9, 92);
            this.dSkinLabel3.Name = "dSkinLabel3";
            this.dSkinLabel3.Size = new System.Drawing.Size(91, 18);
            this.dSkinLabel3.TabIndex = 0;
            this.dSkinLabel3.Text = "";
            // 
            // pnl_right_top
            // 
            this.pnl_right_top.BackColor = System.Drawing.Color.Transparent;
            this.pnl_right_top.Borders.BottomColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.pnl_right_top.Controls.Add(this.lb_clear);
            this.pnl_right_top.Controls.Add(this.dSkinPictureBox2);
            this.pnl_right_top.Controls.Add(this.dSkinLabel2);
            this.pnl_right_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_right_top.Location = new System.Drawing.Point(0, 0);
            this.pnl_right_top.Name = "pnl_right_top";
            this.pnl_right_top.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_right_top.RightBottom")));
            this.pnl_right_top.Size = new System.Drawing.Size(189, 47);
            this.pnl_right_top.TabIndex = 4;
            this.pnl_right_top.Text = "";
            // 
            // lb_clear
            // 
            this.lb_clear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_clear.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel);
            this.lb_clear.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.lb_clear.Location = new System.Drawing.Point(150, 15);
            this.lb_clear.Name = "lb_clear";
            this.lb_clear.Size = new System.Drawing.Size(29, 18);
            this.lb_clear.TabIndex = 4;
            this.lb_clear.Text = "";
            this.lb_clear.Click += new System.EventHandler(this.lb_clear_Click);
            this.lb_clear.MouseEnter += new System.EventHandler(this.lb_clear_MouseEnter);
            this.lb_clear.MouseLeave += new System.EventHandler(this.lb_clear_MouseLeave);
            // 
            // dSkinPictureBox2
            // 
            this.dSkinPictureBox2.Image = EVLAVAN.HR.Main.Properties.Resources.ic_last_contact;
            this.dSkinPictureBox2.Images = new System.Drawing.Image[] {
        EVLAVAN.HR.Main.Properties.Resources.ic_last_contact};
            this.dSkinPictureBox2.Location = new System.Drawing.Point(10, 15);
            this.dSkinPictureBox2.Name = "dSkinPictureBox2";
            this.dSkinPictureBox2.Size = new System.Drawing.Size(16, 16);
            this.dSkinPictureBox2.TabIndex = 3;
            this.dSkinPictureBox2.Text = "dSkinPictureBox2";
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel2.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel2.Location = new System.Drawing.Point(27, 15);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(66, 18);
            this.dSkinLabel2.TabIndex = 2;
            this.dSkinLabel2.Text = "";
            // 
            // ucMailDropDownList_new
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Borders.AllColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.Borders.BottomColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.Borders.LeftColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.Borders.RightColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.Borders.TopColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.Controls.Add(this.pnl_right);
            this.Controls.Add(this.pnl_left);
            this.Name = "ucMailDropDownList_new";
            this.Size = new System.Drawing.Size(420, 248);
            this.Load += new System.EventHandler(this.ucMailDropDownList_new_Load);
            this.pnl_left.ResumeLayout(false);
            this.pnl_left_content.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tv_Contact)).EndInit();
            this.pnl_left_top.ResumeLayout(false);
            this.pnl_left_top.PerformLayout();
            this.pnl_right.ResumeLayout(false);
            this.pnl_right_content.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBox_last_contact)).EndInit();
            this.pnl_empty.ResumeLayout(false);
            this.pnl_empty.PerformLayout();
            this.pnl_right_top.ResumeLayout(false);
            this.pnl_right_top.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Created in InitializeComponent: ucTextBoxIcon1 drives the search, tv_Contact and
        /// listBox_last_contact are the two panes, lb_clear empties the recent list, and pnl_empty
        /// covers that list when it has no entries.
        /// </summary>
        private DSkin.Controls.DSkinNewPanel pnl_left;
        private DSkin.Controls.DSkinNewPanel pnl_right;
        private DSkin.Controls.DSkinPanel pnl_left_top;
        private DSkin.Controls.DSkinNewPanel pnl_left_content;
        private DSkin.Controls.DSkinPanel pnl_right_top;
        private DSkin.Controls.DSkinNewPanel pnl_right_content;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox1;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox2;
        private DSkin.Controls.DSkinLabel dSkinLabel2;
        private DSkin.Controls.DSkinLabel lb_clear;
        private DSkin.Controls.DSkinPanel pnl_empty;
        private DSkin.Controls.DSkinLabel dSkinLabel3;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox3;
        private DSkin.Controls.DSkinListBox listBox_last_contact;
        private DSkin.Controls.DSkinTreeView tv_Contact;
        private EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon ucTextBoxIcon1;
        #endregion
    }
}
