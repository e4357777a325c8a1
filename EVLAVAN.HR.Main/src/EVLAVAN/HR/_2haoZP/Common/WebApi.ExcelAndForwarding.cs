/*
 * Builds request dictionaries for server calls on Excel import and export, resume upload and
 * parsing, resume forwarding, interview and offer saving, procedure turns, mailbox settings and
 * out-reason lists, and passes them to the shared WebApiPost or SendSocket helpers of the partial
 * WebApi class. Each request method creates a fresh Dictionary<string,string>, adds fixed keys
 * from its arguments and sends it to one endpoint field. The methods share no state beyond those
 * endpoint fields and helpers, and the shown code requires no call order. Most return the reply
 * JObject unchanged; AddThdJob reduces it to a bool, and the forwarding methods reduce it to JSON
 * text or an empty string. Compress is the one local computation and returns Base64 text of a
 * length-prefixed Deflate stream.
 */
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.IO;
using System.Text;
using Newtonsoft.Json.Linq;
using System.Runtime.Remoting.Messaging;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Main.Model;
using System.Data;
using System.Windows.Forms;

namespace EVLAVAN.HR._2haoZP.Common
{
    partial class WebApi
    {

        /// <summary>
        /// 获取excel字段
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static JObject GetExcelFields()
        {
            // An empty dictionary still goes through WebApiPost, so the request carries no
            // parameters of its own. The reply JObject is returned as received, with no check of
            // its contents.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            JObject socketJson = WebApiPost(WebApi_excel_fields, dic, 30000);
            return socketJson;
        }
        /// <summary>
        /// 保存Excel数据
        /// </summary>
        /// <param name="md5"></param>
        /// <param name="file"></param>
        /// <param name="file_name"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool AddExcelData(string md5, string file, string file_name, string folder_id, string procedure_title, string procedure_status, string resume, string custom, string cate, string out_reason, string remark)
        {
            // Each key is added exactly once to a new dictionary, so Dictionary.Add cannot hit a
            // duplicate key here. Null argument values are stored as null, because a
            // Dictionary<string,string> accepts null values.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("md5", md5);
            dic.Add("file", file);
            dic.Add("file_name", file_name);
            dic.Add("folder_id", folder_id);
            dic.Add("cate", cate);
            // Only the two procedure fields are optional. A null or empty procedure_title or
            // procedure_status leaves its key out of the request entirely, while every other field
            // is sent even when it is null or empty.
            if (!string.IsNullOrEmpty(procedure_title))
            {
                dic.Add("procedure_title", procedure_title);
            }
            if (!string.IsNullOrEmpty(procedure_status))
            {
                dic.Add("procedure_status", procedure_status);
            }

            dic.Add("resume", resume);
            dic.Add("custom", custom);
            dic.Add("out_reason", out_reason);
            dic.Add("remark", remark);
            // Unlike most methods here, this one sends through SendSocket and returns only its
            // bool. The caller gets no reply body from this path.
            return SendSocket(WebApi_excel_add, dic);
        }

