/*
 * Shows a resume page in an embedded Blink browser and hands it the submission JSON held in
 * SubmitData. On Load the browser navigates to a URL built by UrlManage; when loading finishes, a
 * string-valued userSettingBean is re-parsed into a nested object and the JSON is injected into
 * the page as document.sendJobJSON.
 */
using BelriRio;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Web;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.BaseForm;

namespace EVLAVAN.HR.Main.Forms.Resume
{
    public partial class frmResumView : FrmBaseForm
    {
        private string _submitData;

        /// <summary>
        /// 投递的数据
        /// </summary>
        public string SubmitData
        {
            get { return _submitData; }
            set { _submitData = value; }
        }

        public frmResumView()
        {
            InitializeComponent();
        }

        private void frmResumView_Load(object sender, EventArgs e)
        {
            this.browser_view.Url = UrlManage.LoginGotoUrl(UrlManage.ResumeView);
        }

        /// <summary>
        /// 加载完成的时候进入得到投递记录 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void browser_view_LoadingFinish(object sender, LoadingFinishEventArgs e)
        {
            //还原数据成JSON数据 ，10.15发现投递的时候继续返回要替换字符串，所以重新进去投递的时候投递数据要进行转换的
            //实践证明：浏览器调用c#方法，c#方法调用json.parse方法后继续返回js对象，这样直接再次就访问到对应的属性，为了避免所有JS引用都重新回去调用一次json.parse
            //用找出最原始的数据，重新变成请求数据

            try
            {
                var json = JObject.Parse(_submitData);
                // The type check matters because Value<string>() throws on an object token; only a
                // non-empty string is re-parsed, so "{\"a\":1}" becomes {"a":1}.
                if (json["userSettingBean"] != null && json["userSettingBean"].Type == JTokenType.String && !string.IsNullOrEmpty(json["userSettingBean"].Value<string>()))//必须判断是不是String，再次object不是stirng就会报错了
                {
                    json["userSettingBean"] = JToken.Parse(json["userSettingBean"].Value<string>());
                    _submitData = json.ToString();
                }
            }
            catch { }

            // An already-defined document.sendJobJSON is kept. JavaScriptStringEncode escapes
            // quotes so the JSON survives inside the JS string literal.
            var submitData = "document.sendJobJSON=typeof(document.sendJobJSON)!='undefined'?document.sendJobJSON:JSON.parse(\"" + HttpUtility.JavaScriptStringEncode(_submitData) + "\");";
            this.browser_view.InvokeJSWVoid(submitData);
        }
    }
}
