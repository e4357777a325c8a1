/*
 * Renders one folder tree node in a DSkin tree view as a custom template: an open/close icon, a
 * title, an optional item count, and action buttons chosen by the type of the FolderTreeNode_new
 * bound through the node's Tag. OnLoad reads that Tag, sizes and colors the node, and on the first
 * load subscribes to the model's PropertyChanged, the permission-change event and the node's
 * mouse, size, selection and open/close events. Dispose removes the model and permission handlers.
 * The model and permission handlers update controls through BeginInvoke. Button clicks do not act
 * directly; each sends a named task, such as "OpenAddFolder", with this template as its argument.
 */
namespace EVLAVAN.HR.Main.Template
{
    using DSkin.Controls;
    using DSkin.DirectUI;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using EVLAVAN.HR.Common.Modl;
    using EVLAVAN.HR.Main.Common;
    using EVLAVAN.HR.Main.Model;
    using EVLAVAN.HR.Main.Properties;
    using EVLAVAN.HR.Main.usContrl.Folder;

    public class tempFolderTreeNode_Operate : DSkinTreeViewNodeTemplate
    {
        /// <summary>
        /// Id of the bound folder, copied from the model in OnLoad and exposed through Id.
        /// </summary>
        private string _id = string.Empty;
        /// <summary>
        /// Stays true until the first OnLoad finishes, so a repeated OnLoad does not attach the
        /// event handlers a second time.
        /// </summary>
        private bool _isFirstLoad = true;
        /// <summary>
        /// Cached IsShowOperate of the enclosing ucFolder, read in OnLoad; it drives button
        /// visibility and how much width SetTitle leaves for the buttons.
        /// </summary>
        private bool _isShowOperate = false;
        private IContainer components = null;
        private DuiLabel duilb_Title;
        private DuiPictureBox duiPic_OpenOrClose;
        private DuiBaseControl duiBase;
        private DuiLabel duilb_Count;
        private DuiButton duiBtn_manage;
        private DuiButton duiBtn_add;
        private DuiButton duiBtn_change;
        /// <summary>
        /// Model taken from Node.Tag in OnLoad; most methods dereference it, so they assume OnLoad
        /// has already bound a non-null Tag.
        /// </summary>
        private FolderTreeNode_new recruitManageLeftMenu;

        public tempFolderTreeNode_Operate()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Acts only when the change list contains code 0xcc or 0xcf, and then refreshes the
        /// buttons on the UI thread. If 0xcf changed, ViewPersonalFolders is no longer granted and
        /// another user's folders are selected, the folder manager switches back to the current
        /// user and selects the system menu with id "-1".
        /// </summary>
        private void AuthorityManage_UserPermissionChange(object sender, UserPermissionChangeEventArgs e)
        {
            MethodInvoker method = null;
            if (e.ChangeList.Exists(k => k == 0xcc || k == 0xcf))
            {
                if (method == null)
                {
                    method = delegate {
                        this.SetButton(this._isShowOperate);
                    };
                }
                // BeginInvoke queues the refresh without waiting, so the folder switch below can
                // run before the buttons are updated.
                base.BeginInvoke(method);

                if (e.ChangeList.Exists(k => k == 0xcf) && !AuthorityManage.GetInstance().IsPermission(EnumAuthority.ViewPersonalFolders))
                {
                    if (UserToken.UserId != FolderManage.GetInstance().SelectUid)
                    {
                        FolderManage.GetInstance().ChangeFoder(UserToken.UserId);
                        FolderManage.GetInstance().SetSelectFolder(FolderManage.GetInstance().FindSystemMenu((-1).ToString()));
                    }
                }
            }
        }

