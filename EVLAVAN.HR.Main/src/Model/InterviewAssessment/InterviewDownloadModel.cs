/*
 * Holds the template id and name plus the job id and name for an interview download, with no
 * behaviour beyond its properties.
 */
namespace EVLAVAN.HR.Main.Model.InterviewAssessment
{
    /// <summary>
    /// Declared without an access modifier, so it is internal to this assembly.
    /// </summary>
    class InterviewDownloadModel
    {
        private int _rid;

        /// <summary>
        /// 模板ID
        /// </summary>
        public int rid
        {
            get { return _rid; }
            set { _rid = value; }
        }

        private string _resume_name;

        /// <summary>
        /// 模板名称
        /// </summary>
        public string resume_name
        {
            get { return _resume_name; }
            set { _resume_name = value; }
        }

        private int _job_id;

        /// <summary>
        /// 职位id
        /// </summary>
        public int job_id
        {
            get { return _job_id; }
            set { _job_id = value; }
        }

        private string _job_name;

        public string job_name
        {
            get { return _job_name; }
            set { _job_name = value; }
        }

    }
}
