namespace EVLAVAN.HR.Main.Model
{
    public class StatusResume
    {
        public int id { get; set; }

        public int rid { get; set; }

        public int status { get; set; }

        public string status_name { set; get; }

        public int? job_title { set; get; }

        public string job_name { set; get; }

        public string name { set; get; }

        public string sex
        {
            get => _sex;
            // Only "男" or "女" is kept; any other value, including null or an empty string, is
            // stored as null, so a missing sex is not shown as either.
            set => _sex = value == "男" || value == "女" ? value : null;
        }

        private string _sex;

        public int? age { set; get; }
        public string mobile { set; get; }

        public string city { set; get; }

        public string city_name { set; get; }

        public string operation { set; get; }

        /// <summary>
        /// 被谁看过
        /// </summary>
        public string view_time { set; get; }

        /// <summary>
        /// 谁发的 offer
        /// </summary>
        public string offer_time { set; get; }

        public string times { set; get; }


        public string o_name { set; get; }

        public string o_dateline { set; get; }

        public string Operator { set; get; }

        public string interviewTime { set; get; }

        /// <summary>
        /// Holds the job title as an object, alongside the nullable id in job_title and the name in
        /// job_name.
        /// </summary>
        public JobTitle jobTitle { get; set; }

        /// <summary>
        /// 列表中选中的简历
        /// </summary>
        public ResumeListItem Resume { get; set; }

        /// <summary>
        /// 简历所处的列表状态（DSKHEnumResume 的名称）
        /// </summary>
        public string DSKHResume { get; set; }
    }
}
