/*
 * Home-page user control that lays out child widgets and turns their clicks into its own events or
 * into navigation calls on MenuManage. HomeDataInitData is the entry point for data. It
 * initializes the recruitment-progress widget and then starts two background fetches. GetHomeData
 * reads counters, the avatar and the notice text, and applies them on the UI thread through
 * BeginInvoke. GetPanelMsgList reads the interview, entry and schedule lists and hands each list
 * to its widget. The constructor must run InitializeComponent before any handler runs, because
 * that method creates every child control and wires its events.
 */
using DSkin.Controls;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Model.Robot;
using EVLAVAN.HR.Main.usContrl.RecruitManagement;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main.usContrl.Home
{
    /// <summary>
    /// Most public events here are raised only by the private forwarding handlers below. Each
    /// handler checks for a subscriber first, so an event nobody listens to is simply dropped.
    /// </summary>
    public class ucHomeMain_new : DSkinUserControl
    {

        #region 事件
        /// <summary>
        /// 卡片中的事件点击事件（立即关联/解除关联）
        /// </summary>
        [Description("立即关联/解除关联事件")]
        public event RelevanceClickEventHandler RelevanceClick;
        public delegate void RelevanceClickEventHandler(EnumAccountType accountType, int operation);

        /// <summary>
        /// 卡片中的文件夹事件触发
        /// </summary>
        [Description("触发文件夹事件")]
        public event FoldersClickEventHandler FoldersClick;
        /// <summary>
        /// The int pair is passed through unchanged. The folder click from the shortcut panel
        /// always sends -1 as selectConditionId.
        /// </summary>
        public delegate void FoldersClickEventHandler(int classify, int selectConditionId);

        /// <summary>
        /// 卡片中添加简历事件触发
        /// </summary>
        [Description("添加简历")]
        public event AddResumesClickEventHandler AddResumesClick;
        public delegate void AddResumesClickEventHandler(int type);

        /// <summary>
        /// 打开个人中心
        /// </summary>
        [Description("打开个人中心")]
        public event OpenPersonalCenterEventHandler OpenPersonalCenter;
        public delegate void OpenPersonalCenterEventHandler(object sender, EventArgs e);

        /// <summary>
        /// 应用宝库点击
        /// </summary>
        public event AppTreaClickEventHandler AppTreaClick;
        public delegate void AppTreaClickEventHandler(string url);
        private void ucApplicationTreasure_my_AppTreaClick(string url)
        {
            if (AppTreaClick != null)
            {
                AppTreaClick(url);
            }
        }
        /// <summary>
        /// 日程
        /// </summary>
        [Description("创建日程")]
        public event EventHandler AddSchedule;

        /// <summary>
        /// 待处理任务/日程
        /// </summary>
        [Description("待处理日程")]
        public event EventHandler PendingSchedule;
        #endregion

        /// <summary>
        /// Backing field for AllCount, starting at 0 to match the shortcut panel's designer value.
        /// </summary>
        int _allCount = 0;

        /// <summary>
        /// 总简历数量
        /// </summary>
        public int AllCount
        {
            get { return _allCount; }
            set
            {
                // Pushing only changed values means assigning the same count again never touches
                // the shortcut panel.
                if (_allCount != value)
                {
                    _allCount = value;
                    _ucHomeShortcut.AllResumeCount = _allCount;
                }
            }
        }

        #region  加载

        /// <summary>
        /// 初始化方法
        /// </summary>
        public ucHomeMain_new()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucHomeMain_Load(object sender, EventArgs e)
        {
            // In the designer none of this runs, so the notice and progress widgets stay unwired
            // there.
            if (!this.DesignMode)
            {
                // Gives the notice widget the panel that hosts it.
                ucNotice1.pnl_notice = pnl_Notice;
                // Each time the progress widget raises RefreshPersonDemandData, the home counters
                // are fetched again. The subscription is added every time Load fires.
                ucRecruitmentProgress_My.RefreshPersonDemandData += delegate(Object obj, EventArgs ee)
                {
                    GetHomeData();
                };
            }
        }

        /// <summary>
        /// 主界面数据初始化
        /// </summary>
        public void HomeDataInitData()
        {
            // InitData runs synchronously first. The two fetch calls return as soon as their tasks
            // start, so this catch sees InitData failures and task-start failures.
            try
            {
                this.ucRecruitmentProgress_My.InitData();
                GetHomeData();
                GetPanelMsgList();
            }
            catch (Exception ex)
            {
                WebApi.Log("主界面数据初始化，发生异常：" + ex.ToString());
            }
        }

        /// <summary>
        /// 异步加载数据
        /// </summary>
        internal void GetHomeData()
        {
         
            try
            {
                // The web call runs on a thread-pool task so the UI thread is not blocked. Every
                // control update below is posted back with BeginInvoke, which does not wait for it
                // to finish.
                Task.Factory.StartNew(() =>
                {
                    JObject job = WebApi.HomeData();
                    this.BeginInvoke(new MethodInvoker(() =>
                    {
                        // A null response, valid set to false, or an empty data object all end the
                        // same way. The notice bar is hidden and the shortcut counters keep their
                        // previous values.
                        if (job != null)
                        {
                            // Value<bool> is read straight from job["valid"], so a response
                            // without that field fails inside the UI callback rather than reaching
                            // the else branch.
                            if (job["valid"].Value<bool>())
                            {
                                if (job["data"] != null && job["data"].Count() > 0)
                                {
                                    // A missing AgentProclamation becomes an empty string, which
                                    // makes HomeBind hide the notice bar.
                                    string noticeMsg = null != job["data"]["AgentProclamation"] ? job["data"]["AgentProclamation"].ToString() : string.Empty;
                                    HomeBind(noticeMsg);

                                    if (job["data"]["Days"] != null)
                                    {
                                        // Each counter follows the same pattern. If the field is
                                        // absent, the previous value stays. If it is present,
                                        // TryParse is applied to its string form, so "12" gives 12
                                        // and a non-numeric value such as "abc" gives 0.
                                        int days = 0;
                                        int.TryParse(job["data"]["Days"].Value<string>(), out days);
                                        _ucHomeShortcut.Days = days;
                                    }

                                    if (job["data"]["IsSign"] != null)
                                    {
                                        bool isSign = false;
                                        // bool.TryParse accepts only "true" or "false" (any case),
                                        // so a value such as "1" yields false.
                                        bool.TryParse(job["data"]["IsSign"].Value<string>(), out isSign);
                                        _ucHomeShortcut.IsSign = isSign;
                                    }
                                    if (job["data"]["SignCount"] != null)
                                    {
                                        int signCount = 0;
                                        int.TryParse(job["data"]["SignCount"].Value<string>(), out signCount);
                                        _ucHomeShortcut.AllSignInCount = signCount;
                                    }
                                    if (job["data"]["UserPoint"] != null)
                                    {
                                        int userPoint = 0;
                                        int.TryParse(job["data"]["UserPoint"].Value<string>(), out userPoint);
                                        _ucHomeShortcut.SignPoint = userPoint;
                                    }
                                    if (job["data"]["PersonDemandCount"] != null)
                                    {
                                        int personDemandCount = 0;
                                        int.TryParse(job["data"]["PersonDemandCount"].Value<string>(), out personDemandCount);
                                        _ucHomeShortcut.PersonDemandCount = personDemandCount;
                                    }
                                    if (job["data"]["CandidateCount"] != null)
                                    {
                                        int candidateCount = 0;
                                        int.TryParse(job["data"]["CandidateCount"].Value<string>(), out candidateCount);
                                        _ucHomeShortcut.CandidateCount = candidateCount;
                                    }

                                    if (job["data"]["TaskScheduleCount"] != null)
                                    {
                                        int taskScheduleCount = 0;
                                        int.TryParse(job["data"]["TaskScheduleCount"].Value<string>(), out taskScheduleCount);
                                        _ucHomeShortcut.ScheduleCount = taskScheduleCount;
                                    }

                                    // A missing avatar field passes an empty string to
                                    // GetUserInfo.
                                    string AgentAvatar = null != job["data"]["AgentAvatar"]?job["data"]["AgentAvatar"].Value<string>():string.Empty;
                                    _ucHomeShortcut.GetUserInfo(AgentAvatar);
                                }
                                else
                                {
                                    pnl_Notice.Visible = false;
                                }
                            }
                            else
                            {
                                pnl_Notice.Visible = false;
                            }
                        }
                        else
                        {
                            pnl_Notice.Visible = false;
                        }
                    }));
                });
            }
            catch (Exception ex)
            {
                WebApi.Log("异步加载数据，获取信息失败：" + ex.ToString());
            }
        }

        private delegate void DGHomeBind(string noticeMsg);

        /// <summary>
        /// 绑定主界面数据
        /// </summary>
        /// <param name="noticeMsg"></param>
        public void HomeBind(string noticeMsg)
        {
            // When called off the UI thread, the method re-enters itself through a synchronous
            // Invoke. When called from GetHomeData's callback it is already on the UI thread and
            // goes straight to the else branch.
            if (this.InvokeRequired)
            {
                DGHomeBind dGHome = new DGHomeBind(HomeBind);
                this.Invoke(dGHome, new object[] { noticeMsg });
            }
            else
            {
                // Visibility follows the message, so null or an empty string hides the bar and any
                // text shows it.
                pnl_Notice.Visible = !string.IsNullOrEmpty(noticeMsg);
                ucNotice1.Msg = noticeMsg;
            }
        }
        #endregion


        #region 加载事件

        /// <summary>
        /// 数据字段改变
        /// </summary>
        /// <param name="classify"></param>
        /// <param name="selectConditionId"></param>
        private void ucResumeChannel_My_FoldersClick(int classify, int selectConditionId)
        {
            // Passes the channel's own condition id through to FoldersClick.
            if (FoldersClick != null)
            {
                FoldersClick(classify, selectConditionId);
            }
        }

        /// <summary>
        /// 添加简历
        /// </summary>
        /// <param name="type"></param>
        private void ucHomeLeft_My_AddResumesClick(int type)
        {
            if (AddResumesClick != null)
            {
                AddResumesClick(type);
            }
        }

        /// <summary>
        /// 文件夹触发事件
        /// </summary>
        /// <param name="classify"></param>
        private void ucHomeLeft_My_FoldersClick(int classify)
        {
            if (FoldersClick != null)
            {
                // The shortcut panel supplies only a classify value, so -1 stands in for the
                // condition id.
                FoldersClick(classify, -1);
            }
        }

        /// <summary>
        /// 打开个人中心
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucHomeLeft_My_OpenPersonalCenter(object sender, EventArgs e)
        {
            if (OpenPersonalCenter != null)
            {
                OpenPersonalCenter(sender, e);
            }
        }

        /// <summary>
        /// 添加日程
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucHtmlShortcut_AddSchedule(object sender, EventArgs e)
        {
            if (AddSchedule != null)
            {
                AddSchedule(sender, e);
            }
        }

        /// <summary>
        /// 跳转到人才管理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucHtmlShortcut_CandidateClick(object sender, EventArgs e)
        {
            // Only the status id is set on the condition, so no date or other filter applies in
            // the opened view.
            RecruitManageCondition condition = new RecruitManageCondition();
            condition.id = "1176";//全部人才
            MenuManage.GetInstance().GotoRecruitManage_OpenStatus(condition);
        }

        /// <summary>
        /// 待处理日程
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucHtmlShortcut_PendingSchedule(object sender, EventArgs e)
        {
            if (PendingSchedule != null)
            {
                PendingSchedule(sender, e);
            }
        }

        /// <summary>
        /// 岗位需求
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucHtmlShortcut_PersondemandClick(object sender, EventArgs e)
        {
            // Users holding the FilterCandidate permission get their own UserId as the filter, and
            // everyone else gets 0. The two leading zeros are passed through unchanged.
            int userId = AuthorityManage.GetInstance().IsPermission(EnumAuthority.FilterCandidate) ? UserToken.UserId : 0;
            MenuManage.GetInstance().GotoRecruitManage_OpenPos(0, 0, userId);
        }

        private void ucHomeMain_SizeChanged(object sender, EventArgs e)
        {
            // Caps the right-hand table at 645 px. For example, a 700 px panel gives a table
            // height of 645, while a 584 px panel gives 584. The three equal-percentage rows share
            // whatever height results.
            if (pnl_Right.Height > 645)
            {
                table_Right.Height = 645;
            }
            else
            {
                table_Right.Height = pnl_Right.Height;
            }
        }

        /// <summary>
        /// 获取状态简历的数据
        /// </summary>
        /// <returns></returns>
        private List<StatusResume> GetStatusResume()
        {
            List<StatusResume> resumeList = new List<StatusResume>();

            try
            {
                Dictionary<string, string> parames = new Dictionary<string, string>();

                parames.Add("offer_time", UserToken.ServerTimeNow.ToString("yyyy-MM-dd") + " 00:00:00");
                parames.Add("view_time", UserToken.ServerTimeNow.ToString("yyyy-MM-dd") + " 23:59:59");

                JObject job = WebApi.GetStatusResume("80004", 1, 10000, parames);
                if (job["valid"] != null && job["valid"].Value<bool>() && job["value"]["list"] != null)
                {
                    resumeList = Config.JSONStringToList<StatusResume>(job["value"]["list"].ToString());
                    if (resumeList != null && resumeList.Count > 0)
                    {
                        resumeList.ForEach(p => p.interviewTime = ConvertObjectData.GetDateTime(long.Parse(p.view_time)).ToString("yyyy-MM-dd HH点mm分"));
                        resumeList = resumeList.OrderBy(p => p.interviewTime).ToList();
                    }
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("获取今日入职的简历列表，发生异常：" + ex.ToString());
            }

            return resumeList;
        }

        /// <summary>
        /// 今日入职的候选人
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucTodayEntry_My_GotoOfferCandidate(object sender, StatusResume e)
        {
            // Both ends of the offer_time range are today's server date, so the opened view is
            // limited to a single day. The id "300284" picks the status list to open.
            RecruitManageCondition condition = new RecruitManageCondition()
            {
                offer_time = new List<string>()
                {
                   UserToken.ServerTimeNow.ToString("yyyy-MM-dd"),
                   UserToken.ServerTimeNow.ToString("yyyy-MM-dd")
                },
                id = "300284"
            };
            MenuManage.GetInstance().GotoRecruitManage_OpenStatus(condition);
        }

        /// <summary>
        /// 面试通知的简历
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucInterviewList_My_SelectStatus(object sender, StatusResume e)
        {
            // Same one-day range as the entry handler, but on interview_time and with status id
            // "80004".
            RecruitManageCondition condition = new RecruitManageCondition()
            {
                interview_time = new List<string>()
                {
                   UserToken.ServerTimeNow.ToString("yyyy-MM-dd"),
                   UserToken.ServerTimeNow.ToString("yyyy-MM-dd")
                },
                id = "80004"
            };
            MenuManage.GetInstance().GotoRecruitManage_OpenStatus(condition);
        }

        /// <summary>
        /// 进行签到
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucIntegral_my_CheckResume(object sender, EventArgs e)
        {
            try
            {
                // Sign-in is delegated to ResumeManage.CheckResume. Any exception is logged and
                // swallowed, so a failed sign-in does not propagate out of the click.
                ResumeManage.CheckResume();
            }
            catch (Exception ex)
            {
                WebApi.Log("进行签到，发生异常：" + ex.ToString());
            }
        }
        /// <summary>
        /// Makes a single web call on a background task, passing -1 and the schedule widget's
        /// current SearchType. It splits the result into three sections, and each section is bound
        /// to its own widget.
        /// </summary>
        private void GetPanelMsgList()
        {
            try
            {
                Task.Factory.StartNew(() =>
                {
                    var job = WebApi.GetPanelMsgList(-1, ucTaskScheduleList_my.SearchType);
                    // When valid is false, nothing is bound, so all three widgets keep their
                    // earlier contents.
                    if (job["valid"].Value<bool>())
                    {
                        List<StatusResume> ls = null;
                        #region 面试简历
                        // The interview section is used only when the batchview object exists, is
                        // non-empty, and reports a resumes_info greater than 0. Otherwise ls stays
                        // null.
                        if (job["value"]["batchview"] != null && job["value"]["batchview"].Count() > 0 && job["value"]["batchview"]["resumes_info"].Value<int>() > 0)
                        {
                            ls = job["value"]["batchview"]["list"].ToObject<List<StatusResume>>();
                            if (ls != null && ls.Count > 0)
                            {
                                
                                // view_time is parsed as a long and turned into a DateTime by
                                // ConvertObjectData.GetDateTime, then formatted as "yyyy-MM-dd
                                // HH:mm". A non-numeric view_time makes long.Parse throw inside
                                // the task.
                                ls.ForEach(p => p.interviewTime = ConvertObjectData.GetDateTime(long.Parse(p.view_time)).ToString("yyyy-MM-dd HH:mm"));
                            }
                        }
                        // BindData is called even when ls is null, so the widget receives null
                        // whenever the section is missing.
                        ucInterviewList_My.BindData(ls);
                        #endregion

                        #region 入职候选人
                        // Resetting ls keeps the interview list from being bound as today's
                        // entries when statuperson is absent.
                        ls = null;
                        if (job["value"]["statuperson"] != null && job["value"]["statuperson"].Count() > 0)
                        {
                            ls = job["value"]["statuperson"].ToObject<List<StatusResume>>();
                            if (ls != null && ls.Count > 0)
                            {
                                // Entry times come from offer_time, not view_time, but are stored
                                // in the same interviewTime field with the same format.
                                ls.ForEach(p => p.interviewTime = ConvertObjectData.GetDateTime(long.Parse(p.offer_time)).ToString("yyyy-MM-dd HH:mm"));
                            }
                        }
                        ucTodayEntry_My.BindData(ls);
                        #endregion

                        #region
                        List<TaskScheduleModel> listAll = null;
                        // A missing or empty date_plan binds null to the schedule list.
                        if (job["value"]["date_plan"] != null && job["value"]["date_plan"].Count() > 0)
                        {
                            listAll = job["value"]["date_plan"].ToObject<List<TaskScheduleModel>>();
                        }
                        ucTaskScheduleList_my.BindData(listAll);
                        #endregion
                    }
                });
            }
            catch (Exception ex)
            {
                WebApi.Log("GetPanelMsgList 发生异常：" + ex.ToString());
            }
        }

        #endregion

        #region 组件设计器生成的代码

        /// <summary>
        /// Container for designer components; Dispose releases it only when disposing is true and
        /// the container was created.
        /// </summary>
        private IContainer components = null;
        private DSkinPanel pnl_Right;
        private DSkinPanel pnl_Middle;
        private DSkinPanel pnl_Notice;
        private DSkinPanel pnl_Recruitment;
        private DSkinPanel pnl_Resumes;
        private ucRecruitmentProgress ucRecruitmentProgress_My;
        private ucInterviewList ucInterviewList_My;
        private ucTodayEntry ucTodayEntry_My;
        private DSkinTableLayoutPanel table_Right;
        private ucNotice ucNotice1;
        internal ucTaskScheduleList ucTaskScheduleList_my;
        internal ucHomeShortcut _ucHomeShortcut;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed 940x584 layout. A 260 px column docked right holds a one-column table
        /// whose three equal rows are the interview list, today's entries and the schedule list.
        /// The remaining area holds, from the top, the 26 px notice bar (hidden until HomeBind
        /// shows it), the 172 px shortcut panel, and the recruitment-progress widget filling the
        /// rest. It also connects every child event to the forwarding handlers above and hooks Load
        /// and SizeChanged.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ucHomeMain_new));
            this.pnl_Right = new DSkinPanel();
            this.table_Right = new DSkinTableLayoutPanel();
            this.pnl_Middle = new DSkinPanel();
            this.pnl_Recruitment = new DSkinPanel();
            this.pnl_Resumes = new DSkinPanel();
            this.pnl_Notice = new DSkinPanel();
            this.ucRecruitmentProgress_My = new ucRecruitmentProgress();
            this._ucHomeShortcut = new ucHomeShortcut();
            this.ucNotice1 = new ucNotice();
            this.ucInterviewList_My = new ucInterviewList();
            this.ucTodayEntry_My = new ucTodayEntry();
            this.ucTaskScheduleList_my = new ucTaskScheduleList();
            this.pnl_Right.SuspendLayout();
            this.table_Right.SuspendLayout();
            this.pnl_Middle.SuspendLayout();
            this.pnl_Recruitment.SuspendLayout();
            this.pnl_Resumes.SuspendLayout();
            this.pnl_Notice.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_Right
            // 
            this.pnl_Right.BackColor = Color.Transparent;
            this.pnl_Right.Controls.Add(this.table_Right);
            this.pnl_Right.Dock = DockStyle.Right;
            this.pnl_Right.Location = new Point(680, 0);
            this.pnl_Right.Name = "pnl_Right";
            this.pnl_Right.RightBottom = ((Image)(resources.GetObject("pnl_Right.RightBottom")));
            this.pnl_Right.Size = new Size(260, 584);
            this.pnl_Right.TabIndex = 1;
            // 
            // table_Right
            // 
            this.table_Right.BackColor = Color.Transparent;
            this.table_Right.BitmapCache = false;
            this.table_Right.ColumnCount = 1;
            this.table_Right.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.table_Right.Controls.Add(this.ucInterviewList_My, 0, 0);
            this.table_Right.Controls.Add(this.ucTodayEntry_My, 0, 1);
            this.table_Right.Controls.Add(this.ucTaskScheduleList_my, 0, 2);
            this.table_Right.Dock = DockStyle.Fill;
            this.table_Right.Location = new Point(0, 0);
            this.table_Right.Name = "table_Right";
            this.table_Right.RightBottom = ((Image)(resources.GetObject("table_Right.RightBottom")));
            this.table_Right.RowCount = 3;
            this.table_Right.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33334F));
            this.table_Right.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33334F));
            this.table_Right.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33334F));
            this.table_Right.Size = new Size(260, 584);
            this.table_Right.TabIndex = 2;
            // 
            // pnl_Middle
            // 
            this.pnl_Middle.BackColor = Color.Transparent;
            this.pnl_Middle.Borders.RightColor = Color.FromArgb(229, 229, 229);
            this.pnl_Middle.Controls.Add(this.pnl_Recruitment);
            this.pnl_Middle.Controls.Add(this.pnl_Resumes);
            this.pnl_Middle.Controls.Add(this.pnl_Notice);
            this.pnl_Middle.Dock = DockStyle.Fill;
            this.pnl_Middle.Location = new Point(0, 0);
            this.pnl_Middle.Name = "pnl_Middle";
            this.pnl_Middle.Padding = new Padding(0, 0, 1, 0);
            this.pnl_Middle.RightBottom = ((Image)(resources.GetObject("pnl_Middle.RightBottom")));
            this.pnl_Middle.Size = new Size(680, 584);
            this.pnl_Middle.TabIndex = 2;
            // 
            // pnl_Recruitment
            // 
            this.pnl_Recruitment.BackColor = Color.Transparent;
            this.pnl_Recruitment.Controls.Add(this.ucRecruitmentProgress_My);
            this.pnl_Recruitment.Dock = DockStyle.Fill;
            this.pnl_Recruitment.Location = new Point(0, 198);
            this.pnl_Recruitment.Name = "pnl_Recruitment";
            this.pnl_Recruitment.RightBottom = ((Image)(resources.GetObject("pnl_Recruitment.RightBottom")));
            this.pnl_Recruitment.Size = new Size(679, 386);
            this.pnl_Recruitment.TabIndex = 2;
            // 
            // pnl_Resumes
            // 
            this.pnl_Resumes.BackColor = Color.Transparent;
            this.pnl_Resumes.Controls.Add(this._ucHomeShortcut);
            this.pnl_Resumes.Dock = DockStyle.Top;
            this.pnl_Resumes.Location = new Point(0, 26);
            this.pnl_Resumes.Name = "pnl_Resumes";
            this.pnl_Resumes.RightBottom = ((Image)(resources.GetObject("pnl_Resumes.RightBottom")));
            this.pnl_Resumes.Size = new Size(679, 172);
            this.pnl_Resumes.TabIndex = 1;
            // 
            // pnl_Notice
            // 
            this.pnl_Notice.BackColor = Color.FromArgb(229, 238, 255);
            this.pnl_Notice.Borders.BottomColor = Color.FromArgb(200, 217, 250);
            this.pnl_Notice.Controls.Add(this.ucNotice1);
            this.pnl_Notice.Dock = DockStyle.Top;
            this.pnl_Notice.Location = new Point(0, 0);
            this.pnl_Notice.Name = "pnl_Notice";
            this.pnl_Notice.RightBottom = ((Image)(resources.GetObject("pnl_Notice.RightBottom")));
            this.pnl_Notice.Size = new Size(679, 26);
            this.pnl_Notice.TabIndex = 0;
            this.pnl_Notice.Visible = false;
            // 
            // ucRecruitmentProgress_My
            // 
            this.ucRecruitmentProgress_My.BackColor = Color.White;
            this.ucRecruitmentProgress_My.BitmapCache = false;
            this.ucRecruitmentProgress_My.Dock = DockStyle.Fill;
            this.ucRecruitmentProgress_My.Location = new Point(0, 0);
            this.ucRecruitmentProgress_My.Name = "ucRecruitmentProgress_My";
            this.ucRecruitmentProgress_My.RightBottom = ((Image)(resources.GetObject("ucRecruitmentProgress_My.RightBottom")));
            this.ucRecruitmentProgress_My.Size = new Size(679, 386);
            this.ucRecruitmentProgress_My.TabIndex = 0;
            // 
            // _ucHomeShortcut
            // 
            this._ucHomeShortcut.AllResumeCount = 0;
            this._ucHomeShortcut.BackColor = Color.White;
            this._ucHomeShortcut.BitmapCache = false;
            this._ucHomeShortcut.CandidateCount = 0;
            this._ucHomeShortcut.Days = 0;
            this._ucHomeShortcut.Dock = DockStyle.Fill;
            this._ucHomeShortcut.Location = new Point(0, 0);
            this._ucHomeShortcut.Name = "_ucHomeShortcut";
            this._ucHomeShortcut.PersonDemandCount = 0;
            this._ucHomeShortcut.RightBottom = ((Image)(resources.GetObject("_ucHomeShortcut.RightBottom")));
            this._ucHomeShortcut.ScheduleCount = 0;
            this._ucHomeShortcut.Size = new Size(679, 172);
            this._ucHomeShortcut.TabIndex = 0;
            this._ucHomeShortcut.OpenPersonalCenter += new ucHomeShortcut.OpenPersonalCenterEventHandler(this.ucHomeLeft_My_OpenPersonalCenter);
            this._ucHomeShortcut.FoldersClick += new ucHomeShortcut.FoldersClickEventHandler(this.ucHomeLeft_My_FoldersClick);
            this._ucHomeShortcut.AddResumesClick += new ucHomeShortcut.AddResumesClickEventHandler(this.ucHomeLeft_My_AddResumesClick);
            this._ucHomeShortcut.CheckResume += new EventHandler(this.ucIntegral_my_CheckResume);
            this._ucHomeShortcut.AddSchedule += new EventHandler(this.ucHtmlShortcut_AddSchedule);
            this._ucHomeShortcut.CandidateClick += new EventHandler(this.ucHtmlShortcut_CandidateClick);
            this._ucHomeShortcut.PendingSchedule += new EventHandler(this.ucHtmlShortcut_PendingSchedule);
            this._ucHomeShortcut.PersondemandClick += new EventHandler(this.ucHtmlShortcut_PersondemandClick);
            // 
            // ucNotice1
            // 
            this.ucNotice1.BackColor = Color.Transparent;
            this.ucNotice1.BitmapCache = false;
            this.ucNotice1.Dock = DockStyle.Fill;
            this.ucNotice1.Location = new Point(0, 0);
            this.ucNotice1.Msg = "";
            this.ucNotice1.Name = "ucNotice1";
            this.ucNotice1.RightBottom = ((Image)(resources.GetObject("ucNotice1.RightBottom")));
            this.ucNotice1.Size = new Size(679, 26);
            this.ucNotice1.TabIndex = 0;
            // 
            // ucInterviewList_My
            // 
            this.ucInterviewList_My.BackColor = Color.White;
            this.ucInterviewList_My.BitmapCache = false;
            this.ucInterviewList_My.Dock = DockStyle.Fill;
            this.ucInterviewList_My.DuiBackgroundRender.BorderColor = Color.FromArgb(229, 229, 229);
            this.ucInterviewList_My.DuiBackgroundRender.Radius = 8;
            this.ucInterviewList_My.Location = new Point(10, 10);
            this.ucInterviewList_My.Margin = new Padding(10, 10, 10, 0);
            this.ucInterviewList_My.Name = "ucInterviewList_My";
            this.ucInterviewList_My.RightBottom = ((Image)(resources.GetObject("ucInterviewList_My.RightBottom")));
            this.ucInterviewList_My.Size = new Size(240, 184);
            this.ucInterviewList_My.TabIndex = 0;
            this.ucInterviewList_My.SelectStatus += new ucInterviewList.SelectStatusEventHandler(this.ucInterviewList_My_SelectStatus);
            // 
            // ucTodayEntry_My
            // 
            this.ucTodayEntry_My.BackColor = Color.White;
            this.ucTodayEntry_My.BitmapCache = false;
            this.ucTodayEntry_My.Dock = DockStyle.Fill;
            this.ucTodayEntry_My.DuiBackgroundRender.BorderColor = Color.FromArgb(229, 229, 229);
            this.ucTodayEntry_My.DuiBackgroundRender.Radius = 8;
            this.ucTodayEntry_My.DuiBackgroundRender.RenderBorders = true;
            this.ucTodayEntry_My.Location = new Point(10, 204);
            this.ucTodayEntry_My.Margin = new Padding(10, 10, 10, 0);
            this.ucTodayEntry_My.Name = "ucTodayEntry_My";
            this.ucTodayEntry_My.RightBottom = ((Image)(resources.GetObject("ucTodayEntry_My.RightBottom")));
            this.ucTodayEntry_My.Size = new Size(240, 184);
            this.ucTodayEntry_My.TabIndex = 1;
            this.ucTodayEntry_My.GotoOfferCandidate += new ucTodayEntry.GotoOfferCandidateEventHandler(this.ucTodayEntry_My_GotoOfferCandidate);
            // 
            // ucTaskScheduleList_my
            // 
            this.ucTaskScheduleList_my.BackColor = Color.White;
            this.ucTaskScheduleList_my.BitmapCache = false;
            this.ucTaskScheduleList_my.Dock = DockStyle.Fill;
            this.ucTaskScheduleList_my.DuiBackgroundRender.BorderColor = Color.FromArgb(229, 229, 229);
            this.ucTaskScheduleList_my.DuiBackgroundRender.Radius = 8;
            this.ucTaskScheduleList_my.DuiBackgroundRender.RenderBorders = true;
            this.ucTaskScheduleList_my.Location = new Point(10, 398);
            this.ucTaskScheduleList_my.Margin = new Padding(10);
            this.ucTaskScheduleList_my.Name = "ucTaskScheduleList_my";
            this.ucTaskScheduleList_my.RightBottom = ((Image)(resources.GetObject("ucTaskScheduleList_my.RightBottom")));
            this.ucTaskScheduleList_my.Size = new Size(240, 176);
            this.ucTaskScheduleList_my.TabIndex = 2;
            // 
            // ucHomeMain_new
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.Controls.Add(this.pnl_Middle);
            this.Controls.Add(this.pnl_Right);
            this.Name = "ucHomeMain_new";
            this.Size = new Size(940, 584);
            this.Load += new EventHandler(this.ucHomeMain_Load);
            this.SizeChanged += new EventHandler(this.ucHomeMain_SizeChanged);
            this.pnl_Right.ResumeLayout(false);
            this.table_Right.ResumeLayout(false);
            this.pnl_Middle.ResumeLayout(false);
            this.pnl_Recruitment.ResumeLayout(false);
            this.pnl_Resumes.ResumeLayout(false);
            this.pnl_Notice.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
