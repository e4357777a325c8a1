/*
 * Wraps the HR client's calls to its server. Each method packs its arguments into a string-keyed
 * dictionary and passes it to one of two senders. WebApiPost returns the server's reply as a
 * JObject. SendSocket returns only whether the request went out. Log works differently: it writes
 * to the local log, signs the message, and sends it over the shared socket, falling back to HTTP
 * if the socket send fails. It also raises the fed event when one message repeats many times in a
 * row or reports a lost login, and it keeps logMsg and SendTimes between calls for the repeat
 * check.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.FlyTcpFramework;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Linq;
using System.IO.Compression;
using System.Management;
using System.Net.NetworkInformation;

namespace EVLAVAN.HR._2haoZP.Common
{
    internal partial class WebApi
    {
        /// <summary>
        /// Sends both integers as decimal text and returns the parsed reply from WebApiPost.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static JObject DelSearchHistory(int type, int id)
        {
            Dictionary<string, string> pairs = new Dictionary<string, string>();
            pairs.Add("type", type.ToString());

            pairs.Add("id", id.ToString());
            
            return WebApiPost("Api/HistorySearch/del", pairs);
        }

        /// <summary>
        /// Forwards data unchanged as one field; this method does no encoding or checking of its
        /// own.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static JObject ChangeSort(string data)
        {
            Dictionary<string, string> pairs = new Dictionary<string, string>();
            pairs.Add("data", data);

            return WebApiPost("Api/customer/changeSort", pairs);
        }

        /// <summary>
        /// Uses the token passed in by the caller, not UserToken.token, which GetAuth reads.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static JObject GetInfo(String token)
        {
            Dictionary<string, string> pairs = new Dictionary<string, string>();
            pairs.Add("token", token);

            return WebApiPost("api/Cate/getInfo", pairs);
        }

        //记录日志信息
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void Log(String msg)
        {
            // The whole body sits in a try block, so a failure while logging never reaches the
            // caller; it only lands in the local log through the catch.
            try
            {

                // Counts consecutive repeats of the same text. The first call with new text stores
                // it and resets the count to 0. So the 51st identical call in a row raises
                // SendTimes to 50 and fires event code 1, and every further repeat fires it again.
                if (msg == logMsg)
                {
                    SendTimes++;
                    if (SendTimes >= 50)
                    {
                        // The event is raised only when a handler is attached; otherwise the
                        // repeat is counted silently.
                        if (fed != null)
                        {
                            string limitstr = "发送异常！";
                            ExceptionCloseEventArgs eventArgs = new ExceptionCloseEventArgs(limitstr, 1);
                            fed(null, eventArgs);
                        }
                    }
                }
                else
                {
                    // Any different message restarts the repeat count from zero and becomes the
                    // new text to compare against.
                    SendTimes = 0;
                    logMsg = msg;
                }
                
                //第一步先将日志打印到用户的本地日志文件里面
                EVLAVAN.HR.Common.Config.Log(msg);

                //第二步然后通过dataclent向服务端发送日志信息
                Dictionary<string, string> dict = new Dictionary<string, string>();
                // A message longer than 5000 characters is cut to its first 4999 characters before
                // it is signed and sent; shorter ones pass through whole.
                dict.Add("msg", msg.Length > 5000 ? msg.Substring(0, 4999) : msg);

                // The sign is computed over the link string of msg and timestamp only, built with
                // the false flag. It must be added after those two fields and before PostData is
                // built, so the signature covers exactly what precedes it.
                dict.Add("timestamp", EVLAVAN.HR.Common.Config.GetTimestamp().ToString());
                dict.Add("sign", EVLAVAN.HR.Common.Config.GetSn(EVLAVAN.HR.Common.Config.CreateLinkString(dict, false)));

                // Built with the true flag after sign is added, so the posted text carries msg,
                // timestamp and sign together.
                String PostData = EVLAVAN.HR.Common.Config.CreateLinkString(dict, true);

                // Wraps the signed post data in a DataMsgSend envelope and serializes it to JSON,
                // which is the form the socket channel sends.
                DataMsgSend dt = new DataMsgSend();
                dt.action = "Api/error/log";
                dt.param = PostData;
                dt.name = "error";
                dt.key = "YOUR_LOG_KEY";
                String json = JsonConvert.SerializeObject(dt);

                var socket = SocketManage.GetInstance();
                // The HTTP post to the same log endpoint runs only when SendText returns false, so
                // each message goes out over one channel, not both.
                if (!socket.SendText(json))
                {
                    var result = HttpOtherHelper.HttpPostData(UrlManage.apiDomainName + "api/error/log", PostData, GetHeaderDict(), 30000);
                }
                    

                // Login-loss messages are matched by their English phrases but acted on only when
                // a handler is attached and the text starts with the error-prompt prefix.
                if (msg.Contains("Not logged in") || msg.Contains("long time no login"))
                {
                    if (fed != null)
                    {
                        // IndexOf returning 0 means the prefix is at the very start; the prefix
                        // appearing later in the text does not qualify.
                        if(msg.IndexOf("错误提示：") == 0)
                        {
                            // Takes the text up to the return-content marker and strips the
                            // prefix. For example "错误提示：X返回内容..." yields "X", which is shown as
                            // the last login time and passed with event code 2. An empty result
                            // raises no event.
                            String loginTime = msg.Substring(0, msg.IndexOf("返回内容")).Replace("错误提示：", "");
                            if (!String.IsNullOrEmpty(loginTime))
                            {
                                String limitstr = String.Format("您的账号已经在其他地方登陆！\n最近登陆时间：{0}", loginTime);
                                ExceptionCloseEventArgs eventArgs = new ExceptionCloseEventArgs(limitstr, 2, loginTime);
                                fed(null, eventArgs);
                            }
                        }

                        
                    }
                }
            }
            catch (Exception e)
            {
                // Calls Config.Log directly rather than this method, so a failure while logging
                // cannot loop back into the same send path.
                EVLAVAN.HR.Common.Config.Log(e.ToString());
            }
        }

        #region 2HaoSocket
        /// <summary>
        /// Socket-only call; the caller learns only whether the request was sent, not any server
        /// answer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ReturnMessagePush(string id)
        {
            Dictionary<string, string> pairs = new Dictionary<string, string>();
            pairs.Add("id", id);

            return SendSocket("Api/messageLog/returnMessagePush", pairs);
        }
        #endregion

        #region 2HaoWebapi
        /// <summary>
        /// Sends an empty parameter set; the reply comes back as a JObject from WebApiPost.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static JObject IndexData()
        {
            Dictionary<string, string> pairs = new Dictionary<string, string>();

            return WebApiPost("Api/customer/indexData", pairs);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static JObject Sign()
        {
            Dictionary<string, string> pairs = new Dictionary<string, string>();

            return WebApiPost("Api/customer/sign", pairs);
        }

        /// <summary>
        /// The count goes as decimal text next to source; the return value is SendSocket's send
        /// result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool SendDing(int count,string source)
        {
            Dictionary<string, string> pairs = new Dictionary<string, string>();
            pairs.Add("count", count.ToString());
            pairs.Add("source", source);

            return SendSocket("Api/customer/customerMatchingNum", pairs);
        }

        /// <summary>
        /// Builds auth info from the current UserToken's user id, team id, server time and token
        /// through Config.GetAuthInfo. The result is Base64-encoded, so the value reflects the
        /// token state at the moment of the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static String GetAuth()
        {
            String result = "";
            result = Config.GetAuthInfo(UserToken.UserId, UserToken.TeamId, UserToken.ServerTimeNowLong.ToString(), UserToken.token);

            result = Base64.EncodeBase64(result);


            return result;
        }

        #region 账户
        /// <summary>
        /// Sends an empty request over the socket; no reply data comes back through this method,
        /// only the send result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool Get_account()
        {
            Dictionary<string, string> pairs = new Dictionary<string, string>();
            return SendSocket("Api/getData/account", pairs);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool Init_data()
        {
            Dictionary<string, string> pairs = new Dictionary<string, string>();
            return SendSocket("Api/initData", pairs);
        }
        #endregion

        #region 简历分享
        /// <summary>
        /// The id goes as decimal text; the return value is the socket send result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool CancelShareJl(int id)
        {
            Dictionary<string, string> pairs = new Dictionary<string, string>();
            pairs.Add("id", id.ToString());

            return SendSocket("Api/share/cancelShareJl", pairs);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool GetShare()
        {
            Dictionary<string, string> pairs = new Dictionary<string, string>();
            return SendSocket("Api/share/getShare", pairs);
        }

        /// <summary>
        /// Sends an edited resume over the socket and returns the send result. Any exception, such
        /// as a null resume, is logged through Log and gives false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool Editjl(Resume resume,string del_work_id)
        {
            List<WorkExp> works = new List<WorkExp>();
            try
            {
                // Work entries whose company, job title, start and end time are all empty are
                // skipped. If any one of those fields has text, the entry is kept.
                if (resume.work_list != null && resume.work_list.Count > 0)
                {
                    for (int i = 0; i < resume.work_list.Count; i++)
                    {
                        if (string.IsNullOrEmpty(resume.work_list[i].company) && string.IsNullOrEmpty(resume.work_list[i].job_title)
                            && string.IsNullOrEmpty(resume.work_list[i].start_time) && string.IsNullOrEmpty(resume.work_list[i].end_time))
                        {
                            continue;
                        }
                        else
                        {
                            // Copies each kept entry into a WorkExp, renaming the fields to
                            // compName, jobTitle, startTime and endTime for the request.
                            works.Add(new WorkExp()
                            {
                                id = resume.work_list[i].id,
                                compName = resume.work_list[i].company,
                                jobTitle = resume.work_list[i].job_title,
                                startTime = resume.work_list[i].start_time,
                                endTime = resume.work_list[i].end_time
                            });
                        }
                    }
                }

                Dictionary<string, string> pairs = new Dictionary<string, string>();
                pairs.Add("id", resume.id.ToString());
                pairs.Add("name", resume.name);
                pairs.Add("mobile", resume.mobile);
                pairs.Add("sex", resume.sex.ToString());
                pairs.Add("email", resume.email);
                pairs.Add("age", resume.age.ToString());

                pairs.Add("education", resume.education);
                pairs.Add("jobYear", resume.job_year.ToString());
                pairs.Add("expCity", resume.ex_city.ToString());

                // If every entry was skipped or there was no list, workList is sent as an empty
                // string instead of a JSON array.
                pairs.Add("workList", (works != null && works.Count > 0) ? Config.JSONtoString(works) : "");
                // del_work_id is passed through as given, next to the edited list.
                pairs.Add("delWorkId", del_work_id);

                return SendSocket("Api/clinetResume/edit", pairs);
            }
            catch (Exception ex)
            {
                // Log also sends over the socket, so a failed edit produces a server-side log
                // entry as well as a local one.
                Log("人才管理-编辑-发送异常:" + ex.ToString());
            }

            return false;
        }
        #endregion
        
        #region 账户下载
        /// <summary>
        /// resume_count defaults to 0 and type to 1 when the caller omits them; all numbers go as
        /// decimal text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool AccountDownload(String account, String setId, int downloadType, int resume_count = 0,int type = 1)
        {
            Dictionary<string, string> pairs = new Dictionary<string, string>();

            pairs.Add("account", account);
            pairs.Add("setId", setId);
            pairs.Add("downloadType", downloadType.ToString());
            pairs.Add("type", type.ToString());
            pairs.Add("resume_count", resume_count.ToString());

            return SendSocket("Api/downloadLog/accountDownload", pairs);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool GetAccountDownload()
        {
            Dictionary<string, string> pairs = new Dictionary<string, string>();

            return SendSocket("Api/getData/accountDownload", pairs);
        }


        /// <summary>
        /// The send result is discarded, so the caller cannot tell whether the account log entry
        /// went out.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AccountLog(string account, string content, string remark, int type)
        {
            Dictionary<string, string> pairs = new Dictionary<string, string>();
            pairs.Add("account", account);
            pairs.Add("content", content);
            pairs.Add("remark", remark);
            pairs.Add("type", type.ToString());
            SendSocket("Api/setData/accountLog", pairs);
        }

        /// <summary>
        /// Fire-and-forget: the socket result is ignored and nothing is returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void GetNoticeNum()
        {
            Dictionary<string, string> pairs = new Dictionary<string, string>();

            SendSocket("api/SysNotice/getUnread", pairs);
        }
        #endregion

        #region 人才管理
        /// <summary>
        /// Fire-and-forget like GetNoticeNum; only the request is sent here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void GetManageStatus()
        {
            Dictionary<string, string> pairs = new Dictionary<string, string>();

            SendSocket("Api/talentManagement/getManageStatus", pairs);
        }

        /// <summary>
        /// Sends rid and status through WebApiPost and returns the server's reply.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static JObject SetManageStatus(string rid, int status, string remark = null, string out_reason = null)
        {
            Dictionary<string, string> pairs = new Dictionary<string, string>();
            pairs.Add("rid", rid.ToString());
            pairs.Add("status", status.ToString());

            // The remark and out_reason fields are left out entirely when null. An empty string is
            // still sent, so the two cases reach the server differently.
            if (remark != null)
            {
                pairs.Add("remark", remark);//待定原因
            }
           

            if (out_reason != null)
            {
                pairs.Add("out_reason", out_reason);//淘汰原因
            }
            return WebApiPost("api/resume/setManageStatus", pairs);
        }

        /// <summary>
        /// rids is one string, so several ids have to arrive already joined by the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static JObject CheckExistProcess(String rids)
        {
            Dictionary<string, string> pairs = new Dictionary<string, string>();
            pairs.Add("rids", rids.ToString());
            return WebApiPost("Api/talentManagement/CheckExistProcess", pairs);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static JObject CheckExistJobtitle(String rids)
        {
            Dictionary<string, string> pairs = new Dictionary<string, string>();
            pairs.Add("rids", rids.ToString());
            return WebApiPost("Api/talentManagement/CheckExistJobtitle", pairs);
        }
        #endregion

        /// <summary>
        /// Requests one page of resumes, optionally filtered by status and search fields, and
        /// returns the parsed reply.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static JObject GetStatusResume(String status, int page, int pagesize, Dictionary<string, string> search)
        {
            String filter = search != null && search.Count > 0 ? Config.JSONtoString(search) : "";
            // Serializes the search pairs to JSON and strips every brace. For example
            // {"a":"1","b":"2"} becomes "a":"1","b":"2". Braces inside values are removed too, and
            // a null or empty search gives an empty filter.
            filter = filter.Replace("{", "").Replace("}", "");


            Dictionary<string, string> pairs = new Dictionary<string, string>();
            // Status is omitted when null or empty; filter, page and pagesize are always sent.
            if (!string.IsNullOrEmpty(status))
            {
                pairs.Add("status", status.ToString());
            }
            pairs.Add("filter", filter);
            pairs.Add("page", page.ToString());
            pairs.Add("pagesize", pagesize.ToString());

            return WebApiPost("Api/talentManagement/GetStatusResume", pairs);
        }

        #region 职位管理
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static JObject GetJobTitle()
        {
            Dictionary<string, string> pairs = new Dictionary<string, string>();
            return WebApiPost("Api/jobtitle/getJobTitle", pairs);
        }

        /// <summary>
        /// Maps every JobTitle field to a request field and posts it. head and tags must be
        /// non-null, because String.Join throws on a null array.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static JObject AddJobTitle(JobTitle jobTitle)
        {
            Dictionary<string, string> pairs = new Dictionary<string, string>();
            pairs.Add("name", jobTitle.name);
            pairs.Add("count", jobTitle.count.ToString());
            pairs.Add("desc", jobTitle.desc);
            pairs.Add("department", jobTitle.department);
            pairs.Add("remark", jobTitle.remark);
            pairs.Add("start_time", jobTitle.start_time);
            pairs.Add("arrival_time", jobTitle.arrival_time);
            pairs.Add("cid", jobTitle.cid);
            pairs.Add("work_year", jobTitle.work_year);
            pairs.Add("salary", jobTitle.salary);
            pairs.Add("education", jobTitle.education);
            pairs.Add("province", jobTitle.province);
            pairs.Add("city", jobTitle.city);
            pairs.Add("area", jobTitle.area);
            // Array fields are flattened to comma-separated text, so ["a","b"] is sent as "a,b".
            pairs.Add("head", String.Join(",", jobTitle.head));
            pairs.Add("job_state", jobTitle.job_state);
            pairs.Add("demand_type", jobTitle.demand_type);
            pairs.Add("tags", String.Join(",", jobTitle.tags));
            pairs.Add("job_type_name", jobTitle.job_type_name);
            pairs.Add("rating_model_id", jobTitle.rating_model_id.ToString());
            return WebApiPost("Api/jobtitle/addOskitjobtitle", pairs);
        }

        /// <summary>
        /// Sends the same fields as AddJobTitle plus the id that identifies the existing record, to
        /// the update endpoint. The same non-null rule holds for head and tags.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static JObject UpdateJobTitle(JobTitle jobTitle)
        {
            Dictionary<string, string> pairs = new Dictionary<string, string>();
            pairs.Add("id", jobTitle.id.ToString());
            pairs.Add("name", jobTitle.name);
            pairs.Add("count", jobTitle.count.ToString());
            pairs.Add("desc", jobTitle.desc);
            pairs.Add("department", jobTitle.department);
            pairs.Add("remark", jobTitle.remark);
            pairs.Add("start_time", jobTitle.start_time);
            pairs.Add("arrival_time", jobTitle.arrival_time);
            pairs.Add("cid", jobTitle.cid);
            pairs.Add("work_year", jobTitle.work_year);
            pairs.Add("salary", jobTitle.salary);
            pairs.Add("education", jobTitle.education);
            pairs.Add("province", jobTitle.province);
            pairs.Add("city", jobTitle.city);
            pairs.Add("area", jobTitle.area);
            pairs.Add("head", String.Join(",", jobTitle.head));
            pairs.Add("job_state", jobTitle.job_state);
            pairs.Add("demand_type", jobTitle.demand_type);
            pairs.Add("tags", String.Join(",", jobTitle.tags));
            pairs.Add("job_type_name", jobTitle.job_type_name);
            pairs.Add("rating_model_id", jobTitle.rating_model_id.ToString());
            return WebApiPost("Api/jobtitle/updateOskitjobtitle", pairs);
        }
        #endregion


        #endregion
    }
}
