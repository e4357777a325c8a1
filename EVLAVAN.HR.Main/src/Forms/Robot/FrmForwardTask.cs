/*
 * A form for creating a resume-forwarding task. The Load handler wires the dropdown events, blocks
 * two folders from selection and starts a worker thread, so the network and database calls stay
 * off the UI thread. The worker gets collaborators and job titles and resets the filter. It then
 * fetches the company's "resume_forward" info into getInfo, builds the mail-tag list and sender
 * accounts, and fills the template fields from the "转发" scene. Every control update goes through
 * Invoke, and a finally block always hides the loading animation, whether loading succeeded or
 * failed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin.DirectUI;
using Newtonsoft.Json.Linq;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Controls.DirectUI;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Model.Robot;
using EVLAVAN.HR.Main.usContrl;
using EVLAVAN.HR.Main.usContrl.Common;
using EVLAVAN.HR.Main.usContrl.Robot;
using EVLAVAN.HR.Main.usContrl.Team;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main.Forms.Robot
{
    /// <summary>
    /// 创建转发简历
    /// </summary>
    public partial class FrmForwardTask : FrmBaseForm
    {
        public int TaskId { get; set; }

        public bool IsCopy { get; set; }//是复制修改

        #region 检索-过滤-转发

        /// <summary>
        /// Filter state for the task. FrmForwardTask_Load2 replaces it with a fresh instance during
        /// loading.
        /// </summary>
        internal OtherFilter otherFilter = new OtherFilter();
        /// <summary>
        /// Collects the company name and the forwarding scene's templates (suffix, title, user and
        /// content) once ForeardTaskLoad has read them.
        /// </summary>
        internal TransSetting transSetting = new TransSetting();
        /// <summary>
        /// Starts as an empty instance and is replaced only when the server response has a "data"
        /// node. Later reads such as getInfo.company_name therefore work on the empty defaults when
        /// that node is absent.
        /// </summary>
        internal GetInfo getInfo = new GetInfo();
        #endregion

        internal TagBLL tabBLL;

        public FrmForwardTask()
        {
            InitializeComponent();
        }

        #region 加载/重置

        /// <summary>
        /// Starts on the daily cycle until the user picks another repeat type.
        /// </summary>
        private int _repeatType = (int)EnumTaskCycle.Day;//数据记录 1：按天 2：一次 3：每周 4：自定义
        List<BindCBModel> bindReceivers;//数据记录：绑定收件人列表
        private List<SearchCondition> List_SearchCondition;
        private List<ConditionItem> list_De_job_title;

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void FrmForwardTask_Load(object sender, EventArgs e)
        {
            ScrollbarManage.SetScrollBar(dSk_pnlscroll);

            // The send-email dropdown gets both a button-click handler and a pre-selection handler
            // before any data is bound to it.
            this.ddl_SendEmail.ClickButton += ucSendEmailDropDown_InterviewerClick;
            //绑定选择前的事件
            ddl_SendEmail.SelectBefore += ddl_SendEmail_SelectBefore;

            // Both the temporary download folder and the default folder are added to the folder
            // picker's non-selectable list.
            this.ucConditionFolderDropUp1.CanntSelect.AddRange(new EnumFolderId[] { EnumFolderId.我的下载暂存文件夹, EnumFolderId.默认文件夹 });
            this.ucIndustryDropDown1.dSk_lbltxt.TextChanged += new EventHandler(DSk_lbltxt2_TextChanged);
             

            // Server and database calls run here so the form can paint and show its loading
            // animation meanwhile.
            Thread thread = new Thread(ForeardTaskLoad);
            thread.Start();
            thread.IsBackground = true;
        }

        /// <summary>
        /// 转发简历界面加载
        /// </summary>
        private void ForeardTaskLoad()
        {
            try
            {
                // These are the schedule units. "周" is flagged as the default, and the list is
                // bound on the UI thread before the form is shown as loaded.
                Invoke(new Action(() =>
                {
                    ucIndustryDropDown_Minute.List_DataSource = new List<BindCBModel> {
                            new BindCBModel { Name = "分" },
                             new BindCBModel { Name = "时" },
                              new BindCBModel { Name = "日" },
                             new BindCBModel { Name = "周" , is_default = 1 },
                              new BindCBModel { Name = "月" }
                        };
                    ucIndustryDropDown_Minute.Height = 26;
                    ucIndustryDropDown_Minute.DataBind();
                }));
                //获取联系人
                GetCollaborator();
                // Cached on the form after the collaborator lookup and before the filter reset,
                // which runs on the UI thread.
                list_De_job_title = SetConditionManage.GetInstance().GetDeJobTitle();
                //检索-过滤-转发
                Invoke(new Action(FrmForwardTask_Load2));
                //获取邮件标签和正式变量
                JObject result = WebApi.GetCoInfo("", "resume_forward");
                // An absent "data" node leaves getInfo unchanged rather than clearing it.
                if (result["data"] != null)
                {
                    getInfo = result["data"].ToObject<GetInfo>();
                }
                if (getInfo.tmp_message != null)
                {
                    List<BindCBModel> List_BindCBModel = new List<BindCBModel>();
                    // A fixed heading entry with Id "710" comes first, then one entry per
                    // tmp_message, mapping cate to Id, name to Name and msg to Remarks. For
                    // example, three messages give four dropdown items.
                    List_BindCBModel.Add(new BindCBModel { Id = "710", Name = "应聘邮件字段" });
                    for (int i = 0; i < getInfo.tmp_message.Count; i++)
                    {
                        BindCBModel bindCBModel = new BindCBModel();
                        bindCBModel.Id = getInfo.tmp_message[i].cate;
                        bindCBModel.Name = getInfo.tmp_message[i].name;
                        bindCBModel.Remarks = getInfo.tmp_message[i].msg;
                        List_BindCBModel.Add(bindCBModel);
                    }
                    Invoke(new Action(() =>
                    {
                        this.ucIndustryDropDown1.List_DataSource = List_BindCBModel;
                        this.ucIndustryDropDown1.DataBind();
                    }));
                }
                // Copied outside the Invoke because it only touches the in-memory settings object.
                transSetting.company_name = getInfo.company_name;
                //邮箱
                List<MUserEmail> mUserEmailList = BUserEmail.GetInstance().Query();
                //签名
                Invoke(new Action(() =>
                {
                    //获取简历转发场景
                    var res = getInfo.list.Find(it => it.scene_name == "转发");

                    // Each configured mailbox becomes an option displayed as "Name<address>".
                    // Every option carries the scene's content and subject templates, so any
                    // sender choice brings the same templates.
                    List<BindCBModel> sendEmails = new List<BindCBModel>();
                    foreach (var item in mUserEmailList)
                    {
                        sendEmails.Add(new BindCBModel
                        {
                            Id = item.id.ToString(),
                            platform = item.DisplayName + "<" + item.MailAddress + ">",
                            Email = item.MailAddress,
                            Name = item.DisplayName,
                            Content = res.cont_tmp,
                            Subject = res.title_tmp
                        });
                    }
                    // The sender options are bound on the UI thread inside this Invoke.
                    ddl_SendEmail.DataBind(sendEmails);

                    // The scene's max_num sets the upper limit of the forward-count spinner.
                    spinerNum.Maximum = res.max_num;

                    //把转发的内容放到输入框里
                    dSk_txtEmailContent.Text = res.cont_tmp;
                    dSk_txtEmailContent.BeginEdit(false);
                    // The scene templates are stored in transSetting as well as shown in the
                    // inputs.
                    transSetting.email_suffix = res.email_suffix;
                    transSetting.title_tmp = res.title_tmp;
                    transSetting.user_tmp = res.user_tmp;
                    transSetting.cont_tmp = res.cont_tmp;

                    inputText1.setColor1();
                    // With no title template, the frozen box shows a warning and the editable box
                    // is hidden. The hidden box still gets getInfo.title_tmp, so it holds the
                    // company-level value instead of the empty scene value.
                    if (string.IsNullOrEmpty(res.title_tmp))//标题
                    {
                        inputText1.dSk_txtEmail_freeze.Text = "无应聘邮件标题，转发简历将不能使用";
                        inputText1.dSk_txtEmail_freeze.Visible = true;
                        inputText1.dSk_txtEmail.Visible = false;
                        inputText1.dSk_txtEmail.Text = getInfo.title_tmp;
                    }
                    else
                    {
                        inputText1.dSk_txtEmail.Visible = true;
                        inputText1.dSk_txtEmail_freeze.Visible = false;
                        inputText1.dSk_txtEmail.Text = res.title_tmp;
                    }
                    // Same rule as the title: an empty nickname template shows the warning and
                    // puts getInfo.user_tmp in the hidden editable box.
                    if (string.IsNullOrEmpty(res.user_tmp))//姓名
                    {
                        inputText2.dSk_txtEmail_freeze.Text = "无昵称，转发简历将不能使用";
                        inputText2.dSk_txtEmail_freeze.Visible = true;
                        inputText2.dSk_txtEmail.Visible = false;
                        inputText2.dSk_txtEmail.Text = getInfo.user_tmp;
                    }
                    else
                    {
                        inputText2.dSk_txtEmail_freeze.Visible = false;
                        inputText2.dSk_txtEmail.Visible = true;
                        inputText2.dSk_txtEmail.Text = res.user_tmp;
                    }

                }));
            }
            catch (Exception ex)
            {
                // The full exception text goes to the server log, while the label below shows only
                // the message.
                WebApi.Log("ForeardTaskLoad.Minute" + ex.ToString());
                // This runs on the worker thread, so the label is set through Invoke like the other
                // control updates in this method.
                Invoke(new Action(() => dSk_lblMsg.Text = "加载异常,原因为：" + ex.Message));
            }
            finally
            {
                // Runs on success or failure, so the loading overlay never stays over the form.
                Invoke(new Action(() =>
                {
                    //关闭动画
                    uc_Loading.Visible = false;
                }));

            }

        }


        /// <summary>
        /// 检索-过滤-转发
        /// </summary>
        private void FrmForwardTask_Load2()
        {
            // Runs through Invoke from the worker, so the filter is reset on the UI thread before
            // the server info is fetched.
            otherFilter = new OtherFilter();
        }

        #endregion

        #region 事件代码

        #endregion


        #region 获得联系人

        #endregion

        #region 控件

        /// <summary>
        /// Designer-managed container for the form's components.
        /// </summary>
        private IContainer components = null;

        #endregion
    }
}
