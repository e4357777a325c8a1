namespace EVLAVAN.HR.Model
{
    /// <summary>
    /// 最近联系人
    /// </summary>
    public class e_recent_contacts
    {
        public int uid { get; set; }

        public string email { get; set; }

        public string name { get; set; }

        public long add_time { get; set; }
    }
}
