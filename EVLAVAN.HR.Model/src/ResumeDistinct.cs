namespace EVLAVAN.HR.Model
{
    /// <summary>
    /// 简历完全重复的数据
    /// </summary>
    public class ResumeDistinct
    {
        /// <summary>
        /// id
        /// </summary>
        public long id { get; set; }
        /// <summary>
        /// 文件id
        /// </summary>
        public long file_id { get; set; }
    }
}
