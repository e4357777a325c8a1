/*
 * Hosts an embedded Blink browser page for editing a job position and exposes some of this
 * control's methods to that page's script. The page address is applied by whichever of the Load
 * handler and LoadUrl runs second; the two share _url and isLoaded to make that work. Page script
 * calls the JSFunctin-marked methods, which open modal dialogs and return a JSON result string.
 * Going the other way, SetJob pushes data into the page, and GetFormData asks the page for its
 * form contents through a callback.
 */
using Microsoft.CSharp.RuntimeBinder;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.InterviewAssessment;
using EVLAVAN.HR.Main.Forms.PersonDemand;
using EVLAVAN.HR.Main.Forms.RecruitManagement;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.WebUI.BaseCtrl;
using BelriRio;
using System.Web;
using System.Windows.Forms;
using EVLAVAN.HR.Controls;

namespace EVLAVAN.HR.Main.WebUI.RecruitManagement
{
    public class ucHtmlEidtPosition : WebUIBase
    {
        /// <summary>
        /// Set only by the Load handler, so a LoadUrl call made before Load just stores the address
        /// for the handler to apply.
        /// </summary>
        private bool isLoaded = false;
        /// <summary>
        /// Empty means no page has been requested yet, and the Load handler then skips navigation.
        /// </summary>
        private string _url = string.Empty;
        private System.ComponentModel.IContainer components = null;
        private BelriRio.DSkinBlinkBrowserClient mb_browser;

        /// <summary>
        /// 是否加载完成
        /// </summary>
        public bool IsLodingFinish
        {
            get
            {
                return mb_browser.IsLoadingSucceeded;
            }
        }

        /// <summary>
        /// 解除绑定
        /// </summary>
        /// <param name="accountType"></param>
        public delegate void UnbindClickEventHandler(EnumAccountType accountType,int bindState);
        [Description("解除绑定事件")]
        public event UnbindClickEventHandler UnbindClick;

        public ucHtmlEidtPosition()
        {
            InitializeComponent();
            // Passes the designer-created browser to the base class's Browser member.
            Browser = mb_browser;
        }

        /// <summary>
        /// 载入完成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void urHtmlEidtPosition_Load(object sender, EventArgs e)
        {
            // Registers this control as the browser's global script object, which the JSFunctin
            // methods below are meant to go through.
            mb_browser.GlobalObjectJs = this;
            isLoaded = true;
            if (_url != string.Empty)
            {
                if (IsDisposed)
                {
                    return;
                }

                // Without a window handle, Invoke cannot marshal to the UI thread, so navigation
                // is skipped.
                if (IsHandleCreated)
                {
                    Invoke(new MethodInvoker(delegate ()
                    {
                        mb_browser.Url = _url;
                    }));

                }
            }
        }

        /// <summary>
        /// 加载Url
        /// </summary>
        /// <param name="url"></param>
        public void LoadUrl(string url)
        {
            _url = url;
            if (isLoaded)
            {
                if (IsDisposed)
                {
                    return;
                }

                if (IsHandleCreated)
                {
                    // BeginInvoke queues the navigation without waiting. The lambda reads _url
                    // when it runs, so if LoadUrl is called again before then, the newer address
                    // is used.
                    BeginInvoke(new Action(() =>
                    {
                        mb_browser.Url = _url;
                    }));
                }
            }
        }

        /// <summary>
        /// 获取职位信息
        /// </summary>
        /// <returns></returns>
        public bool GetFormData(Action<string> callback)
        {


            // A true return only means the postData() request was sent. The callback receives the
            // page's answer separately.
            if (IsDisposed)
            {
                return false;
            }

            if (IsHandleCreated)
            {

                mb_browser.InvokeJSAction("postData()", callback, false);
                return true;
            }
            else
            {
                return false;
            }


        }


        /// <summary>
        /// 设置职位信息
        /// </summary>
        public void SetJob(string data)
        {
            // Each guard drops the data silently. A page that has not finished loading
            // successfully never receives it, and nothing is queued for later.
            if (mb_browser == null)
            {
                return;
            }
            if (!isLoaded)
            {
                return;
            }
            if (!mb_browser.IsLoadingSucceeded)
            {
                return;
            }
            // The data is placed inside a single-quoted script string literal, so callers must
            // escape it first, as JobDescImport does with JavaScriptStringEncode.
            var json = "setPosition('" + data + "')";

            if (IsDisposed)
            {
                return;
            }

            if (IsHandleCreated)
            {
                Invoke(new MethodInvoker(delegate ()
                {
                    mb_browser.InvokeJSWVoid(json);
                }));
            }
        }