        /// <summary>
        /// 获取来源列表
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static JObject GetSource()
        {
            // This takes the same parameterless path as GetExcelFields, only against the
            // source-list endpoint, and returns the reply untouched.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            JObject socketJson = WebApiPost(WebApi_source_get, dic, 30000);
            return socketJson;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Compress(string text)
        {
            // The UTF-8 byte count of the input becomes the length prefix below, so it counts
            // bytes, not characters. For example, "ab" gives 2, while a single three-byte
            // character also gives 3. A null text makes GetBytes throw before anything is
            // compressed.
            byte[] input = System.Text.Encoding.UTF8.GetBytes(text);
            MemoryStream ms = new MemoryStream();
            // The leaveOpen argument is true, so disposing the DeflateStream at the end of the
            // using block flushes the final compressed block into ms without closing it. ms stays
            // readable for the copy below.
            using (DeflateStream deflateStream = new DeflateStream(ms, CompressionMode.Compress, true))
            {
                deflateStream.Write(input, 0, input.Length);
            }
            // The write left the position at the end of the stream. It is rewound so the Read
            // below starts from the first compressed byte.
            ms.Position = 0;
            MemoryStream outStream = new MemoryStream();
            // ms.Length is the full compressed size after the flush, so a single Read into a
            // buffer of that size copies the whole Deflate output.
            byte[] compressed = new byte[ms.Length];
            ms.Read(compressed, 0, compressed.Length);
            // The output buffer is four bytes longer than the compressed data. Those four leading
            // bytes hold the length prefix and the compressed bytes follow them.
            byte[] gzBuffer = new byte[compressed.Length + 4];
            // The compressed bytes land at offset 4, leaving bytes 0 to 3 free for the length
            // written next.
            System.Buffer.BlockCopy(compressed, 0, gzBuffer, 4, compressed.Length);
            // The original byte count goes in as the four bytes from BitConverter.GetBytes, in the
            // machine's byte order, which is little-endian on common hardware. For example, an
            // input of 300 bytes gives 2C 01 00 00 there, so a reader can size its buffer before
            // inflating.
            System.Buffer.BlockCopy(BitConverter.GetBytes(input.Length), 0, gzBuffer, 0, 4);
            // The caller receives a Base64 string of prefix plus Deflate data, not raw bytes. For
            // example, a 7-byte compressed result yields an 11-byte buffer, which becomes 16
            // Base64 characters.
            return Convert.ToBase64String(gzBuffer);
        }

        /// <summary>
        /// 获取网页源码解析数据
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="text"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static JObject GrabParse(string filePath, string text)
        {
            // The page source is encoded with the project's Base64 helper before it is sent, but
            // filePath goes as given. Along with the export methods, this call passes 90000 as
            // WebApiPost's third argument instead of the 30000 used elsewhere.
            text = Base64.EncodeBase64(text);
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("file", filePath);
            dic.Add("text", text);
            JObject socketJson = WebApiPost(WebApi_html_parse, dic, 90000);
            return socketJson;
        }
        /// <summary>
        /// 上传简历
        /// </summary>
        /// <param name="rid"></param>
        /// <param name="resume"></param>
        /// <param name="file"></param>
        /// <param name="repeat_id"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static JObject EditResume(int rid, int iSgrab, string resume, int channelId, string file, int source, int cate, string folderId, string filePathMd5, string procedure_title, string procedure_status,
            string source_url, string last_time, int is_save, string out_reason, string remark, int real_source, string repeat_id = "")
        {
            // Only the resume text is encoded with the Base64 helper. Every other field is sent
            // either as given or as the ToString form of an int.
            resume = Base64.EncodeBase64(resume);
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("id", rid.ToString());
            dic.Add("is_grab", iSgrab.ToString());
            dic.Add("resume", resume);
            dic.Add("source", source.ToString());
            dic.Add("cate", cate.ToString());
            dic.Add("folder_id", folderId);
            dic.Add("md5", filePathMd5);
            // A new GUID is generated on every call and formatted with "N", giving 32 hex digits
            // without hyphens. Two identical calls therefore still differ in random_id.
            dic.Add("random_id", System.Guid.NewGuid().ToString("N"));
            dic.Add("channel_id", channelId.ToString());
            dic.Add("file", file);
            dic.Add("procedure_title", procedure_title);
            dic.Add("procedure_status", procedure_status);
            dic.Add("source_url", source_url);
            dic.Add("last_time", last_time);
            dic.Add("is_save", is_save.ToString());
            dic.Add("out_reason", out_reason);
            dic.Add("remark", remark);
            // repeat_id defaults to an empty string when the caller omits it. An explicit null
            // makes ToString throw NullReferenceException before anything is posted.
            dic.Add("repeat_id", repeat_id.ToString());
            dic.Add("real_source", real_source.ToString());
            // The int arguments (id, is_grab, source, cate, channel_id, is_save, real_source)
            // travel as their decimal string forms. For example, rid 42 is sent as "42".
            JObject socketJson = WebApiPost(WebApi_resumes_edit, dic, 30000);
            return socketJson;
        }

