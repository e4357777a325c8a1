using System;
using System.Collections.Generic;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Model.Robot;
using EVLAVAN.HR.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace EVLAVAN.HR._2haoZP.Common
{
    /// <summary>
    /// 接口地址（相对路径，WebApi 的其余部分使用）
    /// </summary>
    internal partial class WebApi
    {
        /// <summary>
        /// 异常关闭事件的处理者
        /// </summary>
        private static EventHandler<ExceptionCloseEventArgs> fed => ExceptionClose;

        private const string WebApi_excel_fields = "excel/fields";

        private const string WebApi_excel_add = "Api/excel/add";

        private const string WebApi_source_get = "source/get";

        private const string WebApi_html_parse = "html/parse";

        private const string WebApi_resumes_edit = "resumes/edit";

        private const string WebApi_channel_feedback = "channel/feedback";

        private const string WebApi_jobs_add = "jobs/add";

        private const string WebApi_jobs_list = "jobs/list";

        private const string Web_api_resume_forward_template_list_url = "resume/forward/template_list";

        private const string Web_api_resume_forward_weixin_url = "resume/forward/weixin";

        private const string Web_api_resume_forward_jump_url = "resume/forward/jump";

        private const string Web_api_resume_forward_post_url = "resume/forward/post";

        private const string WebApi_resume_interview = "resume/interview";

        private const string WebApi_procedure_turns = "procedure/turns";

        private const string WebApi_procedure_turns_edit = "procedure/turns_edit";

        private const string WebApi_interview_save = "interview/save";

        private const string WebApi_offer_save = "offer/save";

        private const string WebApi_user_outbox_get = "user/outbox/get";

        private const string WebApi_user_outbox_edit = "user/outbox/edit";

        private const string WebApi_outreason_list_get = "outreason/list_get";

        private const string WebApi_outreason_save = "outreason/save";

        private const string WebApi_resume_excel_export = "resume/excel_export";

        private const string WebApi_process_excel_export = "process/excel_export";

        private const string WebApi_job_excel_export = "job/excel_export";

        /// <summary>
        /// 接口返回的节点名
        /// </summary>
        internal enum ReturnField
        {
            success,
            data,
            msg
        }

        internal const string DialogSureAndReturn = "提示";
        internal const string DialogSure = "确定";
        internal const string DialogReturn = "返回";
        internal const string DialogProcessing = "处理中...";
        internal const string DialogOperatSuccess = "操作成功";
        internal const string DialogOperatFailed = "操作失败";

        /// <summary>
        /// 客户端请求接口
        /// </summary>
        internal const string P_CLIENT_REQUEST = "client/request";

        /// <summary>
        /// 面试邀请短信的兑换商品编码
        /// </summary>
        internal const string EIM = "EIM";

        /// <summary>
        /// 服务器时间与本地时间相差的小时数
        /// </summary>
        internal static double interval = 0;

        private static readonly WebApi instance = new WebApi();

        internal static WebApi GetInstance()
        {
            return instance;
        }

        /// <summary>
        /// 当前账户信息
        /// </summary>
        internal JObject GetUser()
        {
            return WebApiPost("user/get", new Dictionary<string, string>());
        }

        /// <summary>
        /// 提交客户端设置
        /// </summary>
        internal static JObject SetClientConfig(string json)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("json_data", json);
            return WebApiPost("user/client_config", dic);
        }

        /// <summary>
        /// 人才文件夹简历数量
        /// </summary>
        internal static ResumeCount GetMyResumeFoldersCount()
        {
            JObject jo = WebApiPost("hr_api/v4/folder/count", new Dictionary<string, string>());
            return jo != null && jo["data"] != null && jo["data"].Type == JTokenType.Object ? jo["data"].ToObject<ResumeCount>() : null;
        }

        /// <summary>
        /// 保存自动转发设置
        /// </summary>
        internal static JObject TransSetSave(TransSetting setting)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("json_data", JsonConvert.SerializeObject(setting));
            return WebApiPost("robot/trans_set_save", dic);
        }

        /// <summary>
        /// 转发简历-微信扫码链接（邮箱登录）
        /// </summary>
        internal static string ForwardResumeVX_LINKEmailqrCode(string data)
        {
            return ForwardResumeWXqrCode(data);
        }

        /// <summary>
        /// 转发简历-微信转发
        /// </summary>
        internal static string ForwardResumePostWeixin(string data, string rdomain)
        {
            return ForwardResumePostUrl(data);
        }

        /// <summary>
        /// 转发简历的二维码图片，qrCode 为二维码内容；失败时返回 null
        /// </summary>
        internal static object GetForwardResumeQrCode(string data, int width, int height, out string qrCode)
        {
            string result = ForwardResumeWXqrCode(data);
            // qrCode is the form's own field, which its polling thread reads meanwhile: it is set once the answer is in.
            JObject jo = string.IsNullOrEmpty(result) ? new JObject() : JObject.Parse(result);
            // data is the forward's id (as ForwardResumeWXqrCode's other callers read it); the page code and picture stand beside it.
            qrCode = jo["qrcode"]?.ToString() ?? string.Empty;
            string image = jo["image"]?.ToString();
            return string.IsNullOrEmpty(image) ? null : Convert.FromBase64String(image);
        }

        /// <summary>
        /// 积分兑换校验
        /// </summary>
        internal static ExchangeGoodsResult GetExchangeGoodsResult(string goods, int count)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("goods", goods);
            dic.Add("count", count.ToString());
            JObject jo = WebApiPost("goods/exchange_check", dic);
            return jo == null ? null : new ExchangeGoodsResult { status = jo["success"] != null && jo["success"].Value<bool>() ? 1 : 0, message = jo["message"]?.ToString() };
        }

        /// <summary>
        /// 服务器的团队编号转为客户端使用的编号（逗号分隔的多个编号逐个转换）
        /// </summary>
        internal static string ConvertGID(string gid)
        {
            if (string.IsNullOrEmpty(gid))
            {
                return gid;
            }
            return string.Join(",", Array.ConvertAll(gid.Split(','), k => k.Trim()));
        }

        /// <summary>
        /// 新建文件夹：共享类型建在共享目录，其余建为个人文件夹；IsSuccess 为是否成功
        /// </summary>
        internal static JObject CreateFolder(string folderName, string keyWords, int type, string pid)
        {
            int id = 0;
            int.TryParse(pid, out id);
            JObject jo = type == (int)FolderType.共享文件夹
                ? CreateShareFolder(id, folderName, 0, Guid.NewGuid().ToString("N"))
                : CreatePersonalFolder(id, folderName, 0, Guid.NewGuid().ToString("N"), UserToken.UserId);
            jo["IsSuccess"] = CheckErrorForResult(jo);
            return jo;
        }

        /// <summary>
        /// 发送报文，返回服务器的返回内容
        /// </summary>
        internal static string Send(string code, string json)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("json_data", json);
            JObject jo = WebApiPost(code, dic);
            return (jo ?? new JObject()).ToString();
        }

        /// <summary>
        /// 返回内容是否成功（success、status 或 flag 为 true）
        /// </summary>
        internal static bool CheckErrorForResult(JObject job)
        {
            JToken ok = job == null ? null : job["success"] ?? job["status"] ?? job["flag"];
            return ok != null && ok.Type == JTokenType.Boolean && ok.Value<bool>();
        }

        /// <summary>
        /// 客户端请求：返回的文件夹请求结果，失败时为 null
        /// </summary>
        internal static MFolder Request(string api, MFolder model)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("className", model.className);
            dic.Add("action", model.action);
            dic.Add("paramJson", model.paramJson);
            JObject jo = WebApiPost(api, dic);
            if (jo == null)
            {
                return null;
            }
            return new MFolder { className = model.className, action = model.action, paramJson = model.paramJson, status = (int)(CheckErrorForResult(jo) ? EVLAVAN.HR.Model.EnumCode.ClientRst.Successed : EVLAVAN.HR.Model.EnumCode.ClientRst.Failed), data = jo["data"] is JArray ? jo["data"].ToObject<List<Dictionary<string, string>>>() : null, exceptionCode = jo["code"]?.ToString() };
        }

        /// <summary>
        /// 网页地址解码（文档地址除外）
        /// </summary>
        internal static string DecodingWebUrlExceptDocument(string url)
        {
            if (string.IsNullOrEmpty(url) || System.Text.RegularExpressions.Regex.IsMatch(url, @"\.(doc|docx|pdf|xls|xlsx|txt)($|\?)", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
            {
                return url;
            }
            return System.Web.HttpUtility.UrlDecode(url);
        }
    }
}
