/*
 * Holds the state and public surface of a resume list control: the business objects, the child
 * views it owns, the designer-built widgets, and the filter values (mode, source, category,
 * folder, keyword, sort) that other code sets before the list is loaded. Paging values are not
 * stored here; they are read from and written to the ucPage_Page pager. The city filter and the
 * advanced search conditions are likewise kept on the ucResumesListManage_My bar. Setting Mode
 * switches the bar and the list between normal and recycle-bin behaviour. Setting SelectFolder
 * decides whether the sub-folder option is shown. Events declared at the end let the host react to
 * paging, selection, rebinding, dragging and editing.
 */
using DSkin.Common;
using DSkin.Controls;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Email;
using EVLAVAN.HR.IPCRemotingClient;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms;
using EVLAVAN.HR.Main.Forms.Resume;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.usContrl.Common;
using EVLAVAN.HR.Main.usContrl.RecruitManagement;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.ParseEngine;
using O2S.Components.PDFRender4NET;
using System.Drawing.Imaging;
using System.Resources;

namespace EVLAVAN.HR.Main.usContrl
{
    public partial class ucResumesList : BaseUserContrl
    {
        #region 变量
        /// <summary>
        /// 简历 BLL
        /// </summary>
        EVLAVAN.HR.BLL.ResumeBLL resumeBLL = new BLL.ResumeBLL();

        /// <summary>
        /// 附件 BLL
        /// </summary>
        EVLAVAN.HR.BLL.UploadFileInfoBLL ufBll = new UploadFileInfoBLL();

        /// <summary>
        /// 列表项没有姓名时显示的占位文字（tempResumesList 的默认文字）
        /// </summary>
        private const string WithoutName = "姓名";

        /// <summary>
        /// 简历详情的控件
        /// </summary>
        public ucResumeDetail_new ucResumeDetail_my = new ucResumeDetail_new();
        /// <summary>
        /// 简历多选时的展示控件
        /// </summary>
        public ucMultiResume ucMultiResume_my = new ucMultiResume();

        bool IsBingDataed = false;

        /// <summary>
        /// Created together with this control and public, so a host can place or reach the same
        /// no-data view instance.
        /// </summary>
        public EVLAVAN.HR.Main.usContrl.Common.ucResumeNoData ucResumeNoData_my = new Main.usContrl.Common.ucResumeNoData();


        /// <summary>
        /// 搜索按钮的控件
        /// </summary>
        public ucCondition_new ucCondition_new_My = new ucCondition_new();
        /// <summary>
        /// 页面控制
        /// </summary>
        public ucResumesListManage _ucResumesListManage_my = new ucResumesListManage();
        /// <summary>
        /// 无权限锁定时的控件
        /// </summary>
        public EVLAVAN.HR.Main.usContrl.ucReNoAuthorityLock _ucReNoAuthorityLock = new ucReNoAuthorityLock();
        /// <summary>
        /// 上一次选中的简历
        /// </summary>
        int _lastTimeSelectIndex = -1;
        /// <summary>
        /// 上一次滚动条显示的值
        /// </summary>
        int _lastTimeScrValue = 0;
        /// <summary>
        /// 简历列表最小宽度(没有选中的时候)
        /// </summary>
        int _minWidth = 700;
        /// <summary>
        /// 管理模式  1 个人模式   2 公共模式
        /// </summary>
        int _type;
        /// <summary>
        /// 选中的简历
        /// </summary>
        public bool isSelectAllResume = false;
        /// <summary>
        /// 所有简历的条数量
        /// </summary>
        int allResumeCount;
        /// <summary>
        /// 简历来源
        /// </summary>
        int _source;
        /// <summary>
        /// 简历分类
        /// </summary>
        int _cate;
        /// <summary>
        /// 文件夹编号
        /// </summary>
        string _folderId;
        /// <summary>
        /// 选择的文件
        /// </summary>
        EVLAVAN.HR.Main.Model.FolderTreeNode_new _selectFolder;
        /// <summary>
        /// 关键字搜索的关键字
        /// </summary>
        string _keyWord;
        /// <summary>
        /// 本地搜索
        /// </summary>
        private bool _isLocationSerach;

        /// <summary>
        /// 人力资源的左侧菜单控件
        /// </summary>
        private EVLAVAN.HR.Main.usContrl.ucLeft _ucLeft_My;

        /// <summary>
        /// A public menu item separate from the designer's 编辑简历 and 编辑简历ToolStripMenuItem fields,
        /// so assigning it does not replace either of those.
        /// </summary>
        public ToolStripMenuItem 编辑简历MenuItem;

