using System.Configuration;
using System.Drawing;

namespace EVLAVAN.HR.Common
{
    public partial class Config
    {
        /// <summary>
        /// 疑问图标提示文字的配置项名
        /// </summary>
        public const string DoubtMsg = "DoubtMsg";

        /// <summary>
        /// 无数据提示文字的颜色
        /// </summary>
        public static readonly Color ResumeEmpty = Color.FromArgb(0x99, 0x99, 0x99);

        /// <summary>
        /// 读取配置项（appSettings），没有时返回空串
        /// </summary>
        /// <param name="key">配置项名</param>
        public static string LoadValueByKey(string key)
        {
            return ConfigurationManager.AppSettings[key] ?? string.Empty;
        }
    }
}
