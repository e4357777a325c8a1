namespace EVLAVAN.HR.Main.Model
{
    /// <summary>
    /// 会话中某项微信授权的信息
    /// </summary>
    public class WXInfomation
    {
        /// <summary>
        /// 授权记录，未授权时为空
        /// </summary>
        public WXAuthRecord auth_record { get; set; }
    }
}
