namespace EVLAVAN.HR.Model
{
    /// <summary>
    /// 邮件地址及显示名
    /// </summary>
    public class email_display
    {
        public string email { get; set; }

        public string display_name { get; set; }
    }
}
