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
