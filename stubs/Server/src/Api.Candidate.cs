// Part of the server stand-in (see Program.cs): the calls of working a candidate: status, position, interview, offer, forward, schedule, call, report, scorecard, in the shape each caller in 011 reads.
// A resume's stage is kept as procedure_status (as resumes/edit and the Excel import keep it), its position as job_title_id (and procedure_title, the position's name).
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Server
{
    internal partial class Api
    {
        /// <summary>The recruitment process of a team whose config.json gives no task_status: groups (pid 0) and under them the stages
        /// (type 1), the eliminating stage that asks a reason (type 3) and the actions of the detail bar (type 2; ids the client knows).</summary>
        private static readonly string DefaultProcess = @"[
            {id:101,name:'筛选',type:1,pid:0,sort:1},{id:102,name:'面试',type:1,pid:0,sort:2},{id:103,name:'录用',type:1,pid:0,sort:3},{id:104,name:'操作',type:2,pid:0,sort:4},
            {id:1,name:'初筛',type:1,pid:101,sort:1},{id:5,name:'备选',type:1,pid:101,sort:2},{id:12,name:'淘汰',type:3,pid:101,sort:3},{id:9,name:'面试中',type:1,pid:102,sort:1},
            {id:15,name:'Offer',type:1,pid:103,sort:1},{id:16,name:'录用',type:1,pid:103,sort:2},
            {id:8,name:'安排面试',type:2,pid:104,sort:1},{id:14,name:'发Offer',type:2,pid:104,sort:2},{id:23,name:'转发',type:2,pid:104,sort:3}]";

        /// <summary>The HTTP port (Program), for the links the stand-in hands out.</summary>
        internal int HttpPort;

        private void CandidateCalls()
        {
            socketCalls["api/talentmanagement/getmanagestatus"] = (f, s) => Info("1.0.0.23", new JObject { ["success"] = true, ["data"] = new JObject { ["task_status"] = Process(s) } });
            calls["api/resume/setmanagestatus"] = SetManageStatus;
            calls["api/delprocedure"] = (f, s) => Checked(Resumes(Get(f, "id"), s).Select(r => { r["procedure_status"] = 0; Record((int)r["id"], 0, "移出招聘流程", s); return r; }).ToList(), 0);
            calls["api/getprocedureinfo"] = ProcedureInfo;
            calls["api/talentmanagement/checkexistprocess"] = ExistProcess;
            calls["api/talentmanagement/checkexistjobtitle"] = (f, s) => { var list = Resumes(Get(f, "rids"), s); return Checked(list, list.Count(r => Job(r, s) != null)); };
            calls["api/jobtitle/getjobtitle"] = JobTitles;
            calls["api/jobtitle/addoskitjobtitle"] = calls["api/jobtitle/updateoskitjobtitle"] = JobTitleEdit;
            calls["api/setjobtitle"] = (f, s) => Checked(Resumes(Get(f, "id"), s).Select(r => SetJob(r, Int(f, "job_title_id"), s)).ToList(), 0);
            calls["resume/setresumeprocessjobtitle"] = ProcessJobTitle;
            calls["api/service_api_job_procedure_count"] = JobProcedureCount;
            calls["api/getsmsamount"] = (f, s) => new JObject { ["data"] = new JObject { ["errorCode"] = 0, ["Total"] = 0 }, ["result"] = new JObject { ["status"] = true, ["ttl_remain_sms"] = 0 } };
            calls["resume/interview"] = InterviewInfo;
            calls["api/setinterview"] = (f, s) => Invite(f, s, "interviews", 9, "发送面试邀请");
            calls["api/getofferinfo"] = OfferInfo;
            calls["api/setoffer"] = (f, s) => Invite(f, s, "offersent", 15, "发送Offer");
            calls["email/getmailtemp"] = (f, s) => new JObject
            {
                ["err"] = true, ["msg"] = "",
                ["data"] = new JObject { ["product"] = new JArray(Resumes(Get(f, "rid"), s).Select(r => CandidateItem(r, s))), ["templet"] = EmailTpls(s), ["company"] = OfTeam("email_companies", s) },
            };
            calls["email/getemailtempbyids"] = (f, s) => new JObject { ["err"] = true, ["msg"] = "", ["data"] = new JArray(EmailTpls(s).Where(t => (int)t["id"] == Int(f, "id"))) };
            calls["tbw/user/record"] = (f, s) => { Add("emailrecords", new JObject { ["data"] = Json(f, "data") }, s); return new JObject { ["success"] = true, ["status"] = true }; };
            calls["resume/forward/weixin"] = ForwardQrCode;
            calls["api/getshare"] = ShareOf;
            calls["api/filterresumeids"] = (f, s) =>
            {
                var ids = new JArray(Resumes(Get(f, "fids"), s).Where(r => (int?)r["status"] != -1).Select(r => (int)r["id"]));
                return new JObject { ["Result"] = true, ["result"] = true, ["success"] = true, ["Data"] = ids, ["data"] = ids, ["list"] = ids };
            };
            socketCalls["api/share/getshare"] = (f, s) => Info("1.0.0.14", new JObject { ["flag"] = true, ["data"] = new JArray(OfTeam("forwards", s).Select(Share)) });
            socketCalls["api/share/cancelsharejl"] = (f, s) => { Remove("forwards", Int(f, "id"), s); return Info("1.0.0.14", new JObject { ["flag"] = true, ["data"] = new JArray(OfTeam("forwards", s).Select(Share)) }); };
            calls["calendar/getcalendartype"] = (f, s) => new JObject { ["status"] = true, ["data"] = CalendarTypes(s) };
            calls["calendar/addcalendartype"] = CalendarTypeEdit;
            calls["calendar/delcalendartype"] = (f, s) => Find("calendartypes", Int(f, "id"), s) == null ? new JObject { ["status"] = false, ["msg"] = "日程类型不存在" } : Remove("calendartypes", Int(f, "id"), s);
            calls["calendar/getcalendareditlist"] = CalendarEditList;
            calls["calendar/editcalendar"] = CalendarEdit;
            calls["calendar/todaybusiness"] = TodayBusiness;
            calls["hr_api/v4/call/check"] = CallCheck;
            calls["hr_api/v4/call/send"] = CallSend;
            calls["hr_api/v4/call/list"] = (f, s) => new JObject { ["success"] = true, ["data"] = OfTeam("calls", s) };
            calls["api/service_api_resume_tpl_lists"] = (f, s) => new JObject { ["success"] = true, ["data"] = new JArray(ReportTpls(s).Select(t => new JObject { ["id"] = t["id"], ["tpl_name"] = t["tpl_name"] })) };
            calls["api/service_api_resume_tpl_detail"] = ReportTplDetail;
            calls["api/service_api_resume_tpl_save"] = ReportTplSave;
            calls["api/service_api_resume_and_tpl_get"] = ResumeAndTpl;
            calls["api/service_api_resume_report_save"] = ReportSave;
            calls["api/service_api_resume_reporr_get"] = ReportGet;
        }

        #region process status and positions

        /// <summary>The team's stages with the number of its resumes at each (the pipeline counts).</summary>
        private JArray Process(JObject session)
        {
            var stages = Config()["task_status"] is JArray set && set.Count > 0 ? (JArray)set.DeepClone() : JArray.Parse(DefaultProcess);
            var resumes = OfTeam("resumes", session).Where(r => (int?)r["status"] != -1).ToList();
            foreach (JObject stage in stages)
            {
                stage["pid"] = stage["pid"] ?? 0;
                stage["select"] = stage["select"] ?? true;
                stage["leftOrRight"] = stage["leftOrRight"] ?? 1;
                stage["isDefaultShow"] = stage["isDefaultShow"] ?? 1;
                stage["count"] = resumes.Count(r => Stage(r) == (int)stage["id"]);
            }
            foreach (JObject group in stages.Where(g => (int)g["pid"] == 0))
            {
                group["count"] = stages.Where(c => (int)c["pid"] == (int)group["id"]).Sum(c => (int)c["count"]);
            }
            return stages;
        }

        /// <summary>The stage of a resume (procedure_status, text when resumes/edit or the Excel import set it), 0 when none.</summary>
        private static int Stage(JToken resume) => int.TryParse((string)resume["procedure_status"], out int stage) ? stage : 0;

        /// <summary>The team's resumes among the ids given ("1,2,3").</summary>
        private List<JObject> Resumes(string ids, JObject session)
        {
            var wanted = new HashSet<string>(ids.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(i => i.Trim()));
            return OfTeam("resumes", session).OfType<JObject>().Where(r => wanted.Contains((string)r["id"])).Select(r => Find("resumes", (int)r["id"], session)).ToList();
        }

        /// <summary>The reply of a call on several resumes, in each shape its callers read: the ids it applied to
        /// (list_check, update_ids, ExistJobRids, rids, ids, objs) and a count (num, count, CountExistJobPos).</summary>
        private static JObject Checked(List<JObject> resumes, int count)
        {
            var ids = new JArray(resumes.Select(r => (int)r["id"]));
            return new JObject
            {
                ["IsOK"] = true, ["IsSuccess"] = true, ["success"] = true, ["status"] = true, ["flag"] = true, ["Tstatus"] = true, ["succeed"] = true, ["Result"] = true, ["Msg"] = "", ["msg"] = "",
                ["Data"] = new JObject { ["list_check"] = ids, ["ExistJobRids"] = ids, ["ids"] = ids, ["num"] = count, ["CountExistJobPos"] = count, ["list"] = ids },
                ["data"] = new JObject { ["update_ids"] = ids, ["objs"] = ids, ["count"] = count },
                ["result"] = new JObject { ["rids"] = ids, ["count"] = count },
                ["returnObject"] = new JObject { ["data"] = ids },
            };
        }

        /// <summary>api/resume/setManageStatus: the stage of the resumes (rid, status), with the reasons given.</summary>
        private JObject SetManageStatus(Dictionary<string, string> form, JObject session)
        {
            int status = Int(form, "status");
            var stage = Process(session).FirstOrDefault(p => (int)p["id"] == status);
            if (stage == null)
            {
                return Fail("招聘进程不存在");
            }
            var list = Resumes(Get(form, "rid"), session);
            foreach (var resume in list)
            {
                resume["procedure_status"] = status;
                resume["out_reason"] = Get(form, "out_reason");
                resume["remark"] = Get(form, "remark");
                Record((int)resume["id"], 0, "设置招聘进程：" + stage["name"] + (Get(form, "out_reason") != "" ? "（" + Get(form, "out_reason") + "）" : ""), session);
            }
            return Checked(list, list.Count);
        }

        /// <summary>GetProcedureInfo: the stage and position of a resume.</summary>
        private JObject ProcedureInfo(Dictionary<string, string> form, JObject session)
        {
            var resume = Find("resumes", Int(form, "id"), session);
            if (resume == null)
            {
                return Fail("简历不存在");
            }
            var job = Job(resume, session);
            var data = new JObject { ["id"] = resume["id"], ["status"] = Stage(resume), ["job_title"] = job?["id"] ?? 0, ["job_name"] = job?["name"] ?? "" };
            return new JObject { ["success"] = true, ["data"] = new JObject { ["data"] = data } };
        }

        /// <summary>CheckExistProcess: which of the resumes are in the process (have a stage).</summary>
        private JObject ExistProcess(Dictionary<string, string> form, JObject session)
        {
            var inProcess = Resumes(Get(form, "rids"), session).Where(r => Stage(r) > 0).ToList();
            var ids = new JArray(inProcess.Select(r => (int)r["id"]));
            var jobIds = new JArray(inProcess.Select(r => (int?)r["job_title_id"] ?? 0).Where(j => j > 0).Distinct());
            return new JObject
            {
                ["success"] = true, ["result"] = true,
                ["data"] = new JObject
                {
                    ["rid"] = ids, ["firstRid"] = inProcess.Count > 0 ? inProcess[0]["id"] : 0, ["job_ids"] = jobIds, ["pcount"] = inProcess.Count,
                    ["process_exist"] = inProcess.Count > 0, ["exist_count"] = inProcess.Count,
                },
            };
        }

        /// <summary>The position of a resume, null when it has none or the position is gone.</summary>
        private JObject Job(JObject resume, JObject session) => Find("jobtitles", (int?)resume["job_title_id"] ?? 0, session);

        /// <summary>The position of a resume as the detail reads it (GetResumeInfo position), empty when it has none.</summary>
        private JObject Position(JObject resume, JObject session)
        {
            var job = Job(resume, session);
            return job == null ? new JObject() : new JObject
            {
                ["id"] = job["id"], ["name"] = job["name"], ["department"] = (string)Find("departments", (int?)job["department"] ?? 0, session)?["name"] ?? "",
                ["add_time"] = job["dateline"], ["creator"] = (string)Account((int)job["uid"])?["nickname"] ?? "",
            };
        }

        private JObject SetJob(JObject resume, int jobId, JObject session)
        {
            var job = Find("jobtitles", jobId, session);
            resume["job_title_id"] = job == null ? 0 : jobId;
            resume["procedure_title"] = (string)job?["name"] ?? "";
            Record((int)resume["id"], 0, job == null ? "取消关联职位" : "关联职位：" + job["name"], session);
            return resume;
        }

        /// <summary>Api/jobtitle/getJobTitle: the team's departments and positions, in the shapes the pickers read (those reading them
        /// under "code" get nothing: WebApiPost takes a reply's code for a number).</summary>
        private JObject JobTitles(Dictionary<string, string> form, JObject session)
        {
            var departs = new JArray(OfTeam("departments", session).Select(d => new JObject { ["id"] = d["id"], ["name"] = d["name"] }));
            var jobs = new JArray(OfTeam("jobtitles", session).OfType<JObject>().Select(j =>
            {
                var job = (JObject)j.DeepClone();
                job["depart"] = job["department"];
                job["count"] = job["count"] ?? "0";
                job["parent_id"] = 0;
                job["add_time"] = job["dateline"];
                // The pickers read times as Unix seconds; the form sends start_time as a date.
                job["start_time"] = DateTime.TryParse((string)j["start_time"], out DateTime start) ? new DateTimeOffset(start).ToUnixTimeSeconds() : (long)j["dateline"];
                job["creator"] = job["head_name"] = (string)(Account((int)j["uid"])?["nickname"]) ?? "";
                job["is_full"] = 0;
                foreach (var key in new[] { "desc", "remark", "head" })
                {
                    job[key] = job[key] ?? "";
                }
                return job;
            }));
            return new JObject
            {
                ["success"] = true,
                ["result"] = new JObject { ["department"] = departs, ["data"] = jobs },
                ["data"] = new JObject { ["depart"] = departs, ["position"] = jobs, ["department_list"] = departs },
            };
        }

        /// <summary>addOskitjobtitle / updateOskitjobtitle (id): a position; its department is given by name and kept by id.</summary>
        private JObject JobTitleEdit(Dictionary<string, string> form, JObject session)
        {
            string name = Get(form, "name").Trim();
            if (name.Length == 0)
            {
                return new JObject { ["ret"] = false, ["msg"] = "职位名称不能为空" };
            }
            var job = Int(form, "id") > 0 ? Find("jobtitles", Int(form, "id"), session) : null;
            if (Int(form, "id") > 0 && job == null)
            {
                return new JObject { ["ret"] = false, ["msg"] = "职位不存在" };
            }
            if (OfTeam("jobtitles", session).Any(j => (string)j["name"] == name && (int)j["id"] != ((int?)job?["id"] ?? 0)))
            {
                return new JObject { ["ret"] = false, ["msg"] = "职位名称已存在" };
            }
            string departName = Get(form, "department").Trim();
            var depart = OfTeam("departments", session).FirstOrDefault(d => (string)d["name"] == departName) as JObject ?? Add("departments", new JObject { ["name"] = departName }, session);
            job = job ?? Add("jobtitles", new JObject(), session);
            foreach (var item in form.Where(k => k.Key != "id" && k.Key != "signature" && k.Key != "timestamp"))
            {
                job[item.Key] = item.Value;
            }
            job["department"] = depart["id"];
            return new JObject { ["ret"] = true, ["msg"] = "", ["data"] = job["id"] };
        }

        /// <summary>resume/setResumeProcessJobTitle: position (job_title, may be empty to keep) and stage of the resumes.</summary>
        private JObject ProcessJobTitle(Dictionary<string, string> form, JObject session)
        {
            var list = Resumes(Get(form, "rid"), session);
            if (Get(form, "job_title") != "" && Find("jobtitles", Int(form, "job_title"), session) == null)
            {
                return new JObject { ["Tstatus"] = false, ["Message"] = "职位不存在" };
            }
            foreach (var resume in list)
            {
                if (Get(form, "job_title") != "")
                {
                    SetJob(resume, Int(form, "job_title"), session);
                }
                if (Int(form, "status") > 0)
                {
                    resume["procedure_status"] = Int(form, "status");
                    resume["out_reason"] = Get(form, "operating_reason");
                    resume["remark"] = Get(form, "remark");
                }
            }
            return Checked(list, list.Count);
        }

        /// <summary>GetJobProcedureCount: of the resumes given, those of the team, with a position, in the process.</summary>
        private JObject JobProcedureCount(Dictionary<string, string> form, JObject session)
        {
            var list = Resumes(Get(form, "rids"), session);
            return new JObject
            {
                ["Tstatus"] = true, ["Message"] = "",
                ["Data"] = new JObject
                {
                    ["totalCount"] = Get(form, "rids").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Length, ["passCount"] = list.Count,
                    ["jobCount"] = list.Count(r => Job(r, session) != null), ["procedureCount"] = list.Count(r => Stage(r) > 0),
                },
            };
        }

        #endregion

        #region interviews, offers and mail templates

        /// <summary>A resume as the interview, offer and mail forms read a candidate (InterviewInfoModel).</summary>
        private JObject CandidateItem(JObject resume, JObject session)
        {
            var job = Job(resume, session);
            return new JObject
            {
                ["id"] = resume["id"], ["name"] = resume["name"], ["mobile"] = resume["mobile"], ["email"] = resume["email"], ["status"] = Stage(resume),
                ["job_title"] = job?["id"], ["job_name"] = job?["name"] ?? "", ["job_desc"] = job?["desc"] ?? "", ["degree"] = resume["education"], ["wish"] = resume["ex_job_title"],
                ["old_linkphone"] = resume["mobile"], ["dateline"] = "",
            };
        }

        /// <summary>The sender's outboxes as the forms' mailbox pickers read them (BindCBModel: Id = the local mailbox id).</summary>
        private JArray OutboxItems(JObject session) => new JArray(Outboxes(session).Select(o => new JObject { ["Id"] = o["id"].ToString(), ["Name"] = o["email"], ["Email"] = o["email"], ["is_default"] = o["is_default"] }));

        private JArray EmailTpls(JObject session) => OfTeam("emailtpls", session);

        /// <summary>resume/interview: for each resume its last interview (else the candidate), and the team's companies, mail templates and the sender's outboxes.</summary>
        private JObject InterviewInfo(Dictionary<string, string> form, JObject session)
        {
            var list = new JArray();
            foreach (var resume in Resumes(Get(form, "rid"), session))
            {
                var item = CandidateItem(resume, session);
                var saved = OfTeam("interviews", session).LastOrDefault(i => (int?)i["rid"] == (int)resume["id"]);
                foreach (var field in (saved as JObject)?.Properties().Where(p => p.Name != "id" && p.Name != "gid" && p.Name != "uid") ?? Enumerable.Empty<JProperty>())
                {
                    item[field.Name] = field.Value;
                }
                list.Add(item);
            }
            var info = new JObject
            {
                ["interview_list"] = list, ["company_list"] = OfTeam("email_companies", session), ["email_tpl"] = new JArray(EmailTpls(session).Where(t => (int?)t["type"] == 1)),
                ["email_list"] = OutboxItems(session), ["sms_tpl"] = new JArray(), ["qrCode"] = "",
            };
            return new JObject { ["success"] = true, ["info"] = info };
        }

        /// <summary>GetOfferInfo: the candidates, companies, offer templates and outboxes of the offer form.</summary>
        private JObject OfferInfo(Dictionary<string, string> form, JObject session)
        {
            var result = new JObject
            {
                ["list_InterviewInfo"] = new JArray(Resumes(Get(form, "id"), session).Select(r => CandidateItem(r, session))), ["list_EmailCompany"] = OfTeam("email_companies", session),
                ["list_EmaiTplModel"] = new JArray(EmailTpls(session).Where(t => (int?)t["type"] == 2)), ["list_sendEmail"] = OutboxItems(session), ["list_sms"] = new JArray(), ["qrCodeImgFormat"] = "",
            };
            return new JObject { ["status"] = true, ["result"] = result };
        }

        /// <summary>SetInterview / SetOffer: the invitation of each candidate in data is kept, the candidate moves to the stage given;
        /// the mail itself is sent by the client from its own mailbox.</summary>
        private JObject Invite(Dictionary<string, string> form, JObject session, string list, int status, string what)
        {
            if (!(Json(form, "data") is JArray candidates) || candidates.Count == 0)
            {
                return new JObject { ["success"] = false, ["status"] = false, ["describe"] = "没有可发送的候选人", ["msg"] = "没有可发送的候选人" };
            }
            var ids = new JArray();
            foreach (var candidate in candidates.OfType<JObject>())
            {
                var resume = Find("resumes", (int?)candidate["id"] ?? 0, session);
                var sent = Add(list, new JObject
                {
                    ["rid"] = candidate["id"], ["candidate"] = candidate, ["subject"] = Get(form, "subject"), ["outbox_id"] = Get(form, "outbox_id"), ["send_email"] = Get(form, "send_email"),
                    ["send_sms"] = Get(form, "send_sms"), ["company_id"] = Get(form, "company_id"),
                }, session);
                ids.Add(sent["id"]);
                if (resume != null)
                {
                    resume["procedure_status"] = status;
                    Record((int)resume["id"], 0, what + "：" + Get(form, "subject"), session);
                }
            }
            return new JObject
            {
                ["success"] = true, ["status"] = true, ["describe"] = "",
                ["result"] = new JObject { ["pesent"] = new JArray(), ["attachment"] = "" }, ["data"] = new JObject { ["tos_interview"] = new JArray(), ["interviewId"] = string.Join(",", ids) },
            };
        }

        #endregion

        #region forwarding

        /// <summary>The address of the shared resumes' page of a forward: the page code is appended (ForwardResumeForm1 frsData.url + code).</summary>
        private string ShareUrl => "http://127.0.0.1:" + HttpPort + "/share/";

        private static JObject Share(JToken forward) => new JObject
        {
            ["id"] = forward["id"], ["obj_id"] = forward["obj_id"], ["type"] = int.TryParse((string)forward["type"], out int type) ? type : 2, ["uid"] = forward["uid"], ["code"] = forward["code"],
            ["password"] = forward["password"], ["count"] = 1, ["share_name"] = forward["share_name"], ["permission"] = forward["permission"],
        };

        /// <summary>resume/forward/weixin: the forward is kept, once a page code (data = its id); qrcode is its page code and image a QR picture (PNG, Base64) of its link.</summary>
        private JObject ForwardQrCode(Dictionary<string, string> form, JObject session)
        {
            // The form asks again every two seconds while it is open: the forward of the same page code is updated, not added again.
            string page = (string)(Json(form, "json_data") as JObject)?["code"] ?? "";
            var same = page == "" ? null : store.List("forwards").OfType<JObject>().FirstOrDefault(f => (string)f["code"] == page && (int)f["gid"] == (int)session["gid"]);
            same?.Remove();
            var reply = Forward(form, session);
            if (same != null && (bool)reply["is_Success"])
            {
                var again = store.List("forwards").Last;
                again["id"] = same["id"];
                reply["data"] = ((int)same["id"]).ToString();
            }
            if ((bool)reply["is_Success"])
            {
                string code = (string)(Json(form, "json_data") as JObject)?["code"] ?? "";
                reply["qrcode"] = code;
                using (var generator = new QRCoder.QRCodeGenerator())
                using (var data = generator.CreateQrCode(ShareUrl + code, QRCoder.QRCodeGenerator.ECCLevel.M))
                {
                    reply["image"] = Convert.ToBase64String(new QRCoder.PngByteQRCode(data).GetGraphic(4));
                }
            }
            return reply;
        }

        /// <summary>GET share/&lt;code&gt;: the page of a forward's link, listing its resumes; a cancelled or unknown link says so.</summary>
        internal string SharePage(string code)
        {
            lock (store)
            {
                var forward = store.List("forwards").OfType<JObject>().FirstOrDefault(f => (string)f["code"] == code && code != "");
                string body = forward == null ? "<p>该链接已失效</p>"
                    : "<h1>" + Html((string)forward["share_name"]) + "</h1>" + string.Concat(store.List("resumes").OfType<JObject>()
                        .Where(r => (int)r["gid"] == (int)forward["gid"] && ((string)forward["obj_id"] ?? "").Split(',').Contains((string)r["id"]))
                        .Select(r => "<p>" + Html((string)r["name"]) + "</p>"));
                return "<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>简历分享</title></head><body>" + body + "</body></html>";
            }
        }

        private static string Html(string text) => (text ?? "").Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;");

        /// <summary>GetShare: the last forward of the object (type, obj_id); id = the share as ShareResumeModel, 0 when none.</summary>
        private JObject ShareOf(Dictionary<string, string> form, JObject session)
        {
            var forward = OfTeam("forwards", session).LastOrDefault(f => (string)f["obj_id"] == Get(form, "obj_id"));
            // The folder's share menu reads the share under "id", the detail's 转发 under "data" ([] when none).
            return new JObject { ["success"] = true, ["id"] = forward == null ? (JToken)0 : Share(forward), ["data"] = forward == null ? (JToken)new JArray() : Share(forward) };
        }

        #endregion

        #region schedule reminders

        private JArray CalendarTypes(JObject session) => new JArray(OfTeam("calendartypes", session).Select(t => new JObject { ["id"] = t["id"], ["name"] = t["name"] }));

        /// <summary>calendar/addCalendarType: adds (no id) or renames a schedule type of the team; names are unique.</summary>
        private JObject CalendarTypeEdit(Dictionary<string, string> form, JObject session)
        {
            string name = Get(form, "name").Trim();
            if (name.Length == 0)
            {
                return new JObject { ["status"] = false, ["msg"] = "类型名称不能为空" };
            }
            if (OfTeam("calendartypes", session).Any(t => (string)t["name"] == name && (int)t["id"] != Int(form, "id")))
            {
                return new JObject { ["status"] = false, ["msg"] = "类型名称已存在" };
            }
            var type = Int(form, "id") > 0 ? Find("calendartypes", Int(form, "id"), session) : null;
            if (Int(form, "id") > 0 && type == null)
            {
                return new JObject { ["status"] = false, ["msg"] = "日程类型不存在" };
            }
            type = type ?? Add("calendartypes", new JObject(), session);
            type["name"] = name;
            return new JObject { ["status"] = true, ["msg"] = "", ["data"] = new JObject { ["id"] = type["id"], ["name"] = name } };
        }

        /// <summary>calendar/GetCalendarEditList: reminder ways, schedule types, the resumes of the schedule and, when editing, the schedule.</summary>
        private JObject CalendarEditList(Dictionary<string, string> form, JObject session)
        {
            var calendar = Find("calendars", Int(form, "calendar_id"), session);
            var data = new JObject
            {
                ["list"] = JArray.Parse("[{id:1,name:'客户端提醒'},{id:2,name:'微信提醒'}]"), ["category"] = CalendarTypes(session), ["wexin"] = false,
                ["resume"] = new JArray(Resumes((string)calendar?["resumes"] ?? "", session).Select(r => new JObject { ["id"] = r["id"], ["name"] = r["name"] })),
            };
            if (calendar != null)
            {
                data["info"] = new JObject
                {
                    ["tid"] = calendar["type_id"], ["details"] = calendar["details"], ["remind_type"] = calendar["remind_type"], ["calendar_time"] = calendar["calendar_time"],
                    ["remind_time"] = calendar["remind_time"], ["remind_status"] = calendar["remind_status"],
                };
            }
            return new JObject { ["status"] = true, ["data"] = data };
        }

        /// <summary>calendar/editCalendar: adds (no calendar_id) or edits a schedule of the user, with its resumes.</summary>
        private JObject CalendarEdit(Dictionary<string, string> form, JObject session)
        {
            if (Get(form, "details").Trim().Length == 0)
            {
                return new JObject { ["status"] = false, ["msg"] = "日程内容不能为空" };
            }
            if (Get(form, "type_id") != "" && Find("calendartypes", Int(form, "type_id"), session) == null)
            {
                return new JObject { ["status"] = false, ["msg"] = "日程类型不存在" };
            }
            var calendar = Int(form, "calendar_id") > 0 ? Find("calendars", Int(form, "calendar_id"), session) : null;
            calendar = calendar ?? Add("calendars", new JObject(), session);
            foreach (var key in new[] { "type_id", "details", "resumes" })
            {
                calendar[key] = Get(form, key);
            }
            foreach (var key in new[] { "calendar_time", "remind_time", "remind_status", "remind_type" })
            {
                calendar[key] = Int(form, key);
            }
            calendar["type_id"] = Int(form, "type_id");
            foreach (var resume in Resumes(Get(form, "resumes"), session))
            {
                Record((int)resume["id"], 0, "日程提醒：" + Get(form, "details"), session);
            }
            return new JObject { ["status"] = true, ["msg"] = "", ["data"] = calendar["id"] };
        }

        /// <summary>calendar/todaybusiness: the user's schedules from start_time's day to end_time's day (of the type asked, -1 any), as the
        /// date picker lists them (data[0].calendar: id, details, calendar_time, colour; 101/102 are the service's own entries, none here).</summary>
        private JObject TodayBusiness(Dictionary<string, string> form, JObject session)
        {
            if (!DateTime.TryParse(Get(form, "start_time"), out DateTime start) || !DateTime.TryParse(Get(form, "end_time"), out DateTime end))
            {
                return new JObject { ["status"] = false, ["msg"] = "时间格式错误" };
            }
            long from = new DateTimeOffset(start.Date).ToUnixTimeSeconds(), to = new DateTimeOffset(end.Date.AddDays(1)).ToUnixTimeSeconds();
            var list = OfTeam("calendars", session).Where(c => (int)c["uid"] == (int)session["uid"] && (long)c["calendar_time"] >= from && (long)c["calendar_time"] < to
                && (Int(form, "calendar_type") == -1 || (int)c["type_id"] == Int(form, "calendar_type")));
            var calendar = new JArray(list.Select(c => new JObject { ["id"] = c["id"], ["details"] = c["details"], ["calendar_time"] = c["calendar_time"], ["colour"] = 0 }));
            return new JObject { ["status"] = true, ["data"] = new JArray(new JObject { ["calendar"] = calendar }) };
        }

        #endregion

        #region calls (the call service can't be had: the stand-in keeps the call and answers as the client reads)

        /// <summary>call/check: info = authentication, killme (the caller: the number set by call/set, else the user's mobile, "true" when none), attention (the resume's
        /// number, "true" when it has none) and rest (the team's call minutes, call_minutes in accounts.json; no minutes are sold here).</summary>
        private JObject CallCheck(Dictionary<string, string> form, JObject session)
        {
            var resume = Find("resumes", Int(form, "rid"), session);
            if (resume == null)
            {
                return new JObject { ["state"] = false, ["info"] = "简历不存在" };
            }
            string caller = (string)store.Map("profiles")[(string)session["uid"]]?["call_phone"] ?? (string)Account((int)session["uid"])?["mobile"];
            string callee = (string)resume["mobile"];
            return new JObject
            {
                ["state"] = true,
                ["info"] = new JObject
                {
                    ["authentication"] = 1, ["killme"] = string.IsNullOrEmpty(caller) ? "true" : caller, ["attention"] = string.IsNullOrEmpty(callee) ? "true" : callee,
                    ["rest"] = (int?)Team((int)session["gid"])?["call_minutes"] ?? 0,
                },
            };
        }

        /// <summary>call/send: the call is kept (who, whom); the phone line itself is not rebuilt.</summary>
        private JObject CallSend(Dictionary<string, string> form, JObject session)
        {
            var resume = Find("resumes", Int(form, "rid"), session);
            if (resume == null || string.IsNullOrEmpty((string)resume["mobile"]))
            {
                return new JObject { ["success"] = false, ["message"] = resume == null ? "简历不存在" : "候选人没有电话号码" };
            }
            Add("calls", new JObject { ["rid"] = resume["id"], ["callee"] = resume["mobile"], ["caller"] = Account((int)session["uid"])?["mobile"] }, session);
            Record((int)resume["id"], 0, "电话呼叫：" + resume["mobile"], session);
            return new JObject { ["success"] = true, ["message"] = "" };
        }

        #endregion

        #region recommendation reports

        /// <summary>The report template every team starts with: ${field} takes a resume field, the var inside for[data-source] repeats per work entry.</summary>
        private const string DefaultReportTpl = "<div class=\"d_title\">候选人推荐报告</div><p>姓名：${姓名}</p><p>性别：${性别}</p><p>学历：${学历}</p><p>手机：${手机}</p><p>邮箱：${邮箱}</p>" +
            "<p>求职意向：${求职意向}</p><for data-source=\"work\"><var data-change=\"work\"><p>${公司} ${职位}</p></var></for>";

        /// <summary>Which ${name} takes which field (var) of which part (tab) of a resume.</summary>
        private const string ReportMatch = "[{var_cn:'姓名',var:'name',tab:'basic'},{var_cn:'性别',var:'sex',tab:'basic'},{var_cn:'学历',var:'education',tab:'basic'}," +
            "{var_cn:'手机',var:'mobile',tab:'basic'},{var_cn:'邮箱',var:'email',tab:'basic'},{var_cn:'求职意向',var:'ex_job_title',tab:'basic'}," +
            "{var_cn:'公司',var:'company',tab:'work'},{var_cn:'职位',var:'job_title',tab:'work'}]";

        private IEnumerable<JObject> ReportTpls(JObject session)
        {
            if (OfTeam("reporttpls", session).Count == 0)
            {
                Add("reporttpls", new JObject { ["tpl_name"] = "默认模板", ["content"] = DefaultReportTpl, ["style"] = "" }, session);
            }
            return OfTeam("reporttpls", session).OfType<JObject>();
        }

        private JObject ReportTplDetail(Dictionary<string, string> form, JObject session)
        {
            var tpl = ReportTpls(session).FirstOrDefault(t => (int)t["id"] == Int(form, "id"));
            return tpl == null ? new JObject { ["status"] = false, ["message"] = "模板不存在" }
                               : new JObject { ["status"] = true, ["data"] = new JObject { ["tplname"] = tpl["tpl_name"], ["content"] = tpl["content"] } };
        }

        /// <summary>SERVICE_API_RESUME_TPL_SAVE: adds (no id) or edits a report template of the team.</summary>
        private JObject ReportTplSave(Dictionary<string, string> form, JObject session)
        {
            if (Get(form, "name").Trim().Length == 0 || Get(form, "content").Trim().Length == 0)
            {
                return new JObject { ["status"] = false, ["message"] = "模板名称和内容不能为空" };
            }
            var tpl = Int(form, "id") > 0 ? Find("reporttpls", Int(form, "id"), session) : null;
            tpl = tpl ?? Add("reporttpls", new JObject(), session);
            tpl["tpl_name"] = Get(form, "name");
            tpl["content"] = Get(form, "content");
            tpl["style"] = Get(form, "image");
            return new JObject { ["status"] = true, ["data"] = tpl["id"], ["message"] = "" };
        }

        /// <summary>A resume in the parts the report templates read: basic (one entry) and work (its work entries).</summary>
        private static JObject ReportResume(JObject resume)
        {
            var basic = new JObject();
            foreach (var key in new[] { "name", "education", "mobile", "email", "ex_job_title", "city", "age" })
            {
                basic[key] = (string)resume[key] ?? "";
            }
            basic["sex"] = (string)resume["sex"] == "1" ? "男" : (string)resume["sex"] == "2" ? "女" : (string)resume["sex"] ?? "";
            var work = resume["work_list"] as JArray ?? new JArray(new JObject { ["company"] = resume["work_company"] ?? "", ["job_title"] = resume["work_job_title"] ?? "" });
            return new JObject { ["id"] = resume["id"], ["basic"] = new JArray(basic), ["work"] = work };
        }

        /// <summary>SERVICE_API_RESUME_AND_TPL_GET: the template (tid; 0 asks for the resumes only) and the resumes (rids) with the field matching.</summary>
        private JObject ResumeAndTpl(Dictionary<string, string> form, JObject session)
        {
            var tpl = ReportTpls(session).FirstOrDefault(t => (int)t["id"] == Int(form, "tid"));
            if (tpl == null && Int(form, "tid") != 0)
            {
                return new JObject { ["success"] = false, ["msg"] = "模板不存在" };
            }
            var list = new JArray(Resumes(Get(form, "rids"), session).Select(ReportResume));
            return new JObject { ["success"] = true, ["data"] = new JObject { ["info"] = tpl ?? new JObject(), ["list"] = list, ["match"] = JArray.Parse(ReportMatch) } };
        }

        /// <summary>SERVICE_API_RESUME_REPORT_SAVE: reports (rid, name, file_url, id 0 = new); data/custom = report id by resume id. The newest is the default.</summary>
        private JObject ReportSave(Dictionary<string, string> form, JObject session)
        {
            var ids = new JObject();
            foreach (var submit in (Json(form, "data") as JArray ?? new JArray()).OfType<JObject>())
            {
                var resume = Find("resumes", (int?)submit["rid"] ?? 0, session);
                if (resume == null || string.IsNullOrEmpty((string)submit["file_url"]))
                {
                    continue;
                }
                var report = (int?)submit["id"] > 0 ? Find("reports", (int)submit["id"], session) : null;
                foreach (var other in store.List("reports").Where(r => (int)r["gid"] == (int)session["gid"] && (int)r["rid"] == (int)resume["id"]))
                {
                    other["is_default"] = 0;
                }
                report = report ?? Add("reports", new JObject { ["rid"] = resume["id"] }, session);
                report["name"] = submit["name"];
                report["file_url"] = submit["file_url"];
                report["tid"] = submit["tid"] ?? 0;
                report["is_default"] = 1;
                ids[(string)resume["id"]] = report["id"];
                Record((int)resume["id"], 0, "生成推荐报告：" + submit["name"], session);
            }
            return new JObject { ["success"] = true, ["is_success"] = true, ["data"] = ids, ["custom"] = ids };
        }

        /// <summary>The reports of the resumes (rids), one ResumeReport each.</summary>
        private JArray ReportList(string rids, JObject session) => new JArray(Resumes(rids, session).Select(r => new JObject
        {
            ["rid"] = r["id"], ["name"] = r["name"], ["job_name"] = r["procedure_title"] ?? "",
            ["report"] = new JArray(OfTeam("reports", session).Where(p => (int)p["rid"] == (int)r["id"])),
            ["file_urls"] = new JArray(OfTeam("reports", session).Where(p => (int)p["rid"] == (int)r["id"])),
        }));

        /// <summary>The forward form's Report: count and data of the resumes' reports, empty when they have none.</summary>
        private JObject ReportsOf(string rids, JObject session)
        {
            var list = new JArray(ReportList(rids, session).Where(r => ((JArray)r["report"]).Count > 0));
            return list.Count == 0 ? new JObject() : new JObject { ["count"] = list.Count, ["data"] = list };
        }

        /// <summary>SERVICE_API_RESUME_REPORR_GET: the reports of the resumes (rids), in the shapes of the report editor, print and download.</summary>
        private JObject ReportGet(Dictionary<string, string> form, JObject session)
        {
            var list = ReportList(Get(form, "rids"), session);
            return new JObject
            {
                ["is_success"] = true, ["status"] = true, ["result"] = true, ["custom"] = new JObject { ["custom"] = list }, ["data"] = new JObject { ["data"] = list }, ["list"] = new JObject { ["list"] = list },
            };
        }

        #endregion
    }
}