        /// <summary>
        /// Declared without an instance, so it is null until some code assigns a form to it.
        /// </summary>
        private EVLAVAN.HR.Main.Forms.Resume.ResumeToolTipForm toolTipfm;

        /// <summary>
        /// Also starts null; it has no link to toolTipfm.
        /// </summary>
        private EVLAVAN.HR.Main.Forms.Resume.MobileToolTipForm mobileTipfm;

        /// <summary>
        /// A second folder node, apart from _selectFolder; assigning SelectFolder does not touch
        /// it, and it starts null.
        /// </summary>
        private EVLAVAN.HR.Main.Model.FolderTreeNode_new folder;
        #endregion

        #region 控件

        /// <summary>
        /// Container the designer uses for components that need disposing along with the control.
        /// </summary>
        private IContainer components;
        private DSkinScrollBar dscrbar_Bottom;
        private DSkinPanel pnl_Main;
        private DSkinPanel pnl_Manage;
        private DSkinPanel pnl_ResumesList;
        private DSkinScrollBar dscrbar_Right;
        private DSkinPanel pnl_SrcMove;
        private DSkinPanel pnl_Bottom;
        private ucPage ucPage_Page;
        private DSkinPanel pnl_Add1;
        private DSkinButton btn_AddResumes;
        private DSkinPictureBox dSkinPictureBox2;
        private DSkinPanel pnl_BackNull;
        private DSkinPictureBox pb_search_result;
        /// <summary>
        /// The manage bar placed by the designer; IsExCity, Mode and List_SearchCondition act on
        /// this instance, while SelectFolder acts on the separately created
        /// _ucResumesListManage_my.
        /// </summary>
        private ucResumesListManage ucResumesListManage_My;
        private DSkinContextMenuStrip menu_Normal;
        private ToolStripMenuItem 移动;
        private ToolStripMenuItem 标签;
        private ToolStripMenuItem 下载;
        private ToolStripMenuItem 删除;
        private DSkinContextMenuStrip menu_Recycle;
        private ToolStripMenuItem 还原;
        private ToolStripMenuItem 彻底删除;
        private DSkinLabel lb_ToolTip;
        private DSkin.DirectUI.DuiPictureBox dui_Icon;
        private DSkin.DirectUI.DuiLabel dui_ToolTip;
        private DSkinPen pen_Splitter;
        private DSkinButton dskin_btnMsg;
        private DSkin.DirectUI.DuiPictureBox duiPic_Tip;
        private ToolStripMenuItem 新窗口打开;
        private ToolStripMenuItem 编辑简历ToolStripMenuItem;
        private DSkinPanel pnl_Add2;
        private DSkinPictureBox dSkinPictureBox3;
        private DSkin.DirectUI.DuiLabel duilb_Refresh;
        private ToolStripMenuItem 标记为已读;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem 设置招聘进程;
        private EVLAVAN.HR.Main.usContrl.Common.ucContextMenuStrip ucContextMenuStrip_My;
        private ToolStripMenuItem 转发简历;
        private ToolStripMenuItem 查看转发链接;
        private ToolStripMenuItem 取消转发;
        private DSkinContextMenuStrip cms_ToolTip;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator4;
        private DSkinPanel pnl_currentDirect_result;
        private DSkinLabel dSkinLabel1;
        private DSkinLabel lb_all_search;
        private DSkinLabel lb_current_jingzhun;
        private DSkinLabel dSkinLabel3;
        private DSkinLabel lb_current_contact;
        private DSkinLabel dSkinLabel5;
        private DSkinPanel pnl_all_result;
        private DSkinLabel lb_all_contact;
        private DSkinLabel dSkinLabel8;
        private DSkinLabel lb_all_jingzhun;
        private DSkinLabel dSkinLabel12;
        private DSkinContextMenuStrip menu_analysis;
        private ToolStripMenuItem 重新解析;
        private ToolStripMenuItem 编辑简历;
        private ToolStripMenuItem 重新解析ToolStripMenuItem;
        private DSkin.DirectUI.DuiPictureBox dui_pb_search_resuming;
        private DSkin.DirectUI.DuiLabel dui_lb_search_resuming;
        private DSkin.DirectUI.DuiLabel duiLabel2;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem 关联用人需求;
        private ToolStripMenuItem 导出;
        private ToolStripMenuItem 修改简历来源;
        private DSkinPanel pnl_grab_nodata;
        private DSkinLabel dSkinLabel2;
        private DSkin.DirectUI.DuiLabel duiLabel1;
        private DSkin.DirectUI.DuiLabel dui_lb_grab;
        private DSkin.DirectUI.DuiLabel duiLabel4;
        private PictureBox pic_grab_backgroub;
        private ToolStripMenuItem 打印;
        private ToolStripMenuItem 发送邮件ToolStripMenuItem;
        private DSkin.DirectUI.DuiLabel lb_manage;
        private DSkin.DirectUI.DuiPictureBox duiPictureBox1;
        public DSkinPanel pnl_Back;
        public DSkinPictureBox pic_Gif;
        /// <summary>
        /// Public so outside code can read the selection; Mode switches its SelectionMode between
        /// One and MultiExtended.
        /// </summary>
        public DSkinListBox listBox_Resumes;
        private ToolStripMenuItem 设置日程提醒;
        private ToolStripMenuItem 生成推荐报告;

