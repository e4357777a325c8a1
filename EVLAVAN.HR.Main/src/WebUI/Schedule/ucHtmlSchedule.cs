/*
 * Hosts an embedded browser that shows the schedule page, with this control as the page's
 * GlobalObjectJs so script can call the methods marked JSFunctin. Each of those methods takes a
 * JSON string. On Load (skipped in the designer) it marks itself loaded, navigates to the schedule
 * URL built by UrlManage.LoginGotoUrl, and flags LoadingFinish when a page finishes loading. The
 * add/edit call opens the AddOrEidtSchedule dialog and returns a JSON result. The resume call
 * parses ids and passes them to the SingleResume instance. Failures are logged through WebApi.Log
 * and shown to the user with ShowWarn.
 */
using BelriRio;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.Schedule;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.WebUI.BaseCtrl;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main.WebUI.Schedule
{
    public class ucHtmlSchedule : WebUIBase
    {
        private bool _isLoaded=false;
        public bool IsLoaded { get => _isLoaded; set => _isLoaded = value; }
        private bool _LoadingFinish = false;
        public bool LoadingFinish { get => _LoadingFinish; set => _LoadingFinish = value; }

        private System.ComponentModel.IContainer components = null;
        private DSkinBlinkBrowserClient mb_browser;

        public ucHtmlSchedule()
        {
            InitializeComponent();
            mb_browser.GlobalObjectJs = this;
            // Hands the browser to the Browser property inherited from WebUIBase.
            Browser = mb_browser;
        }

        private void ucHtmlSchedule_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;
            _isLoaded = true;
            Reload();
            // This handler is attached after Reload has already set Url, and each Load call adds
            // another one.
            mb_browser.LoadingFinish += (object obj, LoadingFinishEventArgs ee) =>
            {
               _LoadingFinish = true;
            };
            
        }

        public void Reload()
        {
            mb_browser.Url = UrlManage.LoginGotoUrl(UrlManage.ScheduleUrl);
        }

        private void mb_browser_OnLog(object sender, LogEventArgs e)
        {
            string msg=$"【客户端日志{e.url}】{e.msg}";
            Task.Factory.StartNew(() => { WebApi.Log(msg); });
        }


        /// <summary>
        /// 添加或编辑智能约面
        /// </summary>
        /// <param name="json"></param>
        /// <returns></returns>
        [JSFunctin(5320705)]
        public string rcClient_ui_mng_AddOrEidtSchedule(string json)
        {
            // The result starts as failed and becomes true only when the dialog closes with OK.
            RecruitManageResult result = new RecruitManageResult();
            result.result = false;
            // Whitespace-only input returns a failure message without opening the dialog.
            if (json.Trim() == String.Empty)
            {
                result.msg = "数据不能为空";
                return result.ToJsonString();
            }
            try
            {
                JObject jo = JObject.Parse(json);
                // "id" is required; if it is missing, ToString on the null token throws, and the
                // catch below turns that into a failed result.
                string id = jo["id"].ToString();
                List<EVLAVAN.HR.Model.Resume> plist = new List<EVLAVAN.HR.Model.Resume>();
                if (jo["data"] != null)
                {
                    plist = jo["data"].ToObject(typeof(List<EVLAVAN.HR.Model.Resume>)) as List<EVLAVAN.HR.Model.Resume>;
                }
                // opType defaults to 0, and only the value 2 selects edit mode.
                int opType = jo["opType"] == null ? 0 : jo["opType"].Value<int>();//0为添加，2为修改
                var frm = new AddOrEidtSchedule();
                int _id = 0;
                // Example: id "12" with opType 2 gives Id=12 and BossBatchEdit, while opType 0
                // gives BossAdd. A non-numeric id gives Id=0. An empty id leaves Id and PageFlag
                // at the form's defaults.
                if (id.Trim() != string.Empty)
                {
                    int.TryParse(id, out _id);
                    frm.Id = _id;
                    frm.PageFlag = (opType == 2 ? EnumPageFlag.BossBatchEdit : EnumPageFlag.BossAdd);//2:修改
                }
                frm.ListResumes = plist;
                // ShowDialog blocks this call until the user closes the dialog.
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    result.result = true;
                }
                frm.Dispose();
            }
            catch (Exception ex)
            {
                // Any parse or dialog error is shown and logged, and the exception message is
                // returned with result false.
                ShowWarn("“添加或编辑智能约面”接口异常，请检查数据格式");
                WebApi.Log("添加或编辑智能约面" + ex.ToString());
                result.msg = ex.Message;
                result.result = false;
            }

            return result.ToJsonString();
        }
        /// <summary>
        /// 查看简历详情
        /// </summary>
        /// <param name="json"></param>
        /// <returns></returns>
        [JSFunctin(5320707)]
        public void rcClient_ui_mng_ResumeDetails(string json)
        {
            if (json.Trim() == String.Empty)
            {
                ShowWarn("数据不能为空");
                return;
            }
            try
            {

                JObject jo = JObject.Parse(json);
                string rid = jo["rid"].ToString();
                // "rids" is optional and comma-separated. For example, "3,x,5" yields [3,5]
                // because non-numeric parts are skipped, and a missing value splits to [""] and
                // yields an empty list.
                string rids = jo["rids"] == null ? "" : jo["rids"].ToString();
                List<int> ltmp = new List<int>();
                int _rid = 0;
                string[] ss = rids.Split(',');
                for(int i=0;i<ss.Length;i++)
                {
                    int ii = 0;
                    if (int.TryParse(ss[i], out ii))
                    {
                        ltmp.Add(ii);
                    }
                }
                // rid must parse as an integer after trimming; otherwise the user is warned and
                // nothing opens.
                if (!int.TryParse(rid.Trim(), out _rid))
                {
                    ShowWarn("简历ID参数格式不存在");
                    return;
                }
                SingleResume sr = SingleResume.GetInstance();
                sr.Bind(_rid, ltmp, null);
            }
            catch (Exception ex)
            {
                WebApi.Log("静默查看简历详情接口异常" + ex.ToString());
                ShowWarn("查看简历出错，请检查参数格式");
            }
        }
        internal void UpdateCalendar()
        {
            string json = string.Empty;
            try
            {
                // The script runs only after the page has loaded successfully and while the
                // control is alive with a window handle.
                if (mb_browser != null && mb_browser.IsLoadingSucceeded)
                {
                    MethodInvoker onListChange = null;
                    if (this.IsDisposed)
                        return;
                    if (this.IsHandleCreated)
                    {
                        if (onListChange == null)
                            onListChange = delegate
                            {
                                mb_browser.InvokeJSWVoid(json);
                            };
                        // Invoke runs the delegate on the UI thread and blocks the caller until it
                        // completes; any exception is logged below.
                        Invoke(onListChange);
                    }
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("智能约面更新日历异常" + ex.ToString());
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.mb_browser = new DSkinBlinkBrowserClient();
            this.SuspendLayout();
            // 
            // mb_browser
            // 
            this.mb_browser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mb_browser.IsAutoFocus = true;
            this.mb_browser.IsCanZoom = false;
            this.mb_browser.Location = new System.Drawing.Point(0, 0);
            this.mb_browser.Name = "mb_browser";
            this.mb_browser.Size = new System.Drawing.Size(150, 150);
            this.mb_browser.TabIndex = 1;
            this.mb_browser.UserAgent = "USER_AGENT";
            this.mb_browser.ZoomFactor = 1F;
            // 
            // ucHtmlSchedule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mb_browser);
            this.Name = "ucHtmlSchedule";
            this.Load += new System.EventHandler(this.ucHtmlSchedule_Load);
            this.ResumeLayout(false);
        }
    }
}
