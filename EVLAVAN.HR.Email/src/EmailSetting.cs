using System;

namespace EVLAVAN.HR.Email
{
    /// <summary>
    /// 邮箱配置对象实体类
    /// </summary>
    public class EmailSetting
    {
        /// <summary>
        ///获取或设置EmailSetting对象对应的t_email_setting的EmailSettingId 主键
        /// </summary>
        public Guid EmailSettingId { get; set; }
        /// <summary>
        /// 获取或设置EmailSetting对象对应的t_email_setting的EmailType 邮箱类型
        /// </summary>
        public string EmailType { get; set; }
        /// <summary>
        /// 获取或设置EmailSetting对象对应的t_email_setting的DisplayName 邮箱显示名称
        /// </summary>
        public string DisplayName { get; set; }
        /// <summary>
        /// 获取或设置EmailSetting对象对应的t_email_setting的EmailAddress 邮箱地址
        /// </summary>
        public string EmailAddress { get; set; }
        /// <summary>
        /// 获取或设置EmailSetting对象对应的t_email_setting的EmailPassWord 邮箱密码
        /// </summary>
        public string EmailPassWord { get; set; }
        /// <summary>
        /// 获取或设置EmailSetting对象对应的t_email_setting的EmailUserName 邮箱用户名
        /// </summary>
        public string EmailUserName { get; set; }
        /// <summary>
        /// 获取或设置EmailSetting对象对应的t_email_setting的SmtpUrl Smtp服务器地址
        /// </summary>
        public string SmtpUrl { get; set; }
        /// <summary>
        /// 获取或设置EmailSetting对象对应的t_email_setting的SmtpPort Smtp服务器端口
        /// </summary>
        public string SmtpPort { get; set; }
        /// <summary>
        /// 获取或设置EmailSetting对象对应的t_email_setting的IsSmtpSSL Smtp是否启用SSL
        /// </summary>
        public bool IsSmtpSSL { get; set; }
        /// <summary>
        /// 获取或设置EmailSetting对象对应的t_email_setting的IsSmtpTLS Smtp是否启用TLS
        /// </summary>
        public bool IsSmtpTLS { get; set; }
        /// <summary>
        /// 获取或设置EmailSetting对象对应的t_email_setting的IsSmtpAuth Smtp是否启用身份验证
        /// </summary>
        public bool IsSmtpAuth { get; set; }
        /// <summary>
        /// 获取或设置EmailSetting对象对应的t_email_setting的TotalSendCount 总发送限制（次/天）
        /// </summary>
        public int TotalSendCount { get; set; }
        /// <summary>
        /// 获取或设置EmailSetting对象对应的t_email_setting的IsDefaultSendAccount 是否默认发送账号
        /// </summary>
        public bool IsDefaultSendAccount { get; set; }
        /// <summary>
        /// 获取或设置EmailSetting对象对应的t_email_setting的PopUrl Pop服务器地址
        /// </summary>
        public string PopUrl { get; set; }
        /// <summary>
        /// 获取或设置EmailSetting对象对应的t_email_setting的PopPort Pop服务器端口
        /// </summary>
        public string PopPort { get; set; }
        /// <summary>
        /// 获取或设置EmailSetting对象对应的t_email_setting的IsPopSSL Pop是否启用SSL
        /// </summary>
        public bool IsPopSSL { get; set; }
        /// <summary>
        /// 获取或设置EmailSetting对象对应的t_email_setting的TotalReceiveCount 总接收限制（次/天）
        /// </summary>
        public int TotalReceiveCount { get; set; }
        /// <summary>
        /// 获取或设置EmailSetting对象对应的t_email_setting的IsDefaultReceiveAccount 是否默认接收账号
        /// </summary>
        public bool IsDefaultReceiveAccount { get; set; }
        /// <summary>
        /// 获取或设置EmailSetting对象对应的t_email_setting的IsPwdEncrypt 是否将密码加密
        /// </summary>
        public bool IsPwdEncrypt { get; set; }
        /// <summary>
        /// 获取或设置EmailSetting对象对应的t_email_setting的ReceiveType 接收邮件方式
        /// </summary>
        public int ReceiveType { get; set; }
        /// <summary>
        /// 获取或设置EmailSetting对象对应的t_email_setting的IsReceive 是否接收邮件
        /// </summary>
        public bool IsReceive { get; set; }
        /// <summary>
        /// 获取或设置接收邮件的时间间隔/分钟
        /// </summary>
        public int ReceiveTime { get; set; }
        /// <summary>
        /// 网络发送超时
        /// </summary>
        public int HoldTime { get; set; }
    }
}
