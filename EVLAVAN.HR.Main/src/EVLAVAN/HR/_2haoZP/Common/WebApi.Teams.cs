/*
 * Wraps server endpoints for team, account, contact, enterprise, recruiting-site and purchase
 * features as static helpers, each marked NoInlining. Most methods build a dictionary of string
 * form fields and hand it to WebApiPost with a relative path and a numeric third argument,
 * returning the JObject it produces. Three methods take other routes: GetQrCodePic downloads an
 * image with HPHttpClient from an absolute URL built from UrlManage.apiDomainName,
 * UploadEnterpriseImg goes through AutoUpload, and ExportJobTitle goes through SendSocket and
 * returns a bool. The only outside state read is UrlManage.apiDomainName and UserToken.teamInfor,
 * and no call here depends on another having run first.
 */
using System;
using System.Collections.Generic;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Common.HPSocket;
using EVLAVAN.HR.Main.Common;
using System.Drawing;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Runtime.CompilerServices;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.Main.Model;

namespace EVLAVAN.HR._2haoZP.Common
{
    /// <summary>
    /// 2hrwork 接口
    /// </summary>
    partial class WebApi
    {
        /// <summary>
        /// 列表批量导出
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
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject ExportProgressList(string type, string department, string job_title, string job, string head, string city, string work_type, string from, string to, string disable, string arrival_from, string arrival_to, string remark, string demand_type, string check_id)
        {
            // Collects the fifteen filter values as form fields under keys that match the
            // parameter names, so the server receives the list filter exactly as the caller passed
            // it.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // Calling ToString on a string returns the same string, but it throws
            // NullReferenceException when the value is null. The nine fields added this way (type,
            // department, job, head, city, work_type, from, to, disable) must therefore be
            // non-null, or the method throws before anything is posted.
            dic.Add("type", type.ToString());
            dic.Add("department", department.ToString());
            // job_title, arrival_from, arrival_to, remark, demand_type and check_id are added
            // without ToString, so a null here goes into the dictionary as a null value instead of
            // throwing.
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
            // This export passes 90 * 1000 = 90000 as the third argument, three times the 30 *
            // 1000 = 30000 that every other WebApiPost call in this class uses.
            return WebApiPost("hr/progresslist/export", dic, 90 * 1000);
        }
        /// <summary>
        /// 修改简历来源
        /// tbw/person/modifysource
        ///  rid 简历id
        ///source 组内简历来源
        /// </summary>
        /// <param name="rid"></param>
        /// <param name="source"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject ModifySource(string rid, string source)
        {
            // Posts the resume id and its new source as two plain string fields with no
            // conversion, so null values pass straight into the dictionary.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("rid", rid);
            dic.Add("source", source);
            return WebApiPost("tbw/person/modifysource", dic, 30 * 1000);
        }
        /// <summary>
        /// 简历查重邮件提醒
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject WriteEmailRecode(EmailRecodeModel model)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // The whole model travels as one field, "data", holding the string that
            // Config.JSONtoString produces, so the field names the server sees come from that
            // serializer, not from this method.
            dic.Add("data", Config.JSONtoString(model));
            return WebApiPost("tbw/user/record", dic, 30 * 1000);
        }
        /// <summary>
        /// 顶部账号昵称选择器
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject GetGroupAccount()
        {
            // Sends an empty dictionary to the same "tbw/user/members" path that GetMemberList
            // posts to, so both methods make the same request.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            return WebApiPost("tbw/user/members", dic, 30 * 1000);
        }
        /// <summary>
        /// 编辑成员昵称
        /// </summary>
        /// <param name="name"></param>
        /// <param name="account"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject UpdateAccountName(string name, string account, string type)
        {
            // Sends all three values unchanged; "type" is a string here, whereas AccountIsBind
            // converts an int type.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("name", name);
            dic.Add("account", account);
            dic.Add("type", type);
            return WebApiPost("tbw/user/changeaccount", dic, 30 * 1000);
        }
        /// <summary>
        /// 获取行业
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject GetTeamIndustry()
        {
            // An empty dictionary is still passed, because WebApiPost takes one even when the
            // endpoint needs no fields.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            return WebApiPost("team/industry", dic, 30 * 1000);
        }
        /// <summary>
        /// 创建团队
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject CreateTeam(TeamPostModel data)
        {
            // Only name, cate and industry are read from the model, so any other fields on it are
            // not sent. A null model throws NullReferenceException at the first read.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("name", data.name);
            dic.Add("cate", data.cate);
            dic.Add("industry", data.industry);
            return WebApiPost("team/establish", dic, 30 * 1000);
        }
        /// <summary>
        /// 升级团队
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject UpgradeTeam(TeamPostModel data)
        {
            // Builds the same three fields under the same keys as CreateTeam; the two methods
            // differ only in the path they post to.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("name", data.name);
            dic.Add("cate", data.cate);
            dic.Add("industry", data.industry);
            return WebApiPost("team/upgrade", dic, 30 * 1000);
        }
        /// <summary>
        /// 通过搜索口令获取团队详细信息
        /// 用于搜索加入团队
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject GetTeamInformation(string code)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // The search code is sent under the key "tag", not "code".
            dic.Add("tag", code);
            return WebApiPost("team/identify", dic, 30 * 1000);
        }
        /// <summary>
        /// 加入团队
        /// </summary>
        /// <param name="gid"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject JoinTeam(string gid)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // Sends only the team id; no other details of the team or the user are added here.
            dic.Add("gid", gid);
            return WebApiPost("team/apply/join", dic, 30 * 1000);
        }
        /// <summary>
        /// 获取团队列表
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject GetGroupList()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // Takes no parameters, so the result cannot be narrowed by any value from the client
            // side.
            return WebApiPost("tbw/user/groups", dic, 30 * 1000);
        }
        /// <summary>
        /// 退出团队
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject ExitGroup()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // No group id is sent, so the request carries nothing that names which team to leave.
            return WebApiPost("team/apply/exit", dic, 30 * 1000);
        }
        /// <summary>
        /// 注销子用户
        /// /tbw/user/del
        /// uids	Array	Y	要注销的子用户uid[多个用“,”隔开]
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject RemoveBasicMember(string uids)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // The uids string is passed through as one field, so the caller must join multiple ids
            // before calling.
            dic.Add("uids", uids);
            return WebApiPost("tbw/user/del", dic, 30 * 1000);
        }
        /// <summary>
        /// 获取每份简历的标签 
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject GetTags(int rid)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // The int id is turned into its decimal text, for example 42 becomes "42".
            dic.Add("rid", rid.ToString());
            return WebApiPost("tbw/Calendar/tags", dic, 30 * 1000);
        }
        /// <summary>
        /// 修改默认团队（切换团队）
        /// </summary>
        /// <param name="gid"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject ChangeGroup(string gid)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // Sends only the chosen gid; the method does not update any client-side team state
            // after the call.
            dic.Add("gid", gid);
            return WebApiPost("tbw/user/changedefault", dic, 30 * 1000);
        }
        /// <summary>
        /// 获取团队二维码
        /// </summary>
        /// <param name="code">8位搜索口令</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Image GetQrCodePic(string code)
        {
            // Any failure inside this block ends in a null return rather than an exception, so
            // callers must check for null before using the image.
            try
            {
                // The parameter is overwritten with the current team id followed by the search
                // code, so the query carries both. For example, a team id of 12 and a code of
                // ABCD1234 give id=12ABCD1234. If UserToken.teamInfor is null, the
                // NullReferenceException is caught below.
                code = UserToken.teamInfor.id + code;
                string url = UrlManage.apiDomainName + "/member/2hrwork/qrcode?id=" + code;
                // The client is created for the full URL and disposed by the using block as soon
                // as GetImage returns or throws.
                using (EVLAVAN.HR.Common.HPSocket.HPHttpClient client = new EVLAVAN.HR.Common.HPSocket.HPHttpClient(url))
                {
                    // The 30 * 1000 value is set directly as the client's Timeout, matching the
                    // value the WebApiPost calls use.
                    client.Timeout = 30 * 1000;
                    return client.GetImage();
                }
            }
            catch (Exception ex)
            {
                // The full exception text is logged with a fixed prefix before the method returns
                // null.
                Config.Log("获取二维码失败" + ex.ToString());
                return null;
            }
        }
        /// <summary>
        /// 账号是否绑定微信
        /// 账号密码验证 
        /// 
        /// type 1 个人 2 团队
        ///  member  子用户
        /// </summary>
        /// <param name="account">账号</param>
        /// <param name="password">密码</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject AccountIsBind(string account, string password, int type, string member = "")
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("account", account);
            dic.Add("password", password);
            dic.Add("type", type.ToString());
            // member defaults to "", so the "member" key is always present even when no sub-user
            // is given; type is converted from int to its text.
            dic.Add("member", member);
            return WebApiPost("account/isbind", dic, 30 * 1000);
        }
        /// <summary>
        /// 检查微信状态
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject CheckWXStatus()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // An empty-field post; the returned JObject is the only result, and nothing is cached
            // here.
            return WebApiPost("wx/status", dic, 30 * 1000);
        }
        /// <summary>
        /// 取消绑定
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject UnbindWX()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // No account or binding id is sent, so the request itself names nothing to unbind.
            return WebApiPost("wx/unbind", dic, 30 * 1000);
        }
        /// <summary>
        /// 导出职位
        /// </summary>
        /// <param name="jsonData"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ExportJobTitle(string jsonData)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("data", jsonData);
            // Unlike the other methods, this one goes through SendSocket with no numeric third
            // argument and returns only a bool, not a JObject.
            return SendSocket("hr/interview/groupexport", dic);
        }
        /// <summary>
        /// 获取成员列表
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject GetMemberList()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // Same path and empty field set as GetGroupAccount.
            return WebApiPost("tbw/user/members", dic, 30 * 1000);
        }
        /// <summary>
        /// 账号排序
        /// tbw/user/sort
        /// new_id 新邮箱ID
        /// new_sort 新邮箱SORT
        /// old_id 旧邮箱ID
        /// old_sort 邮箱SORT
        /// </summary>
        /// <param name="new_id"></param>
        /// <param name="new_sort"></param>
        /// <param name="old_id"></param>
        /// <param name="old_sort"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject ChangeEmailSort(int new_id, int new_sort, int old_id, int old_sort)
        {
            // All four ints are sent as decimal text, so a move carries both the new and the old
            // id and sort pair. For example, ids 5 and 9 with sorts 1 and 2 are sent as "5", "1",
            // "9", "2" in that key order.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("new_id", new_id.ToString());
            dic.Add("new_sort", new_sort.ToString());
            dic.Add("old_id", old_id.ToString());
            dic.Add("old_sort", old_sort.ToString());
            return WebApiPost("tbw/user/sort", dic, 30 * 1000);
        }
        /// <summary>
        /// 获取外发联系人
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject GetOutboxLinkman()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // An empty-field post; filtering, if any, is left to the server.
            return WebApiPost("hr/contacts/list", dic, 30 * 1000);
        }
        /// <summary>
        /// 编辑联系人
        /// </summary>
        /// <param name="contacts"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject EditOutboxLinkman(ContactsModel contacts)
        {
            // Every model field is converted with ToString, so each one that is a reference type
            // must be non-null, or the method throws before posting.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // The id field is included on every edit, so the same call covers whatever the server
            // does for a given id value.
            dic.Add("id", contacts.id.ToString());
            dic.Add("sex", contacts.sex.ToString());
            dic.Add("name", contacts.name.ToString());
            dic.Add("email", contacts.email.ToString());
            dic.Add("phone", contacts.phone.ToString());
            dic.Add("company", contacts.company.ToString());
            dic.Add("department", contacts.department.ToString());
            dic.Add("position", contacts.position.ToString());
            dic.Add("remark", contacts.remark.ToString());
            return WebApiPost("hr/contacts/edit", dic, 30 * 1000);
        }
        /// <summary>
        /// 获取外发联系人格式
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject GetOutboxLinkmanUploadFormat()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // Only asks for the template; an empty field set is sent.
            return WebApiPost("tbw/contacts/template", dic, 30 * 1000);
        }
        /// <summary>
        /// 批量导出外发联系人
        /// </summary>
        /// <param name="data"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject ExportBatContactExcel(string data, int type)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // data is sent unchanged, and type is converted from int to its text.
            dic.Add("data", data);
            dic.Add("type", type.ToString());
            return WebApiPost("hr/contacts/excel", dic, 30 * 1000);
        }
        /// <summary>
        /// 删除已发送外发邮箱记录
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject DelOutbox(int id)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // The int id is sent as its decimal text under "id".
            dic.Add("id", id.ToString());
            return WebApiPost("hr/contacts/deloutbox", dic, 30 * 1000);
        }
        /// <summary>
        /// 删除外发联系人
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject DelOutboxLinkman(string ids)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // The ids parameter is sent under the singular key "id"; ToString on a null string
            // throws before the post.
            dic.Add("id", ids.ToString());
            return WebApiPost("hr/contacts/del", dic, 30 * 1000);
        }
        /// <summary>
        /// 上传企业图片
        /// </summary>
        /// <param name="mfile"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject UploadEnterpriseImg(Mfile mfile)
        {
            // json starts as an empty JObject so the catch block has an object to fill in when
            // AutoUpload throws.
            JObject json = new JObject();
            try
            {
                // Uploads to an absolute URL built from UrlManage.apiDomainName, not to a relative
                // path passed through WebApiPost. On success, AutoUpload's result replaces the
                // empty object.
                json = AutoUpload(UrlManage.apiDomainName + "/member/2hrwork/enterprisepic", mfile);
            }
            catch (Exception ex)
            {
                // On failure the method returns a made-up response with status false, a fixed
                // message under "code" and ret_code -1, so callers can read both outcomes the same
                // way.
                json["status"] = false;
                json["code"] = "获取企业信息失败";
                json["ret_code"] = -1;
                Log("UploadEnterprise  " + ex.ToString());
            }
            return json;
        }
        /// <summary>
        /// 获取企业信息
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject GetEnterprise()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // An empty-field post; the enterprise record comes back only inside the returned
            // JObject.
            return WebApiPost("hr/enterprise/get", dic, 30 * 1000);
        }
        /// <summary>
        /// 添加企业信息
        /// </summary>
        /// <param name="enterprise">企业的json</param>
        /// <param name="img_url">企业的图片url</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject AddEnterprise(string enterprise, List<string> img_url)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("enterprise", enterprise);
            // The list of image URLs is flattened into one string field by Config.JSONTToString,
            // while enterprise is expected to be JSON text already.
            dic.Add("img_url", Config.JSONTToString(img_url));
            return WebApiPost("hr/enterprise/add", dic, 30 * 1000);
        }
        /// <summary>
        /// 获取绑定的二合人才网公司信息
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject Get2hrCompanyInfo()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // An empty-field post; which binding is returned is not set by anything the client
            // sends.
            return WebApiPost("2hr/user/bindinfo", dic, 30 * 1000);
        }
        /// <summary>
        /// 绑定人才网公司
        /// </summary>
        /// <param name="company_name">公司名称 </param>
        /// <param name="company_no">企业编号</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject Bind2hrCompany(string company_name, string company_no)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // Company name and company number are sent unchanged as two fields.
            dic.Add("company_name", company_name);
            dic.Add("company_no", company_no);
            return WebApiPost("2hr/user/bind", dic, 30 * 1000);
        }
        /// <summary>
        /// 解绑人才网公司
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject Unbind2hrCompany()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // Takes no id, so the request names no particular company binding.
            return WebApiPost("2hr/user/unbind", dic, 30 * 1000);
        }
        /// <summary>
        /// 编辑人才网标签
        /// </summary>
        /// <param name="id">标签ID</param>
        /// <param name="data">标签Json</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject EditFeedbackTag(string data, int id)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // The parameters arrive in the order data, id, and the same order is kept in the
            // dictionary; id is converted from int to its text.
            dic.Add("data", data);
            dic.Add("id", id.ToString());
            return WebApiPost("2hr/tag/edit", dic, 30 * 1000);
        }
        /// <summary>
        /// 获取现在的人才网标签
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject GetFeedbackTagList()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // An empty-field post returning the tag list as a JObject.
            return WebApiPost("2hr/tag/list", dic, 30 * 1000);
        }
        /// <summary>
        /// 获取短信话术列表
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject GetSmsList()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // An empty-field post returning the SMS script list as a JObject.
            return WebApiPost("hr/backpack_sms/list", dic, 30 * 1000);
        }
        /// <summary>
        /// 购买
        /// </summary>
        /// <param name="shuangpin_count"></param>
        /// <param name="product"></param>
        /// <param name="cate"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject Buy(int shuangpin_count, Product product, int cate, string param = "")
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // The count and cate ints become text, and the Product object is serialized to a
            // single JSON string field. param defaults to "", so its key is always present.
            dic.Add("shuangpin_count", shuangpin_count.ToString());
            dic.Add("product", EVLAVAN.HR.Common.Config.JSONTToString(product));
            dic.Add("cate", cate.ToString());
            dic.Add("param", param);
            return WebApiPost("hr/buy/charge/show", dic, 30 * 1000);
        }
        /// <summary>
        /// 检查订单支付状态
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject CheckOrderPay(string WIDout_trade_no)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // The order number is sent under the key WIDout_trade_no; OrderBuy uses the same key
            // with a different path.
            dic.Add("WIDout_trade_no", WIDout_trade_no);
            return WebApiPost("hr/buy/order/check", dic, 30 * 1000);
        }
        /// <summary>
        /// 订单购买 
        /// </summary>
        /// <param name="WIDout_trade_no"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject OrderBuy(string WIDout_trade_no)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // Same single field as CheckOrderPay, posted to the pay path instead of the check
            // path.
            dic.Add("WIDout_trade_no", WIDout_trade_no);
            return WebApiPost("hr/buy/order/pay", dic, 30 * 1000);
        }
        /// <summary>
        /// 获取可添加的成员名单
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject GetAddMemberList(int type)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // The int type is sent as its text and is the only field that shapes the returned
            // list.
            dic.Add("type", type.ToString());
            return WebApiPost("tbw/interview/addable", dic, 30 * 1000);
        }
    }
}
