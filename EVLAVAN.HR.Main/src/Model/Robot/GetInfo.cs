/*
 * Plain data holder for a robot info load: outbox entries, company logo and name, message
 * templates, default receivers, per-scene templates and title and receiver templates.
 */
using EVLAVAN.HR.Model;
using System.Collections.Generic;

namespace EVLAVAN.HR.Main.Model.Robot
{
    public class GetInfo
    {
        /// <summary>
        /// A public field, unlike the other members, which are auto-properties, so property-only
        /// reflection such as Type.GetProperties skips it.
        /// </summary>
        public List<MUserOutbox> outbox;
        public string logo_url { get; set; }
        public string company_name { get; set; }
        public List<Msg> tmp_message { get; set; }

        /// <summary>
        /// 默认收件人
        /// </summary>
        public List<int> receiver { get; set; }

        /// <summary>
        /// 各场景的模板
        /// </summary>
        public List<SceneTemplate> list { get; set; }

        /// <summary>
        /// 标题与收件人模板
        /// </summary>
        public string title_tmp { get; set; }
        public string user_tmp { get; set; }
    }
}
