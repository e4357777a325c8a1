using System.Collections.Generic;

namespace EVLAVAN.HR.Main.Model
{
    /// <summary>
    /// Remembered forwarding and notification settings; mirrors the forwarding fields of
    /// ForwardResumePost but stores expired as plain text with no deadline calculation, so a cached
    /// value is not checked as a number until copied into a ForwardResumePost.
    /// </summary>
    public class ForwardResumeCache
    {
        /// <summary>
        /// 短信通知内容（发送到该职位绑定的企业微信，与企业微信在线消息推送相冲突）
        /// </summary>
        public string msgWX { get; set; }
        /// <summary>
        ///选择的企业微信ID（发送到该职位绑定的企业微信，与企业微信在线消息推送相冲突）
        /// </summary>
        public string msgWXId { get; set; }

        /// <summary>
        /// 邮件通知内容
        /// </summary>
        public string msgEmail { get; set; }
        /// <summary>
        ///选择的邮箱ID
        /// </summary>
        public string msgEmailId { get; set; }

        /// <summary>
        /// 邮件通知内容
        /// </summary>
        public string msgLink { get; set; }
        /// <summary>
        /// 企业邮箱选择的ID
        /// </summary>
        public string msgLinkId { get; set; }

        /// <summary>
        /// 选择的发送邮箱
        /// </summary>
        public string formEmail { get; set; }
        /// <summary>
        /// 通知邮箱
        /// </summary>
        public string toEmail { get; set; }
        /// <summary>
        /// 抄送邮箱
        /// </summary>
        public string ccEmail { get; set; }
        /// <summary>
        /// 邮件主题
        /// </summary>
        public string subject { get; set; }

        /// <summary>
        /// 簡歷轉發設置
        /// </summary>
        public string permission { get; set; }
        /// <summary>
        /// 有效天數
        /// </summary>
        public string expired { get; set; }
        /// <summary>
        /// 轉發頁面加鎖
        /// </summary>
        public string password { get; set; }
        /// <summary>
        /// 1保密&密碼友情提示
        /// </summary>
        public string reminder { get; set; }

        /// <summary>
        /// 1.使用哪家公司的Logo
        /// </summary>
        public string use_logo_coname { get; set; }
        /// <summary>
        /// 1.公司名称
        /// </summary>
        public string company_name { get; set; }
        /// <summary>
        /// 1.logo地址
        /// </summary>
        public string logo_url { get; set; }

        /// <summary>
        /// Unlike ForwardResumePost, no defaults are set here: op_type and use_status start at 0
        /// and expired at null.
        /// </summary>
        public int op_type { get; set; }

        /// <summary>
        /// 下載簡歷
        /// </summary>
        public int download_resume { get; set; }

        /// <summary>
        /// 使用模板
        /// </summary>
        public int use_status { get; set; }

        /// <summary>
        /// 隐藏部分工资 0：隐藏，1：显示
        /// </summary>
        public int hide_salary { get; set; }

        /// <summary>
        /// 问卷调查
        /// </summary>
        public Dictionary<string, int> report_json { get; set; }

        /// <summary>
        /// 缓存类型
        /// </summary>
        public string CacheType { get; set; }
        public bool IsMailUseMyself { get; set; }
        public bool isAutoJob { get; set; }
        public bool isContainRsBasis { get; set; }
        public bool isHideUserPhone { get; set; }
        public bool isMailboxRemind { get; set; }
        public bool isSendEmailToUseMyMailbox { get; set; }
        public bool isSendEmailToUserSystem { get; set; }
        public string learnedIn { get; set; }
        public bool newJobProcedure { get; set; }
        public string notice_rule { get; set; }
        public string wx_new_Qrcodeurl { get; set; }
    }
}
