namespace EVLAVAN.HR.Main.Model
{
    /// <summary>
    /// 外发邮箱类
    /// </summary>
    public class Outbox
    {
        /// <summary>
        /// 外发邮箱ID
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// 外发邮箱名称
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// 外发邮箱是否为系统默认 true:默认  false:非默认
        /// </summary>
        public string is_default { get; set; }
    }
}
