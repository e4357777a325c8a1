using EVLAVAN.HR.Model;
using System.Collections.Generic;

namespace EVLAVAN.HR.Main.Model.Robot
{
    public class GetInfo
    {
        /// <summary>
        /// outbox is a public field, not a property like the other members here.
        /// </summary>
        public List<MUserOutbox> outbox;
        public string logo_url { get; set; }
        public string company_name { get; set; }
        public List<Msg> tmp_message { get; set; }
    }
}
