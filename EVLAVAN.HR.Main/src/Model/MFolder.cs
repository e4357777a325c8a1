namespace EVLAVAN.HR.Main.Model
{
    /// <summary>
    /// 文件夹的客户端请求与返回：className、action 指明操作，paramJson 为参数，status 为结果（ClientRst）
    /// </summary>
    public class MFolder
    {
        public string className { get; set; }

        public string action { get; set; }

        public string paramJson { get; set; }

        public int status { get; set; }

        /// <summary>
        /// 返回的数据行
        /// </summary>
        public System.Collections.Generic.List<System.Collections.Generic.Dictionary<string, string>> data { get; set; }

        /// <summary>
        /// 失败时的异常编码
        /// </summary>
        public string exceptionCode { get; set; }
    }
}
