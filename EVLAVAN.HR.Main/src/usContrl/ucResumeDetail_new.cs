/*
 * Shows the detail view of one resume and manages a cache of these views, one per resume, in the
 * shared ResumeMange singleton. The host sets the plain properties (Rid, Mode, source path and
 * others). Permissions for the top bar, the status control and the open-file menu item are
 * computed on Load, and again whenever AuthorityManage reports a change to the resume authority.
 * BindDataNewItem builds or reuses a cached panel keyed by the resume id string and routes that
 * panel's child-control events back out through this control's events. HtmlDemo loads the original
 * file into the local browser according to its resume type, and StopGetResumeImage cancels image
 * work across all cached panels under the cache lock.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Controls;
using BelriRio;
using System.IO;
using DSkin.Common;
using System.Linq.Expressions;
using DSkin.Win32;
using Newtonsoft.Json;
using EVLAVAN.HR.Main.WebUI.Resume;
using System.Drawing.Text;
using System.Drawing.Drawing2D;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Controls.DirectUI;
using EVLAVAN.HR.Main.Common;
using DSkin.DirectUI;
using EVLAVAN.HR.DAL;
using EVLAVAN.HR.Main.WebUI.BaseCtrl;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main.usContrl
{   
    public partial class ucResumeDetail_new : MiniBlinkJsFunction
    {
        /// <summary>
        /// Win32 ShowWindow imported from user32.dll; nCmdShow takes the standard SW_ show-state
        /// codes and the return value is nonzero if the window was visible before.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "ShowWindow")]
        private static extern int ShowWindow(IntPtr hwnd, int nCmdShow);

        /// <summary>
        /// Assigned by BindDataNewItem on the panel it returns. The permission-change handler uses
        /// it to reload the info control when that control reports it has not finished loading.
        /// </summary>
        public EVLAVAN.HR.Main.Model.StatusResume statusResume = null;
        /// <summary>
        /// Top control bar. Its IsPermission flag and the Enabled state of its open-file menu item
        /// are set by both the Load handler and the permission-change handler.
        /// </summary>
        public EVLAVAN.HR.Main.usContrl.ucResumeDetailTop_new ucResumeDetailTop_my;

        #region 接收参数

        /// <summary>
        /// Defaults to 0 until the host sets it. GetResumeInformation passes it with the current
        /// team id to fetch the resume record.
        /// </summary>
        private int _rid = 0;//简历ID
        /// <summary>
        /// 简历ID
        /// </summary>
        public int Rid
        {
            get { return _rid; }
            set { _rid = value; }
        }

        /// <summary>
        /// Defaults to Normal. BindDataNewItem looks up cached panels with this field, while its
        /// mode argument only configures a newly built panel.
        /// </summary>
        private EVLAVAN.HR.Common.Enums.EnumMode _mode = EVLAVAN.HR.Common.Enums.EnumMode.Normal;
        [Description("模式,1:正常模式，2：回收站模式")]
        [Category("Appearance")]
        public EVLAVAN.HR.Common.Enums.EnumMode Mode
        {
            get { return _mode; }
            set { _mode = value; }
        }

        /// <summary>
        /// BindDataNewItem copies this value into both the info control and the top bar of each
        /// panel it builds.
        /// </summary>
        private int isEditRecume;

        /// <summary>
        /// 是否急件操作成功后触发重新加载简历简历对象
        /// </summary>
        public int IsEditRecume
        {
            get { return isEditRecume; }
            set { isEditRecume = value; }
        }

        private string _keyWord;
        /// <summary>
        /// 搜索关键词
        /// </summary>
        public string KeyWord
        {
            get { return _keyWord; }
            set { _keyWord = value; }
        }

        /// <summary>
        /// HtmlDemo classifies the file by this path through ResumeFileExpand.GetResumeType and
        /// turns it into a browse URL or a conversion source.
        /// </summary>
        private string _soursePath;
        /// <summary>
        /// 简历路径
        /// </summary>
        public string SoursePath
        {
            get { return _soursePath; }
            set { _soursePath = value; }
        }

        private string _extension;
        /// <summary>
        /// 简历扩展名
        /// </summary>
        public string Extension
        {
            get { return _extension; }
            set { _extension = value; }
        }

        private int _sourse;
        /// <summary>
        /// 简历来源
        /// </summary>
        public int Sourse
        {
            get { return _sourse; }
            set { _sourse = value; }
        }

        private int _real_Sourse;
        /// <summary>
        /// 简历真实来源
        /// </summary>
        public int Real_Sourse
        {
            get { return _real_Sourse; }
            set { _real_Sourse = value; }
        }

        private int _cate;
        /// <summary>
        /// 来源分类
        /// </summary>
        public int Cate
        {
            get { return _cate; }
            set { _cate = value; }
        }

        private string _updateDate;
        /// <summary>
        /// 简历 UpdateDate
        /// </summary>
        public string UpdateDate
        {
            get { return _updateDate; }
            set { _updateDate = value; }
        }

        private bool _isFullScreen = false;
        /// <summary>
        /// 是否全屏
        /// </summary>
        public bool IsFullScreen
        {
            get { return _isFullScreen; }
            set
            {
                // Acting only on a real change avoids a UI-thread round trip when the same value
                // is assigned again.
                if (_isFullScreen != value)
                {
                    _isFullScreen = value;
                    this.ucResumeInfo_my.IsFullScreen = _isFullScreen;

                    // Invoke blocks until the UI thread has run the lambda, so the button state is
                    // settled when the setter returns; it needs the window handle to exist.
                    this.Invoke(new MethodInvoker(() =>
                    {
                        this.btn_fullscreen.Visible = !_isFullScreen;
                    }));
                }
            }
        }

        /// <summary>
        /// 操作记录数量
        /// </summary>
        private int optNum = 0;
        /// <summary>
        /// 操作记录数量
        /// </summary>
        public int OptNum
        {
            get { return optNum; }
            set { optNum = value; }
        }

        /// <summary>
        /// Holds the result of the Resume authority check. BindDataNewItem copies it into the top
        /// bar of the panel it returns.
        /// </summary>
        private bool isPermission = false;
        public bool IsPermission 
        {
            get { return isPermission; }
            set { isPermission = value; }
        }

		private EnumResumeSelectTab _tabSelect;
		/// <summary>
		/// Tabs 选中
		/// </summary>
		public EVLAVAN.HR.Common.Enums.EnumResumeSelectTab TabSelect
		{
			get { return _tabSelect; }
			set { _tabSelect = value; }
        }
        #endregion

        #region 事件

        /// <summary>
        /// 绑定数据之后
        /// </summary>
        [Description("绑定数据之后")]
        public event EventHandler BindDataed;

        /// <summary>
        /// 修改标签之后
        /// </summary>
        [Description("修改标签之后")]
        public event EventHandler EditedLable;

        /// <summary>
        /// 重新绑定数据时
        /// </summary>
        [Description("重新绑定数据时")]
        public event ReDataBindEventHandler ReDataBind;

        /// <summary>
        /// The state is passed by ref so a subscriber can write it back. Callers compare the result
        /// with DSKHEnumResume.Fast.ToString() to choose which authority to check.
        /// </summary>
        public delegate void GetStateEventHandler(object sender, EventArgs e,ref string state);

        /// <summary>
        /// 获取简历进程状态
        /// </summary>
        [Description("获取简历进程状态")]
        public event GetStateEventHandler GetState;

        /// <summary>
        /// Delegate for the EndLoad event; the flag is passed to subscribers unchanged.
        /// </summary>
        public delegate void EndLoadEventHandler(bool flag);

        /// <summary>
        /// 加载完毕
        /// </summary>
        [Description("加载完毕")]
        public event EndLoadEventHandler EndLoad;

        /// <summary>
        /// Delegate for the FirstSetClick event; BindDataNewItem wires the top bar's matching event
        /// through to it.
        /// </summary>
        public delegate void FirstSetClickEventHandler(Boolean flag);

        /// <summary>
        /// 是否第一次设置
        /// </summary>
        [Description("是否第一次设置")]
        public event FirstSetClickEventHandler FirstSetClick;


        /// <summary>
        /// 触发重新加载列表选中的项
        /// </summary>
        [Description("触发重新加载列表选中的项")]
        public event EventHandler<ReLoadResumeListItemEventArgs> ReLoadResumeListItem;


        /// <summary>
        /// 点击删除时
        /// </summary>
        [Description("点击删除时")]
        public event DeleteClickEventHandler DeleteClick;

        /// <summary>
        /// 点击全屏时
        /// </summary>
        [Description("点击全屏时")]
        public event EventHandler FullScreenClick;


        /// <summary>
        /// 受权限或锁定限制控制
        /// </summary>
        [Description("受权限或锁定限制控制")]
        public event AuthorityLockShowInfoEventHandler AuthorityLockShowInfo;

        public event EventHandler UpdateSchedule;
        #endregion

        /// <summary>
        /// 缓存面板的状态是否有变动
        /// </summary>
        internal bool _isStateChange;

        /// <summary>
        /// 已缓存的简历面板数
        /// </summary>
        public int ResumeCount { get; set; }

        /// <summary>
        /// 把简历信息控件的权限/锁定提示转给宿主
        /// </summary>
        private void ucResumeDetail_new_AuthorityLockShowInfo(EnumAuthorityType authorityType, string msg, int rid)
        {
            // If no host has subscribed, the message is dropped silently. BindDataNewItem hooks
            // this method to the info control of each panel it builds, so those panels' notices
            // surface here.
            if (AuthorityLockShowInfo != null)
            {
                AuthorityLockShowInfo(authorityType, msg, rid);
            }
        }



        /// <summary>
        /// Used by GetResumeInformation to read the resume record afresh on every call.
        /// </summary>
        private BLL.ResumeBLL resumeBLL = new ResumeBLL();

        private string _oldExtension = string.Empty;

        /// <summary>
        /// Set in the constructor: true when the highest installed Office version code is above 11.
        /// </summary>
        private bool _isInstallerOffice = false;
        private int content_maxwith = 1350;

        private long temp_file_id = 0L;

        /// <summary>
        /// Starts as an empty list rather than null.
        /// </summary>
        private List<EVLAVAN.HR.Model.FileUserName> listFileUsername = new List<EVLAVAN.HR.Model.FileUserName>();

        /// <summary>
        /// Starts null; GetResumeInformation returns whatever this holds at call time.
        /// </summary>
        private List<EVLAVAN.HR.Model.UploadFileInfo> uploadFileList;

        private Rectangle rtl = default(Rectangle);

        /// <summary>
        /// Starts as an empty list rather than null.
        /// </summary>
        private List<EVLAVAN.HR.Main.Model.CommentModel> commentList = new List<EVLAVAN.HR.Main.Model.CommentModel>();

        private EVLAVAN.HR.Model.UploadFileInfo uploadFileInfoModel { get; set; }

        public ucResumeDetail_new()
        {
            InitializeComponent();
            // Strict comparison: a version code of 12 sets the flag, 11 or lower clears it.
            if (EVLAVAN.HR.Common.SysHelper.GetOfficeHighestVersionCode() >11)
            {
                _isInstallerOffice = true;
            }
            else
            {
                _isInstallerOffice = false;
            }
           
            // The original-resume control is created here rather than by the designer, and its
            // accurate-search event is routed to ShowAccurateSearch.
            _ucOriginalResume = new ucOriginalResume();
            _ucOriginalResume.OnAccurateSearch += new ucOriginalResume.OnAccurateSearchEventHandler(ShowAccurateSearch);
            // Registers this control as the local browser's global script object, so page script
            // in brows_Local can reach this control's members.
            this.brows_Local.GlobalObjectJs = this;
            // The report browser's core is created up front, at construction time.
            this.brows_Report.CreateCore();

            this.menu_Copy.Renderer = new usContrl.Common.MyMenuRender(menu_Copy);
            //监听用户权限模块波动
            AuthorityManage.GetInstance().UserPermissionChange += AuthorityManage_UserPermissionChange;
        }

        /// <summary>
        /// Reacts only when the change list contains the Resume authority id. The work is posted
        /// with BeginInvoke because the event may arrive off the UI thread, and BeginInvoke needs a
        /// window handle, hence the IsHandleCreated guard.
        /// </summary>
        void AuthorityManage_UserPermissionChange(object sender, UserPermissionChangeEventArgs e)
        {
            if (e.ChangeList.Exists(i => i == (int)EVLAVAN.HR.Main.Common.SystemEnum.Authority.Resume))
            {
                if (this.IsHandleCreated)
                {
                    this.BeginInvoke(new MethodInvoker(() =>
                    {
                        // The permission is read again from AuthorityManage rather than taken from
                        // the event arguments, so the UI reflects the current state.
                        if (EVLAVAN.HR.Main.Common.AuthorityManage.GetInstance().Check(EVLAVAN.HR.Main.Common.SystemEnum.Authority.Resume))
                        {
                            this.IsPermission = true;
                            ucResumeInfo_my.IsPermission = true;
                        }
                        else
                        {
                            this.IsPermission = false;
                            ucResumeInfo_my.IsPermission = false;
                        }
                        //关闭去掉标签相关
                        ucResumeInfo_my.IsResumeLableControls(IsPermission, currentResumeInfo);

                        //设置刷新权限
                        bool Result = false;
                        // Case choice: with a GetState subscriber, a state equal to "Fast" checks
                        // Resume_Fast and any other state, including the empty default, checks
                        // Resume_Recycle; with no subscriber, Resume is checked. Example: a host
                        // that returns "Recycle" gets the Resume_Recycle check.
                        if (GetState != null)
                        {
                            string state = "";
                            GetState(this, new EventArgs(), ref state);
                            if (state == DSKHEnumResume.Fast.ToString())
                            {
                                if (EVLAVAN.HR.Main.Common.AuthorityManage.GetInstance().Check(EVLAVAN.HR.Main.Common.SystemEnum.Authority.Resume_Fast))
                                    Result = true;
                            }
                            else
                            {
                                if (EVLAVAN.HR.Main.Common.AuthorityManage.GetInstance().Check(EVLAVAN.HR.Main.Common.SystemEnum.Authority.Resume_Recycle))
                                    Result = true;
                            }
                        }
                        else
                        {
                            if (EVLAVAN.HR.Main.Common.AuthorityManage.GetInstance().Check(EVLAVAN.HR.Main.Common.SystemEnum.Authority.Resume))
                            {
                                Result = true;
                            }
                        }
                        // The single result drives all three targets together, so the top bar, the
                        // status control and the open-file item never disagree.
                        if (Result)
                        {
                            ucResumeDetailTop_my.IsPermission = true;
                            ucResumeInfo_my.ucResumeStatus_my.IsPermission = true;
                            ucResumeDetailTop_my.tsmi_OpenResumeFile.Enabled = true;
                        }
                        else
                        {
                            ucResumeDetailTop_my.IsPermission = false;
                            ucResumeInfo_my.ucResumeStatus_my.IsPermission = false;
                            ucResumeDetailTop_my.tsmi_OpenResumeFile.Enabled = false;
                        }
                        // A reload happens only when a StatusResume was bound and the info control
                        // reports it has not finished loading. isLoadRichEditor is set to true
                        // first so that ReLoadData sees it.
                        if (this.statusResume != null)
                        {
                            //如果之前关闭了，就重新加载
                            if (!ucResumeInfo_my.LoadComleted)
                            {
                                ucResumeInfo_my.isLoadRichEditor = true;
                                ucResumeInfo_my.ReLoadData(this.statusResume, false);
                            }
                        }

                    }));
                }
            }
        }


        #region 功能函数
        /// <summary>
        /// This hides Control.Refresh rather than overriding it. It refreshes only the two
        /// browsers, and a call made through a Control-typed reference still runs the base Refresh.
        /// </summary>
        public new void Refresh()
        {
            brows_Local.Refresh();
            brows_Source.Refresh();
        }

        /// <summary>
        /// Applies the same permission rules as the permission-change handler, written out inline,
        /// so a change to either rule set must be made in both places.
        /// </summary>
        private void ucResumeDetail_new_Load(object sender, EventArgs e)
        {
            if (EVLAVAN.HR.Main.Common.AuthorityManage.GetInstance().Check(EVLAVAN.HR.Main.Common.SystemEnum.Authority.Resume))
            {
                this.IsPermission = true;
                ucResumeInfo_my.IsPermission = true;
            }
            else
            {
                this.IsPermission = false;
                ucResumeInfo_my.IsPermission = false;
            }
            
            //获取本地简历信息保存的对象
            if (GetState != null)
            {
                string state = "";
                GetState(this, new EventArgs(), ref state);
                if (state == DSKHEnumResume.Fast.ToString())
                {
                    if (EVLAVAN.HR.Main.Common.AuthorityManage.GetInstance().Check(EVLAVAN.HR.Main.Common.SystemEnum.Authority.Resume_Fast))
                    {
                        ucResumeDetailTop_my.IsPermission = true;
                        ucResumeInfo_my.ucResumeStatus_my.IsPermission = true;
                        ucResumeDetailTop_my.tsmi_OpenResumeFile.Enabled = true;
                    }
                    else
                    {
                        ucResumeDetailTop_my.IsPermission = false;
                        ucResumeInfo_my.ucResumeStatus_my.IsPermission = false;
                        ucResumeDetailTop_my.tsmi_OpenResumeFile.Enabled = false;
                    }
                }
                else
                {
                    if (EVLAVAN.HR.Main.Common.AuthorityManage.GetInstance().Check(EVLAVAN.HR.Main.Common.SystemEnum.Authority.Resume_Recycle))
                    {
                        ucResumeDetailTop_my.IsPermission = true;
                        ucResumeInfo_my.ucResumeStatus_my.IsPermission = true;
                        ucResumeDetailTop_my.tsmi_OpenResumeFile.Enabled = true;
                    }
                    else
                    {
                        ucResumeDetailTop_my.IsPermission = false;
                        ucResumeInfo_my.ucResumeStatus_my.IsPermission = false;
                        ucResumeDetailTop_my.tsmi_OpenResumeFile.Enabled = false;
                    }
                }
            }
            else
            {
                //不是预览的时候才需要检验权限
                if (EVLAVAN.HR.Main.Common.AuthorityManage.GetInstance().Check(EVLAVAN.HR.Main.Common.SystemEnum.Authority.Resume))
                {
                    ucResumeDetailTop_my.IsPermission = true;
                    ucResumeInfo_my.ucResumeStatus_my.IsPermission = true;
                    ucResumeDetailTop_my.tsmi_OpenResumeFile.Enabled = true;
                }
                else
                {
                    ucResumeDetailTop_my.IsPermission = false;
                    ucResumeInfo_my.ucResumeStatus_my.IsPermission = false;
                    ucResumeDetailTop_my.tsmi_OpenResumeFile.Enabled = false;
                }
            }
        }
        #endregion    

        #region 其他事件     
        /// <summary>
        /// The URL is decoded by WebApi.DecodingWebUrlExceptDocument and written back into e.Url
        /// before BrowseUrlHelper.BrowseUrl sees it, so the helper and anything after it get the
        /// decoded form. The handler ends whatever BrowseUrl returns.
        /// </summary>
        private void brows_Resume_OnNavigate(object sender, NavigationEventArgs e)
        {
            e.Url = WebApi.DecodingWebUrlExceptDocument(e.Url);
            if (EVLAVAN.HR.Main.Common.BrowseUrlHelper.BrowseUrl(sender, e, BrowseType.BrowseLocalSource, String.Empty))
            {
                return;
            }
        }

        //这个判断是预览那里加载时候才对
        private ucResumeDetail_new BindDataNewItem(StatusResume sr, EnumMode mode)
        {
            int rid = sr.Resume.Rid;
            string state = sr.DSKHResume;
            ucResumeDetail_new itemModules = null;
            if (usContrl.Common.ResumeMange.GetInstance().GetItemModules(rid.ToString(), _mode) == null)
            {
                itemModules = new ucResumeDetail_new();
                ((System.ComponentModel.ISupportInitialize)(itemModules.scrbar_Local)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(itemModules.scrbar_Source)).BeginInit();
                itemModules.SuspendLayout();
                // 
                // ucResumeInfo_my
                // 
                itemModules.ucResumeInfo_my.IsEditRecume = this.IsEditRecume;
                // The handler belongs to this control, not to the new panel, so lock notices from
                // the new panel are raised on this control's AuthorityLockShowInfo.
                itemModules.ucResumeInfo_my.AuthorityLockShowInfo += new ucResumeInfo_new.AuthorityLockShowInfoEventHandler(ucResumeDetail_new_AuthorityLockShowInfo);
                itemModules.ucResumeInfo_my.Mode = mode;
                // 
                // ucResumeDetailTop_my
                // 
                itemModules.ucResumeDetailTop_my.DeleteClick += new usContrl.ucResumeDetailTop_new.DeleteClickEventHandler(ucResumeDetailTop_my_DeleteClick);
                itemModules.ucResumeDetailTop_my.EditedLable += new usContrl.ucResumeDetailTop_new.EditedLableEventHandler(ucResumeDetailTop_my_EditedLable);
                itemModules.ucResumeDetailTop_my.GetStateEvent += new usContrl.ucResumeDetailTop_new.GetStateEventHandler(ucResumeDetailTop_my_GetStateEvent);
                itemModules.ucResumeDetailTop_my.ReDataBind += new usContrl.ucResumeDetailTop_new.ReDataBindEventHandler(ucResumeDetailTop_my_ReDataBind);
                itemModules.ucResumeDetailTop_my.FirstSetClick += new usContrl.ucResumeDetailTop_new.FirstSetClickEventHandler(ucResumeDetailTop_my_FirstSetClick);
                itemModules.ucResumeDetailTop_my.ReLoadResumeListItem += new EventHandler<ReLoadResumeListItemEventArgs>(ucResumeDetailTop_my_ReLoadResumeListItem);
                itemModules.ucResumeDetailTop_my.Rid = rid;
                itemModules.Rid = rid;
                itemModules.ucResumeDetailTop_my.SoursePath = sr.Resume.SoursePath;
                itemModules.ucResumeDetailTop_my.Source = sr.Resume.Source;
                itemModules.ucResumeDetailTop_my.Extension = sr.Resume.Extension;
                itemModules.ucResumeDetailTop_my.Real_Source = sr.Resume.Real_Source;
                itemModules.ucResumeDetailTop_my.Mode = mode;
                itemModules.ucResumeDetailTop_my.Cate = sr.Resume.Cate;
                itemModules.ucResumeDetailTop_my.IsEditRecume = this.IsEditRecume;
                // The top bar takes this control's current permission. It is assigned again below
                // for cached panels too.
                itemModules.ucResumeDetailTop_my.IsPermission = this.IsPermission;
                //绑定数据
                itemModules.ucResumeInfo_my.BindData(rid, state, true);
                // Idicb_Object serves as the cache lock. The panel and the row data are stored
                // under the same rid string key, and the panel's state-change flag is reset as
                // part of the same step.
                lock (usContrl.Common.ResumeMange.GetInstance().Idicb_Object)
                {
                    usContrl.Common.ResumeMange.GetInstance().ItemResumeModules[itemModules.Rid.ToString()] = itemModules;
                    usContrl.Common.ResumeMange.GetInstance().Idicb_Datagv[sr.Resume.Rid.ToString()] = sr.Resume;
                    usContrl.Common.ResumeMange.GetInstance().ItemResumeModules[itemModules.Rid.ToString()]._isStateChange = false;
                }

                // This acts on this control's own label control, not on the new panel's.
                this.ucResumeInfo_my.ucResumeLabels.CancelLabelFoucs();

                ((System.ComponentModel.ISupportInitialize)(itemModules.scrbar_Local)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(itemModules.scrbar_Source)).EndInit();
                // A snapshot of the cache size just after the insert. Example: a cache holding 2
                // panels gives the new panel a ResumeCount of 3.
                itemModules.ResumeCount = usContrl.Common.ResumeMange.GetInstance().ItemResumeModules.Count;
            }
            else
            {
                itemModules = usContrl.Common.ResumeMange.GetInstance().GetItemModules(rid.ToString(), _mode);
            }
            // Runs for both new and cached panels, so a reused panel picks up the latest
            // StatusResume and permission.
            itemModules.statusResume = sr;            
            itemModules.ucResumeDetailTop_my.IsPermission = IsPermission;
            itemModules.ucOptRecords_List.ReBindData();
            return itemModules;
        }
        #endregion

        ucOriginalResume _ucOriginalResume;

        /// <summary>
        /// 当前显示的本地简历记录（SetContrl 读入）
        /// </summary>
        private Resume currentResumeInfo;

        /// <summary>
        /// 联系方式显示设置：权限列表载入后以权限列表、"m" 值与简历编号调用
        /// </summary>
        private Action<List<int>, string, int> fvi;

        #region 把缓存面板控制条的事件转给宿主
        /// <summary>
        /// The forwarders below re-raise the top bar's events with this control as sender. The
        /// null-conditional call makes them do nothing when the host has not subscribed.
        /// </summary>
        private void ucResumeDetailTop_my_DeleteClick(int rid)
        {
            DeleteClick?.Invoke(rid);
        }

        private void ucResumeDetailTop_my_EditedLable(object sender, EventArgs e)
        {
            EditedLable?.Invoke(this, e);
        }

        private void ucResumeDetailTop_my_GetStateEvent(object sender, EventArgs e, ref string state)
        {
            // The state is passed on by ref, so a value the host writes flows back to the top bar
            // that asked.
            GetState?.Invoke(this, e, ref state);
        }

        private void ucResumeDetailTop_my_ReDataBind(object sender, bool isEnable, bool isSelectItem)
        {
            ReDataBind?.Invoke(this, isEnable, isSelectItem);
        }

        private void ucResumeDetailTop_my_FirstSetClick(bool flag)
        {
            FirstSetClick?.Invoke(flag);
        }

        private void ucResumeDetailTop_my_ReLoadResumeListItem(object sender, ReLoadResumeListItemEventArgs e)
        {
            ReLoadResumeListItem?.Invoke(this, e);
        }
        #endregion

        /// <summary>
        /// 获取简历的分类标签：刷新控制条上的标签个数
        /// </summary>
        private void ActionCategoryTag(int resumeId)
        {
            ucResumeDetailTop_my.Rid = resumeId;
            ucResumeDetailTop_my.SetTagsNum();
        }

        /// <summary>
        /// 当前文件、本地简历记录与简历的全部文件
        /// </summary>
        private void GetResumeInformation(out UploadFileInfo model, out Resume resume, out List<UploadFileInfo> fileInfoList)
        {
            // The model and the file list are whatever the fields hold at call time. The resume
            // record itself is fetched again on each call using _rid and the current team id.
            model = uploadFileInfoModel;
            resume = resumeBLL.GetResume(_rid, EVLAVAN.HR.Common.Modl.UserToken.TeamId);
            fileInfoList = uploadFileList;
        }

        /// <summary>
        /// 把修改写回本地简历页面里 selector 指定的输入框
        /// </summary>
        private void OnSave(string optName, string selector, string value, bool isSave)
        {
            // JsonConvert.SerializeObject wraps both strings in escaped JSON string literals,
            // which are valid JavaScript literals, so quotes or backslashes in the selector or
            // value cannot break the script. If no element matches, the script does nothing.
            brows_Local.InvokeJSWVoid("var el=document.querySelector(" + JsonConvert.SerializeObject(selector) + ");if(el){el.value=" + JsonConvert.SerializeObject(value) + ";}");
        }

        #region  其他
        /// <summary>
        /// 检测IE版本号
        /// </summary>
        /// <returns></returns>
        private int GetBrowserVer()
        {
            // Returns the static value kept by ResumeMange; no version detection happens here.
            return usContrl.Common.ResumeMange.ieVersion;
        }

        private void resizePanel()
        {
        }


        /// <summary>
        /// 加载原始简历
        /// </summary>
        /// <param name="enable"></param>
        /// <returns></returns>
        private int HtmlDemo(int enable)
        {
            if ((ResumeFileExpand.GetResumeType(_soursePath) == EVLAVAN.HR.Common.Enums.EnumResumeType.Images) ||
                    (ResumeFileExpand.GetResumeType(_soursePath) == EVLAVAN.HR.Common.Enums.EnumResumeType.Pdf) ||
                    (ResumeFileExpand.GetResumeType(_soursePath) == EVLAVAN.HR.Common.Enums.EnumResumeType.Excel) ||
                    (ResumeFileExpand.GetResumeType(_soursePath) == EVLAVAN.HR.Common.Enums.EnumResumeType.Word && string.Compare(EVLAVAN.HR.Main.Common.SecretConvert.Decrypt(ucResumeInfo_my.Source), "dskh", true) != 0))
            {
                string UrlPath = EVLAVAN.HR.Main.Common.ResumeUrlConvert.ResumeFilePathToUrl(_soursePath);
                // The return value only reports that a load was requested, since the lambda runs
                // on the browser's UI thread. The stored content for the resume is cleared to an
                // empty string before the new URL is loaded.
                brows_Local.InvokeOnUiThreadIfRequired(() =>
                {
                    EVLAVAN.HR.DAL.RichEditorDAL.GetInstance().UpdateResumeContent(EVLAVAN.HR.Main.Common.SecretConvert.Decrypt(ucResumeInfo_my.Rid.ToString()), "");
                    brows_Local.LoadUrl(EVLAVAN.HR.Main.Common.BrowseUrlHelper.GetBrowseUrl(BrowseType.BrowseLocalSource, UrlPath));
                });
                return 1;
            }
            else if ((ResumeFileExpand.GetResumeType(_soursePath) == EVLAVAN.HR.Common.Enums.EnumResumeType.Text))//若是文本
            {
                return 0;
            }
            else if ((ResumeFileExpand.GetResumeType(_soursePath) == EVLAVAN.HR.Common.Enums.EnumResumeType.Word))//若是doc或者docx
            {
                ConvertDocOrDocx convertDocOrDocx = new ConvertDocOrDocx();
                // Without the Office flag set, the method returns 0 and leaves the browser
                // untouched.
                if (convertDocOrDocx.InstallerOffine == false)
                {
                    return 0;
                }
                brows_Local.InvokeOnUiThreadIfRequired(() =>
                {
                    EVLAVAN.HR.DAL.RichEditorDAL.GetInstance().UpdateResumeContent(EVLAVAN.HR.Main.Common.SecretConvert.Decrypt(ucResumeInfo_my.Rid.ToString()), "");
                    // The conversion in GetHtmlString runs inside the lambda on the UI thread, and
                    // content.html is expected inside the folder path it returns.
                    brows_Local.LoadUrl(EVLAVAN.HR.Main.Common.BrowseUrlHelper.GetBrowseUrl(BrowseType.ReadingPage, System.IO.Path.Combine(convertDocOrDocx.GetHtmlString(_soursePath), "content.html")));
                });
                return 1;
            }
            else
                return 0;
        }
        #endregion

        /// <summary>
        /// 显示锁定状态信息
        /// </summary>
        /// <param name="nAuthorityControlType">控制类型（阅读权限，删除权限，编辑权限）</param>
        /// <param name="lockMessage">锁定信息</param>
        public void ShowLockInfo(AuthorityControlType nAuthorityControlType, string lockMessage)
        {
            // Off the UI thread, the call is queued with BeginInvoke and returns at once; on the
            // UI thread it runs inline. Both paths use the same switch, and any other
            // AuthorityControlType value shows nothing.
            if (InvokeRequired)
            {
                BeginInvoke(new Action(() =>
                {
                    switch (nAuthorityControlType)
                    {
                        case AuthorityControlType.Read:
                            ucResumeInfo_my.ShowReadLockInfo(lockMessage);
                            break;
                        case AuthorityControlType.Edit:
                            ucResumeInfo_my.ShowEditLockInfo(lockMessage);
                            break;
                        case AuthorityControlType.Del:
                            ucResumeInfo_my.ShowDeleteLockInfo(lockMessage);
                            break;
                    }
                }));
            }
            else
            {
                switch (nAuthorityControlType)
                {
                    case AuthorityControlType.Read:
                        ucResumeInfo_my.ShowReadLockInfo(lockMessage);
                        break;
                    case AuthorityControlType.Edit:
                        ucResumeInfo_my.ShowEditLockInfo(lockMessage);
                        break;
                    case AuthorityControlType.Del:
                        ucResumeInfo_my.ShowDeleteLockInfo(lockMessage);
                        break;
                }
            }
            
        }
        /// <summary>
        /// 停止获取所有图章签名
        /// </summary>
        public void StopGetResumeImage()
        {
            // Reading brows_Local.Handle creates the browser handle if it does not exist yet. This
            // first write to Idicb_Object happens before the lock is taken.
            usContrl.Common.ResumeMange.GetInstance().Idicb_Object[brows_Local.Handle.ToString()] = "";
            // The same lock BindDataNewItem holds while writing the cache, so panels cannot be
            // added by that path while this loop enumerates.
            lock (usContrl.Common.ResumeMange.GetInstance().Idicb_Object)
            {
                foreach (var item in usContrl.Common.ResumeMange.GetInstance().ItemResumeModules)
                {
                    // For every cached panel, the info control's drawing task is cancelled and its
                    // download status reset to UnInit. Any object stored under the screenshot
                    // control's InsId gets the same treatment, and that entry is then replaced
                    // with an empty string.
                    item.Value.ucResumeInfo_my.DrawA.Cancel();
                    if (usContrl.Common.ResumeMange.GetInstance().Idicb_Object[item.Value.ucResumeInfo_my.ucBasePromp_ScreenShot.InsId]!=null)
                        (usContrl.Common.ResumeMange.GetInstance().Idicb_Object[item.Value.ucResumeInfo_my.ucBasePromp_ScreenShot.InsId] as BaseUserContrl).DrawA.Cancel();
                    item.Value.ucResumeInfo_my.DownloadTaskStatus = BasePromptCtrl.downStatus.UnInit;
                    if (usContrl.Common.ResumeMange.GetInstance().Idicb_Object[item.Value.ucResumeInfo_my.ucBasePromp_ScreenShot.InsId] != null)
                        (usContrl.Common.ResumeMange.GetInstance().Idicb_Object[item.Value.ucResumeInfo_my.ucBasePromp_ScreenShot.InsId] as BaseUserContrl).DownloadTaskStatus = BasePromptCtrl.downStatus.UnInit;
                    usContrl.Common.ResumeMange.GetInstance().Idicb_Object[item.Value.ucResumeInfo_my.ucBasePromp_ScreenShot.InsId] = "";
                }
            }
        }

        /// <summary>
        /// 隐藏操作按钮面板
        /// </summary>
        ///<param name="isFullScreen">是否是全屏模式</param>
        public void HideOperationBtn(bool isFullScreen)
        {
            // Only the full-screen button follows the argument; download, print and delete are
            // hidden in both modes.
            this.btn_fullscreen.Visible = !isFullScreen;
            this.btn_download.Visible = false;
            this.btn_print.Visible = false;
            this.btn_delete.Visible = false;
        }

        private System.ComponentModel.IContainer components = null;
        private DSkin.Controls.DSkinScrollBar scrbar_Source;
        private BelriRio.DSkinBlinkBrowserClient brows_Source;
        /// <summary>
        /// Target of the HtmlDemo loads and of the OnSave script; the constructor registers this
        /// control as its global script object.
        /// </summary>
        private BelriRio.DSkinBlinkBrowserClient brows_Local;
        /// <summary>
        /// Rebound by BindDataNewItem each time a panel is returned.
        /// </summary>
        private ucOptRecords ucOptRecords_List;
        private DSkin.Controls.DSkinTabControl tbCtrl_Main;
        private DSkin.Controls.DSkinTabPage tabPage_Local;
        private DSkin.Controls.DSkinTabPage tabPage_Source;
        private ucPDFView ucPDFView_Source;
        private DSkin.Controls.DSkinTableLayoutPanel tb_File_Source;
        private DSkin.Controls.DSkinPictureBox pic_Iocn;
        private DSkin.Controls.DSkinLabel lb_Title;
        private DSkin.Controls.DSkinTabPage tabPage_optRecords;
        private DSkin.Controls.DSkinPanel pnl_main;
        /// <summary>
        /// Public, so the host can reach the info control directly.
        /// </summary>
        public ucResumeInfo_new ucResumeInfo_my;
        private DSkin.Controls.DSkinScrollBar scrbar_Local;
        private DSkin.Controls.DSkinPanel pnl_Scr_Source;
        private DSkin.Controls.DSkinPanel pnl_source;
        private DSkin.Controls.DSkinPanel pnl_info_source;
        private DSkin.Controls.DSkinPanel pnl_browser;
        private DSkin.Controls.DSkinPanel pnl_Scr_Local;
        private DSkin.Controls.DSkinPanel pnl_info_Local;
        private DSkin.Controls.DSkinPanel pnl_Local;
        private ucBasePrompt ucBasePromp_my;
        private DSkin.Controls.DSkinContextMenuStrip menu_Copy;
        private System.Windows.Forms.ToolStripMenuItem 复制;
        private DSkin.Controls.DSkinPanel pnl_tab;
        private DSkin.Controls.DSkinTabBar tabBar_resume;
        private DSkin.Controls.DSkinTabItem tabItem_standerd;
        private DSkin.Controls.DSkinTabItem tabItem_originalFile;
        private DSkin.Controls.DSkinTabItem tabItem_evaluate;
        private DSkin.Controls.DSkinTabItem tabItem_optRecords;
        private DSkin.DirectUI.DuiPictureBox dui_pic_dropdown;
        private DSkin.Controls.DSkinPanel pnl_SystemButton;
        private DSkin.Controls.DSkinPanel pnl_sysButton;
        private EVLAVAN.HR.Controls.SmButton btn_download;
        private EVLAVAN.HR.Controls.SmButton btn_print;
        private EVLAVAN.HR.Controls.SmButton btn_delete;
        private DSkin.Controls.DSkinPanel pnl_Full;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox4;
        private DSkin.Controls.DSkinTabPage tabPage_evaluation;
        private DSkin.Controls.DSkinPanel pnl_content;
        private ucEvaluationRecords ucEvaluationRecords1;
        /// <summary>
        /// Internal; its visibility is set both by the IsFullScreen setter and by HideOperationBtn.
        /// </summary>
        internal EVLAVAN.HR.Controls.SmButton btn_fullscreen;
        private DSkin.Controls.DSkinTabItem tabItem_Report;
        private DSkin.Controls.DSkinTabItem tabItem_interview;
        /// <summary>
        /// Unlike the other designer fields, this one is created by a field initializer, which runs
        /// before InitializeComponent in the constructor.
        /// </summary>
        private DSkin.Controls.DSkinTabItem tabItem_et = new DSkin.Controls.DSkinTabItem();
        private DSkin.Controls.DSkinTabPage tabPage_report;
        private DSkin.Controls.DSkinPanel dSkinPanel1;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl1;
        private DSkin.DirectUI.DuiPictureBox duiPictureBox1;
        private DSkin.DirectUI.DuiLabel duiLabel1;
        private EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList ddl_RecommReport;
        private EVLAVAN.HR.Controls.DirectUI.SmDuiLableButton btn_edit_resume_report;
        /// <summary>
        /// The constructor creates its core.
        /// </summary>
        private BelriRio.DSkinBlinkBrowserClient brows_Report;
        private DSkin.Controls.DSkinTabPage tab_Page_interview;
        private DSkin.Controls.DSkinPanel pnl_interview;
        /// <summary>
        /// Interview page control held by the interview tab page.
        /// </summary>
        private EVLAVAN.HR.Main.WebUI.Resume.ucHtmlInterview _ucHtmlInterview;
        private DSkin.Controls.DSkinPanel dSkinPanel2;
    }
}
