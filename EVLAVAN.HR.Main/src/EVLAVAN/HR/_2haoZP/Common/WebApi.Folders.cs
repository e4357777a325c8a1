/*
 * Wraps recruitment-server endpoints as static calls. Each method builds a new string-to-string
 * dictionary of form fields and passes it to WebApiPost with a relative path under hr_api and a
 * numeric third argument. It returns the JObject that call gives back without inspecting it. No
 * fields or other state are shared, so the methods can be called in any order and each call is
 * independent of the last. Personal and shared folder operations come in pairs that differ only in
 * endpoint path and, for the create pairs, in whether a uid field is sent.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Management;
using EVLAVAN.HR.Common;
using Newtonsoft.Json;
using System.Runtime.CompilerServices;
using System.Runtime;
using Newtonsoft.Json.Linq;
using EVLAVAN.HR.BLL;

namespace EVLAVAN.HR._2haoZP.Common
{
    partial class WebApi
    {

        #region 招聘系统所有接口

        #region 发送简历给候选人
        /// <summary>
        /// 发送简历给候选人
        /// </summary>
        /// <param name="rid">简历编号</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject GetOutEmailInfo(string rid)
        {
            // The dictionary is created per call, so nothing from an earlier request carries over.
            // rid.ToString() is called on a string, so a null rid throws NullReferenceException
            // before any request is made, while an empty rid is sent as an empty field.
            Dictionary<string, string> pam = new Dictionary<string, string>();
            pam.Add("rid", rid.ToString());
            // The reply JObject is returned exactly as WebApiPost gives it; this method reads no
            // status or error field, so the caller has to.
            return WebApiPost("hr_api/index/getOutEmailInfo", pam, 30000);
        }
        #endregion

        #region WOFF转XML文件
        /// <summary>
        /// WOFF转XML文件
        /// </summary>
        /// <param name="url">服务器上woff文件url地址</param>
        /// <param name="md5"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject WoffToXml(string url,string md5)
        {
            // Unlike most arguments in this file, url and md5 are added without ToString, so a
            // null value reaches the dictionary instead of throwing here. Dictionary accepts null
            // values; how one is posted depends on WebApiPost.
            Dictionary<string, string> pam = new Dictionary<string, string>();
            pam.Add("font", url);
            // The sign and key fields are fixed text that does not vary with the arguments, so
            // every call to this endpoint sends the same pair.
            pam.Add("sign", "YOUR_FONT_API_SIGN");
            pam.Add("key", "YOUR_FONT_API_KEY");
            pam.Add("md5", md5);
            // The form carries four fields: font, sign, key and md5. The url argument is sent
            // under the name font.
            return WebApiPost("hr_api/v4/font/transform", pam, 30000);
        }
        #endregion

        #region 导出简历处理进度分析报表
        /// <summary>
        /// 导出简历处理进度分析报表
        /// </summary>
        /// <param name="status">简历状态</param>
        /// <param name="start_date">开始时间</param>
        /// <param name="end_date">结束时间</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject ExportProgressAnalysisReport(string status, string start_date,string end_date)
        {
            // status and start_date go through ToString and so throw NullReferenceException on
            // null, while end_date is added directly. A caller passing null for every argument
            // therefore fails on status first.
            Dictionary<string, string> pam = new Dictionary<string, string>();
            pam.Add("status", status.ToString());
            pam.Add("start_date", start_date.ToString());
            pam.Add("end_date", end_date);
            // The third argument here is 90000, three times the 30000 used by the folder, call,
            // email and font methods. Every report export in this file passes the larger value.
            return WebApiPost("hr_api/v4/report/exportProgress", pam, 90000);
        }
        #endregion

        #region 导出工作量分析报表
        /// <summary>
        /// 导出工作量分析报表
        /// </summary>
        /// <param name="status">简历状态</param>
        /// <param name="start_date">开始时间</param>
        /// <param name="end_date">结束时间</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject ExportWorkloadAnalysisReport(string status, string start_date, string end_date)
        {
            // Takes the same three arguments as ExportProgressAnalysisReport and builds an
            // identical form; only the endpoint path differs. If the field set of one changes, the
            // two requests drift apart unless both are edited.
            Dictionary<string, string> pam = new Dictionary<string, string>();
            pam.Add("status", status.ToString());
            pam.Add("start_date", start_date.ToString());
            pam.Add("end_date", end_date);
            return WebApiPost("hr_api/v4/report/exportWorkload", pam, 90000);
        }
        #endregion

        #region 导出工作量简历分析报表
        /// <summary>
        /// 导出工作量简历分析报表
        /// </summary>
        /// <param name="time_from">开始时间</param>
        /// <param name="time_to">结束时间</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject ExportWorkloadResumeAnalysisReport(string time_from, string time_to)
        {
            // The date range here is sent as time_from and time_to, not start_date and end_date as
            // in the progress and workload exports. Field names must therefore match each endpoint
            // rather than a single convention.
            Dictionary<string, string> pam = new Dictionary<string, string>();
            pam.Add("time_from", time_from.ToString());
            pam.Add("time_to", time_to);
            return WebApiPost("hr_api/v4/report/exportWorkloadResume", pam, 90000);
        }
        #endregion

        #region 导出职位漏斗数据详情
        /// <summary>
        /// 导出职位漏斗数据详情
        /// </summary>
        /// <param name="start_date">开始时间</param>
        /// <param name="end_date">结束时间</param>
        /// <param name="type">分析类型</param>
        /// <param name="type_son">子分析类型</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject ExportFunnelDetailReport(string start_date, string end_date,string type,string type_son)
        {
            // Fields are inserted as type, start_date, end_date, type_son, not in parameter order.
            // Each key is added exactly once, so Add never throws for a duplicate key.
            Dictionary<string, string> pam = new Dictionary<string, string>();
            pam.Add("type", type.ToString());
            pam.Add("start_date", start_date.ToString());
            pam.Add("end_date", end_date);
            // type_son is passed through without ToString, so an empty or null sub-type is
            // forwarded rather than rejected here.
            pam.Add("type_son", type_son);
            return WebApiPost("hr_api/v4/report/exportFunnel", pam, 90000);
        }
        #endregion


        #region 导出渠道效率分析报表
        /// <summary>
        /// 导出渠道效率分析报表
        /// </summary>
        /// <param name="time_from">开始时间</param>
        /// <param name="time_to">结束时间</param>
        /// <param name="job_id">职位ID</param>
        /// <param name="source_id">渠道ID</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject ExportChannelEfficiencyAnalysisReport(string time_from, string time_to, string job_id,string source_id)
        {
            // job_id and source_id are plain strings added as they are. Nothing checks that they
            // are numeric, so the server receives whatever text the caller supplies, empty strings
            // included.
            Dictionary<string, string> pam = new Dictionary<string, string>();
            pam.Add("time_from", time_from.ToString());
            pam.Add("time_to", time_to.ToString());
            pam.Add("job_id", job_id);
            pam.Add("source_id", source_id);
            return WebApiPost("hr_api/v4/report/exportSource", pam, 90000);
        }
        #endregion

        #region 导出需求分析表
        /// <summary>
        /// 导出需求分析表
        /// </summary>
        /// <param name="start_date">开始时间</param>
        /// <param name="end_date">结束时间</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject ExportDemandAnalysisReport( string start_date, string end_date)
        {
            Dictionary<string, string> pam = new Dictionary<string, string>();

            // Only the two date fields are sent. Unlike the funnel and channel exports, no filter
            // field is added.
            pam.Add("start_date", start_date.ToString());
            pam.Add("end_date", end_date);
            return WebApiPost("hr_api/v4/report/exportRequirement", pam, 90000);
        }
        #endregion

        #region 导出简歷增量分析报表
        /// <summary>
        /// 导出简歷增量分析报表
        /// </summary>
        /// <param name="time_from">开始时间</param>
        /// <param name="time_to">结束时间</param>
        /// <param name="uid">用户ID</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject ExportResumeIncrementAnalysisReport(string time_from,string time_to, string uid)
        {
            // uid is added unconditionally, so an empty string is still sent as an empty uid field
            // rather than omitted. GetFolder behaves differently and drops its uid field when the
            // value is empty.
            Dictionary<string, string> pam = new Dictionary<string, string>();
            pam.Add("time_from", time_from.ToString());
            pam.Add("time_to", time_to);
            pam.Add("uid", uid);
            return WebApiPost("hr_api/v4/report/exportResumeAdd", pam, 90000);
        }
        #endregion

        #region 导出简历来源分析报表
        /// <summary>
        /// 导出简历来源分析报表
        /// </summary>
        /// <param name="time_from">开始时间</param>
        /// <param name="time_to">结束时间</param>
        /// <param name="uid">用户ID</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject ExportResumeSourceAnalysisReport(string time_from, string time_to, string uid)
        {
            // Builds the same three fields as ExportResumeIncrementAnalysisReport and posts them
            // to a different path. Both methods send time_to and uid without ToString.
            Dictionary<string, string> pam = new Dictionary<string, string>();
            pam.Add("time_from", time_from.ToString());
            pam.Add("time_to", time_to);
            pam.Add("uid", uid);
            return WebApiPost("hr_api/v4/report/exportResumeSource", pam, 90000);
        }
        #endregion


        #region 绑定手机接口
        /// <summary>
        /// 绑定手机
        /// </summary>
        /// <param name="mobile"></param>
        /// <param name="verifycode"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject CallSet(string mobile, string verifycode)
        {
          
            // The phone number is sent under the key uphone, not mobile. Both mobile and
            // verifycode go through ToString, so null for either throws NullReferenceException
            // before the post.
            Dictionary<string, string> pam = new Dictionary<string, string>();          
            pam.Add("uphone", mobile.ToString());
            pam.Add("verifycode", verifycode.ToString());
            return WebApiPost("hr_api/v4/call/set", pam, 30000);
        }
        #endregion

        #region 拨打电话
        /// <summary>
        /// 拨打电话
        /// </summary>
        /// <param name="rid">简历编号</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject CallCheck(string rid)
        {
            // Posts a single rid field. CallCheck and CallSend build the same form and differ only
            // in path, call/check versus call/send.
            Dictionary<string, string> pam = new Dictionary<string, string>();
            pam.Add("rid", rid.ToString());
            return WebApiPost("hr_api/v4/call/check", pam, 30000);
        }
        #endregion

        #region 发送电话短信
        /// <summary>
        /// 发送电话短信
        /// </summary>
        /// <param name="rid">简历编号</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject CallSend(string rid)
        {
            // The form matches CallCheck field for field; the endpoint path alone decides which
            // server action runs.
            Dictionary<string, string> pam = new Dictionary<string, string>();
            pam.Add("rid", rid.ToString());
            return WebApiPost("hr_api/v4/call/send", pam, 30000);
        }
        #endregion

        #region 获取电话记录明细
        /// <summary>
        /// Sends an empty form with no paging or filter field, so every call makes the same request
        /// to call/list.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject GetCallList()
        {
            Dictionary<string, string> pam = new Dictionary<string, string>();

            return WebApiPost("hr_api/v4/call/list", pam, 30000);
        }
        #endregion


        #region 有权限查看简历的用户列表
        /// <summary>
        /// 有权限查看简历的用户列表
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject UserPermissionList()
        {
            // An empty dictionary is passed, not null, so the WebApiPost call keeps the same shape
            // as in every other method.
            Dictionary<string, string> pam = new Dictionary<string, string>();

            return WebApiPost("hr_api/v4/scope/list", pam, 30000);
        }

        #endregion

        #region 获取渠道user_list
        /// <summary>
        /// 获取渠道user_list
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject GetChannelUserList()
        {
            // Like UserPermissionList, this posts an empty form; only the path, under source,
            // differs.
            Dictionary<string, string> pam = new Dictionary<string, string>();

            return WebApiPost("hr_api/v4/source/userList", pam, 30000);
        }

        #endregion


        #region 文件夹接口

        #region 获得目录和文件夹
        /// <summary>
        /// 获得目录和文件夹
        /// </summary>
        /// <param name="type">文件夹类型</param>
        /// <param name="uids">用户组</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject GetFolder(int type, string uids = "")
        {
            // GetFolder is the single request builder behind the three folder-list helpers below.
            // They pass type 1, 3 or 2, and only GetPersonalFolder forwards uids.
            Dictionary<string, string> pam = new Dictionary<string, string>();
            // uid is sent only when uids is non-null and non-empty. The default empty string, or
            // null, leaves the field out entirely instead of sending a blank value.
            if (!string.IsNullOrEmpty(uids))
            {
                pam.Add("uid", uids);
            }
            // type is always sent. For example, GetFolder(2, "5") posts uid=5 and type=2, while
            // GetFolder(1) posts type=1 alone.
            pam.Add("type", type.ToString());
            return WebApiPost("hr_api/v4/folder/list", pam, 30000);
        }

        /// <summary>
        /// 获得共享目录和文件夹
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject GetShareDirAndFolder()
        {
            // Takes no user filter, so the request carries only type 1.
            return GetFolder(1);
        }

        /// <summary>
        /// 取得共享目录管理
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject GetShareDir()
        {
            // Differs from GetShareDirAndFolder only in the type value, 3 instead of 1.
            return GetFolder(3);
        }

        /// <summary>
        /// 获取个人文件夹
        /// </summary>
        /// <param name="uids">用户组</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject GetPersonalFolder(string uids)
        {
            // If uids is null or empty, GetFolder omits the uid field and the request carries only
            // type 2.
            return GetFolder(2, uids);
        }
        #endregion

        #region 创建个人文件夹
        /// <summary>
        /// 创建个人文件夹
        /// </summary>
        /// <param name="pid">上级目录id</param>
        /// <param name="folder_name">文件夹名称</param>
        /// <param name="sort">排序</param>
        /// <param name="client_id">电脑唯一码</param>
        /// <param name="uid">用户id</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject CreatePersonalFolder(int pid, string folder_name, int sort,string client_id,int uid)
        {
            // Unlike CreateShareFolder, this sends a uid field and posts to folder/create rather
            // than folder/add. The other four fields are the same in both methods.
            Dictionary<string, string> pam = new Dictionary<string, string>();
            pam.Add("uid", uid.ToString());
            pam.Add("folder_name", folder_name);
            pam.Add("pid", pid.ToString());
            // client_id is the only argument added without ToString, so a null client_id is not
            // rejected here.
            pam.Add("client_id", client_id);
            pam.Add("sort", sort.ToString());
            return WebApiPost("hr_api/v4/folder/create", pam, 30000);
        }

        /// <summary>
        /// 创建共享文件夹
        /// </summary>
        /// <param name="pid">上级目录id</param>
        /// <param name="folder_name">文件夹名称</param>
        /// <param name="sort">排序</param>
        /// <param name="client_id">电脑唯一码</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject CreateShareFolder(int pid, string folder_name, int sort, string client_id)
        {
            // Builds the same fields as CreatePersonalFolder minus uid and posts them to
            // folder/add.
            Dictionary<string, string> pam = new Dictionary<string, string>();
            pam.Add("folder_name", folder_name);
            pam.Add("pid", pid.ToString());
            pam.Add("client_id", client_id);
            pam.Add("sort", sort.ToString());
            return WebApiPost("hr_api/v4/folder/add", pam, 30000);
        }
        #endregion

        #region 批量创建个人文件夹
        /// <summary>
        /// 批量创建个人文件夹
        /// </summary>
        /// <param name="pid">上级目录id</param>
        /// <param name="files">文件夹名称列表，用换行分隔,父子之间用"/"分隔</param>
        /// <param name="uid">用户id</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject CreatePersonalFolders(int pid,string files,int uid)
        {
            // files is sent as one unparsed string. Any newline or slash structure inside it is
            // passed through untouched, so formatting it is the caller's job.
            Dictionary<string, string> pam = new Dictionary<string, string>();
            pam.Add("pid", pid.ToString());
            pam.Add("files", files);
            pam.Add("uid", uid.ToString());
            return WebApiPost("hr_api/v4/folder/createMul", pam, 30000);
        }

        /// <summary>
        /// 批量创建共享文件夹
        /// </summary>
        /// <param name="pid">上级目录id</param>
        /// <param name="files">文件夹名称列表，用换行分隔,父子之间用"/"分隔</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject CreateShareFolders(int pid, string files)
        {
            // Shared counterpart of CreatePersonalFolders: it sends the same files string and pid
            // but no uid, and posts to folder/addMul.
            Dictionary<string, string> pam = new Dictionary<string, string>();
            pam.Add("pid", pid.ToString());
            pam.Add("files", files);
            return WebApiPost("hr_api/v4/folder/addMul", pam, 30000);
        }
        #endregion

        #region 重命名文件夹
        /// <summary>
        /// 重命名文件夹
        /// </summary>
        /// <param name="folder_name">文件名称</param>
        /// <param name="id">文件夹ID</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject RenameFile(string folder_name, int id)
        {
            // Only folder_name can be null here, because id is an int. A null name is added to the
            // dictionary as it is.
            Dictionary<string, string> pam = new Dictionary<string, string>();
            pam.Add("folder_name", folder_name);
            pam.Add("id", id.ToString());
            return WebApiPost("hr_api/v4/folder/rename", pam, 30000);
        }

        /// <summary>
        /// 共享文件夹重命名文件夹
        /// </summary>
        /// <param name="folder_name">文件名称</param>
        /// <param name="id">文件夹ID</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject RenameShareDir(string folder_name, int id)
        {
            // Builds exactly the same form as RenameFile; only the renameShare path selects the
            // shared variant. Calling the wrong method therefore sends a well-formed request to
            // the other endpoint.
            Dictionary<string, string> pam = new Dictionary<string, string>();
            pam.Add("folder_name", folder_name);
            pam.Add("id", id.ToString());
            return WebApiPost("hr_api/v4/folder/renameShare", pam, 30000);
        }
        #endregion

        #region 移动个人文件夹/简历
        /// <summary>
        /// 移动个人文件夹/简历
        /// </summary>
        /// <param name="fid">原始id</param>
        /// <param name="tid">目标id,0则为根目录</param>
        /// <param name="tsort">目标位置</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject MovePersonalFolder(int fid,int tid,int tsort)
        {
            // All three arguments are ints, so none can be null. A tid of 0 is sent as the text
            // "0" like any other id; nothing here treats it specially.
            Dictionary<string, string> pam = new Dictionary<string, string>();
            pam.Add("fid", fid.ToString());
            pam.Add("tid", tid.ToString());
            pam.Add("tsort", tsort.ToString());
            return WebApiPost("hr_api/v4/folder/move", pam, 30000);
        }

        /// <summary>
        /// 移动共享文件夹/简历
        /// </summary>
        /// <param name="fid">原始id</param>
        /// <param name="tid">目标id,0则为根目录</param>
        /// <param name="tsort">目标位置</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject MoveShareDir(int fid, int tid, int tsort)
        {
            // The form is identical to MovePersonalFolder's; only the moveShare path differs.
            Dictionary<string, string> pam = new Dictionary<string, string>();
            pam.Add("fid", fid.ToString());
            pam.Add("tid", tid.ToString());
            pam.Add("tsort", tsort.ToString());
            return WebApiPost("hr_api/v4/folder/moveShare", pam, 30000);
        }
        #endregion

        #region 排序个人文件夹/简历
        /// <summary>
        /// 排序个人文件夹/简历
        /// </summary>
        /// <param name="fid">文件夹ID/简历ID</param>
        /// <param name="fsort">文件夹所在排序位置</param>
        /// <param name="tid">目标id,0则为根目录</param>
        /// <param name="tsort">目标位置</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject SortPersonalFolder(int fid,int fsort,int tid, int tsort)
        {
            // Unlike the move methods, sorting also sends fsort, the item's current position,
            // alongside tid and tsort. That makes four fields in all.
            Dictionary<string, string> pam = new Dictionary<string, string>();
            pam.Add("fid", fid.ToString());
            pam.Add("fsort", fsort.ToString());
            pam.Add("tid", tid.ToString());
            pam.Add("tsort", tsort.ToString());
            return WebApiPost("hr_api/v4/folder/sort", pam, 30000);
        }

        /// <summary>
        /// 排序共享文件夹/方案
        /// </summary>
        /// <param name="fid">文件夹ID/方案ID</param>
        /// <param name="fsort">文件夹所在排序位置</param>
        /// <param name="tid">目标id,0则为根目录</param>
        /// <param name="tsort">目标位置</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject SortShareDir(int fid, int fsort,int tid, int tsort)
        {
            // Sends the same four fields as SortPersonalFolder, posted to sortShare.
            Dictionary<string, string> pam = new Dictionary<string, string>();
            pam.Add("fid", fid.ToString());
            pam.Add("fsort", fsort.ToString());
            pam.Add("tid", tid.ToString());
            pam.Add("tsort", tsort.ToString());
            return WebApiPost("hr_api/v4/folder/sortShare", pam, 30000);
        }
        #endregion

        #region 删除文件夹
        /// <summary>
        /// 删除文件夹
        /// </summary>
        /// <param name="id">文件ID</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject DeleteFile(int id)
        {
            // The delete request is sent directly; IsResumes is not called first. A caller that
            // wants that check must make it beforehand.
            Dictionary<string, string> pam = new Dictionary<string, string>();
            pam.Add("id", id.ToString());
            return WebApiPost("hr_api/v4/folder/delete", pam, 30000);
        }

        /// <summary>
        /// 删除共享目录
        /// </summary>
        /// <param name="id">文件ID</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject DeleteShareDir(int id)
        {
            // Builds the same id-only form as DeleteFile, sent to deleteShare.
            Dictionary<string, string> pam = new Dictionary<string, string>();
            pam.Add("id", id.ToString());
            return WebApiPost("hr_api/v4/folder/deleteShare", pam, 30000);
        }
        #endregion

        #region 判断文件夹是否存在简历
        /// <summary>
        /// 判断文件夹是否存在简历
        /// </summary>
        /// <param name="id">文件ID</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject IsResumes(int id)
        {
            // The answer comes back inside the JObject unread. This method does not convert it to
            // a bool.
            Dictionary<string, string> pam = new Dictionary<string, string>();
            pam.Add("id", id.ToString());
            return WebApiPost("hr_api/v4/folder/isResumes", pam,30000);
        }
        #endregion

        #region 获取共享目录/共享文件/方案数据
        /// <summary>
        /// 获取共享目录/共享文件/方案数据
        /// </summary>
        /// <param name="id">文件ID</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject GetCreateShareData(int id)
        {
            // Posts only the id, and the returned JObject is passed back unchanged.
            Dictionary<string, string> pam = new Dictionary<string, string>();
            pam.Add("id", id.ToString());
            return WebApiPost("hr_api/v4/folder/getCreateShareData", pam, 30000);
        }
        #endregion

        #region 创建/编辑共享文件夹

        /// <summary>
        /// 创建共享文件夹
        /// </summary>
        /// <param name="name">共享文件名称</param>
        /// <param name="list_auth">是否允许用户查看共享的简历：-1：未操作；0：否；1：是</param>
        /// <param name="users">分享的用户，用","分隔</param>
        /// <param name="client_id">电脑唯一码</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject CreateShareDir(string name,int list_auth,string users, string client_id)
        {
            // Every argument goes through ToString, including the three strings. A null name,
            // users or client_id therefore throws NullReferenceException before any request, while
            // list_auth is an int and is always sent as text.
            Dictionary<string, string> pam = new Dictionary<string, string>();
            pam.Add("name", name.ToString());
            pam.Add("list_auth", list_auth.ToString());
            // users is sent as one string. It is not split or trimmed here, so the list format
            // reaches the server exactly as given.
            pam.Add("users", users.ToString());
            pam.Add("client_id", client_id.ToString());
            return WebApiPost("hr_api/v4/folder/createShare", pam, 30000);
        }

        /// <summary>
        /// 编辑共享文件夹
        /// </summary>
        /// <param name="name">共享文件名称</param>
        /// <param name="list_auth">是否允许用户查看共享的简历：-1：未操作；0：否；1：是</param>
        /// <param name="users">分享的用户，用","分隔</param>
        /// <param name="fid">目录id</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject UpdateShareDir(string name, int list_auth, string users, int fid)
        {
            // Mirrors CreateShareDir but sends fid, the folder being edited, in place of
            // client_id, and posts to updateShare.
            Dictionary<string, string> pam = new Dictionary<string, string>();
            pam.Add("name", name.ToString());
            pam.Add("list_auth", list_auth.ToString());
            pam.Add("users", users.ToString());
            pam.Add("fid", fid.ToString());
            return WebApiPost("hr_api/v4/folder/updateShare", pam, 30000);
        }
        #endregion

        #region 将个人移动到共享
        /// <summary>
        /// 将个人移动到共享
        /// </summary>
        /// <param name="name">共享文件名称</param>
        /// <param name="list_auth">是否允许用户查看共享的简历：-1：未操作；0：否；1：是</param>
        /// <param name="users">分享的用户，用","分隔</param>
        /// <param name="fid">目录id</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject PersonalToShareDir(string name, int list_auth, string users, int fid)
        {
            // Builds exactly the same four fields as UpdateShareDir; only the transToShareDir path
            // differs. The two methods are interchangeable on this side, so callers must pick the
            // right one.
            Dictionary<string, string> pam = new Dictionary<string, string>();
            pam.Add("name", name.ToString());
            pam.Add("list_auth", list_auth.ToString());
            pam.Add("users", users.ToString());
            pam.Add("fid", fid.ToString());
            return WebApiPost("hr_api/v4/folder/transToShareDir", pam, 30000);
        }
        #endregion

        #region 将一个文件夹下所有简历移动到另一个文件夹中
        /// <summary>
        /// Both ids are ints, sent as fromid and toid. Nothing here stops them from being equal;
        /// that case is left to the server.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject MoveAllResume(int fromid, int toid)
        {
            Dictionary<string, string> pam = new Dictionary<string, string>();
            pam.Add("fromid", fromid.ToString());
            pam.Add("toid", toid.ToString());
            return WebApiPost("hr_api/v4/folder/moveAllResume", pam, 30000);
        }
        #endregion

        #region 删除渠道
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JObject DeleteChannel(int channel_id)
        {
            Dictionary<string, string> pam = new Dictionary<string, string>();

            // The id is sent under channel_id and posted to source/del, the same source path group
            // that GetChannelUserList uses.
            pam.Add("channel_id", channel_id.ToString());

            return WebApiPost("hr_api/v4/source/del", pam, 30000);
        }

        #endregion
        #endregion
        #endregion
    }
}
