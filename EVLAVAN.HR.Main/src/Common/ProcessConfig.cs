namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 客户端相关进程名
    /// </summary>
    public static class ProcessConfig
    {
        /// <summary>
        /// 重启主程序的启动器（切换团队时带团队与令牌启动）
        /// </summary>
        public const string HrManage = "EVLAVAN.HR.Start.exe";
        public const string UploadResume = "UploadResume";
        public const string RPAZhaopinService = "RPAZhaopinService";
        public const string RPA51jobMailWatcher = "RPA51jobMailWatcher";
        public const string RPAFod = "RPAFod";
    }
}
