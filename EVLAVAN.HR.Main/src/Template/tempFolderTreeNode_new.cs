/*
 * Renders one folder entry of a DSkin tree view, building its title, icon, count, remark and
 * rename box from the FolderTreeNode_new object stored in the node's Tag. OnLoad redoes the layout
 * on every load, but it creates the child controls and subscribes to node, item and model events
 * only on the first load, which _isFirstLoad tracks. Model property changes are queued through
 * BeginInvoke to refresh the icon, name, count and remarks. Most layout changes end in SetWidth,
 * which stretches the template to fit its title. Renaming has two steps: SetEdit(true) swaps the
 * title for a text box, and Rename commits the text through SendTask on Enter, on a mouse press
 * over the item, or when the node loses selection. Dispose detaches the model handlers that OnLoad
 * attached.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Properties;
using EVLAVAN.HR.Main.usContrl.Folder;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EVLAVAN.HR.Main.Template
{
    public class tempFolderTreeNode_new : DSkinTreeViewNodeTemplate
    {
        #region 字段

        private string _id;

        /// <summary>
        /// id
        /// </summary>
        public string Id
        {
            set { this._id = value; }
            get { return this._id; }
        }

        /// <summary>
        /// 节点数据
        /// </summary>
        private FolderTreeNode_new recruitManageLeftMenu = null;

        /// <summary>
        /// 是否为编辑状态
        /// </summary>
        private bool _isEdit = false;

        /// <summary>
        /// 是否为编辑状态
        /// </summary>
        public bool IsEdit
        {
            get { return _isEdit; }
        }

        /// <summary>
        /// 编辑时的名称
        /// </summary>
        public string editText = string.Empty;

        /// <summary>
        /// 鼠标是否按下
        /// </summary>
        private bool _isMouseDown = false;

        /// <summary>
        /// 是否第一次加载
        /// </summary>
        private bool _isFirstLoad = true;
        #endregion

        /// <summary>
        /// 鼠标按下时
        /// </summary>
        private Point _MousePoint = Point.Empty;

        private IContainer components = null;
        private DuiLabel duilb_Title;
        private DuiPictureBox duiPic_icon;
        private DuiPictureBox duiPic_OpenOrClose;
        private DuiBaseControl duiBase;
        private DuiLabel duilb_Count;
        private DuiLabel duilb_Tip;
        private DuiTextBox dui_TextBox;

        /// <summary>
        /// 初始化节点样式
        /// </summary>
        public tempFolderTreeNode_new()
        {
            this._isEdit = false;

            this.editText = String.Empty;

            this._isMouseDown = false;

            this._isFirstLoad = true;

            this._isShow = true;

            this.components = null;

            this.SuspendLayout();
            this.BackgroundRender.Radius = 8;
            this.DesignModeCanMove = false;
            this.DesignModeCanResize = false;
            this.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.Size = new Size(180, 34);
            this.Text = "tempFolderTreeNode_new";
            this.ResumeLayout();

            // Outside design mode the child controls are not created here. The first OnLoad
            // creates them, so until then the child fields are null.
            if (this.DesignMode)
            {
                InitializeComponent();
            }
        }

        /// <summary>
        /// 是否显示
        /// </summary>
        private bool _isShow;

        /// <summary>
        /// 是否显示
        /// </summary>
        public bool IsShow
        {
            get { return _isShow; }
            set { _isShow = value; }
        }

        #region 方法

        /// <summary>
        /// 加载
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // Child controls are built only once. Later loads reuse them and only redo the layout
            // below.
            if (this._isFirstLoad)
                this.InitializeComponent();
            base.OnLoad(e);
            try
            {
                this.AutoOffset = true;
                this.Borders.AllColor = Color.Transparent;

                if (base.Node.Tag != null)
                {
                    // The Tag is cast directly, so it has to hold a FolderTreeNode_new. The
                    // handlers below are attached only on the first load, so repeated loads do not
                    // subscribe twice; Dispose removes them.
                    recruitManageLeftMenu = (FolderTreeNode_new)this.Node.Tag;
                    this._id = recruitManageLeftMenu.id;
                    if (recruitManageLeftMenu != null && this._isFirstLoad)
                    {
                        recruitManageLeftMenu.PropertyChanged += new PropertyChangedEventHandler(recruitManageLeftMenu_PropertyChanged);

                        if (recruitManageLeftMenu.folder != null)
                        {
                            recruitManageLeftMenu.folder.PropertyChanged += new PropertyChangedEventHandler(folder_PropertyChanged);
                        }

                    }
                }

                // Indents the content by level. For example, Level 2 with a NodeOffset of 0 gives
                // x = 2 * 8 = 16.
                duiBase.Location = new Point(Node.Level * (8 - Node.TreeView.NodeOffset), duiBase.Location.Y);
                // x is the running left edge for the icon and then the title. It starts at 18,
                // just past the 16-pixel-wide expand arrow at x 2.
                int x = 18;
                if (Node.Nodes.Count > 0)
                {
                    duiPic_OpenOrClose.Visible = true;
                    SetOpenOrCloseImage();
                }
                else
                {
                    duiPic_OpenOrClose.Visible = false;
                }
                // When the id is the text "-9904", the content starts at 5 instead of 18.
                if (_id == (-9904).ToString())
                {
                    x = 5;
                }
                if (Node.Icon != null)
                {
                    duiPic_icon.BackgroundImage = recruitManageLeftMenu.nor_icon;
                    duiPic_icon.Location = new Point(x, duiPic_icon.Location.Y);
                    // Moves past the 16-pixel icon plus a 5-pixel gap. With the icon at 18, the
                    // title lands at 39.
                    x = duiPic_icon.Location.X + duiPic_icon.Width + 5;
                }
                else
                {
                    duiPic_icon.Visible = false;
                }
                duilb_Title.Text = recruitManageLeftMenu.name;
                duilb_Title.Location = new Point(x, duilb_Title.Location.Y);
                this.Node.Text = recruitManageLeftMenu.name;

                // Count and remarks are placed after the title has its final text and position,
                // because both labels sit 2 pixels to the right of the title.
                SetCount();
                SetRemarks();

                // Node and item events are hooked only once. The item's MouseDown goes to the
                // click handler, so a press anywhere on the row can commit a pending rename.
                if (this._isFirstLoad)
                {
                    this.Node.Item.MouseEnter += new EventHandler<MouseEventArgs>(tempTreeNode_MouseEnter);
                    this.Node.Item.MouseLeave += new EventHandler(tempTreeNode_MouseLeave);
                    this.Node.SelectedChanged += new EventHandler(Node_SelectedChanged);
                    this.Node.Item.MouseDown += new EventHandler<DuiMouseEventArgs>(tempFolderTreeNode_new_MouseClick);
                    this.Node.NodesOpenOrClose += new EventHandler(Node_NodesOpenOrClose);
                    this.Node.Item.SizeChanged += new EventHandler(Item_SizeChanged);
                }
                this.Node.IsCustom = false;
                this.Node.ItemBorderColorHover = Color.Transparent;
                this.Node.ItemBackColorHover = Color.Transparent;
                this.Node.Item.BackgroundRender.Radius = 8;
                this.Node.Item.BackgroundRender.BorderColor = Color.Transparent;
                this.Node.Item.BackgroundRender.RenderBorders = true;
                if (this.Node.Selected)
                {
                    if (Node.Icon != null)
                    {
                        duiPic_icon.BackgroundImage = recruitManageLeftMenu.sel_icon;
                    }
                }
                // Any exception thrown in these steps is caught and discarded, so _isFirstLoad is
                // still cleared below, and the next load skips control creation and event hooks.
                this.SetNodeItemBackColor();
                SetForeColor();
            }
            catch (Exception)
            { }

            this._isFirstLoad = false;
        }

        /// <summary>
        /// 设置打开或关闭的小图标
        /// </summary>
        private void SetOpenOrCloseImage()
        {
            // The arrow image follows Node.NodesOpened. It is refreshed on load, on open or close,
            // and on selection change.
            if (Node.NodesOpened)
            {
                duiPic_OpenOrClose.BackgroundImage = Resources.ic_left_column_down;
            }
            else
            {
                duiPic_OpenOrClose.BackgroundImage = Resources.ic_left_column_down3;
            }
        }

        private void Node_NodesOpenOrClose(object sender, EventArgs e)
        {
            SetOpenOrCloseImage();
        }

        /// <summary>
        /// 数据更改状态
        /// </summary>
        private void recruitManageLeftMenu_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Nothing is queued once disposed. The update then runs through BeginInvoke rather
            // than inline in the model's event.
            if (this.IsDisposed) { return; }
            this.BeginInvoke(new MethodInvoker(() =>
            {
                if (e.PropertyName == "nor_icon")
                {
                    this.duiPic_icon.BackgroundImage = recruitManageLeftMenu.nor_icon;
                }
                else if (e.PropertyName == "count")
                {
                    SetCount();
                }
                else if (e.PropertyName == "name")
                {
                    this.duilb_Title.Text = recruitManageLeftMenu.name;
                    this.Node.Text = recruitManageLeftMenu.name;
                    this.SetCount();
                    this.SetRemarks();
                }
            }));
        }

        /// <summary>
        /// 备注 更改状态
        /// </summary>
        private void folder_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            MethodInvoker method = null;
            // Only a change to "remarks" triggers an update. Other folder properties are ignored
            // here.
            if (e.PropertyName == "remarks")
            {
                if (method == null) method = new MethodInvoker(() =>
                {
                    SetRemarks();
                });
                this.BeginInvoke(method);
            }
        }

        /// <summary>
        /// 设置数量
        /// </summary>
        private void SetCount()
        {
            // A count of zero or less hides the label. Otherwise the count shows as "(n)" 2 pixels
            // right of the title; for example, a title at x 39 and 60 wide puts "(3)" at x 101.
            if (recruitManageLeftMenu != null && recruitManageLeftMenu.count > 0)
            {
                this.duilb_Count.Text = string.Format("({0})", recruitManageLeftMenu.count);
                duilb_Count.Visible = true;
                duilb_Count.Location = new Point(duilb_Title.Location.X + duilb_Title.Width + 2, duilb_Count.Location.Y);
            }
            else
            {
                this.duilb_Count.Text = string.Empty;
                duilb_Count.Visible = false;
            }
            SetWidth();
        }

        /// <summary>
        /// 设置备注
        /// </summary>
        private void SetRemarks()
        {
            // Remarks are shown only when the model, its folder and a non-empty remarks string all
            // exist. Otherwise the remark label and tooltip are cleared.
            if (recruitManageLeftMenu != null && recruitManageLeftMenu.folder != null && !string.IsNullOrEmpty(recruitManageLeftMenu.folder.remarks))
            {
                // The setting lives on the ucFolder two parents above the tree view. If either
                // parent is missing, the method returns before SetWidth runs.
                if (this.Node.TreeView.Parent == null || this.Node.TreeView.Parent.Parent == null)
                {
                    return;
                }
                var parentUc = this.Node.TreeView.Parent.Parent as ucFolder;
                // With IsShowRemarks on, the remark appears inline as "(text)" beside the title;
                // with it off, the remark moves to the tooltip.
                if (parentUc.IsShowRemarks)
                {
                    this.duilb_Tip.Text = string.Format("({0})", recruitManageLeftMenu.folder.remarks);
                    duilb_Tip.Visible = true;
                    duilb_Tip.Location = new Point(duilb_Title.Location.X + duilb_Title.Width + 2, duilb_Count.Location.Y);
                    this.ToolTip = string.Empty;
                }
                else
                {
                    this.duilb_Tip.Text = string.Empty;
                    duilb_Tip.Visible = false;
                    this.ToolTip = recruitManageLeftMenu.folder.remarks;
                }
            }
            else
            {
                this.duilb_Tip.Text = string.Empty;
                duilb_Tip.Visible = false;
                this.ToolTip = string.Empty;
            }
            SetWidth();
        }

        /// <summary>
        /// 当选中状态发生改变时
        /// </summary>
        private void Node_SelectedChanged(object sender, EventArgs e)
        {
            SetOpenOrCloseImage();
            // Losing selection switches to the normal icon and commits any open rename through
            // Rename. Gaining selection switches to the selected icon.
            if (!this.Node.Selected)
            {
                if (this.Node.Icon != null)
                {
                    duiPic_icon.BackgroundImage = recruitManageLeftMenu.nor_icon;
                }
                this.Rename();
            }
            else
            {
                if (this.Node.Icon != null)
                {
                    duiPic_icon.BackgroundImage = recruitManageLeftMenu.sel_icon;
                }
            }
            this.SetNodeItemBackColor();

            SetForeColor();
        }

        /// <summary>
        /// 进入时
        /// </summary>
        private void tempTreeNode_MouseEnter(object sender, MouseEventArgs e)
        {
            // Hover on the selected row keeps the selected blue, while an unselected row gets the
            // lighter #F3FAFF. The border is painted the same colour as the background so it does
            // not show.
            if (this.Node.Selected)
            {
                this.Node.Item.BackColor = ColorTranslator.FromHtml("#E0F1FF");
                this.Node.Item.BackgroundRender.BorderColor = ColorTranslator.FromHtml("#E0F1FF");
            }
            else
            {
                this.Node.Item.BackColor = ColorTranslator.FromHtml("#F3FAFF");
                this.Node.Item.BackgroundRender.BorderColor = ColorTranslator.FromHtml("#F3FAFF");
            }
        }

        /// <summary>
        /// 离开时
        /// </summary>
        private void tempTreeNode_MouseLeave(object sender, EventArgs e)
        {
            // Leaving restores what SetNodeItemBackColor would give: the selected blue or
            // transparent.
            if (this.Node.Selected)
            {
                this.Node.Item.BackColor = ColorTranslator.FromHtml("#E0F1FF");
                this.Node.Item.BackgroundRender.BorderColor = ColorTranslator.FromHtml("#E0F1FF");
            }
            else
            {
                this.Node.Item.BackColor = Color.Transparent;
                this.Node.Item.BackgroundRender.BorderColor = Color.Transparent;
            }
        }

        private void Item_SizeChanged(object sender, EventArgs e)
        {
            SetWidth();
        }

        /// <summary>
        /// 当点击展开或者合并的按钮时
        /// </summary>
        public void duiPic_OpenOrClose_MouseClick(object sender, DuiMouseEventArgs e)
        {
            // The arrow toggles the node's children. The open or close event then refreshes the
            // arrow image.
            if (this.Node.NodesOpened)
            {
                Node.Close();
            }
            else
            {
                Node.Open();
            }
        }

        #region 发送拖动事件

        private void tempFolderTreeNode_new_MouseMove(object sender, DuiMouseEventArgs e)
        {
            // A drag starts only while the left button is held after a press on this node, the
            // pointer is over it, and it has moved more than 5 pixels from the press point. A move
            // from (0,0) to (3,4) is exactly 5 and does not start a drag.
            if (e.Button == MouseButtons.Left && this._isMouseDown && this.IsMouseEnter && this._MousePoint.X != -999 && this._MousePoint.Y != -999 && GetPointRange(_MousePoint, e.Location) > 5.0d)
            {
                // Only entries with isFolder set and a type of 1 raise "IsAllowDrag", and the
                // mouse status is reset afterwards.
                if (recruitManageLeftMenu.isFolder && recruitManageLeftMenu.type == 1)
                {
                    SendTask("IsAllowDrag", this);
                    this.ResetMouseStatus();
                }
            }
        }

        #endregion

        #region 鼠标事件

        private void tempFolderTreeNode_new_MouseDown(object sender, DuiMouseEventArgs e)
        {
            this._isMouseDown = true;
            this._MousePoint = e.Location;
        }

        private void tempFolderTreeNode_new_MouseUp(object sender, DuiMouseEventArgs e)
        {
            this._isMouseDown = false;
            this._MousePoint = new Point(-999, -999);
        }

        /// <summary>
        /// 两个点之间的直线距离
        /// </summary>
        private double GetPointRange(Point p1, Point p2)
        {
            // Euclidean distance; for example, (10,10) to (13,14) gives sqrt(9 + 16) = 5.
            double range = Math.Sqrt(Math.Abs(p1.X - p2.X) * Math.Abs(p1.X - p2.X) + Math.Abs(p1.Y - p2.Y) * Math.Abs(p1.Y - p2.Y));
            return range;
        }

        #endregion

        #region 文件夹共享

        /// <summary>
        /// 设置共享或取消共享
        /// </summary>
        public void SetFolderShare(bool isShare)
        {

        }
        #endregion

        #region 是否为编辑状态

        /// <summary>
        /// 设置是否为编辑状态
        /// </summary>
        public void SetEdit(bool isEdit)
        {
            // The text box and the title label are shown alternately. The text box is placed at
            // the title's x, so it lines up with the text it replaces.
            this._isEdit = isEdit;
            this.dui_TextBox.Visible = isEdit;
            this.duilb_Title.Visible = !isEdit;
            if (isEdit)
            {
                this.editText = string.Empty;
                this.dui_TextBox.Focus();
                // Editing starts from the title currently shown.
                this.dui_TextBox.Text = this.duilb_Title.Text;
            }
            else
            {
                // Leaving edit mode always reloads the title from the model's name, so text that
                // was typed but not committed is dropped.
                this.duilb_Title.Text = recruitManageLeftMenu.name;
                this.Node.Text = recruitManageLeftMenu.name;
                this.editText = string.Empty;
            }

            dui_TextBox.Location = new Point(duilb_Title.Location.X, this.dui_TextBox.Location.Y);
        }

        /// <summary>
        /// 设置名称
        /// </summary>
        public void SetName(string name)
        {
            // Updates the title, text box, tree node text and model name together. Because the
            // model name changes, the model's own "name" notification may also relayout the title.
            this.duilb_Title.Text = name;
            this.dui_TextBox.Text = name;
            this.Node.Text = name;
            this.recruitManageLeftMenu.name = name;
        }

        /// <summary>
        /// 重命名
        /// </summary>
        private void Rename()
        {
            // Does nothing unless editing is in progress, so callers such as deselection or a
            // mouse press can call it freely.
            if (this.dui_TextBox.Visible)
            {
                this.editText = this.dui_TextBox.Text.Trim();

                // The outcome is the task's Result cast to bool. Only on true does the model take
                // the trimmed text. SetEdit(false) then shows the model name, so a rejected rename
                // falls back to the old name.
                var result = SendTask("Rename", this);
                if ((bool)result.Result)
                {
                    recruitManageLeftMenu.name = editText;
                }
                this.SetEdit(false);
            }
        }

        /// <summary>
        /// 当测试框键盘按下时
        /// </summary>
        private void dui_TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Rename();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Escape discards the edit: the box is reset to the shown title before leaving
                // edit mode.
                this.dui_TextBox.Text = this.duilb_Title.Text;
                this.SetEdit(false);
            }
        }

        #endregion

        #region 重命名

        private void tempFolderTreeNode_new_MouseClick(object sender, DuiMouseEventArgs e)
        {
            // Wired both to this template's MouseClick and to the item's MouseDown. For type 1
            // entries, a press commits any open rename.
            if (recruitManageLeftMenu.type == 1)
            {
                this.Rename();
            }
        }

        /// <summary>
        /// 当标题大小更改时
        /// </summary>
        private void duilb_Title_SizeChanged(object sender, EventArgs e)
        {
            SetWidth();
        }

        #endregion

        #endregion
        /// <summary>
        /// 设置字体颜色
        /// </summary>
        private void SetForeColor()
        {
            // Nodes below level 1 draw the title in the same dark blue at alpha 216. Level 0 and 1
            // titles are opaque. The count uses alpha 178 at every level.
            if (this.Node.Level > 1)
            {
                this.duilb_Title.ForeColor = Color.FromArgb(216, 4, 27, 69);
                this.duilb_Count.ForeColor = Color.FromArgb(178, 4, 27, 69);
            }
            else
            {
                this.duilb_Title.ForeColor = Color.FromArgb(4, 27, 69);
                this.duilb_Count.ForeColor = Color.FromArgb(178, 4, 27, 69);
            }
        }

        /// <summary>
        /// 设置背景颜色
        /// </summary>
        private void SetNodeItemBackColor()
        {
            // Selected rows keep the #E0F1FF fill and a matching border; others are transparent.
            if (this.Node.Selected)
            {
                this.Node.Item.BackColor = ColorTranslator.FromHtml("#E0F1FF");
                this.Node.Item.BackgroundRender.BorderColor = ColorTranslator.FromHtml("#E0F1FF");
            }
            else
            {
                this.Node.Item.BackColor = Color.Transparent;
                this.Node.Item.BackgroundRender.BorderColor = Color.Transparent;
            }
        }

        /// <summary>
        /// The width ends as duiBase's x plus the title's right edge plus 5, raised to at least the
        /// item width. For example, 16 + 39 + 60 + 5 = 120, and an item 180 wide lifts it to 180.
        /// </summary>
        private void SetWidth()
        {
            if (recruitManageLeftMenu.count > 0)
            {
                this.Width = this.duiBase.Location.X + this.duilb_Count.Location.X + this.duilb_Count.Width + 5;
            }
            else
            {
                this.Width = this.duiBase.Location.X + this.duilb_Title.Location.X + this.duilb_Title.Width + 5;
            }
            this.Width = this.duiBase.Location.X + this.duilb_Title.Location.X + this.duilb_Title.Width + 5;
            if (this.Width <= this.Node.Item.Width)
            {
                this.Width = this.Node.Item.Width;
            }
        }

        #region 实现资源释放

        protected override void Dispose(bool disposing)
        {
            // Handlers are removed from the model and its folder so they stop calling into a
            // disposed template. Removal works with a new delegate because delegates compare by
            // target and method.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (recruitManageLeftMenu != null)
            {
                recruitManageLeftMenu.PropertyChanged -= new PropertyChangedEventHandler(recruitManageLeftMenu_PropertyChanged);
                if (recruitManageLeftMenu.folder != null)
                {
                    recruitManageLeftMenu.folder.PropertyChanged -= new PropertyChangedEventHandler(folder_PropertyChanged);
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region 组件设计器生成的代码

        /// <summary>
        /// Called from OnLoad, or from the constructor in design mode. It builds every child
        /// control inside duiBase and wires the mouse, key and size handlers used above.
        /// </summary>
        private void InitializeComponent()
        {
            this.duilb_Title = new DuiLabel();
            this.duiPic_icon = new DuiPictureBox();
            this.duiPic_OpenOrClose = new DuiPictureBox();
            this.duiBase = new DuiBaseControl();
            this.duilb_Count = new DuiLabel();
            this.duilb_Tip = new DuiLabel();
            this.dui_TextBox = new DuiTextBox();
            this.duiBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // duilb_Title
            // 
            this.duilb_Title.AutoSize = true;
            this.duilb_Title.DesignModeCanResize = false;
            this.duilb_Title.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.duilb_Title.ForeColor = Color.FromArgb(65, 74, 96);
            this.duilb_Title.Location = new Point(50, 5);
            this.duilb_Title.Name = "duilb_Title";
            this.duilb_Title.Size = new Size(74, 18);
            this.duilb_Title.Text = "名称";
            this.duilb_Title.SizeChanged += new EventHandler(this.duilb_Title_SizeChanged);
            // 
            // duiPic_icon
            // 
            this.duiPic_icon.AutoSize = false;
            this.duiPic_icon.BackgroundImageLayout = ImageLayout.Center;
            this.duiPic_icon.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.duiPic_icon.Images = null;
            this.duiPic_icon.Location = new Point(22, 5);
            this.duiPic_icon.Name = "duiPic_icon";
            this.duiPic_icon.Size = new Size(16, 16);
            this.duiPic_icon.SizeMode = PictureBoxSizeMode.CenterImage;
            // 
            // duiPic_OpenOrClose
            // 
            this.duiPic_OpenOrClose.AutoSize = false;
            this.duiPic_OpenOrClose.BackgroundImageLayout = ImageLayout.Center;
            this.duiPic_OpenOrClose.Cursor = Cursors.Hand;
            this.duiPic_OpenOrClose.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.duiPic_OpenOrClose.Images = null;
            this.duiPic_OpenOrClose.Location = new Point(2, 0);
            this.duiPic_OpenOrClose.MouseEventBubble = false;
            this.duiPic_OpenOrClose.Name = "duiPic_OpenOrClose";
            this.duiPic_OpenOrClose.Size = new Size(16, 26);
            this.duiPic_OpenOrClose.SizeMode = PictureBoxSizeMode.CenterImage;
            this.duiPic_OpenOrClose.MouseClick += new EventHandler<DuiMouseEventArgs>(this.duiPic_OpenOrClose_MouseClick);
            // 
            // duiBase
            // 
            this.duiBase.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.duiBase.AutoSize = false;
            this.duiBase.Controls.Add(this.duilb_Title);
            this.duiBase.Controls.Add(this.duiPic_icon);
            this.duiBase.Controls.Add(this.duiPic_OpenOrClose);
            this.duiBase.Controls.Add(this.duilb_Count);
            this.duiBase.Controls.Add(this.duilb_Tip);
            this.duiBase.Controls.Add(this.dui_TextBox);
            this.duiBase.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.duiBase.Location = new Point(0, 3);
            this.duiBase.Name = "duiBase";
            this.duiBase.Size = new Size(180, 26);
            this.duiBase.Text = "duiBase";
            // 
            // duilb_Count
            // 
            this.duilb_Count.AutoSize = true;
            this.duilb_Count.DesignModeCanResize = false;
            this.duilb_Count.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.duilb_Count.ForeColor = Color.FromArgb(139, 153, 170);
            this.duilb_Count.Location = new Point(125, 5);
            this.duilb_Count.Name = "duilb_Count";
            this.duilb_Count.Size = new Size(20, 18);
            this.duilb_Count.Text = "(0)";
            this.duilb_Count.Visible = false;
            // 
            // duilb_Tip
            // 
            this.duilb_Tip.AutoSize = true;
            this.duilb_Tip.DesignModeCanResize = false;
            this.duilb_Tip.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.duilb_Tip.ForeColor = Color.FromArgb(139, 153, 170);
            this.duilb_Tip.Location = new Point(125, 5);
            this.duilb_Tip.Name = "duilb_Tip";
            this.duilb_Tip.Size = new Size(20, 18);
            this.duilb_Tip.Visible = false;
            // 
            // dui_TextBox
            // 
            this.dui_TextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.dui_TextBox.AutoSize = false;
            this.dui_TextBox.BackColor = Color.White;
            this.dui_TextBox.Controls.Add(this.dui_TextBox.InnerScrollBar);
            this.dui_TextBox.Cursor = Cursors.IBeam;
            this.dui_TextBox.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.dui_TextBox.ForeColor = Color.Black;
            this.dui_TextBox.Location = new Point(49, 2);
            this.dui_TextBox.MaxLength = 40;
            this.dui_TextBox.MouseEventBubble = false;
            this.dui_TextBox.Name = "dui_TextBox";
            this.dui_TextBox.SelectionBackColor = Color.FromArgb(180, 216, 255);
            this.dui_TextBox.SelectionColor = Color.FromArgb(51, 51, 51);
            this.dui_TextBox.Size = new Size(120, 21);
            this.dui_TextBox.Visible = false;
            this.dui_TextBox.KeyDown += new EventHandler<KeyEventArgs>(this.dui_TextBox_KeyDown);
            // 
            // tempFolderTreeNode_new
            // 
            this.BackgroundRender.Radius = 8;
            this.Controls.Add(this.duiBase);
            this.DesignModeCanMove = false;
            this.DesignModeCanResize = false;
            this.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.Size = new Size(180, 34);
            this.Text = "tempFolderTreeNode_new";
            this.MouseMove += new EventHandler<DuiMouseEventArgs>(this.tempFolderTreeNode_new_MouseMove);
            this.MouseEnter += new EventHandler<MouseEventArgs>(this.tempTreeNode_MouseEnter);
            this.MouseDown += new EventHandler<DuiMouseEventArgs>(this.tempFolderTreeNode_new_MouseDown);
            this.MouseUp += new EventHandler<DuiMouseEventArgs>(this.tempFolderTreeNode_new_MouseUp);
            this.MouseClick += new EventHandler<DuiMouseEventArgs>(this.tempFolderTreeNode_new_MouseClick);
            this.duiBase.ResumeLayout();
            this.ResumeLayout();
        }

        #endregion
    }
}
