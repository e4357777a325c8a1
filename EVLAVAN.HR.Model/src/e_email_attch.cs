namespace EVLAVAN.HR.Model
{
    /// <summary>
    /// 邮件附件
    /// </summary>
    public class e_email_attch
    {
        public int uid { get; set; }

        public string id { get; set; }

        public string attach_id { get; set; }

        public string file_name { get; set; }

        public string file_path { get; set; }
    }
}
