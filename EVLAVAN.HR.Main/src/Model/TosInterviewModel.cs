/*
 * Holds one message keyed by an int cid plus cname, email, title and content strings, each stored
 * as given with no checks.
 */
using System.Web.Script.Serialization;

namespace EVLAVAN.HR.Main.Model
{
    public class TosInterviewModel
    {
        private int _cid;
        private string _cname;
        private string _email;
        private string _title;
        private string _content;

        public int cid { get => _cid; set => _cid = value; }
        public string cname { get => _cname; set => _cname = value; }
        public string email { get => _email; set => _email = value; }
        public string title { get => _title; set => _title = value; }
        public string content { get => _content; set => _content = value; }
    }
}
