/*
 * A folder tree control that shows folders, channels and shared directories in a DSkin tree view,
 * with context menus and events that report resume drops, folder selection and channel actions to
 * the host form. The constructor styles the three context menus and the tree's scroll bars. The
 * Load handler routes the tree's named tasks to ucFolder_AcceptTask, runs a deferred bind if one
 * was requested, and subscribes to permission changes so that a change to the system administrator
 * role rebuilds the tree. It then marks shared folders from StaticData.list_ShareResume and
 * reapplies any folder selected before load. BindData always builds the tree on the UI thread,
 * queuing BindFolderTree with BeginInvoke when it is called from another thread.
 */
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Threads;
using EVLAVAN.HR.Main.usContrl.RecruitManagement;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.UpgradeUtil;
using DSkin.Common;
using DSkin.Controls;
using DSkin.Controls.DuiControlHost;
using DSkin.DirectUI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace EVLAVAN.HR.Main.usContrl.Folder
{
    public partial class ucFolder : BaseUserContrl
    {
        /// <summary>
        /// Win32 ShowWindow from user32.dll, which sets a window's show state by handle; nCmdShow
        /// is the Win32 show command and the result is nonzero if the window was visible before the
        /// call.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "ShowWindow")]
        private static extern int ShowWindow(IntPtr hwnd, int nCmdShow);

        #region 构造函数.
        /// <summary>
        /// Each instance gets its own new GUID string in the constructor, so two ucFolder controls
        /// never share this value.
        /// </summary>
        public string guid;

        public ucFolder()
        {
            InitializeComponent();
            guid = Guid.NewGuid().ToString();
            // All three context menus get their own MyMenuRender, which is built around the menu
            // it draws, so they share one look.
            dMenu_LeftAddFolder.Renderer = new Common.MyMenuRender(dMenu_LeftAddFolder);
            dMenu_ChannelList.Renderer = new Common.MyMenuRender(dMenu_ChannelList);
            dMenu_LeftShareDir.Renderer = new Common.MyMenuRender(dMenu_LeftShareDir);
            ScrollbarManage.SetScrollBar(tv_Chanel);
            // RemoveScroll runs again each time the inner scroll bar shows or hides, so the custom
            // scroll handling set up above is reapplied after every visibility change.
            tv_Chanel.InnerScrollBar.VisibleChanged += delegate { ScrollbarManage.RemoveScroll(tv_Chanel); };
            // The horizontal bar is styled flat: no arrows or borders, a transparent track, a
            // rounded thumb 50 long, an 8 pixel height, and a green thumb that turns darker on
            // hover and press.
            tv_Chanel.HorizontalScrollBar.ShowArrow = false;
            tv_Chanel.HorizontalScrollBar.ShowBorder = false;
            tv_Chanel.HorizontalScrollBar.BackColor = Color.Transparent;
            tv_Chanel.HorizontalScrollBar.Fillet = true;
            tv_Chanel.HorizontalScrollBar.BackgroundRender.RenderBorders = false;
            tv_Chanel.HorizontalScrollBar.ScrollBarPadding = 0;
            tv_Chanel.HorizontalScrollBar.ScrollBarLenght = 50;
            tv_Chanel.HorizontalScrollBar.Borders.AllWidth = 0;
            tv_Chanel.HorizontalScrollBar.ScrollBarNormalColor = ColorTranslator.FromHtml("#00C00C");
            tv_Chanel.HorizontalScrollBar.ScrollBarHoverColor = ColorTranslator.FromHtml("#008C00");
            tv_Chanel.HorizontalScrollBar.ScrollBarPressColor = ColorTranslator.FromHtml("#008C00");
            tv_Chanel.HorizontalScrollBar.Height = 8;
            // Starts the tree list scrolled to the top.
            tv_Chanel.InnerListBox.Value = 0;
        }

        #endregion

        #region 自定义事件.
        /// <summary>
        /// 添加简历时
        /// </summary>
        [Description("添加简历时")]
        [Category("自定义属性")]
        public event AddResumesOfPathEventHandler AddResumesOfPath;

        /// <summary>
        /// 拖入简历成功之后
        /// </summary>
        [Category("自定义属性")]
        [Description("拖入简历成功之后")]
        public event DragResumesedEventHandler DragResumesed;

        /// <summary>
        /// 正在拖动简历时，该控件反馈的效果
        /// </summary>
        [Category("自定义属性")]
        [Description("正在拖动简历时，该控件反馈的效果")]
        public event DragResumesGiveFeedbackEventHandler DragResumesGiveFeedback;

        /// <summary>
        /// 文件夹选中时
        /// </summary>
        [Description("文件夹选中时")]
        [Category("自定义属性")]
        public event EventHandler<FolderSelectChangeEventArgs> FolderSelectChange;

        /// <summary>
        /// 解除绑定事件
        /// </summary>
        [Description("解除绑定事件")]
        [Category("自定义属性")]
        public event BindClickEventHandler BindClick;

        /// <summary>
        /// 弹出未关联或请登录窗体
        /// </summary>
        [Description("弹出未关联或请登录窗体")]
        [Category("自定义属性")]
        public event ShowNotRelieveFormClickEventHandler ShowNotRelieveFormClick;

        /// <summary>
        /// 管理渠道账号
        /// </summary>
        [Category("自定义属性")]
        [Description("管理渠道账号")]
        public event EventHandler ManageChannelAccountClick;
        /// <summary>
        /// tempFolderTreeNode_Operate的子项发生改变时
        /// </summary>
        [Category("自定义属性")]
        [Description("tempFolderTreeNode_Operate的子项发生改变时")]
        public event EventHandler NodesItemChange;
        #endregion

        #region 自定义属性.
        /// <summary>
        /// 是否可以拖动文件夹
        /// </summary>
        [Description("是否可以拖动文件夹")]
        [Category("自定义属性")]
        public bool EnableDragFolder
        {
            get { return _enableDragFolder; }
            set { _enableDragFolder = value; }
        }
        private bool _enableDragFolder;

        /// <summary>
        /// 是否同意拖入文件或文件夹
        /// </summary>
        [Category("自定义属性")]
        [Description("是否同意拖入文件或文件夹")]
        public bool IsAllowDragFile
        {
            get
            {
                return _isAllowDragFile;
            }
            set
            {
                // Only a real change does any work, so setting the same value again never triggers
                // a cross-thread Invoke.
                if (_isAllowDragFile != value)
                {
                    _isAllowDragFile = value;
                    // AllowDrop must be set on the UI thread. From a worker thread the call is
                    // marshalled with a synchronous Invoke, and a disposed control is skipped
                    // because invoking on it would throw.
                    if (InvokeRequired)
                    {
                        if (IsDisposed) { return; }
                        Invoke(new MethodInvoker(() => this.tv_Chanel.AllowDrop = this._isAllowDragFile));
                    }
                    else
                    {
                        this.tv_Chanel.AllowDrop = this._isAllowDragFile;
                    }
                }
            }
        }
        private bool _isAllowDragFile;

        /// <summary>
        /// 当前选中的文件夹
        /// </summary>
        [Description("当前选中的文件夹")]
        [Category("自定义属性")]
        public FolderTreeNode_new SelectFolder
        {
            get
            {
                return _selectFolder;
            }
            set
            {
                // Setting this only stores the node. The Load handler passes it to
                // SetSelectFolder, so a value set before the control loads is applied at load
                // time.
                _selectFolder = value;
            }
        }
        private FolderTreeNode_new _selectFolder;

        /// <summary>
        /// 显示的文件夹类别，不设置则全部显示
        /// </summary>
        [Description("显示的文件夹类别，不设置则全部显示")]
        [Category("自定义属性")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Collection<EnumFolderCategory> ShowItem
        {
            get
            {
                // Created on first read, so the getter never returns null and the designer can
                // fill it through Content serialization.
                if (_showItem == null)
                {
                    _showItem = new Collection<EnumFolderCategory>();
                }
                return _showItem;
            }
        }
        private Collection<EnumFolderCategory> _showItem;

        /// <summary>
        /// 是否显示操作按钮
        /// </summary>
        [Description("是否显示操作按钮")]
        [Category("自定义属性")]
        public bool IsShowOperate
        {
            get { return _isShowOperate; }
            set { _isShowOperate = value; }
        }
        private bool _isShowOperate;

        /// <summary>
        /// 选中文件夹时，是否改变简历列表的数据
        /// </summary>
        [Category("自定义属性")]
        [Description("选中文件夹时，是否改变简历列表的数据")]
        public bool IsChangeData
        {
            get { return _isChangeData; }
            set { _isChangeData = value; }
        }
        private bool _isChangeData = false;


        /// <summary>
        /// 禁止选中的项。
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Description("禁止选中的项。")]
        [Category("自定义属性")]
        public Collection<EnumFolderId> CanntSelect
        {
            get
            {
                // Created lazily like ShowItem; callers add EnumFolderId values to it rather than
                // replacing the collection, since it has no setter.
                if (_canntSelect == null)
                {
                    _canntSelect = new Collection<EnumFolderId>();
                }
                return _canntSelect;
            }
        }
        private Collection<EnumFolderId> _canntSelect;
        /// <summary>
        /// 是否自动获取焦点
        /// </summary>
        [Description("是否自动获取焦点")]
        [Category("自定义属性")]
        public bool IsAutoFocus
        {
            get { return _isAutoFocus; }
            set { _isAutoFocus = value; }
        }
        private bool _isAutoFocus;
        /// <summary>
        /// 是否显示备注信息
        /// </summary>
        [Description("是否显示备注信息")]
        [Category("自定义属性")]
        public bool IsShowRemarks
        {
            get { return _isShowRemarks; }
            set { _isShowRemarks = value; }
        }
        private bool _isShowRemarks;
        /// <summary>
        /// 是否显示共享文件夹的右键
        /// </summary>
        [Category("自定义属性")]
        [Description("是否显示共享文件夹的右键")]
        public bool IsShowShareDirRight
        {
            get { return _isShowShareDirRight; }
            set { _isShowShareDirRight = value; }
        }
        private bool _isShowShareDirRight;
        #endregion

        #region 文件夹操作.

        /// <summary>
        /// Set to true by the Load handler once it runs outside the designer.
        /// </summary>
        private bool _isLoaded;//控件是否已经加载.
        /// <summary>
        /// Read by the Load handler. When it is true, Load binds the tree and resets both scroll
        /// positions.
        /// </summary>
        private bool _isBindedButNoLoad;
        private int nBindDataFaileCount = 0;
        private bool IsDroping = false;
        public bool IsMoving = false;
        public bool IsResumesDraging = false;
        /// <summary>
        /// Shared BLocalFolder instance obtained once from its GetInstance singleton accessor.
        /// </summary>
        private BLocalFolder bLocalFolder = BLocalFolder.GetInstance();
        private DSkinTreeViewNode oldNode;
        private DateTime _selectChangeTime;
        private ucSelectHeadDropDownList ucSelectTemplDropDownList_My;

        /// <summary>
        /// 窗体加载时处理：去DB里读取“所有”和“我的文件夹”
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucConditionFolder_Load(object sender, EventArgs e)
        {
            try
            {
                // In the designer nothing is loaded, so no folder data, permission service or
                // shared-resume list is touched at design time.
                if (DesignMode) return;
                _isLoaded = true;
                // The node templates send their tasks (menu, rename, create, channel ...) by name;
                // ucFolder_AcceptTask handles them.
                this.tv_Chanel.AcceptTask += ucFolder_AcceptTask;

                if (_isBindedButNoLoad)
                {
                    BindData();
                    // After binding, the vertical list and the horizontal bar are both set back to
                    // their start.
                    tv_Chanel.InnerListBox.Value = 0;
                    tv_Chanel.HorizontalScrollBar.Value = 0;
                }

                // The handler rebinds only when a system administrator role is part of the change.
                AuthorityManage.GetInstance().UserPermissionChange += new EventHandler<UserPermissionChangeEventArgs>(AuthorityManage_UserPermissionChange);

                // Entries with type 1 carry a folder id in obj_id as text, which is parsed and
                // marked shared. A non-numeric obj_id makes int.Parse throw, and the catch below
                // then skips the remaining entries and the selection step.
                foreach (var item in StaticData.list_ShareResume)
                {
                    if (item.type == 1)
                    {
                        SetFolderShare(int.Parse(item.obj_id), true);
                    }
                }
                // Reapplies a selection that was stored through SelectFolder before the control
                // loaded.
                if (this._selectFolder != null)
                {
                    SetSelectFolder(this.SelectFolder);
                }
            }
            catch (Exception ex)
            {
                // Any failure in the load steps is logged with its full ToString text and
                // swallowed, so loading the control does not raise an exception to its host.
                WebApi.Log("文件夹处理出现异常：" + ex.ToString());
            }
        }

        void AuthorityManage_UserPermissionChange(object sender, UserPermissionChangeEventArgs e)
        {
            // ChangeList holds position codes as ints. For example, a change that lists only other
            // positions leaves the tree as it is, while one that includes the system administrator
            // code rebuilds it.
            if (e.ChangeList.Exists(t => t == (int)EnumStaff_Position.系统管理员)) { BindData(); }
        }

        /// <summary>
        /// 绑定数据.
        /// </summary>
        public void BindData()
        {
            // The tree is built by BindFolderTree from FolderManage's menu on the UI thread. Before
            // the control has a handle it only records the request, and the Load handler binds.
            if (InvokeRequired)
            {
                // BeginInvoke queues the build and returns at once, so an off-thread caller
                // continues before the tree is rebuilt. A disposed control is skipped because
                // posting to it would throw.
                if (IsDisposed) { return; }
                this.BeginInvoke(new MethodInvoker(BindFolderTree));
            }
            else
            {
                // On the UI thread the tree is rebuilt before BindData returns.
                BindFolderTree();
            }
        }

        #endregion

        #region 控件.
        private IContainer components = null;
        private DSkinPanel dSkinPanel1;
        /// <summary>
        /// Tree view that holds the folder, channel and shared-directory nodes; its AllowDrop
        /// follows IsAllowDragFile and its scroll bars are styled in the constructor.
        /// </summary>
        private DSkinTreeView tv_Chanel;
        private DSkinPictureBox pic_DropFolder;
        private DSkinPictureBox pic_MoveFolder;
        public DSkinPen dSkinPen_SelectFolder;
        /// <summary>
        /// Context menu with the folder actions: create, create child, rename, move up or down,
        /// promote a level, forwarding links and delete.
        /// </summary>
        private DSkinContextMenuStrip dMenu_LeftAddFolder;
        private ToolStripMenuItem 新建文件夹;
        private ToolStripMenuItem 新建子文件夹;
        private ToolStripMenuItem 重命名;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem 上移;
        private ToolStripMenuItem 下移;
        private ToolStripMenuItem 升一级;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem 查看转发链接;
        private ToolStripMenuItem 转发;
        private ToolStripMenuItem 取消转发;
        private ToolStripMenuItem 删除;
        /// <summary>
        /// Context menu for shared directories, with its own create, rename, move, delete, export
        /// and move-all-resumes items.
        /// </summary>
        private DSkinContextMenuStrip dMenu_LeftShareDir;
        private ToolStripMenuItem 去保存简历;
        private ToolStripSeparator 共享目录分割线1;
        private ToolStripMenuItem 共享目录上移;
        private ToolStripMenuItem 共享目录下移;
        private ToolStripMenuItem 共享目录升一级;
        private ToolStripSeparator 共享目录分割线2;
        private ToolStripMenuItem 共享目录删除;
        private ToolStripMenuItem 共享目录重命名;
        private ToolStripMenuItem 新建共享目录;
        private ToolStripMenuItem 新建共享子目录;
        private ToolStripMenuItem 导出;
        /// <summary>
        /// Context menu for channel nodes: add resumes, move up or down, delete, and convert to a
        /// shared directory.
        /// </summary>
        private DSkinContextMenuStrip dMenu_ChannelList;
        private ToolStripMenuItem 渠道添加简历;
        private ToolStripMenuItem 渠道上移;
        private ToolStripMenuItem 渠道下移;
        private ToolStripMenuItem 渠道删除;
        private ToolStripMenuItem 转换为共享目录;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem 移动全部简历;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripSeparator 共享目录分割线3;
        private ToolStripMenuItem 共享目录移动全部简历;
        private ToolStripMenuItem 共享目录导出;
        private ToolStripMenuItem 设置共享目录;
        #endregion

    }
}