        #endregion

        #region 属性

        /// <summary>
        /// 每页的显示的个数
        /// </summary>
        public int PageSize { get { return ucPage_Page.PageSize; } set { ucPage_Page.PageSize = value; } }

        /// <summary>
        /// 当前页码
        /// </summary>
        public int CurrentPage
        {
            // Read-only here: the page number changes only through ucPage_Page, and each read
            // returns the pager's value at that moment.
            get
            {
                return this.ucPage_Page.CurrentPage;
            }
        }

        /// <summary>
        /// 模式 个人模式 还是  公司模式  1 个人  2是 公司
        /// 默认为个人模式
        /// </summary>
        public int Type { get { return _type; } set { _type = value; } }

        /// <summary>
        /// 连贯搜索里的所有简历的数据总数
        /// </summary>
        public int AllResumeCount { get { return allResumeCount; } set { allResumeCount = value; } }

        /// <summary>
        /// 简历来源  小于0  表示已经阅读   1表示所有的招聘网站  2表示人力资源的简历
        /// </summary>
        public int Source { get { return _source; } set { _source = value; } }

        /// <summary>
        /// 简历分类 1表示所有的简历  2 表示 审核的简历   3表示推荐的简历  4 表示入库的简历
        /// </summary>
        public int Cate { get { return _cate; } set { _cate = value; } }

        /// <summary>
        /// 简历的文件夹编号
        /// </summary>
        public string FolderId { get { return _folderId; } set { _folderId = value; } }

        /// <summary>
        /// 选择的文件
        /// </summary>
        public EVLAVAN.HR.Main.Model.FolderTreeNode_new SelectFolder
        {
            // Returns the last assigned node, which may be null.
            get { return _selectFolder; }
            set
            {
                // Stored before the check below, so the getter already returns the new node when
                // the sub-folder option is updated.
                this._selectFolder = value;

                // Ids are compared as strings, so (-9903).ToString() becomes "-9903" and must
                // match exactly. For example, an id of "-1" hides the sub-folder option, an id of
                // "5" shows it, and a null folder takes the else branch and shows it.
                if (_selectFolder != null && (_selectFolder.id == (-9903).ToString() || _selectFolder.id == (-9904).ToString() || _selectFolder.id == (-1).ToString()))
                {
                    this._ucResumesListManage_my.SetSubFolserVisible(false);
                }
                else
                {
                    // Every other case, including null, turns the sub-folder option back on, so it
                    // never stays hidden from an earlier folder.
                    this._ucResumesListManage_my.SetSubFolserVisible(true);
                }
            }
        }
        /// <summary>
        /// 关键字
        /// </summary>
        public string KeyWord { get { return _keyWord; } set { _keyWord = value; } }

        /// <summary>
        /// 本地搜索
        /// </summary>
        public bool IsLocationSerach { get { return _isLocationSerach; } set { _isLocationSerach = value; } }

        /// <summary>
        /// 是否是外地简历
        /// </summary>
        public bool IsExCity
        {
            get
            {
                // Without the manage bar the control reports a local-city search rather than
                // throwing.
                if (ucResumesListManage_My == null) return false;
                // Only a SearchCity value of 1 counts as out-of-city; 2, 0 or any other value
                // reads as false.
                return ucResumesListManage_My.SearchCity == 1;
            }
            set
            {
                // True is stored as 1 and false as 2, so reading back after a set gives the same
                // bool. When the bar is null the assignment is dropped without notice.
                if (ucResumesListManage_My != null)
                    ucResumesListManage_My.SearchCity = value ? 1 : 2;
            }
        }
        /// <summary>
        /// 人力资源的左侧菜单控件
        /// </summary>
        public EVLAVAN.HR.Main.usContrl.ucLeft UcLeft_My { get { return _ucLeft_My; } set { _ucLeft_My = value; } }

