/*
 * A flat holder for parsed resume data: scalar fields sit beside lists of experience entries, each
 * list paired with a string property of a similar name. No code keeps a list and its string in
 * step, and every list starts out null until a caller assigns it.
 */
using System.Collections.Generic;

namespace EVLAVAN.HR.Model
{ 
    public class ParseResume
    {
        public string fileid { get; set; }

        public string name { get; set; }

        /// <summary>
        /// These are plain ints with no range checks, so an unset value reads as 0, the same as a
        /// real zero.
        /// </summary>
        public int sex { get; set; }
        public int age { get; set; }
        public string dob { get; set; }
        public string education { get; set; }
        public int job_year { get; set; }
        public string city { get; set; }
        public string job_title { get; set; }
        public string industry { get; set; }
        public string last_time { get; set; }
        public string ex_city { get; set; }
        public int ex_salary { get; set; }
        public string ex_job_title { get; set; }
        public string job_state { get; set; }
        public string ex_industry { get; set; }
        public string language { get; set; }
        public string skill { get; set; }
        public string email { get; set; }
        public string mobile { get; set; }


        /// <summary>
        /// These single work fields exist alongside work_list, and nothing here fills one from the
        /// other.
        /// </summary>
        public string work_start_time { get; set; }

        public string work_end_time { get; set; }

        public string work_company { get; set; }

        public string work_job_title { get; set; }


        public List<Work_experience> work_list { get; set; }

        public string work_experience { get; set; }

        public List<Education_experience> education_list { get; set; }

        public string education_experience { get; set; }

        public List<Train_experience> train_list { get; set; }

        public string train_experience { get; set; }

        public List<Project_experience> project_list { get; set; }

        public string project_experience { get; set; }

        
    }
}
