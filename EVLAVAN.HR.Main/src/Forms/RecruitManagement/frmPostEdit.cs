/*
 * Shows an embedded HTML editor for a job posting inside a form, either to add a position (flag 1)
 * or to edit one (flag 2). On load it picks the editor URL by flag and forwards the editor's
 * unbind event through this form's own UnbindClick. Save checks permission, requires the page to
 * have finished loading, then asks the editor for its form data through a callback. The callback
 * validates the fields, calls the add or update web API, and finishes on the UI thread by setting
 * DialogResult or by raising ReloadData and closing. SetMsg shows validation or server messages
 * and re-enables the save button that the click disabled.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using DSkin;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Common;
using Newtonsoft.Json.Linq;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Common;
using EVLAVAN.HR._2haoZP.Common;
namespace EVLAVAN.HR.Main.Forms.RecruitManagement
{
    public partial class FrmPostEdit : FrmBaseForm
    {
        /// <summary>
        /// Mode read by Load and by save; the constructor sets it to 1. A value other than 1 or 2
        /// loads no page in Load, and in save any value other than 1 takes the update path.
        /// </summary>
        private int _flag;
        /// <summary>
        /// 标志：1新增、2编辑
        /// </summary>
        public int Flag
        {
            get { return _flag; }
            set { _flag = value; }
        }
        /// <summary>
        /// Used only in edit mode, where it is placed into the job_id query parameter of the editor
        /// URL.
        /// </summary>
        private string _job_id;
        public string Job_id
        {
            get { return _job_id; }
            set { _job_id = value; }
        }
        /// <summary>
        /// Assigned by the save callback once validation passes and before the API call, so callers
        /// can read the name that was submitted.
        /// </summary>
        private string positionName;
        public string PositionName
        {
            get { return positionName; }
            set { positionName = value; }
        }

        /// <summary>
        /// 默认是弹出窗口
        /// </summary>
        public bool isShowDialog = true;

        #region 万能事件定义
        /// <summary>
        /// Same parameters as the editor control's delegate, so the editor's event can be passed on
        /// unchanged.
        /// </summary>
        public delegate void UnbindClickEventHandler(EnumAccountType accountType, int bindState);
        [Description("解除绑定事件")]
        public event UnbindClickEventHandler UnbindClick;
        #endregion

        #region 重新刷新数据-------- 
        /// <summary>
        /// Raised only when isShowDialog is false, after a successful add or update, with null
        /// sender and null args.
        /// </summary>
        [Description("重新刷新数据")]
        public event EventHandler ReloadData;
        #endregion
        public FrmPostEdit()
        {
            // Set before InitializeComponent so add mode holds when the caller never sets Flag.
            _flag = 1;
            InitializeComponent();
        }
        private void frmPostEdit_Load(object sender, EventArgs e)
        {
            // Routes the editor's unbind events to subscribers of this form's UnbindClick.
            ucHtmlEidtPosition1.UnbindClick += new WebUI.RecruitManagement.ucHtmlEidtPosition.UnbindClickEventHandler(ucHtmlEidtPosition1_UnbindClick);
            switch (_flag)
            {
                case 1:
                    this.Text = "添加职位";
                    // Add mode: the edit page URL with m and type=add, passed through LoginGotoUrl
                    // before loading.
                    ucHtmlEidtPosition1.LoadUrl(UrlManage.LoginGotoUrl(string.Format("{0}?m={1}&type=add", UrlManage.PosEditUrl, UrlManage.MerchantsSocialservice)));
                    break;
                case 2:
                    this.Text = "编辑职位";
                    // Edit mode adds job_id; if Job_id was never set, the parameter goes out
                    // empty.
                    ucHtmlEidtPosition1.LoadUrl(UrlManage.LoginGotoUrl(string.Format("{0}?m={1}&type=edit&job_id={2}", UrlManage.PosEditUrl, UrlManage.MerchantsSocialservice, _job_id)));
                    break;
            }
        }
        private void ucHtmlEidtPosition1_UnbindClick(EnumAccountType accountType, int bindState)
        {
            // With no subscribers the event is dropped.
            if (UnbindClick != null)
            {
                UnbindClick(accountType, bindState);
            }
        }
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                // Permission is checked first, so a user without edit rights gets a warning and
                // the button is never disabled.
                if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.UserDemandEdit))
                {
                    this.ShowWarn(AuthorityManage.NoAuthorityMsg, false);
                    return;
                }
                this.lb_msg.Text = "";
                // Disabled while the editor's data is fetched; it is turned back on when the page
                // is not yet loaded, when GetFormData returns false, and by SetMsg.
                this.btn_save.Enabled = false;
                if (!this.ucHtmlEidtPosition1.IsLodingFinish)
                {
                    this.btn_save.Enabled = true;
                    return;
                }
                // Receives the editor's data as JSON text; everything that touches controls inside
                // it goes through BeginInvoke.
                Action<string> getMsgCallback = new Action<string>(delegate (string text)
                {
                    try
                    {
                        JObject obj_job = JObject.Parse(text);
                        if (obj_job != null)
                        {
                            // When ret is false the callback returns without showing a message.
                            bool isSuccess = obj_job["ret"].Value<bool>();
                            if (!isSuccess)
                            {
                                return;
                            }

                            // Fields are checked in order name, count, arrival time, head, and
                            // only the first failure is shown; whitespace-only strings count as
                            // empty.
                            JobTitle data_jobtitle = Config.JSONStringToT<JobTitle>(obj_job["data"].ToString());
                            if (string.IsNullOrEmpty(data_jobtitle.name) || string.IsNullOrEmpty(data_jobtitle.name.Trim()))
                            {
                                this.SetMsg("职位名称不能为空！");
                                return;
                            }
                            if (string.IsNullOrEmpty(data_jobtitle.count) || string.IsNullOrEmpty(data_jobtitle.count.Trim()))
                            {
                                this.SetMsg("需求人数不能为空！");
                                return;
                            }
                            int temp_count = 0;
                            // Count must parse as an integer of at least 1: "0", "-2" or "3a" all
                            // give the format message.
                            if (!int.TryParse(data_jobtitle.count.Trim(), out temp_count))
                            {
                                this.SetMsg("需求人数格式不正确！");
                                return;
                            }
                            else
                            {
                                if (temp_count < 1)
                                {
                                    this.SetMsg("需求人数格式不正确！");
                                    return;
                                }
                            }

                            if (string.IsNullOrEmpty(data_jobtitle.arrival_time) || string.IsNullOrEmpty(data_jobtitle.arrival_time.Trim()))
                            {
                                this.SetMsg("到岗日期不能为空！");
                                return;
                            }
                            // Head is checked by length, so an empty array fails as well as null.
                            if (data_jobtitle.head == null || data_jobtitle.head.Length == 0)
                            {
                                this.SetMsg("工作内容不能为空！");
                                return;
                            }

                            if (string.IsNullOrEmpty(data_jobtitle.department))
                            {
                                // A null or empty department is given this default before
                                // submitting; a whitespace-only one is kept.
                                data_jobtitle.department = "行政部";
                            }
                            positionName = data_jobtitle.name;
                            if (_flag == 1)
                            {
                                // The web call runs on the callback's thread, before anything is
                                // marshalled to the UI.
                                JObject result = WebApi.AddJobTitle(data_jobtitle);
                                if (result != null && result["ret"].Value<bool>() == true)
                                {
                                    MethodInvoker opreterResult = new MethodInvoker(delegate ()
                                    {
                                        this.ShowSuccess("添加职位成功！", true);

                                        if (isShowDialog)
                                        {
                                            this.DialogResult = System.Windows.Forms.DialogResult.OK;
                                        }
                                        else {
                                            if (ReloadData != null)
                                            {
                                                ReloadData(null, null);
                                            }
                                            // Half-second pause before closing so the success
                                            // message can be seen; it runs inside BeginInvoke, so
                                            // the UI thread waits.
                                            Thread.Sleep(500);
                                            this.Close();
                                        }
                                    });
                                    this.BeginInvoke(opreterResult);
                                }
                                else
                                {
                                    // On an unsuccessful result the server's msg is shown and the
                                    // button re-enabled through SetMsg.
                                    this.SetMsg(result["msg"].Value<string>());
                                }
                            }
                            else
                            {
                                // Every flag other than 1 reaches the update call.
                                JObject result = WebApi.UpdateJobTitle(data_jobtitle);
                                if (result != null && result["ret"].Value<bool>() == true)
                                {
                                    MethodInvoker opreterResult = new MethodInvoker(delegate ()
                                    {
                                        this.ShowSuccess("修改职位成功！", true);
                                        if (isShowDialog)
                                        {
                                            this.DialogResult = System.Windows.Forms.DialogResult.OK;
                                        }
                                        else
                                        {
                                            if (ReloadData != null)
                                            {
                                                ReloadData(null, null);
                                            }
                                            Thread.Sleep(500);
                                            this.Close();
                                        }
                                    });
                                    this.BeginInvoke(opreterResult);
                                }
                                else
                                {
                                    this.SetMsg(result["msg"].Value<string>());
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Parse and API errors inside the callback end here with a generic warning
                        // and a log entry.
                        ShowWarn(NearbyText.TryLater, false);
                        WebApi.Log(@"Main Page 获取职位列表：" + ex.ToString());
                    }
                });
                // When GetFormData returns false the button is re-enabled here.
                if (!this.ucHtmlEidtPosition1.GetFormData(getMsgCallback))
                {
                    this.btn_save.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                // Catches errors raised before or while handing the callback to the editor, such
                // as from the permission check.
                ShowWarn(NearbyText.TryLater, false);
                WebApi.Log(@"Main Page 保存职位：" + ex.ToString());
            }
        }

        private void SetMsg(string msg)
        {
            // Skips the update when the form has no handle or is being disposed, since BeginInvoke
            // needs a live handle, for example when a message arrives after the form was closed.
            if (!this.IsHandleCreated || this.IsDisposed || this.Disposing)
            {
                return;
            }
            this.BeginInvoke(new MethodInvoker(delegate ()
            {
                this.lb_msg.Text = msg;
                this.btn_save.Enabled = true;
            }));
        }

        //编辑职位设置属性
        public void SetJob(string data)
        {
            // Passes the data straight to the editor control.
            ucHtmlEidtPosition1.SetJob(data);
        }
    }
}
