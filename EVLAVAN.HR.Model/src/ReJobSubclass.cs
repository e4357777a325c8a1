namespace EVLAVAN.HR.Model
{
    /// <summary>
    /// 求职类型
    /// </summary>
    public class ReJobSubclass
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int id { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string text { get; set; }
    }
}
