using System.Configuration;

namespace EVLAVAN.HR.Main.Forms.BaseForm
{
    /// <summary>
    /// 智能招聘的程序设置
    /// </summary>
    public static class SmartRecruitment
    {
        /// <summary>
        /// 程序设置（appSettings）
        /// </summary>
        public static class MyAppInfo
        {
            /// <summary>
            /// 网站采集的简历保存到的文件夹 Id（appSettings 的 CV_Dir）
            /// </summary>
            public static string CV_Dir
            {
                get { return ConfigurationManager.AppSettings["CV_Dir"] ?? string.Empty; }
            }
        }
    }
}
