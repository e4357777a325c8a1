namespace EVLAVAN.HR.Model
{
    /// <summary>
    /// 待从服务器删除的邮件
    /// </summary>
    public class email_delete_server
    {
        public string inbox_id { get; set; }

        public string server_id { get; set; }
    }
}
