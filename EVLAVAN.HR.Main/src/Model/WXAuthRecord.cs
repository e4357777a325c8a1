namespace EVLAVAN.HR.Main.Model
{
    /// <summary>
    /// 微信授权记录
    /// </summary>
    public class WXAuthRecord
    {
        /// <summary>
        /// 授权完成后要打开的地址
        /// </summary>
        public string redirect_url { get; set; }
    }
}
