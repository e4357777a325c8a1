namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 停止所有线程时的提示文字
    /// </summary>
    public static class PublicMessage
    {
        public const string AccountInUse = "账号已在其他地方登录";
        public const string NeedUpGrade = "需要升级到新版本";
        public const string SystemUpGrade = "系统升级中";
        public const string SystemUpGradeWarning = "系统正在升级，请稍后重新登录";
    }
}
