/*
 * Holds the descriptive data of one uploaded file as a mutable bag of values: identifiers, names,
 * a hash string, type and state codes, timestamps, paths and a few local flags. Every public
 * property is a plain read/write pass-through to its own private field, with no validation,
 * conversion or change notification. Callers may therefore set values in any order, and the object
 * never checks them against each other. Unset members keep the C# defaults: null for strings and
 * for the two nullable numbers, zero for int and long, and false for bool.
 */
using System;

namespace EVLAVAN.HR.Model
{
    /// <summary>
    /// 文件上传的模型
    /// </summary>
    public class UploadFileInfo
    {
        /// <summary>
        /// This identifier is kept as a string and has no link in code to file_idField below, so
        /// setting one never updates the other.
        /// </summary>
        private string fileidField;

        private string extensionField;

        private string file_nameField;

        /// <summary>
        /// rid, uid and gid are plain ints that default to 0, so an unset value cannot be told
        /// apart from a real zero.
        /// </summary>
        private int ridField;

        private int uidField;

        private int gidField;

        private string folderidField;

        private string keyFileField;

        /// <summary>
        /// The hash text is stored exactly as given; the class neither computes nor checks it, so
        /// it may be null or any string.
        /// </summary>
        private string md5_valueField;

        /// <summary>
        /// re_type, cate and state are raw ints with no enum or range check, and a value that was
        /// never assigned reads as 0.
        /// </summary>
        private int re_typeField;

        private int cateField;

        private int stateField;

        /// <summary>
        /// Times are kept in mixed forms: addTime and dateline as long, file_add_time as nullable
        /// long, and last_time as string; none of them is converted or compared here.
        /// </summary>
        private long addTimeField;

        private long serverfolderidField;

        /// <summary>
        /// This numeric identifier is stored separately from fileidField, and a new instance holds
        /// 0 here until it is assigned.
        /// </summary>
        private long file_idField;

        private long datelineField;

        private int vernumField;

        private string source_pathField;

        private string last_timeField;

        private string procedure_titleField;

        private string procedure_statusField;

        private string source_urlField;

        /// <summary>
        /// This field is nullable so that an add time that was never provided reads as null rather
        /// than 0.
        /// </summary>
        private Nullable<long> file_add_timeField;

        /// <summary>
        /// Unlike the int codes around it, this field is nullable, so an unassigned source is null,
        /// not 0.
        /// </summary>
        private Nullable<int> sourceField;

        /// <summary>
        /// The field starts false, so a newly built instance counts as unselected until a caller
        /// sets it.
        /// </summary>
        private bool IsSelectedField;

        private int real_sourceField;

        /// <summary>
        /// The field starts false, which is the normal-file state, until a caller sets it.
        /// </summary>
        private bool IsSwitchField;

        /// <summary>
        /// These three backing fields use a 2 suffix instead of the Field suffix used above; the
        /// username, out_reason and remark properties read and write them.
        /// </summary>
        private string username2;

        private string out_reason2;

        private string remark2;

        /// <summary>
        /// This int starts at 0 when it is not assigned.
        /// </summary>
        private int upload_typeField;

        public string fileid
        {
            get
            {
                return this.fileidField;
            }
            set
            {
                this.fileidField = value;
            }
        }

        public string extension
        {
            get
            {
                return this.extensionField;
            }
            set
            {
                this.extensionField = value;
            }
        }

        public string file_name
        {
            get
            {
                return this.file_nameField;
            }
            set
            {
                this.file_nameField = value;
            }
        }

        /// <summary>
        /// The getter returns the stored int unchanged; callers that need to detect "not set" have
        /// only 0 to go on.
        /// </summary>
        public int rid
        {
            get
            {
                return this.ridField;
            }
            set
            {
                this.ridField = value;
            }
        }

        public int uid
        {
            get
            {
                return this.uidField;
            }
            set
            {
                this.uidField = value;
            }
        }

        public int gid
        {
            get
            {
                return this.gidField;
            }
            set
            {
                this.gidField = value;
            }
        }

        public string folderid
        {
            get
            {
                return this.folderidField;
            }
            set
            {
                this.folderidField = value;
            }
        }

        public string keyFile
        {
            get
            {
                return this.keyFileField;
            }
            set
            {
                this.keyFileField = value;
            }
        }

        public string md5_value
        {
            get
            {
                return this.md5_valueField;
            }
            set
            {
                this.md5_valueField = value;
            }
        }

