/*
 * Holds the extra filter conditions on a task rule, with option lists for talent types and resume
 * tags that start empty rather than null.
 */
namespace EVLAVAN.HR.Main.Model.Robot
{
    public class OtherFilter
    {
        /// <summary>
        /// job_title and status each pair a numeric code with a separate text, and nothing here
        /// keeps the two in step.
        /// </summary>
        public int job_title { get; set; }
        public string job_title_text { get; set; }
        public int status { get; set; }
        public string status_text { get; set; }
        public int tags { get; set; }
        public string content { get; set; }
        public int isread { get; set; }
        public string out_reason { get; set; }
        public string remark { get; set; }
        public int setStatus { get; set; }
        public string tags_name { get; set; }

        /// <summary>
        /// 人才类型（编号 → 名称）
        /// </summary>
        public System.Collections.Generic.Dictionary<int, string> talentTypeList { get; set; } = new System.Collections.Generic.Dictionary<int, string>();

        /// <summary>
        /// 简历标签
        /// </summary>
        public System.Collections.Generic.List<resume_label_SettingModel> resumeTagSettingList { get; set; } = new System.Collections.Generic.List<resume_label_SettingModel>();

        /// <summary>
        /// 测评分数等级
        /// </summary>
        public string testScoreLevel { get; set; }

        /// <summary>
        /// 打招呼
        /// </summary>
        public string sayHi { get; set; }

        /// <summary>
        /// 已选的其他条件数
        /// </summary>
        public int otherCheckCount { get; set; }

        /// <summary>
        /// Sets isread to -1 instead of the int default 0. out_reason and remark start as empty
        /// strings, not null. Other ints start at 0 and other strings at null.
        /// </summary>
        public OtherFilter()
        {
            isread = -1;
            out_reason = "";
            remark = "";
        }
    }
}
