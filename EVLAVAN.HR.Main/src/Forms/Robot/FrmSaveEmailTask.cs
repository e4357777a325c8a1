/*
 * Creates, edits or copies a mail-import task. On load it fills the resume-source, mailbox and
 * receive-time drop-downs, and when TaskId is positive it fetches the task on a worker thread and
 * fills the fields back on the UI thread. On confirm it validates the inputs, checks two authority
 * flags, asks for confirmation, then serializes the chosen values into a JSON condition and posts
 * it with the task id through WebApi.SaveTask on a worker thread. TaskId, IsCopy, Keys and
 * Email_id are read by Load, so they must be set before the form is shown. A copy loads exactly
 * like an edit and then resets the id to 0, so saving creates a new task.
 */
using DSkin;
using DSkin.Controls;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Properties;
using EVLAVAN.HR.Main.usContrl;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Main.Forms.RecruitManagement;
using EVLAVAN.HR.Main.Forms.Team;

namespace EVLAVAN.HR.Main.Forms.Robot
{
    public partial class FrmSaveEmailTask : FrmBaseForm
    {
        /// <summary>
        /// Id of the task to edit or copy; 0 or less means a new task. btn_ok sends it unchanged to
        /// SaveTask, so a copy relies on Load having reset it to 0.
        /// </summary>
        private int _taskId;
        private bool _isCopy = false;
        /// <summary>
        /// Keyword prefill, used only when no task is loaded; the empty default leaves the keyword
        /// box empty.
        /// </summary>
        private string _keys = string.Empty;
        /// <summary>
        /// Mailbox to preselect for a new task; only values above 0 or exactly -1 are applied, so
        /// the default 0 leaves the placeholder showing.
        /// </summary>
        private int _email_id;
        public int TaskId
        {
            get
            {
                return _taskId;
            }

            set
            {
                _taskId = value;
            }
        }

        public bool IsCopy
        {
            get
            {
                return _isCopy;
            }

            set
            {
                _isCopy = value;
            }
        }

        public string Keys
        {
            get
            {
                return _keys;
            }

            set
            {
                _keys = value;
            }
        }

        public int Email_id
        {
            get
            {
                return _email_id;
            }

            set
            {
                _email_id = value;
            }
        }

        /// <summary>
        /// components is nulled before InitializeComponent so Dispose skips it unless the designer
        /// code assigns a container.
        /// </summary>
        public FrmSaveEmailTask()
        {
            components = null;
            InitializeComponent();
        }

