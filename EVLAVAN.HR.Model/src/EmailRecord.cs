using System.Collections.Generic;

namespace EVLAVAN.HR.Model
{
    /// <summary>
    /// 邮箱接收记录
    /// </summary>
    public class EmailRecord
    {
        public int TotalCount { get; set; }

        public int TotalSize { get; set; }

        public string LastUID { get; set; }

        public List<EmailRecordUIDL> ListUID { get; set; } = new List<EmailRecordUIDL>();
    }
}
