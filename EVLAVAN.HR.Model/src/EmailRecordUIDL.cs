namespace EVLAVAN.HR.Model
{
    /// <summary>
    /// 邮件序号及UID
    /// </summary>
    public class EmailRecordUIDL
    {
        public int Sequence { get; set; }

        public string UID { get; set; }
    }
}
