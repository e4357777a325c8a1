namespace EVLAVAN.HR.Main.Model
{
    /// <summary>
    /// 简历标签实体类
    /// </summary>
    public class Msg
    {
        /// <summary>
        /// 标签ID
        /// </summary>
        public string cate { get; set; }

        /// <summary>
        /// 标签内容
        /// </summary>
        public string msg { get; set; }

        /// <summary>
        /// 标签名
        /// </summary>
        public string name { get; set; }
    }
}
