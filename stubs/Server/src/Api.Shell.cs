// Part of the server stand-in (see Program.cs): the calls of the main window's shell: team, tray, system menu, open platform, messages, in the shape each caller in 011 reads.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Server
{
    internal partial class Api
    {
        private void ShellCalls()
        {
            calls["api/getcollaborator"] = Collaborators;
            calls["hraccount/index/man_query_config"] = UserConfig;
            calls["user/client_config"] = SaveUserConfig;
            calls["2hr/user/bindinfo"] = CompanyBindInfo;
            calls["2hr/user/bind"] = CompanyBind;
            calls["2hr/user/unbind"] = CompanyUnbind;
        }

        #region open platform: the team's company on the "2号" platform

        /// <summary>2hr/user/bindinfo: firststatus 1 with the bound company's name, else 0 with the page that binds one
        /// (served here: blank; the page's script calls back rcClient_ui_bind_company_callback).</summary>
        private JObject CompanyBindInfo(Dictionary<string, string> form, JObject session)
        {
            var company = store.Map("companies")[(string)session["gid"]] as JObject;
            var args = Environment.GetCommandLineArgs();
            int http = Array.IndexOf(args, "-http");
            var items = company != null ? new JObject { ["firststatus"] = 1, ["Company_name"] = company["company_name"] }
                : new JObject { ["firststatus"] = 0, ["gotourl"] = "http://127.0.0.1:" + (http > 0 && http + 1 < args.Length ? args[http + 1] : "8710") + "/web/2hao/bind" };
            return new JObject { ["success"] = true, ["items"] = items };
        }

        private JObject CompanyBind(Dictionary<string, string> form, JObject session)
        {
            string name = Get(form, "company_name").Trim(), number = Get(form, "company_no").Trim();
            if (name.Length == 0 || number.Length == 0)
            {
                return new JObject { ["Success"] = false, ["Msg"] = "企业名称和企业编号不能为空" };
            }
            store.Map("companies")[(string)session["gid"]] = new JObject { ["company_name"] = name, ["company_no"] = number };
            return new JObject { ["Success"] = true, ["Msg"] = "" };
        }

        private JObject CompanyUnbind(Dictionary<string, string> form, JObject session)
        {
            bool bound = store.Map("companies").Remove((string)session["gid"]);
            return new JObject { ["Success"] = bound, ["Msg"] = bound ? "" : "团队未绑定企业" };
        }

        #endregion

        /// <summary>HrAccount/Index/man_query_config: the user's initial data (UserInitData) with what
        /// user/client_config saved. AutoSaveEmail reads success/data; MainForm._getUser reads them under
        /// hidden-string keys, given by the client's stand-in as their numbers (13 = success, 12 = data).</summary>
        private JObject UserConfig(Dictionary<string, string> form, JObject session)
        {
            var data = new JObject
            {
                ["mail_task"] = new JArray(), ["robot_type"] = new JObject { ["robot_type_1"] = 1, ["robot_type_2"] = 1 },
                ["task_abnormal_num"] = 0, ["task_abnormal_title"] = "",
            };
            data.Merge(store.Map("client_config")[(string)session["uid"]] ?? new JObject());
            return new JObject { ["success"] = true, ["data"] = data, ["13"] = true, ["12"] = data };
        }

        /// <summary>user/client_config: keeps the client settings, the pop-up setting and the robot settings the client sends (json_data).</summary>
        private JObject SaveUserConfig(Dictionary<string, string> form, JObject session)
        {
            var sent = JObject.Parse(Get(form, "json_data"));
            store.Map("client_config")[(string)session["uid"]] = new JObject { ["client"] = sent["client"], ["visiable"] = sent["visiable"], ["robot_type"] = sent["robot_type"] };
            return new JObject { ["success"] = true };
        }

        /// <summary>Api/GetCollaborator: the team's collaborators matching the search (name, mail or mobile).
        /// CollaboratorManage reads the status and list under hidden-string keys, which the client's
        /// stand-in gives as their numbers (1152 = 1176, list 120); FrmForwardTask reads "content".</summary>
        private JObject Collaborators(Dictionary<string, string> form, JObject session)
        {
            string search = Get(form, "search");
            var list = new JArray(OfTeam("collaborators", session).Where(c => search.Length == 0 || new[] { "name", "mail", "mobile" }.Any(k => ((string)c[k] ?? "").Contains(search))));
            return new JObject { ["success"] = true, ["1152"] = "1176", ["120"] = list, ["content"] = list };
        }
    }
}
