using System.ComponentModel;

namespace EVLAVAN.HR.Main.Model
{
    public class ResumeGrabQueueInfo : INotifyPropertyChanged
    {
        /// <summary>
        /// Starting with an empty delegate lets the setters invoke PropertyChanged directly, with
        /// no null check, even when nobody has subscribed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged = delegate { };

        public string guid { get; set; }

        public EnumResumeGrabType type { get; set; }
        
        /// <summary>
        /// 目标地址url
        /// </summary>
        public string url { get; set; }

        /// <summary>
        /// 简历详情地址（即 url）
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public string detail_url { get { return url; } }

        public string cookie { get; set; }

        private string _path;
        public string path
        {
            get
            {
                return _path;
            }
            set
            {
                // Equal values, including null against null, are skipped, so no change event
                // fires.
                if (_path != value)
                {
                    _path = value;
                    PropertyChanged(this, new PropertyChangedEventArgs("path"));
                }
            }
        }

        public string userAgent { get; set; }

        /// <summary>
        /// 判断js脚本
        /// </summary>
        public string js { get; set; }

        /// <summary>
        /// 判断js脚本 for url
        /// </summary>
        public string jsForUrl { get; set; }
                
        public string html { get; set; }

        private string _msg;
        public string msg
        {
            get
            {
                return _msg;
            }
            set
            {
                if (_msg != value)
                {
                    _msg = value;
                    PropertyChanged(this, new PropertyChangedEventArgs("msg"));
                }
            }
        }
       
        /// <summary>
        /// Holds the value flag had before its latest set; writing here directly raises no event,
        /// and the next flag set overwrites it.
        /// </summary>
        public int flag_old
        {
            get
            {
                return _flag_old;
            }
            set
            {
                _flag_old = value;
            }
        }
        private int _flag_old = -1;
        
        /// <summary>
        /// There is no equality check here: every set, even to the same value, moves the old value
        /// into flag_old and raises PropertyChanged. For example, from -1, setting 2 and then 2
        /// again leaves flag_old at 2 and fires twice.
        /// </summary>
        public int flag
        {
            get
            {
                return _flag;
            }
            set
            {
                _flag_old = _flag;
                _flag = value;
                PropertyChanged(this, new PropertyChangedEventArgs("flag"));
            }
        }
        private int _flag = -1;

        private string _grabUrl;
        public string grabUrl
        {
            get
            {
                return _grabUrl;
            }
            set
            {
                if (_grabUrl != value)
                {
                    _grabUrl = value;
                    PropertyChanged(this, new PropertyChangedEventArgs("grabUrl"));
                }
            }
        }

        /// <summary>
        /// 提交数据
        /// </summary>
        private string _submitData;
        public string submitData
        {
            get
            {
                return _submitData;
            }
            set
            {
                if (_submitData != value)
                {
                    _submitData = value;
                    // Null or empty text skips parsing, so submitDataSerialize keeps whatever
                    // object it held before.
                    if (!string.IsNullOrEmpty(_submitData))
                    {
                        // A parse error is swallowed, so submitDataSerialize still holds the
                        // previous result while submitData holds the new text.
                        try
                        {
                            submitDataSerialize = EVLAVAN.HR.Common.Config.JSONStringToT<GraspingParsingData>(_submitData);
                        }
                        catch { }
                    }
                    // The event fires after the parse attempt, so handlers already see the updated
                    // submitDataSerialize when parsing succeeded.
                    PropertyChanged(this, new PropertyChangedEventArgs("submitData"));
                }
            }
        }
        public GraspingParsingData submitDataSerialize { get; set; }

        private string _todoData;
        public string todoData
        {
            get
            {
                return _todoData;
            }
            set
            {
                if (_todoData != value)
                {
                    _todoData = value;
                    PropertyChanged(this, new PropertyChangedEventArgs("todoData"));
                }
            }
        }

        public long time { get; set; }

        private string _keyfile;
        public string keyfile
        {
            get
            {
                return _keyfile;
            }
            set
            {
                if (_keyfile != value)
                {
                    _keyfile = value;
                    PropertyChanged(this, new PropertyChangedEventArgs("keyfile"));
                }
            }
        }

        public int rid { get; set; }

        public ResumeGrabParameter param { get; set; }

        /// <summary>
        /// Sets msg to an empty string so it is not null on a fresh entry, and puts flag and
        /// flag_old at -1 before any set.
        /// </summary>
        public ResumeGrabQueueInfo()
        {
            _msg = string.Empty;
            _flag_old = -1;
            _flag = -1;
        }
    }

    /// <summary>
    /// Carries the channel, category, folder and procedure fields that travel with a queue entry
    /// through its param property.
    /// </summary>
    public class ResumeGrabParameter
    {
        /// <summary>
        /// 来源渠道
        /// </summary>
        public int channel { get; set; }

        /// <summary>
        /// 渠道名称
        /// </summary>
        public string channel_name { get; set; }
        
        public int source { get; set; }

        public int cate { get; set; }

        /// <summary>
        /// 来源ID
        /// </summary>
        public string folderId { get; set; }

        public string procedure_title { get; set; }

        public string procedure_title_text { get; set; }
        
        public string procedure_status { get; set; }

        public string procedure_status_text { get; set; }
        
        /// <summary>
        /// 职位名称
        /// </summary>
        public string title { get; set; }

        /// <summary>
        /// 筛选数据原因
        /// </summary>
        public string out_reason { get; set; }

        public string remark { get; set; }

        public string de_job_title { get; set; }
    }
}
