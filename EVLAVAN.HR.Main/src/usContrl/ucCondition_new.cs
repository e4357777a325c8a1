/*
 * A WinForms user control that shows the resume filter panel and reports changes to its host
 * through the events declared below. The host fills the condition-item lists and the
 * search-condition list through plain properties, and the designer flags toggle child controls as
 * they are set. On Load the control wires the child dropdowns' events to its handlers and restores
 * the job-title and time-range selections from the current search conditions. It also starts
 * BindCtrl on a background thread without waiting for it. The constructor subscribes to permission
 * changes only outside design time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Controls;
using Newtonsoft.Json;
using System.Web.Script.Serialization;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.Common;


namespace EVLAVAN.HR.Main.usContrl
{
    /// <summary>
    /// 筛选条件
    /// </summary>
    public partial class ucCondition_new : BaseUserContrl
    {
        /// <summary>
        /// 筛选条件改变时
        /// </summary>
        [Description("筛选条件改变时")]
        public event SelectConditionChangeEventHandler SelectConditionChange;
        /// <summary>
        /// 收起筛选条件
        /// </summary>
        [Description("收起筛选条件")]
        public event CloseConditionEventHandler CloseCondition;
        /// <summary>
        /// 文件夹选中改变时
        /// </summary>
        [Description("文件夹选中改变时")]
        public event EventHandler<FolderSelectChangeEventArgs> SelectFolderChange;
        /// <summary>
        /// 管理渠道账号
        /// </summary>
        [Description("管理渠道账号")]
        public event EventHandler ManageChannelAccountClick;
        /// <summary>
        /// 重新绑定数据时
        /// </summary>
        [Description("重新绑定数据时")]
        public event ReDataBindEventHandler ReDataBind;
        /// <summary>
        /// 标签列表数据
        /// </summary>
        public List<ConditionItem> List_Tag
        {
            get { return _list_Tag; }
            set { _list_Tag = value; }
        }
        /// <summary>
        /// 工作城市列表数据
        /// </summary>
        public List<ConditionItem> List_City
        {
            get { return _list_City; }
            set { _list_City = value; }
        }
        /// <summary>
        /// 现居地列表数据
        /// </summary>
        public List<ConditionItem> List_live
        {
            get { return _list_live; }
            set { _list_live = value; }
        }
        /// <summary>
        /// 简历来源列表数据
        /// </summary>
        public List<ConditionItem> List_Source
        {
            get { return _list_Source; }
            set { _list_Source = value; }
        }
        /// <summary>
        /// 原公司职位集合
        /// </summary>
        public List<ConditionItem> List_De_job_title
        {
            get { return _list_De_job_title; }
            set { _list_De_job_title = value; }
        }
        /// <summary>
        /// 当前职位名称集合
        /// </summary>
        public List<ConditionItem> List_Last_job_title
        {
            get { return _list_Last_job_title; }
            set { _list_Last_job_title = value; }
        }
        /// <summary>
        /// All backing lists start null, so any code reading them must handle the case where the
        /// host or binding code has not assigned them yet.
        /// </summary>
        private List<ConditionItem> _list_Tag = null;
        private List<ConditionItem> _list_City = null;
        private List<ConditionItem> _list_live = null;
        private List<ConditionItem> _list_Source = null;
        private List<ConditionItem> _list_De_job_title = null;
        private List<ConditionItem> _list_Last_job_title = null;
        private List<ConditionItem> _list_Work = null;
        private List<ConditionItem> _list_Age = null;
        private List<ConditionItem> _list_Education = null;
        private List<ConditionItem> _list_Sex = null;
        /// <summary>团队的标签（TagBLL）</summary>
        private List<Tag> list_tag = null;
        private List<BindCBModel> _list_team = null;
        /// <summary>清空条件时为 true：其间的改变不触发 SelectConditionChange</summary>
        private bool _isClearing = false;
        // 搜索条件关键词（SearchCondition.conditionName）
        private const string file_work = "work_time";
        private const string file_age = "age";
        private const string file_education = "education";
        private const string imp_sex = "sex";
        private const string file_degreeTime = "city";
        private const string LiveCity = "live_city";
        private const string file_addTime = "datas.resumesource_ext.from.createtime";
        /// <summary>
        /// 获取筛选条件
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Bindable(false)]
        public List<SearchCondition> List_SearchCondition
        {
            get { return _list_SearchCondition; }
            set { _list_SearchCondition = value; }
        }
        /// <summary>
        /// Starts null until the host assigns it.
        /// </summary>
        private List<SearchCondition> _list_SearchCondition = null;
        /// <summary>
        /// 选中的文件夹
        /// </summary>
        public FolderTreeNode_new SelectFolder
        {
            get { return _selectFolder; }
            set { _selectFolder = value; }
        }
        private FolderTreeNode_new _selectFolder;
        /// <summary>
        /// 选中的人事
        /// </summary>
        public BindCBModel SelectTeamMembers
        {
            get { return _selectTeamMembers; }
            set { _selectTeamMembers = value; }
        }
        private BindCBModel _selectTeamMembers;

        /// <summary>
        /// Defaults to true, matching the panel being visible unless the designer or host sets the
        /// property to false.
        /// </summary>
        private bool isShowFolderDrop = true;
        /// <summary>
        /// 是否显示 文件夹目录
        /// </summary>
        [Category("自定义"), Browsable(true), Description("如果显示全部文件夹目录，则赋值为true，反之，隐藏")]
        public bool IsShowFolderDrop
        {
            get { return isShowFolderDrop; }
            set
            {
                isShowFolderDrop = value;
                // The panel is updated inside the setter, so assigning the property hides or shows
                // pnl_Top immediately, including when the designer-generated code sets it.
                this.pnl_Top.Visible = isShowFolderDrop;
            }
        }

        private bool isShowButtonLeft = true;
        /// <summary>
        /// 是否显示 向左缩小按钮
        /// </summary>
        [Browsable(true), Category("自定义"), Description("如果显示向左缩小按钮，则赋值为true，反之，隐藏")]
        public bool IsShowButtonLeft
        {
            get { return isShowButtonLeft; }
            set
            {
                isShowButtonLeft = value;
                this.dbtn_MinLeft.Visible = isShowButtonLeft;
            }
        }

        /// <summary>
        /// The default is the light gray with RGB 249, 249, 249; the setter copies any new value
        /// straight to pnl_Main.
        /// </summary>
        private Color panelMainBackColor = Color.FromArgb(249, 249, 249);
        /// <summary>
        /// 主面板背景颜色
        /// </summary>
        [Browsable(true), Category("自定义"), Description("主面板背景颜色")]
        public Color PanelMainBackColor
        {
            get { return panelMainBackColor; }
            set
            {
                panelMainBackColor = value;
                this.pnl_Main.BackColor = panelMainBackColor;
            }
        }
        private bool isShowShadowImg = true;
        /// <summary>
        /// 是否显示阴影背景图片
        /// </summary>
        [Category("自定义"), Browsable(true), Description("如果显示阴影背景图片，则赋值为true，反之，隐藏")]
        public bool IsShowShadowImg
        {
            get { return isShowShadowImg; }
            set
            {
                isShowShadowImg = value;
                // Both shadow controls are switched together, so there is never a state where only
                // one of them shows an image.
                if (isShowShadowImg)
                {
                    this.duiBaseControl1.BackgroundImage = EVLAVAN.HR.Main.Properties.Resources.shadow_Condition;
                    this.duiBaseControl2.BackgroundImage = EVLAVAN.HR.Main.Properties.Resources.shadow_Condition2;
                }
                else
                {
                    this.duiBaseControl1.BackgroundImage = null;
                    this.duiBaseControl2.BackgroundImage = null;
                }
            }
        }
        private bool isShowNerwPanelScrollBar = true;
        /// <summary>
        /// 是否显示新面板话控件的滚动条
        /// </summary>
        [Description("是否显示新面板控件滚动条,为true时显示滚动条,否则,不显示"), Browsable(true), Category("自定义")]
        public bool IsShowNerwPanelScrollBar
        {
            get { return isShowNerwPanelScrollBar; }
            // The setter only stores the flag and changes no control itself.
            set { isShowNerwPanelScrollBar = value; }
        }
        private bool isShowChannleAccountButton = false;
        /// <summary>
        /// 是否显示 管理账号按钮
        /// </summary>
        [Description("如果显示渠道账号管理账号按钮，则为true,否则为false"), Browsable(true), Category("自定义")]
        public bool IsShowChannleAccountButton
        {
            get { return isShowChannleAccountButton; }
            set
            {
                isShowChannleAccountButton = value;
                // Enabling the flag does not force the button on: it shows only if the current
                // user holds the ChannelAccountAssociation permission, while disabling it always
                // hides the button.
                if (isShowChannleAccountButton)
                {
                    this.ddl_ChannelAccount.ShowButton = AuthorityManage.GetInstance().IsPermission(EnumAuthority.ChannelAccountAssociation);
                }
                else
                {
                    this.ddl_ChannelAccount.ShowButton = isShowChannleAccountButton;
                }
            }
        }

        /// <summary>
        /// Starts false and is exposed through IsLoad.
        /// </summary>
        private bool isLoad = false;

        /// <summary>
        /// 团队共享渠道账户名称的后缀（GetChannelAccount），无后缀
        /// </summary>
        private string SetIndex = string.Empty;
        /// <summary>
        /// 控件数据是否加载完毕
        /// </summary>
        [Description("如果数据加载完毕后，则为true,否则为false"), Category("自定义"), Browsable(false)]
        public bool IsLoad
        {
            get { return isLoad; }
            set { isLoad = value; }
        }
        /// <summary>
        /// 构造方法
        /// </summary>
        public ucCondition_new()
        {
            InitializeComponent();
            // Returning here at design time keeps the designer from touching the AuthorityManage
            // singleton.
            if (SysControl.IsDesigntime()) return;
            AuthorityManage.GetInstance().UserPermissionChange += AuthorityManage_UserPermissionChange;
        }
        /// <summary>
        /// 控件加载时，绑定数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucCondition_new_Load(object sender, EventArgs e)
        {
            // Load also runs inside the designer, so all data binding and event wiring is skipped
            // there.
            if (this.DesignMode) return;
            // All setup steps share one try block, so the first exception is logged and every
            // later step in the block is skipped.
            try
            {
                ScrollbarManage.SetScrollBar(this.pnl_new_scroll);

                // The team dropdown reports both a before-select and a select-change event, and
                // each goes to its own handler.
                this.ucSelectItemDropDown_my.SelectChange += ucConditionTeam_SelectChange;
                this.ucSelectItemDropDown_my.SelectBefore += ucConditionTeam_SelectBefore;

                this.ddl_ChannelAccount.SelectChange += ddl_ChannelAccount_SelectChange;
                this.ddl_ChannelAccount.ClickButton += ddl_ChannelAccount_ClickButton;

                // The position dropdown's selection change is routed to ucLive_SelectChange.
                this.ucPositionDropDown_my.SelectChange += ucLive_SelectChange;
                // This runs on the UI thread before the background thread starts, so the job-title
                // dropdown reflects the active filter right away.
                SetSelectPoition();
                // BindCtrl runs off the UI thread. IsBackground lets the process exit without
                // waiting for it, and the name identifies the thread in a debugger.
                Thread thd = new Thread(BindCtrl);
                thd.IsBackground = true;
                thd.Name = "ucCondition_new+BindCtrl";
                thd.Start();

                // These run right after Start without waiting for BindCtrl to finish, so they
                // depend only on the current search conditions.
                SetUpdateTime();
                SetAddTime();
                // The same permission check as in the IsShowChannleAccountButton setter is
                // repeated here, so the button's visibility follows the user's permission once the
                // control loads.
                if (isShowChannleAccountButton)
                {
                    this.ddl_ChannelAccount.ShowButton = AuthorityManage.GetInstance().IsPermission(EnumAuthority.ChannelAccountAssociation);
                }
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("ucCondition_new_Load异常" + ex.ToString());
            }
        }
        /// <summary>
        /// 设置当前筛选的职位名称
        /// </summary>
        private void SetSelectPoition()
        {
            // Looks up the active condition item keyed "last_job_title" and uses its obj payload
            // as the dropdown selection.
            ConditionItem ci_ = this.GetSelectConditionItem("last_job_title");
            if (ci_ != null && ci_.obj != null)
            {
                var job_ = ci_.obj as JobTitle;
                // The item's id is copied onto the JobTitle before it is assigned, so the
                // dropdown's selection carries the same id as the filter condition.
                job_.id = ci_.id;
                this.ucPositionDropDown_my.SelectCB = job_;
            }
        }
        /// <summary>
        /// 设置简历更新时间范围
        /// </summary>
        private void SetUpdateTime()
        {
            // The first entry of the "update_time" condition is read as the range start and the
            // second as the range end.
            var lsit_ = GetSelectCondition("update_time");
            //获取当前筛选中的更新时间范围
            if (lsit_ != null && lsit_.Count > 0)
            {
                try
                {
                    // Each id is a compact date turned into a parseable one. For example, 20240115
                    // becomes "2024-0115" after the first Insert and "2024-01-15" after the
                    // second. The second index is 7 because the first dash has already shifted the
                    // characters.
                    string time_ = lsit_[0].id.ToString()
                        .Insert(4, "-")
                        .Insert(7, "-");
                    DateTime start = DateTime.Parse(time_);
                    // This needs a second entry. With only one entry the indexer throws, the catch
                    // below swallows the exception, and the picker keeps its existing range.
                    string time_2 = lsit_[1].id.ToString()
                                        .Insert(4, "-")
                                        .Insert(7, "-");
                    DateTime end = DateTime.Parse(time_2);
                    // Start and end are applied together as one SelectionRange, so the date picker
                    // never shows a half-updated range.
                    this.duiDateTime_UpdateTime.SelectionRange = new SelectionRange() { Start = start, End = end };
                }
                catch { }
            }
        }
    }
}
