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
        [DllImport("user32.dll", EntryPoint = "ShowWindow")]
        private static extern int ShowWindow(IntPtr hwnd, int nCmdShow);

        #region 构造函数.
        public string guid;

        public ucFolder()
        {
            InitializeComponent();
            // A new identifier is made for each instance of the control.
            guid = Guid.NewGuid().ToString();
            dMenu_LeftAddFolder.Renderer = new Common.MyMenuRender(dMenu_LeftAddFolder);
            dMenu_ChannelList.Renderer = new Common.MyMenuRender(dMenu_ChannelList);
            dMenu_LeftShareDir.Renderer = new Common.MyMenuRender(dMenu_LeftShareDir);
            ScrollbarManage.SetScrollBar(tv_Chanel);
            // Each time the inner scrollbar toggles visibility, the custom scroll handling is
            // removed again.
            tv_Chanel.InnerScrollBar.VisibleChanged += delegate { ScrollbarManage.RemoveScroll(tv_Chanel); };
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
            // The list starts scrolled to the top.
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
                // The tree is touched only when the value actually changes. Off the UI thread the
                // update is marshalled with Invoke, and it is skipped if the control is already
                // disposed.
                if (_isAllowDragFile != value)
                {
                    _isAllowDragFile = value;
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
                // Created lazily so the designer and callers always get a non-null collection. An
                // empty collection means every folder category is shown.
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

        private bool _isLoaded;//控件是否已经加载.
        private bool _isBindedButNoLoad;
        private int nBindDataFaileCount = 0;
        private bool IsDroping = false;
        public bool IsMoving = false;
        public bool IsResumesDraging = false;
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
                // Nothing below runs in the designer, including the data access and event
                // subscriptions.
                if (DesignMode) return;
                // This is set first so later code can tell the control has loaded; BindData posts
                // through BeginInvoke and needs the handle that exists by now.
                _isLoaded = true;
                this.tv_Chanel.AcceptTask += (s, ex) =>
                {
                    BaseTask bt = ex.Task as BaseTask;
                    // Tasks are matched by type name, so renaming FolderOperateTask silently stops
                    // these clicks from being handled.
                    if (bt != null && bt.GetType().Name == "FolderOperateTask")//文件夹操作.适用：当鼠标点击文件夹的操作按钮之类时.
                    {
                        DoTaskAcceptTask(bt);
                    }
                };

                // BindData was requested before the control loaded, so it runs now. The scroll
                // positions are reset to the top and left after the bind is posted.
                if (_isBindedButNoLoad)
                {
                    BindData();
                    tv_Chanel.InnerListBox.Value = 0;
                    tv_Chanel.HorizontalScrollBar.Value = 0;
                }

                // This handler is added on every Load and never removed here, so a control that
                // loads again receives the event more than once.
                AuthorityManage.GetInstance().UserPermissionChange += new EventHandler<UserPermissionChangeEventArgs>(AuthorityManage_UserPermissionChange);

                // Only share entries with type 1 mark folders. int.Parse throws on a non-numeric
                // obj_id, and the catch below then skips the rest of the load, including restoring
                // the selection.
                foreach (var item in StaticData.list_ShareResume)
                {
                    if (item.type == 1)
                    {
                        SetFolderShare(int.Parse(item.obj_id), true);
                    }
                }
                // A selection assigned before load is applied only now, once the tree exists.
                if (this._selectFolder != null)
                {
                    SetSelectFolder(this.SelectFolder);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("文件夹处理出现异常：" + ex.ToString());
            }
        }

        void AuthorityManage_UserPermissionChange(object sender, UserPermissionChangeEventArgs e)
        {
            // The tree is rebuilt only when the change list includes the system administrator
            // role.
            if (e.ChangeList.Exists(t => t == (int)EnumStaff_Position.系统管理员)) { BindData(); }
        }

        /// <summary>
        /// 绑定数据.
        /// </summary>
        public void BindData()
        {
            // The whole rebuild is posted to the UI thread with BeginInvoke, so the call returns
            // before any node is added. It requires a created window handle; callers before load
            // set _isBindedButNoLoad and let the Load handler call it instead. Nodes are only
            // added, never cleared here, so calling it twice appends the folders a second time.
            this.BeginInvoke(new MethodInvoker(() =>
            {
                // BeginUpdate and EndUpdate must stay paired. If anything between them throws
                // inside the posted delegate, EndUpdate is skipped and the tree stays frozen.
                this.tv_Chanel.BeginUpdate();
                //获取需要显示的文件夹
                List<FolderTreeNode_new> allChannelList = new List<FolderTreeNode_new>();
                //==当ShowItem中包含具体类型的文件夹时，则只取该分类下的，不包含子分类文件夹.==
                if (this.ShowItem.Contains(EnumFolderCategory.我的文件夹))
                {
                    // Only folders not flagged IsDelete are shown. In this branch, when ShowItem
                    // contains 我的文件夹, no system folders are added.
                    List<FolderTreeNode_new> allMyChannalList = ChannelUtils.GetInstance().GetMySystemChanelByUserId(BasePage.currentUser.Id).Where(t => !t.IsDelete).ToList();
                    this.tv_Chanel.Nodes.AddRange(allMyChannalList.Select(t => (DSkinTreeViewNode)t).ToArray());
                    allChannelList.AddRange(allMyChannalList);
                }
                else if (ShowItem.Exists(a => a == EnumFolderCategory.系统文件夹_ALL || a == EnumFolderCategory.系统文件夹_TEMP || a == EnumFolderCategory.系统文件夹_RESUME))
                {
                    // Only one system folder is shown even if ShowItem lists several. The first
                    // match wins in the order ALL, TEMP, RESUME, so listing TEMP and RESUME
                    // together shows only TEMP.
                    FolderTreeNode_new fol = new FolderTreeNode_new();
                    if (ShowItem.Exists(a => a == EnumFolderCategory.系统文件夹_ALL))
                    {
                        fol = FolderTreeNode_new.AllResumeFolder;
                    }
                    else if (ShowItem.Exists(a => a == EnumFolderCategory.系统文件夹_TEMP))
                    {
                        fol = FolderTreeNode_new.TempResumeFolder;
                    }
                    else if (ShowItem.Exists(a => a == EnumFolderCategory.系统文件夹_RESUME))
                    {
                        fol = FolderTreeNode_new.ResumeBinFolder;
                    }
                    this.tv_Chanel.Nodes.Add(fol);
                    allChannelList.Add(fol);
                }
                else
                {

                    //显示所有.
                    //所有简历，临时简历，我的桌面，回收站,post职位数据,
                    FolderTreeNode_new allFolder = ChannelUtils.GetInstance().GetSysAllResumesFolder();
                    // Adding order sets display order: all, temporary, the user's folders, then
                    // the recycle bin last.
                    this.tv_Chanel.Nodes.Add(allFolder);
                    allChannelList.Add(allFolder);
                    FolderTreeNode_new tempFolder = ChannelUtils.GetInstance().GetSysTempResumesFolder();
                    this.tv_Chanel.Nodes.Add(tempFolder);
                    allChannelList.Add(tempFolder);
                    List<FolderTreeNode_new> allMyChannalList = ChannelUtils.GetInstance().GetMySystemChanelByUserId(BasePage.currentUser.Id).Where(t => !t.IsDelete).ToList();
                    this.tv_Chanel.Nodes.AddRange(allMyChannalList.Select(t => (DSkinTreeViewNode)t).ToArray());
                    allChannelList.AddRange(allMyChannalList);
                    FolderTreeNode_new binFolder = ChannelUtils.GetInstance().GetSysBinResumesFolder();
                    this.tv_Chanel.Nodes.Add(binFolder);
                    allChannelList.Add(binFolder);

                    //加载其他分公司的文件夹.
                    if (singleConfig.Contain.ContainsKey(ConfigStrings.OtherCompanyFolderKey()) && singleConfig.Contain[ConfigStrings.OtherCompanyFolderKey()] == ConfigStrings.OtherCompanyFolderEnabled())
                    {
                        var othercompanylist = ChannelUtils.GetInstance().GetOtherCompanySystemChanelByUserId(BasePage.currentUser.Id).ToList();
                        foreach (var item in othercompanylist)
                        {
                            // Each branch folder is appended under every top-level node whose
                            // subtree FindNodeByGuid matches. If several roots match, the same
                            // item is inserted more than once; if none match, it is not shown but
                            // is still added to allChannelList below.
                            for (int i = 0; i < tv_Chanel.Nodes.Count; i++)
                            {
                                var r = FindNodeByGuid(tv_Chanel.Nodes[i], item);
                                if (r != null)
                                {
                                    tv_Chanel.Nodes[i].Nodes.Insert(tv_Chanel.Nodes[i].Nodes.Count, item);
                                }
                            }
                        }
                        // These are added to allChannelList so the position lookup below also
                        // covers branch folders.
                        allChannelList.AddRange(othercompanylist);
                    }
                }
                //对当前操作员可用的渠道账号找到样板职务信息保存到文件夹信息中,用于后面筛选简历
                //==主要用于客服列颜色表示==
                PositionService pos = new PositionService();
                List<Zp_admin_position> list = pos.GetPositionListByAdminId(BasePage.currentUser.Id);
                // The fallback chain for EmploymentPositionId runs in this order. First it uses
                // the user's position whose obj_id equals the folder's ChannelAccountId. Otherwise
                // it uses the first position in the same company as that account, trying
                // GetResumeAccountModelByAccountId normally and then with false. A folder with
                // ChannelAccountId 0, or with no match, keeps its existing value.
                allChannelList.ForEach(a =>
                {
                    if (a.ChannelAccountId != 0)
                    {
                        Zp_admin_position maxLevelPostion = list.FirstOrDefault(t => t.obj_id == a.ChannelAccountId);
                        if (maxLevelPostion != null)
                        {
                            a.EmploymentPositionId = maxLevelPostion.position_id;
                        }
                        else
                        {
                            MResumeAccounts ac = ChannelUtils.GetInstance().GetResumeAccountModelByAccountId(a.ChannelAccountId);
                            if (ac != null)
                            {
                                Zp_admin_position maxIdPostion = list.FirstOrDefault(t => t.com_id == ac.CompanyId);
                                if (maxIdPostion != null)
                                {
                                    a.EmploymentPositionId = maxIdPostion.position_id;
                                }
                            }
                            else
                            {
                                ac = ChannelUtils.GetInstance().GetResumeAccountModelByAccountId(a.ChannelAccountId, false);
                                if (ac != null)
                                {
                                    Zp_admin_position maxIdPostion = list.FirstOrDefault(t => t.com_id == ac.CompanyId);
                                    if (maxIdPostion != null)
                                    {
                                        a.EmploymentPositionId = maxIdPostion.position_id;
                                    }
                                }
                            }
                        }
                    }
                });
                this.tv_Chanel.EndUpdate();
            }));
        }

        #endregion

        #region 控件.
        private IContainer components = null;
        private DSkinPanel dSkinPanel1;
        private DSkinTreeView tv_Chanel;
        private DSkinPictureBox pic_DropFolder;
        private DSkinPictureBox pic_MoveFolder;
        public DSkinPen dSkinPen_SelectFolder;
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
