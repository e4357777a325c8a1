/*
 * Holds one city record as seven public properties, each a get/set pair over a private field with
 * no checks, so every value is returned exactly as it was assigned. Strings such as id, pid and
 * ppid read as null until set.
 */
using System.Web;

namespace EVLAVAN.HR.Model
{
    /// <summary>
    /// City 的摘要说明
    /// </summary>
    public class City
    {
        string _id;
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }

        string _name;
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        string _pid;
        public string pid
        {
            get { return _pid; }
            set { _pid = value; }
        }

        string _letter;
        public string letter
        {
            get { return _letter; }
            set { _letter = value; }
        }

        /// <summary>
        /// lv is an int, unlike the string properties, so an instance that never assigns it reads 0
        /// rather than null.
        /// </summary>
        int _lv;
        public int lv
        {
            get { return _lv; }
            set { _lv = value; }
        }

        string _ppid;
        public string ppid
        {
            get { return _ppid; }
            set { _ppid = value; }
        }

        /// <summary>
        /// testId is also an int: it defaults to 0 and accepts negative values without change.
        /// </summary>
        int _testId;
        public int testId
        {
            get { return _testId; }
            set { _testId = value; }
        }
    }
}
