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
        }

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

        /// <summary>user/client_config: keeps the client settings and the pop-up setting the client sends (json_data).</summary>
        private JObject SaveUserConfig(Dictionary<string, string> form, JObject session)
        {
            var sent = JObject.Parse(Get(form, "json_data"));
            store.Map("client_config")[(string)session["uid"]] = new JObject { ["client"] = sent["client"], ["visiable"] = sent["visiable"] };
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
