using System.Configuration;

namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 客户端系统设置
    /// </summary>
    public static class SystemConfig
    {
        /// <summary>
        /// 简历原始附件的地址前缀（附件为本地文件）
        /// </summary>
        public const string ResumeAttachedFolderUrl = "file://";

        /// <summary>
        /// 性别显示文字
        /// </summary>
        public const string Gender_Male = "男";
        public const string Gender_Female = "女";

        /// <summary>
        /// 是否由钉钉启动（appSetting FromDingtalk，默认 "false"）
        /// </summary>
        public static string FromDingtalk
        {
            get { return ConfigurationManager.AppSettings["FromDingtalk"] ?? "false"; }
        }
    }
}