        /// <summary>
        /// Unsubscribes the handlers that OnLoad attached; the model handler is removed only if a
        /// model was ever bound.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            if (this.recruitManageLeftMenu != null)
            {
                this.recruitManageLeftMenu.PropertyChanged -= new PropertyChangedEventHandler(this.recruitManageLeftMenu_PropertyChanged);
            }
            AuthorityManage.GetInstance().UserPermissionChange -= new EventHandler<UserPermissionChangeEventArgs>(this.AuthorityManage_UserPermissionChange);
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only type 6 folders show this button. Its task is sent from the button itself, while the
        /// other buttons send through the template.
        /// </summary>
        private void duiBtn_change_MouseClick(object sender, DuiMouseEventArgs e)
        {
            if (this.recruitManageLeftMenu.type == 6)
            {
                this.duiBtn_change.SendTask("SwitchFolder", this);
            }
        }

        /// <summary>
        /// Type 10 sends "OpenManageFolder" and type 3 sends "OpenCompanyFolder"; any other type
        /// ignores the click.
        /// </summary>
        private void duiBtn_manage_MouseClick(object sender, DuiMouseEventArgs e)
        {
            if (this.recruitManageLeftMenu.type == 10)
            {
                base.SendTask("OpenManageFolder", this);
            }
            else if (this.recruitManageLeftMenu.type == 3)
            {
                base.SendTask("OpenCompanyFolder", this);
            }
        }

        private void duiBtn_add_MouseClick(object sender, DuiMouseEventArgs e)
        {
            if (this.recruitManageLeftMenu.type == 6)
            {
                base.SendTask("OpenAddFolder", this);
            }
        }

        /// <summary>
        /// Only toggles child expansion; the icon is updated afterwards by Node_NodesOpenOrClose.
        /// </summary>
        private void duiPic_OpenOrClose_MouseClick(object sender, DuiMouseEventArgs e)
        {
            if (base.Node.NodesOpened)
            {
                base.Node.Close();
            }
            else
            {
                base.Node.Open();
            }
        }

