using System.Net;

namespace EVLAVAN.HR.Model
{
    /// <summary>
    /// 校园招聘 参数化集合
    /// </summary>
    public static class ParamModelW
    {
        /// <summary>
        /// Runs once, before the first access to any member of this class, so every run starts from
        /// the same flags. Fields not set here start at the language defaults: null strings and
        /// containers, zero counts and folder numbers.
        /// </summary>
        static ParamModelW()
        {
            // A new process starts with the task marked as not started. Setting IsKickOff is what
            // marks it as started.
            _isKickOff = false;
            // Off by default. The upload path for campus recruitment resumes has to set it before
            // relying on it.
            _singleResumeVerify = false;
            // On by default, so resumes are created unless a caller turns this off to skip resumes
            // the system already holds.
            _isCreateResume = true;
        }

        #region "公用参数"
        /// <summary>Session Id
        /// 
        /// </summary>
        public static string SessionId { get; set; }
         /// <summary>Cookie集合
        /// 
        /// </summary>
        public static CookieContainer CookieContainer { get; set; }
        /// <summary>Cookie
        /// 
        /// </summary>
        public static string Cookie { get; set; }
       

        /// <summary>
        /// 页数
        /// </summary>
        public static int pageCount { get; set; }//页数
        /// <summary>
        /// 草稿箱数
        /// </summary>
        public static int total1 { get; set; }//草稿箱数
        /// <summary>
        /// 草稿箱简历数
        /// </summary>
        public static int total2 { get; set; }//草稿箱简历数
        /// <summary>
        /// 草稿简历数
        /// </summary>
        public static int rept1 { get; set; }//草稿简历数
        /// <summary>
        /// 草稿简历数
        /// </summary>
        public static int rept2 { get; set; }//草稿简历数

        /// <summary>
        /// 是否启动任务【标志任务是否启动，用于任务自动化部署】
        /// </summary>
        private static bool _isKickOff ;//是否启动任务【标志任务是否启动，用于任务自动化部署】

        /// <summary>
        /// Static state shared by every caller in the process. Nothing here locks, so concurrent
        /// tasks see and overwrite each other's value.
        /// </summary>
        public static bool IsKickOff
        {
            get { return _isKickOff; }
            set { _isKickOff = value; }
        }

        /// <summary>
        /// 上传校园招聘简历需要的参数
        /// </summary>
        private static bool _singleResumeVerify ;//求职登记表中导出投递军卡

        /// <summary>
        /// The setter is never guarded, so the last writer wins for all callers in the process.
        /// </summary>
        public  static bool SingleResumeVerify
        {
          
                get{return _singleResumeVerify;}
                set { _singleResumeVerify = value; }
        
        }
        /// <summary>
        /// 是否允许创建简历【加速简历采集，系统招聘上已经存在的简历，不再创建相同简历】【上传校园招聘的简历，需要创建详细简历信息】
        /// </summary>
        private static bool _isCreateResume ;//是否允许创建简历【加速简历采集，系统招聘上已经存在的简历，不再创建相同简历】

        /// <summary>
        /// 是否允许创建简历【加速简历采集，系统招聘上已经存在的简历，不再创建相同简历】【上传校园招聘的简历，需要创建详细简历信息】
        /// </summary>
        public static bool IsCreateResume
        {
            
                // Campus recruitment uploads need detailed resume creation. If this is left false,
                // those resumes are not created.
                get{return _isCreateResume;}
                set { _isCreateResume = value; }
            }

        /// <summary>
        /// //上传校园招聘简历【发送的文件夹编号】
        /// </summary>
        public static int folderIdSend { get; set; }

        /// <summary>
        /// //上传校园招聘简历【下载简历的文件夹编号】
        /// </summary>
        public static int folderIdDownload { get; set; }      
        #endregion

        #region "人大招聘网"

        /// <summary>
        /// hidAccessKey
        /// </summary>
        public static string hidAccessKey { get; set; }

        /// <summary>
        /// fksc
        /// </summary>
        public static string fksc { get; set; }

        /// <summary>
        /// hidVGuid
        /// </summary>
        public static string hidVGuid { get; set; }

        /// <summary>
        /// hidTkey
        /// </summary>
        public static string hidTkey { get; set; }

        /// <summary>
        /// hidEhireGuid
        /// </summary>
        public static string hidEhireGuid { get; set; }

        /// <summary>
        /// __VIEWSTATE
        /// </summary>
        public static string __VIEWSTATE { get; set; }

        /// <summary>
        /// p
        /// </summary>
        public static string p { get; set; }

        /// <summary>
        /// hidCheckUserIds
        /// </summary>
        public static string hidCheckUserIds { get; set; }

        /// <summary>
        /// hidCheckKey
        /// </summary>
        public static string hidCheckKey { get; set; }

        /// <summary>
        /// sk
        /// </summary>
        public static string sk { get; set; }

        #endregion
    }
}
