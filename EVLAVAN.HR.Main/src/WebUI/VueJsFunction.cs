namespace EVLAVAN.HR.Main.WebUI
{
    /// <summary>
    /// 应用中心页面调用客户端方法的消息号（JSFunctin 的 CustomMsg）
    /// </summary>
    public static class VueJsFunction
    {
        public const int ui_mng_openapp = 0x309001;
        public const int ui_mng_CheckResume = 0x309002;
        public const int ui_mng_JobIncluded = 0x309003;
    }
}