        /// <summary>
        /// duiBase (180x26 at y 4) holds the icon at the left, the title at x 16, the hidden count
        /// label and three hidden right-anchored buttons. The buttons stay invisible until
        /// SetButton shows them. MouseEnter on both duiBase and the template runs the hover
        /// coloring.
        /// </summary>
        private void InitializeComponent()
        {
            this.duilb_Title = new DuiLabel();
            this.duiPic_OpenOrClose = new DuiPictureBox();
            this.duiBase = new DuiBaseControl();
            this.duilb_Count = new DuiLabel();
            this.duiBtn_manage = new DuiButton();
            this.duiBtn_add = new DuiButton();
            this.duiBtn_change = new DuiButton();
            this.duiBase.SuspendLayout();
            base.SuspendLayout();
            this.duilb_Title.AutoSize = true;
            this.duilb_Title.DesignModeCanResize = false;
            this.duilb_Title.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.duilb_Title.ForeColor = Color.FromArgb(0x41, 0x4a, 0x60);
            this.duilb_Title.Location = new Point(0x10, 5);
            this.duilb_Title.Name = "duilb_Title";
            this.duilb_Title.Size = new Size(0x4a, 0x12);
            this.duilb_Title.Text = "团队名称";
            this.duiPic_OpenOrClose.AutoSize = false;
            this.duiPic_OpenOrClose.BackgroundImageLayout = ImageLayout.Center;
            this.duiPic_OpenOrClose.Cursor = Cursors.Hand;
            this.duiPic_OpenOrClose.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.duiPic_OpenOrClose.Images = null;
            this.duiPic_OpenOrClose.Location = new Point(0, 0);
            this.duiPic_OpenOrClose.MouseEventBubble = false;
            this.duiPic_OpenOrClose.Name = "duiPic_OpenOrClose";
            this.duiPic_OpenOrClose.Size = new Size(0x10, 0x1a);
            this.duiPic_OpenOrClose.SizeMode = PictureBoxSizeMode.CenterImage;
            this.duiPic_OpenOrClose.MouseClick += new EventHandler<DuiMouseEventArgs>(this.duiPic_OpenOrClose_MouseClick);
            this.duiBase.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.duiBase.AutoSize = false;
            this.duiBase.Controls.Add(this.duilb_Title);
            this.duiBase.Controls.Add(this.duiPic_OpenOrClose);
            this.duiBase.Controls.Add(this.duilb_Count);
            this.duiBase.Controls.Add(this.duiBtn_manage);
            this.duiBase.Controls.Add(this.duiBtn_add);
            this.duiBase.Controls.Add(this.duiBtn_change);
            this.duiBase.DesignModeCanMove = false;
            this.duiBase.DesignModeCanResize = false;
            this.duiBase.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.duiBase.Location = new Point(0, 4);
            this.duiBase.Name = "duiBase";
            this.duiBase.Size = new Size(180, 0x1a);
            this.duiBase.Text = "duiBase";
            this.duiBase.MouseEnter += new EventHandler<MouseEventArgs>(this.tempTreeNode_MouseEnter);
            this.duilb_Count.AutoSize = true;
            this.duilb_Count.DesignModeCanResize = false;
            this.duilb_Count.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.duilb_Count.ForeColor = Color.FromArgb(0x8b, 0x99, 170);
            this.duilb_Count.Location = new Point(0x68, 4);
            this.duilb_Count.Name = "duilb_Count";
            this.duilb_Count.Size = new Size(20, 0x12);
            this.duilb_Count.Text = "";
            this.duilb_Count.Visible = false;
            this.duiBtn_manage.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.duiBtn_manage.ButtonBorderColor = Color.FromArgb(0x4c, 0x89, 0xfb);
            this.duiBtn_manage.Cursor = Cursors.Hand;
            this.duiBtn_manage.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.duiBtn_manage.ForeColor = Color.FromArgb(0x4c, 0x89, 0xfb);
            this.duiBtn_manage.HoverColor = Color.White;
            this.duiBtn_manage.HoverImage = Resources.管理hov;
            this.duiBtn_manage.IsDrawText = false;
            this.duiBtn_manage.Location = new Point(130, 3);
            this.duiBtn_manage.MouseEventBubble = false;
            this.duiBtn_manage.Name = "duiBtn_manage";
            this.duiBtn_manage.NormalImage = Resources.管理nor;
            this.duiBtn_manage.PressColor = Color.White;
            this.duiBtn_manage.PressedImage = Resources.管理hov;
            this.duiBtn_manage.Radius = 20;
            this.duiBtn_manage.Size = new Size(40, 20);
            this.duiBtn_manage.TextAlign = ContentAlignment.MiddleCenter;
            this.duiBtn_manage.ToolTip = "添加简历";
            this.duiBtn_manage.Visible = false;
            this.duiBtn_manage.MouseClick += new EventHandler<DuiMouseEventArgs>(this.duiBtn_manage_MouseClick);
            this.duiBtn_add.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.duiBtn_add.ButtonBorderColor = Color.FromArgb(0x4c, 0x89, 0xfb);
            this.duiBtn_add.Cursor = Cursors.Hand;
            this.duiBtn_add.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.duiBtn_add.ForeColor = Color.FromArgb(0x4c, 0x89, 0xfb);
            this.duiBtn_add.HoverColor = Color.White;
            this.duiBtn_add.HoverImage = Resources.添加简历_hov;
            this.duiBtn_add.IsDrawText = false;
            this.duiBtn_add.Location = new Point(0x9b, 7);
            this.duiBtn_add.MouseEventBubble = false;
            this.duiBtn_add.Name = "duiBtn_add";
            this.duiBtn_add.NormalImage = Resources.添加简历_nor;
            this.duiBtn_add.PressColor = Color.White;
            this.duiBtn_add.PressedImage = Resources.添加简历_hov;
            this.duiBtn_add.Radius = 20;
            this.duiBtn_add.Size = new Size(14, 14);
            this.duiBtn_add.TextAlign = ContentAlignment.MiddleCenter;
            this.duiBtn_add.ToolTip = "添加简历";
            this.duiBtn_add.Visible = false;
            this.duiBtn_add.MouseClick += new EventHandler<DuiMouseEventArgs>(this.duiBtn_add_MouseClick);
            this.duiBtn_change.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.duiBtn_change.ButtonBorderColor = Color.FromArgb(0x4c, 0x89, 0xfb);
            this.duiBtn_change.Cursor = Cursors.Hand;
            this.duiBtn_change.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.duiBtn_change.ForeColor = Color.FromArgb(0x4c, 0x89, 0xfb);
            this.duiBtn_change.HoverColor = Color.White;
            this.duiBtn_change.HoverImage = Resources.转换hov;
            this.duiBtn_change.IsDrawText = false;
            this.duiBtn_change.Location = new Point(130, 7);
            this.duiBtn_change.MouseEventBubble = false;
            this.duiBtn_change.Name = "duiBtn_change";
            this.duiBtn_change.NormalImage = Resources.转换nor;
            this.duiBtn_change.PressColor = Color.White;
            this.duiBtn_change.PressedImage = Resources.转换hov;
            this.duiBtn_change.Radius = 20;
            this.duiBtn_change.Size = new Size(14, 14);
            this.duiBtn_change.TextAlign = ContentAlignment.MiddleCenter;
            this.duiBtn_change.ToolTip = "添加简历";
            this.duiBtn_change.Visible = false;
            this.duiBtn_change.MouseClick += new EventHandler<DuiMouseEventArgs>(this.duiBtn_change_MouseClick);
            this.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            base.Controls.Add(this.duiBase);
            base.Size = new Size(180, 0x22);
            base.Text = "TempTreeNode";
            base.MouseEnter += new EventHandler<MouseEventArgs>(this.tempTreeNode_MouseEnter);
            this.duiBase.ResumeLayout();
            base.ResumeLayout();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            base.AutoOffset = true;
            base.Borders.AllColor = Color.Transparent;
            if (base.Node.Tag != null)
            {
                // Direct cast, so a Tag of any other type throws here.
                this.recruitManageLeftMenu = (FolderTreeNode_new) base.Node.Tag;
                this._id = this.recruitManageLeftMenu.id;
                if ((this.recruitManageLeftMenu != null) && this._isFirstLoad)
                {
                    this.recruitManageLeftMenu.PropertyChanged += new PropertyChangedEventHandler(this.recruitManageLeftMenu_PropertyChanged);
                }
            }
            this.duiPic_OpenOrClose.Visible = true;
            this.SetOpenOrCloseImage();
            this.SetTitle();
            bool isVisible = false;
            ucFolder folder = null;
            // The ucFolder is looked up two parents above the tree view, and only an exact
            // ucFolder type counts. Without one, the buttons stay hidden and SetTitle reserves no
            // width for them.
            if (((base.Node.TreeView != null) && (base.Node.TreeView.Parent != null)) && (base.Node.TreeView.Parent.Parent.GetType() == typeof(ucFolder)))
            {
                folder = base.Node.TreeView.Parent.Parent as ucFolder;
                isVisible = folder.IsShowOperate;
                this._isShowOperate = isVisible;
            }
            this.SetButton(isVisible);
            // Custom drawing with transparent hover colors leaves all hover and selection painting
            // to this template's own handlers.
            base.Node.IsCustom = true;
            base.Node.ItemBorderColorHover = Color.Transparent;
            base.Node.ItemBackColorHover = Color.Transparent;
            base.Node.Item.BackgroundRender.Radius = 8;
            base.Node.Item.BackgroundRender.BorderColor = Color.Transparent;
            base.Node.Item.BackgroundRender.RenderBorders = true;
            if (this._isFirstLoad)
            {
                AuthorityManage.GetInstance().UserPermissionChange += new EventHandler<UserPermissionChangeEventArgs>(this.AuthorityManage_UserPermissionChange);
                base.Node.Item.MouseEnter += new EventHandler<MouseEventArgs>(this.tempTreeNode_MouseEnter);
                base.Node.Item.MouseLeave += new EventHandler(this.tempTreeNode_MouseLeave);
                base.Node.Item.SizeChanged += new EventHandler(this.tempTreeNodeItem_SizeChanged);
                base.Node.SelectedChanged += new EventHandler(this.Node_SelectedChanged);
                base.Node.NodesOpenOrClose += new EventHandler(this.Node_NodesOpenOrClose);
            }
            // The node fills the tree width minus 12 pixels; for example, a 300-pixel tree gives a
            // 288-pixel node.
            base.Width = base.Node.TreeView.Width - 12;
            this.SetNodeItemBackColor();
            this.SetForeColor();
            this.SetCount();
            this._isFirstLoad = false;
        }