        /// <summary>
        ///  新建
        /// </summary>
        /// <returns></returns>
        [JSFunctin(3158322)]
        public string rcClient_ui_mng_AddCollaborator()
        {
            RecruitManageResult rmg = new RecruitManageResult();
            rmg.result = false;
            try
            {
                AddOrEditCollaboraForm form = new AddOrEditCollaboraForm();
                // TopMost keeps the dialog above the browser window while it is shown modally with
                // this control as owner.
                form.TopMost = true;

                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    // On OK the new collaborator from the form goes back to the page in data with
                    // result true. Cancel returns result false with no data.
                    rmg.data = form.Coll;
                    rmg.result = true;
                    ShowSuccess("新建协作者成功！");
                }
                form.Dispose();
            }
            catch (Exception ex)
            {
                // On any exception the page gets result false plus the exception message in msg,
                // and the full exception is logged.
                ShowWarn("操作失败");
                WebApi.Log("新建协作者失败:" + ex.ToString());
                rmg.msg = ex.Message;
                rmg.result = false;
            }
            return rmg.ToJsonString();
        }



        /// <summary>
        /// 导入职位描述/要求
        /// </summary>
        /// <param name="json"></param>
        /// <returns></returns>
        [JSFunctin(3158112)]
        public string rcClient_ui_mng_JobDescImport(string json)
        {
            RecruitManageResult rmg = new RecruitManageResult();
            rmg.result = false;
            try
            {
                FrmJobDesc form = new FrmJobDesc();

                // Lets the description dialog open the external job-pull dialog through
                // SetExtendJob while it is still showing.
                form.ExtendJobClick += SetExtendJob;

                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    var selelctJob = form.selelctJob;
                    var s = Config.JSONTToString(selelctJob);
                    // The selected job is serialized to JSON and then escaped, so quotes and line
                    // breaks survive inside the setPosition('...') literal.
                    s = HttpUtility.JavaScriptStringEncode(s);

                    SetJob(s);


                    rmg.result = true;
                }

                form.Dispose();
            }
            catch (Exception ex)
            {
                WebApi.Log("导入职位描述/要求失败:" + ex.ToString());
                ShowWarn("选择失败");
            }
            // A failure here is logged but msg stays unset, so the page sees only result false.
            return rmg.ToJsonString();
        }


        /// <summary>
        /// 拉取职位
        /// </summary>
        private void SetExtendJob(object obj, NormalEventArgs e)
        {

            FrmExtendJob form = new FrmExtendJob();



            // Forwards unbind requests from the pull dialog to this control's own UnbindClick
            // subscribers.
            form.UnbindClick += UnbindClick.Invoke;

            // Hands the main form's stored login results for the two account types to the dialog.
            form.ThridAccountBind(EnumAccountType.qcwy, SingleResume.GetInstance()._mainForm.qcwyLoginResult);
            form.ThridAccountBind(EnumAccountType.zlzp, SingleResume.GetInstance()._mainForm.zlzpLoginResult);
            if (form.ShowDialog(this) == DialogResult.OK)
            {
                // blResult tells FrmJobDesc whether the pull dialog was confirmed.
                e.blResult = true;
            }
            else
            {
                e.blResult = false;
            }

            form.Dispose();


        }

        /// <summary>
        /// 测评内容预览V2.40
        /// </summary>
        /// <param name="json"></param>
        /// <returns></returns>
        [JSFunctin(3158324)]
        public string rcClient_ui_mng_AssessmentContentView(string json)
        {
            RecruitManageResult rmg = new RecruitManageResult();
            rmg.result = false;
            // Blank or whitespace-only input returns result false without opening any dialog.
            if (json.Trim() == string.Empty)
            {
                ShowWarn("参数不能为空");
                return rmg.ToJsonString();
            }
            try
            {
                JObject jobj = JObject.Parse(json);
                // The "mid" field must be present and convertible to int. If it is missing or
                // malformed, the exception is caught below and reported as a failure.
                var mid = jobj["mid"].Value<int>();

                FrmAssessmentContentView form = new FrmAssessmentContentView();
                form.mid = mid;
                form.ShowDialog(this);
                form.Dispose();

            }
            catch (Exception ex)
            {
                ShowWarn("操作失败");
                WebApi.Log("测评内容预览失败:" + ex.ToString());
                rmg.msg = ex.Message;
                rmg.result = false;
            }
            return rmg.ToJsonString();
        }

        /// <summary>
        /// 反初始化
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The base Dispose also disposes the child controls, including the browser.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// Component designer generated code.
        /// </summary>
        private void InitializeComponent()
        {
            this.mb_browser = new BelriRio.DSkinBlinkBrowserClient();
            this.SuspendLayout();
            // 
            // mb_browser
            // 
            this.mb_browser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mb_browser.IsAutoFocus = true;
            this.mb_browser.Location = new System.Drawing.Point(0, 0);
            this.mb_browser.Name = "mb_browser";
            this.mb_browser.Size = new System.Drawing.Size(596, 462);
            this.mb_browser.TabIndex = 0;
            this.mb_browser.Text = "dSkinBlinkBrowserClient2";
            this.mb_browser.UserAgent = "UserAgent";
            // 
            // ucHtmlEidtPosition
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mb_browser);
            this.Name = "ucHtmlEidtPosition";
            this.Size = new System.Drawing.Size(596, 462);
            this.Load += new System.EventHandler(this.urHtmlEidtPosition_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
