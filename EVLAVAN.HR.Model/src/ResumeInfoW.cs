namespace EVLAVAN.HR.Model
{
    /****************************************
     * 功能描述： 在线简历实体
     *******************************************/
    public class ResumeInfoW{
        /// <summary>
        /// 简历唯一标识
        /// </summary>
        public string id { get; set; }
        /// <summary>
        /// 简历文件名
        /// </summary>
        public string name { get; set; }
        /// <summary>
        /// 投递ID
        /// </summary>
        public string seqId { get; set; }
        /// <summary>
        /// 简历ID
        /// </summary>
        public string resumeId { get; set; }
        /// <summary>
        /// 职位ID
        /// </summary>
        public string jobId { get; set; }
        /// <summary>
        /// 职位名称
        /// </summary>
        public string jobName { get; set; }
        /// <summary>
        /// 应聘时间
        /// </summary>
        public int lastModifyDate { get; set; }
        /// <summary>
        /// 发送时间
        /// </summary>
        public int sendDate { get; set; }
        /// <summary>
        /// 归档日期
        /// </summary>
        public int putDate { get; set; }
        /// <summary>
        /// 简历投递状态，-2归档，-1删除，0新应聘，2特聘，4初选，6待定，8复选，10入围，12.报到， 14.面试
        /// </summary>
        public int status { get; set; }
        /// <summary>
        /// 简历类型附件简历
        /// </summary>
        public int resumeType { get; set; }
        /// <summary>
        /// UID
        /// </summary>
        public int uid { get; set; }
        /// <summary>
        /// GID
        /// </summary>
        public int gid { get; set; }
        /// <summary>
        /// 账号
        /// </summary>
        public string account { get; set; }
        /// <summary>
        /// 文件地址
        /// </summary>
        public string keyFile { get; set; }
        /// <summary>
        /// 附件ID
        /// </summary>
        public string fileid { get; set; }
        /// <summary>
        /// 归属地
        /// </summary>
        public string city { get; set; }
        /// <summary>
        /// pageTurnFlag: force
        /// </summary>
        public string pageTurnFlag { get; set; }
        /// <summary>
        /// 简历排序
        /// </summary>
        public string sort { get; set; }
        /// <summary>
        /// MD5值
        /// </summary>
        public string md5_value { get; set; }
        /// <summary>
        /// 年龄
        /// </summary>
        public int age { get; set; }
        /// <summary>
        /// 性别
        /// </summary>
        public int sex { get; set; }
        /// <summary>
        /// 从业年限
        /// </summary>
        public int jobYear { get; set; }
        /// <summary>
        /// 现居地
        /// </summary>
        public string liveCity { get; set; }
        /// <summary>
        /// 手机号码
        /// </summary>
        public string mobile { get; set; }
        /// <summary>
        /// 教育程度：2：专科以下 4：专科 8：本科 16：硕士 32：博士及以上
        /// </summary>
        public string education { get; set; }
        ///<summary>
        ///C端查看记录，1:未下载，2:已获取基本信息（系统锁定），3:自己下载投诉处理（系统锁定）
        /// </summary>
        public string process { get; set; }
        /// <summary>
        /// 下载次数
        /// </summary>
        public int download_times { get; set; }
        /// <summary>
        /// 联系地址
        /// </summary>
        public string resume_address { get; set; }
        /// <summary>
        /// 简历创建时间
        /// </summary>
        public int create_date { get; set; }
        /// <summary>
        /// 简历修改时间
        /// </summary>
        public int modify_date { get; set; }
      

    }
}