        /// <summary>
        /// Any int is accepted here; no code in the class limits re_type to a known set of values.
        /// </summary>
        public int re_type
        {
            get
            {
                return this.re_typeField;
            }
            set
            {
                this.re_typeField = value;
            }
        }

        public int cate
        {
            get
            {
                return this.cateField;
            }
            set
            {
                this.cateField = value;
            }
        }

        public int state
        {
            get
            {
                return this.stateField;
            }
            set
            {
                this.stateField = value;
            }
        }

        public long addTime
        {
            get
            {
                return this.addTimeField;
            }
            set
            {
                this.addTimeField = value;
            }
        }

        public long serverfolderid
        {
            get
            {
                return this.serverfolderidField;
            }
            set
            {
                this.serverfolderidField = value;
            }
        }

        public long file_id
        {
            get
            {
                return this.file_idField;
            }
            set
            {
                this.file_idField = value;
            }
        }

        public long dateline
        {
            get
            {
                return this.datelineField;
            }
            set
            {
                this.datelineField = value;
            }
        }

        public int vernum
        {
            get
            {
                return this.vernumField;
            }
            set
            {
                this.vernumField = value;
            }
        }

        /// <summary>
        /// Path and URL strings are stored verbatim; nothing here validates their format or relates
        /// them to folderid or serverfolderid.
        /// </summary>
        public string source_path
        {
            get
            {
                return this.source_pathField;
            }
            set
            {
                this.source_pathField = value;
            }
        }

        public string last_time
        {
            get
            {
                return this.last_timeField;
            }
            set
            {
                this.last_timeField = value;
            }
        }

        public string procedure_title
        {
            get
            {
                return this.procedure_titleField;
            }
            set
            {
                this.procedure_titleField = value;
            }
        }

        public string procedure_status
        {
            get
            {
                return this.procedure_statusField;
            }
            set
            {
                this.procedure_statusField = value;
            }
        }

        public string source_url
        {
            get
            {
                return this.source_urlField;
            }
            set
            {
                this.source_urlField = value;
            }
        }

        /// <summary>
        /// The value comes back as a nullable long, so callers must check HasValue or compare with
        /// null before using it as a number.
        /// </summary>
        public Nullable<long> file_add_time
        {
            get
            {
                return this.file_add_timeField;
            }
            set
            {
                this.file_add_timeField = value;
            }
        }

        /// <summary>
        /// The stored nullable int is returned as is, so callers must handle null before reading it
        /// as a code.
        /// </summary>
        public Nullable<int> source
{
            get
            {
                return this.sourceField;
            }
            set
            {
                this.sourceField = value;
            }
        }

        /// <summary>
        /// 是否选中状态
        /// 用于文件夹下载时记录当前文件是否选中对应下载
        /// </summary>
        public bool IsSelected
        {
            get
            {
                return this.IsSelectedField;
            }
            set
            {
                this.IsSelectedField = value;
            }
        }

        /// <summary>
        /// 真正的数据来源
        /// OA还是个人文件柜
        /// 0为OA,1为个人文件柜
        /// 只用于本地队列信息，便于区分是未发布还是已发布
        /// 不能用Source,因为source的值比较特殊，即70代表OA流程文件
        /// </summary>
        public int real_source
        {
            get
            {
                return this.real_sourceField;
            }
            set
            {
                // The setter accepts any int; nothing restricts the value to the two codes listed
                // in the summary.
                this.real_sourceField = value;
            }
        }

        /// <summary>
        /// 记录是否已经进行版本切换的字段
        /// true 已发起版本切换
        /// false 正常文件
        /// </summary>
        public bool IsSwitch
        {
            get
            {
                return this.IsSwitchField;
            }
            set
            {
                // Assigning true only flips the flag; no other member changes with it.
                this.IsSwitchField = value;
            }
        }

        public string username
        {
            get
            {
                // The getter reads username2 directly, with no trimming or null handling.
                return username2;
            }
            set
            {
                username2 = value;
            }
        }

        public string out_reason
        {
            get
            {
                return out_reason2;
            }
            set
            {
                // The setter stores the reason text as given, and null is allowed.
                out_reason2 = value;
            }
        }

        public string remark
        {
            get
            {
                return remark2;
            }
            set
            {
                // The setter stores remark text unchanged.
                remark2 = value;
            }
        }
        /// <summary>
        /// 表示此文件是由个人文件柜进行备份上传的文件
        /// </summary>
        public int upload_type
        {
            get
            {
                return upload_typeField;
            }
            set
            {
                // Any int is accepted and stored unchanged; the class itself never sets or reads
                // this value.
                upload_typeField = value;
            }
        }
    }
}
