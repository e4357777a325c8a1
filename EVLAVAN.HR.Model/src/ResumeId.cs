namespace EVLAVAN.HR.Model
{
    /// <summary>
    /// 简历id
    /// </summary>
    public class ResumeId
    {
        /// <summary>
        /// id
        /// </summary>
        public int id { get; set; }
    }
}
