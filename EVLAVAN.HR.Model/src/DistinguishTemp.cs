/*
 * Two property-only data classes with no methods, validation or links between them. Every member
 * is a public auto-property that callers set and read freely, so each value's meaning rests on the
 * code that fills it.
 */
namespace EVLAVAN.HR.Model {
    public class DistinguishTemp {
        public string fileid { get; set; }
        public int uid { get; set; }

        public string md5_value { get; set; }

        public string folderID { get; set; }
        /// <summary>
        /// No range is enforced on flag or state, so any int is accepted and an unset one reads as
        /// 0.
        /// </summary>
        public int flag { get; set; }

        public string filepath { get; set; }
        public string u_fileid { get; set; }

        /// <summary>
        /// 简历id
        /// </summary>
        public int rid { get; set; }
        public int state { get; set; }

        /// <summary>
        /// A plain long rather than a date type, so any time encoding is fixed by callers.
        /// </summary>
        public long addTime { get; set; }
    }
    public class FileUserName {
        /// <summary>
        /// 简历id
        /// </summary>
        public long id { get; set; }
        /// <summary>
        /// 附件（上传文件）id
        /// </summary>
        public long file_id { get; set; }
        /// <summary>
        /// 用户名
        /// </summary>
        public string nickname { get; set; }

        /// <summary>
        /// user表id
        /// </summary>
        public int uid { get; set; }

    }
}
