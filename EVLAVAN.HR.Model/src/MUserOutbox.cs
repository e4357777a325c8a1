namespace EVLAVAN.HR.Model
{
    /// <summary>
    /// 外发邮箱（服务器返回的发件邮箱列表项）
    /// </summary>
    public class MUserOutbox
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
        /// 发件人显示名称
        /// </summary>
        public string display_name { get; set; }

        /// <summary>
        /// 邮箱地址
        /// </summary>
        public string email { get; set; }

        /// <summary>
        /// 是否默认邮箱
        /// </summary>
        public string is_default { get; set; }

        /// <summary>
        /// 是否已激活（可发送）
        /// </summary>
        public string is_active { get; set; }

        /// <summary>
        /// 是否自动
        /// </summary>
        public string is_auto { get; set; }
    }
}
