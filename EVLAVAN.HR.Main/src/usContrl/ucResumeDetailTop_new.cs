/*
 * Builds a row of résumé actions from fixed designer buttons and from up to three stage buttons
 * generated from StaticData.List_RecruitManageStatus, with a context menu under More for the stage
 * list. Most clicks only raise an event carrying Rid, and the host does the work. Stage changes
 * from the menu instead run on a worker thread. That thread first makes sure the résumé has a job
 * position through CheckExistJobtitle, which may prompt for one on the UI thread, and then calls
 * WebApi.SetManageStatus. In every server reply an empty list_check is read as missing permission.
 * The tag count and the menu binding load on background threads and return to the UI thread
 * through Invoke. LoadData or BindData must run after the stage list is loaded before the
 * generated buttons appear.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Script.Serialization;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using DSkin.DirectUI;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Threads;
using EVLAVAN.HR.UpgradeUtil;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main.usContrl
{
    /// <summary>
    /// Action bar shown above an open résumé. It raises events for most actions so the host can
    /// react, and it changes the hiring stage itself through WebApi. Rid and Status must be set
    /// before any button is used.
    /// </summary>
    public class ucResumeDetailTop_new : BaseUserContrl
    {
        #region 变量
        /// <summary>
        /// 简历Id
        /// </summary>
        private int rid;
        /// <summary>
        /// 简历Id
        /// </summary>
        public int Rid
        {
            // Only stores the id. Changing Rid does not refresh the tag count or the stage
            // buttons; SetTagsNum or BindData reads the new value when it next runs.
            set { rid = value; }
            get { return rid; }
        }
        /// <summary>
        /// 招聘状态
        /// </summary>
        private int _status;
        /// <summary>
        /// 招聘状态
        /// </summary>
        public int Status
        {
            set
            {
                // oldStatus takes every assigned value, even an unchanged one. The type 3 menu
                // branch compares against it to decide whether a reason dialog is needed.
                oldStatus = value;
                if (_status != value)
                {
                    _status = value;
                }
            }
            // Read by the menu handler, which compares it with the chosen item id, and by
            // SetStatusClick listeners, which the stage paths call after they update it.
            get { return _status; }
        }
        /// <summary>
        /// 评价数量
        /// </summary>
        private int optNum = 0;
        /// <summary>
        /// 评价数量
        /// </summary>
        public int OptNum
        {
            set { optNum = value; }
            get { return optNum; }
        }
        /// <summary>
        /// 标签数量
        /// </summary>
        private int tagNum = 0;
        /// <summary>
        ///  标签数量
        /// </summary>
        public int TagNum
        {
            get { return tagNum; }
            set
            {
                // The number is stored before any layout work, so the getter returns it unchanged,
                // even when it is zero or negative.
                tagNum = value;
                // Zero or a negative count hides the "+n" label.
                if (tagNum > 0)
                {
                    // The count label is shown and given its text before its width is used in the
                    // position arithmetic below.
                    dui_lab_num.Visible=true;
                    dui_lab_num.Text = string.Format("+{0}", tagNum);
                    // The caption and count are centred together, 3 pixels right of true centre,
                    // and the count overlaps the caption by 3 pixels. With the designer sizes
                    // (button 54, caption 32, count 27): (54 - 59) / 2 + 3 = 1, so the count
                    // starts at 1 + 32 - 3 = 30.
                    dui_lab.Location = new Point((btn_lable.Width - (dui_lab.Width + dui_lab_num.Width))/2 + 3, 23);
                    // Only X is recomputed for the count label. It keeps its own Y, while the
                    // caption's Y is forced to 23 above.
                    dui_lab_num.Location =new Point(dui_lab.Location.X+dui_lab.Width-3,dui_lab_num.Location.Y);
                }
                else
                {
                    // Both the text and the visibility are reset, so a later positive count starts
                    // again from an empty, hidden label.
                    dui_lab_num.Text = "";
                    dui_lab_num.Visible = false;
                    // With no count shown, the caption alone is centred: (54 - 32) / 2 = 11.
                    dui_lab.Location = new Point((btn_lable.Width - (dui_lab.Width))/2, dui_lab.Location.Y); ;
                }
            }
        }
        /// <summary>
        /// 是否具有操作权限
        /// </summary>
        private bool isPermission = true;
        /// <summary>
        /// 是否具有操作权限
        /// </summary>
        public bool IsPermission
        {
            // Only the move, replace, follow-up and More-menu handlers check this flag. The other
            // fixed buttons and the generated stage buttons act whatever its value.
            set { this.isPermission = value; }
            get { return this.isPermission; }
        }

        //标识前修改的状态值
        private int oldStatus = 0;
        #endregion

        #region 委托
        /// <summary>
        /// 触发设置标签个数
        /// </summary>
        private delegate void DGSetTagInfo(int num);
        #endregion

        #region 事件
        /// <summary>
        /// 分享简历时
        /// </summary>
        [Description("分享简历时")]
        public event ShareJlClickEventHandler ShareJlClick;
        /// <summary>
        /// 分享简历操作类型委托
        /// </summary>
        /// <param name="id"></param>
        /// <param name="type"></param>
        public delegate void ShareJlClickEventHandler(int id, int type, string name);

        /// <summary>
        /// 发送邮件
        /// </summary>
        [Description("发送邮件")]
        public event EventHandler SendEmailClick;

        /// <summary>
        /// 编辑简历
        /// </summary>
        [Description("编辑简历")]
        public event EventHandler<ResumeEditEventArgs> EditClick;

        /// <summary>
        /// 点击了编辑简历之前
        /// </summary>
        [Description("点击了编辑简历之前")]
        public event EditBeforeClickEventHandler EditBeforeClick;
        /// <summary>
        /// 编辑简历之前委托
        /// </summary>
        public delegate void EditBeforeClickEventHandler();

        /// <summary>
        /// 重新解析
        /// </summary>
        [Description("重新解析")]
        public event ReAnalysisClickEventHandler ReAnalysisClick;
        /// <summary>
        /// 重新解析委托
        /// </summary>
        /// <param name="id"></param>
        public delegate void ReAnalysisClickEventHandler(int id);

        /// <summary>
        ///  评价简历
        /// </summary>
        [Description("评价简历")]
        public event EvaluationHandler EvaluationClick;
        /// <summary>
        /// 评价简历委托
        /// </summary>
        /// <param name="id"></param>
        public delegate void EvaluationHandler(int id);

        /// <summary>
        /// 选卡选中触发
        /// </summary>
        [Description("选卡选中触发")]
        public event TabBarSelectedIndexChangedHandler TabBarSelectedIndexChangedClick;
        /// <summary>
        /// 选卡选中触发
        /// </summary>
        /// <param name="tabItemName"></param>
        public delegate void TabBarSelectedIndexChangedHandler(string tabItemName);

        /// <summary>
        ///  触发标签
        /// </summary>
        [Description("触发标签")]
        public event LableClickHandler LableClick;
        /// <summary>
        /// 标签委托
        /// </summary>
        /// <param name="id"></param>
        public delegate void LableClickHandler(int id);
        /// <summary>
        /// 设置简历招聘进程状态
        /// </summary>
        [Description("设置简历招聘进程状态")]
        public event SetStatusClickHandler SetStatusClick;
        /// <summary>
        /// 设置简历招聘进程委托
        /// </summary>
        /// <param name="id"></param>
        /// <param name="status"></param>
        public delegate void SetStatusClickHandler(int id, int status);
        /// <summary>
        /// 设置简历用人需求名称/用人需求模糊匹配
        /// </summary>
        [Description("设置简历用人需求名称/招聘进程状态")]
        public event SetJobNameStatusClickHandler SetJobNameStatusClick;
        /// <summary>
        /// 设置简历用人需求名称/用人需求模糊匹配
        /// </summary>
        /// <param name="id"></param>
        /// <param name="status"></param>
        public delegate void SetJobNameStatusClickHandler(int id, int status);

        /// <summary>
        /// 编辑按钮大小发生改变
        /// </summary>
        [Description("当编辑按钮大小发生改变时")]
        public event SizeChangeBtnEditHandler SizeChangeBtnEdit;
        /// <summary>
        /// 编辑按钮大小发生改变委托
        /// </summary>
        /// <param name="btnEdit"></param>
        public delegate void SizeChangeBtnEditHandler(DuiLabel btnEdit);

        /// <summary>
        /// 点击收起或展开操作功能按钮时
        /// </summary>
        [Description("收起或展开操作功能")]
        public event IsShowSpreadHandler IsShowSpread;
        /// <summary>
        ///  收起或展开操作功能委托
        /// </summary>
        /// <param name="blIsShow"></param>
        public delegate void IsShowSpreadHandler(bool blIsShow);
        #endregion


        #region 初始化加载
        /// <summary>
        /// Shared by the forwarding, move and reminder handlers to read the résumé for Rid and the
        /// current team. GetTagsNum creates its own instance instead.
        /// </summary>
        private ResumeBLL resumeBLL = new ResumeBLL();
        public DuiLabel btn_edit_my;
        /// <summary>
        /// Public alias of the job-position button. SetReadOnly sets its ForeColor through this
        /// alias, which changes the same button.
        /// </summary>
        public SmButton btn_application_position;

        /// <summary>
        /// 构造
        /// </summary>
        public ucResumeDetailTop_new()
        {
            // Must run first, because the aliases below copy designer fields that stay null until
            // InitializeComponent has created them.
            InitializeComponent();
            // btn_edit_my is a public alias of the label inside the re-parse button. It is the
            // same control passed to SizeChangeBtnEdit.
            btn_edit_my = dui_temp_ctrl;
            btn_application_position = btn_applyPosition;
            // Kept for looking up local folders. btn_move_Click calls GetInstance again directly.
            bLocalFolder = BLocalFolder.GetInstance();
            // Subscribes to a singleton, so a permission change can arrive before Load or from
            // another thread. Dispose removes this handler.
            AuthorityManage.GetInstance().UserPermissionChange += AuthorityManage_UserPermissionChange;
        }

        /// <summary>
        /// The change list is only tested for id 227. The visibility itself always comes from a
        /// fresh EnumAuthority.Resumereport lookup.
        /// </summary>
        private void AuthorityManage_UserPermissionChange(object sender, UserPermissionChangeEventArgs e)
        {
            // Only a change to permission 227 matters here. Every other change in the list is
            // ignored.
            if (e.ChangeList.Exists(k=>k==227))
            {
                // BeginInvoke needs a window handle. Before the handle exists, the Load handler
                // sets the same visibility instead.
                if (this.IsHandleCreated)
                {
                    // The permission event can be raised off the UI thread, so the visibility
                    // update is queued onto it.
                    BeginInvoke(new MethodInvoker(() =>
                    {
                        // Both lookups query the singleton when the queued call runs, so they
                        // reflect the permission at that moment, not at the time the event was
                        // raised.
                        btn_CeateRecommend.Visible = AuthorityManage.GetInstance().IsPermission(EnumAuthority.Resumereport);
                        pic_line_1.Visible = AuthorityManage.GetInstance().IsPermission(EnumAuthority.Resumereport);
                    }));
                }
            }
        }
        private void ucResumeDetailTop_new_Load(object sender, EventArgs e)
        {
            // In the designer, skip the thread start and the permission lookups.
            if (DesignMode)
            {
                return;
            }

             // The menu is bound on a worker thread so loading the control does not wait for it.
             GetBindRecruitManageStatus();
             // The recommend button and the separator line before it are shown or hidden together.
             btn_CeateRecommend.Visible = AuthorityManage.GetInstance().IsPermission(EnumAuthority.Resumereport);
             pic_line_1.Visible = AuthorityManage.GetInstance().IsPermission(EnumAuthority.Resumereport);
        }
        /// <summary>
        /// 招聘进度列表（StaticData.List_RecruitManageStatus）载入后重建进度按钮
        /// </summary>
        public void LoadData()
        {
            // Rebuilds only the forwarding visibility and the stage buttons. Unlike BindData it
            // does not refresh the tag count and does not marshal, so it changes controls on the
            // caller's thread.
            InitProcessStatusCtrl();
        }
        /// <summary>
        ///  初始化绑定
        /// </summary>
        public void BindData()
        {
            try
            {
                // Both steps go into one delegate so that a single Invoke does the whole rebind.
                MethodInvoker mi = new MethodInvoker(delegate()
                {
                    SetTagsNum();//设置标签个数
                    InitProcessStatusCtrl();//初始化招聘进程列表
                });
                // Invoke runs both steps on the UI thread and waits for them. Setting the tag
                // count still starts its own worker thread.
                Invoke(mi);
            }
            catch (Exception ex)
            {
                // Invoke throws, for example, when the control's handle does not exist yet. The
                // exception is only logged, and neither the tag count nor the buttons are rebound.
                WebApi.Log("ucResumeDetailTop_new_new-->BindData-->" + ex.ToString());
            }
        }
        /// <summary>
        /// 设置标签个数
        /// </summary>
        public void SetTagsNum()
        {
            // The tag lookup runs on a background thread and posts its result back through
            // SetTagInfo.
            Thread th = new Thread(GetTagsNum);
            // As a background thread it does not keep the process running if the application exits
            // while the tag lookup is still in progress.
            th.IsBackground = true;
            th.Name = "colseWaitTimeControl1";
            th.Start();
        }
        /// <summary>
        /// 获取标签个数
        /// </summary>
        private void GetTagsNum()
        {
            try
            {
                // Creates its own ResumeBLL for this worker instead of using the resumeBLL field
                // that the UI-thread handlers use.
                ResumeBLL resumebll = new ResumeBLL();
                // Returns the résumé's tag ids for the current Rid and team as one comma-separated
                // string, which the cleanup below normalises.
                string tagids = resumebll.GetResumeTag(this.Rid, UserToken.TeamId);
                // Starts empty, so an empty id string leads to a count of 0 without any call to
                // the tag service.
                List<EVLAVAN.HR.Model.Tag> taglist = new List<EVLAVAN.HR.Model.Tag>();
                //验证tagids
                if (!string.IsNullOrEmpty(tagids))
                {
                    // Blank entries are dropped, so " 3,,5," becomes "3,5" and a string of only
                    // commas becomes empty.
                    tagids = string.Join(",", tagids.Trim().Split(',').Where(k => !string.IsNullOrEmpty(k)).ToArray());
                }
                // An empty id list means zero tags, and the tag service is not queried.
                if (tagids.Trim(',').Length > 0)
                {
                    TagBLL tagbll = new TagBLL();
                    // The number shown is the count of tags the service returns, not the count of
                    // ids sent. Ids with no matching tag do not add to it.
                    taglist = tagbll.GetTagList(UserToken.TeamId, tagids);
                }
                // A null list counts as zero tags.
                SetTagInfo(taglist != null && taglist.Count > 0 ? taglist.Count : 0);
            }
            catch (Exception ex)
            {
                // Any failure is only logged, and the previous count stays on screen.
                WebApi.Log("读取标签失败：ucResumeDetailText_new-->GetTagsNum-->" + ex.ToString());
            }
        }
        /// <summary>
        /// 设置标签个数
        /// </summary>
        /// <param name="num"></param>
        private void SetTagInfo(int num)
        {
            // TagNum moves labels, so it must be set on the UI thread. Invoke blocks this worker
            // until that is done.
            this.Invoke(new MethodInvoker(() =>
            {
                // Setting TagNum repositions the caption and count labels as well as storing the
                // number, which is why it runs on the UI thread.
                TagNum = num;
            }));
        }
        #endregion

        #region PrivateData 绑定招聘进程菜单
        /// <summary>
        /// Returns before the menu is bound. Load calls this, so the menu is filled shortly after
        /// the control first loads.
        /// </summary>
        internal void GetBindRecruitManageStatus()
        {
            Thread th = new Thread(BindRecruitManageStatus);
            th.IsBackground = true;
            th.Name = "BindRecruitManageStatusThread";
            th.Start();
        }
        private void BindRecruitManageStatus()
        {
            try
            {
                // Stage menu items come from the shared StaticData list. A failure is logged and
                // leaves the menu as it was.
                ucContextMenuStrip_My.BindRecruitManageStatus(StaticData.List_RecruitManageStatus, true, true);//绑定到右键菜单栏
            }
            catch (Exception ex)
            {
                WebApi.Log("简历预览区域绑定标签失败ucResumeDetailText_new-->BindRecruitManageStatus-->" + ex.ToString());
            }
        }
        #endregion

        #region 自定义方法
        /// <summary>
        /// 鼠标覆盖事件
        /// </summary>
        private void btn_MouseEnter(object sender, EventArgs e)
        {
            // Shared by the designer buttons and the generated stage buttons. Every sender must be
            // an SmButton with a non-null Tag.
            SmButton btn_EnterButton = (SmButton)sender;
            if (btn_EnterButton != null)
            {
                // Default colour scheme. It stays in effect for any Tag that is neither a string
                // nor a stage menu item.
                EVLAVAN.HR.Common.Enums.EnumBackColor enumcolor = EVLAVAN.HR.Common.Enums.EnumBackColor.Blue;

                // Designer buttons carry a string Tag. Enum.TryParse sets enumcolor to the enum's
                // default value when the text does not parse, so the Blue set above does not
                // survive a failed parse.
                if (btn_EnterButton.Tag.GetType() == typeof(string))
                {
                    // Numeric strings such as "1" or "4" also parse and give the enum member with
                    // that number. A value such as "4.9" does not parse and falls to the default.
                    EVLAVAN.HR.Common.Enums.EnumBackColor.TryParse(btn_EnterButton.Tag.ToString(), out enumcolor);
                }
                else if (btn_EnterButton.Tag.GetType() == typeof(EVLAVAN.HR.Main.usContrl.RecruitManagement.RecruitManageLeftMenu))
                {
                    // Generated stage buttons carry their menu item as Tag and always get the blue
                    // scheme.
                    enumcolor = EVLAVAN.HR.Common.Enums.EnumBackColor.Blue;
                }

                // Values other than Blue, Red and Orange change no colours. The border width,
                // radius and border rendering below still apply.
                switch (enumcolor)
                {
                    case EVLAVAN.HR.Common.Enums.EnumBackColor.Blue:
                        // Back, press and border colours are set to the same value, so a button
                        // pressed while hovered looks the same as a hovered one.
                        btn_EnterButton.BackColor = ColorTranslator.FromHtml("#7FBCFF");
                        btn_EnterButton.PressColor = ColorTranslator.FromHtml("#7FBCFF");
                        btn_EnterButton.DuiBackgroundRender.BorderColor = ColorTranslator.FromHtml("#7FBCFF");
                        // Only visible child labels are recoloured, such as the hidden tag count.
                        List<DuiBaseControl> list_Lab_Blue = btn_EnterButton.DUIControls.FindAll(p => p.Visible == true);
                        if (list_Lab_Blue != null && list_Lab_Blue.Count > 0)
                        {
                            foreach (DuiBaseControl item in list_Lab_Blue)
                            {
                                item.ForeColor = ColorTranslator.FromHtml("#FE6666");
                            }
                        }
                        break;
                    case EVLAVAN.HR.Common.Enums.EnumBackColor.Red:
                        btn_EnterButton.BackColor = ColorTranslator.FromHtml("#FFB7B7");
                        btn_EnterButton.PressColor = ColorTranslator.FromHtml("#FFB7B7");
                        btn_EnterButton.DuiBackgroundRender.BorderColor = ColorTranslator.FromHtml("#FFB7B7");
                        List<DuiBaseControl> list_Lab_Red = btn_EnterButton.DUIControls.FindAll(p => p.Visible == true);
                        if (list_Lab_Red != null && list_Lab_Red.Count > 0)
                        {
                            foreach (DuiBaseControl item in list_Lab_Red)
                            {
                                item.ForeColor = ColorTranslator.FromHtml("#22399B");
                            }
                        }
                        break;
                    case EVLAVAN.HR.Common.Enums.EnumBackColor.Orange:
                        // Orange changes only the background, press and border colours. Child
                        // labels keep whatever colour they had.
                        btn_EnterButton.BackColor = ColorTranslator.FromHtml("#FFE19F");
                        btn_EnterButton.PressColor = ColorTranslator.FromHtml("#FFE19F");
                        btn_EnterButton.DuiBackgroundRender.BorderColor = ColorTranslator.FromHtml("#FFE19F");
                        break;
                }

                // The hover border is switched on here and removed again in btn_MouseLeave.
                btn_EnterButton.Borders.AllWidth = 1;
                btn_EnterButton.DuiBackgroundRender.Radius = 2;
                btn_EnterButton.DuiBackgroundRender.RenderBorders = true;
                // When a button hides its text, its Tag's text is shown as a tooltip instead.
                if (!btn_EnterButton.IsShowText)
                {
                    this.commonOpt.ShowToolTip(btn_EnterButton, btn_EnterButton.Tag.ToString());
                }
            }
        }

        /// <summary>
        /// 鼠标离开事件
        /// </summary>
        private void btn_MouseLeave(object sender, EventArgs e)
        {
            // Same cast and null guard as btn_MouseEnter, because the fixed and the generated
            // buttons share both handlers.
            SmButton btn_LeaveButton = (SmButton)sender;
            if (btn_LeaveButton != null)
            {
                // Resets everything btn_MouseEnter changed. Labels go back to the normal grey with
                // alpha 254, whatever colour they had before hover.
                btn_LeaveButton.Borders.AllWidth = 0;
                btn_LeaveButton.BackColor = Color.Transparent;
                btn_LeaveButton.PressColor = Color.Transparent;
                btn_LeaveButton.DuiBackgroundRender.BorderColor = Color.Transparent;
                btn_LeaveButton.DuiBackgroundRender.Radius = 0;
                btn_LeaveButton.DuiBackgroundRender.RenderBorders = false;

                List<DuiBaseControl> list_Lab = btn_LeaveButton.DUIControls.FindAll(p => p.Visible == true);
                if (list_Lab != null && list_Lab.Count > 0)
                {
                    foreach (DuiBaseControl item in list_Lab)
                    {
                        // Alpha 254 and grey 102 are the values the designer gives most buttons'
                        // ForeColor, so leaving hover restores that look.
                        item.ForeColor = Color.FromArgb(254, 102, 102, 102);
                    }
                }
            }
        }


        /// <summary>
        /// 职位(用人需求)
        /// </summary>
        private void btn_applyPosition_Click(object sender, EventArgs e)
        {
            try
            {              
                // No permission check applies here. With no listener the click has no effect.
                if (SetJobNameStatusClick != null)
                {
                    // The host decides what happens with the current stage value.
                    SetJobNameStatusClick(Rid, Status);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("【职位按钮事件】：" + ex.ToString());
            }
        }
        /// <summary>
        /// 转发
        /// </summary>
        private void btn_forwarding_Click(object sender, EventArgs e)
        {
            if (this.ShareJlClick != null)
            {
                // The name is looked up only when someone listens. A missing résumé sends an empty
                // name, and type 2 is passed along with it.
                Resume resume = this.resumeBLL.GetResume(Rid, UserToken.TeamId);
                string name = resume != null ? resume.name : string.Empty;
                // Type 2 with the résumé name is the same call the More menu and a generated
                // forwarding button make.
                ShareJlClick(Rid, 2,name);
            }
        }



        /// <summary>
        /// 替换
        /// </summary>
        private void btn_alternate_Click(object sender, EventArgs e)
        {
            try
            {
                if (!this.IsPermission)
                {
                    ShowWarn("您没有权限操作简历！");
                    return;
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("【替换按钮事件】：" + ex.ToString());
            }
        }


        /// <summary>
        /// Runs the stage change on a background thread. The four values are packed in this order
        /// and unpacked by index in SetStaus.
        /// </summary>
        private void SetStatus(string rid,int status,string name,List<int> list_OldStatus)
        {
            // A parameterized thread start takes a single object, so the values travel together in
            // one array.
            Thread th = new Thread(SetStaus);
            th.IsBackground = true;
            th.Start(new object[] {rid,status,name,list_OldStatus });
        }

        private void SetStaus(object obj)
        {
            try
            {
                // Indexes 0 to 3 must match the array built in SetStatus.
                string rid = (string)((object[])obj)[0];
                // The boxed value unboxes only as int. Any other numeric type at index 1 would
                // throw here and end up in the catch below.
                int status = (int)((object[])obj)[1];
                string name = (string)((object[])obj)[2];
                List<int> list_OldStatus = (List<int>)((object[])obj)[3];

                // A stage can only be set once the résumé has a job position. The check may open
                // dialogs that create one.
                if (!CheckExistJobtitle(rid))
                {
                	return;
                }
                
                // Sends the id string unchanged. CheckExistJobtitle narrows only its own copy of
                // the ids, so this call still uses the caller's list.
                JObject jo_Set = WebApi.SetManageStatus(rid, status,null ,null);  //修改：提交webapi
                // A successful call with an empty list_check means none of the ids were allowed.
                if (jo_Set["IsOK"].Value<bool>())
                {
                    // Ids the server accepted for the change. ToObject turns an empty JSON array
                    // into an empty list, which the next check catches.
                    List<int> list_Ids = jo_Set["Data"]["list_check"].ToObject(typeof(List<int>)) as List<int>;
                    if (list_Ids.Count == 0)
                    {
                        ShowWarn("您没有权限操作简历！");
                        return;
                    }
                    //备选处理
                    if (status == 5) new MessageNotifi().UpdateBeiXuanNum();

                        //显示提示消息
                        string blockProces_str = EVLAVAN.HR.Main.Common.CommonOpt.SetProccessStatusName(name);
                        // The message is built from the stage name passed in by the caller, not
                        // looked up from the status id.
                        ShowSuccess(blockProces_str);

                        if (SetStatusClick != null)
                        {
                            // Listeners are called on this background thread, not on the UI
                            // thread.
                            SetStatusClick(Rid, status);
                        }
                }
                else
                {
                    ShowWarn("简历处理失败，请重试！");
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a reply without the expected IsOK or Data fields, is
                // logged without a message to the user.
                WebApi.Log("简历处理失败【菜单移动到其它招聘进程】：" + ex.ToString());
            }
        }
      

        /// <summary>
        /// 提醒随访
        /// </summary>
        private void btn_startScreen_Click(object sender, EventArgs e)
        {
            try
            {
                if (!this.IsPermission)
                {
                    ShowWarn("您没有权限操作简历！");
                    return;
                }              
            }
            catch (Exception ex)
            {
                WebApi.Log("【去初筛按钮事件】：" + ex.ToString());
            }
        }


        /// <summary>
        /// 更多
        /// </summary>
        private void btn_more_Click(object sender, EventArgs e)
        {
            // The menu opens directly under the More button.
            this.ucContextMenuStrip_My.Show(btn_more.Parent, btn_more.Location.X, btn_more.Location.Y + btn_more.Height);
            //用于判断所需选中的状态
            this.ucContextMenuStrip_My.SetSelectedStatus(_status);

        }

        /// <summary>
        /// 标签
        /// </summary>
        private void btn_lable_Click(object sender, EventArgs e)
        {
            try
            {
                if (LableClick != null)
                {
                    // Only the id is passed. The count on the tag button is refreshed only by
                    // SetTagsNum or BindData, not by this click.
                    LableClick(Rid);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("【标签按钮事件】：" + ex.ToString());
            }
        }
        /// <summary>
        /// 评价
        /// </summary>
        private void btn_evaluation_Click(object sender, EventArgs e)
        {
            if (this.EvaluationClick != null)
            {
                // No permission check applies, and listeners receive only the résumé id.
                this.EvaluationClick(Rid);
            }
        }

        /// <summary>
        /// 移动到素材库
        /// </summary>
        private void btn_move_Click(object sender, EventArgs e)
        {
            if (!this.IsPermission)
            {
                ShowWarn("您没有权限操作简历！");
                return;
            }

            // Preselects the résumé's current folder in the tree. A null folder_id is looked up as
            // 0, and no matching local folder leaves the id empty.
            Resume r = this.resumeBLL.GetResume(rid, UserToken.TeamId);
            // When the résumé is not found, the node is passed without its id ever being set.
            Main.Model.FolderTreeNode_new item = new Main.Model.FolderTreeNode_new();
            if (r != null)
            {
                int folderId = r.folder_id ?? 0;
                MLocalFolder localFolderModel = BLocalFolder.GetInstance().QueryById(folderId);
                item.id = localFolderModel != null ? localFolderModel.folderID : string.Empty;//素材库简历id
            }
            // The form receives the résumé id as text and gets the preselected folder through
            // SelectFolder before it is shown.
            var frmTreeview = new Forms.Resume.TreeViewForm(Rid.ToString());
            frmTreeview.SelectFolder = item;
            // Modal dialog; it is disposed as soon as it closes.
            frmTreeview.ShowDialog(this);
            frmTreeview.Dispose();
        }

        /// <summary>
        /// 编辑按钮
        /// </summary>
        private void btn_edit_Click(object sender, EventArgs e)
        {
            // EditBeforeClick always fires before EditClick, so listeners can prepare first.
            if (this.EditBeforeClick != null)
                this.EditBeforeClick();
            if (this.EditClick != null)
            {
                // Passes the raw field, which always equals Rid.
                this.EditClick(this,new ResumeEditEventArgs(this.rid));
            }
        }
        /// <summary>
        /// 下载简历
        /// </summary>
        private void btn_download_Click(object sender, EventArgs e)
        {
            if (OnDonwLoad != null)
            {
                // The sender and arguments are forwarded unchanged to OnDonwLoad listeners.
                OnDonwLoad.Invoke(sender, e);
            }
        }

        //调用刷新简历状态方法;
        private EVLAVAN.HR.Main.Common.CommonOpt commonOpt = new EVLAVAN.HR.Main.Common.CommonOpt();

        /// <summary>
        /// 修改简历招聘进程状态
        /// </summary>
        private void ucContextMenuStrip_My_RecruitManageStatusItem_Click(object sender, EVLAVAN.HR.Main.usContrl.Common.MenuEventArgs e)
        {
            // Handles all items from the More menu. A null item clears the stage. Type 1 moves to
            // a stage, type 2 runs an action, and type 3 needs a reason.
            try
            {
                if (!this.IsPermission)
                {
                    ShowWarn("您没有权限操作简历！");
                    return;
                }

                // Clearing is only sent when a stage is set. With stage 0 the click does nothing.
                if (e.item == null)//②：处理：为空时，设置为空时，要所执行的代码  
                {         
                    // Reads the field directly. It always holds the same value as Status.
                    if (_status > 0)
                    {
                        // The server call runs on a Task so the menu click returns at once.
                        Task setst= new Task(()=>{
                            // Sends the résumé id as text. The reply is read the same way as the
                            // SetManageStatus replies, through IsOK and list_check.
                            JObject jo_Set= WebApi.DelProcedure(Rid.ToString());

                            if (jo_Set["IsOK"].Value<bool>())
                            {
                                List<int> list_Ids  = jo_Set["Data"]["list_check"].ToObject(typeof(List<int>)) as List<int>;
                                if (list_Ids.Count == 0)
                                {
                                    ShowWarn("您没有权限操作简历！");
                                    return;
                                }
                                
                                // Status becomes 0 only after the server confirms it.
                                Status = 0;
                                // Builds the success message for a cleared stage. The argument
                                // passed is an empty name.
                                string blockProces_str = EVLAVAN.HR.Main.Common.CommonOpt.ClearProccessStatus(string.Empty);
                                ShowSuccess(blockProces_str);                                  
                            }
                            else
                            {
                                ShowWarn("简历处理失败，请重试！");
                            }

                            // SetStatusClick is raised on the UI thread whether or not the clear
                            // succeeded. After a failure it carries the unchanged Status.
                            if (SetStatusClick != null)
                            {
                                // BeginInvoke only queues the event, so the task ends without
                                // waiting for listeners to run.
                                BeginInvoke(new MethodInvoker(() =>
                                {
                                    SetStatusClick(Rid, Status);
                                }));
                            }                            
                        });                        
                        setst.Start();
                    }
                    // Ends handling of a null item whether or not a clear was started.
                    return;
                }

                // Type 1 items move the résumé to the stage whose id the item carries.
                if (e.item.type==(int)TalraliaEnumHelper.RecruitManageStatusType.状态)       //操作招聘进程状态
                {
                
                    // Choosing the stage the résumé is already in does nothing.
                    if (_status != e.item.id)
                    {
                        // The lambda captures e, so the worker uses the item that was chosen when
                        // the menu was clicked.
                        Thread th = new Thread(new ThreadStart(()=>{
                            try
                            {
                                // Same job-position precondition as in SetStaus.
                                if (!CheckExistJobtitle(Rid.ToString()))
                                {
                                	return;	
                                }
                                
                                // Same server call as SetStaus, but with the menu item's id as the
                                // new stage.
                                JObject jo_Set = WebApi.SetManageStatus(Rid.ToString(), e.item.id, null, null);
                                
                                if (jo_Set["IsOK"].Value<bool>())
                                {
                                    List<int> list_Ids  = jo_Set["Data"]["list_check"].ToObject(typeof(List<int>)) as List<int>;
                                    if (list_Ids.Count == 0)
                                    {
                                        ShowWarn("您没有权限操作简历！");
                                        return;
                                    }
                                    
                                    // Stage 5 also refreshes the alternate-candidate count.
                                    if (e.item.id == 5) new MessageNotifi().UpdateBeiXuanNum();   //备选处理
                                        // Status is updated before listeners are told, so they
                                        // read the new value.
                                        Status = e.item.id;
                                        // Like in SetStaus, listeners run on this worker thread.
                                        if (SetStatusClick != null)
                                        {
                                            SetStatusClick(Rid, Status);
                                        }                                           
                                        //显示提示消息
                                        string blockProces_str = EVLAVAN.HR.Main.Common.CommonOpt.SetProccessStatusName(e.item.name);
                                        ShowSuccess(blockProces_str);
                                }
                                else
                                {
                                    // Failure messages are shown on the UI thread through Invoke.
                                    Invoke(new MethodInvoker(delegate(){
                                               ShowWarn("简历处理失败，请重试！");
                                           }));                                       
                                }
                            }
                            catch (Exception ex)
                            {
                                // Exceptions from the job-position check or the server call land
                                // here. The generic warning is shown on the UI thread and the
                                // details are logged.
                                Invoke(new MethodInvoker(delegate(){
                                           ShowWarn("简历处理失败，请重试！");
                                       }));    
                                WebApi.Log("【菜单移动到其它招聘进程】：" + ex.ToString());
                            }
                        }));
                        th.IsBackground = true;
                        th.Start();
                    }              
                }
                else if (e.item.type==(int)TalraliaEnumHelper.RecruitManageStatusType.操作)  //操作简历操作按钮
                {
                         // Type 2 ids: 8 schedules an interview, 14 makes an offer, 23 forwards,
                         // 28 asks the host for job matching. Other ids are ignored.
                         if (e.item.id == (int)TalraliaEnumHelper.ProcessStatus.安排面试)
                         {
                             // Menu click handlers run on the UI thread, so the modal dialogs in
                             // ArrangeInterviews and Offer open directly.
                             ArrangeInterviews();
                         }
                         else if (e.item.id == (int)TalraliaEnumHelper.ProcessStatus.发offer)
                         {
                             Offer();
                         }
                         else if (e.item.id == (int)TalraliaEnumHelper.ProcessStatus.发起投递)
                         {
                              //转发
                               if (this.ShareJlClick != null)
                               {
                                     Resume resume = this.resumeBLL.GetResume(Rid, UserToken.TeamId);
                                     string name = resume != null ? resume.name : string.Empty;
                                    ShareJlClick(Rid, 2,name);
                                }
                         }
                         else if (e.item.id == (int)TalraliaEnumHelper.ProcessStatus.未知)
                         {
                               //用人需求模糊匹配
                               if (SetJobNameStatusClick != null)
                               {
                                  // Passes the current Status. A generated non-action button
                                  // passes its own item id instead.
                                  SetJobNameStatusClick(Rid, Status);
                               }
                         }                
                }
                else if (e.item.type == 3)  //操作简历操作按钮
                {
                    // Choosing the stage that was last assigned skips the reason dialog and only
                    // re-raises SetStatusClick with that id.
                    if (oldStatus == e.item.id)
                    {
                        if (SetStatusClick != null)
                        {
                            SetStatusClick(Rid, e.item.id);
                        }
                        return;
                    }
                    // Stages of type 3 need a reason. The dialog receives the target stage and
                    // name.
                    FrmReasonMsg frmReasonMsg = new FrmReasonMsg();
                    // The dialog receives the résumé id as text, together with the target stage id
                    // and name set below.
                    frmReasonMsg.Rid = Rid.ToString();
                    frmReasonMsg.Status = e.item.id;
                    frmReasonMsg.StatusName = e.item.name;
                    // Only OK reports the change. Cancel leaves the stage untouched.
                    if (frmReasonMsg.ShowDialog(this) == DialogResult.OK)
                    {
                        //显示处理内容
                        string blockProces_str = EVLAVAN.HR.Main.Common.CommonOpt.SetProccessStatusName(frmReasonMsg.StatusName);
                        this.ShowSuccess(blockProces_str);
                        if (SetStatusClick != null)
                        {
                            // The dialog's Status is reported, not the menu id.
                            SetStatusClick(Rid, frmReasonMsg.Status);
                        }
                    }
                    // Disposed whatever result the dialog returned.
                    frmReasonMsg.Dispose();
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("【Item菜单】：" + ex.ToString());
            }
        }
        
        
         /// <summary>
         /// 检测是否存在职位
         /// </summary>
         /// <param name="rids">多条用户切分</param>
         /// <returns></returns>
         private bool CheckExistJobtitle(string rids)
         {
             // totalNum starts as the count of comma-separated ids. It is replaced by the server's
             // list once that arrives.
             int totalNum = rids.Split(',').Length;
             // Runs on the caller's thread. Both callers in this control are worker threads, which
             // is why the dialogs below go through Invoke.
             JObject jo_Set = WebApi.CheckExistJobtitle(rids);  //修改：提交webapi
             if (jo_Set["IsOK"].Value<bool>())
             {
                 // An empty list_check means no permission for any id, and nothing is changed.
                 List<int> list_Ids  = jo_Set["Data"]["list_check"].ToObject(typeof(List<int>)) as List<int>;
                 if (list_Ids.Count == 0)
                 {
                     ShowWarn("您没有权限操作简历！");
                     // Returning false stops the caller before any stage change is sent.
                     return false;
                 }

                 // From here on, only the ids the server returned are used.
                 rids = string.Join(",", list_Ids);
                 totalNum = list_Ids.Count;
                 // The difference is the number of checked résumés without a position. With 3
                 // checked and num 1, it is 2 and the plural message is used; exactly 1 uses the
                 // singular one.
                 int noJobNum = totalNum - jo_Set["Data"]["num"].Value<int>();
                 if (noJobNum != 0)       //如果存在设置职位
                 {
                     string msg = string.Empty;
                     if (noJobNum == 1)
                     {
                         msg = "当前简历还没有设置职位，去新建职位？";
                     }
                     else
                     {
                         msg = string.Format("当前有{0}个简历处理人未设置职位，去新建职位？", noJobNum);
                     }

                     // Both are written inside the Invoke delegate and read after it returns.
                     // Invoke's blocking makes that order hold.
                     bool isOK = false;
                     int job_id = 0;
                     // The dialogs must run on the UI thread. Invoke blocks this worker until they
                     // close, and isOK and job_id carry the result back.
                     this.Invoke(new MethodInvoker(() =>
                     {
                         try
                         {
                             // The first dialog only offers to create a position. Only its OK
                             // leads on to the position form.
                             FrmMessageBox frmMsg = new FrmMessageBox(msg, MessageBoxButtons.OK, "#76bffe", "", "还没有职位", MessageBoxIcon.Warning);
                             if (frmMsg.ShowDialog(this) == DialogResult.OK)
                             {
                                 Main.Model.JobTitle job = new Main.Model.JobTitle();
                                 // The form edits this new JobTitle. Its Job property is read back
                                 // afterwards for the new id.
                                 Forms.RecruitManagement.PositionForm frm = new Forms.RecruitManagement.PositionForm(job);
                                 if (frm.ShowDialog(this) == DialogResult.OK)
                                 {
                                     // A position with id 0 or null counts as not created, so the
                                     // stage change is abandoned.
                                     if (frm.Job.id.GetValueOrDefault() != 0)
                                     {
                                         job_id = frm.Job.id.GetValueOrDefault();
                                         isOK = true;
                                     }
                                 }
                                 frm.Dispose();
                             }
                             frmMsg.Dispose();
                         }
                         catch (Exception ex)
                         {
                             // A failure inside the dialogs leaves isOK false, so the stage change
                             // is abandoned below.
                             ShowWarn("简历处理失败，请重试！");
                         }
                     }));

                     // Dismissing either dialog stops the stage change.
                     if (!isOK) return false;

                     // Assigns the new position on the server first, then to the local copy for
                     // the ids the server confirmed.
                     JObject jo_setJob = WebApi.SetJobTitle(rids, job_id);  //修改：提交webapi
                     if (jo_setJob["IsOK"].Value<bool>())
                     {
                         list_Ids  = jo_setJob["Data"]["list_check"].ToObject(typeof(List<int>)) as List<int>;
                         if (list_Ids.Count == 0)
                         {
                             ShowWarn("您没有权限操作简历！");
                             return false;
                         }
                         
                         ResumeBLL bll = new ResumeBLL();
                         bll.SetJobTitle(UserToken.TeamId,list_Ids,job_id);                         
                     }
                 }
             }
             else
             {
                 ShowWarn("简历处理失败，请重试！");
                 return false;
             }

             // Also reached when every résumé already has a position.
             return true;
         }

        private void btn_edit_SizeChanged(object sender, EventArgs e)
        {
            // Reports the inner label of the re-parse button, which is also exposed as
            // btn_edit_my.
            if(SizeChangeBtnEdit!=null)
                this.SizeChangeBtnEdit(this.dui_temp_ctrl);
        }

        /// <summary>
        /// 重新解析
        /// </summary>
        private void btn_ReAnalysis_Click(object sender, EventArgs e)
        {
            if (ReAnalysisClick != null)
            {
                ReAnalysisClick(rid);
            }
        }


        /// <summary>
        /// 设置只读
        /// </summary>
        /// <param name="isReadOnly"></param>
        public void SetReadOnly(bool isReadOnly)
        {
			// Each button gets three changes: enabled state, a normal or "_dis" icon, and a grey
			// of 102 or 187. Keep the three in step for any new button.
			btn_applyPosition.Enabled = !isReadOnly;
            // The job-position icon switches between the normal image and the "_dis2" variant.
            this.btn_applyPosition.Icon = !isReadOnly ? Main.Properties.Resources.ic_job_position : Main.Properties.Resources.ic_job_position_dis2;
            // btn_application_position is the same button as btn_applyPosition, so this colour
            // applies to it.
            this.btn_application_position.ForeColor = !isReadOnly ? Color.FromArgb(254, 102, 102, 102) : Color.FromArgb(187, 187, 187);

            this.btn_CeateRecommend.Enabled = !isReadOnly;
            btn_CeateRecommend.Icon = !isReadOnly ? Main.Properties.Resources.生成推荐报告 : Main.Properties.Resources.生成推荐报告dis;
            this.btn_CeateRecommend.ForeColor = !isReadOnly ? Color.FromArgb(254, 102, 102, 102) : Color.FromArgb(187, 187, 187);
            
            this.btn_forwarding.Enabled = !isReadOnly;
            this.btn_forwarding.Icon = !isReadOnly ? Main.Properties.Resources.ic_resume_forward : Main.Properties.Resources.ic_resume_forward_dis;
            this.btn_forwarding.ForeColor = !isReadOnly ? Color.FromArgb(254, 102, 102, 102) : Color.FromArgb(187, 187, 187);

            this.btn_sendEmail.Enabled = !isReadOnly;
            this.btn_sendEmail.Icon = !isReadOnly ? Main.Properties.Resources.ic_send_email : Main.Properties.Resources.ic_send_email_dis;
            this.btn_sendEmail.ForeColor = !isReadOnly ? Color.FromArgb(254, 102, 102, 102) : Color.FromArgb(187, 187, 187);

            this.btn_more.Enabled = !isReadOnly;
            this.btn_more.Icon = !isReadOnly ? Main.Properties.Resources.ic_more4 : Main.Properties.Resources.ic_more4_dis;
            // The More button's colour is set through its label and its arrow image, because its
            // own text is empty.
            this.lb_more.ForeColor = !isReadOnly ? Color.FromArgb(254, 102, 102, 102) : Color.FromArgb(187, 187, 187);
            this.dui_pic_more.BackgroundImage = !isReadOnly ? Main.Properties.Resources.ic_left_column_down : Main.Properties.Resources.ic_left_column_down_dis;

            this.btn_lable.Enabled = !isReadOnly;
            this.btn_lable.Icon = !isReadOnly ? Main.Properties.Resources.ic_label3 : Main.Properties.Resources.ic_label3_dis;
            // The tag button's colour goes through its caption label. The count label keeps the
            // colour it already had.
            this.dui_lab.ForeColor = !isReadOnly ? Color.FromArgb(254, 102, 102, 102) : Color.FromArgb(187, 187, 187);

            this.btn_SetRemind.Enabled = !isReadOnly;
            this.btn_SetRemind.Icon = !isReadOnly ? Main.Properties.Resources.设置跟进提醒 : Main.Properties.Resources.设置跟进提醒dis;
            this.btn_SetRemind.ForeColor = !isReadOnly ? Color.FromArgb(254, 102, 102, 102) : Color.FromArgb(187, 187, 187);

            this.btn_evaluation.Enabled = !isReadOnly;
            this.btn_evaluation.Icon = !isReadOnly ? Main.Properties.Resources.ic_evaluate3 : Main.Properties.Resources.ic_evaluate3_dis;
            this.btn_evaluation.ForeColor = !isReadOnly ? Color.FromArgb(254, 102, 102, 102) : Color.FromArgb(187, 187, 187);

            this.btn_move.Enabled = !isReadOnly;
            this.btn_move.Icon = !isReadOnly ? Main.Properties.Resources.ic_move4 : Main.Properties.Resources.ic_move4_dis;
            this.btn_move.ForeColor = !isReadOnly ? Color.FromArgb(254, 102, 102, 102) : Color.FromArgb(187, 187, 187);

            this.btn_edit.Enabled = !isReadOnly;
            this.btn_edit.Icon = !isReadOnly ? Main.Properties.Resources.ic_edit_2 : Main.Properties.Resources.ic_edit_2_dis;
            this.btn_edit.ForeColor = !isReadOnly ? Color.FromArgb(254, 102, 102, 102) : Color.FromArgb(187, 187, 187);

            // The generated stage buttons and the re-parse button follow the same read-only flag.
            SetDynamicCtrl(isReadOnly);
            // SetReAnalysis is public too and can be called on its own to switch only the re-parse
            // button.
            SetReAnalysis(isReadOnly);
        }
        /// <summary>
        /// 设置动态设置控件只读
        /// </summary>
        /// <param name="isReadOnly"></param>
        private void SetDynamicCtrl(bool isReadOnly)
        {
            // Generated buttons are created enabled and with the active icon. A later
            // InitProcessStatusCtrl therefore undoes read-only until SetReadOnly is called again.
            if (pnl_dynamic != null && pnl_dynamic.Controls.Count > 0)
            {
                foreach (object ctrl in pnl_dynamic.Controls)
                {
                    // Only exact SmButton instances are changed, and each must carry its menu item
                    // as Tag.
                    if (ctrl.GetType() == typeof(SmButton))
                    {
                        SmButton btn = ctrl as SmButton;
                        btn.Enabled = !isReadOnly;
                        EVLAVAN.HR.Main.usContrl.RecruitManagement.RecruitManageLeftMenu leftMenu_Item = btn.Tag as EVLAVAN.HR.Main.usContrl.RecruitManagement.RecruitManageLeftMenu;
                        // The second argument is true when the bar is editable and false when it
                        // is read-only, picking the icon variant for the stage id.
                        btn.Icon = !isReadOnly ? EVLAVAN.HR.Main.Common.ControlManage.GetProcessStatusImage(leftMenu_Item.id, true) : EVLAVAN.HR.Main.Common.ControlManage.GetProcessStatusImage(leftMenu_Item.id, false);
                        btn.ForeColor = !isReadOnly ? Color.FromArgb(254, 102, 102, 102) : Color.FromArgb(187, 187, 187);
                    }
                }
            }
        }
        /// <summary>
        /// 设置重新解析
        /// </summary>
        /// <param name="isReadOnly"></param>
        public void SetReAnalysis(bool isReadOnly)
        {
            this.btn_ReAnalysis.Enabled = !isReadOnly;
            this.btn_ReAnalysis.Icon = !isReadOnly ? Main.Properties.Resources.ic_analysis_again3 : Main.Properties.Resources.ic_analysis_again3_dis;
            this.btn_ReAnalysis.ForeColor = !isReadOnly ? Color.FromArgb(254, 102, 102, 102) : Color.FromArgb(187, 187, 187);
        }

        /// <summary>
        /// 发送邮件
        /// </summary>
        private void btn_sendEmail_Click(object sender, EventArgs e)
        {
            try
            {
                if (SendEmailClick != null)
                {
                    // Forwards the button as sender. No résumé id travels with the event.
                    SendEmailClick(sender, e);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("【发送邮件按钮事件】：" + ex.ToString());
            }
        }


        /// <summary>
        /// 初始化自定义控件信息及分享按钮事件信息
        /// </summary>
        internal void InitProcessStatusCtrl()
        {
            // The forwarding button and its separator are shown only when process status 23 is
            // enabled.
            if (EVLAVAN.HR.Main.Common.ControlManage.IsEnableProcessStatus(23))
            {
                this.btn_forwarding.Visible = true;
                this.pic_line_2.Visible = true;
            }
            else
            {
                this.btn_forwarding.Visible = false;
                this.pic_line_2.Visible = false;
            }
            #region 显示招聘进程
            // With no stage list loaded, the panel and the More button keep whatever they showed
            // before.
            if (EVLAVAN.HR.Main.Threads.StaticData.List_RecruitManageStatus != null && EVLAVAN.HR.Main.Threads.StaticData.List_RecruitManageStatus.Count > 0)
            {
                // Clears the buttons from any earlier binding before new ones are added.
                this.pnl_dynamic.Controls.Clear();
                List<EVLAVAN.HR.Main.usContrl.RecruitManagement.RecruitManageLeftMenu> list_resume_1 = EVLAVAN.HR.Main.Threads.StaticData.List_RecruitManageStatus;
                // Top-level entries (pid 0), unselected entries, and ids 23 and 29 are left out.
                // Id 23 is the forwarding action, which has its own fixed button. The second
                // OrderBy is stable, so the list ends up grouped by pid, with sort deciding order
                // inside each pid.
                var ele1 = list_resume_1.Where(p => p.pid != 0 && p.select == true && p.id != 23 && p.id != 29).OrderBy(m => m.sort).OrderBy(n => n.pid).ToList();

                // With no stage to show, the panel collapses to zero width and the More button and
                // its line are hidden.
                if (ele1 != null && ele1.Count > 0)
                {
                    btn_more.Visible = true;
                    this.pic_line_4.Visible = true;
                    // left begins at 2, and top stays 8 for every generated button.
                    int left = 2;
                    int top = 8;
                    //当大于三页显示前三，小于三显示所有
                    for (int i = 0; i < (ele1.Count >= 3 ? 3 : ele1.Count); i++)
                    {
                        EVLAVAN.HR.Main.usContrl.RecruitManagement.RecruitManageLeftMenu item = ele1[i];
                        SmButton btn_rule = SetSmButton(item);
                        btn_rule.Location = new Point(left, top);
                        // Buttons are placed by explicit Location inside the panel. The panel is a
                        // plain DSkinPanel, not a flow layout.
                        this.pnl_dynamic.Controls.Add(btn_rule);
                        // Each button starts 2 pixels after the previous one. For widths 70 and
                        // 58: left goes 2, then 74, then 134, and the panel becomes 134 wide.
                        left = btn_rule.Location.X + btn_rule.Width + 2;
                    }
                    // The panel is sized to fit its buttons so the flow layout places the More
                    // button straight after them.
                    pnl_dynamic.Width = left;
                }
                else
                {
                    this.pnl_dynamic.Width = 0;
                    this.btn_more.Visible = false;
                    this.pic_line_4.Visible = false;
                }
            }
            #endregion
        }
        /// <summary>
        ///  动态设置按钮
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        private SmButton SetSmButton(EVLAVAN.HR.Main.usContrl.RecruitManagement.RecruitManageLeftMenu item)
        {
            SmButton btn = new SmButton();
            btn.AdaptImage = true;
            btn.BaseColor = Color.Transparent;
            btn.Cursor = Cursors.Hand;
            btn.DuiBackgroundRender.BorderColor = Color.Transparent;
            // Generated buttons copy the designer buttons' look so hover and read-only styling
            // treat them the same.
            btn.DuiBackgroundRender.Radius = 8;
            btn.DuiBackgroundRender.RenderBorders = true;
            btn.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            btn.ForeColor = Color.FromArgb(254, 102, 102, 102);
            // Hover and normal icons are the same active image for the stage id, so hovering
            // changes only the colours.
            btn.HoverIcon = EVLAVAN.HR.Main.Common.ControlManage.GetProcessStatusImage(item.id, true);
            btn.HoverIsShowButtonBorder = true;
            btn.HoverShowButtonBorderColor = Color.Empty;
            btn.HoverTextColor = Color.FromArgb(76, 137, 251);
            btn.Icon = EVLAVAN.HR.Main.Common.ControlManage.GetProcessStatusImage(item.id, true);
            btn.IconLocationType = 0;
            btn.IconPadding = 0;
            btn.IconTopPadding = 5;
            btn.IconToTextPadding = 1;
            btn.IsAutoCreatButtonBorderPenNor = false;
            btn.IsDrawText = false;
            btn.IsIconLeftToRight = true;
            btn.IsPureColor = true;
            btn.IsShowText = true;
            // Same margin as the fixed buttons, even though the panel places these buttons by
            // Location.
            btn.Margin = new System.Windows.Forms.Padding(3, 11, 3, 3);
            // Names are unique per stage id, for example btn_rule_9.
            btn.Name = "btn_rule_" + item.id;
            btn.NormalImage = null;
            btn.PressColor = Color.White;
            btn.PressedIcon = null;
            btn.PressedImage = null;
            btn.PressedTextColor = Color.FromArgb(76, 137, 251);
            btn.Radius = 0;
            btn.RightToLeft = RightToLeft.Yes;
            btn.ShowButtonBorder = false;
            // Width is 10 pixels plus 6 per unit counted by AllCharStat. A count of 8 gives 58,
            // and the height is fixed at 45.
            int width = 10 + EVLAVAN.HR.Common.Config.AllCharStat(item.name) * 6;
            // The height of 45 matches the fixed designer buttons.
            btn.Size = new Size(width, 45);
            btn.TabIndex = 115;
            // btn_Click, hover and SetDynamicCtrl all read the menu item back from Tag.
            btn.Tag = item;
            // The item name is both the button text and the input to the width formula above.
            btn.Text = item.name;
            btn.TextAlign = ContentAlignment.MiddleCenter;
            btn.TextPadding = 0;
            btn.Click += new System.EventHandler(this.btn_Click);
            btn.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            btn.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            return btn;
        }
        /// <summary>
        /// 各个信息操作按钮
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
            // Only generated stage buttons are wired to this handler, and each carries its menu
            // item as Tag.
            SmButton btn = (SmButton)sender;
            EVLAVAN.HR.Main.usContrl.RecruitManagement.RecruitManageLeftMenu Item = btn.Tag as EVLAVAN.HR.Main.usContrl.RecruitManagement.RecruitManageLeftMenu;

            // Type 2 runs the same actions as the menu. Any other type sends the item's id as the
            // stage to SetJobNameStatusClick.
            if (Item.type == (int)TalraliaEnumHelper.RecruitManageStatusType.操作)//操作简历操作按钮
            {
                
                    // Mirrors the type 2 branch of the More menu, but IsPermission is not checked
                    // on this path.
                    if (Item.id == (int)TalraliaEnumHelper.ProcessStatus.安排面试)
                    {
                        ArrangeInterviews();
                    }
                    else if (Item.id == (int)TalraliaEnumHelper.ProcessStatus.发offer)
                    {
                        Offer();
                    }
                    else if (Item.id == (int)TalraliaEnumHelper.ProcessStatus.发起投递)
                    {
                        //转发
                        if (this.ShareJlClick != null)
                        {
                            Resume resume = this.resumeBLL.GetResume(Rid, UserToken.TeamId);
                            string name = resume != null ? resume.name : string.Empty;
                            ShareJlClick(Rid, 2, name);
                        }
                    }
                    else if (Item.id == (int)TalraliaEnumHelper.ProcessStatus.未知)
                    {
                        //职位
                        if (SetJobNameStatusClick != null)
                        {
                            SetJobNameStatusClick(Rid, Status);
                        }
                    }


                
            }
            else
            {

                //职位
                if (SetJobNameStatusClick != null)
                {
                    // For a stage item the id goes in the status argument, and the host decides
                    // how to apply it.
                    SetJobNameStatusClick(Rid, Item.id);
                }
            }
        }


        /// <summary>
        /// 安排面试
        /// </summary>
        void ArrangeInterviews()
        {
            // Created for the current résumé id as text and opened modally on the UI thread.
            EVLAVAN.HR.Main.Forms.RecruitManagement.FrmInterview frmInterview = new Forms.RecruitManagement.FrmInterview(Rid.ToString());
            // On OK the résumé moves to stage 9 and listeners are told.
            frmInterview.Type = 1;//面试弹窗
            if (frmInterview.ShowDialog(this) == DialogResult.OK)
            {
                // The stage is set locally and reported to listeners. No WebApi call is made in
                // this method.
                Status = 9;
                if (SetStatusClick != null)
                {
                    SetStatusClick(Rid, Status);
                }
            }
            else
            {
                // GoDemoManage 1, 2 and 3 open menu 3 on tab 0, 1 or 2. The value 0 does nothing.
                if (frmInterview.GoDemoManage > 0)
                {
                    // Expects the control to sit inside a MainForm.
                    MainForm mainform = this.ParentForm as MainForm;
                    if (frmInterview.GoDemoManage == 1)
                    {
                        mainform.OpenMenu(3, null, 0);
                    }
                    else if (frmInterview.GoDemoManage == 2)
                    {
                        mainform.OpenMenu(3, null, 1);
                    }
                    else if (frmInterview.GoDemoManage == 3)
                    {
                        mainform.OpenMenu(3, null, 2);
                    }
                }
            }
            frmInterview.Dispose();
        }


        /// <summary>
        /// Same flow as ArrangeInterviews, but with the offer dialog, type 2 and stage 15 on OK.
        /// </summary>
        void Offer()
        {
            EVLAVAN.HR.Main.Forms.RecruitManagement.FrmOffer_new frmOffer = new Forms.RecruitManagement.FrmOffer_new(Rid.ToString());
            frmOffer.Type = 2;//offer 弹窗
            if (frmOffer.ShowDialog(this) == DialogResult.OK)
            {
                // An accepted offer moves the résumé to stage 15.
                Status = 15;
                if (SetStatusClick != null)
                {
                    SetStatusClick(Rid, Status);
                }
            }
            else
            {
                if (frmOffer.GoDemoManage > 0)
                {
                    // Expects a MainForm parent, as in ArrangeInterviews.
                    MainForm mainform = this.ParentForm as MainForm;
                    //跳转到offer 管理页面
                    if (frmOffer.GoDemoManage == 1)
                    {
                        mainform.OpenMenu(3, null, 0);
                    }
                    else if (frmOffer.GoDemoManage == 2)
                    {
                        mainform.OpenMenu(3, null, 1);
                    }
                    else if (frmOffer.GoDemoManage == 3)
                    {
                        mainform.OpenMenu(3, null, 2);
                    }
                }
            }
            // Disposed on every path once the dialog has closed.
            frmOffer.Dispose();
        }

        /// <summary>
        /// 提醒
        /// </summary>
        private void btn_SetRemind_Click(object sender, EventArgs e)
        {
            try
            {
                 // Reads the résumé again for the current Rid and team instead of using a cached
                 // copy.
                 Resume r = this.resumeBLL.GetResume(Rid, UserToken.TeamId);
                 Forms.Schedule.AddOrEidtSchedule frm = new Forms.Schedule.AddOrEidtSchedule();
                 // The scheduler receives a one-item list, which holds null when the résumé is not
                 // found.
                 frm.ListResumes = new List<Resume>() { r };
                 // The dialog result is not used. The form is disposed either way.
                 if(frm.ShowDialog(this)==DialogResult.OK)
                 { }
                frm.Dispose();
            }
            catch (Exception ex)
            {
                // Shown for failures in the lookup or in the dialog, and the exception is logged
                // as well.
                ShowError("发送提醒通知异常！");
                WebApi.Log("【发送提醒事件异常】：" + ex.ToString());
            }
        }
        /// <summary>
        /// 发起推荐
        /// </summary>
        private void btn_CeateRecommend_Click(object sender, EventArgs e)
        {
            //生成推荐报告
	    	if (this.OnCreateRecomReport!=null)
	    	{
	    		// Forwards the designer button's click unchanged. The button's visibility follows
	    		// the Resumereport permission.
	    		OnCreateRecomReport(sender,e);
	    	}
        }
        #endregion
        
        /// <summary>
        /// 点击创建推荐报告事件
        /// </summary>
        public event EventHandler OnCreateRecomReport;
        /// <summary>
        /// 点击下载简历事件
        /// </summary>
        public event EventHandler OnDonwLoad;
        /// <summary>
        /// 资源销毁
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // AuthorityManage is a singleton, so the handler is removed here. Otherwise it would
            // keep a reference to this control after it is disposed.
            AuthorityManage.GetInstance().UserPermissionChange -= AuthorityManage_UserPermissionChange;
            if (disposing && this.ucContextMenuStrip_My != null)
            {
                // The menu is disposed and cleared here, and the null checks elsewhere rely on
                // that.
                this.ucContextMenuStrip_My.Dispose();
                this.ucContextMenuStrip_My = null;
            }
            // The base class then disposes the child controls and releases the control itself.
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucResumeDetailTop_new));
            DSkin.Controls.BlendColor blendColor1 = new DSkin.Controls.BlendColor();
            DSkin.Controls.BlendColor blendColor2 = new DSkin.Controls.BlendColor();
            DSkin.DirectUI.Transform.RotateTransform rotateTransform1 = new DSkin.DirectUI.Transform.RotateTransform();
            this.flp = new DSkin.Controls.DSkinFlowLayoutPanel();
            this.btn_applyPosition = new EVLAVAN.HR.Controls.SmButton();
            this.pic_line_1 = new DSkin.Controls.DSkinPictureBox();
            this.btn_CeateRecommend = new EVLAVAN.HR.Controls.SmButton();
            this.dSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.btn_forwarding = new EVLAVAN.HR.Controls.SmButton();
            this.pic_line_2 = new DSkin.Controls.DSkinPictureBox();
            this.btn_sendEmail = new EVLAVAN.HR.Controls.SmButton();
            this.pic_line_3 = new DSkin.Controls.DSkinPictureBox();
            this.pnl_dynamic = new DSkin.Controls.DSkinPanel();
            this.btn_more = new EVLAVAN.HR.Controls.SmButton();
            this.lb_more = new DSkin.DirectUI.DuiLabel();
            this.dui_pic_more = new DSkin.DirectUI.DuiPictureBox();
            this.pic_line_4 = new DSkin.Controls.DSkinPictureBox();
            this.btn_lable = new EVLAVAN.HR.Controls.SmButton();
            this.dui_lab = new DSkin.DirectUI.DuiLabel();
            this.dui_lab_num = new DSkin.DirectUI.DuiLabel();
            this.btn_evaluation = new EVLAVAN.HR.Controls.SmButton();
            this.btn_SetRemind = new EVLAVAN.HR.Controls.SmButton();
            this.pic_line_5 = new DSkin.Controls.DSkinPictureBox();
            this.btn_move = new EVLAVAN.HR.Controls.SmButton();
            this.btn_edit = new EVLAVAN.HR.Controls.SmButton();
            this.btn_ReAnalysis = new EVLAVAN.HR.Controls.SmButton();
            this.dui_temp_ctrl = new DSkin.DirectUI.DuiLabel();
            this.linearGradientBrush_Top = new DSkin.Controls.DSkinLinearGradientBrush();
            this.pnl_main = new DSkin.Controls.DSkinPanel();
            this.ucContextMenuStrip_My = new EVLAVAN.HR.Main.usContrl.Common.ucSetContextMenuStrip();
            this.flp.SuspendLayout();
            this.pnl_main.SuspendLayout();
            this.SuspendLayout();
            // 
            // flp
            // 
            this.flp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flp.BackColor = System.Drawing.Color.White;
            this.flp.BitmapCache = false;
            this.flp.Controls.Add(this.btn_applyPosition);
            this.flp.Controls.Add(this.pic_line_1);
            this.flp.Controls.Add(this.btn_CeateRecommend);
            this.flp.Controls.Add(this.dSkinPictureBox1);
            this.flp.Controls.Add(this.btn_forwarding);
            this.flp.Controls.Add(this.pic_line_2);
            this.flp.Controls.Add(this.btn_sendEmail);
            this.flp.Controls.Add(this.pic_line_3);
            this.flp.Controls.Add(this.pnl_dynamic);
            this.flp.Controls.Add(this.btn_more);
            this.flp.Controls.Add(this.pic_line_4);
            this.flp.Controls.Add(this.btn_lable);
            this.flp.Controls.Add(this.btn_evaluation);
            this.flp.Controls.Add(this.btn_SetRemind);
            this.flp.Controls.Add(this.pic_line_5);
            this.flp.Controls.Add(this.btn_move);
            this.flp.Controls.Add(this.btn_edit);
            this.flp.Controls.Add(this.btn_ReAnalysis);
            this.flp.Location = new System.Drawing.Point(4, 0);
            this.flp.Name = "flp";
            this.flp.RightBottom = ((System.Drawing.Image)(resources.GetObject("flp.RightBottom")));
            this.flp.Size = new System.Drawing.Size(776, 63);
            this.flp.TabIndex = 1;
            this.flp.Text = "dSkinFlowLayoutPanel1";
            // 
            // btn_applyPosition
            // 
            this.btn_applyPosition.AdaptImage = true;
            this.btn_applyPosition.BaseColor = System.Drawing.Color.Transparent;
            this.btn_applyPosition.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_applyPosition.Borders.AllColor = System.Drawing.Color.Transparent;
            this.btn_applyPosition.Borders.BottomColor = System.Drawing.Color.Transparent;
            this.btn_applyPosition.Borders.LeftColor = System.Drawing.Color.Transparent;
            this.btn_applyPosition.Borders.RightColor = System.Drawing.Color.Transparent;
            this.btn_applyPosition.Borders.TopColor = System.Drawing.Color.Transparent;
            this.btn_applyPosition.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.btn_applyPosition.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_applyPosition.ButtonBorderPenHov = null;
            this.btn_applyPosition.ButtonBorderWidth = 0;
            this.btn_applyPosition.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Normal;
            this.btn_applyPosition.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_applyPosition.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_applyPosition.DisIcon = null;
            this.btn_applyPosition.DisImage = null;
            this.btn_applyPosition.DuiBackgroundRender.BorderColor = System.Drawing.Color.Transparent;
            this.btn_applyPosition.DuiBackgroundRender.Radius = 8;
            this.btn_applyPosition.DuiBackgroundRender.RenderBorders = true;
            this.btn_applyPosition.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_applyPosition.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btn_applyPosition.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_applyPosition.HoverColor = System.Drawing.Color.Empty;
            this.btn_applyPosition.HoverIcon = global::EVLAVAN.HR.Main.Properties.Resources.ic_job_position;
            this.btn_applyPosition.HoverImage = null;
            this.btn_applyPosition.HoverIsShowButtonBorder = true;
            this.btn_applyPosition.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_applyPosition.HoverTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_applyPosition.Icon = global::EVLAVAN.HR.Main.Properties.Resources.ic_job_position;
            this.btn_applyPosition.IconLocationType = EVLAVAN.HR.Controls.IconLocation.Center;
            this.btn_applyPosition.IconPadding = 0;
            this.btn_applyPosition.IconTopPadding = 5;
            this.btn_applyPosition.IconToTextPadding = 1;
            this.btn_applyPosition.IsAutoCreatButtonBorderPenNor = false;
            this.btn_applyPosition.IsDrawText = false;
            this.btn_applyPosition.IsIconLeftToRight = true;
            this.btn_applyPosition.IsShowText = true;
            this.btn_applyPosition.Location = new System.Drawing.Point(3, 11);
            this.btn_applyPosition.Margin = new System.Windows.Forms.Padding(3, 11, 3, 3);
            this.btn_applyPosition.Name = "btn_applyPosition";
            this.btn_applyPosition.NormalImage = null;
            this.btn_applyPosition.PressColor = System.Drawing.Color.White;
            this.btn_applyPosition.PressedIcon = null;
            this.btn_applyPosition.PressedImage = null;
            this.btn_applyPosition.PressedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_applyPosition.Radius = 0;
            this.btn_applyPosition.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btn_applyPosition.ShowButtonBorder = false;
            this.btn_applyPosition.Size = new System.Drawing.Size(82, 45);
            this.btn_applyPosition.TabIndex = 96;
            this.btn_applyPosition.Tag = "1";
            this.btn_applyPosition.Text = "职位";
            this.btn_applyPosition.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_applyPosition.TextPadding = 0;
            this.btn_applyPosition.Click += new System.EventHandler(this.btn_applyPosition_Click);
            this.btn_applyPosition.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            this.btn_applyPosition.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            // 
            // pic_line_1
            // 
            this.pic_line_1.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.line_4_2x;
            this.pic_line_1.Image = null;
            this.pic_line_1.Images = new System.Drawing.Image[] {
        null};
            this.pic_line_1.Location = new System.Drawing.Point(91, 22);
            this.pic_line_1.Margin = new System.Windows.Forms.Padding(3, 22, 3, 3);
            this.pic_line_1.Name = "pic_line_1";
            this.pic_line_1.Size = new System.Drawing.Size(1, 20);
            this.pic_line_1.TabIndex = 99;
            this.pic_line_1.Text = "dSkinPictureBox1";
            // 
            // btn_CeateRecommend
            // 
            this.btn_CeateRecommend.AdaptImage = true;
            this.btn_CeateRecommend.BaseColor = System.Drawing.Color.Transparent;
            this.btn_CeateRecommend.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_CeateRecommend.Borders.AllColor = System.Drawing.Color.Transparent;
            this.btn_CeateRecommend.Borders.BottomColor = System.Drawing.Color.Transparent;
            this.btn_CeateRecommend.Borders.LeftColor = System.Drawing.Color.Transparent;
            this.btn_CeateRecommend.Borders.RightColor = System.Drawing.Color.Transparent;
            this.btn_CeateRecommend.Borders.TopColor = System.Drawing.Color.Transparent;
            this.btn_CeateRecommend.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.btn_CeateRecommend.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_CeateRecommend.ButtonBorderPenHov = null;
            this.btn_CeateRecommend.ButtonBorderWidth = 0;
            this.btn_CeateRecommend.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Normal;
            this.btn_CeateRecommend.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_CeateRecommend.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_CeateRecommend.DisIcon = null;
            this.btn_CeateRecommend.DisImage = null;
            this.btn_CeateRecommend.DuiBackgroundRender.BorderColor = System.Drawing.Color.Transparent;
            this.btn_CeateRecommend.DuiBackgroundRender.Radius = 8;
            this.btn_CeateRecommend.DuiBackgroundRender.RenderBorders = true;
            this.btn_CeateRecommend.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_CeateRecommend.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btn_CeateRecommend.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_CeateRecommend.HoverColor = System.Drawing.Color.Empty;
            this.btn_CeateRecommend.HoverIcon = global::EVLAVAN.HR.Main.Properties.Resources.生成推荐报告;
            this.btn_CeateRecommend.HoverImage = null;
            this.btn_CeateRecommend.HoverIsShowButtonBorder = true;
            this.btn_CeateRecommend.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_CeateRecommend.HoverTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_CeateRecommend.Icon = global::EVLAVAN.HR.Main.Properties.Resources.生成推荐报告;
            this.btn_CeateRecommend.IconLocationType = EVLAVAN.HR.Controls.IconLocation.Center;
            this.btn_CeateRecommend.IconPadding = 0;
            this.btn_CeateRecommend.IconTopPadding = 5;
            this.btn_CeateRecommend.IconToTextPadding = 1;
            this.btn_CeateRecommend.IsAutoCreatButtonBorderPenNor = false;
            this.btn_CeateRecommend.IsDrawText = false;
            this.btn_CeateRecommend.IsIconLeftToRight = true;
            this.btn_CeateRecommend.IsShowText = true;
            this.btn_CeateRecommend.Location = new System.Drawing.Point(98, 11);
            this.btn_CeateRecommend.Margin = new System.Windows.Forms.Padding(3, 11, 3, 3);
            this.btn_CeateRecommend.Name = "btn_CeateRecommend";
            this.btn_CeateRecommend.NormalImage = null;
            this.btn_CeateRecommend.PressColor = System.Drawing.Color.White;
            this.btn_CeateRecommend.PressedIcon = null;
            this.btn_CeateRecommend.PressedImage = null;
            this.btn_CeateRecommend.PressedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_CeateRecommend.Radius = 0;
            this.btn_CeateRecommend.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btn_CeateRecommend.ShowButtonBorder = false;
            this.btn_CeateRecommend.Size = new System.Drawing.Size(80, 45);
            this.btn_CeateRecommend.TabIndex = 121;
            this.btn_CeateRecommend.Tag = "1";
            this.btn_CeateRecommend.Text = "发起推荐";
            this.btn_CeateRecommend.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_CeateRecommend.TextPadding = 0;
            this.btn_CeateRecommend.Click += new System.EventHandler(this.btn_CeateRecommend_Click);
            this.btn_CeateRecommend.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            this.btn_CeateRecommend.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            // 
            // dSkinPictureBox1
            // 
            this.dSkinPictureBox1.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.line_4_2x;
            this.dSkinPictureBox1.Image = null;
            this.dSkinPictureBox1.Images = new System.Drawing.Image[] {
        null};
            this.dSkinPictureBox1.Location = new System.Drawing.Point(184, 22);
            this.dSkinPictureBox1.Margin = new System.Windows.Forms.Padding(3, 22, 3, 3);
            this.dSkinPictureBox1.Name = "dSkinPictureBox1";
            this.dSkinPictureBox1.Size = new System.Drawing.Size(1, 20);
            this.dSkinPictureBox1.TabIndex = 120;
            this.dSkinPictureBox1.Text = "dSkinPictureBox1";
            // 
            // btn_forwarding
            // 
            this.btn_forwarding.AdaptImage = true;
            this.btn_forwarding.BaseColor = System.Drawing.Color.Transparent;
            this.btn_forwarding.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_forwarding.Borders.AllColor = System.Drawing.Color.Transparent;
            this.btn_forwarding.Borders.BottomColor = System.Drawing.Color.Transparent;
            this.btn_forwarding.Borders.LeftColor = System.Drawing.Color.Transparent;
            this.btn_forwarding.Borders.RightColor = System.Drawing.Color.Transparent;
            this.btn_forwarding.Borders.TopColor = System.Drawing.Color.Transparent;
            this.btn_forwarding.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.btn_forwarding.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_forwarding.ButtonBorderPenHov = null;
            this.btn_forwarding.ButtonBorderWidth = 0;
            this.btn_forwarding.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Normal;
            this.btn_forwarding.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_forwarding.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_forwarding.DisIcon = null;
            this.btn_forwarding.DisImage = null;
            this.btn_forwarding.DuiBackgroundRender.BorderColor = System.Drawing.Color.Transparent;
            this.btn_forwarding.DuiBackgroundRender.Radius = 8;
            this.btn_forwarding.DuiBackgroundRender.RenderBorders = true;
            this.btn_forwarding.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_forwarding.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btn_forwarding.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_forwarding.HoverColor = System.Drawing.Color.Empty;
            this.btn_forwarding.HoverIcon = global::EVLAVAN.HR.Main.Properties.Resources.ic_resume_forward;
            this.btn_forwarding.HoverImage = null;
            this.btn_forwarding.HoverIsShowButtonBorder = true;
            this.btn_forwarding.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_forwarding.HoverTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_forwarding.Icon = global::EVLAVAN.HR.Main.Properties.Resources.ic_resume_forward;
            this.btn_forwarding.IconLocationType = EVLAVAN.HR.Controls.IconLocation.Center;
            this.btn_forwarding.IconPadding = 0;
            this.btn_forwarding.IconTopPadding = 5;
            this.btn_forwarding.IconToTextPadding = 1;
            this.btn_forwarding.IsAutoCreatButtonBorderPenNor = false;
            this.btn_forwarding.IsDrawText = false;
            this.btn_forwarding.IsIconLeftToRight = true;
            this.btn_forwarding.IsShowText = true;
            this.btn_forwarding.Location = new System.Drawing.Point(191, 11);
            this.btn_forwarding.Margin = new System.Windows.Forms.Padding(3, 11, 3, 3);
            this.btn_forwarding.Name = "btn_forwarding";
            this.btn_forwarding.NormalImage = null;
            this.btn_forwarding.PressColor = System.Drawing.Color.White;
            this.btn_forwarding.PressedIcon = null;
            this.btn_forwarding.PressedImage = null;
            this.btn_forwarding.PressedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_forwarding.Radius = 0;
            this.btn_forwarding.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btn_forwarding.ShowButtonBorder = false;
            this.btn_forwarding.Size = new System.Drawing.Size(80, 45);
            this.btn_forwarding.TabIndex = 100;
            this.btn_forwarding.Tag = "1";
            this.btn_forwarding.Text = "转发";
            this.btn_forwarding.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_forwarding.TextPadding = 0;
            this.btn_forwarding.Click += new System.EventHandler(this.btn_forwarding_Click);
            this.btn_forwarding.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            this.btn_forwarding.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            // 
            // pic_line_2
            // 
            this.pic_line_2.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.line_4_2x;
            this.pic_line_2.Image = null;
            this.pic_line_2.Images = new System.Drawing.Image[] {
        null};
            this.pic_line_2.Location = new System.Drawing.Point(277, 22);
            this.pic_line_2.Margin = new System.Windows.Forms.Padding(3, 22, 3, 3);
            this.pic_line_2.Name = "pic_line_2";
            this.pic_line_2.Size = new System.Drawing.Size(1, 20);
            this.pic_line_2.TabIndex = 101;
            this.pic_line_2.Text = "dSkinPictureBox8";
            // 
            // btn_sendEmail
            // 
            this.btn_sendEmail.AdaptImage = true;
            this.btn_sendEmail.BaseColor = System.Drawing.Color.Transparent;
            this.btn_sendEmail.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_sendEmail.Borders.AllColor = System.Drawing.Color.Transparent;
            this.btn_sendEmail.Borders.BottomColor = System.Drawing.Color.Transparent;
            this.btn_sendEmail.Borders.LeftColor = System.Drawing.Color.Transparent;
            this.btn_sendEmail.Borders.RightColor = System.Drawing.Color.Transparent;
            this.btn_sendEmail.Borders.TopColor = System.Drawing.Color.Transparent;
            this.btn_sendEmail.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.btn_sendEmail.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_sendEmail.ButtonBorderPenHov = null;
            this.btn_sendEmail.ButtonBorderWidth = 0;
            this.btn_sendEmail.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Normal;
            this.btn_sendEmail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_sendEmail.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_sendEmail.DisIcon = null;
            this.btn_sendEmail.DisImage = null;
            this.btn_sendEmail.DuiBackgroundRender.BorderColor = System.Drawing.Color.Transparent;
            this.btn_sendEmail.DuiBackgroundRender.Radius = 8;
            this.btn_sendEmail.DuiBackgroundRender.RenderBorders = true;
            this.btn_sendEmail.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_sendEmail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btn_sendEmail.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_sendEmail.HoverColor = System.Drawing.Color.Empty;
            this.btn_sendEmail.HoverIcon = global::EVLAVAN.HR.Main.Properties.Resources.ic_send_email;
            this.btn_sendEmail.HoverImage = null;
            this.btn_sendEmail.HoverIsShowButtonBorder = true;
            this.btn_sendEmail.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_sendEmail.HoverTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_sendEmail.Icon = global::EVLAVAN.HR.Main.Properties.Resources.ic_send_email;
            this.btn_sendEmail.IconLocationType = EVLAVAN.HR.Controls.IconLocation.Center;
            this.btn_sendEmail.IconPadding = 0;
            this.btn_sendEmail.IconTopPadding = 5;
            this.btn_sendEmail.IconToTextPadding = 1;
            this.btn_sendEmail.IsAutoCreatButtonBorderPenNor = false;
            this.btn_sendEmail.IsDrawText = false;
            this.btn_sendEmail.IsIconLeftToRight = true;
            this.btn_sendEmail.IsShowText = true;
            this.btn_sendEmail.Location = new System.Drawing.Point(284, 11);
            this.btn_sendEmail.Margin = new System.Windows.Forms.Padding(3, 11, 3, 3);
            this.btn_sendEmail.Name = "btn_sendEmail";
            this.btn_sendEmail.NormalImage = null;
            this.btn_sendEmail.PressColor = System.Drawing.Color.White;
            this.btn_sendEmail.PressedIcon = null;
            this.btn_sendEmail.PressedImage = null;
            this.btn_sendEmail.PressedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_sendEmail.Radius = 0;
            this.btn_sendEmail.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btn_sendEmail.ShowButtonBorder = false;
            this.btn_sendEmail.Size = new System.Drawing.Size(56, 45);
            this.btn_sendEmail.TabIndex = 116;
            this.btn_sendEmail.Tag = "1";
            this.btn_sendEmail.Text = "邮件";
            this.btn_sendEmail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_sendEmail.TextPadding = 0;
            this.btn_sendEmail.Click += new System.EventHandler(this.btn_sendEmail_Click);
            this.btn_sendEmail.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            this.btn_sendEmail.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            // 
            // pic_line_3
            // 
            this.pic_line_3.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.line_4_2x;
            this.pic_line_3.Image = null;
            this.pic_line_3.Images = new System.Drawing.Image[] {
        null};
            this.pic_line_3.Location = new System.Drawing.Point(346, 22);
            this.pic_line_3.Margin = new System.Windows.Forms.Padding(3, 22, 3, 3);
            this.pic_line_3.Name = "pic_line_3";
            this.pic_line_3.Size = new System.Drawing.Size(1, 20);
            this.pic_line_3.TabIndex = 117;
            this.pic_line_3.Text = "dSkinPictureBox8";
            // 
            // pnl_dynamic
            // 
            this.pnl_dynamic.BackColor = System.Drawing.Color.Transparent;
            this.pnl_dynamic.Location = new System.Drawing.Point(353, 3);
            this.pnl_dynamic.Name = "pnl_dynamic";
            this.pnl_dynamic.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_dynamic.RightBottom")));
            this.pnl_dynamic.Size = new System.Drawing.Size(180, 60);
            this.pnl_dynamic.TabIndex = 118;
            this.pnl_dynamic.Text = "dSkinFlowLayoutPanel1";
            // 
            // btn_more
            // 
            this.btn_more.AdaptImage = true;
            this.btn_more.BaseColor = System.Drawing.Color.Transparent;
            this.btn_more.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_more.Borders.AllColor = System.Drawing.Color.Transparent;
            this.btn_more.Borders.BottomColor = System.Drawing.Color.Transparent;
            this.btn_more.Borders.LeftColor = System.Drawing.Color.Transparent;
            this.btn_more.Borders.RightColor = System.Drawing.Color.Transparent;
            this.btn_more.Borders.TopColor = System.Drawing.Color.Transparent;
            this.btn_more.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.btn_more.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_more.ButtonBorderPenHov = null;
            this.btn_more.ButtonBorderWidth = 0;
            this.btn_more.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Normal;
            this.btn_more.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_more.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_more.DisIcon = null;
            this.btn_more.DisImage = null;
            this.btn_more.DuiBackgroundRender.BorderColor = System.Drawing.Color.Transparent;
            this.btn_more.DuiBackgroundRender.Radius = 8;
            this.btn_more.DuiBackgroundRender.RenderBorders = true;
            this.btn_more.DUIControls.Add(this.lb_more);
            this.btn_more.DUIControls.Add(this.dui_pic_more);
            this.btn_more.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_more.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btn_more.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_more.HoverColor = System.Drawing.Color.Empty;
            this.btn_more.HoverIcon = global::EVLAVAN.HR.Main.Properties.Resources.ic_more4;
            this.btn_more.HoverImage = null;
            this.btn_more.HoverIsShowButtonBorder = true;
            this.btn_more.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_more.HoverTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_more.Icon = global::EVLAVAN.HR.Main.Properties.Resources.ic_more4;
            this.btn_more.IconLocationType = EVLAVAN.HR.Controls.IconLocation.Center;
            this.btn_more.IconPadding = 0;
            this.btn_more.IconTopPadding = 5;
            this.btn_more.IconToTextPadding = 1;
            this.btn_more.IsAutoCreatButtonBorderPenNor = false;
            this.btn_more.IsDrawText = false;
            this.btn_more.IsIconLeftToRight = true;
            this.btn_more.IsShowText = true;
            this.btn_more.Location = new System.Drawing.Point(536, 11);
            this.btn_more.Margin = new System.Windows.Forms.Padding(0, 11, 3, 3);
            this.btn_more.Name = "btn_more";
            this.btn_more.NormalImage = null;
            this.btn_more.PressColor = System.Drawing.Color.White;
            this.btn_more.PressedIcon = null;
            this.btn_more.PressedImage = null;
            this.btn_more.PressedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_more.Radius = 0;
            this.btn_more.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btn_more.ShowButtonBorder = false;
            this.btn_more.Size = new System.Drawing.Size(48, 45);
            this.btn_more.TabIndex = 105;
            this.btn_more.Tag = "1";
            this.btn_more.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_more.TextPadding = 0;
            this.btn_more.Click += new System.EventHandler(this.btn_more_Click);
            this.btn_more.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            this.btn_more.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            // 
            // lb_more
            // 
            this.lb_more.AutoSize = true;
            this.lb_more.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_more.DesignModeCanResize = false;
            this.lb_more.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_more.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lb_more.Location = new System.Drawing.Point(4, 23);
            this.lb_more.Name = "lb_more";
            this.lb_more.Size = new System.Drawing.Size(29, 18);
            this.lb_more.Text = "更多";
            this.lb_more.Virtualization = true;
            // 
            // dui_pic_more
            // 
            this.dui_pic_more.AutoSize = false;
            this.dui_pic_more.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_left_column_down;
            this.dui_pic_more.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dui_pic_more.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dui_pic_more.Images = null;
            this.dui_pic_more.Location = new System.Drawing.Point(34, 28);
            this.dui_pic_more.Name = "dui_pic_more";
            this.dui_pic_more.Size = new System.Drawing.Size(7, 7);
            this.dui_pic_more.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.dui_pic_more.Virtualization = true;
            // 
            // pic_line_4
            // 
            this.pic_line_4.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.line_4_2x;
            this.pic_line_4.Image = null;
            this.pic_line_4.Images = new System.Drawing.Image[] {
        null};
            this.pic_line_4.Location = new System.Drawing.Point(590, 22);
            this.pic_line_4.Margin = new System.Windows.Forms.Padding(3, 22, 3, 3);
            this.pic_line_4.Name = "pic_line_4";
            this.pic_line_4.Size = new System.Drawing.Size(1, 20);
            this.pic_line_4.TabIndex = 109;
            this.pic_line_4.Text = "dSkinPictureBox9";
            // 
            // btn_lable
            // 
            this.btn_lable.AdaptImage = true;
            this.btn_lable.BaseColor = System.Drawing.Color.Transparent;
            this.btn_lable.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_lable.Borders.AllColor = System.Drawing.Color.Transparent;
            this.btn_lable.Borders.BottomColor = System.Drawing.Color.Transparent;
            this.btn_lable.Borders.LeftColor = System.Drawing.Color.Transparent;
            this.btn_lable.Borders.RightColor = System.Drawing.Color.Transparent;
            this.btn_lable.Borders.TopColor = System.Drawing.Color.Transparent;
            this.btn_lable.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.btn_lable.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_lable.ButtonBorderPenHov = null;
            this.btn_lable.ButtonBorderWidth = 0;
            this.btn_lable.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Normal;
            this.btn_lable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_lable.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_lable.DisIcon = null;
            this.btn_lable.DisImage = null;
            this.btn_lable.DuiBackgroundRender.BorderColor = System.Drawing.Color.Transparent;
            this.btn_lable.DuiBackgroundRender.Radius = 8;
            this.btn_lable.DuiBackgroundRender.RenderBorders = true;
            this.btn_lable.DUIControls.Add(this.dui_lab);
            this.btn_lable.DUIControls.Add(this.dui_lab_num);
            this.btn_lable.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_lable.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.btn_lable.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_lable.HoverColor = System.Drawing.Color.Empty;
            this.btn_lable.HoverIcon = global::EVLAVAN.HR.Main.Properties.Resources.ic_label3;
            this.btn_lable.HoverImage = null;
            this.btn_lable.HoverIsShowButtonBorder = true;
            this.btn_lable.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_lable.HoverTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.btn_lable.Icon = global::EVLAVAN.HR.Main.Properties.Resources.ic_label3;
            this.btn_lable.IconLocationType = EVLAVAN.HR.Controls.IconLocation.Center;
            this.btn_lable.IconPadding = 0;
            this.btn_lable.IconTopPadding = 5;
            this.btn_lable.IconToTextPadding = 1;
            this.btn_lable.IsAutoCreatButtonBorderPenNor = false;
            this.btn_lable.IsDrawText = false;
            this.btn_lable.IsIconLeftToRight = true;
            this.btn_lable.IsShowText = true;
            this.btn_lable.Location = new System.Drawing.Point(597, 11);
            this.btn_lable.Margin = new System.Windows.Forms.Padding(3, 11, 3, 3);
            this.btn_lable.Name = "btn_lable";
            this.btn_lable.NormalImage = null;
            this.btn_lable.PressColor = System.Drawing.Color.White;
            this.btn_lable.PressedIcon = null;
            this.btn_lable.PressedImage = null;
            this.btn_lable.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_lable.Radius = 0;
            this.btn_lable.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btn_lable.ShowButtonBorder = false;
            this.btn_lable.Size = new System.Drawing.Size(54, 45);
            this.btn_lable.TabIndex = 107;
            this.btn_lable.Tag = "4";
            this.btn_lable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_lable.TextPadding = 0;
            this.btn_lable.Click += new System.EventHandler(this.btn_lable_Click);
            this.btn_lable.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            this.btn_lable.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            // 
            // dui_lab
            // 
            this.dui_lab.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dui_lab.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dui_lab.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.dui_lab.Location = new System.Drawing.Point(0, 24);
            this.dui_lab.Name = "dui_lab";
            this.dui_lab.Size = new System.Drawing.Size(32, 18);
            this.dui_lab.Text = "标签";
            this.dui_lab.Virtualization = true;
            // 
            // dui_lab_num
            // 
            this.dui_lab_num.AutoSize = true;
            this.dui_lab_num.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dui_lab_num.DesignModeCanResize = false;
            this.dui_lab_num.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dui_lab_num.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.dui_lab_num.Location = new System.Drawing.Point(27, 24);
            this.dui_lab_num.Name = "dui_lab_num";
            this.dui_lab_num.Size = new System.Drawing.Size(27, 18);
            this.dui_lab_num.Text = "+10";
            this.dui_lab_num.Virtualization = true;
            // 
            // btn_evaluation
            // 
            this.btn_evaluation.AdaptImage = true;
            this.btn_evaluation.BaseColor = System.Drawing.Color.Transparent;
            this.btn_evaluation.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_evaluation.Borders.AllColor = System.Drawing.Color.Transparent;
            this.btn_evaluation.Borders.BottomColor = System.Drawing.Color.Transparent;
            this.btn_evaluation.Borders.LeftColor = System.Drawing.Color.Transparent;
            this.btn_evaluation.Borders.RightColor = System.Drawing.Color.Transparent;
            this.btn_evaluation.Borders.TopColor = System.Drawing.Color.Transparent;
            this.btn_evaluation.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.btn_evaluation.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_evaluation.ButtonBorderPenHov = null;
            this.btn_evaluation.ButtonBorderWidth = 0;
            this.btn_evaluation.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Normal;
            this.btn_evaluation.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_evaluation.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_evaluation.DisIcon = null;
            this.btn_evaluation.DisImage = null;
            this.btn_evaluation.DuiBackgroundRender.BorderColor = System.Drawing.Color.Transparent;
            this.btn_evaluation.DuiBackgroundRender.Radius = 8;
            this.btn_evaluation.DuiBackgroundRender.RenderBorders = true;
            this.btn_evaluation.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_evaluation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.btn_evaluation.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_evaluation.HoverColor = System.Drawing.Color.Empty;
            this.btn_evaluation.HoverIcon = global::EVLAVAN.HR.Main.Properties.Resources.ic_evaluate3;
            this.btn_evaluation.HoverImage = null;
            this.btn_evaluation.HoverIsShowButtonBorder = true;
            this.btn_evaluation.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_evaluation.HoverTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(152)))), ((int)(((byte)(0)))));
            this.btn_evaluation.Icon = global::EVLAVAN.HR.Main.Properties.Resources.ic_evaluate3;
            this.btn_evaluation.IconLocationType = EVLAVAN.HR.Controls.IconLocation.Center;
            this.btn_evaluation.IconPadding = 0;
            this.btn_evaluation.IconTopPadding = 5;
            this.btn_evaluation.IconToTextPadding = 1;
            this.btn_evaluation.IsAutoCreatButtonBorderPenNor = false;
            this.btn_evaluation.IsDrawText = false;
            this.btn_evaluation.IsIconLeftToRight = true;
            this.btn_evaluation.IsShowText = true;
            this.btn_evaluation.Location = new System.Drawing.Point(657, 11);
            this.btn_evaluation.Margin = new System.Windows.Forms.Padding(3, 11, 3, 3);
            this.btn_evaluation.Name = "btn_evaluation";
            this.btn_evaluation.NormalImage = null;
            this.btn_evaluation.PressColor = System.Drawing.Color.White;
            this.btn_evaluation.PressedIcon = null;
            this.btn_evaluation.PressedImage = null;
            this.btn_evaluation.PressedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(152)))), ((int)(((byte)(0)))));
            this.btn_evaluation.Radius = 0;
            this.btn_evaluation.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btn_evaluation.ShowButtonBorder = false;
            this.btn_evaluation.Size = new System.Drawing.Size(56, 45);
            this.btn_evaluation.TabIndex = 108;
            this.btn_evaluation.Tag = "4";
            this.btn_evaluation.Text = "评价";
            this.btn_evaluation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_evaluation.TextPadding = 0;
            this.btn_evaluation.Click += new System.EventHandler(this.btn_evaluation_Click);
            this.btn_evaluation.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            this.btn_evaluation.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            // 
            // btn_SetRemind
            // 
            this.btn_SetRemind.AdaptImage = true;
            this.btn_SetRemind.BaseColor = System.Drawing.Color.Transparent;
            this.btn_SetRemind.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_SetRemind.Borders.AllColor = System.Drawing.Color.Transparent;
            this.btn_SetRemind.Borders.BottomColor = System.Drawing.Color.Transparent;
            this.btn_SetRemind.Borders.LeftColor = System.Drawing.Color.Transparent;
            this.btn_SetRemind.Borders.RightColor = System.Drawing.Color.Transparent;
            this.btn_SetRemind.Borders.TopColor = System.Drawing.Color.Transparent;
            this.btn_SetRemind.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.btn_SetRemind.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_SetRemind.ButtonBorderPenHov = null;
            this.btn_SetRemind.ButtonBorderWidth = 0;
            this.btn_SetRemind.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Normal;
            this.btn_SetRemind.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_SetRemind.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_SetRemind.DisIcon = null;
            this.btn_SetRemind.DisImage = null;
            this.btn_SetRemind.DuiBackgroundRender.BorderColor = System.Drawing.Color.Transparent;
            this.btn_SetRemind.DuiBackgroundRender.Radius = 8;
            this.btn_SetRemind.DuiBackgroundRender.RenderBorders = true;
            this.btn_SetRemind.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_SetRemind.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.btn_SetRemind.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_SetRemind.HoverColor = System.Drawing.Color.Empty;
            this.btn_SetRemind.HoverIcon = global::EVLAVAN.HR.Main.Properties.Resources.设置跟进提醒;
            this.btn_SetRemind.HoverImage = null;
            this.btn_SetRemind.HoverIsShowButtonBorder = true;
            this.btn_SetRemind.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_SetRemind.HoverTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(152)))), ((int)(((byte)(0)))));
            this.btn_SetRemind.Icon = global::EVLAVAN.HR.Main.Properties.Resources.设置跟进提醒;
            this.btn_SetRemind.IconLocationType = EVLAVAN.HR.Controls.IconLocation.Center;
            this.btn_SetRemind.IconPadding = 0;
            this.btn_SetRemind.IconTopPadding = 5;
            this.btn_SetRemind.IconToTextPadding = 1;
            this.btn_SetRemind.IsAutoCreatButtonBorderPenNor = false;
            this.btn_SetRemind.IsDrawText = false;
            this.btn_SetRemind.IsIconLeftToRight = true;
            this.btn_SetRemind.IsShowText = true;
            this.btn_SetRemind.Location = new System.Drawing.Point(3, 77);
            this.btn_SetRemind.Margin = new System.Windows.Forms.Padding(3, 11, 3, 3);
            this.btn_SetRemind.Name = "btn_SetRemind";
            this.btn_SetRemind.NormalImage = null;
            this.btn_SetRemind.PressColor = System.Drawing.Color.White;
            this.btn_SetRemind.PressedIcon = null;
            this.btn_SetRemind.PressedImage = null;
            this.btn_SetRemind.PressedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(152)))), ((int)(((byte)(0)))));
            this.btn_SetRemind.Radius = 0;
            this.btn_SetRemind.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btn_SetRemind.ShowButtonBorder = false;
            this.btn_SetRemind.Size = new System.Drawing.Size(82, 45);
            this.btn_SetRemind.TabIndex = 119;
            this.btn_SetRemind.Tag = "4";
            this.btn_SetRemind.Text = "设置跟进提醒";
            this.btn_SetRemind.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_SetRemind.TextPadding = 0;
            this.btn_SetRemind.Click += new System.EventHandler(this.btn_SetRemind_Click);
            this.btn_SetRemind.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            this.btn_SetRemind.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            // 
            // pic_line_5
            // 
            this.pic_line_5.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.line_4_2x;
            this.pic_line_5.Image = null;
            this.pic_line_5.Images = new System.Drawing.Image[] {
        null};
            this.pic_line_5.Location = new System.Drawing.Point(91, 88);
            this.pic_line_5.Margin = new System.Windows.Forms.Padding(3, 22, 3, 3);
            this.pic_line_5.Name = "pic_line_5";
            this.pic_line_5.Size = new System.Drawing.Size(1, 20);
            this.pic_line_5.TabIndex = 106;
            this.pic_line_5.Text = "dSkinPictureBox12";
            // 
            // btn_move
            // 
            this.btn_move.AdaptImage = true;
            this.btn_move.BaseColor = System.Drawing.Color.Transparent;
            this.btn_move.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_move.Borders.AllColor = System.Drawing.Color.Transparent;
            this.btn_move.Borders.BottomColor = System.Drawing.Color.Transparent;
            this.btn_move.Borders.LeftColor = System.Drawing.Color.Transparent;
            this.btn_move.Borders.RightColor = System.Drawing.Color.Transparent;
            this.btn_move.Borders.TopColor = System.Drawing.Color.Transparent;
            this.btn_move.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.btn_move.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_move.ButtonBorderPenHov = null;
            this.btn_move.ButtonBorderWidth = 0;
            this.btn_move.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Normal;
            this.btn_move.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_move.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_move.DisIcon = null;
            this.btn_move.DisImage = null;
            this.btn_move.DuiBackgroundRender.BorderColor = System.Drawing.Color.Transparent;
            this.btn_move.DuiBackgroundRender.Radius = 8;
            this.btn_move.DuiBackgroundRender.RenderBorders = true;
            this.btn_move.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_move.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btn_move.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_move.HoverColor = System.Drawing.Color.Empty;
            this.btn_move.HoverIcon = global::EVLAVAN.HR.Main.Properties.Resources.ic_move4;
            this.btn_move.HoverImage = null;
            this.btn_move.HoverIsShowButtonBorder = true;
            this.btn_move.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_move.HoverTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btn_move.Icon = global::EVLAVAN.HR.Main.Properties.Resources.ic_move4;
            this.btn_move.IconLocationType = EVLAVAN.HR.Controls.IconLocation.Center;
            this.btn_move.IconPadding = 0;
            this.btn_move.IconTopPadding = 5;
            this.btn_move.IconToTextPadding = 1;
            this.btn_move.IsAutoCreatButtonBorderPenNor = false;
            this.btn_move.IsDrawText = false;
            this.btn_move.IsIconLeftToRight = true;
            this.btn_move.IsShowText = true;
            this.btn_move.Location = new System.Drawing.Point(98, 77);
            this.btn_move.Margin = new System.Windows.Forms.Padding(3, 11, 3, 3);
            this.btn_move.Name = "btn_move";
            this.btn_move.NormalImage = null;
            this.btn_move.PressColor = System.Drawing.Color.White;
            this.btn_move.PressedIcon = null;
            this.btn_move.PressedImage = null;
            this.btn_move.PressedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btn_move.Radius = 0;
            this.btn_move.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btn_move.ShowButtonBorder = false;
            this.btn_move.Size = new System.Drawing.Size(37, 45);
            this.btn_move.TabIndex = 110;
            this.btn_move.Tag = "4.9";
            this.btn_move.Text = "移动";
            this.btn_move.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_move.TextPadding = 0;
            this.btn_move.Click += new System.EventHandler(this.btn_move_Click);
            this.btn_move.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            this.btn_move.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            // 
            // btn_edit
            // 
            this.btn_edit.AdaptImage = true;
            this.btn_edit.BaseColor = System.Drawing.Color.Transparent;
            this.btn_edit.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_edit.Borders.AllColor = System.Drawing.Color.Transparent;
            this.btn_edit.Borders.BottomColor = System.Drawing.Color.Transparent;
            this.btn_edit.Borders.LeftColor = System.Drawing.Color.Transparent;
            this.btn_edit.Borders.RightColor = System.Drawing.Color.Transparent;
            this.btn_edit.Borders.TopColor = System.Drawing.Color.Transparent;
            this.btn_edit.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.btn_edit.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_edit.ButtonBorderPenHov = null;
            this.btn_edit.ButtonBorderWidth = 0;
            this.btn_edit.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Normal;
            this.btn_edit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_edit.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_edit.DisIcon = null;
            this.btn_edit.DisImage = null;
            this.btn_edit.DuiBackgroundRender.BorderColor = System.Drawing.Color.Transparent;
            this.btn_edit.DuiBackgroundRender.Radius = 8;
            this.btn_edit.DuiBackgroundRender.RenderBorders = true;
            this.btn_edit.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_edit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btn_edit.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_edit.HoverColor = System.Drawing.Color.Empty;
            this.btn_edit.HoverIcon = global::EVLAVAN.HR.Main.Properties.Resources.ic_edit_2;
            this.btn_edit.HoverImage = null;
            this.btn_edit.HoverIsShowButtonBorder = true;
            this.btn_edit.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_edit.HoverTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btn_edit.Icon = global::EVLAVAN.HR.Main.Properties.Resources.ic_edit_2;
            this.btn_edit.IconLocationType = EVLAVAN.HR.Controls.IconLocation.Center;
            this.btn_edit.IconPadding = 0;
            this.btn_edit.IconTopPadding = 5;
            this.btn_edit.IconToTextPadding = 1;
            this.btn_edit.IsAutoCreatButtonBorderPenNor = false;
            this.btn_edit.IsDrawText = false;
            this.btn_edit.IsIconLeftToRight = true;
            this.btn_edit.IsShowText = true;
            this.btn_edit.Location = new System.Drawing.Point(141, 77);
            this.btn_edit.Margin = new System.Windows.Forms.Padding(3, 11, 3, 3);
            this.btn_edit.Name = "btn_edit";
            this.btn_edit.NormalImage = null;
            this.btn_edit.PressColor = System.Drawing.Color.White;
            this.btn_edit.PressedIcon = null;
            this.btn_edit.PressedImage = null;
            this.btn_edit.PressedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btn_edit.Radius = 0;
            this.btn_edit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btn_edit.ShowButtonBorder = false;
            this.btn_edit.Size = new System.Drawing.Size(37, 45);
            this.btn_edit.TabIndex = 111;
            this.btn_edit.Tag = "4.9";
            this.btn_edit.Text = "编辑";
            this.btn_edit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_edit.TextPadding = 0;
            this.btn_edit.SizeChanged += new System.EventHandler(this.btn_edit_SizeChanged);
            this.btn_edit.Click += new System.EventHandler(this.btn_edit_Click);
            this.btn_edit.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            this.btn_edit.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            // 
            // btn_ReAnalysis
            // 
            this.btn_ReAnalysis.AdaptImage = true;
            this.btn_ReAnalysis.BaseColor = System.Drawing.Color.Transparent;
            this.btn_ReAnalysis.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_ReAnalysis.Borders.AllColor = System.Drawing.Color.Transparent;
            this.btn_ReAnalysis.Borders.BottomColor = System.Drawing.Color.Transparent;
            this.btn_ReAnalysis.Borders.LeftColor = System.Drawing.Color.Transparent;
            this.btn_ReAnalysis.Borders.RightColor = System.Drawing.Color.Transparent;
            this.btn_ReAnalysis.Borders.TopColor = System.Drawing.Color.Transparent;
            this.btn_ReAnalysis.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.btn_ReAnalysis.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_ReAnalysis.ButtonBorderPenHov = null;
            this.btn_ReAnalysis.ButtonBorderWidth = 0;
            this.btn_ReAnalysis.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Normal;
            this.btn_ReAnalysis.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_ReAnalysis.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_ReAnalysis.DisIcon = null;
            this.btn_ReAnalysis.DisImage = null;
            this.btn_ReAnalysis.DuiBackgroundRender.BorderColor = System.Drawing.Color.Transparent;
            this.btn_ReAnalysis.DuiBackgroundRender.Radius = 8;
            this.btn_ReAnalysis.DuiBackgroundRender.RenderBorders = true;
            this.btn_ReAnalysis.DUIControls.Add(this.dui_temp_ctrl);
            this.btn_ReAnalysis.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_ReAnalysis.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btn_ReAnalysis.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_ReAnalysis.HoverColor = System.Drawing.Color.Empty;
            this.btn_ReAnalysis.HoverIcon = global::EVLAVAN.HR.Main.Properties.Resources.ic_analysis_again3;
            this.btn_ReAnalysis.HoverImage = null;
            this.btn_ReAnalysis.HoverIsShowButtonBorder = true;
            this.btn_ReAnalysis.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_ReAnalysis.HoverTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btn_ReAnalysis.Icon = global::EVLAVAN.HR.Main.Properties.Resources.ic_analysis_again3;
            this.btn_ReAnalysis.IconLocationType = EVLAVAN.HR.Controls.IconLocation.Center;
            this.btn_ReAnalysis.IconPadding = 0;
            this.btn_ReAnalysis.IconTopPadding = 5;
            this.btn_ReAnalysis.IconToTextPadding = 1;
            this.btn_ReAnalysis.IsAutoCreatButtonBorderPenNor = false;
            this.btn_ReAnalysis.IsDrawText = false;
            this.btn_ReAnalysis.IsIconLeftToRight = true;
            this.btn_ReAnalysis.IsShowText = true;
            this.btn_ReAnalysis.Location = new System.Drawing.Point(184, 77);
            this.btn_ReAnalysis.Margin = new System.Windows.Forms.Padding(3, 11, 3, 3);
            this.btn_ReAnalysis.Name = "btn_ReAnalysis";
            this.btn_ReAnalysis.NormalImage = null;
            this.btn_ReAnalysis.PressColor = System.Drawing.Color.White;
            this.btn_ReAnalysis.PressedIcon = null;
            this.btn_ReAnalysis.PressedImage = null;
            this.btn_ReAnalysis.PressedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btn_ReAnalysis.Radius = 0;
            this.btn_ReAnalysis.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btn_ReAnalysis.ShowButtonBorder = false;
            this.btn_ReAnalysis.Size = new System.Drawing.Size(55, 45);
            this.btn_ReAnalysis.TabIndex = 113;
            this.btn_ReAnalysis.Tag = "4.9";
            this.btn_ReAnalysis.Text = "重新解析";
            this.btn_ReAnalysis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_ReAnalysis.TextPadding = 0;
            this.btn_ReAnalysis.Click += new System.EventHandler(this.btn_ReAnalysis_Click);
            this.btn_ReAnalysis.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            this.btn_ReAnalysis.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            // 
            // dui_temp_ctrl
            // 
            this.dui_temp_ctrl.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.dui_temp_ctrl.AutoSize = true;
            this.dui_temp_ctrl.DesignModeCanResize = false;
            this.dui_temp_ctrl.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dui_temp_ctrl.Location = new System.Drawing.Point(0, 12);
            this.dui_temp_ctrl.Name = "dui_temp_ctrl";
            this.dui_temp_ctrl.Size = new System.Drawing.Size(2, 14);
            // 
            // linearGradientBrush_Top
            // 
            blendColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(243)))), ((int)(((byte)(243)))));
            blendColor1.Position = 1F;
            blendColor2.Color = System.Drawing.Color.White;
            blendColor2.Position = 2F;
            this.linearGradientBrush_Top.Colors.AddRange(new DSkin.Controls.BlendColor[] {
            blendColor1,
            blendColor2});
            this.linearGradientBrush_Top.GammaCorrection = true;
            rotateTransform1.Angle = -90F;
            this.linearGradientBrush_Top.TransformCollection.AddRange(new DSkin.DirectUI.Transform.Transform[] {
            rotateTransform1});
            this.linearGradientBrush_Top.Width = 53;
            this.linearGradientBrush_Top.WrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            // 
            // pnl_main
            // 
            this.pnl_main.BackColor = System.Drawing.Color.White;
            this.pnl_main.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.pnl_main.Controls.Add(this.flp);
            this.pnl_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_main.Location = new System.Drawing.Point(0, 0);
            this.pnl_main.Name = "pnl_main";
            this.pnl_main.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_main.RightBottom")));
            this.pnl_main.Size = new System.Drawing.Size(780, 66);
            this.pnl_main.TabIndex = 3;
            this.pnl_main.Text = "dSkinPanel1";
            // 
            // ucContextMenuStrip_My
            // 
            this.ucContextMenuStrip_My.Arrow = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(149)))), ((int)(((byte)(149)))));
            this.ucContextMenuStrip_My.Back = System.Drawing.Color.White;
            this.ucContextMenuStrip_My.BackRadius = 4;
            this.ucContextMenuStrip_My.Base = System.Drawing.Color.White;
            this.ucContextMenuStrip_My.CheckedImage = null;
            this.ucContextMenuStrip_My.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.ucContextMenuStrip_My.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucContextMenuStrip_My.Fore = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(149)))), ((int)(((byte)(149)))));
            this.ucContextMenuStrip_My.HoverFore = System.Drawing.Color.White;
            this.ucContextMenuStrip_My.ItemAnamorphosis = false;
            this.ucContextMenuStrip_My.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.ucContextMenuStrip_My.ItemBorderShow = false;
            this.ucContextMenuStrip_My.ItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.ucContextMenuStrip_My.ItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.ucContextMenuStrip_My.ItemRadius = 1;
            this.ucContextMenuStrip_My.ItemRadiusStyle = DSkin.Common.RoundStyle.None;
            this.ucContextMenuStrip_My.ItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.ucContextMenuStrip_My.Name = "ucContextMenuStrip_My";
            this.ucContextMenuStrip_My.RadiusStyle = DSkin.Common.RoundStyle.All;
            this.ucContextMenuStrip_My.Size = new System.Drawing.Size(61, 4);
            this.ucContextMenuStrip_My.SkinAllColor = false;
            this.ucContextMenuStrip_My.TitleAnamorphosis = false;
            this.ucContextMenuStrip_My.TitleColor = System.Drawing.Color.Transparent;
            this.ucContextMenuStrip_My.TitleRadius = 1;
            this.ucContextMenuStrip_My.TitleRadiusStyle = DSkin.Common.RoundStyle.None;
            this.ucContextMenuStrip_My.RecruitManageStatusItem_Click += new EVLAVAN.HR.Main.usContrl.Common.ucSetContextMenuStrip.MenuEvent(this.ucContextMenuStrip_My_RecruitManageStatusItem_Click);
            // 
            // ucResumeDetailTop_new
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Borders.BottomColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pnl_main);
            this.DuiBackgroundRender.BorderColor = System.Drawing.Color.Transparent;
            this.Name = "ucResumeDetailTop_new";
            this.Size = new System.Drawing.Size(780, 66);
            this.Load += new System.EventHandler(this.ucResumeDetailTop_new_Load);
            this.flp.ResumeLayout(false);
            this.pnl_main.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Holds every fixed button and the dynamic panel. The order in which they are added sets
        /// their left-to-right order in the bar.
        /// </summary>
        private DSkin.Controls.DSkinFlowLayoutPanel flp;
        private EVLAVAN.HR.Controls.SmButton btn_applyPosition;
        private DSkin.Controls.DSkinPictureBox pic_line_1;
        private EVLAVAN.HR.Controls.SmButton btn_forwarding;
        private DSkin.Controls.DSkinPictureBox pic_line_2;
        private EVLAVAN.HR.Controls.SmButton btn_more;
        private DSkin.DirectUI.DuiPictureBox dui_pic_more;
        private DSkin.DirectUI.DuiLabel lb_more;
        private DSkin.Controls.DSkinPictureBox pic_line_5;
        /// <summary>
        /// Hosts dui_lab and dui_lab_num, which the TagNum setter positions inside it.
        /// </summary>
        private EVLAVAN.HR.Controls.SmButton btn_lable;
        private EVLAVAN.HR.Controls.SmButton btn_evaluation;
        private DSkin.Controls.DSkinPictureBox pic_line_4;
        private EVLAVAN.HR.Controls.SmButton btn_move;
        private DSkin.Controls.DSkinLinearGradientBrush linearGradientBrush_Top;
        private DSkin.DirectUI.DuiLabel dui_lab;
        private DSkin.DirectUI.DuiLabel dui_lab_num;
        private DSkin.DirectUI.DuiLabel dui_temp_ctrl;
        private EVLAVAN.HR.Main.usContrl.Common.ucSetContextMenuStrip ucContextMenuStrip_My;

        /// <summary>
        /// 用于装载本地已创建的文件夹名
        /// </summary>
        private EVLAVAN.HR.BLL.BLocalFolder bLocalFolder;
        private DSkin.Controls.DSkinPanel pnl_main;
        private SmButton btn_sendEmail;
        private DSkin.Controls.DSkinPictureBox pic_line_3;
        private SmButton btn_ReAnalysis;
        public List<EVLAVAN.HR.Model.FileUserName> listFileUsername = new List<EVLAVAN.HR.Model.FileUserName>();
        /// <summary>
        /// Internal rather than private, so other classes in the same assembly can reach the edit
        /// button.
        /// </summary>
        internal SmButton btn_edit;
        private System.ComponentModel.IContainer components;
        private Rectangle rtl = new Rectangle();
        /// <summary>
        /// Cleared and refilled by InitProcessStatusCtrl, and walked by SetDynamicCtrl to switch
        /// read-only on the generated buttons.
        /// </summary>
        private DSkin.Controls.DSkinPanel pnl_dynamic;
        private SmButton btn_SetRemind;
        /// <summary>
        /// 发起推荐
        /// </summary>
        private SmButton btn_CeateRecommend;
        /// <summary>
        /// Separator after the recommend button. The permission code does not touch it, unlike
        /// pic_line_1.
        /// </summary>
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox1;

        #region 简历详情面板用到的成员
        public delegate void DeleteClickEventHandler(int rid);
        public delegate void EditedLableEventHandler(object sender, EventArgs e);
        /// <summary>
        /// state is passed by reference, so a handler can write a value back to the code that
        /// raises the event.
        /// </summary>
        public delegate void GetStateEventHandler(object sender, EventArgs e, ref string state);
        /// <summary>
        /// Optional parameters in the delegate give callers defaults of true and false when they
        /// omit them.
        /// </summary>
        public delegate void ReDataBindEventHandler(object sender, bool isEnable = true, bool isSelectItem = false);
        public delegate void FirstSetClickEventHandler(bool flag);
        /// <summary>点击删除时</summary>
        public event DeleteClickEventHandler DeleteClick;
        /// <summary>修改标签之后</summary>
        public event EditedLableEventHandler EditedLable;
        /// <summary>获取简历进程状态</summary>
        public event GetStateEventHandler GetStateEvent;
        /// <summary>重新绑定数据时</summary>
        public event ReDataBindEventHandler ReDataBind;
        /// <summary>是否第一次设置</summary>
        public event FirstSetClickEventHandler FirstSetClick;
        /// <summary>触发重新加载列表选中的项</summary>
        public event EventHandler<ReLoadResumeListItemEventArgs> ReLoadResumeListItem;
        /// <summary>打开简历文件菜单项</summary>
        internal ToolStripMenuItem tsmi_OpenResumeFile = new ToolStripMenuItem();
        /// <summary>简历路径</summary>
        public string SoursePath { get; set; }
        /// <summary>简历来源</summary>
        public int Source { get; set; }
        /// <summary>简历扩展名</summary>
        public string Extension { get; set; }
        /// <summary>简历真实来源</summary>
        public int Real_Source { get; set; }
        /// <summary>模式</summary>
        public EVLAVAN.HR.Common.Enums.EnumMode Mode { get; set; }
        /// <summary>来源分类</summary>
        public int Cate { get; set; }
        /// <summary>是否急件操作成功后触发重新加载简历</summary>
        public int IsEditRecume { get; set; }

        /// <summary>
        /// 用本地简历记录设置控制条的简历编号与来源分类
        /// </summary>
        public void Set(Resume resume)
        {
            // resume must not be null. Only the id and the category are copied; Status and the tag
            // count are left for the caller to refresh.
            Rid = resume.id;
            Cate = resume.cate;
        }
        #endregion
    }
}
