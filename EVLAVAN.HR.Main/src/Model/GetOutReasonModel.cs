namespace EVLAVAN.HR.Main.Model
{
    /// <summary>
    /// 支出原因-獲取原因傳參
    /// </summary>
    public class GetOutReasonModel
    {
        /// <summary>
        /// id
        /// </summary>
        public int? id { get; set; }
        /// <summary>
        /// 支出原因
        /// </summary>
        public string reason { get; set; }
        /// <summary>
        /// =-1獲取不到原因
        /// </summary>
        public int type { get; set; }
        /// <summary>
        /// 支出人姓名
        /// </summary>
        public string name { get; set; }
    }
}