        /// <summary>
        /// Starts at 0, which is neither documented mode, until Mode is first set.
        /// </summary>
        private int _mode;
        [Category("Appearance"), Description("模式,1:正常模式，2：回收站模式")]
        public int Mode
        {
            // Returns the stored number as it was assigned, even if it is not 1 or 2.
            get
            {
                return _mode;
            }
            set
            {
                // Skips re-applying the layout when the value does not change. Because _mode
                // starts at 0, assigning 0 first does nothing, and the bar and list keep their
                // designer settings until 1 or 2 is assigned.
                if (this._mode == value)
                    return;

                this._mode = value;

                // Only 2 selects the recycle-bin layout; 1, 0 or any other number takes the normal
                // branch.
                if (_mode == 2)
                {
                    // Tells the manage bar to use its recycle-bin function set.
                    this.ucResumesListManage_My.Function = 2;
                    // In recycle-bin mode the bar is 46 pixels high; normal mode sets it back to
                    // 33.
                    this.ucResumesListManage_My.Height = 46;
                    // Only one resume can be selected in the recycle bin.
                    this.listBox_Resumes.SelectionMode = SelectionModes.One;
                }
                else
                {
                    // Any value other than 2 puts the bar back on function set 1.
                    this.ucResumesListManage_My.Function = 1;
                    this.ucResumesListManage_My.Height = 33;
                    // Normal mode allows extended multi-selection with Shift and Ctrl.
                    this.listBox_Resumes.SelectionMode = SelectionModes.MultiExtended;
                }
            }
        }

        /// <summary>
        /// 正在同步的简历数
        /// </summary>
        [Category("Appearance"), Description("正在同步的简历数")]
        public int SynchronCount { get { return _synchronCount; } set { _synchronCount = value; } }
        /// <summary>
        /// Backing field for SynchronCount, declared after its property; in C# the order does not
        /// matter, and it starts at 0.
        /// </summary>
        private int _synchronCount;

        /// <summary>
        /// Backing field for TotalCount, starting at 0 until assigned.
        /// </summary>
        private int _totalCount;
        /// <summary>
        /// 上传的简历数
        /// </summary>
        [Category("Appearance"), Description("上传的简历数")]
        public int TotalCount { get { return _totalCount; } set { _totalCount = value; } }


        /// <summary>
        /// Backing field for SynchronType; it only stores the number assigned to it.
        /// </summary>
        private int _synchronType;
        /// <summary>
        /// 显示简历解析进度的状态
        /// </summary>
        [Category("Appearance"), Description("显示简历解析进度的状态")]
        public int SynchronType { get { return _synchronType; } set { _synchronType = value; } }

        /// <summary>
        /// Starts at 0 until some code assigns a resume id.
        /// </summary>
        private int _selectRid;
        /// <summary>
        /// 当前选中的RID
        /// </summary>
        public int SelectRid { get { return _selectRid; } set { _selectRid = value; } }


        /// <summary>
        /// 高级搜索的条件
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false), Bindable(false)]
        public List<EVLAVAN.HR.Main.Model.SearchCondition> List_SearchCondition
        { set { this.ucResumesListManage_My.List_SearchCondition = value; } get { return this.ucResumesListManage_My.List_SearchCondition; } }


        /// <summary>
        /// Null until TimeSort is assigned.
        /// </summary>
        private string _timeSort;

        /// <summary>
        /// A plain pass-through with no checks, so any string, null included, is kept unchanged.
        /// </summary>
        public string TimeSort
        {
            get { return _timeSort; }
            set { _timeSort = value; }
        }
        #endregion

        #region 事件

        /// <summary>
        /// 点击翻页时时
        /// </summary>
        [Description("点击翻页时时")]
        public event OnPageClickEventHandler OnPageClick;
        [Description("点击排除已阅时")]
        public event ExcludeReadedClickEventHandler ExcludeReadedClick;
        [Description("重新绑定数据时")]
        public event ReDataBindEventHandler ReDataBind;
        [Description("选中简历时")]
        public event SelectResumedEventHandler SelectResumed;
        [Description("点击全屏时")]
        public event EventHandler FullScreenClick;
        [Description("点击拖动项时")]
        public event DragItemClickEventHandler DragItemClick;
        [Description("取消或拖动完成之后")]
        public event CancelDragItemClickEventHandler CancelDragItemClick;
        [Description("绑定完数据之后")]
        public event DataBindedEventHandler DataBinded;
        /// <summary>
        /// The new modifier hides an EditClick member inherited from BaseUserContrl. Handlers added
        /// through a base-class reference attach to the inherited member, not to this event.
        /// </summary>
        [Description("编辑简历")]
        public new event EventHandler<ResumeEditEventArgs> EditClick;
        #endregion
    }
}
