/*
 * Holds one resume record as plain get/set properties with no logic or validation, so every value,
 * null strings included, is stored as given.
 */
namespace EVLAVAN.HR.Main.Model
{
    public class ApResumeModel
    {
        public int id { get; set; }
        public int uid { get; set; }
        public string name { get; set; }
        /// <summary>
        /// sex, age, job_year, ex_salary and source are nullable, so null can mark a missing value,
        /// while id, uid, state and the other plain ints fall back to 0.
        /// </summary>
        public int? sex { get; set; }
        public int? age { get; set; }
        /// <summary>
        /// dob and the other time fields are strings, so their format is never checked here.
        /// </summary>
        public string dob { get; set; }
        public string education { get; set; }
        public int? job_year { get; set; }
        public string city { get; set; }
        public string job_title { get; set; }
        public string industry { get; set; }
        public string last_time { get; set; }
        public string ex_work_type { get; set; }

        public string ex_city { get; set; }
        public int? ex_salary { get; set; }

        public string ex_job_title { get; set; }
        public string job_state { get; set; }

        public string ex_industry { get; set; }

        public string language { get; set; }

        public string skill { get; set; }

        public string email { get; set; }

        public string mobile { get; set; }
        public string tags { get; set; }

        /// <summary>
        /// Unlike the string times, dateline is a nullable long.
        /// </summary>
        public long? dateline { get; set; }

        public int state { get; set; }


        public int? source { get; set; }

        public int isread { get; set; }

        public int cate { get; set; }

        public int vernum { get; set; }

        public string work_start_time { get; set; }

        public string work_end_time { get; set; }

        public string work_company { get; set; }

        public string work_job_title { get; set; }

        public string view_time { get; set; }
        public string interviewTime { get; set; }

        public int interviewNum { get; set; }
    }
}
