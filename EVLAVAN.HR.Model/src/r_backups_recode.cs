/*
 * Plain record for one backup entry: a gid, an auto flag, a save path, a version number, an update
 * time, a remark, progress counts and a batch string. The setters store values without checks, so
 * callers must supply consistent data.
 */
using System.Data.SQLite;
using System.Data.Common;

namespace EVLAVAN.HR.Model
{
    public class r_backups_recode
    {
        private int _gid;
        public int gid
        {
            get { return _gid; }
            set { _gid = value; }
        }

        /// <summary>
        /// This is an int rather than a bool, so any int is stored, and the class does not limit it
        /// to 0 or 1.
        /// </summary>
        private int _is_auto;
        public int is_auto
        {
            get { return _is_auto; }
            set { _is_auto = value; }
        }

        private string _save_path;
        public string save_path
        {
            get { return _save_path; }
            set { _save_path = value; }
        }

        private int _vernum;
        public int vernum
        {
            get { return _vernum; }
            set { _vernum = value; }
        }

        /// <summary>
        /// A long with no unit or epoch fixed by this class.
        /// </summary>
        private long _updated_time;
        public long updated_time
        {
            get { return _updated_time; }
            set { _updated_time = value; }
        }

        private string _remark;
        public string remark
        {
            get { return _remark; }
            set { _remark = value; }
        }

        /// <summary>
        /// Nothing keeps finished_count non-negative or at most total_count. Any progress ratio
        /// built from the two counts must handle a total_count of 0.
        /// </summary>
        private int _finished_count;
        public int finished_count
        {
            get { return _finished_count; }
            set { _finished_count = value; }
        }

        private int _total_count;
        public int total_count
        {
            get { return _total_count; }
            set { _total_count = value; }
        }

        private string _batch;
        public string batch
        {
            get { return _batch; }
            set { _batch = value; }
        }
    }
}
