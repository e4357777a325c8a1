namespace EVLAVAN.HR.Main.Model
{
    /// <summary>
    /// 授权完成后要打开的地址
    /// </summary>
    public class UrlRedirectModel
    {
        public string url { get; set; }
    }
}
