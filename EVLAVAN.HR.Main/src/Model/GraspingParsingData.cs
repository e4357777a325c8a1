/*
 * Holds the resume fields read from a queue entry's JSON text; the submitData setter in
 * ResumeGrabQueueInfo fills one by parsing that text.
 */
namespace EVLAVAN.HR.Main.Model
{
    public class GraspingParsingData
    {
        public string rid { get; set; }

        public string name { get; set; }

        public string city_text { get; set; }

        public string job_title { get; set; }

        public string email { get; set; }

        public string mobile { get; set; }

        public string last_title { get; set; }

        public string last_company { get; set; }
    }
}
