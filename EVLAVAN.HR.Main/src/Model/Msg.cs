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

        /// <summary>
        /// 模板ID
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// 转发方式键
        /// </summary>
        public string key { get; set; }

        /// <summary>
        /// 模板编码（与类型对应）
        /// </summary>
        public string code { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        public string type { get; set; }
    }
}