        /// <summary>
        /// 添加渠道反馈格式
        /// </summary>
        /// <param name="feedback"></param>
        /// <param name="channel_id"></param>
        /// <param name="url"></param>
        /// <param name="remark"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static JObject AddChannelFeedback(string feedback, int channel_id, string url, string remark)
        {
            // The four arguments map one-to-one onto request keys. channel_id is the only one
            // converted, turned into its decimal string form.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("feedback", feedback);
            dic.Add("channel_id", channel_id.ToString());
            dic.Add("url", url);
            dic.Add("remark", remark);
            JObject socketJson = WebApiPost(WebApi_channel_feedback, dic, 30000);
            return socketJson;
        }
        /// <summary>
        /// 高佣率线程任务-添加任务
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool AddThdJob(string data)
        {
            // The result starts as false, so every path that does not see a true is_Success
            // reports failure.
            bool is_Success = false;
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("json_data", data);
                // The job data is sent as a single prebuilt string under the json_data key. It is
                // not parsed or validated here.
                JObject socketJson = WebApiPost(WebApi_jobs_add, dic, 30000);
                // A missing is_Success key yields null and leaves the result false. If socketJson
                // itself is null, the indexer throws and the catch below turns that into false.
                if (socketJson["is_Success"] != null)
                {
                    // Value<bool> throws when the token cannot be converted to a boolean. That
                    // exception is also logged and reported as false, not passed to the caller.
                    if (socketJson["is_Success"].Value<bool>() == true)
                    {
                        is_Success = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged with the method-name prefix and swallowed, so callers
                // only ever see true or false.
                Log("AddThdJob-===>" + ex.ToString());
                is_Success = false;
            }
            return is_Success;
        }
        /// <summary>
        /// 高佣率线程任务-获取列表
        /// </summary>
        /// <param name="account"></param>
        /// <param name="source"></param>
        /// <param name="page"></param>
        /// <param name="pagesize"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool GetThdJob(string account, int source, int page, int pagesize = 50)
        {
            // All four paging values become strings. pagesize falls back to 50 when the caller
            // omits it.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("account", account);
            dic.Add("source", source.ToString());
            dic.Add("page", page.ToString());
            dic.Add("pagesize", pagesize.ToString());
            // The list request goes through SendSocket, so this method returns only that call's
            // bool status. The list itself is not returned here.
            bool webApiStatus = SendSocket(WebApi_jobs_list, dic);
            return webApiStatus;
        }


        /// <summary>
        /// 转发简历-获取模板列表
        /// </summary>
        /// <param name="share"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static JObject ForwardResumeMsgTemplate(ShareResumeModel share)
        {
            // share must be non-null, because its type, obj_id and id are read directly. type and
            // id are sent as their ToString forms, and obj_id is sent as it is.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("type", share.type.ToString());
            dic.Add("obj_id", share.obj_id);
            dic.Add("id", share.id.ToString());
            JObject socketJson = WebApiPost(Web_api_resume_forward_template_list_url, dic, 30000);
            return socketJson;
        }
        /// <summary>
        /// 转发简历-获取微信二维码
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ForwardResumeWXqrCode(string data)
        {
            // The result starts empty and is replaced only when the server reports success. An
            // empty string therefore means either a failure reply or an exception.
            string result_data = string.Empty;
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("json_data", data);
                JObject socketJson = WebApiPost(Web_api_resume_forward_weixin_url, dic, 30000);
                // The explicit (Boolean) cast on the JToken throws when is_Success is missing or
                // not a boolean. The catch below turns that into an empty result. On success the
                // whole reply is returned as JSON text, not just its payload.
                if ((Boolean)socketJson["is_Success"])
                {
                    result_data = socketJson.ToString();
                }
            }
            catch (Exception ex)
            {
                // The exception is logged with the method name as a prefix, and the empty string
                // is set again so the caller gets no partial result.
                Log("ForwardResumeWXqrCode-===>" + ex.ToString());
                result_data = "";
            }
            return result_data;
        }
        /// <summary>
        /// 转发简历-获取微信登录验证码
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ForwardResumeJumpUrl(string data)
        {
            // This follows the same pattern as ForwardResumeWXqrCode, against the jump-url
            // endpoint: the JSON text of a successful reply, otherwise an empty string.
            string result_data = string.Empty;
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("json_data", data);
                JObject socketJson = WebApiPost(Web_api_resume_forward_jump_url, dic, 30000);
                // A reply without a boolean is_Success throws on this cast and ends in the catch
                // below, which returns an empty string.
                if ((Boolean)socketJson["is_Success"])
                {
                    result_data = socketJson.ToString();
                }
            }
            catch (Exception ex)
            {
                Log("ForwardResumeJumpUrl-===>" + ex.ToString());
                result_data = "";
            }
            return result_data;
        }
        /// <summary>
        /// 转发简历-邮箱登录
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ForwardResumePostEmail(string data)
        {
            // This posts to Web_api_resume_forward_post_url, the same endpoint field
            // ForwardResumePostUrl uses. The two methods therefore send identical requests for the
            // same data and differ only in their log prefix.
            string result_data = string.Empty;
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("json_data", data);
                // The request is a single json_data entry, built by the caller and sent unchanged.
                JObject socketJson = WebApiPost(Web_api_resume_forward_post_url, dic, 30000);
                if ((Boolean)socketJson["is_Success"])
                {
                    result_data = socketJson.ToString();
                }
            }
            catch (Exception ex)
            {
                Log("ForwardResumePostEmail-===>" + ex.ToString());
                result_data = "";
            }
            return result_data;
        }
        /// <summary>
        /// 转发简历-转发简历
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ForwardResumePostUrl(string data)
        {
            // The result starts empty and is replaced only by the JSON text of a reply whose
            // is_Success is true.
            string result_data = string.Empty;
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("json_data", data);
                // Any exception, including one from the is_Success cast, is logged under this
                // method's name and gives an empty string.
                JObject socketJson = WebApiPost(Web_api_resume_forward_post_url, dic, 30000);
                if ((Boolean)socketJson["is_Success"])
                {
                    result_data = socketJson.ToString();
                }
            }
            catch (Exception ex)
            {
                Log("ForwardResumePostUrl-===>" + ex.ToString());
                result_data = "";
            }
            return result_data;
        }

        /// <summary>
        /// 获取简历详情interview信息
        /// </summary>
        /// <param name="rid"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static JObject GetInterview(string rid)
        {
            // rid is already a string, so ToString returns the same value. A null rid throws
            // NullReferenceException before the post.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("rid", rid.ToString());
            JObject socketJson = WebApiPost(WebApi_resume_interview, dic, 30000);
            return socketJson;
        }
        /// <summary>
        /// 获取阶段列表
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static JObject GetTurnsList()
        {
            // No parameters are added. The server's reply is the only input, and it is returned
            // untouched.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            JObject socketJson = WebApiPost(WebApi_procedure_turns, dic, 30000);
            return socketJson;
        }
        /// <summary>
        /// 修改阶段列表
        /// </summary>
        /// <param name="turns"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static JObject EditTurns(string turns)
        {
            // The whole turns list travels as one string under the "turns" key. Building and
            // formatting it is left to the caller.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("turns", turns);
            JObject socketJson = WebApiPost(WebApi_procedure_turns_edit, dic, 30000);
            return socketJson;
        }

        /// <summary>
        /// 保存interview数据
        /// </summary>
        /// <param name="data"></param>
        /// <param name="edit"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static JObject InterviewSave(string data, int edit)
        {
            // The edit flag travels as its decimal string form next to the caller-built json_data
            // string. Its meaning is left to the server.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("json_data", data);
            dic.Add("edit", edit.ToString());
            JObject socketJson = WebApiPost(WebApi_interview_save, dic, 30000);
            return socketJson;
        }

        /// <summary>
        /// Offer数据保存
        /// </summary>
        /// <param name="data"></param>
        /// <param name="edit"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static JObject OfferSave(string data, int edit)
        {
            // This has the same shape as InterviewSave, pointed at the offer endpoint: json_data
            // plus the edit flag as a string.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("json_data", data);
            dic.Add("edit", edit.ToString());
            JObject socketJson = WebApiPost(WebApi_offer_save, dic, 30000);
            return socketJson;
        }
        /// <summary>
        /// 获取邮箱配置
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static JObject GetUserOutbox()
        {
            // This is a parameterless fetch of the mailbox configuration. The caller reads fields
            // from the returned JObject.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            JObject socketJson = WebApiPost(WebApi_user_outbox_get, dic, 30000);
            return socketJson;
        }
        /// <summary>
        /// 保存邮箱设置
        /// </summary>
        /// <param name="id"></param>
        /// <param name="name"></param>
        /// <param name="email"></param>
        /// <param name="password"></param>
        /// <param name="host"></param>
        /// <param name="ssl"></param>
        /// <param name="port"></param>
        /// <param name="receive_host"></param>
        /// <param name="receive_ssl"></param>
        /// <param name="receive_port"></param>
        /// <param name="receive_type"></param>
        /// <param name="is_receive"></param>
        /// <param name="receive_time"></param>
        /// <param name="hold_time"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static JObject EditOutbox(int id, string name, string email, string password, string host, string ssl, string port, string receive_host, string receive_ssl
            , string receive_port, string receive_type, string is_receive, string receive_time, string hold_time)
        {
            // Only id is converted, by ToString. The thirteen string settings, including ports and
            // flags such as ssl and is_receive, arrive already as strings and are added as they
            // are.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("id", id.ToString());
            dic.Add("name", name);
            dic.Add("email", email);
            // The password goes into the request dictionary exactly as passed in. This method
            // applies no encoding to it, unlike the Base64 step used for resume text.
            dic.Add("password", password);
            dic.Add("host", host);
            dic.Add("ssl", ssl);
            dic.Add("port", port);
            dic.Add("receive_host", receive_host);
            dic.Add("receive_ssl", receive_ssl);
            dic.Add("receive_port", receive_port);
            dic.Add("receive_type", receive_type);
            dic.Add("is_receive", is_receive);
            dic.Add("receive_time", receive_time);
            dic.Add("hold_time", hold_time);
            JObject socketJson = WebApiPost(WebApi_user_outbox_edit, dic, 30000);
            return socketJson;
        }
        /// <summary>
        /// 放弃原因列表
        /// </summary>
        /// <param name="page"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static JObject GetOutReasonList(int page,int type)
        {
            // Both paging and category values are sent as decimal strings. For example, page 2
            // with type 1 posts "2" and "1".
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("page", page.ToString());
            dic.Add("type", type.ToString());
            JObject socketJson = WebApiPost(WebApi_outreason_list_get, dic, 30000);
            return socketJson;
        }

        

        /// <summary>
        /// 保存放弃原因数据
        /// </summary>
        /// <param name="data"></param>
        /// <param name="type"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static JObject SaveOutReason(string data, int type,int id)
        {
            // json_data carries the caller's record. type and id travel as decimal strings next to
            // it, so the server receives one key per argument.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("json_data", data);
            dic.Add("type", type.ToString());
            dic.Add("id", id.ToString());
            JObject socketJson = WebApiPost(WebApi_outreason_save, dic, 30000);
            return socketJson;
        }

      
        /// <summary>
        /// 简历导出Excel数据
        /// </summary>
        /// <param name="obj_id">要导出的简历列表</param>
        /// <param name="type">1系统字段 2同时导出详情</param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static JObject ExportResumeExel(string obj_id, int type)
        {
            // obj_id holds the resumes to export as a single string. Per the summary, type 1
            // exports system fields and type 2 also exports details.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("obj_id", obj_id);
            dic.Add("type", type.ToString());
            // Like the other exports and GrabParse, this passes 90000 rather than 30000 as
            // WebApiPost's third argument.
            JObject socketJson = WebApiPost(WebApi_resume_excel_export, dic, 90000);
            return socketJson;
        }
        /// <summary>
        /// 导出流程
        /// </summary>
        /// <param name="status">状态:all全部 turning进行中指定状态:in 招聘结束:off</param>
        /// <param name="search">筛选条件</param>
        /// <param name="filter">搜索3个条件  关键词   搜通过人   搜注册人</param>
        /// <param name="sort">排序</param>
        /// <param name="page">分页数据</param>
        /// <param name="process_id">流程ID</param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static JObject ExportProcessExcel(string status, string search, string filter, string sort, string page, string process_id)
        {
            // All six filter and paging values are already strings and are passed through
            // unchanged. A null value is sent as a null entry, not dropped.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("status", status);
            dic.Add("search", search);
            dic.Add("filter", filter);
            dic.Add("sort", sort);
            dic.Add("page", page);
            dic.Add("process_id", process_id);
            JObject socketJson = WebApiPost(WebApi_process_excel_export, dic, 90000);
            return socketJson;
        }

        /// <summary>
        /// 职位导出
        /// </summary>
        /// <param name="type"></param>
        /// <param name="department"></param>
        /// <param name="job_title"></param>
        /// <param name="job"></param>
        /// <param name="head"></param>
        /// <param name="city"></param>
        /// <param name="work_type"></param>
        /// <param name="from"></param>
        /// <param name="to"></param>
        /// <param name="disable"></param>
        /// <param name="arrival_from"></param>
        /// <param name="arrival_to"></param>
        /// <param name="remark"></param>
        /// <param name="demand_type"></param>
        /// <param name="check_id"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static JObject ExportJobList(string type, string department, string job_title, string job, string head, string city, string work_type,
            string from, string to, string disable, string arrival_from, string arrival_to, string remark, string demand_type, string check_id)
        {

            // Every parameter is a string, so each ToString call below returns the same value. A
            // null argument for type, department, job, head, city, work_type, from, to or disable
            // throws NullReferenceException before the post.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("type", type.ToString());
            dic.Add("department", department.ToString());
            dic.Add("job_title", job_title);
            dic.Add("job", job.ToString());
            dic.Add("head", head.ToString());
            dic.Add("city", city.ToString());
            dic.Add("work_type", work_type.ToString());
            dic.Add("from", from.ToString());
            dic.Add("to", to.ToString());
            dic.Add("disable", disable.ToString());
            dic.Add("arrival_from", arrival_from);
            dic.Add("arrival_to", arrival_to);
            dic.Add("remark", remark);
            dic.Add("demand_type", demand_type);
            dic.Add("check_id", check_id);
            // The fifteen filter values go in one request, using the same 90000 argument as the
            // other exports, and the server's reply is returned unchanged.
            JObject socketJson = WebApiPost(WebApi_job_excel_export, dic, 90000);
            return socketJson;

        }
    }
}