        private void Node_NodesOpenOrClose(object sender, EventArgs e)
        {
            this.SetOpenOrCloseImage();
        }

        private void Node_SelectedChanged(object sender, EventArgs e)
        {
            this.SetOpenOrCloseImage();
            this.SetNodeItemBackColor();
            this.SetForeColor();
        }

        /// <summary>
        /// Does nothing once the template is disposed. A "count" change refreshes the count label.
        /// A "name" change refreshes the title and then the count, because the count's position
        /// depends on the title width. A "Title" change, or any other property, changes nothing.
        /// </summary>
        private void recruitManageLeftMenu_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (!base.IsDisposed)
            {
                base.BeginInvoke(new MethodInvoker(delegate {
                    if (e.PropertyName == "count")
                    {
                        this.SetCount();
                    }
                    else if (!(e.PropertyName == "Title"))
                    {
                        if (e.PropertyName == "name")
                        {
                            this.SetTitle();
                            this.SetCount();
                        }
                    }
                }));
            }
        }

        /// <summary>
        /// Type 3 uses the cached _isShowOperate rather than the argument. Type 10 also makes the
        /// node unselectable. Type 6 shows the add button according to the argument and the switch
        /// button according to the ViewPersonalFolders permission alone. For any other type, every
        /// button keeps its current state.
        /// </summary>
        private void SetButton(bool isVisible)
        {
            if (this.recruitManageLeftMenu.type == 3)
            {
                this.duiBtn_manage.ToolTip = "团队管理";
                this.duiBtn_manage.Visible = this._isShowOperate;
            }
            else if (this.recruitManageLeftMenu.type == 10)
            {
                this.duiBtn_manage.Visible = isVisible;
                this.duiBtn_manage.ToolTip = "文件夹管理";
                base.Node.CanSelect = false;
            }
            else if (this.recruitManageLeftMenu.type == 6)
            {
                this.duiBtn_add.Visible = isVisible;
                this.duiBtn_add.ToolTip = "添加简历";
                this.duiBtn_change.ToolTip = "查看其他人文件夹";
                if (AuthorityManage.GetInstance().IsPermission(EnumAuthority.ViewPersonalFolders))
                {
                    this.duiBtn_change.Visible = true;
                }
                else
                {
                    this.duiBtn_change.Visible = false;
                }
            }
        }

