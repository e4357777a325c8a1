namespace EVLAVAN.HR.Main.Model.Robot
{
    public class OtherFilter
    {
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
        /// isread starts at -1, so an unset read filter is not 0. out_reason and remark start empty
        /// rather than null.
        /// </summary>
        public OtherFilter()
        {
            isread = -1;
            out_reason = "";
            remark = "";
        }
    }
}
