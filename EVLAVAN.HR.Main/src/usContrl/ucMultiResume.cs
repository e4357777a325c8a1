/*
 * Shows a selection of several résumés, given as a comma-separated id string, as stacked job cards
 * with the name and title of a loaded résumé, and lets the user move the whole selection to a job.
 * BindData counts the ids on the UI thread and, for at most four, starts a background thread that
 * fetches each résumé through ResumeBLL and applies the results back on the UI thread. That thread
 * compares a captured copy of Rid with the current value before each step, so a newer selection
 * stops an older load. InitControl and InitMoreControl share the x field as a horizontal layout
 * cursor and pb as the "更多" container, so BindData resets both before they run. SetJob sends the
 * selection to a web API on a worker thread and passes the ids it returns to
 * ResumeBLL.SetJobTitle; the apply-position button does the same move through a dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin.DirectUI;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Main.Forms;
using EVLAVAN.HR.Main.Forms.Resume;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Properties;
using EVLAVAN.HR.Main.usContrl.Common;
using EVLAVAN.HR.Main.usContrl.RecruitManagement;
using EVLAVAN.HR.Model;
using EVLAVAN.HR._2haoZP.Common;
using System.Xml.Linq;
using System.Net.Sockets;
using Newtonsoft.Json.Linq;
namespace EVLAVAN.HR.Main.usContrl
{
    /// <summary>
    /// 多简历页面
    /// </summary>
    public partial class ucMultiResume : BaseUserContrl
    {
        #region 字段属性

        /// <summary>
        /// 简历ID列表
        /// </summary>
        private String _rid;
        /// <summary>
        /// 简历ID列表
        /// </summary>
        public String Rid
        {
            // Setting Rid does not rebind by itself; callers call BindData afterwards, and a
            // change made while a load runs makes that load stop at its next comparison.
            get { return _rid; }
            set { _rid = value; }
        }

        /// <summary>
        /// 编辑简历
        /// </summary>
        [Description("编辑简历")]
        public event EventHandler<ResumeEditEventArgs> EditClick;

        /// <summary>
        /// 当前查看文件夹
        /// </summary>
        private FolderTreeNode_new _selectFolder;
        /// <summary>
        /// 当前查看文件夹
        /// </summary>
        public FolderTreeNode_new SelectFolder
        {
            get { return _selectFolder; }
            set { _selectFolder = value; }
        }

        //增加重新绑定事件
        /// <summary>
        /// 重新绑定数据时
        /// </summary>
        [Description("重新绑定数据时")]
        public event ReDataBindEventHandler ReDataBind;
        //标记已读
        [Description("标记已读")]
        public event SetReadedEventHandler SetReaded;

        //设置刷新简历来源
        [Description("设置刷新简历来源")]
        public event SetSourceEventHandler SetSource;

        //重新加载列表选中的项
        [Description("触发重新加载列表选中的项")]
        public event EventHandler<ReLoadResumeListItemEventArgs> ReLoadResumeListItem;

        private ResumeBLL resumeBLL;
        private ToolTip toolTip;
        private string rid;
        /// <summary>
        /// x is the shared layout cursor: InitControl advances it by card width plus gap (109 + 30
        /// = 139), InitMoreControl by 78 per label; y stays at 40 for every numbered card.
        /// </summary>
        private int x = 60;
        private int y = 40;
        /// <summary>
        /// 简历卡片的布局位置
        /// </summary>
        private int _x = 60;
        private int _y = 330;
        /// <summary>
        /// Container for the "更多" labels, created by InitMoreControl when index is 0 and reused by
        /// later calls; BindData sets it back to null at each load.
        /// </summary>
        private DuiPictureBox pb = null;
        #endregion

        #region 控件
        private System.ComponentModel.IContainer components = null;
        private DSkinPanel pnl_content;
        private DSkinPanel dSkinPanel2;
        private DSkinLabel dSkinLabel1;
        private DuiLabel duiLabel4;
        private DuiLabel dui_resume_num;
        private DuiLabel duiLabel6;
        private DSkinPanel pnl_status;
        private SmButton btn_applyPosition;
        private DSkinPictureBox dSkinPictureBox4;
        private SmButton btn_forwarding;
        private SmButton btn_more;
        private DuiPictureBox duiPictureBox1;
        private DuiLabel lb_more;
        private SmButton btn_download;
        private SmButton btn_delete;
        private SmButton btn_move;
        private SmButton btn_lable;
        private SmButton btn_print;
        public ucSetContextMenuStrip ucContextMenuStrip_My;
        private DSkinBaseControl baseCtrol_top_resumes;
        private DuiPictureBox duiPictureBox2;
        private SmButton btn_export;
        private SmButton btn_readed;
        private SmButton btn_EditSource;
        private DSkinPictureBox dSkinPictureBox1;
        private SmButton btn_sendEmail;
        private DSkinFlowLayoutPanel flp;
        private DSkinPanel pnl_dynamic;
        private SmButton btn_SetRemind;
        private DSkinFlowLayoutPanel dSkinFlowLayoutPanel1;
        private DuiLabel lb_smname = new DuiLabel();
        private DuiLabel lb_jobname = new DuiLabel();
        private DuiLabel lb_personguid = new DuiLabel();
        private DSkinBaseControl baseCtrol_resumes = new DSkinBaseControl();
        private DSkinPanel pnl_operate = new DSkinPanel();
        private DSkinPanel pnl_tel = new DSkinPanel();
        private DSkinPanel pnl_email = new DSkinPanel();
        private DSkinPanel pnl_smtel = new DSkinPanel();
        private DSkinLabel dSkinLabel2 = new DSkinLabel();
        private DSkinPictureBox pic_face = new DSkinPictureBox();
        #endregion

        /// <summary>
        /// 默认构造函数
        /// </summary>
        public ucMultiResume()
        {
            // resumeBLL is created before the designer setup and is later used from the loader
            // thread that BindData starts.
            resumeBLL = new ResumeBLL();
            rid = String.Empty;
            InitializeComponent();
        }

        #region 绑定数据
        /// <summary>
        /// 绑定数据
        /// </summary>
        public void BindData()
        {
            // The catch covers only work done on the calling thread; the loader lambda runs later
            // on its own thread, outside this try.
            try
            {
                //判断委托
                if (this.InvokeRequired)
                {
                    // Called off the UI thread, the method re-enters itself through Invoke, which
                    // blocks until the UI-thread pass has set up and started the loader.
                    DGBindData d = new DGBindData(BindData);
                    this.Invoke(d);
                }
                else
                {
                    // "12,15,20" gives three entries; the count label shows every entry, even when
                    // more than four are selected.
                    string[] rids = this._rid.Split(new char[] { ',' });
                    if (rids == null)
                    {
                        return;
                    }
                    else
                    {
                        this.dui_resume_num.Text = rids.Length.ToString();
                    }

                    // With more than four ids only the count changes: no loader starts, so the
                    // cards, name labels and dynamic panel keep what the previous bind left.
                    if (rids.Length > 4)
                    {
                        return;
                    }
                    // oldrid is captured by the thread's closure; every later comparison against
                    // _rid uses it to detect that a newer selection has replaced this one.
                    string oldrid = this._rid;
                    this.rid = this._rid;
                    // This thread loads the résumés and runs every control change on the UI
                    // thread through Invoke. It also resets there the shared x and pb fields,
                    // which InitControl and InitMoreControl then advance as a layout cursor.
                    Thread thread = new Thread(() =>
                    {
                        // Invoke waits for its delegate to finish, so the flag set inside it can
                        // be read on the loader thread right after the call.
                        bool stale = false;
                        this.Invoke((MethodInvoker)delegate
                        {
                            if (oldrid != this._rid)
                            {
                                stale = true;
                                return;
                            }
                            // Resetting the cursor places the first numbered card at x = 60 again
                            // instead of after the previous selection's cards.
                            x = 60;
                            pb = null;
                            _x = 60;
                            _y = 330;
                            this.lb_smname.Text = String.Empty;
                            this.lb_jobname.Text = String.Empty;
                            this.lb_personguid.Text = String.Empty;

                            this.duiPictureBox1.Visible = false;
                            this.lb_more.Visible = false;

                            // Clearing the containers first keeps cards and labels of the previous
                            // selection from piling up beside the new ones.
                            this.baseCtrol_top_resumes.DUIControls.Clear();
                            this.baseCtrol_resumes.DUIControls.Clear();
                            this.pnl_dynamic.Controls.Clear();
                        });
                        if (stale)
                        {
                            return;
                        }
                        // index counts only résumés that were found; ids skipped by the null check
                        // below do not advance it.
                        int index = 0;
                        foreach (string id in rids)
                        {
                            // Stops after four loaded résumés; this return also skips the final
                            // view-only pass below.
                            if (index > 3)
                            {
                                return;
                            }
                            // Checked before the fetch so no résumé is loaded for a selection the
                            // user has already left.
                            if (oldrid != this._rid)
                            {
                                return;
                            }
                            if (id != null)
                            {
                                //查询简历
                                Resume resume = resumeBLL.GetResume(Convert.ToInt32(id), EVLAVAN.HR.Common.Modl.UserToken.TeamId);
                                // A résumé that cannot be found is skipped without counting toward
                                // the four.
                                if (resume == null)
                                {
                                    continue;
                                }
                                this.Invoke((MethodInvoker)delegate
                                {
                                    if (oldrid != this._rid)
                                    {
                                        stale = true;
                                        return;
                                    }
                                    // Only the first loaded résumé's applied jobs produce the
                                    // numbered cards; later résumés only update the labels through
                                    // BindUI.
                                    if (index == 0)
                                    {
                                        // Cards number Count - 1, capped at two. Example: Count 5
                                        // loops id1 0 and 1, giving cards "1" at x 60 and "2" at x
                                        // 199 (x ends at 338), and since 4 > 2 the "更多" container
                                        // is added. Count 2 gives one card "1" and no "更多".
                                        if (resume.applyJobs != null && resume.applyJobs.Count > 1)
                                        {
                                            for (var id1 = 0; id1 < resume.applyJobs.Count - 1; id1++)
                                            {
                                                if (id1 >= 2)
                                                {
                                                    break;
                                                }
                                                else
                                                {
                                                    this.duiPictureBox1.Visible = true;
                                                    this.lb_more.Visible = true;
                                                    this.InitControl(id1, (id1 + 1).ToString());
                                                }
                                            }
                                            if (resume.applyJobs.Count - 1 > 2)
                                            {
                                                this.InitMoreControl(0, "更多");
                                            }
                                        }
                                    }
                                    // Runs for every loaded résumé in turn, so the name and title
                                    // labels end up showing the last one loaded.
                                    this.BindUI(resume);
                                });
                                if (stale)
                                {
                                    return;
                                }
                                index++;
                            }
                        }
                        // Runs only when the loop ends normally; a stale selection or the
                        // four-item cap returns before reaching it.
                        this.Invoke((MethodInvoker)delegate
                        {
                            // 判断简历是否带有个人token
                            var p_guid = this.lb_personguid.Text;
                            // A non-empty person guid switches the page to view-only: operation,
                            // phone and email panels, the face picture and the more markers are
                            // hidden and the label reads "仅查看".
                            if (!string.IsNullOrWhiteSpace(p_guid))
                            {
                                pnl_operate.Visible = false;
                                pnl_tel.Visible = false;
                                pnl_email.Visible = false;
                                pnl_smtel.Visible = false;
                                dSkinLabel2.Text = "仅查看";
                                duiPictureBox2.BackgroundImage = EVLAVAN.HR.Main.Properties.Resources.ill_resumetemplate;
                                pic_face.Visible = false;
                                lb_more.Visible = false;
                                duiPictureBox1.Visible = false;

                            }
                        });


                    });
                    // Marked as background so an unfinished load does not keep the process alive
                    // on exit.
                    thread.IsBackground = true;
                    thread.Name = "BindData";
                    thread.Start();
                    //开启线程显示各统计的数量
                    InitProcessStatusCtrl();
                }
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("绑定数据错误-ucMultiResume-BindData-" + ex.ToString());
            }
        }

        /// <summary>
        /// 绑定招聘管理状态数量信息
        /// </summary>
        internal void BindRecruitManageStatus()
        {
            // 异步执行
            Task.Factory.StartNew(bindRecruitManageStatusAction);
        }

        /// <summary>
        /// 把招聘进程状态绑定到右键菜单
        /// </summary>
        private void bindRecruitManageStatusAction()
        {
            // Runs on a thread-pool thread; any exception is logged here rather than left in the
            // unobserved task.
            try
            {
                // Passes the shared status list from StaticData; the menu strip receives this call
                // off the UI thread.
                this.ucContextMenuStrip_My.BindRecruitManageStatus(EVLAVAN.HR.Main.Threads.StaticData.List_RecruitManageStatus);
            }
            catch (Exception ex)
            {
                WebApi.Log("【ucMultiResume】BindRecruitManageStatus 异常 ：" + ex.ToString());
            }
        }
        #endregion

        /// <summary>
        /// 显示一份简历的姓名与职位
        /// </summary>
        private void BindUI(Resume resume)
        {
            // The caller skips null résumés, so no check is made here; only name and job title are
            // shown.
            this.lb_smname.Text = resume.name;
            this.lb_jobname.Text = resume.job_title;
        }

        #region 动态生成控件
        /// <summary>
        /// 动态生成控件
        /// </summary>
        void InitControl(int index, string name)
        {
            try
            {
                // This local pb hides the field of the same name, so each numbered card is
                // independent and the "更多" container is left untouched.
                DuiPictureBox pb = new DuiPictureBox();
                DuiLabel lb_num = new DuiLabel();
                //添加子控件
                this.baseCtrol_top_resumes.DUIControls.Add(pb);
                pb.BackgroundImage = EVLAVAN.HR.Main.Properties.Resources.ill_resumetemplate;
                pb.Controls.Add(lb_num);
                pb.Image = null;
                pb.Images = null;
                // Cards sit on one row at y = 40; only x moves between calls.
                pb.Location = new System.Drawing.Point(x, y);
                pb.Name = "pb_" + index;
                pb.Size = new System.Drawing.Size(109, 134);
                pb.TabIndex = 0;
                pb.Text = "";
                lb_num.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
                lb_num.ForeColor = System.Drawing.Color.FromArgb(76, 137, 251);
                // Label coordinates are relative to the card, so the number sits at the same spot
                // on every card.
                lb_num.Location = new System.Drawing.Point(32, 21);
                lb_num.Name = "lb_num_" + index;
                lb_num.Size = new System.Drawing.Size(40, 20);
                lb_num.Text = name;
                // Example: the first card at 60 moves the cursor to 60 + 109 + 30 = 199.
                x = pb.Location.X + pb.Width + 30;
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("动态生成更多职位简历控件发生的异常-ucMultiResume-InitControl-" + ex.ToString());
            }
        }

        /// <summary>
        /// 动态生成控件（更多）
        /// </summary>
        void InitMoreControl(int index, string name)
        {
            try
            {
                // Only index 0 creates the container; a call with another index adds its label to
                // the existing pb, and if none was created since the reset, the Add throws and the
                // catch logs it.
                if (index == 0)
                {
                    //实例化
                    pb = new DuiPictureBox();
                    //添加子控件
                    this.baseCtrol_top_resumes.DUIControls.Add(pb);
                    pb.BackgroundImage = EVLAVAN.HR.Main.Properties.Resources.ill_resumetemplate_more;
                    pb.Image = null;
                    pb.Images = null;
                    // The container's position is fixed and does not follow the cursor left by the
                    // numbered cards.
                    pb.Location = new System.Drawing.Point(107, 48);
                    pb.Name = "pb_" + index;
                    pb.Size = new System.Drawing.Size(265, 135);
                    pb.TabIndex = 0;
                    pb.Text = "";
                }
                DuiLabel lb_num = new DuiLabel();
                pb.Controls.Add(lb_num);
                lb_num.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
                lb_num.ForeColor = System.Drawing.Color.FromArgb(76, 137, 251);
                // The label's X comes from the shared cursor: after two numbered cards it is 338,
                // and the next label would go to 416.
                lb_num.Location = new System.Drawing.Point(x, 21);
                lb_num.Name = "lb_num_" + index;
                lb_num.Size = new System.Drawing.Size(40, 20);
                lb_num.Text = name;
                x = lb_num.Location.X + 78;
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("动态生成更多职位简历控件发生的异常-ucMultiResume-InitControl-" + ex.ToString());
            }
        }

        /// <summary>
        /// 鼠标移动事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btn_MouseEnter(object sender, EventArgs e)
        {
            // The direct cast needs sender to be an SmButton; a null sender passes the cast and is
            // skipped by the check.
            SmButton btn = (SmButton)sender;
            if (btn != null)
            {
                btn.Borders.AllWidth = 1;
                btn.DuiBackgroundRender.Radius = 2;
                btn.DuiBackgroundRender.RenderBorders = true;
                // A Tag of "export" selects the blue hover style with white text; every other
                // button gets the light style with blue text.
                if (btn.Tag != null && btn.Tag.ToString() == "export")
                {
                    btn.BackColor = ColorTranslator.FromHtml("#008BFF");
                    btn.PressColor = ColorTranslator.FromHtml("#008BFF");//设置鼠标抬起时的背景颜色 
                    btn.DuiBackgroundRender.BorderColor = ColorTranslator.FromHtml("#2277C3");
                    // Only child controls whose Name starts with "lb" are recoloured, so other
                    // children such as icons keep their colours.
                    List<DuiBaseControl> dllist = btn.DUIControls.FindAll(u => u.Name != null && u.Name.StartsWith("lb") == true);
                    if (dllist != null && dllist.Count > 0)
                    {
                        foreach (var dl in dllist)
                        {
                            DuiBaseControl c = dl;
                            c.ForeColor = ColorTranslator.FromHtml("#FFFFFF");
                        }
                    }
                }
                else
                {
                    btn.BackColor = ColorTranslator.FromHtml("#CFD9F4");
                    btn.PressColor = ColorTranslator.FromHtml("#CFD9F4");//设置鼠标抬起时的背景颜色 
                    btn.DuiBackgroundRender.BorderColor = ColorTranslator.FromHtml("#819ced");
                    List<DuiBaseControl> dllist = btn.DUIControls.FindAll(u => u.Name != null && u.Name.StartsWith("lb") == true);
                    if (dllist != null && dllist.Count > 0)
                    {
                        foreach (var dl in dllist)
                        {
                            DuiBaseControl c = dl;
                            c.ForeColor = ColorTranslator.FromHtml("#165DFF");
                        }
                    }
                }

            }
        }

        /// <summary>
        /// 鼠标移出事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btn_MouseLeave(object sender, EventArgs e)
        {
            SmButton btn = (SmButton)sender;
            if (btn != null)
            {
                // Undoes both hover styles the same way: no border, transparent background and
                // grey text with alpha 254.
                btn.Borders.AllWidth = 0;
                btn.BackColor = System.Drawing.Color.Transparent;
                btn.PressColor = System.Drawing.Color.Transparent;
                btn.DuiBackgroundRender.BorderColor = System.Drawing.Color.Transparent;
                btn.DuiBackgroundRender.Radius = 0;
                btn.DuiBackgroundRender.RenderBorders = false;
                List<DuiBaseControl> dllist = btn.DUIControls.FindAll(u => u.Name != null && u.Name.StartsWith("lb") == true);
                if (dllist != null && dllist.Count > 0)
                {
                    foreach (var dl in dllist)
                    {
                        dl.ForeColor = System.Drawing.Color.FromArgb(254, 102, 102, 102);//设置字体颜色 
                    }
                }
            }
        }
        #endregion

        #region 事件处理
        #region 定义公用委托
        #endregion

        #region 弹出框设置职位委托
        /// <summary>
        /// 弹出框设置职位委托
        /// </summary>
        /// <param name="id">简历Id</param>
        /// <param name="job_id">职位id</param>
        private void SetJob(string id, int? job_id)
        {
            // A null job_id becomes 0, which the worker treats as moving the résumés to the
            // deleted candidates; both values travel in one object array.
            Thread thead = new Thread(new ParameterizedThreadStart(SetJob));
            thead.IsBackground = true;
            thead.Start(new object[] { id, job_id.GetValueOrDefault() });
        }

        private void SetJob(object obj)
        {
            try
            {
                string ids = (string)((object[])obj)[0];
                int job_id = 0;
                // job_id stays 0 when the second element is missing or does not parse.
                if (((object[])obj)[1] != null)
                    int.TryParse(((object[])obj)[1].ToString(), out job_id);
                // Returns before calling the API when CheckExistProcess reports false for this job
                // and these ids.
                if (!CheckExistProcess(job_id, ids)) return;
                JObject json = EVLAVAN.HR._2haoZP.Common.WebApi.SetJobTitle(ids, job_id);
                if (json["succeed"].Value<bool>())
                {
                    // returnObject.data holds the ids the server accepted; only those are passed
                    // to ResumeBLL.SetJobTitle.
                    List<int> list_ids = json["returnObject"]["data"].ToObject(typeof(List<int>)) as List<int>;
                    // An empty list means none of the selected résumés could be moved here, so the
                    // user is warned and nothing is stored.
                    if (list_ids.Count == 0)
                    {
                        ShowWarn("你的简历非槽位人才推送，不能在此处直接点击设为候选人");
                        return;
                    }

                    ResumeBLL _bll = new ResumeBLL();
                    _bll.SetJobTitle(EVLAVAN.HR.Common.Modl.UserToken.TeamId, list_ids, job_id);
                    string count = string.Empty;
                    // Example: selecting "12,15,20" with two ids returned appends "2份" to the
                    // message; when all were accepted no count is shown.
                    if (ids.Split(',').Length != list_ids.Count)
                    {
                        count = list_ids.Count + "份";
                    }
                    // Job 0 means the résumés went to the deleted candidates, so the message names
                    // that target.
                    if (job_id == 0)
                    {
                        ShowSuccess("简历已经成功转移到已删除候选人" + count);
                    }
                    else
                    {
                        ShowSuccess("简历已经成功转移到候选人" + count);
                    }
                }
                else
                {
                    ShowWarn("很抱歉，操作失败了");
                }
            }
            catch (Exception ex)
            {
                // Network errors and unexpected JSON shapes end here and are only logged; the user
                // sees no message.
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("弹出框设置职位委托-ucMultiResume-SetJob-" + ex.ToString());
            }
        }
        #endregion
        #region 操作招聘管理-弹出框设置职位
        /// <summary>
        /// 改变职位状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btn_applyPosition_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog gets an empty JobTitle and the full id string; this handler only
                // builds the result message from what the dialog reports.
                JobTitle j = new JobTitle();

                FrmSetPositionStatus frmSelectZhiWei = new FrmSetPositionStatus(j);
                frmSelectZhiWei.Rids = _rid.ToString();
                if (frmSelectZhiWei.ShowDialog(this) == DialogResult.OK)
                {
                    string count = string.Empty;
                    // Same partial-count rule as SetJob: the count is shown only when fewer ids
                    // were moved than were selected.
                    if (_rid.Split(',').Length != frmSelectZhiWei.list_ids.Count)
                    {
                        count = frmSelectZhiWei.list_ids.Count + "份";
                    }
                    string job=string.Empty;
                    // A missing job or a job id of 0 produces the deleted-candidates message.
                    if (frmSelectZhiWei.Job != null && frmSelectZhiWei.Job.id.GetValueOrDefault() != 0)
                    {
                        job = string.Format("简历已经成功转移到{0}的候选人", count);
                    }
                    else
                    {
                        job = string.Format("简历已经成功转移到已删除候选人{0}", count);
                    }
                    string msg = job;
                    ShowSuccess(msg);

                }
                // The dialog is disposed whichever button closed it, once the result has been
                // read.
                frmSelectZhiWei.Dispose();
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("改变职位状态-ucMultiResume-btn_applyPosition_Click-" + ex.ToString());
            }
        }
        #endregion
        #endregion
    }
}