        private void SetNodeItemBackColor()
        {
            // Selected nodes get a light-blue fill with a matching border; all other nodes are
            // transparent.
            if (base.Node.Selected)
            {
                base.Node.Item.BackColor = ColorTranslator.FromHtml("#D4E0FF");
                base.Node.Item.BackgroundRender.BorderColor = ColorTranslator.FromHtml("#D4E0FF");
            }
            else
            {
                base.Node.Item.BackColor = Color.Transparent;
                base.Node.Item.BackgroundRender.BorderColor = Color.Transparent;
            }
        }

        private void SetForeColor()
        {
            // Full-opacity text only for a node that is both selected and selectable. Unselected
            // nodes and unselectable type 10 nodes get alpha 0x7f (127 of 255, about half
            // opacity).
            if (base.Node.Selected && base.Node.CanSelect)
            {
                this.duilb_Title.ForeColor = Color.FromArgb(5, 0x1c, 70);
                this.duilb_Count.ForeColor = Color.FromArgb(5, 0x1c, 70);
            }
            else
            {
                this.duilb_Title.ForeColor = Color.FromArgb(0x7f, 5, 0x1c, 70);
                this.duilb_Count.ForeColor = Color.FromArgb(0x7f, 5, 0x1c, 70);
            }
        }

        /// <summary>
        /// A count of zero or less hides the label. Otherwise a count of 5 shows "(5)" right after
        /// the title: with the title at (16, 5) and 74 pixels wide, the label goes to (90, 5).
        /// </summary>
        private void SetCount()
        {
            if (this.recruitManageLeftMenu.count > 0)
            {
                this.duilb_Count.Text = string.Format("({0})", this.recruitManageLeftMenu.count);
                this.duilb_Count.Visible = true;
                this.duilb_Count.Location = new Point(this.duilb_Title.Location.X + this.duilb_Title.Width, this.duilb_Title.Location.Y);
            }
            else
            {
                this.duilb_Count.Text = string.Empty;
                this.duilb_Count.Visible = false;
            }
        }