        #region 事件
        private void FrmSaveEmailTask_Load(object sender, EventArgs e)
        {
            // A copy gets the "add" title because it is saved as a new task.
            if (_taskId > 0 && !_isCopy)
            {
                this.Text = "邮箱任务修改";
            }
            else
            {
                this.Text = "邮箱任务添加";
            }
            // Sources are ordered by their sort field; OrderBy is stable, so entries with equal
            // sort keep the order returned by Query.
            List<MResumeSource> aa = BResumeSource.GetInstance().Query(true);
            aa = aa.OrderBy(k => k.sort).ToList();
            ddl_Source.DataMember = "name";
            ddl_Source.DataSource = aa;

            #region 邮箱
            BUserEmail bUserEmail = BUserEmail.GetInstance();
            List<BindCBModel> xx = new List<BindCBModel>();
            List<MUserEmail> yy = bUserEmail.Query();
            // The "all mailboxes" entry is always first and uses the id -1, which the mail robot
            // (AutoSaveEmail) reads as every mailbox. The list still has this one entry when the
            // user has no mailboxes.
            xx.Add(new BindCBModel() { Id="-1",Name= "不限定邮箱" });
            if (yy != null && yy.Count > 0)
            {
                foreach (var m in yy)
                {
                    xx.Add(new BindCBModel() { Id = m.id.ToString(), Name = string.Format("{0}({1})", m.DisplayName, m.MailAddress) });
                }
            }
            ddl_email.DataMember = "NAME";
            ddl_email.DataSource = xx;
            #endregion

            #region 时间

            // Each Id is later parsed with int.Parse in btn_ok and sent as receive_time, so every
            // Id here must be a numeric string; -1 is the unlimited entry.
            List<BindCBModel> ax = new List<BindCBModel>();
            List<BindCBModel> bx = new List<BindCBModel>();
            bx.Add(new BindCBModel { Id = "-1", Name = "不限" });
            bx.Add(new BindCBModel { Id = "1", Name = "最近1天" });
            bx.Add(new BindCBModel { Id = "7", Name = "最近一周" });
            bx.Add(new BindCBModel { Id = "30", Name = "最近一个月" });
            bx.Add(new BindCBModel { Id = "90", Name = "最近三个月" });
            bx.Add(new BindCBModel { Id = "180", Name = "最近半年" });
            ax.AddRange(bx);
            ddl_date.DataMember = "NAME";
            ddl_date.DataSource = ax;
            // This default applies to new tasks; an edit or copy replaces it with the stored
            // from_cv_receive_time.
            ddl_date.SetSelectItem(2, true);
            #endregion

            if (_taskId>0)
            {
                // The main panel stays hidden until the task arrives, so the user cannot edit or
                // submit half-filled fields.
                pnl_loading.Visible = true;
                pnl_main.Visible = false;
                Task.Factory.StartNew(()=> {
                    // The request runs off the UI thread; every control access is marshalled back
                    // through BeginInvoke.
                    JObject job = WebApi.GetTaskById(_taskId);
                    this.BeginInvoke((MethodInvoker)delegate {
                        try
                        {
                            // Any missing key or wrong type in the response throws inside this try
                            // and ends in the "加载失败" branch. Only the first element of
                            // from_where1, from_where2 and to_where1 is read, matching the
                            // one-element lists that btn_ok writes.
                            if (job["success"].Value<bool>())
                            {
                                txt_task_name.Text = job["data"]["task_name"].Value<string>();
                                ddl_email.SetSelectItemByField<BindCBModel>("Id", job["data"]["condition"]["from_where1"][0].Value<string>(), true);
                                txt_key.Text = job["data"]["condition"]["from_where2"][0].Value<string>();
                                ddl_Source.SetSelectItemByField<MResumeSource>("id", job["data"]["condition"]["source"].Value<int>(), true);
                                ddl_date.SetSelectItemByField<BindCBModel>("Id", job["data"]["condition"]["from_cv_receive_time"].Value<string>(), true);
                                // The stored folder is restored only if it still exists and the
                                // user may use it; otherwise cb_Path stays empty and btn_ok will
                                // ask for a folder.
                                FolderTreeNode_new folder = FolderManage.GetInstance().GetFolderById(job["data"]["condition"]["to_where1"][0].Value<int>());
                                if (folder != null&&FolderManage.GetInstance().IsFolderPermission(folder))
                                {
                                    cb_Path.SelectFolder = folder;
                                }
                                if (_isCopy)
                                {
                                    // The id is reset only after all fields are filled, so the
                                    // copy carries the old settings but saves as a new task.
                                    _taskId = 0;//等同于新增
                                }
                                pnl_loading.Visible = false;
                                pnl_main.Visible = true;
                            }
                            else
                            {
                                // On a server-reported failure the main panel stays hidden,
                                // leaving only the server message and the close button.
                                lb_loading.Visible = true;
                                lb_loading.Text = job["message"].Value<string>();
                                pic_loading.Visible = false;
                            }
                        }
                        catch(Exception ex)
                        {
                            lb_loading.Visible = true;
                            lb_loading.Text = "加载失败";
                            pic_loading.Visible = false;
                            WebApi.Log(string.Format("报错日志，位置：FrmSaveEmailTask——>FrmSaveEmailTask_Load————》{0}", ex.ToString()));
                        }
                    });
                });
            }
            else
            {
                // No task was loaded, so the caller-supplied mailbox and keyword become the
                // starting values.
                if(_email_id>0|| _email_id == -1)
                {
                    ddl_email.SetSelectItemByField<BindCBModel>("Id", _email_id.ToString(), true);
                }
                txt_key.Text = _keys;
            }
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

       
        private void btn_ok_Click(object sender, EventArgs e)
        {
            // Each check below sets lb_msg, focuses its control and returns, so only the first
            // failing field is reported per click.
            lb_msg.Text = string.Empty;
            // SetCheck(true) clears any earlier error state on the box before it is checked again.
            txt_task_name.SetCheck(true);
            if (txt_task_name.Text.Trim() == string.Empty)
            {
                txt_task_name.SetCheck(false);
                txt_task_name.Focus();
                lb_msg.Text = "请输入任务名称";
                return;
            }
            if (ddl_email.SelectObj == null)
            {
                ddl_email.Focus();
                lb_msg.Text = "请选择简历接受邮箱";
                return;
            }
            txt_key.SetCheck(true);
            if (txt_key.Text.Trim() == string.Empty)
            {
                txt_key.Focus();
                txt_key.SetCheck(false);
                lb_msg.Text = "请输入关键词";
                return;
            }
            if (cb_Path.SelectFolder == null)
            {
                cb_Path.Focus();
                lb_msg.Text = "请选择至少一个存储文件夹";
                return;
            }
            // The folder permission is checked again at submit time. A folder the user may not use
            // is cleared, so it must be picked again.
            if (!FolderManage.GetInstance().IsFolderPermission(cb_Path.SelectFolder))
            {
                cb_Path.SelectFolder = null;
                cb_Path.Focus();
                lb_msg.Text = "请选择至少一个存储文件夹";
                return;
            }
            if (ddl_Source.SelectObj == null)
            {
                ddl_Source.Focus();
                lb_msg.Text = "请选择简历来源";
                return;
            }
            // Authority is checked only after all inputs pass, so input errors are reported first.
            if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.RobotAddEditRmMailTask))
            {
                ShowWarn(AuthorityManage.NoAuthorityMsg,false);
                return;
            }
            // If the user lacks this second permission, a tip dialog is shown and nothing is
            // saved.
            if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.RobotEnablingRecruitment))
            {
                var frm = new FrmConsultationTip();
                frm.ShowDialog(this);
                frm.Dispose();
                return;
            }
            var frmDialog = new FrmMessageBox("<br>确认使用在线简历机器人？", MessageBoxButtons.OKCancel);
            if (frmDialog.ShowDialog(this) != DialogResult.OK)
            {
                frmDialog.Dispose();
                return;
            }
            frmDialog.Dispose();
            // All values are read on the UI thread before the worker starts. The worker uses only
            // these locals and _taskId. The mailbox Id parses to -1 for the unlimited entry.
            string task_name = txt_task_name.Text.Trim();
            List<int> from_where1 = new List<int>();
            from_where1.Add(int.Parse(ddl_email.GetSelectObj<BindCBModel>().Id));
            List<string> from_where2 = new List<string>();
            from_where2.Add(txt_key.Text.Trim());
            List<int> to_where1 = new List<int>();
            to_where1.Add(cb_Path.SelectFolder.folder.id);
            int source = ddl_Source.GetSelectObj<MResumeSource>().id;
            int receive_time = int.Parse(ddl_date.GetSelectObj<BindCBModel>().Id);
            // The button stays disabled until the finally block re-enables it, which blocks a
            // second submit while one is in flight.
            btn_ok.Enabled = false;
            btn_ok.Text = "提交中";
            Task.Factory.StartNew(() =>
            {
                try
                {
                    // JavaScriptSerializer writes the anonymous type's properties as JSON keys in
                    // declaration order, for example
                    // {"from_where1":[3],"from_where2":["Java"],"to_where1":[12],"source":2,"receive_time":7}.
                    var job = new
                    {
                        from_where1= from_where1,
                        from_where2 = from_where2,
                        to_where1 = to_where1,
                        source = source,
                        receive_time = receive_time,
                    };
                    JavaScriptSerializer jos = new JavaScriptSerializer();
                    StringBuilder json = new StringBuilder();
                    jos.Serialize(job, json);
                    var job1 = WebApi.SaveTask(_taskId,task_name,json.ToString(), string.Empty, 0, 1);
                    this.BeginInvoke((MethodInvoker)delegate 
                    {
                        // Setting DialogResult closes the form when it was opened with ShowDialog,
                        // and tells the caller the save succeeded.
                        if (job1["success"].Value<bool>())
                        {
                            DialogResult = System.Windows.Forms.DialogResult.OK;
                        }
                        else
                        {
                            lb_msg.Text = job1["message"].Value<string>();
                            if (job1["data"] != null) 
                            {
                                // A to_where1 entry in the error data is treated as a folder
                                // problem: the selection is cleared and the server message is
                                // replaced by the folder prompt.
                                if(job1["data"]["to_where1"] != null)
                                {
                                    cb_Path.SelectFolder = null;
                                    cb_Path.Focus();
                                    lb_msg.Text = "请选择至少一个存储文件夹";
                                }
                            }
                        }
                    });
                }
                catch (Exception)
                {
                    // Only exceptions raised on the worker thread reach this handler, for example
                    // from serialization or SaveTask. The result delegate above runs later on the
                    // UI thread, outside this try.
                    this.BeginInvoke((MethodInvoker)delegate
                    { 
                        lb_msg.Text = "保存失败";
                    
                    });
                }
                finally
                {
                    // BeginInvoke calls posted from one thread run in the order they were posted,
                    // so the button is restored after the result handling above.
                    this.BeginInvoke((MethodInvoker)delegate
                    {
                        
                        btn_ok.Enabled = true;
                        btn_ok.Text = "确认";
                    });
                }
            });
        }

      

        /// <summary>
        /// A mailbox that is automatic but not active must be bound before it can be selected.
        /// Cancelling the binding dialog sets IsContinue to false and keeps the previous selection.
        /// For "all" (-1), this check runs only when the user has exactly one mailbox.
        /// </summary>
        private void ddl_email_SelectBefore(object sender, EVLAVAN.HR.Controls.DropDownListSelectBeforeEventArgs e)
        {
            BindCBModel bind = e.SelectObj as BindCBModel;
            
            // -1 is the unlimited entry, so there is no single mailbox to look up by id.
            if (bind.Id == "-1")
            {
                var uses= BUserEmail.GetInstance().Query();
                if (uses.Count == 1 && uses[0].is_auto && !uses[0].is_active)
                {
                    FrmBindEmail_new frmBindEmail = new FrmBindEmail_new();
                    frmBindEmail.UserEmail = uses[0];
                    if (frmBindEmail.ShowDialog(this) != DialogResult.OK)
                    {
                        e.IsContinue = false;
                    }
                    frmBindEmail.Dispose();
                }
            }
            else
            {
                // If the mailbox is no longer found, Query returns null, no binding is asked for
                // and the selection goes ahead.
                MUserEmail userEmail = BUserEmail.GetInstance().Query(int.Parse(bind.Id));
                if (userEmail != null&& userEmail.is_auto && !userEmail.is_active)
                {
                    FrmBindEmail_new frmBindEmail = new FrmBindEmail_new();
                    frmBindEmail.UserEmail = userEmail;
                    if (frmBindEmail.ShowDialog(this) != DialogResult.OK)
                    {
                        e.IsContinue = false;
                    }
                    // The binding dialog is disposed whether or not it returned OK.
                    frmBindEmail.Dispose();
                }
            }
        }
        #endregion
    }
}
