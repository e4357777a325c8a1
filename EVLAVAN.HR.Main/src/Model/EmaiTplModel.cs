/*
 * Carries an email template's fields, owner ids, recipients and collaborator choices; Default
 * exposes is_default as an "on" or empty string, and both JSON serializers skip it, so only
 * is_default is emitted.
 */
using System;
using System.Collections.Generic;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.BLL;

namespace EVLAVAN.HR.Main.Model
{
    public class EmaiTplModel
    {
        public int id { get; set; }
        public string name { get; set; }
        public string title { get; set; }
        public string content { get; set; }
        public int type { get; set; }
        public int is_default { get; set; }
        /// <summary>
        /// 是否默认模板："on" 即 is_default 为 1
        /// </summary>
        [Newtonsoft.Json.JsonIgnore, System.Web.Script.Serialization.ScriptIgnore]
        public string Default
        {
            // Any is_default other than 1, such as 0 or 2, reads back as the empty string.
            get { return is_default == 1 ? "on" : ""; }
            // Anything but exactly "on", including null or "ON", stores 0.
            set { is_default = value == "on" ? 1 : 0; }
        }

        public int uid { get; set; }

        public int gid { get; set; }

        public string email { get; set; }
        public string collaborator { get; set; }
        public string cc { get; set; }
        public string bcc { get; set; }
        public string outbox_id { get; set; }

        public List<CollaboratorModel> collaboratorSelectItems { get; set; }

        public String company { get; set; }

        /// <summary>
        /// 是否加载邮件详细
        /// </summary>
        public bool IsLoadDetail { get; set; }
    }
}