        private void SetOpenOrCloseImage()
        {
            if (base.Node.NodesOpened)
            {
                this.duiPic_OpenOrClose.BackgroundImage = Resources.ic_left_column_down;
            }
            else
            {
                this.duiPic_OpenOrClose.BackgroundImage = Resources.ic_left_column_down3;
            }
        }

        /// <summary>
        /// The title autosizes first, and if it reaches the available width it is clipped with an
        /// ellipsis. The available width is the whole duiBase, or 100 pixels less when operations
        /// are shown. With duiBase at 180, a 90-pixel title is cut to 80.
        /// </summary>
        private void SetTitle()
        {
            this.duilb_Title.Text = this.recruitManageLeftMenu.name;
            this.duilb_Title.AutoSize = true;
            int width = this.duiBase.Width;
            if (this._isShowOperate)
            {
                width = this.duiBase.Width - 100;
            }
            if (this.duilb_Title.Width >= width)
            {
                this.duilb_Title.AutoSize = false;
                this.duilb_Title.AutoEllipsis = true;
                this.duilb_Title.Width = width;
            }
        }

        /// <summary>
        /// Selectable nodes turn the selected blue, or a darker hover blue if not selected.
        /// Unselectable nodes keep their background, but their text color is still refreshed.
        /// </summary>
        private void tempTreeNode_MouseEnter(object sender, MouseEventArgs e)
        {
            if (base.Node.CanSelect)
            {
                if (base.Node.Selected)
                {
                    base.Node.Item.BackColor = ColorTranslator.FromHtml("#D4E0FF");
                    base.Node.Item.BackgroundRender.BorderColor = ColorTranslator.FromHtml("#D4E0FF");
                }
                else
                {
                    base.Node.Item.BackColor = ColorTranslator.FromHtml("#C0D2FF");
                    base.Node.Item.BackgroundRender.BorderColor = ColorTranslator.FromHtml("#C0D2FF");
                }
            }
            this.SetForeColor();
        }

        /// <summary>
        /// Restores the colors that SetNodeItemBackColor would set, except that an unselectable
        /// node always goes transparent, even when selected.
        /// </summary>
        private void tempTreeNode_MouseLeave(object sender, EventArgs e)
        {
            if (base.Node.Selected && base.Node.CanSelect)
            {
                base.Node.Item.BackColor = ColorTranslator.FromHtml("#D4E0FF");
                base.Node.Item.BackgroundRender.BorderColor = ColorTranslator.FromHtml("#D4E0FF");
            }
            else
            {
                base.Node.Item.BackColor = Color.Transparent;
                base.Node.Item.BackgroundRender.BorderColor = Color.Transparent;
            }
            this.SetForeColor();
        }

        /// <summary>
        /// Fits the title and count again whenever the node item is resized, with the count placed
        /// after the updated title.
        /// </summary>
        private void tempTreeNodeItem_SizeChanged(object sender, EventArgs e)
        {
            this.SetTitle();
            this.SetCount();
        }

        public string Id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }
    }
}
