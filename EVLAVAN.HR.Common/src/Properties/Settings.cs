using System.Configuration;

namespace EVLAVAN.HR.Common.Properties
{
    /// <summary>
    /// 公共配置（exe.config 的 applicationSettings 可覆盖默认值）
    /// </summary>
    public sealed class Settings : ApplicationSettingsBase
    {
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// 主程序的地址：邮件助手进程经 tcp://nat_ip:1120/RemoteEmailClient 回调主程序
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("127.0.0.1")]
        public string nat_ip
        {
            get { return (string)this["nat_ip"]; }
        }
    }
}
