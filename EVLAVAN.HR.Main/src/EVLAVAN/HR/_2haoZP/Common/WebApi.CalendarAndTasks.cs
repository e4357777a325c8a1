/*
 * Wraps server endpoints for contact-list ("thd") channels and jobs, resume-process job titles,
 * email templates and types, calendar types and entries, tasks and settings. Each method fills a
 * string-to-string dictionary of form fields and hands it, with an endpoint path and a timeout in
 * milliseconds, to WebApiPost, returning the JObject it gets back. Most calls use 30000 ms, while
 * CheckResumeRepeat and GetTaskStat use 90000. GetTodayBusinessList goes further: it calls the
 * private GetTodayBusiness, turns each calendar entry into a ScheduleModel whose text and colours
 * depend on the entry's colour code, and sorts the list by entry time. The methods keep no state
 * of their own and can be called in any order; they rely only on WebApiPost and Log from the rest
 * of the partial class.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.DAL;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Main.Model;
using System.Drawing;

namespace EVLAVAN.HR._2haoZP.Common
{
    partial class WebApi
    {
        /// <summary>
        /// Posts the id and sort value of both the source and the target channel as decimal strings
        /// to thd/movechannel, so every call sends exactly these four fields.
        /// </summary>
        internal static JObject MoveChannel(int source_id, int source_sort, int target_id, int target_sort)
        {
            Dictionary<string, string> parm = new Dictionary<string, string>();
            parm.Add("source_id", source_id.ToString());
            parm.Add("source_sort", source_sort.ToString());
            parm.Add("target_id", target_id.ToString());
            parm.Add("target_sort", target_sort.ToString());
            return WebApiPost("thd/movechannel?datatype=json", parm, 30000);
        }
        
        /// <summary>
        /// 获取通讯录职位列表
        /// </summary>
        internal static JObject GetThdjoblist(int p, string company, string job_name, string source, int type,string city, int only_record_company = 0)
        {
            // company, job_name, source and city are added as passed, even when null or empty,
            // unlike the optional fields in the calendar methods below; only_record_company is
            // always sent and defaults to 0.
            Dictionary<string, string> parm = new Dictionary<string, string>();
            parm.Add("p", p.ToString());
            parm.Add("company", company);
            parm.Add("job_name", job_name);
            parm.Add("source", source);
            parm.Add("type", type.ToString());
            parm.Add("city", city);
            parm.Add("only_record_company", only_record_company.ToString());
            return WebApiPost("search/thdjoblist?datatype=json", parm, 30000); 
        }

        /// <summary>
        /// 添加通讯录
        /// </summary>
        internal static JObject ThdAdd(string id)
        {
            Dictionary<string, string> parm = new Dictionary<string, string>();
            parm.Add("id", id);
            return WebApiPost("thd/add?datatype=json", parm, 30000);
        }

        /// <summary>
        /// 获取营销_渠道
        /// </summary>
        internal static JObject GetThdResouce()
        {
            Dictionary<string, string> parm = new Dictionary<string, string>();
            // An empty dictionary is still passed rather than null, as in the other parameterless
            // calls here.
            return WebApiPost("thd/resource?datatype=json", parm, 30000);
        }


        /// <summary>
        /// 请求通讯录数据，遍历城市，职位关键词，公司关键词
        /// </summary>
        internal static JObject thdSearchField(string keywork, string type)
        {
            // The keywork argument is posted under the key "word"; unlike the other endpoints
            // here, this path carries no datatype=json query.
            Dictionary<string, string> parm = new Dictionary<string, string>();
            parm.Add("word", keywork);
            parm.Add("type", type);
            return WebApiPost("license/thdsearch", parm, 30000);
        }

        /// <summary>
        /// 过滤职位开启状态
        /// </summary>
        internal static JObject CheckResumeProcessJobtitle(int type, string value)
        {
            // type is posted as a decimal string and value as given.
            Dictionary<string, string> parm = new Dictionary<string, string>();
            parm.Add("type", type.ToString());
            parm.Add("value", value);
            return WebApiPost("resume/checkResumeProcessJobTitle?datatype=json", parm, 30000);
        }

        /// <summary>
        /// 简历处理职位设置
        /// </summary>
        internal static JObject SetResumeProcessJobtitle(string job_title, string rid, int status, string remark,string outReason)
        {
            Dictionary<string, string> parm = new Dictionary<string, string>();
            parm.Add("job_title", job_title);
            parm.Add("rid", rid);
            // remark and outReason are only posted when non-empty, so the request then has no such
            // key at all rather than a blank one; outReason goes out under the name
            // operating_reason.
            if (!string.IsNullOrEmpty(remark)) {
                parm.Add("remark", remark);
            }
            if (!string.IsNullOrEmpty(outReason)) {
                parm.Add("operating_reason", outReason);
            }
            parm.Add("status", status.ToString());
            return WebApiPost("resume/setResumeProcessJobTitle?datatype=json", parm, 30000);
        }

        /// <summary>
        /// 通过ids获取多条邮件模板
        /// </summary>
        internal static JObject GetEmailTempByIds(int id)
        {
            // Despite the plural in the endpoint name, exactly one integer id is sent.
            Dictionary<string, string> parm = new Dictionary<string, string>();
            parm.Add("id", id.ToString());
            return WebApiPost("email/getEmailTempByIds?datatype=json", parm, 30000);
        }
        /// <summary>
        /// 通过简历获取邮件模板
        /// </summary>
        internal static JObject GetMailTemp(string rid)
        {
            Dictionary<string, string> parm = new Dictionary<string, string>();
            // With a null or empty rid the request carries no fields at all.
            if (!string.IsNullOrEmpty(rid)) {
                parm.Add("rid", rid);
            }
            return WebApiPost("email/getMailTemp?datatype=json", parm, 30000);
        }
        /// <summary>
        /// 获取多类型邮箱设置
        /// </summary>
        internal static JObject GetEmailType()
        {
            Dictionary<string, string> parm = new Dictionary<string, string>();
            return WebApiPost("email/getEmailType?datatype=json", parm, 30000);
        }

        /// <summary>
        /// 设置多类型邮箱设置
        /// </summary>
        internal static JObject SetEmailType(string data)
        {
            // data is posted as a single field without any checks or encoding here.
            Dictionary<string, string> parm = new Dictionary<string, string>();
            parm.Add("data", data);
            return WebApiPost("email/setEmailType?datatype=json", parm, 30000);
        }
        /// <summary>
        /// 取日程类别
        /// </summary>
        internal static JObject GetCalendarTypeList()
        {
            Dictionary<string, string> parm = new Dictionary<string, string>();
            return WebApiPost("calendar/getCalendarType?datatype=json", parm, 30000);
        }

        /// <summary>
        /// 增加/编辑日程类别
        /// </summary>
        internal static JObject EditCalendarType(string id, string name)
        {
            Dictionary<string, string> parm = new Dictionary<string, string>();
            // Adding and editing share the addCalendarType path; the only difference in the
            // request is whether an id key is present, which happens only when id is non-empty.
            // name is always sent.
            if (!string.IsNullOrEmpty(id)) {
                parm.Add("id", id);
            }
            parm.Add("name", name);
            return WebApiPost("calendar/addCalendarType?datatype=json", parm, 30000);
        }

        /// <summary>
        /// 删除日程类别
        /// </summary>
        internal static JObject DelCalendarType(string id)
        {
            Dictionary<string, string> parm = new Dictionary<string, string>();
            parm.Add("id", id);
            return WebApiPost("calendar/delCalendarType?datatype=json", parm, 30000);
        }

        /// <summary>
        /// 日程编辑前的取日程信息
        /// </summary>
        internal static JObject GetCalendarEditList(string cid, string resumes)
        {
            Dictionary<string, string> parm = new Dictionary<string, string>();
            // Either key may be left out: an empty cid omits calendar_id and an empty resumes
            // omits resumes, so both empty gives a request with no fields.
            if (!string.IsNullOrEmpty(cid)) {
                parm.Add("calendar_id", cid);
            }
            if (!string.IsNullOrEmpty(resumes)) {
                parm.Add("resumes", resumes);
            }
            return WebApiPost("calendar/GetCalendarEditList?datatype=json", parm, 30000);
        }

        /// <summary>
        /// 添加/编辑日程
        /// </summary>
        internal static JObject EditCalendar(string cid, string tid, string details, int calendar_time, int remind_time, int remind_status, int remind_type, string resumes)
        {
            Dictionary<string, string> parm = new Dictionary<string, string>();
            // calendar_id, type_id and resumes are optional and are skipped when null or empty,
            // while details and the four integer fields are always sent, the integers as decimal
            // strings.
            if (!string.IsNullOrEmpty(cid)) {
                parm.Add("calendar_id", cid);
            }
            if (!string.IsNullOrEmpty(tid)) {
                parm.Add("type_id", tid);
            }
            if (!string.IsNullOrEmpty(resumes)) {
                parm.Add("resumes", resumes);
            }
            parm.Add("details", details);
            parm.Add("calendar_time", calendar_time.ToString());
            parm.Add("remind_time", remind_time.ToString());
            parm.Add("remind_status", remind_status.ToString());
            parm.Add("remind_type", remind_type.ToString());
            return WebApiPost("calendar/editCalendar?datatype=json", parm, 30000);
        }

        /// <summary>
        /// 获取指定时间范围关联简历的今日事
        /// </summary>
        private static JObject GetTodayBusiness(string start_time, string end_time, int calendar_type)
        {
            // start_time and end_time are passed through as strings without parsing; the shown
            // caller of this private method is GetTodayBusinessList.
            Dictionary<string, string> parm = new Dictionary<string, string>();
            parm.Add("start_time", start_time);
            parm.Add("end_time", end_time);
            parm.Add("calendar_type", calendar_type.ToString());
            return WebApiPost("calendar/todaybusiness?datatype=json", parm, 30000);
        }


        /// <summary>
        /// Returns an empty list when the reply is null, has a false status, has no data or has no
        /// calendar entries, but returns null when any exception is thrown while reading, so
        /// callers have to handle both outcomes.
        /// </summary>
        internal static List<ScheduleModel> GetTodayBusinessList(string start_time, string end_time, int calendar_type)
        {
            try
            {
                List<ScheduleModel> datas = new List<ScheduleModel>();
                // Holds each entry's parsed time at the same index as its model in datas, for
                // sorting after the loop.
                List<DateTime> times = new List<DateTime>();

                JObject result = GetTodayBusiness(start_time, end_time, calendar_type);
                if (result != null)
                {
                    if (result["status"].Value<bool>() && result["data"] != null && result["data"].Count() > 0)
                    {
                        // Only the first element of data is read; any further elements are
                        // ignored.
                        JToken data = result["data"][0];
                        if (data["calendar"] != null && data["calendar"].Count() > 0)
                        {
                            for (int i = 0; i < data["calendar"].Count(); i++)
                            {
                                ScheduleModel model = new ScheduleModel();
                                // colour chooses how the entry is shown: 101 and 102 display the
                                // entry's name followed by a bracketed label and leave model.id at
                                // its default, while any other code displays details and records
                                // the entry's id. For example, colour 101 with name "A" yields
                                // content "A（日程）".
                                model.colour = data["calendar"][i]["colour"].Value<int>();
                                if (model.colour == 101)
                                {
                                    string calendartime = data["calendar"][i]["calendar_time"].Value<string>();
                                    string details = data["calendar"][i]["name"].Value<string>();
                                    // The "t" format uses the current culture's short time
                                    // pattern, so the displayed text depends on the machine's
                                    // locale.
                                    model.time = Config.ConvertStringToDateTime(calendartime).ToString("t");
                                    model.content = string.Format("{0}（{1}）", details, "日程");
                                    // Each branch assigns a fixed background and text colour,
                                    // parsed from an HTML hex string.
                                    model.backColor = ColorTranslator.FromHtml("#FFF5EE");
                                    model.fontColor = ColorTranslator.FromHtml("#FB7B55");
                                }
                                else if (model.colour == 102)
                                {
                                    string calendartime = data["calendar"][i]["calendar_time"].Value<string>();
                                    string details = data["calendar"][i]["name"].Value<string>();
                                    model.time = Config.ConvertStringToDateTime(calendartime).ToString("t");
                                    model.content = string.Format("{0}（{1}）", details, "示例");
                                    // This branch swaps the kind of palette used by the others,
                                    // pairing a dark blue background with a pale text colour.
                                    model.backColor = ColorTranslator.FromHtml("#4696EC");
                                    model.fontColor = ColorTranslator.FromHtml("#F2F7FE");
                                }
                                else
                                {
                                    string calendartime = data["calendar"][i]["calendar_time"].Value<string>();
                                    // Unlike the two coded branches, this one reads details and
                                    // id, so entries of other colours must carry both fields or
                                    // the read throws and the whole list becomes null.
                                    string details = data["calendar"][i]["details"].Value<string>();
                                    int id = data["calendar"][i]["id"].Value<int>();
                                    model.time = Config.ConvertStringToDateTime(calendartime).ToString("t");
                                    model.content = details;
                                    model.id = id;
                                    model.backColor = ColorTranslator.FromHtml("#F1F5F8");
                                    model.fontColor = ColorTranslator.FromHtml("#02A7F0");
                                }
                                datas.Add(model);
                                // The time is parsed again here so that the sort key is a DateTime
                                // instead of the display string; this Add must stay next to
                                // datas.Add, otherwise the indexes of the two lists no longer
                                // match.
                                times.Add(Config.ConvertStringToDateTime(data["calendar"][i]["calendar_time"].Value<string>()));
                            }
                        }
                    }
                }

                if (datas != null && datas.Count > 0)
                {
                    // The list is ordered by the parsed calendar DateTime of each entry, not by the
                    // culture-formatted text in model.time. Sorting is skipped when nothing was
                    // read, and an empty list is returned rather than null.
                    datas = datas.Select((x, k) => new { x, t = times[k] }).OrderBy(a => a.t).Select(a => a.x).ToList();
                }

                return datas;
            }
            catch (Exception e)
            {
                // The full exception text is logged before returning null, and any entries already
                // read are discarded.
                Log(string.Format("GetTodayBusinessList Error:{0}", e.ToString()));
                return null;
            }
        }

        /// <summary>
        /// 简历自动关联
        /// </summary>
        internal static JObject CheckResumeRepeat(string filePath, string text)
        {
            // Only the resume text is Base64-encoded; the path is sent as given, and the call
            // allows 90000 ms.
            text = Base64.EncodeBase64(text);
            Dictionary<string, string> parm = new Dictionary<string, string>();
            parm.Add("ResumePath", filePath);
            parm.Add("ResumeText", text);
            return WebApiPost("api/http/checkResumeRepeat?datatype=json", parm, 90000);
        }

        /// <summary>
        /// 获取任务统计
        /// </summary>
        internal static JObject GetTaskStat()
        {
            Dictionary<string, string> parm = new Dictionary<string, string>();
            // Uses the longer 90000 ms timeout, like CheckResumeRepeat.
            return WebApiPost("task/taskStat?datatype=json", parm, 90000);
        }

        /// <summary>
        /// 任务
        /// </summary>
        internal static JObject GetTaskList(int p, int task_type, string name, int pageSize = 20)
        {
            // task_type is posted under the key "type" and pageSize under "rp", with pageSize
            // defaulting to 20; p is passed through unchanged.
            Dictionary<string, string> parm = new Dictionary<string, string>();
            parm.Add("p", p.ToString());
            parm.Add("type", task_type.ToString());
            parm.Add("name", name);
            parm.Add("rp", pageSize.ToString());
            return WebApiPost("task/tasks?datatype=json", parm, 30000);
        }
        /// <summary>
        /// 删除任务
        /// </summary>
        internal static JObject DelTask(string taskId, int type)
        {
            Dictionary<string, string> parm = new Dictionary<string, string>();
            // The id is sent as the string it was given, without being converted to a number.
            parm.Add("id", taskId);
            parm.Add("type", type.ToString());
            return WebApiPost("task/taskDelete?datatype=json", parm, 30000);
        }
        /// <summary>
        /// 开关任务
        /// </summary>
        internal static JObject SwitchTask(int taskId, EnumTaskOptStatus taskStatus,EnumTaskType taskType)
        {
            Dictionary<string, string> parm = new Dictionary<string, string>();
            parm.Add("id", taskId.ToString());
            // The enums are cast to int, so the server receives their numeric values, not their
            // names; renumbering members of EnumTaskOptStatus or EnumTaskType changes what is
            // sent.
            parm.Add("task_status", ((int)taskStatus).ToString());
            parm.Add("type", ((int)taskType).ToString());
            return WebApiPost("task/taskSwitch?datatype=json", parm, 30000);
        }
        /// <summary>
        /// 根据id获取任务信息
        /// </summary>
        internal static JObject GetTaskById(int task_id)
        {
            Dictionary<string, string> parm = new Dictionary<string, string>();
            parm.Add("id", task_id.ToString());
            // Reading a task goes to the taskEdit path, with the id as a decimal string.
            return WebApiPost("task/taskEdit?datatype=json", parm, 30000);
        }

        /// <summary>
        /// task_rule and repeat_rule are passed through as strings without parsing,
        /// is_exclude_holiday is sent as an integer, and task_type is posted under the key "type",
        /// the same key GetTaskList, DelTask and SwitchTask use.
        /// </summary>
        internal static JObject SaveTask(int task_id, string task_name, string task_rule, string repeat_rule,int is_exclude_holiday,int task_type)
        {
            Dictionary<string, string> parm = new Dictionary<string, string>();
            parm.Add("id", task_id.ToString());
            parm.Add("task_name", task_name);
            parm.Add("task_rule", task_rule);
            parm.Add("repeat_rule", repeat_rule);
            parm.Add("is_exclude_holiday", is_exclude_holiday.ToString());
            parm.Add("type", task_type.ToString());
            return WebApiPost("task/taskSave?datatype=json", parm, 30000);
        }
        /// <summary>
        /// 保存设置
        /// </summary>
        internal static JObject SaveSetting(int type, int value)
        {
            // Both the setting type and its value are integers sent as decimal strings to
            // license/save_setting.
            Dictionary<string, string> parm = new Dictionary<string, string>();
            parm.Add("type", type.ToString());
            parm.Add("value", value.ToString());
            return WebApiPost("license/save_setting?datatype=json", parm, 30000);
        }

    }
}
