/*
 * Plain mutable data holder for one sharing record, made only of public auto-properties with no
 * validation, logic or shared state. Any consistency between its fields depends entirely on the
 * code that fills and reads it.
 */
namespace EVLAVAN.HR.Main.Model
{
    public class ShareResumeModel
    {
        public int id { get; set; }
        public string obj_id { get; set; }
        public int type { get; set; }
        public string username { get; set; }
        public string password { get; set; }
        public string msg { get; set; }
        public string permission { get; set; }
        public string privilege_name { get; set; }
        public int count { get; set; }
        public string share_name { get; set; }
        /// <summary>
        /// Times here and below are kept as strings, and nothing in this class parses them.
        /// </summary>
        public string dateline { get; set; }
        public string privilege { get; set; }
        public string link { get; set; }

        public string typeName { get; set; }
        public string operation { get; set; }
        public string last_time { get; set; }
        public string last_ip { get; set; }
        public string recentVisit { get; set; }

        public bool isFullName { get; set; }
    }
}
