namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 客户端相关进程名
    /// </summary>
    public static class ProcessConfig
    {
        /// <summary>
        /// 主程序
        /// </summary>
        public const string HrManage = "EVLAVAN.HR.Main.exe";
        public const string UploadResume = "UploadResume";
        public const string RPAZhaopinService = "RPAZhaopinService";
        public const string RPA51jobMailWatcher = "RPA51jobMailWatcher";
        public const string RPAFod = "RPAFod";
    }
}
