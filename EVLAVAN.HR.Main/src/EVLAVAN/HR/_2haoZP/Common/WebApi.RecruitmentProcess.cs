/*
 * Builds the form fields for each recruitment-side server request and hands them to WebApiPost
 * with the matching ApiUrlConfig endpoint. The requests cover company profiles, recruiting jobs,
 * resume comments, collaborator accounts, email templates, privileges, interview and offer
 * notices, sharing and resume lookup. Each method fills a fresh Dictionary<string, string> with
 * text values, so arguments must already be in the form the server expects, and each key is added
 * once because Dictionary.Add throws on a duplicate. Most methods return the server's JObject
 * untouched for the caller to read, while CancelShare, SetRead and the string-returning GetJs
 * check retcode themselves, log any exception and return a plain value. CleanMd5 alone goes
 * through SendSocket instead of WebApiPost, and none of these methods keep state of their own
 * between calls.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Newtonsoft.Json.Linq;

namespace EVLAVAN.HR._2haoZP.Common
{
    internal partial class WebApi
    {
        /// <summary>
        /// 添加公司
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject SetEmailCompany(EVLAVAN.HR.Main.Model.EmailCompany ec)
        {
            // An id of -1 leaves the "id" key out of the request. The province, city and area keys
            // are always sent, with -1 turned into an empty string: province 12 is sent as "12",
            // and province -1 is sent as "".
            Dictionary<string, string> param = new Dictionary<string, string> { };
            //公司ID
            if (ec.id != -1) param.Add("id", ec.id.ToString());
            //模版ID
            param.Add("tpl_id", ec.tpl_name);
            //公司名称
            param.Add("name", ec.name);
            //回复邮箱
            param.Add("contacts", ec.contacts);
            //联系方式
            param.Add("tel", ec.tel);
            //公司地址
            param.Add("addr", ec.addr);
            //企业简介
            param.Add("introduce", ec.introduce);
            //省
            if (ec.province == -1) { param.Add("province", ""); } else { param.Add("province", ec.province.ToString()); }
            //市
            if (ec.city == -1) { param.Add("city", ""); } else { param.Add("city", ec.city.ToString()); }
            //区
            if (ec.area == -1) { param.Add("area", ""); } else { param.Add("area", ec.area.ToString()); }
            // The JObject comes back unchecked, so the caller has to read retcode itself.
            return WebApiPost(ApiUrlConfig.SetEmailCompany, param, 30000);
        }

        /// <summary>
        /// 获取我的招聘会
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject GetPositionManageList(int uid, int p = 1, int pageSize = 30)
        {
            // A uid of 0 or below leaves created_by out, so only paging goes to the server. With
            // the defaults, the fields are p="1" and pageSize="30".
            Dictionary<string, string> param = new Dictionary<string, string> { };
            //用户ID
            if (uid > 0) param.Add("created_by", uid.ToString());
            //页号
            param.Add("p", p.ToString());
            //页码大小
            param.Add("pageSize", pageSize.ToString());

            return WebApiPost(ApiUrlConfig.GetPositionManageList, param, 30000);
        }

        /// <summary>
        /// 关注与取消关注
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject ChangeJobFocus(int id, int focus)
        {
            // focus is sent verbatim under the key "follow". Nothing here limits it to particular
            // values.
            Dictionary<string, string> param = new Dictionary<string, string> { };
            //ID
            param.Add("id", id.ToString());
            //关系
            param.Add("follow", focus.ToString());
            return WebApiPost(ApiUrlConfig.ChangeJobFocus, param, 30000);
        }

        /// <summary>
        /// 获取简历跟踪信息
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject GetResumeComments(int resumeId)
        {
            Dictionary<string, string> param = new Dictionary<string, string> { };
            // The resume id goes out as plain decimal text, unlike SingleParse and
            // GetResumeDataDetail, which encrypt the id first.
            param.Add("resume_id", resumeId.ToString());
            return WebApiPost(ApiUrlConfig.GetResumeComments, param, 30000);
        }

        /// <summary>
        /// 添加简历跟踪信息
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject AddResumeComment(EVLAVAN.HR.Main.Model.CommentModel c)
        {
            Dictionary<string, string> param = new Dictionary<string, string> { };
            // ResumeId, calendar and remind are converted with ToString, so the server receives
            // whatever text their types produce. Content, tag and color are passed through as they
            // are.
            param.Add("resume_id", c.ResumeId.ToString());
            param.Add("content", c.Content);
            param.Add("tag", c.tag);
            param.Add("color", c.color);
            param.Add("calendar", c.calendar.ToString());
            param.Add("remind", c.remind.ToString());
            return WebApiPost(ApiUrlConfig.AddResumeComment, param, 30000);
        }

        /// <summary>
        /// 删除简历跟踪信息
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject DeleteResumeComment(int id)
        {
            Dictionary<string, string> param = new Dictionary<string, string> { };
            // Only the comment's own id is sent. The resume it belongs to is not part of the
            // request.
            param.Add("id", id.ToString());
            return WebApiPost(ApiUrlConfig.DeleteResumeComment, param, 30000);
        }

        /// <summary>
        /// 获取简历-招聘会信息
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject GetProcedureInfo(string rid)
        {
            // rid is already a string, so ToString returns it unchanged. A null rid throws
            // NullReferenceException before any request is made, and the same holds in
            // GetOfferInfo and DelCollaborator.
            Dictionary<string, string> param = new Dictionary<string, string> { };
            //简历ID
            param.Add("id", rid.ToString());

            return WebApiPost(ApiUrlConfig.GetProcedureInfo, param, 30000);
        }

        /// <summary>
        /// 设置简历职位
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject SetJobTitle(string rid,int? job_title_id)
        {
            Dictionary<string, string> param = new Dictionary<string, string> { };

            param.Add("id", rid.ToString());

            // job_title_id is a nullable int, and ToString on a null value gives an empty string.
            // The key is therefore always sent: blank for null, and "7" for 7.
            param.Add("job_title_id", job_title_id.ToString());

            return WebApiPost(ApiUrlConfig.SetJobTitle, param, 30000);
        }

        /// <summary>
        /// 添加/修改账户
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject SetCollaborator(EVLAVAN.HR.Main.Model.CollaboratorModel c)
        {
            // Only an id of -1 is left out, so an id of 0 is sent. SetEmailTpl differs: it drops
            // every id that is not positive.
            Dictionary<string, string> param = new Dictionary<string, string> { };

            //id
            if (c.id != -1) { param.Add("id", c.id.ToString()); }

            // The model's mail property goes out under the key "email".
            param.Add("email", c.mail);

            param.Add("name", c.name);
            param.Add("mobile", c.mobile);
            param.Add("privilege", c.privilege);
            param.Add("department", c.department);
            return WebApiPost(ApiUrlConfig.SetCollaborator, param, 30000);
        }

        /// <summary>
        /// 获取账户
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject GetCollaborator(string search)
        {
            Dictionary<string, string> param = new Dictionary<string, string> { };

            // The search text is sent as given, with no trimming or encoding here.
            param.Add("search", search);

            return WebApiPost(ApiUrlConfig.GetCollaborator, param, 30000);
        }

        /// <summary>
        /// 删除账户
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject DelCollaborator(string ids)
        {
            Dictionary<string, string> param = new Dictionary<string, string> { };

            // ids is one string sent under "id", so any list format the caller chose is passed
            // through unchanged.
            param.Add("id", ids.ToString());

            return WebApiPost(ApiUrlConfig.DelCollaborator, param, 30000);
        }

        /// <summary>
        /// 获取邮件模版
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject GetEmailTpl()
        {
            // No fields are sent, so the endpoint alone decides what comes back. GetPrivilege,
            // HomeData and GetSmsAmount work the same way.
            Dictionary<string, string> param = new Dictionary<string, string> { };

            return WebApiPost(ApiUrlConfig.GetEmailTpl, param, 30000);
        }

        /// <summary>
        /// 设置邮件模版
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject SetEmailTpl(EVLAVAN.HR.Main.Model.EmaiTplModel c)
        {
            Dictionary<string, string> param = new Dictionary<string, string> { };

            // Only a positive id is added, so 0 and negative ids both leave the key out. An id of
            // 5 is sent as "5".
            if (c.id > 0) param.Add("id", c.id.ToString());
            param.Add("name", c.name);
            param.Add("title", c.title);
            param.Add("content", c.content);
            // type and is_default are converted with ToString, so their text form depends on their
            // declared types in EmaiTplModel.
            param.Add("type", c.type.ToString());
            param.Add("is_default", c.is_default.ToString());
            return WebApiPost(ApiUrlConfig.SetEmailTpl, param, 30000);
        }
        /// <summary>
        /// 获取权限
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject GetPrivilege()
        {
            Dictionary<string, string> param = new Dictionary<string, string> { };
            return WebApiPost(ApiUrlConfig.GetPrivilege, param, 30000);
        }

        /// <summary>
        /// 获取通用记录
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject GetOperationRecords(int id,int type)
        {
            Dictionary<string, string> param = new Dictionary<string, string> { };
            // Both id and type are always sent. Together they select which record set the server
            // returns.
            param.Add("id", id.ToString());
            param.Add("type", type.ToString());
            return WebApiPost(ApiUrlConfig.GetOperationRecords, param, 30000);
        }

        /// <summary>
        /// 添加权限
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject SetPrivilege(int id,string name,string action)
        {
            Dictionary<string, string> param = new Dictionary<string, string> { };
            // SetPrivilege always sends id, with no sentinel check like the one in SetCollaborator
            // or SetEmailTpl.
            param.Add("id", id.ToString());
            param.Add("name", name);
            param.Add("action", action);
            return WebApiPost(ApiUrlConfig.SetPrivilege, param, 30000);
        }

        /// <summary>
        /// 删除权限
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject DelPrivilege(int id)
        {
            Dictionary<string, string> param = new Dictionary<string, string> { };
            param.Add("id", id.ToString());
            return WebApiPost(ApiUrlConfig.DelPrivilege, param, 30000);
        }

        /// <summary>
        /// 获取发出的录用通知
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject GetOfferInfo(string rid)
        {
            Dictionary<string, string> param = new Dictionary<string, string> { };

            param.Add("id", rid.ToString());

            return WebApiPost(ApiUrlConfig.GetOfferInfo, param, 30000);
        }

        /// <summary>
        /// 取消共享
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool CancelShare(string id)
        {
            // result starts false and becomes true only on a confirmed retcode, so every failure
            // path returns false.
            bool result = false;

            try
            {
                Dictionary<string, string> param = new Dictionary<string, string> { };

                param.Add("id", id.ToString());

                JObject json = WebApiPost(ApiUrlConfig.CancelShare, param, 30000);

                // retcode must be present and convert to true. If the key is missing, result stays
                // false. A token that cannot be read as bool throws into the catch below, and so
                // does a null json, because indexing it throws.
                if (json["retcode"] != null && json["retcode"].Value<bool>())
                {
                    result = true;
                }
            }
            catch (Exception ex) { Log("取消共享错误：" + ex.ToString()); }

            // Callers get only true or false. The reason for a failure is left in the log written
            // by the catch.
            return result;
        }

        /// <summary>
        /// 设置面试通知
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject SetInterview(
            string data,
            string collaborator,
            string tpl,
            string outbox_id,
            string subject,
            string send_email,
            string send_sms,
            string company_id,
            string sms_id,
            int is_only_interview)
        {
            Dictionary<string, string> param = new Dictionary<string, string> { };

            // All arguments are strings passed through as given, so data, collaborator and the
            // send flags must be pre-formatted by the caller.
            param.Add("data", data);
            param.Add("sms_id", sms_id);

            param.Add("collaborator", collaborator);
            // Calling ToString on the string tpl throws when tpl is null. SetOffer adds tpl
            // directly instead, so there a null tpl goes into the dictionary as a null value.
            param.Add("tpl", tpl.ToString());
            param.Add("outbox_id", outbox_id);
            param.Add("subject", subject);
            param.Add("send_email", send_email);
            param.Add("send_sms", send_sms);
            param.Add("company_id", company_id);

            // is_only_interview is the one key SetOffer does not send. Otherwise the two methods
            // build the same set of fields.
            param.Add("is_only_interview", is_only_interview.ToString());

            return WebApiPost(ApiUrlConfig.SetInterview, param, 30000);
        }

        /// <summary>
        /// 设置录用通知
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject SetOffer(
            string data,
            string collaborator,
            string tpl,
            string outbox_id,
            string subject,
            string send_email,
            string send_sms,
            string company_id,
            string sms_id)
        {
            Dictionary<string, string> param = new Dictionary<string, string> { };

            param.Add("data", data);
            param.Add("sms_id", sms_id);

            param.Add("collaborator", collaborator);
            param.Add("tpl", tpl);
            param.Add("outbox_id", outbox_id);
            param.Add("subject", subject);
            param.Add("send_email", send_email);
            param.Add("send_sms", send_sms);
            param.Add("company_id", company_id);

            return WebApiPost(ApiUrlConfig.SetOffer, param, 30000);
        }

        /// <summary>
        /// 获取共享信息
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject GetShare(int type, string obj_id)
        {
            Dictionary<string, string> param = new Dictionary<string, string> { };
            // The int type is sent as text next to obj_id, and together they identify the shared
            // object.
            param.Add("type", type.ToString());
            param.Add("obj_id", obj_id);
            return WebApiPost(ApiUrlConfig.GetShare, param, 30000);
        }

        /// <summary>
        /// 删除招聘会
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject DelProcedure(string rids)
        {
            // rids is sent as a single string under "id", so the caller decides how several ids
            // are joined.
            Dictionary<string, string> param = new Dictionary<string, string> { };
            //ID
            param.Add("id", rids);
            return WebApiPost(ApiUrlConfig.DelProcedure, param, 30000);
        }

        /// <summary>
        /// 设置简历为已读
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool SetRead(int id)
        {
            bool result = false;

            try
            {
                Dictionary<string, string> param = new Dictionary<string, string> { };
                //ID
                param.Add("id", id.ToString());

                JObject json = WebApiPost(ApiUrlConfig.SetRead, param, 30000);

                // The retcode check works the same way as in CancelShare: only a true retcode
                // yields true, and exceptions are logged and give false.
                if (json["retcode"] != null && json["retcode"].Value<bool>())
                {
                    result = true;
                }
            }
            catch (Exception ex) { Log("设置简历已读错误：" + ex.ToString()); }

            return result;
        }

        /// <summary>
        /// 首页数据统计
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject HomeData()
        {
            Dictionary<string, string> param = new Dictionary<string, string> { };

            return WebApiPost(ApiUrlConfig.HomeData, param, 30000);
        }

        /// <summary>
        /// 获取短信余量
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject GetSmsAmount()
        {
            Dictionary<string, string> param = new Dictionary<string, string> { };

            return WebApiPost(ApiUrlConfig.GetSmsAmount, param, 30000);
        }

        /// <summary>
        /// 获取执行JS后的源码
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string GetJs(string url, string action, string param = "")
        {
            JObject json = new JObject();
            string result = "";

            try
            {
                Dictionary<string, string> paramlist = new Dictionary<string, string> { };
                paramlist.Add("url", url);
                paramlist.Add("action", action);
                paramlist.Add("param", param);
                json = WebApiPost(ApiUrlConfig.GETJS, paramlist, 30000);
                // result is set only when retcode is true, msg is present and non-empty, and
                // msg.source is present and non-empty. Any level that is missing leaves the empty
                // string. A reply with retcode true and msg.source "<html>" returns "<html>".
                if (json != null && json["retcode"] != null && json["retcode"].Value<bool>())
                {
                    if (json["msg"] != null && !string.IsNullOrEmpty(json["msg"].ToString()))
                    {
                        if (json["msg"]["source"] != null && !string.IsNullOrEmpty(json["msg"]["source"].ToString()))
                        {
                            result = json["msg"]["source"].ToString();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // json is reset here, but the method still returns result, which stays "" after an
                // exception.
                json = null;
                Log("Js源码错误：" + ex.ToString());
            }

            // An empty return can mean a failed request, a false retcode or a blank source.
            // Callers cannot tell these apart.
            return result;
        }

        /// <summary>
        /// 获取js代码
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject GetJs(string url)
        {
            // This overload sends no "action" key and always an empty "param". It returns the raw
            // JObject instead of pulling out msg.source.
            Dictionary<string, string> param = new Dictionary<string, string> { };
            param.Add("url", url);
            param.Add("param", "");
            return WebApiPost(ApiUrlConfig.GETJS, param, 30000);
        }

        /// <summary>
        /// 模板解析
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject SingleParse(int rid)
        {
            Dictionary<string, string> param = new Dictionary<string, string> { };
            // The resume id is passed through UtilityHelper.DESEncrypt before it is sent, rather
            // than as plain digits.
            param.Add("rid", HR.Common.UtilityHelper.DESEncrypt(rid.ToString(), ""));

            // This call passes 90000 as the third WebApiPost argument, where the other requests in
            // this class pass 30000.
            return WebApiPost(ApiUrlConfig.SingleParse, param, 90000);
        }



        /// <summary>
        /// 清除简历MD5
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool CleanMd5()
        {
            Dictionary<string, string> param = new Dictionary<string, string> { };
            // CleanMd5 sends an empty field set through SendSocket and returns that call's bool
            // directly, with no retcode check.
            return SendSocket(ApiUrlConfig.CLEANMD5, param);
        }

        /// <summary>
        /// 从服务器获取简历信息
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject GetResumeInfo(int rid)
        {
            Dictionary<string, string> param = new Dictionary<string, string> { };
            // GetResumeInfo sends rid as plain text, while GetResumeDataDetail below encrypts it
            // first.
            param.Add("rid", rid.ToString());
            return WebApiPost(ApiUrlConfig.GetResumeInfo, param, 30000);
        }

        /// <summary>
        /// 从服务器获取简历信息
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject GetResumeDataDetail(int rid)
        {
            Dictionary<string, string> param = new Dictionary<string, string> { };
            //简历ID
            param.Add("rid", HR.Common.UtilityHelper.DESEncrypt(rid.ToString(), ""));

            return WebApiPost(ApiUrlConfig.GetResumeDataDetail, param, 30000);
        }

        /// <summary>
        /// 匹配Excel
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject MatchExcelField(string field)
        {
            Dictionary<string, string> param = new Dictionary<string, string> { };
            // The field text is sent unchanged, and the server's matching result comes back in the
            // returned JObject.
            param.Add("field", field);
            return WebApiPost(ApiUrlConfig.MatchExcelField, param, 30000);
        }
    }
}
