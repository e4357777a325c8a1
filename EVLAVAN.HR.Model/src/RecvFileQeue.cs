/*
 * Holds one received record as public auto-properties with no constructor, logic or validation, so
 * any caller can set or read every field in any order. Nothing here links related fields, such as
 * the three long identifiers or status and state, or keeps them consistent.
 */
using System.Collections.Generic;

namespace EVLAVAN.HR.Model
{
    public class RecvFileQeue
    {
        public long file_id { get; set; }

        public long fid { get; set; }

        public long id { get; set; }

        /// <summary>
        /// Nullable fields like this one stay null when never assigned, so callers can tell a
        /// missing value from zero. The plain int and long fields cannot, because they default to
        /// 0.
        /// </summary>
        public long? dateline { get; set; }

        public int? k18_parse { get; set; }

        public string client_file_id { get; set; }

        /// <summary>
        /// status and state are separate values, and nothing in this class keeps them in step.
        /// </summary>
        public int status { get; set; }

        public int file_vernum { get; set; }

        /// <summary>
        /// 数据内容
        /// </summary>
        public string file { get; set; }

        public string filename { get; set; }
        public string thd_resume_id { get; set; }

        public string thd_account { get; set; }

        public string thd_type { get; set; }

        public string thd_update_time { get; set; }
        /// <summary>
        /// 简历来源地址
        /// </summary>
        public string source_url { get; set; }

        public long? file_add_time { get; set; }

        public int? source { get; set; }

        public int? cate { get; set; }

        public int? real_source { get; set; }

        public int? folder_id { get; set; }

        public int uid { get; set; }

        public int gid { get; set; }

        public string name { get; set; }

        public int? sex { get; set; }

        public int? age { get; set; }

        public string dob { get; set; }

        public string education { get; set; }

        public int? job_year { get; set; }

        public string city { get; set; }

        public string job_title { get; set; }

        public string industry { get; set; }

        public string last_time { get; set; }

        public string ex_work_type { get; set; }

        public string ex_city { get; set; }

        public string ex_salary { get; set; }

        public string ex_job_title { get; set; }

        public string ex_industry { get; set; }

        public string email { get; set; }

        public string mobile { get; set; }

        public string tags { get; set; }

        public long? add_time { get; set; }

        public int state { get; set; }

        public string source_name { get; set; }

        public int is_read { get; set; }

        public int vernum { get; set; }

        public string work_start_time { get; set; }

        public string work_end_time { get; set; }
        public string work_company { get; set; }
        public string work_job_title { get; set; }
        public string last_title { get; set; }

        /// <summary>
        /// The list starts as null, not empty, so it must be created before Work_experience items
        /// are added.
        /// </summary>
        public List<Work_experience> work_list { get; set; }
        public int standard { get; set; }

        public int? folder_type { get; set; }
        public int? folder_uid { get; set; }
        public string procedure_title { get; set; }
        public int procedure_id { get; set; }
        public int? ppid { get; set; }

        public string de_job_title { get; set; }

        /// <summary>
        /// upload_type is a plain int, so an unset value reads as 0, like uid, gid and the other
        /// non-nullable ints.
        /// </summary>
        public int upload_type{get;set;}
    }
}
