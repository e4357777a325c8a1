using System.Collections.Generic;

namespace EVLAVAN.HR.Common.Modl
{
    /// <summary>
    /// 启动时服务器下发的全局配置（HrAccount/Index/index 的 result.result）
    /// </summary>
    public class GlobalConfig
    {
        /// <summary>
        /// 推送服务器列表
        /// </summary>
        public List<SocketConfig> socket { get; set; } = new List<SocketConfig>();

        /// <summary>
        /// 浏览器注入脚本
        /// </summary>
        public List<BrowserHookJs> browser_hook_js { get; set; } = new List<BrowserHookJs>();

        /// <summary>
        /// 接口频繁时的等待间隔（毫秒）
        /// </summary>
        public int api_interval { get; set; }

        /// <summary>
        /// 发件邮箱 -> 提取应聘职位的正则
        /// </summary>
        public Dictionary<string, List<string>> email_position_regular { get; set; } = new Dictionary<string, List<string>>();

        /// <summary>
        /// 特殊抓取的邮箱域名
        /// </summary>
        public List<EmailDomainConfig> emaildomain { get; set; } = new List<EmailDomainConfig>();

        /// <summary>
        /// 基础数据表版本
        /// </summary>
        public int table_ver { get; set; }
    }
}
