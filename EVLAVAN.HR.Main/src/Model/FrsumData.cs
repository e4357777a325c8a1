/*
 * Models interface responses: BasicsInterfaceModel carries a result code, a success flag and
 * messages, and FrsumData adds code, url, qrcode, collaborators, share and report data, outboxes
 * and gid info.
 */
using System.Collections.Generic;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Main.Model
{
    public class BasicsInterfaceModel
    {
        public int resultcode { get; set; }

        public bool result { get; set; }

        public string msg { get; set; }

        public string errormsg { get; set; }
    }

    public class FrsumData : BasicsInterfaceModel
    {
        public string code { get; set; }

        public string url { get; set; }

        public string qrcode { get; set; }

        public List<CollaboratorModel> collaborator;

        /// <summary>
        /// This field hides the inherited string msg, so code holding a BasicsInterfaceModel
        /// reference reads the string, not this list.
        /// </summary>
        public List<Msg> msg;

        public List<Pri> pri;

        public string share_name { get; set; }

        public string share_count { get; set; }

        public int report_count { get; set; }

        public Report report;

        public List<MUserOutbox> outbox;

        public int empty_procedure_count { get; set; }

        public Gidinfo gid_info;
    }
}
