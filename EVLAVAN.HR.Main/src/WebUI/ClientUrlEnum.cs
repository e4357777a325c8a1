namespace EVLAVAN.HR.Main.WebUI
{
    /// <summary>
    /// 各页面共用的客户端方法消息号
    /// </summary>
    public enum ClientUrlEnum
    {
        /// <summary>重新登录</summary>
        rcClient_ui_mng_ReLogin = 0x303100
    }
}
