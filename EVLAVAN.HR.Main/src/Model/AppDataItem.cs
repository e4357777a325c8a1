namespace EVLAVAN.HR.Main.Model
{
    /// <summary>
    /// 本机保存的一项应用数据
    /// </summary>
    public class AppDataItem
    {
        /// <summary>
        /// 授权完成后要打开的地址，没有时为空
        /// </summary>
        public UrlRedirectModel RedirectUrl { get; set; }
    }
}
