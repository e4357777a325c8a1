/*
 * Defines four separate classes, LogInfoW, LogInfoZ, LogInfoT and LogInfoP, with the same members
 * of the same types: a long id, a string account, and int uid, gid, date, times and fail_times.
 * Nothing links the four types, so one cannot be passed where another is expected, and moving data
 * between them means copying each property. Each class has an empty constructor and a six-argument
 * one that sets every member except id.
 */
namespace EVLAVAN.HR.Model
{
    /// <summary>
    /// Plain mutable holder; a new instance has id, uid, gid, date, times and fail_times at 0 and
    /// account at null until they are set.
    /// </summary>
    public class LogInfoW
    {
        /// <summary>
        /// The only member that no constructor sets, so it stays 0 unless it is assigned after
        /// construction.
        /// </summary>
        private long _id;

        public long id
        {
            get { return _id; }
            set { _id = value; }
        }
        private int _uid;

        public int uid
        {
            get { return _uid; }
            set { _uid = value; }
        }
         private int _gid;

        public int gid
        {
            get { return _gid; }
            set { _gid = value; }
        }
        private string _account;

        public string account
        {
            get { return _account; }
            set { _account = value; }
        }
        private int _date;

        public int date
        {
            get { return _date; }
            set { _date = value; }
        }
        private int _times;

        public int times
        {
            get { return _times; }
            set { _times = value; }
        }
        private int _fail_times;

        public int fail_times
        {
            get { return _fail_times; }
            set { _fail_times = value; }
        }
     
        public LogInfoW()
        { }
        /// <summary>
        /// Argument order is date, times, fail_times, uid, account, gid, which differs from the
        /// property order above; four int arguments sit side by side, so swapping two of them still
        /// compiles. For example new LogInfoW(5, 2, 1, 7, s, 3) gives date 5, times 2, fail_times
        /// 1, uid 7, account s and gid 3.
        /// </summary>
        public LogInfoW(int date, int times, int fail_times, int uid, string account,int gid)
        {
            this.date = date;
            this.times = times;
            this.fail_times = fail_times;
            this.uid = uid;
            this.account = account;
            this.gid = gid;
        }
    }

 /// <summary>
 /// Same members and constructors as LogInfoW but a distinct type; a change to one class's members
 /// is not carried over to the others.
 /// </summary>
 public  class LogInfoZ
    {
        private long _id;

        public long id
        {
            get { return _id; }
            set { _id = value; }
        }
        private int _uid;

        public int uid
        {
            get { return _uid; }
            set { _uid = value; }
        }
 private int _gid;

        public int gid
        {
            get { return _gid; }
            set { _gid = value; }
        }
        private string _account;

        public string account
        {
            get { return _account; }
            set { _account = value; }
        }
        private int _date;

        public int date
        {
            get { return _date; }
            set { _date = value; }
        }
        private int _times;

        public int times
        {
            get { return _times; }
            set { _times = value; }
        }
        private int _fail_times;

        public int fail_times
        {
            get { return _fail_times; }
            set { _fail_times = value; }
        }
        public LogInfoZ()
        { }
        /// <summary>
        /// Same argument order as the LogInfoW constructor, so one call pattern fills both kinds;
        /// id is again left at 0.
        /// </summary>
        public LogInfoZ(int date, int times, int fail_times, int uid, string account,int gid)
        {
            this.date = date;
            this.times = times;
            this.fail_times = fail_times;
            this.uid = uid;
            this.account = account;
            this.gid = gid;
        }
    }

 /// <summary>
 /// Third copy of the same shape; its members and constructors match LogInfoW and LogInfoZ one for
 /// one.
 /// </summary>
 public class LogInfoT
    {
        private long _id;

        public long id
        {
            get { return _id; }
            set { _id = value; }
        }
        private int _uid;

        public int uid
        {
            get { return _uid; }
            set { _uid = value; }
        }
 private int _gid;

        public int gid
        {
            get { return _gid; }
            set { _gid = value; }
        }
        private string _account;

        public string account
        {
            get { return _account; }
            set { _account = value; }
        }
        private int _date;

        public int date
        {
            get { return _date; }
            set { _date = value; }
        }
        private int _times;

        public int times
        {
            get { return _times; }
            set { _times = value; }
        }
        private int _fail_times;

        public int fail_times
        {
            get { return _fail_times; }
            set { _fail_times = value; }
        }

        public LogInfoT()
        { }
        /// <summary>
        /// Sets six members in the order given and leaves id at 0; no argument is checked, so
        /// negative or null values are stored as passed.
        /// </summary>
        public LogInfoT(int date, int times, int fail_times , int uid, string account,int gid)
        {
            this.date = date;
            this.times = times;
            this.fail_times = fail_times;
            this.uid = uid;
            this.account = account;
            this.gid = gid;
        }
    }

 /// <summary>
 /// Fourth copy of the shape; keep it in step with the other three when adding or renaming members,
 /// because nothing enforces that.
 /// </summary>
 public  class LogInfoP
    {
        private long _id;

        public long id
        {
            get { return _id; }
            set { _id = value; }
        }
        private int _uid;

        public int uid
        {
            get { return _uid; }
            set { _uid = value; }
        }
  private int _gid;

        public int gid
        {
            get { return _gid; }
            set { _gid = value; }
        }
        private string _account;

        public string account
        {
            get { return _account; }
            set { _account = value; }
        }
        private int _date;

        public int date
        {
            get { return _date; }
            set { _date = value; }
        }
        private int _times;

        public int times
        {
            get { return _times; }
            set { _times = value; }
        }
        private int _fail_times;

        public int fail_times
        {
            get { return _fail_times; }
            set { _fail_times = value; }
        }
        public LogInfoP()
        { }
        public LogInfoP(int date, int times, int fail_times , int uid, string account,int gid)
        {
            this.date = date;
            this.times = times;
            this.fail_times = fail_times;
            this.uid = uid;
            this.account = account;
            this.gid = gid;
        }
    }
}
