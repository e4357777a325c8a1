/*
 * Plain data holder for one notice record, with no behaviour or change notification.
 */
namespace EVLAVAN.HR.Model
{
    public class Notices
    {
        public int id { get; set; }
        public int type { get; set; }
        public string title { get; set; }
        public string content { get; set; }
        public int is_read { get; set; }
        public int dateline { get; set; }
        public string jump_url { get; set; }
    }
}
