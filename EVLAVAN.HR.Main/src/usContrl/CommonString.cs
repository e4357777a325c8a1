namespace EVLAVAN.HR.Main.usContrl
{
    /// <summary>
    /// 用户临时数据（CacheBLL.AddUserTempData）的键：安全提示的自动操作方式
    /// </summary>
    public static class CommonString
    {
        public const string SafeAutoMail = "SafeAutoMail";
        public const string SafeAutoMove = "SafeAutoMove";
        public const string SafeAutoForward = "SafeAutoForward";
    }
}
