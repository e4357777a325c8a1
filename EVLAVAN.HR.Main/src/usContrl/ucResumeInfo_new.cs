/*
 * Shows the header of a resume detail view: the position label, the recruitment-stage block, the
 * latest operation line and a wrapping row of tag buttons, plus hover and click pop-ups for the
 * resume source and position prompts. A host sets Rid, Status, JobTitle, operationModel and
 * commentModel, then calls FirstLoadBindData. That call draws the stage and operation on the
 * calling thread and starts a worker that fetches tags, sizes the control and re-lays out the row.
 * The stage menu's item click changes the stage on the server from worker threads or through modal
 * dialogs, and reports back through SetStatusClick. Results reach the controls through
 * Invoke-marshalling setters, and every width change ends in SetLocation, which chains the header
 * items left to right.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using DSkin.Forms;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.RecruitManagement;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Threads;
using EVLAVAN.HR.Main.usContrl.Common;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Main.usContrl
{
    /// <summary>
    /// 简历搜索标题内容控件
    /// </summary>
    public class ucResumeInfo_new : BaseUserContrl
    {
        /// <summary>
        /// Resume id sent with every server call here (tags, comments, stage change, clear) and
        /// with every raised event. It starts at 0, and assigning it reloads nothing, so
        /// FirstLoadBindData has to follow.
        /// </summary>
        private int _rid = 0;
        /// <summary>
        /// 简历ID
        /// </summary>
        public int Rid
        {
            get { return _rid; }
            set { _rid = value; }
        }

        /// <summary>
        /// Current stage id. Here 0 means no stage: the clear branch of the stage menu acts only
        /// when this is above 0.
        /// </summary>
        private int _status = 0;
        /// <summary>
        /// 进程状态
        /// </summary>
        public int Status
        {
            get { return _status; }
            // Setting the same value again does not repaint the stage label; FirstLoadBindData
            // draws it once explicitly for the initial value.
            set
            {
                if (_status != value)
                {
                    _status = value;
                    // The setter can run on a worker thread, because the stage-menu thread assigns
                    // Status. SetStatusPic marshals to the UI thread by itself, so this call is
                    // allowed from any thread.
                    SetStatusPic(RecruitManage.GetStatusTxt(StaticData.List_RecruitManageStatus, _status));
                }
            }
        }

        /// <summary>
        /// Backing store for the JobTitle property. Nothing else in this class reads it.
        /// </summary>
        private JobTitle jobTitle;
        /// <summary>
        /// 职位Model
        /// </summary>
        public JobTitle JobTitle
        {
            get { return jobTitle; }
            // Null or a nameless position shows the "设置职位" prompt. A name is cut to 22 units by
            // GetCnEnSubString, and the full details go to the tooltip.
            set
            {
                jobTitle = value;
                if (jobTitle != null && !string.IsNullOrEmpty(jobTitle.name))
                {
                    this.lb_position.Text = ConvertObjectData.GetCnEnSubString(jobTitle.name, 22);
                    string jobtitleTip = string.Format("部门：{0}\r\n职位：{1} \r\n开始时间：{2}\r\n负责人：{3}", jobTitle.department, jobTitle.name, jobTitle.start_time, jobTitle.head_name);
                    commonOpt.ShowToolTip(lb_position, jobtitleTip);
                }
                else
                {
                    this.lb_position.Text = "设置职位";
                    this.commonOpt.ShowToolTip(this.lb_position, "设置职位");
                }
                // The label width may have changed, so the items after it are moved.
                SetLocation();
            }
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
                if (_isFullScreen != value)
                {
                    _isFullScreen = value;
                    if (_isFullScreen)
                    {

                    }
                }
            }
        }

        /// <summary>
        /// Tags with their creator names. InitControl matches them by id to build each tag button's
        /// tooltip. When it is null or empty, tag buttons get no tooltip.
        /// </summary>
        private List<Tag> _ListTag;
        /// <summary>
        /// 标签列表
        /// </summary>
        public List<Tag> ListTag
        {
            get { return _ListTag; }
            set { _ListTag = value; }
        }

        /// <summary>
        /// Set by InitControl whenever it shows or hides the tag panel. IsShowLine adds the tag
        /// panel's height to the control only while this is true.
        /// </summary>
        bool IsShowPanTag = false;
        bool IsShowPanPinJia = false;
        bool IsShowPanLink = false;

        ToolTip toolTip;
        /// <summary>
        /// Read by GetOperation, so the host assigns it before FirstLoadBindData or before calling
        /// GetOperation again. Null hides the operation line.
        /// </summary>
        public OperationModel operationModel = null;
        public ucResumeDetailTop_new _ucResumeDetailTop;
        /// <summary>
        /// Used, together with commentAllNum, only on the cached path of ShowInfo (argument true).
        /// That path skips the server request for comments.
        /// </summary>
        public CommentModel commentModel = null;
        public int commentAllNum = 0;
        /// <summary>
        /// Shared helper that attaches tooltips to the position label, the tag buttons and the
        /// operation label.
        /// </summary>
        CommonOpt commonOpt = new CommonOpt();

        /// <summary>
        /// 是否有简历权限
        /// </summary>
        public bool IsPermission { get; set; }

        /// <summary>
        /// 是否急件操作成功后重新加载简历对象
        /// </summary>
        public int IsEditRecume { get; set; }

        /// <summary>
        /// 模式,1:正常模式，2：回收站模式
        /// </summary>
        public EVLAVAN.HR.Common.Enums.EnumMode Mode { get; set; }

        /// <summary>
        /// 简历来源（加密）
        /// </summary>
        public string Source { get; set; }

        /// <summary>
        /// 简历文件路径
        /// </summary>
        public string SourceFile { get; set; }

        /// <summary>
        /// 简历更新时间
        /// </summary>
        public string updateDate { get; set; }

        /// <summary>
        /// 简历来源
        /// </summary>
        public int sourse { get; set; }

        /// <summary>
        /// 显示阅读锁定信息
        /// </summary>
        public void ShowReadLockInfo(string lockMessage)
        {
            // With no subscriber the message is dropped. Rid is sent along so the listener knows
            // which resume the lock applies to.
            AuthorityLockShowInfo?.Invoke(EVLAVAN.HR.Common.Enums.EnumAuthorityType.AuthorityLock, lockMessage, Rid);
        }

        /// <summary>
        /// 显示编辑锁定信息
        /// </summary>
        public void ShowEditLockInfo(string lockMessage)
        {
            // Raises the same AuthorityLock type as ShowReadLockInfo, so only the message text
            // tells the two apart.
            AuthorityLockShowInfo?.Invoke(EVLAVAN.HR.Common.Enums.EnumAuthorityType.AuthorityLock, lockMessage, Rid);
        }

        /// <summary>
        /// 显示删除锁定信息
        /// </summary>
        public void ShowDeleteLockInfo(string lockMessage)
        {
            // The only one of the three lock methods that reports the AuthorityDel type.
            AuthorityLockShowInfo?.Invoke(EVLAVAN.HR.Common.Enums.EnumAuthorityType.AuthorityDel, lockMessage, Rid);
        }

        /// <summary>
        /// 是否已加载完成
        /// </summary>
        public bool LoadComleted { get; set; }

        /// <summary>
        /// 重新加载时是否加载富文本编辑器
        /// </summary>
        public bool isLoadRichEditor { get; set; }

        #region 自定义事件

        public delegate void MoreOptClickEventHandler();
        public delegate void MorePinjiaClickEventHandler();
        /// <summary>
        /// Raised with the current Rid and Status when the position label or its picture is
        /// clicked.
        /// </summary>
        public delegate void SetJobNameStatusClickHandler(int id, int status);
        public delegate void SetStatusClickHandler(int id, int status);
        /// <summary>
        /// Signature shared by the three lock methods above. The rid argument is always this
        /// control's Rid at the moment of the call.
        /// </summary>
        public delegate void AuthorityLockShowInfoEventHandler(EVLAVAN.HR.Common.Enums.EnumAuthorityType authorityType, string msg, int rid);

        /// <summary>
        /// 受权限或锁定限制控制
        /// </summary>
        [Description("受权限或锁定限制控制")]
        public event AuthorityLockShowInfoEventHandler AuthorityLockShowInfo;

        /// <summary>
        /// 点击更多操作
        /// </summary>
        [Description("点击更多操作记录")]
        public event MoreOptClickEventHandler MoreOptClick;
        /// <summary>
        /// 点击更多评价
        /// </summary>
        [Description("点击更多评价")]
        public event MorePinjiaClickEventHandler MorePinjiaClick;
        /// <summary>
        /// 设置简历用人需求名称/招聘进程状态
        /// </summary>
        [Description("设置简历用人需求名称/招聘进程状态")]
        public event SetJobNameStatusClickHandler SetJobNameStatusClick;
        /// <summary>
        /// 设置简历招聘进程状态
        /// </summary>
        [Description("设置简历招聘进程状态")]
        public event SetStatusClickHandler SetStatusClick;
        #endregion

        public ucResumeInfo_new()

        {
            InitializeComponent();

            #region material
            // Resume-source pop-up. It lives outside the designer container, btn_resume_link_Click
            // shows it, and Dispose releases it by hand.
            this.tStripDropDown = new DSkin.Controls.DSkinToolStripDropDown();
            this.resumeSourcePrompt = new ucBaseResumePrompt();
            // The drop-down has AutoClose off, so it closes only from this close click or from
            // SetDropDownClose.
            this.resumeSourcePrompt.CloseClick += new ucBaseResumePrompt.CloseClickEventHandler(() =>
            {
                this.tStripDropDown.Close();
            });
            // The prompt is wrapped in a fixed-size host so the tool strip cannot stretch or
            // shrink it.
            UserControl baseSubmitPromptHost = new UserControl();
            baseSubmitPromptHost.Size = resumeSourcePrompt.Size;
            baseSubmitPromptHost.MinimumSize = baseSubmitPromptHost.Size;
            baseSubmitPromptHost.MaximumSize = baseSubmitPromptHost.Size;
            baseSubmitPromptHost.BorderStyle = BorderStyle.None;
            baseSubmitPromptHost.BackColor = Color.Transparent;
            baseSubmitPromptHost.Controls.Add(this.resumeSourcePrompt);
            // ToolStripControlHost wraps an ordinary control so it can sit inside a tool strip
            // drop-down as an item.
            ToolStripControlHost host = new System.Windows.Forms.ToolStripControlHost(baseSubmitPromptHost);
            // Removes all spacing so the drop-down is exactly the size of the prompt.
            this.tStripDropDown.Padding = this.tStripDropDown.Margin = this.tStripDropDown.Padding = host.Margin = host.Padding = host.Margin = Padding.Empty;

            this.tStripDropDown.MinimumSize = baseSubmitPromptHost.Size;
            this.tStripDropDown.AutoClose = false;
            this.tStripDropDown.Width = resumeSourcePrompt.Width;
            this.tStripDropDown.BackColor = Color.Transparent;
            this.tStripDropDown.BorderColor = Color.Transparent;
            this.tStripDropDown.Size = baseSubmitPromptHost.Size;
            host.BackColor = Color.White;
            // With the shadow off and the back and border colors transparent, only the white host
            // shows on screen.
            this.tStripDropDown.DropShadowEnabled = false;
            // This host becomes Items[0], which btn_resume_link_Click reads back to resize it
            // before each show.
            this.tStripDropDown.Items.Add(host);



            #region 职位
            // Position pop-up. btn_place_MouseEnter opens it, and btn_place_MouseLeave or
            // SetDropDownClose closes it.
            this.tPositionDropDown = new DSkin.Controls.DSkinToolStripDropDown();
            this.positionPrompt = new ucBasePositionPrompt();
            UserControl basePositionPromptHost = new UserControl();
            basePositionPromptHost.Size = positionPrompt.Size;
            basePositionPromptHost.MinimumSize = basePositionPromptHost.Size;
            basePositionPromptHost.MaximumSize = basePositionPromptHost.Size;
            basePositionPromptHost.BorderStyle = BorderStyle.None;
            basePositionPromptHost.BackColor = Color.Transparent;
            basePositionPromptHost.Controls.Add(this.positionPrompt);
            // The detail thread sets the prompt's creator through Invoke before the drop-down is first shown.
            this.positionPrompt.Handle.ToString();
            ToolStripControlHost host1 = new System.Windows.Forms.ToolStripControlHost(basePositionPromptHost);
            // This line clears tStripDropDown's margin and padding again; tPositionDropDown's
            // margin and host1's padding are left as they are.
            this.tPositionDropDown.Padding = this.tStripDropDown.Margin = this.tStripDropDown.Padding = host1.Margin = host1.Padding = host1.Margin = Padding.Empty;

            this.tPositionDropDown.MinimumSize = basePositionPromptHost.Size;
            this.tPositionDropDown.AutoClose = false;
            this.tPositionDropDown.Width = positionPrompt.Width;
            this.tPositionDropDown.BackColor = Color.Transparent;
            this.tPositionDropDown.BorderColor = Color.Transparent;
            this.tPositionDropDown.Size = basePositionPromptHost.Size;
            host1.BackColor = Color.White;
            this.tPositionDropDown.DropShadowEnabled = false;
            // host1 is the drop-down's only item. It is pinned to positionPrompt's size from
            // construction time, and nothing later resizes it.
            this.tPositionDropDown.Items.Add(host1);
            #endregion
            #endregion
        }

        /// <summary>
        /// 控制简历出处显示
        /// </summary>
        public void IsShowSource()
        {
            // The source button and its divider line appear only when the prompt has a source URL.
            if(!string.IsNullOrEmpty(this.resumeSourcePrompt.SourceUrl))
            {
                // The check reads SourceUrl at the moment of the call, so it reflects whatever the
                // prompt held then. The host calls it again after the URL changes.
                this.btn_resume_link.Visible = true;
                this.base_line.Visible = true;
            }
            else
            {
                this.btn_resume_link.Visible = false;
                this.base_line.Visible = false;
            }
        }

        /// <summary>
        /// 绑定第一次数据
        /// </summary>
        public void FirstLoadBindData()
        {
            try
            {
                // Draws the stage even when Status was never changed from 0, since the setter
                // skips equal values.
                SetStatusPic(RecruitManage.GetStatusTxt(StaticData.List_RecruitManageStatus, _status));
                // Runs on the caller's thread before the worker starts.
                this.positionPrompt.GetFilePath();

                // GetOperation reads the public operationModel field, so the host assigns it
                // before this call.
                GetOperation();

                // Tags and comments are fetched on a background thread so loading does not block
                // the UI. Passing true makes ShowInfo reuse commentModel and commentAllNum instead
                // of calling the server.
                Thread t = new Thread(new ParameterizedThreadStart(ShowInfo));
                t.IsBackground = true;
                t.Start(true);
            }
            catch (Exception ex)
            {
                // Only failures before the thread starts end up here. Work on the worker thread is
                // covered by ShowInfo's own catch.
                WebApi.Log("【ucResumeInfo_new】FirstLoadBindData 异常 ：" + ex.ToString());
            }
        }

        #region 标签
        /// <summary>
        /// Delegate used to re-enter SetTags on the UI thread.
        /// </summary>
        delegate void DGSetTags(List<Tag> list);
        /// <summary>
        /// 设置或者并获取标签
        /// </summary>
        /// <param name="list"></param>
        void SetTags(List<Tag> list)
        {
            try
            {
                // Invoke blocks the worker thread until InitControl has finished on the UI thread.
                // When ShowInfo then calls IsShowLine, IsShowPanTag is already up to date.
                if (this.InvokeRequired)
                {
                    DGSetTags dgSetTags = new DGSetTags(SetTags);
                    this.Invoke(dgSetTags, new object[] { list });
                    return;
                }
                // 21 is the height of one tag row in pixels. Each extra row adds 21 plus the
                // button's 10 px bottom margin.
                InitControl(list, 21);
            }
            catch (Exception ex)
            {
                WebApi.Log("【ucResumeInfo_new】SetTags 异常 ：" + ex.ToString());
            }
        }

        /// <summary>
        /// 批量创建Lable
        /// </summary>
        /// <param name="tagList"></param>
        /// <param name="lineHeight"></param>
        void InitControl(List<Tag> tagList, int lineHeight)
        {
            try
            {
                // Old tag buttons are removed on every call. A null or empty list hides the tag
                // panel.
                this.flp.Controls.Clear();
                if (tagList != null && tagList.Count > 0)
                {
                    // The flow panel starts at one row on every call. Heights added by earlier
                    // calls are discarded because the buttons were cleared above.
                    this.flp.Height = lineHeight;
                    if (this.flp.Parent != null)
                    {
                        // The parent here is the tag panel. It is reset to its 30 px designer
                        // height, whatever lineHeight is.
                        this.flp.Parent.Height = 30;
                    }
                    this.pnl_tagINfo.Visible = true;
                    IsShowPanTag = true;
                    for (int i = 0; i < tagList.Count; i++)
                    {
                        // Each Tag in the list becomes one rounded, auto-sized DSkin button that
                        // shows tag_name.
                        var tagModel = tagList[i];

                        DSkin.Controls.DSkinButton btn = new DSkinButton();
                        // The button is added before it is styled so the flow panel positions it.
                        this.flp.Controls.Add(btn);
                        // Tooltips are built only when ListTag was set. The creator name comes
                        // from that list, not from tagList.
                        if (_ListTag != null && _ListTag.Count > 0)
                        {
                            // The tooltip shows the creator from _ListTag with the same id, or an
                            // empty name if none matches.
                            Tag tag = _ListTag.Where(p => p.id == tagModel.id).FirstOrDefault();
                            string tagTip = string.Format("创建人：{0}", tag != null ? tag.username : string.Empty);
                            commonOpt.ShowToolTip(btn, tagTip);
                        }

                        int y = 0;
                        btn.AdaptImage = true;
                        btn.BaseColor = Color.White;
                        btn.BackColor = Color.White;
                        btn.ButtonBorderColor = ColorTranslator.FromHtml("#E0E0E0");
                        btn.ButtonBorderWidth = 1;
                        btn.IsPureColor = true;
                        btn.ButtonStyle = DSkin.DirectUI.ButtonStyles.Rectangle;
                        btn.Location = new System.Drawing.Point(0, 0);
                        btn.Name = "btn_tag";
                        btn.Radius = 16;
                        btn.ShowButtonBorder = true;
                        btn.Font = new Font("微软雅黑", 12, FontStyle.Regular, GraphicsUnit.Pixel);
                        btn.ForeColor = ColorTranslator.FromHtml("#909090");
                        btn.PressColor = Color.White;
                        btn.Text = tagModel.tag_name;
                        btn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                        btn.TextPadding = 0;
                        btn.TextInnerPadding = new Padding(10, 0, 10, 0);
                        // AutoSize together with the 10 px inner padding on the left and right
                        // makes each button's width follow its text.
                        btn.AutoSize = true;
                        btn.Margin = new Padding(0, 0, 6, 10);
                        y = btn.Location.Y;
                        // The flow panel grows by one line plus the 10 px bottom margin each time
                        // a button's Y exceeds its height.
                        if (y > this.flp.Height)
                        {
                            // Example: the panel is 21 px high and a wrapped button reports Y 31.
                            // 31 > 21, so the height becomes 21 + 21 + 10 = 52, and the parent is
                            // set to 52.
                            this.flp.Height += lineHeight + btn.Margin.Bottom;
                            this.flp.Parent.Height = this.flp.Height;
                        }
                    }
                }
                else
                {
                    // The flow panel was cleared above, so no stale tag buttons remain behind the
                    // hidden panel.
                    this.pnl_tagINfo.Visible = false;
                    IsShowPanTag = false;
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("【ucResumeInfo_new】InitControl 异常 ：" + ex.ToString());
            }
        }
        #endregion

        #region ShowInfo
        /// <summary>
        /// Worker-thread body started by FirstLoadBindData. The server calls run here, and each UI
        /// update goes through a marshalling helper.
        /// </summary>
        void ShowInfo(object obj)
        {
            try
            {
                // GetTags calls the server synchronously on this thread, and its SetTags call
                // waits for the UI thread to draw the buttons.
                GetTags();
                bool isFirst = true;
                // If the argument does not parse, TryParse sets isFirst to false and the comments
                // are fetched from the server.
                bool.TryParse(obj.ToString(), out isFirst);
                if (isFirst)
                    SetPinJinInfo(commentModel, commentAllNum);
                else
                {
                    GetPinjiaInfo();
                }
                // Runs after the tags are drawn, so the control's new height takes the tag panel
                // into account.
                IsShowLine();
                // Invoke needs a window handle; without one the layout step is skipped.
                if (this.IsHandleCreated)
                {
                    // Invoke (rather than BeginInvoke) means the worker waits for the layout
                    // before it exits.
                    this.Invoke((MethodInvoker)(() => { SetLocation(); }));
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("【ucResumeInfo_new】ShowInfo 异常 ：" + ex.ToString());
            }
        }

        /// <summary>
        /// 获取标签
        /// </summary>
        void GetTags()
        {
            // A fresh BLL instance per call. The team id comes from the signed-in UserToken.
            ResumeBLL ResumeBLL = new ResumeBLL();
            // Returns the resume's tag ids as a comma-separated string.
            string getTagIDS = ResumeBLL.GetResumeTag(_rid, UserToken.TeamId);
            if (!string.IsNullOrEmpty(getTagIDS))
            {
                // Removes empty entries and stray commas. Example: ",3,,7," becomes "3,7".
                getTagIDS = string.Join(",", getTagIDS.Trim().Split(',').Where(k => !string.IsNullOrEmpty(k)).ToArray());
            }

            // A null result from GetResumeTag is not handled before this Trim call.
            if (getTagIDS.Trim(',').Length > 0)
            {
                TagBLL tagBLL = new TagBLL();
                // Looks up the full Tag records for the cleaned id list within the current team.
                var tagList = tagBLL.GetTagList(UserToken.TeamId, getTagIDS);

                SetTags(tagList);
            }
            else
            {
                // An empty id list still goes through SetTags, which hides the tag panel and
                // clears old buttons.
                SetTags(null);
            }
        }
        #endregion

        #region 进程状态
        /// <summary>
        /// Delegate used to re-enter SetStatusPic on the UI thread.
        /// </summary>
        delegate void DGSetStatusPic(string statusTxt);
        /// <summary>
        /// Called from the Status setter and from FirstLoadBindData. statusTxt comes from
        /// RecruitManage.GetStatusTxt for the current stage.
        /// </summary>
        private void SetStatusPic(string statusTxt)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    DGSetStatusPic dGSetStatusPic = new DGSetStatusPic(SetStatusPic);
                    this.Invoke(dGSetStatusPic, new object[] { statusTxt });
                    return;
                }
                // An empty status text, or one without a '>' separator, falls back to the plain
                // "招聘进程" caption and hides the name and arrow.
                if (statusTxt == string.Empty)
                {
                    this.dui_lb_status.Text = "招聘进程";
                    this.dui_lb_statusName.Visible = false;
                    this.pb_jinchengStatue.Visible = false;
                }
                else
                {
                    if (statusTxt.Split('>').Length < 2)
                    {
                        this.dui_lb_status.Text = "招聘进程";
                        this.dui_lb_statusName.Visible = false;
                        this.pb_jinchengStatue.Visible = false;
                    }
                    else
                    {
                        // GetStatusTxt is expected to return "group>name"; only the first two
                        // parts are shown. Example: "A>B" shows "招聘进程：A–" followed by B.
                        string status = statusTxt.Split('>')[0];
                        string statusName = statusTxt.Split('>')[1];
                        this.dui_lb_status.Text = "招聘进程：" + status + "–";
                        this.dui_lb_statusName.Text = statusName;
                        this.dui_lb_statusName.Visible = true;
                        this.pb_jinchengStatue.Visible = true;
                        // The name overlaps the caption by 5 px and the arrow overlaps the name by
                        // 3 px, so each follows the width of the element before it.
                        this.dui_lb_statusName.Location = new Point(this.dui_lb_status.Location.X + this.dui_lb_status.Width - 5, this.dui_lb_statusName.Location.Y);
                        // Example with the designer sizes: caption at X 0 and 122 px wide puts the
                        // name at 117; a 48 px name puts the arrow at 117 + 48 - 3 = 162.
                        this.pb_jinchengStatue.Location = new Point(this.dui_lb_statusName.Location.X + this.dui_lb_statusName.Width - 3, this.pb_jinchengStatue.Location.Y);
                    }
                }

                // The stage block's width depends on the caption and name just set, so the
                // operation line after it is moved again.
                SetLocation();
            }
            catch (Exception ex)
            {
                WebApi.Log("【ucResumeInfo_new】SetStatusPic 异常 ：" + ex.ToString());
            }
        }
        #endregion

        #region 获取操作记录
        /// <summary>
        /// Re-reads operationModel. Assigning a new model and calling this refreshes the operation
        /// line without reloading tags or comments.
        /// </summary>
        public void GetOperation()
        {
            try
            {
                SetoperationInfo(operationModel);
            }
            catch (Exception ex)
            {
                WebApi.Log("【ucResumeInfo_new】SetStatusPic 异常 ：" + ex.ToString());
            }
        }

        delegate void DGSetoperationInfo(OperationModel operationModel);
        /// <summary>
        /// The parameter has the same name as the field; everything below uses the value passed in.
        /// </summary>
        private void SetoperationInfo(OperationModel operationModel)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    DGSetoperationInfo dGSetoperationInfo = new DGSetoperationInfo(SetoperationInfo);
                    this.Invoke(dGSetoperationInfo, new object[] { operationModel });
                    return;
                }
                // Example label: operator "A", time "T" and content "x\r\ny" give "操作：A：T：xy".
                if (operationModel != null)
                {
                    // Line breaks are stripped from the label text, while the tooltip keeps the
                    // full text with HTML tags removed by ReplaceHtmlTag.
                    string operationText = operationModel.Operator + "：" + operationModel.AddTime + "：" + operationModel.Content;
                    this.dui_lb_opt.Text = "操作：" + operationText.Replace("\r\n", "");
                    this.lb_opt.Visible = true;
                    // The "more" link is shown or hidden together with the text width below, so
                    // the two never overlap.
                    this.dui_lb_more.Visible = operationModel.IsShowMore;
                    // The "more" link takes about 30 px, so the text is narrowed from 216 to 186
                    // px while the link is visible.
                    if (operationModel.IsShowMore)
                    {
                        this.dui_lb_opt.Size = new Size(186, 18);
                    }
                    else {
                        this.dui_lb_opt.Size = new Size(216, 18);
                    }
                    // The tooltip is attached to the outer lb_opt label, not to the inner DUI
                    // label that holds the text.
                    commonOpt.ShowToolTip(this.lb_opt, Config.ReplaceHtmlTag(operationText));
                }
                else
                {
                    // A null model clears the text and hides both the line and its "more" link.
                    // SetLocation still runs afterwards.
                    this.dui_lb_opt.Text = "";
                    this.lb_opt.Visible = false;
                    this.dui_lb_more.Visible = false;
                }
                // lb_opt's position depends on lb_recruitment, so the layout is redone after every
                // update.
                SetLocation();
            }
            catch (Exception ex)
            {
                WebApi.Log("【ucResumeInfo_new】SetoperationInfo 异常 ：" + ex.ToString());
            }
        }
        #endregion

        #region 获取评论
        /// <summary>
        /// Within this class only ShowInfo's non-cached path (argument false) calls this. It
        /// fetches the resume's comments from the server on the calling thread.
        /// </summary>
        public void GetPinjiaInfo()
        {
            try
            {
                CommentModel model = null;
                JObject jObject = WebApi.GetResumeComments(this.Rid);
                if (jObject != null)

                {
                    // Only the first comment is read. The count passed on is the full number of
                    // comments in Data.
                    if (jObject["Data"] != null && jObject["Data"].Count() > 0)
                    {
                        model = new CommentModel();
                        int index = 0;
                        // Index 0 is the first entry in Data. Its content, name and tag tokens are
                        // copied as strings.
                        model.Content = jObject["Data"][index]["content"].ToString();
                        model.name = jObject["Data"][index]["name"].ToString();
                        model.tag = jObject["Data"][index]["tag"].ToString();
                    }
                }

                // Dereferences Data even when jObject is null or has no Data; the catch below logs
                // that case.
                SetPinJinInfo(model, jObject["Data"].Count());
            }
            catch (Exception ex)
            {
                WebApi.Log("【ucResumeInfo_new】GetPinjiaInfo 异常 ：" + ex.ToString());
            }
        }

        delegate void DGSetPinJinInfo(CommentModel commentModel, int num);
        /// <summary>
        /// Marshals to the UI thread first, and the Invoke makes a worker caller wait until the
        /// flag is set.
        /// </summary>
        public void SetPinJinInfo(CommentModel commentModel, int num)
        {
            if (this.InvokeRequired)
            {
                DGSetPinJinInfo dGRefreshDataEvent = new DGSetPinJinInfo(SetPinJinInfo);
                this.Invoke(dGRefreshDataEvent, new object[] { commentModel, num });
                return;
            }

            // Only the IsShowPanPinJia flag is updated here; num is not used.
            if (commentModel != null)
            {
                this.IsShowPanPinJia = true;
            }
            else
            {
                this.IsShowPanPinJia = false;
            }
        }
        #endregion
        delegate void DGIsShowLine();
        /// <summary>
        /// Sets the whole control's height from its panels. ShowInfo calls it from the worker
        /// thread, so it marshals through Invoke.
        /// </summary>
        private void IsShowLine()
        {
            if (this.InvokeRequired)
            {
                DGIsShowLine dGIsShowLine = new DGIsShowLine(IsShowLine);
                this.Invoke(dGIsShowLine, new object[] { });
                return;
            }

            // The control's height is the info row plus the tag panel only when tags are shown.
            int height = this.pnl_info.Height;
            if (IsShowPanTag)
            {
                height += this.pnl_tagINfo.Height;
            }
            // Example with the designer sizes: 34 + 30 gives 64 px when tags are shown, otherwise
            // 34 px.
            this.Height = height;
        }

        /// <summary>
        /// The sender is cast to DSkinLabel, so this handler may only be attached to DSkinLabel
        /// controls; any other sender throws InvalidCastException.
        /// </summary>
        private void lb_MouseEnter(object sender, EventArgs e)
        {
            var label = (DSkinLabel)sender;
            label.ForeColor = ColorTranslator.FromHtml("#A8A8A8");
        }

        private void lb_MouseLeave(object sender, EventArgs e)
        {
            var label = (DSkinLabel)sender;
            label.ForeColor = ColorTranslator.FromHtml("#303030");
        }

        #region 事件

        /// <summary>
        /// Raises MorePinjiaClick with no arguments, the same as btn_more_pinjia_Click. The
        /// listener decides what to open.
        /// </summary>
        private void lb_more_pinjia_Click(object sender, EventArgs e)
        {
            if (MorePinjiaClick != null)
            {
                //触发事件
                MorePinjiaClick();
            }
        }

        /// <summary>
        /// Reports the current resume and stage so the listener can open its position editor for
        /// this resume.
        /// </summary>
        private void lb_position_Click(object sender, EventArgs e)
        {
            if (SetJobNameStatusClick != null)
            {
                //触发事件
                SetJobNameStatusClick(Rid, Status);
            }
        }

        private void pnl_tags_Resize(object sender, EventArgs e)
        {
            // Keeps the tag panel as tall as the flow panel that the tag buttons resize.
            this.pnl_tagINfo.Height = this.flp.Height;
        }

        /// <summary>
        /// Same event and arguments as lb_position_Click, so the label and its picture act alike.
        /// </summary>
        private void pb_position_Click(object sender, EventArgs e)
        {
            if (SetJobNameStatusClick != null)
            {
                //触发事件
                SetJobNameStatusClick(Rid, Status);
            }
        }

        private void pb_zhaopin_process_Click(object sender, EventArgs e)
        {
            // Marks the current stage in the menu before it opens.
            ucContextMenuStrip_My.SetSelectedStatus(_status);
        }

        /// <summary>
        /// Starts a background thread that fills the stage menu. The thread name identifies it in
        /// debugger thread lists.
        /// </summary>
        void GetBindRecruitManageStatus()
        {
            // Binds the stage menu on a background thread.
            Thread t = new Thread(BindRecruitManageStatus);
            t.IsBackground = true;
            t.Name = "【GetBindRecruitManageStatus#BindRecruitManageStatus】";
            t.Start();
        }

        void BindRecruitManageStatus()
        {
            try
            {
                // Fills the menu from the shared StaticData.List_RecruitManageStatus, the same
                // list the Status setter uses to look up the stage text.
                this.ucContextMenuStrip_My.BindRecruitManageStatus(StaticData.List_RecruitManageStatus);
            }
            catch (Exception ex)
            {
                WebApi.Log("【ucResumeInfo_new】BindRecruitManageStatus 异常 ：" + ex.ToString());
            }
        }

        /// <summary>
        /// Single handler for every stage-menu item. The branches depend on whether e.item is null
        /// and on e.item.type.
        /// </summary>
        private void ucContextMenuStrip_My_RecruitManageStatusItem_Click(object sender, MenuEventArgs e)
        {
            try
            {
                // A null item is the menu's clear action. It deletes the resume's stage on the
                // server.
                if (e.item == null)
                {
                    if (this._status > 0)
                    {
                        Task task = new Task(() => {
                            // The deletion runs on a Task. The outer catch below never sees
                            // exceptions thrown inside it, because this handler has already
                            // returned.
                            JObject jObject = WebApi.DelProcedure(this.Rid.ToString());
                            // Clearing runs only when a stage is set; with status 0 the click does
                            // nothing. The server call runs on a task so the UI thread does not
                            // wait on it.
                            if (jObject["IsSuccess"].Value<bool>())
                            {
                                // Setting Status through the property redraws the stage label only
                                // because the value changes to 0 here.
                                this.Status = 0;
                                string msg = CommonOpt.ClearProccessStatus("成功清除简历进程");
                                ShowSuccess(msg);
                            }
                            else
                            {
                                ShowWarn("操作失败！");
                            }
                            // Raised whether the deletion succeeded or not. After a failure Status
                            // still holds the old stage, so listeners receive that value.
                            if (this.SetStatusClick != null)
                            {
                                // The SetStatusClick notification is marshalled to the UI thread
                                // with BeginInvoke, so listeners run there after the task code has
                                // moved on.
                                this.BeginInvoke((MethodInvoker)(() => {
                                    this.SetStatusClick(Rid, Status);
                                }));
                            }
                        });
                        // Task.Start queues the work on the thread pool, and the handler returns
                        // at once.
                        task.Start();
                    }
                    // The clear action ends here, with or without a stage to clear.
                    return;
                }

                // Type 1 items change the stage directly, type 2 items open a dialog first, and
                // type 3 items ask for a reason. Any other type is ignored.
                if (e.item.type == (int)TalraliaEnumHelper.RecruitManageStatusType.状态)
                {
                    // Picking the stage the resume already has is a no-op, so no request is sent
                    // and no event fires.
                    if (this._status == e.item.id)
                        return;

                    // The stage change runs on a background thread because CheckExistJobtitle and
                    // SetManageStatus block on server calls.
                    Thread t = new Thread(() =>
                    {
                        try
                        {
                            //若该简历已有职位关键记录，提示：该简历已有2个 职位，请先为该简历设置1个职位。
                            if (!CheckExistJobtitle(this.Rid.ToString()))
                            {
                                // At this point CheckExistJobtitle has either shown its own
                                // warning or the user did not pick a position, so the stage change
                                // stops with no further message.
                                return;
                            }

                            // Sends the chosen item id as the new stage for this single resume.
                            JObject jObject = WebApi.SetManageStatus(this.Rid.ToString(), e.item.id);
                            if (jObject["IsSuccess"].Value<bool>())
                            {
                                // The response's Data.ExistJobRids is read as a list of ints. Its
                                // count decides success below.
                                List<int> ids = jObject["Data"]["ExistJobRids"].ToObject(typeof(List<int>)) as List<int>;
                                // A successful response with an empty ExistJobRids list is still
                                // treated as a failure.
                                if (ids.Count == 0)
                                {
                                    ShowWarn("操作失败！");
                                    return;
                                }

                                // Item id 5 also refreshes a count through MessageNotifi before
                                // the status is stored.
                                if (e.item.id == 5)
                                    new MessageNotifi().UpdateBeiXuanNum();

                                // This runs on a worker thread; the Status setter reaches
                                // SetStatusPic, which invokes onto the UI thread itself.
                                this.Status = e.item.id;
                                if (this.SetStatusClick != null)
                                {
                                    // Unlike the clear branch, this handler is raised directly on
                                    // the worker thread.
                                    this.SetStatusClick(Rid, Status);
                                }
                                // The success message is built from the menu item's display name.
                                string msg = CommonOpt.SetProccessStatusName(e.item.name);
                                ShowSuccess(msg);
                            }
                            else
                            {
                                // The failure warning is marshalled to the UI thread with Invoke.
                                this.Invoke((MethodInvoker)(() => {
                                    ShowWarn("操作失败！");
                                }));
                            }
                        }
                        catch (Exception ex)
                        {
                            this.Invoke((MethodInvoker)(() =>
                            {
                                ShowWarn("操作失败！");
                            }));
                            // Logged after the warning. The log tag names BindRecruitManageStatus,
                            // not this handler.
                            WebApi.Log("【ucResumeInfo_new#BindRecruitManageStatus】 异常 ：" + ex.ToString());
                        }
                    });
                    // Background threads do not keep the process alive if the application exits
                    // while the request is running.
                    t.IsBackground = true;
                    t.Start();
                }
                else if (e.item.type == (int)TalraliaEnumHelper.RecruitManageStatusType.操作)
                {
                    // Item id 8 opens the interview dialog; on OK the stored stage becomes 9, not
                    // 8.
                    if (e.item.id == (int)TalraliaEnumHelper.ProcessStatus.安排面试)
                    {
                        // FrmInterview receives the resume id as a string, and Type 1 is set
                        // before it is shown.
                        FrmInterview FrmProcedureCheck = new FrmInterview(this.Rid.ToString());
                        FrmProcedureCheck.Type = 1;
                        // Modal with this control as owner. The handler blocks here on the UI
                        // thread until the dialog closes.
                        DialogResult result = FrmProcedureCheck.ShowDialog(this);
                        if (result == DialogResult.OK)
                        {
                            this.Status = 9;
                            if (this.SetStatusClick != null)
                            {
                                // Raised on the UI thread, because this branch never leaves it.
                                this.SetStatusClick(Rid, Status);
                            }
                        }
                        else
                        {
                            // When the dialog is not confirmed, GoDemoManage values 1, 2 and 3
                            // open the recruit management menu on tabs 0, 1 and 2. A value of 0 or
                            // less does nothing.
                            if (FrmProcedureCheck.GoDemoManage > 0)
                            {
                                // The "as" cast gives null if this control is not hosted in a
                                // MainForm.
                                MainForm mainForm = this.ParentForm as MainForm;
                                if (FrmProcedureCheck.GoDemoManage == 1)
                                {
                                    // The third OpenMenu argument is the tab index within the
                                    // recruit management menu, 0 to 2 as mapped from GoDemoManage.
                                    mainForm.OpenMenu((int)EVLAVAN.HR.Model.Modl.MenuType.RecruitManage, null, 0);
                                }
                                else if (FrmProcedureCheck.GoDemoManage == 2)
                                {
                                    mainForm.OpenMenu((int)EVLAVAN.HR.Model.Modl.MenuType.RecruitManage, null, 1);
                                }
                                else if (FrmProcedureCheck.GoDemoManage == 3)
                                {
                                    mainForm.OpenMenu((int)EVLAVAN.HR.Model.Modl.MenuType.RecruitManage, null, 2);
                                }
                            }
                        }
                        // A form shown with ShowDialog is not disposed when it closes, so it is
                        // disposed here.
                        FrmProcedureCheck.Dispose();
                    }
                    else if (e.item.id == (int)TalraliaEnumHelper.ProcessStatus.发offer)
                    {
                        // Offer dialog. On OK the stored stage becomes 15, whatever the id of the
                        // item that was clicked.
                        FrmOffer_new FrmProcedureCheck = new FrmOffer_new(this.Rid.ToString());
                        FrmProcedureCheck.Type = 2;
                        DialogResult result = FrmProcedureCheck.ShowDialog(this);
                        if (result == DialogResult.OK)
                        {
                            this.Status = 15;
                            if (this.SetStatusClick != null)
                            {
                                this.SetStatusClick(Rid, Status);
                            }
                        }
                        else
                        {
                            // Same GoDemoManage mapping as the interview branch: 1, 2 and 3 open
                            // tabs 0, 1 and 2.
                            if (FrmProcedureCheck.GoDemoManage > 0)
                            {
                                MainForm mainForm = this.ParentForm as MainForm;
                                if (FrmProcedureCheck.GoDemoManage == 1)
                                {
                                    mainForm.OpenMenu((int)EVLAVAN.HR.Model.Modl.MenuType.RecruitManage, null, 0);
                                }
                                else if (FrmProcedureCheck.GoDemoManage == 2)
                                {
                                    mainForm.OpenMenu((int)EVLAVAN.HR.Model.Modl.MenuType.RecruitManage, null, 1);
                                }
                                else if (FrmProcedureCheck.GoDemoManage == 3)
                                {
                                    mainForm.OpenMenu((int)EVLAVAN.HR.Model.Modl.MenuType.RecruitManage, null, 2);
                                }
                            }
                        }
                        // Disposed after the dialog closes, as with the interview dialog.
                        FrmProcedureCheck.Dispose();
                    }
                }
                else if (e.item.type == 3)
                {
                    // The reason dialog saves the stage itself. Here the event reports
                    // frmReasonMsg.Status, and this control's own Status is left unchanged.
                    FrmReasonMsg frmReasonMsg = new FrmReasonMsg();
                    // The dialog receives the resume id as a string, the chosen stage id and its
                    // display name.
                    frmReasonMsg.Rid = this.Rid.ToString();
                    frmReasonMsg.Status = e.item.id;
                    frmReasonMsg.StatusName = e.item.name;
                    DialogResult result = frmReasonMsg.ShowDialog(this);

                    if (result == System.Windows.Forms.DialogResult.OK)
                    {
                        // StatusName is read back from the dialog after it closes, and the message
                        // is built from that value.
                        string msg = CommonOpt.SetProccessStatusName(frmReasonMsg.StatusName);
                        ShowSuccess(msg);

                        if (this.SetStatusClick != null)
                        {
                            this.SetStatusClick(Rid, frmReasonMsg.Status);
                        }
                    }
                    // Disposed whatever the dialog result was.
                    frmReasonMsg.Dispose();

                }
            }
            catch (Exception ex)
            {
                // Catches only failures on the UI thread, such as the dialog branches. Worker
                // threads and the task have their own handling.
                WebApi.Log("【ucResumeInfo_new】BindRecruitManageStatus 异常 ：" + ex.ToString());
            }
        }

        /// <summary>
        /// 若该简历已有职位关键记录，提示：该简历需要联系，请先为该简历设置职位。
        /// </summary>
        /// <param name="rids"></param>
        /// <returns></returns>
        bool CheckExistJobtitle(string rids)
        {
            // rids may hold several comma-separated ids; here it is always a single resume id.
            int ridCount = rids.Split(',').Length;
            // The response carries IsSuccess and, inside Data, an ExistJobRids id list and a
            // CountExistJobPos number. Both drive the checks below.
            JObject jObjectCheckExistJobtitle = WebApi.CheckExistJobtitle(rids);
            if (jObjectCheckExistJobtitle["IsSuccess"].Value<bool>())
            {
                List<int> ExistJobRids = jObjectCheckExistJobtitle["Data"]["ExistJobRids"].ToObject(typeof(List<int>)) as List<int>;
                // An empty id list counts as a failure, and the warning is shown here before
                // returning false.
                if (ExistJobRids.Count == 0)
                {
                    ShowWarn("操作失败！");
                    return false;
                }

                // From here on, only the ids the server returned in ExistJobRids are used, not the
                // ones passed in.
                rids = string.Join(",", ExistJobRids);
                ridCount = ExistJobRids.Count;

                // The difference is the number of resumes that still lack a position. If it is 0,
                // no prompt is shown and the method returns true. Example: 1 id returned and
                // CountExistJobPos 1 gives 0.
                int bolCountExistJobPos = ridCount - jObjectCheckExistJobtitle["Data"]["CountExistJobPos"].Value<int>();
                if (bolCountExistJobPos != 0)
                {
                    string msg = string.Empty;
                    if (bolCountExistJobPos == 1)
                    {
                        msg = "发现该简历已有1个职位，请先为该简历设置1个职位。";
                    }
                    else
                    {
                        // Counts above 1 are put into the message text. A count of 1 uses the
                        // fixed sentence above.
                        msg = string.Format("发现该简历已有{0}个职位，请先为该简历设置1个职位。", bolCountExistJobPos);
                    }

                    bool isOK = false;
                    int job_poss_id = 0;
                    // The dialogs must be opened on the UI thread. Invoke blocks this worker until
                    // they close, so isOK and job_poss_id are set before they are read below.
                    this.Invoke((MethodInvoker)(() =>
                    {
                        try
                        {
                            // A warning box with an OK button only. The position picker opens only
                            // if it returns OK.
                            FrmMessageBox frmMessageBox = new FrmMessageBox(msg, MessageBoxButtons.OK, "确定", "", "系统提示", MessageBoxIcon.Warning);
                            if (frmMessageBox.ShowDialog(this) == DialogResult.OK)
                            {
                                // PositionForm starts from an empty JobTitle, and the chosen
                                // position is read back from position.Job.
                                JobTitle jobTitle = new JobTitle();
                                PositionForm position = new PositionForm(jobTitle);
                                if (position.ShowDialog(this) == DialogResult.OK)
                                {
                                    // A chosen position counts only if its id is non-null and
                                    // non-zero; anything else leaves isOK false.
                                    if (position.Job.id != null && position.Job.id != 0)
                                    {
                                        job_poss_id = (int)position.Job.id;
                                        isOK = true;
                                    }
                                }

                                position.Dispose();
                            }
                            frmMessageBox.Dispose();
                        }
                        catch (Exception)
                        {
                            // Any exception in the dialogs leaves isOK false, so the method
                            // returns false after the warning.
                            ShowWarn("操作失败！");
                        }
                    }));

                    if (!isOK)
                    {
                        // Cancelling either dialog returns false with no warning.
                        return false;
                    }

                    // The position is saved on the server first. The local BLL is then updated
                    // only for the ids the server confirmed.
                    JObject jObjectSetJobTitle = WebApi.SetJobTitle(rids, job_poss_id);
                    if (jObjectSetJobTitle["IsSuccess"].Value<bool>())
                    {
                        // Again, an empty ExistJobRids list in the response counts as failure.
                        List<int> ids = jObjectSetJobTitle["Data"]["ExistJobRids"].ToObject(typeof(List<int>)) as List<int>;
                        if (ids.Count == 0)
                        {
                            ShowWarn("操作失败！");
                            return false;
                        }

                        //配置资源关联职位
                        ResumeBLL resumeBLL = new ResumeBLL();
                        // Updates the local record for the confirmed ids in the current team with
                        // the chosen position id.
                        resumeBLL.SetJobTitle(UserToken.TeamId, ids, job_poss_id);
                    }
                }
            }
            else
            {
                // A failed check call aborts the stage change with a warning.
                ShowWarn("操作失败！");
                return false;
            }
            // Reached when no resume was missing a position, or after the chosen position was sent
            // to the server.
            return true;
        }

        /// <summary>
        /// Raises MoreOptClick with no arguments, the same as clicking the "more" link.
        /// </summary>
        private void btn_moreOpt_Click(object sender, EventArgs e)
        {
            if (MoreOptClick != null)
            {
                //触发事件
                MoreOptClick();
            }
        }

        private void btn_more_pinjia_Click(object sender, EventArgs e)
        {
            if (MorePinjiaClick != null)
            {
                //触发事件
                MorePinjiaClick();
            }
        }

        #endregion

        /// <summary>
        /// Greys the caption and name while the pointer is over the stage block. The arrow image is
        /// set to the same resource on enter and on leave.
        /// </summary>
        private void lb_recruitment_MouseEnter(object sender, EventArgs e)
        {
            this.dui_lb_status.ForeColor = ColorTranslator.FromHtml("#A8A8A8");
            this.dui_lb_statusName.ForeColor = ColorTranslator.FromHtml("#A8A8A8");
            this.pb_jinchengStatue.BackgroundImage = Properties.Resources.pic_putong_xiala;
        }

        private void lb_recruitment_MouseLeave(object sender, EventArgs e)
        {
            // On leave the caption becomes #9095A1 and the name goes back to the designer's dark
            // blue.
            this.dui_lb_status.ForeColor = ColorTranslator.FromHtml("#9095A1");
            this.dui_lb_statusName.ForeColor = Color.FromArgb(4, 27, 69);
            this.pb_jinchengStatue.BackgroundImage = Properties.Resources.pic_putong_xiala;
        }

        /// <summary>
        /// A click only raises SetStatusClick with the current values. The host decides what to
        /// show.
        /// </summary>
        private void lb_recruitment_Click(object sender, EventArgs e)
        {
            if (SetStatusClick != null)
            {
                //触发事件
                SetStatusClick(Rid, Status);
            }
        }

        /// <summary>
        /// Sizes lbContent to fit one comment and fills it with "name：tag" on the first line and
        /// the content below.
        /// </summary>
        private void GetRowHeight(CommentModel model, DSkinTextBox lbContent)
        {
            // Nothing is set when both content and tag are empty.
            if (string.IsNullOrEmpty(model.Content) && string.IsNullOrWhiteSpace(model.tag))
            {
                return;
            }

            int charStat = Config.AllCharStat(model.Content);
            // About 6.5 px per character. Example: a 260 px box holds 40 characters per row.
            int lin = (int)Math.Ceiling(lbContent.Width / 6.5);
            int rowHeight = 17;
            //计算行数
            int numHeight = (int)Math.Ceiling(charStat / (float)lin);

            if (numHeight < 1)
            {
                numHeight = 1;
            }
            // Height is clamped to 1 to 4 rows of 17 px. Over 4 rows, content longer than 200
            // characters is cut to 197 plus "...".
            if (numHeight > 4)
            {
                numHeight = 4;
                // The cut is applied to model.Content itself, so the caller's CommentModel keeps
                // the shortened text.
                if (model.Content.Length > 200)
                    model.Content = model.Content.Substring(0, 197) + "...";
            }
            // Example: 100 counted characters in a 260 px box give lin 40; 100 / 40 = 2.5 rounds
            // up to 3 rows, so the height is 51 px.
            lbContent.Height = rowHeight * numHeight;

            lbContent.Text = model.name + "：" + model.tag + "\r\n" + model.Content;
        }

        /// <summary>
        /// 是否允许点击
        /// </summary>
        public void SetReadOnly(bool isReadOnly)
        {
            // Read-only mode disables only the stage and position labels; the other buttons stay
            // clickable.
            this.lb_recruitment.Enabled = !isReadOnly;
            this.lb_position.Enabled = !isReadOnly;
        }

        /// <summary>
        /// Click handler for the "more" link inside the operation line. It raises MoreOptClick.
        /// </summary>
        private void dui_lb_more_MouseClick(object sender, DuiMouseEventArgs e)
        {
            if (MoreOptClick != null)
            {
                //触发事件
                MoreOptClick();
            }
        }

        private void dui_lb_more_MouseEnter(object sender, MouseEventArgs e)
        {
            // Hover colour for the "more" link. MouseLeave sets it back to #9095A1.
            this.dui_lb_more.ForeColor = ColorTranslator.FromHtml("#A8A8A8");
        }

        private void dui_lb_more_MouseLeave(object sender, EventArgs e)
        {
            this.dui_lb_more.ForeColor = ColorTranslator.FromHtml("#9095A1");
        }
        /// <summary>
        /// Lays the header out left to right: position label, stage block, then operation label.
        /// Call it after any of their widths change.
        /// </summary>
        void SetLocation()
        {
            // Example with the designer sizes: position label at X 12 and 83 px wide puts the
            // stage block at 95.
            this.lb_recruitment.Location = new Point(this.lb_position.Location.X + this.lb_position.Width, this.lb_recruitment.Location.Y);
            // The stage block is as wide as the caption alone when no stage is shown, or caption
            // plus name plus arrow when one is.
            this.lb_recruitment.Width = this.pb_jinchengStatue.Visible ? this.dui_lb_status.Width + this.dui_lb_statusName.Width + this.pb_jinchengStatue.Width : this.dui_lb_status.Width;
            // Continuing the example, with no stage shown the block is 122 px wide, so the
            // operation line starts at 95 + 122 = 217.
            this.lb_opt.Location = new Point(this.lb_recruitment.Location.X + this.lb_recruitment.Width, this.lb_opt.Location.Y);
        }

        /// <summary>
        /// 简历出处
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_resume_link_Click(object sender, EventArgs e)
        {
            // Items[0] is the host that the constructor added to the drop-down.
            var toolStripItem = tStripDropDown.Items[0];
            if (toolStripItem != null)
            {
                // The host's inner control is the fixed-size UserControl that wraps
                // resumeSourcePrompt.
                UserControl host = (((System.Windows.Forms.ToolStripControlHost)(tStripDropDown.Items[0])).Control as UserControl);
                if (host != null)
                {
                    // Resets the host and drop-down to the prompt's current size before showing,
                    // since the prompt may have been resized after construction.
                    host.MinimumSize = resumeSourcePrompt.Size;
                    host.MaximumSize = resumeSourcePrompt.Size;
                }
                // The item and the drop-down are both pinned to the prompt's size, so neither can
                // be larger or smaller than it.
                this.tStripDropDown.Items[0].Size = resumeSourcePrompt.Size;
                this.tStripDropDown.MinimumSize = resumeSourcePrompt.Size;
                this.tStripDropDown.MaximumSize = resumeSourcePrompt.Size;
            }
            // Positioned 290 px left of and 20 px below the hidden dui_lb_temp_info label's screen
            // position.
            this.tStripDropDown.Show(this.btn_resume_link, new Point(this.dui_lb_temp_info.LocationToScreen.X - 290, this.dui_lb_temp_info.LocationToScreen.Y + 20));
        }
        /// <summary>
        /// Created in the constructor, not by the designer, and disposed by hand in Dispose.
        /// </summary>
        internal ucBaseResumePrompt resumeSourcePrompt;
        internal DSkin.Controls.DSkinToolStripDropDown tStripDropDown;

        public void SetCreator(string _Creator, string _Updator,string folder_nickname)
        {
            if (positionPrompt != null)
            {
                // Rid is copied as a value at call time. A later change to this control's Rid
                // reaches the prompt only when SetCreator runs again.
                this.positionPrompt.Rid = Rid;
                this.positionPrompt.FolderNickname = folder_nickname;
                this.positionPrompt.SetCreator(_Creator, _Updator);
            }
        }

        public void SetDropDownClose()
        {
            // The null checks matter because Dispose sets both drop-downs to null.
            if (this.tStripDropDown != null)
            {
                this.tStripDropDown.Close();
            }
            if (this.tPositionDropDown != null)
            {
                this.tPositionDropDown.Close();
            }
        }

        /// <summary>
        /// Created and pinned in size in the constructor. SetCreator passes the resume id and
        /// nickname on to it.
        /// </summary>
        ucBasePositionPrompt positionPrompt;
        internal DSkin.Controls.DSkinToolStripDropDown tPositionDropDown;

        private void btn_place_MouseEnter(object sender, EventArgs e)
        {
            // The position pop-up opens on hover and closes on mouse leave. With AutoClose off,
            // nothing else closes it.
            this.tPositionDropDown.Show(this.btn_place, new Point(this.dui_lb_temp_info.LocationToScreen.X - 288, this.dui_lb_temp_info.LocationToScreen.Y + 20));
        }

        private void btn_place_MouseLeave(object sender, EventArgs e)
        {
            // Closes both pop-ups, not only the position one.
            SetDropDownClose();
        }

        /// <summary>
        /// Releases the designer container, then the pop-ups, prompts and stage menu created by
        /// hand, and only then calls the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The pop-ups and menu are created outside the designer's components container, so
            // they are disposed here by hand.
            if (disposing && this.toolTip != null)
            {
                // Each field is set to null after disposal so that SetDropDownClose and SetCreator
                // skip it afterwards.
                this.toolTip.Dispose();
                this.toolTip = null;
            }
            if (disposing && this.resumeSourcePrompt != null)
            {
                this.resumeSourcePrompt.Dispose();
                this.resumeSourcePrompt = null;
            }
            if (disposing && this.tStripDropDown != null)
            {
                this.tStripDropDown.Dispose();
                this.tStripDropDown = null;
            }

            if (disposing && this.positionPrompt != null)
            {
                this.positionPrompt.Dispose();
                this.positionPrompt = null;
            }
            if (disposing && this.tPositionDropDown != null)
            {
                this.tPositionDropDown.Dispose();
                this.tPositionDropDown = null;
            }
            if (disposing && this.ucContextMenuStrip_My != null)
            {
                this.ucContextMenuStrip_My.Dispose();
                this.ucContextMenuStrip_My = null;
            }
            // The base class is disposed last, after every owned resource has been released.
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// Designer container. Dispose releases it first when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Designer layout: pnl_info (34 px) is docked at the top and holds the position, stage and
        /// operation labels plus the right-anchored source and place buttons; pnl_tagINfo (30 px)
        /// is docked below it and holds flp; pic_dash is a 1 px divider docked at the bottom. The
        /// events wired here are the source button click, the place button hover, the position
        /// label click, the "more" link, the stage block's click and hover, and the stage menu's
        /// item click.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucResumeInfo_new));
            this.dui_lb_temp_info = new DSkin.DirectUI.DuiLabel();
            this.pic_dash = new DSkin.Controls.DSkinPictureBox();
            this.pnl_tagINfo = new DSkin.Controls.DSkinPanel();
            this.flp = new DSkin.Controls.DSkinFlowLayoutPanel();
            this.pnl_info = new DSkin.Controls.DSkinPanel();
            this.base_line = new DSkin.Controls.DSkinBaseControl();
            this.btn_resume_link = new EVLAVAN.HR.Controls.SmButton();
            this.btn_place = new EVLAVAN.HR.Controls.SmButton();
            this.lb_position = new DSkin.Controls.DSkinLabel();
            this.lb_opt = new DSkin.Controls.DSkinLabel();
            this.dui_lb_opt = new DSkin.DirectUI.DuiLabel();
            this.dui_lb_more = new DSkin.DirectUI.DuiLabel();
            this.dui_lb_right = new DSkin.DirectUI.DuiLabel();
            this.lb_recruitment = new DSkin.Controls.DSkinLabel();
            this.dui_lb_status = new DSkin.DirectUI.DuiLabel();
            this.dui_lb_statusName = new DSkin.DirectUI.DuiLabel();
            this.pb_jinchengStatue = new DSkin.DirectUI.DuiPictureBox();
            this.ucContextMenuStrip_My = new EVLAVAN.HR.Main.usContrl.Common.ucContextMenuStrip();
            this.pnl_tagINfo.SuspendLayout();
            this.pnl_info.SuspendLayout();
            this.SuspendLayout();
            // 
            // dui_lb_temp_info
            // 
            this.dui_lb_temp_info.AutoSize = true;
            this.dui_lb_temp_info.DesignModeCanResize = false;
            this.dui_lb_temp_info.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dui_lb_temp_info.Location = new System.Drawing.Point(0, 0);
            this.dui_lb_temp_info.Name = "dui_lb_temp_info";
            this.dui_lb_temp_info.Size = new System.Drawing.Size(2, 14);
            this.dui_lb_temp_info.Visible = false;
            // 
            // pic_dash
            // 
            this.pic_dash.BackgroundImage = Properties.Resources.pic_divider_dash;
            this.pic_dash.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_dash.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pic_dash.Image = null;
            this.pic_dash.Images = new System.Drawing.Image[1];
            this.pic_dash.Location = new System.Drawing.Point(0, 65);
            this.pic_dash.Name = "pic_dash";
            this.pic_dash.Size = new System.Drawing.Size(700, 1);
            this.pic_dash.TabIndex = 58;
            this.pic_dash.Text = "";
            // 
            // pnl_tagINfo
            // 
            this.pnl_tagINfo.BackColor = System.Drawing.Color.Transparent;
            this.pnl_tagINfo.Controls.Add(this.flp);
            this.pnl_tagINfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_tagINfo.Location = new System.Drawing.Point(0, 34);
            this.pnl_tagINfo.Name = "pnl_tagINfo";
            this.pnl_tagINfo.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_tagINfo.RightBottom")));
            this.pnl_tagINfo.Size = new System.Drawing.Size(700, 30);
            this.pnl_tagINfo.TabIndex = 64;
            this.pnl_tagINfo.Text = "";
            this.pnl_tagINfo.Visible = false;
            // 
            // flp
            // 
            this.flp.BackColor = System.Drawing.Color.Transparent;
            this.flp.BitmapCache = false;
            this.flp.Location = new System.Drawing.Point(12, 0);
            this.flp.Name = "flp";
            this.flp.RightBottom = ((System.Drawing.Image)(resources.GetObject("flp.RightBottom")));
            this.flp.Size = new System.Drawing.Size(685, 30);
            this.flp.TabIndex = 57;
            // 
            // pnl_info
            // 
            this.pnl_info.BackColor = System.Drawing.Color.Transparent;
            this.pnl_info.Controls.Add(this.base_line);
            this.pnl_info.Controls.Add(this.btn_resume_link);
            this.pnl_info.Controls.Add(this.btn_place);
            this.pnl_info.Controls.Add(this.lb_position);
            this.pnl_info.Controls.Add(this.lb_opt);
            this.pnl_info.Controls.Add(this.lb_recruitment);
            this.pnl_info.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_info.Location = new System.Drawing.Point(0, 0);
            this.pnl_info.Name = "pnl_info";
            this.pnl_info.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_info.RightBottom")));
            this.pnl_info.Size = new System.Drawing.Size(700, 34);
            this.pnl_info.TabIndex = 66;
            this.pnl_info.Text = "";
            // 
            // base_line
            // 
            this.base_line.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.base_line.BackColor = System.Drawing.Color.FromArgb(139, 153, 170);
            this.base_line.Location = new System.Drawing.Point(622, 11);
            this.base_line.Name = "base_line";
            this.base_line.Size = new System.Drawing.Size(1, 12);
            this.base_line.TabIndex = 181;
            this.base_line.Text = "";
            // 
            // btn_resume_link
            // 
            this.btn_resume_link.AdaptImage = true;
            this.btn_resume_link.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_resume_link.BaseColor = System.Drawing.Color.Transparent;
            this.btn_resume_link.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_resume_link.ButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_resume_link.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_resume_link.ButtonBorderPenHov = null;
            this.btn_resume_link.ButtonBorderWidth = 1;
            this.btn_resume_link.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.IconText;
            this.btn_resume_link.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_resume_link.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_resume_link.DisIcon = null;
            this.btn_resume_link.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_resume_link.ForeColor = System.Drawing.Color.FromArgb(254, 153, 153, 153);
            this.btn_resume_link.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_resume_link.HoverColor = System.Drawing.Color.Transparent;
            this.btn_resume_link.HoverIcon = Properties.Resources.ic_resume_link_hov;
            this.btn_resume_link.HoverImage = null;
            this.btn_resume_link.HoverIsShowButtonBorder = false;
            this.btn_resume_link.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_resume_link.HoverTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_resume_link.Icon = Properties.Resources.ic_resume_link;
            this.btn_resume_link.IconLocationType = 1;
            this.btn_resume_link.IconPadding = 5;
            this.btn_resume_link.IconTopPadding = 4;
            this.btn_resume_link.IconToTextPadding = 4;
            this.btn_resume_link.IsAutoCreatButtonBorderPenNor = false;
            this.btn_resume_link.IsDrawText = false;
            this.btn_resume_link.IsIconLeftToRight = true;
            this.btn_resume_link.IsShowText = true;
            this.btn_resume_link.Location = new System.Drawing.Point(562, 5);
            this.btn_resume_link.Name = "btn_resume_link";
            this.btn_resume_link.NormalImage = null;
            this.btn_resume_link.PressColor = System.Drawing.Color.Transparent;
            this.btn_resume_link.PressedIcon = null;
            this.btn_resume_link.PressedImage = null;
            this.btn_resume_link.PressedTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_resume_link.Radius = 0;
            this.btn_resume_link.ShowButtonBorder = false;
            this.btn_resume_link.Size = new System.Drawing.Size(62, 25);
            this.btn_resume_link.TabIndex = 8;
            this.btn_resume_link.Text = "";
            this.btn_resume_link.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_resume_link.TextPadding = 0;
            this.btn_resume_link.Click += new System.EventHandler(this.btn_resume_link_Click);
            // 
            // btn_place
            // 
            this.btn_place.AdaptImage = true;
            this.btn_place.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_place.BaseColor = System.Drawing.Color.Transparent;
            this.btn_place.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_place.ButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_place.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_place.ButtonBorderPenHov = null;
            this.btn_place.ButtonBorderWidth = 1;
            this.btn_place.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.IconText;
            this.btn_place.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_place.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_place.DisIcon = null;
            this.btn_place.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_place.ForeColor = System.Drawing.Color.FromArgb(254, 153, 153, 153);
            this.btn_place.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_place.HoverColor = System.Drawing.Color.Transparent;
            this.btn_place.HoverIcon = Properties.Resources.ic_place_hov;
            this.btn_place.HoverImage = null;
            this.btn_place.HoverIsShowButtonBorder = false;
            this.btn_place.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_place.HoverTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_place.Icon = Properties.Resources.ic_place;
            this.btn_place.IconLocationType = 1;
            this.btn_place.IconPadding = 5;
            this.btn_place.IconTopPadding = 4;
            this.btn_place.IconToTextPadding = 4;
            this.btn_place.IsAutoCreatButtonBorderPenNor = false;
            this.btn_place.IsDrawText = false;
            this.btn_place.IsIconLeftToRight = true;
            this.btn_place.IsShowText = true;
            this.btn_place.Location = new System.Drawing.Point(627, 5);
            this.btn_place.Name = "btn_place";
            this.btn_place.NormalImage = null;
            this.btn_place.PressColor = System.Drawing.Color.Transparent;
            this.btn_place.PressedIcon = null;
            this.btn_place.PressedImage = null;
            this.btn_place.PressedTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_place.Radius = 0;
            this.btn_place.ShowButtonBorder = false;
            this.btn_place.Size = new System.Drawing.Size(52, 25);
            this.btn_place.TabIndex = 7;
            this.btn_place.Text = "";
            this.btn_place.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_place.TextPadding = 0;
            this.btn_place.MouseEnter += new System.EventHandler(this.btn_place_MouseEnter);
            this.btn_place.MouseLeave += new System.EventHandler(this.btn_place_MouseLeave);
            // 
            // lb_position
            // 
            this.lb_position.AutoEllipsis = true;
            this.lb_position.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_position.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lb_position.ForeColor = System.Drawing.Color.FromArgb(255, 160, 10);
            this.lb_position.Location = new System.Drawing.Point(12, 6);
            this.lb_position.Name = "lb_position";
            this.lb_position.Size = new System.Drawing.Size(83, 22);
            this.lb_position.TabIndex = 2;
            this.lb_position.Text = "设置职位";
            this.lb_position.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lb_position.Click += new System.EventHandler(this.lb_position_Click);
            // 
            // lb_opt
            // 
            this.lb_opt.AutoEllipsis = true;
            this.lb_opt.AutoSize = false;
            this.lb_opt.DUIControls.Add(this.dui_lb_opt);
            this.lb_opt.DUIControls.Add(this.dui_lb_more);
            this.lb_opt.DUIControls.Add(this.dui_lb_right);
            this.lb_opt.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_opt.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lb_opt.Location = new System.Drawing.Point(332, 8);
            this.lb_opt.Name = "lb_opt";
            this.lb_opt.Size = new System.Drawing.Size(308, 18);
            this.lb_opt.TabIndex = 6;
            this.lb_opt.Visible = false;
            // 
            // dui_lb_opt
            // 
            this.dui_lb_opt.AutoEllipsis = true;
            this.dui_lb_opt.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dui_lb_opt.ForeColor = System.Drawing.Color.FromArgb(139, 153, 170);
            this.dui_lb_opt.Location = new System.Drawing.Point(1, 0);
            this.dui_lb_opt.Name = "dui_lb_opt";
            this.dui_lb_opt.Size = new System.Drawing.Size(216, 18);
            this.dui_lb_opt.Text = "";
            // 
            // dui_lb_more
            // 
            this.dui_lb_more.AutoSize = true;
            this.dui_lb_more.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dui_lb_more.DesignModeCanResize = false;
            this.dui_lb_more.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dui_lb_more.ForeColor = System.Drawing.Color.FromArgb(139, 153, 170);
            this.dui_lb_more.Location = new System.Drawing.Point(185, 0);
            this.dui_lb_more.Name = "dui_lb_more";
            this.dui_lb_more.Size = new System.Drawing.Size(38, 18);
            this.dui_lb_more.Text = "";
            this.dui_lb_more.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.dui_lb_more_MouseEnter);
            this.dui_lb_more.MouseLeave += new System.EventHandler(this.dui_lb_more_MouseLeave);
            this.dui_lb_more.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.dui_lb_more_MouseClick);
            // 
            // dui_lb_right
            // 
            this.dui_lb_right.AutoSize = true;
            this.dui_lb_right.DesignModeCanResize = false;
            this.dui_lb_right.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dui_lb_right.ForeColor = System.Drawing.Color.FromArgb(139, 153, 170);
            this.dui_lb_right.Location = new System.Drawing.Point(218, 0);
            this.dui_lb_right.Name = "dui_lb_right";
            this.dui_lb_right.Size = new System.Drawing.Size(17, 18);
            this.dui_lb_right.Text = "";
            // 
            // lb_recruitment
            // 
            this.lb_recruitment.AutoSize = false;
            this.lb_recruitment.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_recruitment.DUIControls.Add(this.dui_lb_status);
            this.lb_recruitment.DUIControls.Add(this.dui_lb_statusName);
            this.lb_recruitment.DUIControls.Add(this.pb_jinchengStatue);
            this.lb_recruitment.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_recruitment.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lb_recruitment.Location = new System.Drawing.Point(101, 5);
            this.lb_recruitment.Name = "lb_recruitment";
            this.lb_recruitment.Size = new System.Drawing.Size(202, 22);
            this.lb_recruitment.TabIndex = 5;
            this.lb_recruitment.TextInnerPadding = new System.Windows.Forms.Padding(0, 0, 12, 0);
            this.lb_recruitment.Click += new System.EventHandler(this.lb_recruitment_Click);
            this.lb_recruitment.MouseEnter += new System.EventHandler(this.lb_recruitment_MouseEnter);
            this.lb_recruitment.MouseLeave += new System.EventHandler(this.lb_recruitment_MouseLeave);
            // 
            // dui_lb_status
            // 
            this.dui_lb_status.AutoSize = true;
            this.dui_lb_status.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dui_lb_status.DesignModeCanResize = false;
            this.dui_lb_status.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dui_lb_status.ForeColor = System.Drawing.Color.FromArgb(139, 153, 170);
            this.dui_lb_status.Location = new System.Drawing.Point(0, 3);
            this.dui_lb_status.Name = "dui_lb_status";
            this.dui_lb_status.Size = new System.Drawing.Size(122, 18);
            this.dui_lb_status.Text = "招聘进程";
            this.dui_lb_status.Virtualization = true;
            // 
            // dui_lb_statusName
            // 
            this.dui_lb_statusName.AutoSize = true;
            this.dui_lb_statusName.DesignModeCanResize = false;
            this.dui_lb_statusName.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dui_lb_statusName.ForeColor = System.Drawing.Color.FromArgb(4, 27, 69);
            this.dui_lb_statusName.Location = new System.Drawing.Point(112, 0);
            this.dui_lb_statusName.Name = "dui_lb_statusName";
            this.dui_lb_statusName.Size = new System.Drawing.Size(48, 21);
            this.dui_lb_statusName.Text = "";
            this.dui_lb_statusName.Virtualization = true;
            this.dui_lb_statusName.Visible = false;
            // 
            // pb_jinchengStatue
            // 
            this.pb_jinchengStatue.AutoSize = false;
            this.pb_jinchengStatue.BackgroundImage = Properties.Resources.pic_putong_xiala;
            this.pb_jinchengStatue.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pb_jinchengStatue.Images = null;
            this.pb_jinchengStatue.Location = new System.Drawing.Point(118, 3);
            this.pb_jinchengStatue.Name = "pb_jinchengStatue";
            this.pb_jinchengStatue.Size = new System.Drawing.Size(16, 16);
            this.pb_jinchengStatue.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.pb_jinchengStatue.Virtualization = true;
            this.pb_jinchengStatue.Visible = false;
            // 
            // ucContextMenuStrip_My
            // 
            this.ucContextMenuStrip_My.Arrow = System.Drawing.Color.FromArgb(149, 149, 149);
            this.ucContextMenuStrip_My.Back = System.Drawing.Color.White;
            this.ucContextMenuStrip_My.BackRadius = 4;
            this.ucContextMenuStrip_My.Base = System.Drawing.Color.White;
            this.ucContextMenuStrip_My.CheckedImage = null;
            this.ucContextMenuStrip_My.DropDownImageSeparator = System.Drawing.Color.FromArgb(217, 217, 217);
            this.ucContextMenuStrip_My.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucContextMenuStrip_My.Fore = System.Drawing.Color.FromArgb(149, 149, 149);
            this.ucContextMenuStrip_My.HoverFore = System.Drawing.Color.White;
            this.ucContextMenuStrip_My.ItemAnamorphosis = false;
            this.ucContextMenuStrip_My.ItemBorder = System.Drawing.Color.FromArgb(241, 241, 241);
            this.ucContextMenuStrip_My.ItemBorderShow = false;
            this.ucContextMenuStrip_My.ItemHover = System.Drawing.Color.FromArgb(241, 241, 241);
            this.ucContextMenuStrip_My.ItemPressed = System.Drawing.Color.FromArgb(241, 241, 241);
            this.ucContextMenuStrip_My.ItemRadius = 1;
            this.ucContextMenuStrip_My.ItemRadiusStyle = DSkin.Common.RoundStyle.None;
            this.ucContextMenuStrip_My.ItemSplitter = System.Drawing.Color.FromArgb(241, 241, 241);
            this.ucContextMenuStrip_My.Name = "ucContextMenuStrip_My";
            this.ucContextMenuStrip_My.RadiusStyle = DSkin.Common.RoundStyle.All;
            this.ucContextMenuStrip_My.Size = new System.Drawing.Size(61, 4);
            this.ucContextMenuStrip_My.SkinAllColor = false;
            this.ucContextMenuStrip_My.TitleAnamorphosis = false;
            this.ucContextMenuStrip_My.TitleColor = System.Drawing.Color.Transparent;
            this.ucContextMenuStrip_My.TitleRadius = 1;
            this.ucContextMenuStrip_My.TitleRadiusStyle = DSkin.Common.RoundStyle.None;
            this.ucContextMenuStrip_My.RecruitManageStatusItem_Click += new EVLAVAN.HR.Main.usContrl.Common.ucContextMenuStrip.MenuEvent(this.ucContextMenuStrip_My_RecruitManageStatusItem_Click);
            // 
            // ucResumeInfo_new
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pic_dash);
            this.Controls.Add(this.pnl_tagINfo);
            this.Controls.Add(this.pnl_info);
            this.DuiBackgroundRender.BorderColor = System.Drawing.Color.Transparent;
            this.DuiBackgroundRender.Radius = 4;
            this.Name = "ucResumeInfo_new";
            this.Size = new System.Drawing.Size(700, 66);
            this.pnl_tagINfo.ResumeLayout(false);
            this.pnl_info.ResumeLayout(false);
            this.pnl_info.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private DSkin.Controls.DSkinLabel lb_position;
        private DSkin.Controls.DSkinLabel lb_recruitment;
        private DSkin.Controls.DSkinLabel lb_opt;
        private DSkin.Controls.DSkinPanel pnl_tagINfo;
        private DSkin.Controls.DSkinFlowLayoutPanel flp;
        private DSkin.Controls.DSkinPanel pnl_info;
        /// <summary>
        /// Stage menu raising RecruitManageStatusItem_Click. Dispose releases it by hand.
        /// </summary>
        private ucContextMenuStrip ucContextMenuStrip_My;
        private DSkin.DirectUI.DuiPictureBox pb_jinchengStatue;
        private DSkin.DirectUI.DuiLabel dui_lb_opt;
        private DSkin.DirectUI.DuiLabel dui_lb_more;
        private DSkin.DirectUI.DuiLabel dui_lb_right;
        private DSkin.DirectUI.DuiLabel dui_lb_status;
        private DSkin.DirectUI.DuiLabel dui_lb_statusName;
        private EVLAVAN.HR.Controls.SmButton btn_place;
        private EVLAVAN.HR.Controls.SmButton btn_resume_link;
        private DSkin.Controls.DSkinBaseControl base_line;
        /// <summary>
        /// Hidden label whose screen position anchors both pop-ups: 290 px left for the source
        /// prompt, 288 px for the position prompt, and 20 px down.
        /// </summary>
        private DSkin.DirectUI.DuiLabel dui_lb_temp_info;
        private DSkin.Controls.DSkinPictureBox pic_dash;

        #region 简历详情面板用到的成员
        /// <summary>时间下限：早于它的备注时间按未设置显示</summary>
        internal DateTime _minTime = new DateTime(1970, 1, 1);
        /// <summary>备注时间未设置时显示的文字</summary>
        internal string _defaultFitTimeStr = "--";
        /// <summary>简历状态（随权限启用）</summary>
        internal ucResumeStatus ucResumeStatus_my = new ucResumeStatus();
        /// <summary>简历标签</summary>
        internal ucResumeLabels ucResumeLabels = new ucResumeLabels();
        /// <summary>截图提示</summary>
        internal BaseUserContrl ucBasePromp_ScreenShot = new BaseUserContrl();

        /// <summary>
        /// 按权限显示或隐藏标签相关的面板
        /// </summary>
        public void IsResumeLableControls(bool isPermission, Resume resume)
        {
            // Only the visibility changes. InitControl can show or hide the panel again on the
            // next tag load.
            pnl_tagINfo.Visible = isPermission && resume != null;
        }

        /// <summary>
        /// 按简历的进程状态重新加载
        /// </summary>
        public void ReLoadData(EVLAVAN.HR.Main.Model.StatusResume statusResume, bool isFirstLoad)
        {
            // Rid is assigned before Status so the stage redraw and the reload both use the new
            // resume.
            Rid = statusResume.rid;
            Status = statusResume.status;
            // FirstLoadBindData draws the stage even when Status did not change, then reloads
            // operation, tags and comments for the new Rid.
            FirstLoadBindData();
        }

        /// <summary>
        /// 绑定指定简历
        /// </summary>
        public void BindData(int rid, string state, bool isFirstLoad)
        {
            // Only Rid changes here. The stage shown stays the one from the previous Status.
            Rid = rid;
            // Reloads operation, tags and comments for the new resume through the usual first-load
            // path.
            FirstLoadBindData();
        }

        /// <summary>
        /// 用本地简历记录设置简历编号
        /// </summary>
        public void Set(Resume resume)
        {
            // Only the id is assigned, so the display still shows the previous resume until
            // FirstLoadBindData or ReLoadData runs.
            Rid = resume.id;
        }
        #endregion
    }
}
